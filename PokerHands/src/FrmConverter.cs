using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PokerHands
{
    /// <summary>
    /// Converts a Full Tilt hand history into BBCode and XHTML forum text with ConverterFullTilt,
    /// using the converter settings of config.xml. The preview is the converter's preview XHTML
    /// shown as plain text, since no HTML view is used here.
    /// </summary>
    public class FrmConverter : Form
    {
        private Label lblHandHistory;
        private TextBox txtHandHistory;
        private Button btnConvert;
        private Label lblStatus;
        private TabControl tabOutput;
        private TabPage tabBBCode;
        private TabPage tabXHTML;
        private TabPage tabPreview;
        private TextBox txtBBCode;
        private TextBox txtXHTML;
        private TextBox txtPreview;

        /// <summary>
        /// Opens empty; the settings are read from the main form's static Configuration.
        /// </summary>
        public FrmConverter(frmMain frmMain)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens with the given hand history already converted.
        /// </summary>
        public FrmConverter(frmMain frmMain, string handText)
            : this(frmMain)
        {
            txtHandHistory.Text = handText;
            convert();
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            convert();
        }

        /// <summary>
        /// The converter splits lines on "\r\n" only, so bare line feeds (pasted text) are
        /// normalised first. Missing converter settings fall back to ConverterConfig's defaults.
        /// </summary>
        private void convert()
        {
            string bbcode, xhtml, preview;
            ConverterConfig cc = frmMain.Configuration.CurrentConverterConfig ?? new ConverterConfig();
            IConverter converter = new ConverterFullTilt(cc);
            string hh = txtHandHistory.Text.Replace("\r\n", "\n").Replace("\n", "\r\n");

            bool ok = converter.Convert(hh, out bbcode, out xhtml, out preview);

            lblStatus.Text = ok ? "Converted." : "The hand could not be converted (only Full Tilt hold'em hand histories are supported).";
            txtBBCode.Text = bbcode;
            txtXHTML.Text = xhtml;
            txtPreview.Text = previewText(preview);
        }

        /// <summary>
        /// Turns the preview XHTML into readable text: line breaks become new lines, a suit image
        /// (decks\h.png) becomes its suit letter, other tags are dropped and entities decoded.
        /// </summary>
        private static string previewText(string html)
        {
            string s = Regex.Replace(html, @"<br\s*/?>(\r\n)?", "\r\n");
            s = Regex.Replace(s, @"<img src=""[^""]*\\(\w)\.png"" />", "$1");
            s = Regex.Replace(s, @"<[^>]+>", "");
            return WebUtility.HtmlDecode(s);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            lblHandHistory = new Label();
            txtHandHistory = new TextBox();
            btnConvert = new Button();
            lblStatus = new Label();
            tabOutput = new TabControl();
            tabBBCode = new TabPage();
            tabXHTML = new TabPage();
            tabPreview = new TabPage();
            txtBBCode = new TextBox();
            txtXHTML = new TextBox();
            txtPreview = new TextBox();
            tabOutput.SuspendLayout();
            this.SuspendLayout();
            //
            // lblHandHistory
            //
            lblHandHistory.Location = new System.Drawing.Point(12, 9);
            lblHandHistory.Size = new System.Drawing.Size(400, 16);
            lblHandHistory.Text = "Full Tilt hand history:";
            //
            // txtHandHistory
            //
            txtHandHistory.AcceptsReturn = true;
            txtHandHistory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtHandHistory.Location = new System.Drawing.Point(12, 28);
            txtHandHistory.MaxLength = 0;
            txtHandHistory.Multiline = true;
            txtHandHistory.Name = "txtHandHistory";
            txtHandHistory.ScrollBars = ScrollBars.Both;
            txtHandHistory.Size = new System.Drawing.Size(600, 180);
            txtHandHistory.TabIndex = 0;
            txtHandHistory.WordWrap = false;
            //
            // btnConvert
            //
            btnConvert.Location = new System.Drawing.Point(12, 216);
            btnConvert.Name = "btnConvert";
            btnConvert.Size = new System.Drawing.Size(90, 23);
            btnConvert.TabIndex = 1;
            btnConvert.Text = "Convert";
            btnConvert.Click += new EventHandler(this.btnConvert_Click);
            //
            // lblStatus
            //
            lblStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblStatus.Location = new System.Drawing.Point(110, 221);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(502, 16);
            //
            // the three output pages
            //
            addOutputPage(tabBBCode, "BBCode", txtBBCode);
            addOutputPage(tabXHTML, "XHTML", txtXHTML);
            addOutputPage(tabPreview, "Preview", txtPreview);
            //
            // tabOutput
            //
            tabOutput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabOutput.Controls.Add(tabBBCode);
            tabOutput.Controls.Add(tabXHTML);
            tabOutput.Controls.Add(tabPreview);
            tabOutput.Location = new System.Drawing.Point(12, 247);
            tabOutput.Name = "tabOutput";
            tabOutput.SelectedIndex = 0;
            tabOutput.Size = new System.Drawing.Size(600, 262);
            tabOutput.TabIndex = 2;
            //
            // FrmConverter
            //
            this.ClientSize = new System.Drawing.Size(624, 521);
            this.Controls.Add(lblHandHistory);
            this.Controls.Add(txtHandHistory);
            this.Controls.Add(btnConvert);
            this.Controls.Add(lblStatus);
            this.Controls.Add(tabOutput);
            this.Name = "FrmConverter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hand Converter";
            tabOutput.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Fills a tab page with a read-only text box; the text can be selected and copied.
        /// </summary>
        private static void addOutputPage(TabPage page, string text, TextBox txt)
        {
            txt.Dock = DockStyle.Fill;
            txt.MaxLength = 0;
            txt.Multiline = true;
            txt.ReadOnly = true;
            txt.ScrollBars = ScrollBars.Both;
            txt.WordWrap = false;
            page.Controls.Add(txt);
            page.Text = text;
            page.UseVisualStyleBackColor = true;
        }
    }
}
