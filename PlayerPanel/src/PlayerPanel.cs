/*
 * A player's seat widget for a card table: it shows the player's name and chip count, a row of
 * card images and a dealer or blind marker, and it flashes short messages. ChangeGameType picks
 * which card slots are shown and shifts every child control by an offset for that game. The
 * showHand, ShowCard and showFaceDownCards methods store each card's name and load its image from
 * the deck folder, so NotifyDeckChange can reload those images later. Discard and DiscardKnown
 * raise cards, and ResetCardPositions lowers them at once or through a 500 ms timer. Three timers
 * drive the message, the turn blink and the delayed reset.
 */
#region using statements

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace PlayerPanel
{
    public class PlayerPanel : UserControl
    {
        #region Properties

        /// <summary>
        /// Gets or sets the deck used
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the deck used")]
        public string Deck
        {
            // Setting this affects only images loaded afterwards; NotifyDeckChange is what reloads
            // the cards already shown.
            get { return _deck; }
            set { _deck = value; }
        }

        /// <summary>
        /// Gets or sets the player name
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the player name")]
        public string PlayerName
        {
            // Reads and writes the name label directly, so no separate field holds the name.
            get { return lblPlayerName.Text; }
            set { lblPlayerName.Text = value; }
        }

        /// <summary>
        /// Sets player chips
        /// </summary>
        [Category("Appearance")]
        [Description("Sets player chips")]
        public decimal PlayerChips
        {
            // "$" is a literal in this custom format and there is no group separator, so 1234.5
            // becomes "$1234.50". Write-only: the value is kept only as label text.
            set { lblChips.Text = value.ToString("$0.00", enUSCulture.NumberFormat); }
        }

        /// <summary>
        /// Blink text over lblChips for 1 second
        /// </summary>
        [Category("Appearance")]
        [Description("Blink text over lblChips for 1 second")]
        public void setAnimatedText(string text, Color color)
        {
            // While a message is already showing, disabling and re-enabling the timer restarts its
            // 1000 ms count, so the new text stays for a full second rather than for whatever was
            // left of the old one.
            if (timerAnim.Enabled)
            {
                timerAnim.Enabled = false;
                lblAnim.ForeColor = color;
                lblAnim.Text = text;
                lblAnim.Visible = true;
                timerAnim.Enabled = true;
            }
            else
            {
                // timerAnim_Tick hides the label and stops the timer after one interval.
                timerAnim.Enabled = true;
                lblAnim.ForeColor = color;
                lblAnim.Text = text;
                lblAnim.Visible = true;
            }
        }

        /// <summary>
        /// Show/hide hand
        /// </summary>
        [Category("Appearance")]
        [Description("Show/hide hand")]
        public void showHand(bool b)
        {
            // Only changes visibility, not images. The slots per game match the init methods:
            // Holdem uses slots 3 and 4, the draw games 2 to 6 and Badugi 2 to 5. Any other game
            // type value leaves every slot as it is.
            if (b)
            {
                switch (GameType)
                {
                    case GameType.Holdem:
                        picCard3.Visible = true;
                        picCard4.Visible = true;
                        break;
                    case GameType.FiveCardDraw:
                    case GameType.DeuceToSevenTripleDraw:
                        picCard2.Visible = true;
                        picCard3.Visible = true;
                        picCard4.Visible = true;
                        picCard5.Visible=true;
                        picCard6.Visible=true;
                        break;
                    case GameType.Badugi:
                        picCard2.Visible = true;
                        picCard3.Visible = true;
                        picCard4.Visible = true;
                        picCard5.Visible = true;
                        break;
                }
            }
            else
            {
                switch (GameType)
                {
                    case GameType.Holdem:
                        picCard4.Visible = false;
                        picCard3.Visible = false;
                        break;
                    case GameType.FiveCardDraw:
                    case GameType.DeuceToSevenTripleDraw:
                        picCard6.Visible = false;
                        picCard5.Visible = false;
                        picCard4.Visible = false;
                        picCard3.Visible = false;
                        picCard2.Visible = false;
                        break;
                    case GameType.Badugi:
                        picCard5.Visible = false;
                        picCard4.Visible = false;
                        picCard3.Visible = false;
                        picCard2.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Holdem: Show hand with specified cards
        /// </summary>
        [Category("Appearance")]
        [Description("Holdem: Show hand with specified cards")]
        public void showHand(string cardA, string cardB)
        {
            // Names are stored before loading so NotifyDeckChange can reload them. cardA goes to
            // slot 4, to the right of slot 3, so it is drawn second.
            card4 = cardA;
            card3 = cardB;

            // Image.FromFile throws if the file is missing, and the name fields above are already
            // set by then.
            picCard4.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardA + ".png");
            picCard3.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardB + ".png");

            picCard4.Visible = true;
            picCard3.Visible = true;
        }

        /// <summary>
        /// Badugi: Show hand with specified cards
        /// </summary>
        [Category("Appearance")]
        [Description("Badugi: Show hand with specified cards")]
        public void showHand(string cardA, string cardB, string cardC, string cardD)
        {
            // Four slots, 2 to 5, in order from left to right; cardA is the leftmost.
            card2 = cardA;
            card3 = cardB;
            card4 = cardC;
            card5 = cardD;

            picCard2.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardA + ".png");
            picCard3.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardB + ".png");
            picCard4.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardC + ".png");
            picCard5.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardD + ".png");

            picCard5.Visible = true;
            picCard4.Visible = true;
            picCard3.Visible = true;
            picCard2.Visible = true;
        }

        /// <summary>
        /// Five Card Draw/Triple Draw: Show hand with specified cards
        /// </summary>
        [Category("Appearance")]
        [Description("Five Card Draw/Triple Draw: Show hand with specified cards")]
        public void showHand(string cardA, string cardB, string cardC, string cardD, string cardE)
        {
            // Five slots, 2 to 6, from left to right.
            card2 = cardA;
            card3 = cardB;
            card4 = cardC;
            card5 = cardD;
            card6 = cardE;

            picCard2.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardA + ".png");
            picCard3.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardB + ".png");
            picCard4.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardC + ".png");
            picCard5.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardD + ".png");
            picCard6.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + cardE + ".png");

            picCard6.Visible = true;
            picCard5.Visible = true;
            picCard4.Visible = true;
            picCard3.Visible = true;
            picCard2.Visible = true;
        }

        /// <summary>
        /// Change a specific card (useful for game such as 5 Card Draw where you can change 1 to 5 cards)
        /// </summary>
        [Category("Appearance")]
        [Description("Change a specific card (useful for game such as 5 Card Draw where you can change 1 to 5 cards)")]
        public void ShowCard(string card, int cardPosition)
        {
            #region fcd

            // Positions count from 1 and map to slots one higher: position 1 is slot 2 and
            // position 5 is slot 6. A position outside the game's range, or a Holdem game, changes
            // nothing. Visibility is not touched.
            if (GameType == GameType.FiveCardDraw || GameType == GameType.DeuceToSevenTripleDraw)
            {
                switch (cardPosition)
                {
                    case 1:
                        card2 = card;
                        picCard2.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                    case 2 :
                        card3 = card;
                        picCard3.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                    case 3 :
                        card4 = card;
                        picCard4.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                    case 4:
                        card5 = card;
                        picCard5.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                    case 5 :
                        card6 = card;
                        picCard6.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                }
            }

            #endregion

            #region badugi

            // Same mapping as above but limited to positions 1 to 4, because Badugi only uses
            // slots 2 to 5.
            if (GameType == GameType.Badugi)
            {
                switch (cardPosition)
                {
                    case 1:
                        card2 = card;
                        picCard2.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                    case 2:
                        card3 = card;
                        picCard3.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                    case 3:
                        card4 = card;
                        picCard4.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                    case 4:
                        card5 = card;
                        picCard5.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card + ".png");
                        break;
                }
            }

            #endregion
        }

        /// <summary>
        /// Show face down cards
        /// </summary>
        [Category("Appearance")]
        [Description("Show face down cards")]
        public void showFaceDownCards()
        {
            // Each stored name is set to "back", so a later NotifyDeckChange reloads the back
            // image from the new deck.
            switch (GameType)
            {
                case GameType.Holdem:
                    card4 = "back";
                    card3 = "back";

                    // Holdem loads the back image from file once per slot.
                    picCard4.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\back.png");
                    picCard3.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\back.png");

                    picCard4.Visible = true;
                    picCard3.Visible = true;
                    break;
                case GameType.FiveCardDraw:
                case GameType.DeuceToSevenTripleDraw:
                    card6 = "back";
                    card5 = "back";
                    card4 = "back";
                    card3 = "back";
                    card2 = "back";

                    // The back is read from disk once and the same Image object is put in the
                    // other four slots.
                    picCard2.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\back.png");
                    picCard3.Image = picCard2.Image;
                    picCard4.Image = picCard2.Image;
                    picCard5.Image = picCard2.Image;
                    picCard6.Image = picCard2.Image;

                    picCard6.Visible = true;
                    picCard5.Visible = true;
                    picCard4.Visible = true;
                    picCard3.Visible = true;
                    picCard2.Visible = true;
                    break;
                case GameType.Badugi:
                    card5 = "back";
                    card4 = "back";
                    card3 = "back";
                    card2 = "back";

                    // As in the draw games, a single loaded back image is shared by all four
                    // slots.
                    picCard2.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\back.png");
                    picCard3.Image = picCard2.Image;
                    picCard4.Image = picCard2.Image;
                    picCard5.Image = picCard2.Image;

                    picCard5.Visible = true;
                    picCard4.Visible = true;
                    picCard3.Visible = true;
                    picCard2.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Set/Remove Panel Blink
        /// </summary>
        public void setPanelAnim(bool b)
        {
            // The 300 ms timer then alternates the background label's text colour between black
            // and green.
            if (b)
                timerYourTurnToAct.Enabled = true;
            else
            {
                // Resetting to black makes sure the label stops in its default colour and not
                // halfway through a blink.
                timerYourTurnToAct.Enabled = false;
                lblBack.ForeColor = Color.Black;
            }
        }

        public void SetDSBBB(bool D, bool SB, bool BB)
        {
            // D wins over SB and SB over BB. The three markers share one location, so only one is
            // ever shown. With all three false, every marker is hidden.
            if (D)
            {
                picBB.Visible = false;
                picSB.Visible = false;
                picD.Visible = true;
            }
            else if (SB)
            {
                picBB.Visible = false;
                picSB.Visible = true;
                picD.Visible = false;
            }
            else if (BB)
            {
                picBB.Visible = true;
                picSB.Visible = false;
                picD.Visible = false;
            }
            else
            {
                picBB.Visible = false;
                picSB.Visible = false;
                picD.Visible = false;
            }
        }

        /// <summary>
        /// Runs once per message, 1000 ms after setAnimatedText started the timer. Disabling the
        /// timer first stops it from firing again.
        /// </summary>
        private void timerAnim_Tick(object sender, EventArgs e)
        {
            timerAnim.Enabled = false;
            lblAnim.Visible = false;
        }

        private void timerYourTurnToAct_Tick(object sender, EventArgs e)
        {
            // Only Black and Green are ever assigned here, so any colour that is not black turns
            // back to black.
            if (lblBack.ForeColor == Color.Black)
                lblBack.ForeColor = Color.Green;
            else
                lblBack.ForeColor = Color.Black;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Owns the three timers created in InitializeComponent; Dispose disposes it together with
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clears the flashed message after 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerAnim;
        /// <summary>
        /// Border label behind the name and chip labels; its colour is what setPanelAnim blinks.
        /// </summary>
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblChips;
        private System.Windows.Forms.Label lblPlayerName;
        /// <summary>
        /// Card slots 1 to 7 sit 30 px apart in the designer layout (slot 2 at x 30, slot 6 at x
        /// 150), so each 50 px card overlaps the next.
        /// </summary>
        private System.Windows.Forms.PictureBox picCard3;
        private System.Windows.Forms.PictureBox picCard4;
        private System.Windows.Forms.Label lblAnim;
        private System.Windows.Forms.Timer timerYourTurnToAct;
        private System.Windows.Forms.PictureBox picCard5;
        private System.Windows.Forms.PictureBox picCard6;
        private System.Windows.Forms.PictureBox picCard2;
        private System.Windows.Forms.PictureBox picCard1;
        private System.Windows.Forms.PictureBox picCard7;
        /// <summary>
        /// Delays the return of raised cards by 500 ms; see Discard and ResetCardPositions.
        /// </summary>
        private System.Windows.Forms.Timer timerDiscard;
        /// <summary>
        /// The three marker images share one location, and SetDSBBB shows at most one of them.
        /// </summary>
        private System.Windows.Forms.PictureBox picSB;
        private System.Windows.Forms.PictureBox picBB;
        private System.Windows.Forms.PictureBox picD;

        /// <summary>
        /// Static, so every panel shares one instance; each constructor replaces it with a new
        /// en-US culture.
        /// </summary>
        private static CultureInfo enUSCulture;
        #endregion

        #region cTor/dTor

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the timers it owns, which stops their Tick
            // events.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.lblBack = new System.Windows.Forms.Label();
            this.lblChips = new System.Windows.Forms.Label();
            this.lblPlayerName = new System.Windows.Forms.Label();
            this.lblAnim = new System.Windows.Forms.Label();
            this.timerYourTurnToAct = new System.Windows.Forms.Timer(this.components);
            this.timerDiscard = new System.Windows.Forms.Timer(this.components);
            this.picD = new System.Windows.Forms.PictureBox();
            this.picBB = new System.Windows.Forms.PictureBox();
            this.picSB = new System.Windows.Forms.PictureBox();
            this.picCard7 = new System.Windows.Forms.PictureBox();
            this.picCard6 = new System.Windows.Forms.PictureBox();
            this.picCard5 = new System.Windows.Forms.PictureBox();
            this.picCard4 = new System.Windows.Forms.PictureBox();
            this.picCard3 = new System.Windows.Forms.PictureBox();
            this.picCard2 = new System.Windows.Forms.PictureBox();
            this.picCard1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerAnim
            // 
            this.timerAnim.Interval = 1000;
            this.timerAnim.Tick += new System.EventHandler(this.timerAnim_Tick);
            // 
            // lblBack
            // 
            this.lblBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBack.ForeColor = System.Drawing.Color.Black;
            this.lblBack.Location = new System.Drawing.Point(45, 70);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(115, 34);
            this.lblBack.TabIndex = 2;
            // 
            // lblChips
            // 
            this.lblChips.BackColor = System.Drawing.Color.White;
            this.lblChips.Location = new System.Drawing.Point(46, 87);
            this.lblChips.Name = "lblChips";
            this.lblChips.Size = new System.Drawing.Size(113, 16);
            this.lblChips.TabIndex = 4;
            this.lblChips.Text = "$10000000";
            this.lblChips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPlayerName
            // 
            this.lblPlayerName.BackColor = System.Drawing.Color.Silver;
            this.lblPlayerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayerName.ForeColor = System.Drawing.Color.White;
            this.lblPlayerName.Location = new System.Drawing.Point(46, 71);
            this.lblPlayerName.Name = "lblPlayerName";
            this.lblPlayerName.Size = new System.Drawing.Size(113, 16);
            this.lblPlayerName.TabIndex = 3;
            this.lblPlayerName.Text = "Player";
            this.lblPlayerName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAnim
            // 
            this.lblAnim.BackColor = System.Drawing.Color.White;
            this.lblAnim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnim.Location = new System.Drawing.Point(48, 87);
            this.lblAnim.Name = "lblAnim";
            this.lblAnim.Size = new System.Drawing.Size(109, 16);
            this.lblAnim.TabIndex = 7;
            this.lblAnim.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblAnim.Visible = false;
            // 
            // timerYourTurnToAct
            // 
            this.timerYourTurnToAct.Interval = 300;
            this.timerYourTurnToAct.Tick += new System.EventHandler(this.timerYourTurnToAct_Tick);
            // 
            // timerDiscard
            // 
            this.timerDiscard.Interval = 500;
            this.timerDiscard.Tick += new System.EventHandler(this.timerDiscard_Tick);
            // 
            // picD
            // 
            this.picD.Image = global::PlayerPanel.Properties.Resources.D;
            this.picD.Location = new System.Drawing.Point(45, 76);
            this.picD.Name = "picD";
            this.picD.Size = new System.Drawing.Size(20, 20);
            this.picD.TabIndex = 15;
            this.picD.TabStop = false;
            this.picD.Visible = false;
            // 
            // picBB
            // 
            this.picBB.Image = global::PlayerPanel.Properties.Resources.BB;
            this.picBB.Location = new System.Drawing.Point(45, 76);
            this.picBB.Name = "picBB";
            this.picBB.Size = new System.Drawing.Size(20, 20);
            this.picBB.TabIndex = 14;
            this.picBB.TabStop = false;
            this.picBB.Visible = false;
            // 
            // picSB
            // 
            this.picSB.Image = global::PlayerPanel.Properties.Resources.SB;
            this.picSB.Location = new System.Drawing.Point(45, 76);
            this.picSB.Name = "picSB";
            this.picSB.Size = new System.Drawing.Size(20, 20);
            this.picSB.TabIndex = 13;
            this.picSB.TabStop = false;
            this.picSB.Visible = false;
            // 
            // picCard7
            // 
            this.picCard7.Location = new System.Drawing.Point(180, 20);
            this.picCard7.Margin = new System.Windows.Forms.Padding(0);
            this.picCard7.Name = "picCard7";
            this.picCard7.Size = new System.Drawing.Size(50, 70);
            this.picCard7.TabIndex = 12;
            this.picCard7.TabStop = false;
            // 
            // picCard6
            // 
            this.picCard6.Location = new System.Drawing.Point(150, 20);
            this.picCard6.Margin = new System.Windows.Forms.Padding(0);
            this.picCard6.Name = "picCard6";
            this.picCard6.Size = new System.Drawing.Size(50, 70);
            this.picCard6.TabIndex = 9;
            this.picCard6.TabStop = false;
            // 
            // picCard5
            // 
            this.picCard5.Location = new System.Drawing.Point(120, 20);
            this.picCard5.Margin = new System.Windows.Forms.Padding(0);
            this.picCard5.Name = "picCard5";
            this.picCard5.Size = new System.Drawing.Size(50, 70);
            this.picCard5.TabIndex = 8;
            this.picCard5.TabStop = false;
            // 
            // picCard4
            // 
            this.picCard4.Location = new System.Drawing.Point(90, 20);
            this.picCard4.Margin = new System.Windows.Forms.Padding(0);
            this.picCard4.Name = "picCard4";
            this.picCard4.Size = new System.Drawing.Size(50, 70);
            this.picCard4.TabIndex = 6;
            this.picCard4.TabStop = false;
            // 
            // picCard3
            // 
            this.picCard3.Location = new System.Drawing.Point(60, 20);
            this.picCard3.Margin = new System.Windows.Forms.Padding(0);
            this.picCard3.Name = "picCard3";
            this.picCard3.Size = new System.Drawing.Size(50, 70);
            this.picCard3.TabIndex = 5;
            this.picCard3.TabStop = false;
            // 
            // picCard2
            // 
            this.picCard2.Location = new System.Drawing.Point(30, 20);
            this.picCard2.Margin = new System.Windows.Forms.Padding(0);
            this.picCard2.Name = "picCard2";
            this.picCard2.Size = new System.Drawing.Size(50, 70);
            this.picCard2.TabIndex = 10;
            this.picCard2.TabStop = false;
            // 
            // picCard1
            // 
            this.picCard1.Location = new System.Drawing.Point(0, 0);
            this.picCard1.Margin = new System.Windows.Forms.Padding(0);
            this.picCard1.Name = "picCard1";
            this.picCard1.Size = new System.Drawing.Size(50, 70);
            this.picCard1.TabIndex = 11;
            this.picCard1.TabStop = false;
            // 
            // PlayerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picD);
            this.Controls.Add(this.picBB);
            this.Controls.Add(this.picSB);
            this.Controls.Add(this.lblAnim);
            this.Controls.Add(this.lblChips);
            this.Controls.Add(this.lblPlayerName);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.picCard7);
            this.Controls.Add(this.picCard6);
            this.Controls.Add(this.picCard5);
            this.Controls.Add(this.picCard4);
            this.Controls.Add(this.picCard3);
            this.Controls.Add(this.picCard2);
            this.Controls.Add(this.picCard1);
            this.Name = "PlayerPanel";
            this.Size = new System.Drawing.Size(230, 104);
            ((System.ComponentModel.ISupportInitialize)(this.picD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        /// <summary>
        /// This declaration hides the inherited Control.Width, so code using a PlayerPanel
        /// reference gets the layout width set by the init methods and not the control's real size.
        /// It is 0 until ChangeGameType has run.
        /// </summary>
        public int Width
        {
            get { return _width; }
        }

        /// <summary>
        /// Hides Control.Height in the same way; it is the used height for the current game type.
        /// </summary>
        public int Height
        {
            get { return _height; }
        }

        /// <summary>
        /// X shift applied to every child control for the current game type. ChangeGameType
        /// subtracts it again before applying the next one.
        /// </summary>
        public int XOffset
        {
            get { return _xoffset; }
        }

        /// <summary>
        /// Y shift applied to every child control; resetCardPositions also adds it to the resting
        /// card Top.
        /// </summary>
        public int YOffset
        {
            get { return _yoffset; }
        }

        private int _width;
        private int _height;
        private int _xoffset;
        private int _yoffset;

        private string _deck;
        private string _positionName;
        private string _playerName;

        /// <summary>
        /// The field has the same name as its enum type; C# still resolves GameType.Holdem to the
        /// enum member.
        /// </summary>
        private GameType GameType;
        //needed when notify deck change event
        private string card1;
        /// <summary>
        /// Card name last shown in slot 2, used to build the image file name; null until a card is
        /// set, and "back" for a face-down card.
        /// </summary>
        private string card2;
        private string card3;
        private string card4;
        private string card5;
        private string card6;
        private string card7;

        /// <summary>
        /// Calls ChangeGameType, so Holdem visibility, sizes and offsets are applied straight away.
        /// </summary>
        public PlayerPanel(string deck)
        {
            InitializeComponent();

            enUSCulture = new CultureInfo("en-US");

            _deck = deck;
            ChangeGameType(GameType.Holdem);
        }

        /// <summary>
        /// Unlike the other constructor, this one does not call ChangeGameType: controls stay at
        /// their designer positions, the offsets are 0, Width and Height return 0, and every card
        /// slot stays visible.
        /// </summary>
        public PlayerPanel()
        {
            InitializeComponent();

            enUSCulture = new CultureInfo("en-US");
            GameType = GameType.Holdem;
        }

        public void ChangeGameType(GameType gameType)
        {
            // Stored even for values the switch below does not handle, so the show and discard
            // methods then match none of their cases.
            this.GameType = gameType;

            // Undoes the previous game's offsets first so they don't add up. For example, Holdem
            // moves slot 3 from (60,20) to (15,0); switching to FiveCardDraw subtracts (-45,-20)
            // to get back to (60,20), and initFCD then adds (-30,0) to place it at (30,20).
            foreach (Control c in Controls)
            {
                c.Left -= _xoffset;
                c.Top -= _yoffset;
            }

            switch (gameType)
            {
                case GameType.Holdem:
                    initHoldem();
                    break;
                case GameType.FiveCardDraw:
                    initFCD();
                    break;
                case GameType.Badugi:
                    initBadugi();
                    break;
                case GameType.DeuceToSevenTripleDraw:
                    initTripleDraw();
                    break;
                // An unknown game type gets the Holdem layout, but GameType keeps the unknown
                // value.
                default:
                    initHoldem();
                    break;

            }
        }

        /// <summary>
        /// Apply X/Y axis offset
        /// </summary>
        private void applyOffsets()
        {
            // Adds the offset to each control's current position instead of setting an absolute
            // one. ChangeGameType first moves controls back by the previous offsets.
            foreach (Control c in Controls)
            {
                c.Left += _xoffset;
                c.Top += _yoffset;
            }
        }

        /// <summary>
        /// Worked sizes: the offset (-45,-20) moves the border label from (45,70) to (0,50), and
        /// its 115x34 size gives the width of 115 and the height of 50+34=84. Slots 3 and 4 end up
        /// at x 15 and 45 with Top 0.
        /// </summary>
        private void initHoldem()
        {
            picCard1.Visible = false;
            picCard2.Visible = false;
            picCard3.Visible = true;
            picCard4.Visible = true;
            picCard5.Visible = false;
            picCard6.Visible = false;
            picCard7.Visible = false;

            _width = 115;
            _height = 84;
            _xoffset = -45;
            _yoffset = -20;

            applyOffsets();
        }

        /// <summary>
        /// Same layout as initFCD. Slot 2 moves from x 30 to 0 and slot 6 from x 150 to 120, and
        /// the y offset of 0 keeps the cards at Top 20, which leaves room to raise them to 0 when
        /// discarding.
        /// </summary>
        private void initTripleDraw()
        {
            picCard1.Visible = false;
            picCard2.Visible = true;
            picCard3.Visible = true;
            picCard4.Visible = true;
            picCard5.Visible = true;
            picCard6.Visible = true;
            picCard7.Visible = false;

            _width = 172;
            _height = 104;
            _xoffset =-30;
            _yoffset = 0;

            applyOffsets();
        }

        private void initFCD()
        {
            picCard1.Visible = false;
            picCard2.Visible = true;
            picCard3.Visible = true;
            picCard4.Visible = true;
            picCard5.Visible = true;
            picCard6.Visible = true;
            picCard7.Visible = false;

            _width = 172;
            _height = 104;
            _xoffset =-30;
            _yoffset = 0;

            applyOffsets();
        }

        /// <summary>
        /// Slot 5 moves from x 120 to 90, so its right edge is at 90+50=140, which matches the
        /// width of 140.
        /// </summary>
        private void initBadugi()
        {
            picCard1.Visible = false;
            picCard2.Visible = true;
            picCard3.Visible = true;
            picCard4.Visible = true;
            picCard5.Visible = true;
            picCard6.Visible = false;
            picCard7.Visible = false;

            _width = 140;
            _height = 104;
            _xoffset = -30;
            _yoffset = 0;

            applyOffsets();
        }

        private void initOmaha()
        {
        }

        private void initStud()
        {
        }

        #region dealers

        /// <summary>
        /// Discard (push specific card up)
        /// This method was created as a way to draw cards by knowing in advanced the drawCount
        /// Example:
        /// Player A has 3 cards to discard,
        /// Player B none
        /// Player C 1 card
        /// 
        /// So to speed up the process we give the amount of card that will be drawn and the remaining will be drawn later
        /// </summary>
        /// <param name="drawCount">Amount of cards to discard</param>
        public void Discard(int drawCount)
        {
            // A reset that is still pending is run at once, so the previous raise is undone before
            // new cards are raised, and the 500 ms count then restarts.
            if (timerDiscard.Enabled)
                timerDiscard_Tick(null, null);

            timerDiscard.Enabled = true;

            // Raises cards from the right end. In a draw game, drawCount 3 raises slots 6, 5 and
            // 4, and any count of 5 or more raises all five. Top 0 is 20 px above the resting Top
            // of 20 used when the y offset is 0.
            if (GameType == GameType.FiveCardDraw || GameType == GameType.DeuceToSevenTripleDraw)
            {
                if (drawCount > 0)
                    picCard6.Top = 0;
                if (drawCount > 1)
                    picCard5.Top = 0;
                if (drawCount > 2)
                    picCard4.Top = 0;
                if (drawCount > 3)
                    picCard3.Top = 0;
                if (drawCount > 4)
                    picCard2.Top = 0;
            }
            else if (GameType == GameType.Badugi)
            {
                // Badugi has four cards, so a count of 4 or more raises slots 5 to 2.
                if (drawCount > 0)
                    picCard5.Top = 0;
                if (drawCount > 1)
                    picCard4.Top = 0;
                if (drawCount > 2)
                    picCard3.Top = 0;
                if (drawCount > 3)
                    picCard2.Top = 0;
            }
        }

        /// <summary>
        /// Choose which card to discard (which especially for 5 Card Draw or Triple Draw) but mostly used by Triple Draw bot
        /// </summary>
        /// <param name="cardNumber">Card number 1 .. X</param>
        public void DiscardKnown(int cardNumber)
        {
            // Unlike Discard, this does not start timerDiscard, so the card stays raised until a
            // ResetCardPositions call. cardNumber 1 is slot 2, the leftmost card, and numbers out
            // of range do nothing.
            if (GameType == GameType.FiveCardDraw || GameType == GameType.DeuceToSevenTripleDraw)
            {
                switch (cardNumber)
                {
                    case 1:
                        picCard2.Top = 0;
                        break;
                    case 2:
                        picCard3.Top = 0;
                        break;
                    case 3:
                        picCard4.Top = 0;
                        break;
                    case 4:
                        picCard5.Top = 0;
                        break;
                    case 5:
                        picCard6.Top = 0;
                        break;
                }
            }
            else if (GameType == GameType.Badugi)
            {
                switch (cardNumber)
                {
                    case 1:
                        picCard2.Top = 0;
                        break;
                    case 2:
                        picCard3.Top = 0;
                        break;
                    case 3:
                        picCard4.Top = 0;
                        break;
                    case 4:
                        picCard5.Top = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Reset cards position (discard)
        /// </summary>
        public void ResetCardPositions()
        {
            ResetCardPositions(false);
        }

        /// <summary>
        /// Reset cards position
        /// </summary>
        /// <param name="delay">Wait 500ms before resetting? true or false</param>
        public void ResetCardPositions(bool delay)
        {
            // With no delay all slots drop at once; a pending timer then still fires later and
            // resets them again.
            if (!delay)
                resetCardPositions();
            else
            {
                // Any reset that is still pending is done now, and the timer is restarted so the
                // cards drop 500 ms from this call.
                if (timerDiscard.Enabled)
                    timerDiscard_Tick(null, null);

                timerDiscard.Enabled = true;
            }
        }

        /// <summary>
        /// Reset card positions
        /// </summary>
        private void resetCardPositions()
        {
            // Puts every slot back at y=20 plus the current y offset. Discard and DiscardKnown raise
            // a card by setting its Top to 0.
            picCard1.Top = 20 + _yoffset;
            picCard2.Top = 20 + _yoffset;
            picCard3.Top = 20 + _yoffset;
            picCard4.Top = 20 + _yoffset;
            picCard5.Top = 20 + _yoffset;
            picCard6.Top = 20 + _yoffset;
            picCard7.Top = 20 + _yoffset;
        }

        /// <summary>
        /// Reses specific card position
        /// </summary>
        public void ResetCardPosition(int cardNumber)
        {
            // Only draw games are handled. Top 20 is set directly without _yoffset, which equals
            // resetCardPositions there because both draw layouts use a y offset of 0.
            if (GameType == GameType.FiveCardDraw || GameType == GameType.DeuceToSevenTripleDraw)
            {
                switch (cardNumber)
                {
                    case 1:
                        picCard2.Top = 20;
                        break;
                    case 2:
                        picCard3.Top = 20;
                        break;
                    case 3:
                        picCard4.Top = 20;
                        break;
                    case 4:
                        picCard5.Top = 20;
                        break;
                    case 5:
                        picCard6.Top = 20;
                        break;
                }
            }
        }

        /// <summary>
        /// Wait a little before resetting the cards position
        /// </summary>
        private void timerDiscard_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes this a one-shot. Discard and ResetCardPositions also
            // call this method directly to end a pending delay.
            timerDiscard.Enabled = false;
            resetCardPositions();
        }

        #endregion

        #region notifier

        /// <summary>
        /// Set Deck to use
        /// </summary>
        private void UseDeck(string deckName)
        {
            _deck = deckName;
        }

        /// <summary>
        /// Notify a change in the deck used
        /// Be effective as it allows to make the change on the fly
        /// </summary>
        /// <param name="deckName">New deck to use</param>
        public void NotifyDeckChange(string deckName)
        {
            // The new deck name is stored before reloading so the paths below use it.
            _deck = deckName;

            // Only visible slots with a stored name are reloaded; hidden slots keep the image they
            // had.
            if (!string.IsNullOrEmpty(card1) && picCard1.Visible)
                picCard1.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card1 + ".png");
            if (!string.IsNullOrEmpty(card2) && picCard2.Visible)
                picCard2.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card2 + ".png");
            if (!string.IsNullOrEmpty(card3) && picCard3.Visible)
                picCard3.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card3 + ".png");
            if (!string.IsNullOrEmpty(card4) && picCard4.Visible)
                picCard4.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card4 + ".png");
            if (!string.IsNullOrEmpty(card5) && picCard5.Visible)
                picCard5.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card5 + ".png");
            if (!string.IsNullOrEmpty(card6) && picCard6.Visible)
                picCard6.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card6 + ".png");
            if (!string.IsNullOrEmpty(card7) && picCard7.Visible)
                picCard7.Image = LoadImage(Application.StartupPath + @"\decks\" + Deck + @"\" + card7 + ".png");
        }

        #endregion

        /// <summary>
        /// Loads a card image; the paths are written with Windows separators, which are turned into this system's.
        /// </summary>
        private static Image LoadImage(string path)
        {
            // Image.FromFile keeps the file open as long as the returned image lives.
            return Image.FromFile(path.Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }
    }
}
