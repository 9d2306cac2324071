/*
 * Edits working copies of the HUD settings and of the HUD styles for four games, and writes them
 * back only when Ok is pressed. The Load handler deep-copies the static style dictionaries and
 * clones the configuration dictionary. It then lists every style in dgvStyles: column 0 holds the
 * HudStyle object and column 1 the game name. Selecting a style row fills the element grids, the
 * property grids and the preview. All later handlers read that selected row and edit the copies in
 * place. On the PokerStars tab, a combo box picks a table size and shows its seat panels; clicks
 * on those panels store one seat per table size in the configuration copy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace PokerHands
{
    public partial class FrmHudConfig : System.Windows.Forms.Form
    {
        #region Extra Designer Variables

        /// <summary>
        /// The main form; it is used only when Ok stops a running HUD, to reset its HUD menu items.
        /// </summary>
        private frmMain MainForm;

        /// <summary>
        /// Per-game working copies keyed by style name, so a key always equals its style's Name.
        /// Renames re-key the entry to keep this true. Each value is a clone, so edits never touch
        /// the live styles before Ok.
        /// </summary>
        private Dictionary<string, HudStyle> HoldemStylesCopy;
        private Dictionary<string, HudStyle> BadugiStylesCopy;
        private Dictionary<string, HudStyle> FCDStylesCopy;
        private Dictionary<string, HudStyle> DeuceToSevenTDStylesCopy;

        /// <summary>
        /// Clone of the live configuration. Keys read here are "ActiveStyle" plus a game name,
        /// "FullTiltAutoCenter", and "PokerStarsPreferredSeats", which is a
        /// Dictionary&lt;int,int&gt; mapping table size to seat number.
        /// </summary>
        private Dictionary<string, object> HudConfigurationCopy;

        /// <summary>
        /// Combo box texts; PStarsMaxSeatsSelected matches the same constants, so a text can change
        /// without breaking the mapping.
        /// </summary>
        private const string STARS_10_PLAYER_TABLE = "Preferred seat at 10-player table";
        private const string STARS_9_PLAYER_TABLE = "Preferred seat at 9-player table";
        private const string STARS_8_PLAYER_TABLE = "Preferred seat at 8-player table";
        private const string STARS_7_PLAYER_TABLE = "Preferred seat at 7-player table";
        private const string STARS_6_PLAYER_TABLE = "Preferred seat at 6-player table";
        private const string STARS_4_PLAYER_TABLE = "Preferred seat at 4-player table";
        private const string STARS_2_PLAYER_TABLE = "Preferred seat at 1-on-1 table";

        /// <summary>
        /// Common location that the combo handler moves the shown table panel to; the designer
        /// leaves the table panels scattered and hidden.
        /// </summary>
        private Point PStarsPrefferedSeatsPanelPos = new Point(3, 46);

        /// <summary>
        /// Sets the combo item order; item 0, the 10-player table, is selected on load.
        /// </summary>
        private string[] PStarsPreferredSeatsValues = new string[] {
            STARS_10_PLAYER_TABLE,
            STARS_9_PLAYER_TABLE,
            STARS_8_PLAYER_TABLE,
            STARS_7_PLAYER_TABLE,
            STARS_6_PLAYER_TABLE,
            STARS_4_PLAYER_TABLE,
            STARS_2_PLAYER_TABLE
        };

        #endregion

        /// <summary>
        /// Only builds the controls; the copies are created in the Load handler, so no other
        /// handler can run before the form has loaded.
        /// </summary>
        public FrmHudConfig(frmMain f)
        {
            InitializeComponent();
            MainForm = f;
        }
        
        // methods
        private void ListThemes()
        {
            // Rebuilds the style list in this order: Hold'Em, Five Card Draw, Badugi, 2-7 Triple
            // Draw. A style is marked Active only when its name equals the configured active name;
            // nothing is set false here.
            dgvStyles.Rows.Clear();
            
            // list holdem
            foreach (HudStyle hs in HoldemStylesCopy.Values) {
                // The cast indexer throws if the key is missing. The game strings used here must
                // match those that other handlers append to "ActiveStyle".
                if (hs.Name == (string)HudConfigurationCopy["ActiveStyleHold'Em"]) {
                    hs.Active = true;
                    dgvStyles.Rows.Add(hs, "Hold'Em", true);
                } else
                    dgvStyles.Rows.Add(hs, "Hold'Em", false);
            }

            // list fcd
            foreach (HudStyle hs in FCDStylesCopy.Values) {
                if (hs.Name == (string)HudConfigurationCopy["ActiveStyleFive Card Draw"]) {
                    hs.Active = true;
                    dgvStyles.Rows.Add(hs, "Five Card Draw", true);
                } else
                    dgvStyles.Rows.Add(hs, "Five Card Draw", false);
            }

            // list badugi
            foreach (HudStyle hs in BadugiStylesCopy.Values) {
                if (hs.Name == (string)HudConfigurationCopy["ActiveStyleBadugi"]) {
                    hs.Active = true;
                    dgvStyles.Rows.Add(hs, "Badugi", true);
                } else
                    dgvStyles.Rows.Add(hs, "Badugi", false);
            }

            // list 27td
            foreach (HudStyle hs in DeuceToSevenTDStylesCopy.Values) {
                if (hs.Name == (string)HudConfigurationCopy["ActiveStyle2-7 Triple Draw"]) {
                    hs.Active = true;
                    dgvStyles.Rows.Add(hs, "2-7 Triple Draw", true);
                } else
                    dgvStyles.Rows.Add(hs, "2-7 Triple Draw", false);
            }
        }
        
        /**
         * Event handling methods
         */
        private void FrmHudConfiguration_Load(object sender, EventArgs e)
        {
            // The copies must exist before ListThemes and every later handler reads them.
            HudConfigurationCopy = Hud.CloneHudConfiguration();
            CopyStyles(HudStyle.HoldemStyles, ref HoldemStylesCopy);
            CopyStyles(HudStyle.FCDStyles, ref FCDStylesCopy);
            CopyStyles(HudStyle.BadugiStyles, ref BadugiStylesCopy);
            CopyStyles(HudStyle.DeuceToSevenTDStyles, ref DeuceToSevenTDStylesCopy);
            ListThemes();
            chkFTPAutoCenter.Checked = (bool)HudConfigurationCopy["FullTiltAutoCenter"];

            // Each entry marks one seat panel, found by name. For example, {9:3} finds pnl9max and
            // then its child pnl9m3, which gets the check image. A value of 0 or an unknown size
            // finds no control, so the null access throws and the empty catch skips that entry.
            Dictionary<int, int> prefSeats = (Dictionary<int, int>)HudConfigurationCopy["PokerStarsPreferredSeats"];
            foreach (KeyValuePair<int, int> kvp in prefSeats)
            {
                try
                {
                    Panel seat = (Panel)grpBoxPreferredSeats.Controls["pnl" + kvp.Key + "max"].Controls["pnl" + kvp.Key + "m" + kvp.Value];
                    seat.BackgroundImage = pnlOK.BackgroundImage;
                }
                catch { }
            }

            foreach (string s in PStarsPreferredSeatsValues) {
                cmbPStarsPreferredSeats.Items.Add(s);
            }
            // Setting the selection fires SelectedIndexChanged, which shows the 10-seat panel.
            cmbPStarsPreferredSeats.SelectedItem = cmbPStarsPreferredSeats.Items[0];
        }

        /// <summary>
        /// dst is passed by ref so a null field gets a new dictionary. Each style is cloned, so the
        /// copy shares no HudStyle objects with src.
        /// </summary>
        private void CopyStyles(Dictionary<string, HudStyle> src, ref Dictionary<string, HudStyle> dst)
        {
            if (dst == null)
                dst = new Dictionary<string, HudStyle>();
            else
                lock (dst)
                    dst.Clear();

            lock (dst)
                foreach (KeyValuePair<string, HudStyle> kvp in src)
                    dst.Add(kvp.Key, kvp.Value.Clone());
        }

        /// <summary>
        /// Returns 0 when nothing is selected or the text is unknown; no table panel matches 0.
        /// </summary>
        private int PStarsMaxSeatsSelected()
        {
            string cmb = cmbPStarsPreferredSeats.SelectedItem as string;
            if (cmb == null)
                return 0;
            switch (cmb)
            {
                case STARS_10_PLAYER_TABLE: return 10;
                case STARS_9_PLAYER_TABLE: return 9;
                case STARS_8_PLAYER_TABLE: return 8;
                case STARS_7_PLAYER_TABLE: return 7;
                case STARS_6_PLAYER_TABLE: return 6;
                case STARS_4_PLAYER_TABLE: return 4;
                case STARS_2_PLAYER_TABLE: return 2;
                default: return 0;
            }
        }

        /// <summary>
        /// Hover preview: the seat under the mouse shows the check image until MouseLeave decides
        /// whether it stays.
        /// </summary>
        private void PStarsPnl_MouseEnter(object sender, EventArgs e)
        {
            Panel pnl = (Panel)sender;
            pnl.BackgroundImage = pnlOK.BackgroundImage;
        }

        /// <summary>
        /// Takes the seat number from the panel name by stripping the prefix for the current size:
        /// "pnl10m7" with 10 seats gives 7. The image is removed unless that seat is the saved one.
        /// TryGetValue leaves 0 when the size has no entry, so then no seat keeps the image.
        /// </summary>
        private void PStarsPnl_MouseLeave(object sender, EventArgs e)
        {
            Panel pnl = (Panel)sender;

            int MaxSeats = PStarsMaxSeatsSelected();
            string i = pnl.Name;
            i = i.Replace("pnl" + MaxSeats + "m", "");
            int ii = int.Parse(i);
            
            int pnlNumberSavedSeat = 0;
            ((Dictionary<int, int>)HudConfigurationCopy["PokerStarsPreferredSeats"]).TryGetValue(MaxSeats, out pnlNumberSavedSeat);
            if (pnlNumberSavedSeat != ii)
                pnl.BackgroundImage = null;
        }

        /// <summary>
        /// Toggles the preferred seat for the selected table size. Clicking the saved seat stores 0
        /// and clears it; clicking any other seat stores it and shows the check image. Any
        /// exception is swallowed.
        /// </summary>
        private void PStarsPnl_Click(object sender, EventArgs e)
        {
            try
            {
                Panel pnl = (Panel)sender;
                Panel pnlMax = (Panel)pnl.Parent;

                int MaxSeats = PStarsMaxSeatsSelected();
                string i = pnl.Name;
                i = i.Replace("pnl" + MaxSeats + "m", "");
                int ii = int.Parse(i);

                if (pnlMax != null)
                {
                    // Clears the other seats of the same table, so at most one seat per table
                    // shows the image.
                    foreach (Panel pan in pnlMax.Controls)
                    {
                        if (pan != pnl)
                            pan.BackgroundImage = null;
                    }
                }

                // The indexer needs an existing entry for this table size; without one it throws
                // and nothing is stored.
                int selectedSeat = ((Dictionary<int, int>)HudConfigurationCopy["PokerStarsPreferredSeats"])[MaxSeats];
                if (selectedSeat == ii)
                {
                    ((Dictionary<int, int>)HudConfigurationCopy["PokerStarsPreferredSeats"])[MaxSeats] = 0;
                    pnl.BackgroundImage = null;
                }
                else
                {
                    pnl.BackgroundImage = pnlOK.BackgroundImage;
                    ((Dictionary<int, int>)HudConfigurationCopy["PokerStarsPreferredSeats"])[MaxSeats] = ii;
                }
            }
            catch { }
        }

        /// <summary>
        /// Resets the element grids, the element property grid and the preview. propertyGridMain is
        /// left as it is, because the caller sets it again.
        /// </summary>
        private void ClearStyle()
        {
            dgvDisplayable.Rows.Clear();
            dgvDisplayed.Rows.Clear();
            propertyGrid.SelectedObject = null;
            pnlPreview.Controls.Clear();
        }

        /// <summary>
        /// Rebuilds the preview from the style and game in the selected dgvStyles row; it does
        /// nothing when no row is selected.
        /// </summary>
        private void GeneratePreview()
        {
            if (dgvStyles.SelectedRows.Count > 0)
            {
                HudStyle hs = (HudStyle)dgvStyles.SelectedRows[0].Cells[0].Value;
                string game = (string)dgvStyles.SelectedRows[0].Cells[1].Value;
                GeneratePreview(game, hs);
            }
        }

        /// <summary>
        /// Builds a fresh panel from the style on every call and centres it. The shift by 1 halves
        /// the spare space: a 589-pixel-wide preview and a 200-pixel-wide panel give Left = 389
        /// &gt;&gt; 1 = 194.
        /// </summary>
        private void GeneratePreview(string game, HudStyle hs)
        {
            pnlPreview.Controls.Clear();
            Panel pnl = hs.GeneratePanel();
            pnl.Visible = true;
            pnlPreview.Controls.Add(pnl);

            // center panel
            pnl.Left = (pnlPreview.Width - pnl.Width) >> 1;
            pnl.Top = (pnlPreview.Height - pnl.Height) >> 1;
        }

        /// <summary>
        /// Lists the style's elements in order, but only new lines, text, and stats known for the
        /// game. Other elements stay in hs.Elements without a row, so a row's position equals its
        /// Elements position only when nothing is filtered out.
        /// </summary>
        private void listDisplayedHudElements(HudStyle hs, string game)
        {
            dgvDisplayed.Rows.Clear();

            switch (game)
            {
                case "Hold'Em":
                    {
                        foreach (HudDisplayElement hde in hs.Elements)
                            if (hde is HudDisplayNewLine || hde is HudDisplayText || PlayerStatsHoldEm.AvailableStats.ContainsKey(hde.Name))
                                dgvDisplayed.Rows.Add(hde);
                        break;
                    }
                case "Five Card Draw":
                    {
                        foreach (HudDisplayElement hde in hs.Elements)
                            if (hde is HudDisplayNewLine || hde is HudDisplayText || PlayerStatsFCD.AvailableStats.ContainsKey(hde.Name))
                                dgvDisplayed.Rows.Add(hde);
                        break;
                    }
                case "Badugi":
                    {
                        foreach (HudDisplayElement hde in hs.Elements)
                            if (hde is HudDisplayNewLine || hde is HudDisplayText || PlayerStatsBadugi.AvailableStats.ContainsKey(hde.Name))
                                dgvDisplayed.Rows.Add(hde);
                        break;
                    }
                case "2-7 Triple Draw":
                    {
                        foreach (HudDisplayElement hde in hs.Elements)
                            if (hde is HudDisplayNewLine || hde is HudDisplayText || PlayerStats27TD.AvailableStats.ContainsKey(hde.Name))
                                dgvDisplayed.Rows.Add(hde);
                        break;
                    }
            }
        }

        private void dgvStyles_SelectionChanged(object sender, EventArgs e)
        {
            // Clears first so rows from the previous style never remain when the new selection is
            // empty.
            ClearStyle();
            if (dgvStyles.SelectedRows.Count > 0)
            {
                HudStyle hs = (HudStyle)dgvStyles.SelectedRows[0].Cells[0].Value;
                // Mono selects a row added by Rows.Add before its values are set: run again once they are.
                if (hs == null) { BeginInvoke((MethodInvoker)delegate { dgvStyles_SelectionChanged(sender, e); }); return; }
                propertyGridMain.SelectedObject = hs;
                // The two pseudo-entries come first; the double-click handler recognises them by
                // these exact strings.
                dgvDisplayable.Rows.Add("(New Line)");
                dgvDisplayable.Rows.Add("(Text)");

                string game = (string)dgvStyles.SelectedRows[0].Cells[1].Value;
                switch (game)
                {
                    case "Hold'Em":
                        {
                            foreach (string key in PlayerStatsHoldEm.AvailableStats.Keys)
                                dgvDisplayable.Rows.Add(key);
                            break;
                        }
                    case "Five Card Draw":
                        {
                            foreach (string key in PlayerStatsFCD.AvailableStats.Keys)
                                dgvDisplayable.Rows.Add(key);
                            break;
                        }
                    case "Badugi":
                        {
                            foreach (string key in PlayerStatsBadugi.AvailableStats.Keys)
                                dgvDisplayable.Rows.Add(key);
                            break;
                        }
                    case "2-7 Triple Draw":
                        {
                            foreach (string key in PlayerStats27TD.AvailableStats.Keys)
                                dgvDisplayable.Rows.Add(key);
                            break;
                        }
                }

                // The displayed list and the preview are built after the available list, from the
                // same style and game.
                listDisplayedHudElements(hs, game);
                GeneratePreview(game, hs);
            }
        }

        private void dgvDisplayed_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDisplayed.SelectedRows.Count > 0)
            {
                // The lower property grid edits the element object itself, so its changes go
                // straight into the style.
                propertyGrid.SelectedObject = dgvDisplayed.SelectedRows[0].Cells[0].Value;
            }
            else
                propertyGrid.SelectedObject = null;
        }

        /// <summary>
        /// Any element edit redraws the preview from the selected style.
        /// </summary>
        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (dgvStyles.SelectedRows.Count > 0)
                GeneratePreview();
        }

        /// <summary>
        /// Double-clicking an available entry appends a new element to the selected style and to
        /// dgvDisplayed. New lines and text take the style's colors.
        /// </summary>
        private void dgvDisplayable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDisplayable.SelectedRows.Count > 0 && dgvStyles.SelectedRows.Count > 0)
            {
                HudStyle hs = (HudStyle)dgvStyles.SelectedRows[0].Cells[0].Value;
                string game = (string)dgvStyles.SelectedRows[0].Cells[1].Value;
                string name = (string)dgvDisplayable.SelectedRows[0].Cells[0].Value;

                if (name == "(New Line)")
                {
                    HudDisplayNewLine HDNL = new HudDisplayNewLine();
                    dgvDisplayed.Rows.Add(HDNL);
                    hs.Elements.Add(HDNL);
                }
                else if (name == "(Text)")
                {
                    HudDisplayText HDT = new HudDisplayText();

                    HDT.TextColor = hs.TextColor;
                    HDT.BackgroundColor = hs.BackgroundColor;
                    HDT.Text = "";

                    dgvDisplayed.Rows.Add(HDT);
                    hs.Elements.Add(HDT);
                }
                else
                {
                    // Stays null for a name the game's stats do not hold or for an unknown game;
                    // then nothing is added, but the preview is still rebuilt.
                    object o = null;

                    switch (game)
                    {
                        case "Hold'Em": PlayerStatsHoldEm.AvailableStats.TryGetValue(name, out o); break;
                        case "Five Card Draw": PlayerStatsFCD.AvailableStats.TryGetValue(name, out o); break;
                        case "Badugi": PlayerStatsBadugi.AvailableStats.TryGetValue(name, out o); break;
                        case "2-7 Triple Draw": PlayerStats27TD.AvailableStats.TryGetValue(name, out o); break;
                    }
                    if (o != null)
                    {
                        // The stat value's type chooses the element. A float stat becomes a colour
                        // range formatted "0.0", closed by a final entry in the range's default
                        // colours. Any other stat becomes a plain stat formatted "0".
                        if (o is float)
                        {
                            HudDisplayRange HDR = new HudDisplayRange(name, hs.BackgroundColor, hs.TextColor);
                            HDR.Range.AddFinalElement(HDR.Range.DefaultColors.BgColor, HDR.Range.DefaultColors.TextColor);
                            HDR.Format = "0.0";
                            dgvDisplayed.Rows.Add(HDR);
                            hs.Elements.Add(HDR);
                        }
                        else
                        {
                            HudDisplayStat HDS = new HudDisplayStat(name);
                            HDS.Format = "0";
                            HDS.TextColor = hs.TextColor;
                            HDS.BackgroundColor = hs.BackgroundColor;
                            dgvDisplayed.Rows.Add(HDS);
                            hs.Elements.Add(HDS);
                        }
                    }
                }

                GeneratePreview();
            }
        }

        /// <summary>
        /// Double-clicking a displayed element removes that object from the style by reference,
        /// then removes its row.
        /// </summary>
        private void dgvDisplayed_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDisplayed.SelectedRows.Count > 0 && dgvStyles.SelectedRows.Count > 0)
            {
                HudStyle hs = (HudStyle)dgvStyles.SelectedRows[0].Cells[0].Value;
                HudDisplayElement hde = (HudDisplayElement)dgvDisplayed.SelectedRows[0].Cells[0].Value;

                hs.Elements.Remove(hde);
                dgvDisplayed.Rows.RemoveAt(dgvDisplayed.SelectedRows[0].Index);

                GeneratePreview();
            }
        }

        /// <summary>
        /// Hides all seven table panels, then shows the one for the chosen size at the common
        /// location; size 0 shows none.
        /// </summary>
        private void cmbPStarsPreferredSeats_SelectedIndexChanged(object sender, EventArgs e)
        {
            int MaxSeats = PStarsMaxSeatsSelected();
            pnl10max.Visible = false;
            pnl9max.Visible = false;
            pnl8max.Visible = false;
            pnl7max.Visible = false;
            pnl6max.Visible = false;
            pnl4max.Visible = false;
            pnl2max.Visible = false;

            Panel pnl = null;
            switch (MaxSeats)
            {
                case 10: pnl = pnl10max; break;
                case 9: pnl = pnl9max; break;
                case 8: pnl = pnl8max; break;
                case 7: pnl = pnl7max; break;
                case 6: pnl = pnl6max; break;
                case 4: pnl = pnl4max; break;
                case 2: pnl = pnl2max; break;
            }
            if (pnl != null)
            {
                pnl.Location = PStarsPrefferedSeatsPanelPos;
                pnl.Visible = true;
            }
        }

        /// <summary>
        /// If the HUD is running, Cancel keeps the form open and No closes it without saving. Yes
        /// stops the HUD, updates the main form's menu, then saves.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Hud.IsActive)
            {
                DialogResult dlg = MessageBox.Show("The HUD is currently running. You need to shut down the hud before saving any modifications made to the themes.\r\nDo you want to close the hud and save your changes?", "HUD is running", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlg == DialogResult.Cancel)
                    return;
                else if (dlg == DialogResult.No)
                {
                    Close();
                    return;
                }

                else if (dlg == DialogResult.Yes)
                {
                    frmMain.PokerHandsHud.Stop();
                    MainForm.mnuTrayHud.Checked = false;
                    MainForm.mnuHudStart.Text = "Start";
                }
            }

            // The lock is taken on the configuration object that exists before the assignment. The
            // copies themselves become the live objects, without being copied again.
            lock (Hud.HudConfiguration)
            {
                Hud.HudConfiguration = HudConfigurationCopy;

                HudStyle.HoldemStyles = HoldemStylesCopy;
                HudStyle.FCDStyles = FCDStylesCopy;
                HudStyle.BadugiStyles = BadugiStylesCopy;
                HudStyle.DeuceToSevenTDStyles = DeuceToSevenTDStylesCopy;

                Hud.SaveHudConfiguration();
                Close();
            }
        }

        /// <summary>
        /// Discards all edits, since they were made only on the copies.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reacts to three properties of the selected style: Name, Active and Transparency. Any
        /// exception is swallowed, and the finally block always rebuilds the preview.
        /// </summary>
        private void propertyGridMain_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            try
            {
                string game = (string)dgvStyles.SelectedRows[0].Cells[1].Value;

                if (e.ChangedItem.Label == "Name")
                {
                    HudStyle hs = (HudStyle)((PropertyGrid)s).SelectedObject;
                    if (hs.Active)
                        HudConfigurationCopy["ActiveStyle" + game] = hs.Name;

                    Dictionary<string, HudStyle> dict = GetThemesDictionary(Hud.StringToGameType(game));

                    if (dict != null)
                    {
                        // A name another theme of the game already has is refused: the old one is
                        // given back, to the active name too.
                        if (dict.ContainsKey(hs.Name) && dict[hs.Name] != hs)
                        {
                            hs.Name = (string)e.OldValue;
                            if (hs.Active)
                                HudConfigurationCopy["ActiveStyle" + game] = hs.Name;
                        }
                        // Re-keys the style under its current name. After a refused duplicate this
                        // removes and re-adds the old key: renaming "A" to an existing "B"
                        // restores "A", removes "A" and adds "A" again.
                        dict.Remove((string)e.OldValue);
                        dict.Add(hs.Name, hs);
                    }
                    // Rebuilding the list loses the selection, so SelectTheme restores it.
                    ListThemes();
                    SelectTheme(hs);
                }
                else if (e.ChangedItem.Label == "Active")
                {
                    HudStyle hs = (HudStyle)((PropertyGrid)s).SelectedObject;
                    Dictionary<string, HudStyle> dict = GetThemesDictionary(Hud.StringToGameType(game));

                    if (dict != null)
                    {
                        // An old value of true means the user cleared Active. The only style of a
                        // game is forced back to active. Otherwise the first other style in
                        // enumeration order becomes active and the configuration points to it,
                        // while hs stays inactive.
                        if ((bool)e.OldValue)
                        {
                            if (dict.Count == 1)
                                hs.Active = true;
                            else
                            {
                                foreach (HudStyle h in dict.Values)
                                {
                                    if (h != hs)
                                    {
                                        h.Active = true;
                                        HudConfigurationCopy["ActiveStyle" + game] = h.Name;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The user set Active, so every other style of the game is
                            // deactivated, leaving one active style per game.
                            foreach (HudStyle h in dict.Values)
                                if (h != hs && h.Active)
                                    h.Active = false;
                            HudConfigurationCopy["ActiveStyle" + game] = hs.Name;
                        }
                    }

                    ListThemes();
                    SelectTheme(hs);
                }
                else if (e.ChangedItem.Label == "Transparency")
                {
                    HudStyle hs = (HudStyle)((PropertyGrid)s).SelectedObject;
                    // Caps the value at 100; lower values are not checked here.
                    if (hs.Transparency > 100)
                        hs.Transparency = 100;
                }
            }
            catch { }
            finally
            {
                GeneratePreview();
            }
        }

        /// <summary>
        /// Finds the row by object reference and selects the first match. With MultiSelect off,
        /// this fires dgvStyles_SelectionChanged, which reloads the editors.
        /// </summary>
        private void SelectTheme(HudStyle hs)
        {
            foreach (DataGridViewRow dr in dgvStyles.Rows)
            {
                if ((HudStyle)dr.Cells[0].Value == hs)
                {
                    dr.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Moves the selected element one place up in hs.Elements; the first element wraps to the
        /// end. Insert followed by RemoveAt avoids a swap. With [A,B,C], moving C (index 2) inserts
        /// at 1 to give [A,C,B,C], and removing index 3 gives [A,C,B].
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvDisplayed.SelectedRows.Count > 0 && dgvStyles.SelectedRows.Count > 0)
            {
                HudStyle hs = (HudStyle)dgvStyles.SelectedRows[0].Cells[0].Value;
                HudDisplayElement el = (HudDisplayElement)dgvDisplayed.SelectedRows[0].Cells[0].Value;
                string game = (string)dgvStyles.SelectedRows[0].Cells[1].Value;

                int idxCurrent = hs.Elements.IndexOf(el);
                if (idxCurrent == 0)
                {
                    hs.Elements.Add(el);
                    hs.Elements.RemoveAt(0);
                    listDisplayedHudElements(hs, game);
                    dgvDisplayed.Rows[dgvDisplayed.Rows.Count - 1].Selected = true;
                }
                else
                {
                    hs.Elements.Insert(idxCurrent - 1, el);
                    hs.Elements.RemoveAt(idxCurrent + 1);
                    listDisplayedHudElements(hs, game);
                    // Selects the grid row by its Elements index, which relies on rows and
                    // Elements lining up.
                    dgvDisplayed.Rows[idxCurrent - 1].Selected = true;
                }

                GeneratePreview();
            }
        }

        /// <summary>
        /// Moves the selected element one place down; the last element wraps to the front. With
        /// [A,B,C], moving A (index 0) inserts at 2 to give [A,B,A,C], and removing index 0 gives
        /// [B,A,C]. When idx+2 equals Count, Insert appends.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dgvDisplayed.SelectedRows.Count > 0 && dgvStyles.SelectedRows.Count > 0)
            {
                HudStyle hs = (HudStyle)dgvStyles.SelectedRows[0].Cells[0].Value;
                HudDisplayElement el = (HudDisplayElement)dgvDisplayed.SelectedRows[0].Cells[0].Value;
                string game = (string)dgvStyles.SelectedRows[0].Cells[1].Value;

                int idxCurrent = hs.Elements.IndexOf(el);
                if (idxCurrent == hs.Elements.Count - 1)
                {
                    hs.Elements.Insert(0, el);
                    hs.Elements.RemoveAt(idxCurrent + 1);
                    listDisplayedHudElements(hs, game);
                    dgvDisplayed.Rows[0].Selected = true;
                }
                else
                {
                    hs.Elements.Insert(idxCurrent + 2, el);
                    hs.Elements.RemoveAt(idxCurrent);
                    listDisplayedHudElements(hs, game);
                    dgvDisplayed.Rows[idxCurrent + 1].Selected = true;
                }

                GeneratePreview();
            }
        }

        /// <summary>
        /// Finds the owning dictionary by reference and refuses to delete a game's last style.
        /// After confirmation it removes the style by name, which is its key.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvStyles.SelectedRows.Count > 0)
            {
                HudStyle hs = (HudStyle)dgvStyles.SelectedRows[0].Cells[0].Value;
                string gameName = (string)dgvStyles.SelectedRows[0].Cells[1].Value;
                Dictionary<string, HudStyle> dict = null;

                if (HoldemStylesCopy.ContainsValue(hs))
                    dict = HoldemStylesCopy;
                else if (BadugiStylesCopy.ContainsValue(hs))
                    dict = BadugiStylesCopy;
                else if (FCDStylesCopy.ContainsValue(hs))
                    dict = FCDStylesCopy;
                else if (DeuceToSevenTDStylesCopy.ContainsValue(hs))
                    dict = DeuceToSevenTDStylesCopy;

                if (dict != null)
                {
                    if (dict.Count <= 1)
                    {
                        MessageBox.Show(string.Format("You cannot delete the hud theme {0}.\r\nYou need to have at least one theme per game supported by PokerHands.", hs), "Unable to delete theme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (MessageBox.Show(string.Format("Are you sure you want to delete the theme {0} for {1}?", hs, gameName), "Confirm deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        bool isactive = hs.Active;
                        dict.Remove(hs.Name);
                        if (isactive)
                        {
                            // When the active style was deleted, the first remaining style in
                            // enumeration order becomes active and is recorded in the
                            // configuration; the count check above ensures one remains.
                            Dictionary<string, HudStyle>.Enumerator enu = dict.GetEnumerator();
                            enu.MoveNext();
                            enu.Current.Value.Active = true;
                            HudConfigurationCopy["ActiveStyle" + gameName] = enu.Current.Key;
                        }
                        ListThemes();
                    }
                }
            }
        }

        /// <summary>
        /// Maps a game type to its working copy; any other type gives null, and callers then do
        /// nothing.
        /// </summary>
        private Dictionary<string, HudStyle> GetThemesDictionary(GameType g)
        {
            if (g == GameType.Badugi)
                return BadugiStylesCopy;
            if (g == GameType.FiveCardDraw)
                return FCDStylesCopy;
            if (g == GameType.HoldEm)
                return HoldemStylesCopy;
            if (g == GameType.DeuceToSevenTripleDraw)
                return DeuceToSevenTDStylesCopy;
            return null;
        }

        /// <summary>
        /// Asks for a name and game in a dialog and refuses a name already used for that game.
        /// Otherwise it adds an empty style, relists and selects it. The dialog is disposed
        /// explicitly, because ShowDialog does not dispose the form.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmNewTheme frm = new FrmNewTheme();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GameType gameType = frm.ThemeGameType;
                string themeName = frm.ThemeName;
                Dictionary<string, HudStyle> dict = GetThemesDictionary(gameType);

                if (dict != null)
                {
                    if (dict.ContainsKey(themeName))
                        MessageBox.Show(string.Format("You cannot create a theme named {0} because there is already one with that name.", themeName), "Unable to create new theme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        HudStyle hs = HudStyle.CreateEmptyStyle(themeName, gameType);
                        dict.Add(themeName, hs);
                        ListThemes();
                        SelectTheme(hs);
                    }
                }
            }
            frm.Dispose();
        }

        private void chkFTPAutoCenter_CheckedChanged(object sender, EventArgs e)
        {
            // Stored in the copy only; it becomes live when Ok is pressed.
            HudConfigurationCopy["FullTiltAutoCenter"] = chkFTPAutoCenter.Checked;
        }
    }
}
