/*
 * Collects a name, a type and a path for a new database in a modal dialog, and exposes them
 * through read-only properties once Ok passes validation. For PostgreSQL the path is derived from
 * the name. Each change to the name rewrites the path, and each change to the path reduces it to
 * lowercase word characters. The browse and Ok handlers both read the caller's list of existing
 * databases to refuse paths already in use. The caller should check the dialog result before
 * reading DbName, DbPath and DbType.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace PokerHands
{
	/// <summary>
	/// Summary description for FrmAddDb.
	/// </summary>
	public class FrmAddDb : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel pnlSQLCompactServer;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbDBType;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnOk;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
                              components.Dispose();
                       }
                       base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
                          groupBox1 = new System.Windows.Forms.GroupBox();
                          cmbDBType = new System.Windows.Forms.ComboBox();
                          label1 = new System.Windows.Forms.Label();
                          pnlSQLCompactServer = new System.Windows.Forms.Panel();
                          btnBrowse = new System.Windows.Forms.Button();
                          txtPath = new System.Windows.Forms.TextBox();
                          label3 = new System.Windows.Forms.Label();
                          txtName = new System.Windows.Forms.TextBox();
                          label2 = new System.Windows.Forms.Label();
                          saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                          button1 = new System.Windows.Forms.Button();
                          btnOk = new System.Windows.Forms.Button();
                          groupBox1.SuspendLayout();
                          pnlSQLCompactServer.SuspendLayout();
                          this.SuspendLayout();
                          //
                          //groupBox1
                          //
                          groupBox1.Controls.Add(this.cmbDBType);
                          groupBox1.Controls.Add(this.label1);
                          groupBox1.Controls.Add(this.pnlSQLCompactServer);
                          groupBox1.Location = new System.Drawing.Point(1, 2);
                          groupBox1.Name = "groupBox1";
                          groupBox1.Size = new System.Drawing.Size(390, 114);
                          groupBox1.TabIndex = 0;
                          groupBox1.TabStop = false;
                          groupBox1.Text = "Database Settings";
                          //
                          //cmbDBType
                          //
                          cmbDBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                          cmbDBType.FormattingEnabled = true;
                          cmbDBType.Items.AddRange(new object[] {"PostgreSQL"});
                          cmbDBType.Location = new System.Drawing.Point(134, 18);
                          cmbDBType.Name = "cmbDBType";
                          cmbDBType.Size = new System.Drawing.Size(245, 21);
                          cmbDBType.TabIndex = 2;
                          //
                          //label1
                          //
                          label1.Location = new System.Drawing.Point(8, 18);
                          label1.Name = "label1";
                          label1.Size = new System.Drawing.Size(125, 19);
                          label1.TabIndex = 1;
                          label1.Text = "Database Type:";
                          label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
                          //
                          //pnlSQLCompactServer
                          //
                          pnlSQLCompactServer.Controls.Add(this.btnBrowse);
                          pnlSQLCompactServer.Controls.Add(this.txtPath);
                          pnlSQLCompactServer.Controls.Add(this.label3);
                          pnlSQLCompactServer.Controls.Add(this.txtName);
                          pnlSQLCompactServer.Controls.Add(this.label2);
                          pnlSQLCompactServer.Dock = System.Windows.Forms.DockStyle.Bottom;
                          pnlSQLCompactServer.Location = new System.Drawing.Point(3, 48);
                          pnlSQLCompactServer.Name = "pnlSQLCompactServer";
                          pnlSQLCompactServer.Size = new System.Drawing.Size(384, 63);
                          pnlSQLCompactServer.TabIndex = 0;
                          //
                          //btnBrowse
                          //
                          btnBrowse.Enabled = false;
                          btnBrowse.Location = new System.Drawing.Point(348, 34);
                          btnBrowse.Name = "btnBrowse";
                          btnBrowse.Size = new System.Drawing.Size(27, 20);
                          btnBrowse.TabIndex = 4;
                          btnBrowse.Text = "...";
                          btnBrowse.UseVisualStyleBackColor = true;
                          btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
                          //
                          //txtPath
                          //
                          txtPath.Location = new System.Drawing.Point(131, 35);
                          txtPath.Name = "txtPath";
                          txtPath.Size = new System.Drawing.Size(211, 20);
                          txtPath.TabIndex = 3;
                          txtPath.TextChanged += new System.EventHandler(txtPath_TextChanged);
                          //
                          //label3
                          //
                          label3.Location = new System.Drawing.Point(6, 38);
                          label3.Name = "label3";
                          label3.Size = new System.Drawing.Size(124, 17);
                          label3.TabIndex = 2;
                          label3.Text = "Path:";
                          label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
                          //
                          //txtName
                          //
                          txtName.Location = new System.Drawing.Point(131, 9);
                          txtName.Name = "txtName";
                          txtName.Size = new System.Drawing.Size(245, 20);
                          txtName.TabIndex = 1;
                          txtName.TextChanged += new System.EventHandler(txtName_TextChanged);
                          //
                          //label2
                          //
                          label2.Location = new System.Drawing.Point(6, 12);
                          label2.Name = "label2";
                          label2.Size = new System.Drawing.Size(124, 17);
                          label2.TabIndex = 0;
                          label2.Text = "Name:";
                          label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
                          //
                          //saveFileDialog
                          //
                          saveFileDialog.Filter = "SQL Compact Server files (*.sdf)|*.sdf|All Files (*.*)|*.*";
                          saveFileDialog.OverwritePrompt = false;
                          //
                          //button1
                          //
                          button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                          button1.Location = new System.Drawing.Point(143, 122);
                          button1.Name = "button1";
                          button1.Size = new System.Drawing.Size(121, 35);
                          button1.TabIndex = 1;
                          button1.Text = "Cancel";
                          button1.UseVisualStyleBackColor = true;
                          //
                          //btnOk
                          //
                          btnOk.Location = new System.Drawing.Point(270, 122);
                          btnOk.Name = "btnOk";
                          btnOk.Size = new System.Drawing.Size(121, 35);
                          btnOk.TabIndex = 2;
                          btnOk.Text = "Ok";
                          btnOk.UseVisualStyleBackColor = true;
                          btnOk.Click += new System.EventHandler(btnOk_Click);
                          //
                          //FrmAddDb
                          //
                          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                          this.ClientSize = new System.Drawing.Size(392, 162);
                          this.Controls.Add(btnOk);
                          this.Controls.Add(button1);
                          this.Controls.Add(groupBox1);
                          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                          this.MaximizeBox = false;
                          this.MinimizeBox = false;
                          this.Name = "FrmAddDb";
                          this.ShowIcon = false;
                          this.ShowInTaskbar = false;
                          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                          this.Text = "Add a new database";
                          this.Load += new System.EventHandler(this.FrmAddDb_Load);
                          groupBox1.ResumeLayout(false);
                          pnlSQLCompactServer.ResumeLayout(false);
                          pnlSQLCompactServer.PerformLayout();
                          this.ResumeLayout(false);
		}
		#endregion

                /// <summary>
                /// Backing fields for the three results. They are assigned together, and only in
                /// btnOk_Click.
                /// </summary>
                private string _dbName;
                public string DbName
                {
                    get { return _dbName; }
                }

                    private string _dbPath;
                    public string DbPath
                {
                        get { return _dbPath; }
                }
                    private string _dbType;
                    public string DbType
                    {
                        get { return _dbType; }
                    }

                    /// <summary>
                    /// This list comes from the caller and is only read here, for duplicate checks.
                    /// </summary>
                    List<PokerHandsDBInfo> info;

                    /// <summary>
                    /// The list is kept by reference, so entries the caller adds before Ok are
                    /// still seen by the duplicate checks. The default name set here becomes a path
                    /// only through the explicit call in Load.
                    /// </summary>
                    public FrmAddDb(List<PokerHandsDBInfo> info)
                    {
                       InitializeComponent();
                        this.info = info;
                        saveFileDialog.Title = "Choose where to save your SQL Compact Server database";
                        txtName.Text = "PokerHands DB " + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");
                    }

                    private void FrmAddDb_Load(object sender, EventArgs e)
                    {
                        // Until an item is selected the combo text is empty, so the PostgreSQL
                        // check in txtName_TextChanged fails before Load.
                        cmbDBType.SelectedIndex = 0;
                        // Setting SelectedIndex does not raise txtName's TextChanged, so the
                        // handler is called directly to derive the first path from the default
                        // name.
                        txtName_TextChanged(txtName, EventArgs.Empty);
                    }

                    private void btnBrowse_Click(object sender, EventArgs e)
                    {
                        // Expands the %instdir% token to the application folder, so the dialog
                        // opens in the folder the current path names.
                        saveFileDialog.InitialDirectory = txtPath.Text.Replace("%instdir%", Application.StartupPath);
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            if (System.IO.File.Exists(saveFileDialog.FileName))
                            {
                                MessageBox.Show("The file\r\n" + saveFileDialog.FileName + "\r\nalready exists.\r\nOverwriting database files is prohibited.", "Overwriting file database impossible", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            foreach (PokerHandsDBInfo pi in info)
                            {
                                // A file already registered, in any letter case, leaves the path
                                // unchanged and shows no message.
                                if (pi.Path.ToUpper() == saveFileDialog.FileName.ToUpper())
                                    return;
                            }
                            txtPath.Text = saveFileDialog.FileName.Replace(Application.StartupPath, "%instdir%");
                        }
                    }

                    /// <summary>
                    /// Checks the name length, the path length and then path uniqueness, in that
                    /// order. The first failure shows one message and returns. Only when all three
                    /// pass are the results stored and the dialog closed with OK.
                    /// </summary>
                    private void btnOk_Click(object sender, EventArgs e)
                    {
                        // Both limits apply to the trimmed text, so a name of only spaces counts
                        // as empty.
                        if (txtName.Text.Trim().Length > 256 || txtName.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Database names must be 1 to 256 characters.", "Database name error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (txtPath.Text.Trim().Length > 256 || txtPath.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Database pathes must be 1 to 256 characters.", "Database path error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        foreach (PokerHandsDBInfo pi in info)
                        {
                            // Paths match case-insensitively once any "%postgre%\" prefix is
                            // removed, so a stored "%postgre%\abc" blocks an entered "ABC".
                            if (pi.Path.ToLower().Replace("%postgre%\\", "") == txtPath.Text.Trim().ToLower().Replace("%postgre%\\", ""))
                            {
                                MessageBox.Show("The path %postgre%\\" + txtPath.Text.Trim() + " is already used by another database.\r\nDatabases cannot be overwritten: please choose a different path.", "Database path error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                        // These fields are set only after every check passes. If the dialog is
                        // cancelled, the properties stay null.
                        _dbType = cmbDBType.Text;
                        _dbName = txtName.Text.Trim();
                        _dbPath = txtPath.Text.Trim();
                        // Setting DialogResult sets the value that ShowDialog returns to the
                        // caller, and Close then ends the modal loop.
                        DialogResult = DialogResult.OK;
                        Close();
                    }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Only the PostgreSQL type derives a path. \w keeps letters, digits and underscores,
            // so "My DB-1" becomes "mydb1". The assignment then raises txtPath_TextChanged, which
            // leaves that result unchanged.
            if (cmbDBType.Text == "PostgreSQL")
                txtPath.Text = Regex.Replace(txtName.Text, @"[^\w]+", "").ToLower();
        }

        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text here raises TextChanged again. The replacement gives the same result
            // a second time, so the re-entry settles once the text is normalized.
            txtPath.Text = Regex.Replace(txtPath.Text, @"[^\w]+", "").ToLower();
        }

    }
}
