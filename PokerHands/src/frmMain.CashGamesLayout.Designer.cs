using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PokerHands {
  partial class frmMain {
    private void InitializeComponentPart3() {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      // 
      // btnBadugiHandsColumns
      // 
      this.btnBadugiHandsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnBadugiHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnBadugiHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnBadugiHandsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnBadugiHandsColumns.Name = "btnBadugiHandsColumns";
      this.btnBadugiHandsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnBadugiHandsColumns.TabIndex = 4;
      this.toolTip.SetToolTip(this.btnBadugiHandsColumns, "Filter hands");
      this.btnBadugiHandsColumns.UseVisualStyleBackColor = false;
      this.btnBadugiHandsColumns.Click += new System.EventHandler(this.btnBadugiHandsColumns_Click);
      // 
      // btnBadugiHandsExportData
      // 
      this.btnBadugiHandsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnBadugiHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnBadugiHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnBadugiHandsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnBadugiHandsExportData.Name = "btnBadugiHandsExportData";
      this.btnBadugiHandsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnBadugiHandsExportData.TabIndex = 3;
      this.btnBadugiHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnBadugiHandsExportData, "Export data to CSV");
      this.btnBadugiHandsExportData.UseVisualStyleBackColor = false;
      this.btnBadugiHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button23
      // 
      this.button23.BackColor = System.Drawing.SystemColors.Control;
      this.button23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button23.Image = global::PokerHands.Properties.Resources.filter1;
      this.button23.Location = new System.Drawing.Point(3, 55);
      this.button23.Name = "button23";
      this.button23.Size = new System.Drawing.Size(20, 20);
      this.button23.TabIndex = 2;
      this.toolTip.SetToolTip(this.button23, "Filter hands");
      this.button23.UseVisualStyleBackColor = false;
      this.button23.Visible = false;
      // 
      // btnTDSummaryColumns
      // 
      this.btnTDSummaryColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDSummaryColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDSummaryColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnTDSummaryColumns.Location = new System.Drawing.Point(3, 3);
      this.btnTDSummaryColumns.Name = "btnTDSummaryColumns";
      this.btnTDSummaryColumns.Size = new System.Drawing.Size(20, 20);
      this.btnTDSummaryColumns.TabIndex = 3;
      this.toolTip.SetToolTip(this.btnTDSummaryColumns, "Filter hands");
      this.btnTDSummaryColumns.UseVisualStyleBackColor = false;
      this.btnTDSummaryColumns.Click += new System.EventHandler(this.btnTDSummaryColumns_Click);
      // 
      // btnTDSummaryExportData
      // 
      this.btnTDSummaryExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDSummaryExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDSummaryExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnTDSummaryExportData.Location = new System.Drawing.Point(3, 29);
      this.btnTDSummaryExportData.Name = "btnTDSummaryExportData";
      this.btnTDSummaryExportData.Size = new System.Drawing.Size(20, 20);
      this.btnTDSummaryExportData.TabIndex = 2;
      this.btnTDSummaryExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnTDSummaryExportData, "Export data to CSV");
      this.btnTDSummaryExportData.UseVisualStyleBackColor = false;
      this.btnTDSummaryExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button8
      // 
      this.button8.BackColor = System.Drawing.SystemColors.Control;
      this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button8.Image = global::PokerHands.Properties.Resources.filter1;
      this.button8.Location = new System.Drawing.Point(3, 55);
      this.button8.Name = "button8";
      this.button8.Size = new System.Drawing.Size(20, 20);
      this.button8.TabIndex = 1;
      this.toolTip.SetToolTip(this.button8, "Filter hands");
      this.button8.UseVisualStyleBackColor = false;
      this.button8.Visible = false;
      // 
      // btnTDSummaryPlayerNotesExportData
      // 
      this.btnTDSummaryPlayerNotesExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDSummaryPlayerNotesExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDSummaryPlayerNotesExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnTDSummaryPlayerNotesExportData.Location = new System.Drawing.Point(3, 3);
      this.btnTDSummaryPlayerNotesExportData.Name = "btnTDSummaryPlayerNotesExportData";
      this.btnTDSummaryPlayerNotesExportData.Size = new System.Drawing.Size(20, 20);
      this.btnTDSummaryPlayerNotesExportData.TabIndex = 2;
      this.btnTDSummaryPlayerNotesExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnTDSummaryPlayerNotesExportData, "Export data to CSV");
      this.btnTDSummaryPlayerNotesExportData.UseVisualStyleBackColor = false;
      this.btnTDSummaryPlayerNotesExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // btnTDSessionsHandsColumns
      // 
      this.btnTDSessionsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDSessionsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDSessionsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnTDSessionsHandsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnTDSessionsHandsColumns.Name = "btnTDSessionsHandsColumns";
      this.btnTDSessionsHandsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnTDSessionsHandsColumns.TabIndex = 3;
      this.toolTip.SetToolTip(this.btnTDSessionsHandsColumns, "Filter hands");
      this.btnTDSessionsHandsColumns.UseVisualStyleBackColor = false;
      this.btnTDSessionsHandsColumns.Click += new System.EventHandler(this.btnTDSessionsHandsColumns_Click);
      // 
      // btnTDSessionsHandsExportData
      // 
      this.btnTDSessionsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDSessionsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDSessionsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnTDSessionsHandsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnTDSessionsHandsExportData.Name = "btnTDSessionsHandsExportData";
      this.btnTDSessionsHandsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnTDSessionsHandsExportData.TabIndex = 2;
      this.btnTDSessionsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnTDSessionsHandsExportData, "Export data to CSV");
      this.btnTDSessionsHandsExportData.UseVisualStyleBackColor = false;
      this.btnTDSessionsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button29
      // 
      this.button29.BackColor = System.Drawing.SystemColors.Control;
      this.button29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button29.Image = global::PokerHands.Properties.Resources.filter1;
      this.button29.Location = new System.Drawing.Point(3, 55);
      this.button29.Name = "button29";
      this.button29.Size = new System.Drawing.Size(20, 20);
      this.button29.TabIndex = 1;
      this.toolTip.SetToolTip(this.button29, "Filter hands");
      this.button29.UseVisualStyleBackColor = false;
      this.button29.Visible = false;
      // 
      // btnTDSessionsColumns
      // 
      this.btnTDSessionsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDSessionsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDSessionsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnTDSessionsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnTDSessionsColumns.Name = "btnTDSessionsColumns";
      this.btnTDSessionsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnTDSessionsColumns.TabIndex = 3;
      this.toolTip.SetToolTip(this.btnTDSessionsColumns, "Filter hands");
      this.btnTDSessionsColumns.UseVisualStyleBackColor = false;
      this.btnTDSessionsColumns.Click += new System.EventHandler(this.btnTDSessionsColumns_Click);
      // 
      // btnTDSessionsExportData
      // 
      this.btnTDSessionsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDSessionsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDSessionsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnTDSessionsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnTDSessionsExportData.Name = "btnTDSessionsExportData";
      this.btnTDSessionsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnTDSessionsExportData.TabIndex = 2;
      this.btnTDSessionsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnTDSessionsExportData, "Export data to CSV");
      this.btnTDSessionsExportData.UseVisualStyleBackColor = false;
      this.btnTDSessionsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button33
      // 
      this.button33.BackColor = System.Drawing.SystemColors.Control;
      this.button33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button33.Image = global::PokerHands.Properties.Resources.filter1;
      this.button33.Location = new System.Drawing.Point(3, 55);
      this.button33.Name = "button33";
      this.button33.Size = new System.Drawing.Size(20, 20);
      this.button33.TabIndex = 1;
      this.toolTip.SetToolTip(this.button33, "Filter hands");
      this.button33.UseVisualStyleBackColor = false;
      this.button33.Visible = false;
      // 
      // btnTDHandsColumns
      // 
      this.btnTDHandsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnTDHandsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnTDHandsColumns.Name = "btnTDHandsColumns";
      this.btnTDHandsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnTDHandsColumns.TabIndex = 4;
      this.toolTip.SetToolTip(this.btnTDHandsColumns, "Filter hands");
      this.btnTDHandsColumns.UseVisualStyleBackColor = false;
      this.btnTDHandsColumns.Click += new System.EventHandler(this.btnTDHandsColumns_Click);
      // 
      // btnTDHandsExportData
      // 
      this.btnTDHandsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnTDHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnTDHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnTDHandsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnTDHandsExportData.Name = "btnTDHandsExportData";
      this.btnTDHandsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnTDHandsExportData.TabIndex = 3;
      this.btnTDHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnTDHandsExportData, "Export data to CSV");
      this.btnTDHandsExportData.UseVisualStyleBackColor = false;
      this.btnTDHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button36
      // 
      this.button36.BackColor = System.Drawing.SystemColors.Control;
      this.button36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button36.Image = global::PokerHands.Properties.Resources.filter1;
      this.button36.Location = new System.Drawing.Point(3, 55);
      this.button36.Name = "button36";
      this.button36.Size = new System.Drawing.Size(20, 20);
      this.button36.TabIndex = 2;
      this.toolTip.SetToolTip(this.button36, "Filter hands");
      this.button36.UseVisualStyleBackColor = false;
      this.button36.Visible = false;
      // 
      // button37
      // 
      this.button37.BackColor = System.Drawing.SystemColors.Control;
      this.button37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button37.Image = global::PokerHands.Properties.Resources.filter1;
      this.button37.Location = new System.Drawing.Point(8, 4);
      this.button37.Name = "button37";
      this.button37.Size = new System.Drawing.Size(20, 20);
      this.button37.TabIndex = 8;
      this.toolTip.SetToolTip(this.button37, "Filter hands");
      this.button37.UseVisualStyleBackColor = false;
      this.button37.Visible = false;
      // 
      // btnFCDStartingHandsHandsColumns
      // 
      this.btnFCDStartingHandsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDStartingHandsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDStartingHandsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnFCDStartingHandsHandsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnFCDStartingHandsHandsColumns.Name = "btnFCDStartingHandsHandsColumns";
      this.btnFCDStartingHandsHandsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnFCDStartingHandsHandsColumns.TabIndex = 4;
      this.toolTip.SetToolTip(this.btnFCDStartingHandsHandsColumns, "Filter hands");
      this.btnFCDStartingHandsHandsColumns.UseVisualStyleBackColor = false;
      this.btnFCDStartingHandsHandsColumns.Click += new System.EventHandler(this.btnFCDStartingHandsHandsColumns_Click);
      // 
      // btnFCDStartingHandsHandsExportData
      // 
      this.btnFCDStartingHandsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDStartingHandsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDStartingHandsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnFCDStartingHandsHandsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnFCDStartingHandsHandsExportData.Name = "btnFCDStartingHandsHandsExportData";
      this.btnFCDStartingHandsHandsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnFCDStartingHandsHandsExportData.TabIndex = 3;
      this.btnFCDStartingHandsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnFCDStartingHandsHandsExportData, "Export data to CSV");
      this.btnFCDStartingHandsHandsExportData.UseVisualStyleBackColor = false;
      this.btnFCDStartingHandsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button17
      // 
      this.button17.BackColor = System.Drawing.SystemColors.Control;
      this.button17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button17.Image = global::PokerHands.Properties.Resources.filter1;
      this.button17.Location = new System.Drawing.Point(3, 55);
      this.button17.Name = "button17";
      this.button17.Size = new System.Drawing.Size(20, 20);
      this.button17.TabIndex = 2;
      this.toolTip.SetToolTip(this.button17, "Filter hands");
      this.button17.UseVisualStyleBackColor = false;
      this.button17.Visible = false;
      // 
      // btnFCDStartingHandsColumns
      // 
      this.btnFCDStartingHandsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDStartingHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDStartingHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnFCDStartingHandsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnFCDStartingHandsColumns.Name = "btnFCDStartingHandsColumns";
      this.btnFCDStartingHandsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnFCDStartingHandsColumns.TabIndex = 3;
      this.toolTip.SetToolTip(this.btnFCDStartingHandsColumns, "Filter hands");
      this.btnFCDStartingHandsColumns.UseVisualStyleBackColor = false;
      this.btnFCDStartingHandsColumns.Click += new System.EventHandler(this.btnFCDStartingHandsColumns_Click);
      // 
      // btnFCDStartingHandsExportData
      // 
      this.btnFCDStartingHandsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDStartingHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDStartingHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnFCDStartingHandsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnFCDStartingHandsExportData.Name = "btnFCDStartingHandsExportData";
      this.btnFCDStartingHandsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnFCDStartingHandsExportData.TabIndex = 2;
      this.btnFCDStartingHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnFCDStartingHandsExportData, "Export data to CSV");
      this.btnFCDStartingHandsExportData.UseVisualStyleBackColor = false;
      this.btnFCDStartingHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button30
      // 
      this.button30.BackColor = System.Drawing.SystemColors.Control;
      this.button30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button30.Image = global::PokerHands.Properties.Resources.filter1;
      this.button30.Location = new System.Drawing.Point(3, 55);
      this.button30.Name = "button30";
      this.button30.Size = new System.Drawing.Size(20, 20);
      this.button30.TabIndex = 1;
      this.toolTip.SetToolTip(this.button30, "Filter hands");
      this.button30.UseVisualStyleBackColor = false;
      this.button30.Visible = false;
      // 
      // btnFCDPositionsHandsColumns
      // 
      this.btnFCDPositionsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDPositionsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDPositionsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnFCDPositionsHandsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnFCDPositionsHandsColumns.Name = "btnFCDPositionsHandsColumns";
      this.btnFCDPositionsHandsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnFCDPositionsHandsColumns.TabIndex = 4;
      this.toolTip.SetToolTip(this.btnFCDPositionsHandsColumns, "Filter hands");
      this.btnFCDPositionsHandsColumns.UseVisualStyleBackColor = false;
      this.btnFCDPositionsHandsColumns.Click += new System.EventHandler(this.btnFCDPositionsHandsColumns_Click);
      // 
      // btnFCDPositionsHandsExportData
      // 
      this.btnFCDPositionsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDPositionsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDPositionsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnFCDPositionsHandsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnFCDPositionsHandsExportData.Name = "btnFCDPositionsHandsExportData";
      this.btnFCDPositionsHandsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnFCDPositionsHandsExportData.TabIndex = 3;
      this.btnFCDPositionsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnFCDPositionsHandsExportData, "Export data to CSV");
      this.btnFCDPositionsHandsExportData.UseVisualStyleBackColor = false;
      this.btnFCDPositionsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button25
      // 
      this.button25.BackColor = System.Drawing.SystemColors.Control;
      this.button25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button25.Image = global::PokerHands.Properties.Resources.filter1;
      this.button25.Location = new System.Drawing.Point(3, 55);
      this.button25.Name = "button25";
      this.button25.Size = new System.Drawing.Size(20, 20);
      this.button25.TabIndex = 2;
      this.toolTip.SetToolTip(this.button25, "Filter hands");
      this.button25.UseVisualStyleBackColor = false;
      this.button25.Visible = false;
      // 
      // btnFCDPositionsStartingHandsColumns
      // 
      this.btnFCDPositionsStartingHandsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDPositionsStartingHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDPositionsStartingHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnFCDPositionsStartingHandsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnFCDPositionsStartingHandsColumns.Name = "btnFCDPositionsStartingHandsColumns";
      this.btnFCDPositionsStartingHandsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnFCDPositionsStartingHandsColumns.TabIndex = 3;
      this.toolTip.SetToolTip(this.btnFCDPositionsStartingHandsColumns, "Filter hands");
      this.btnFCDPositionsStartingHandsColumns.UseVisualStyleBackColor = false;
      this.btnFCDPositionsStartingHandsColumns.Click += new System.EventHandler(this.btnFCDPositionsStartingHandsColumns_Click);
      // 
      // btnFCDPositionsStartingHandsExportData
      // 
      this.btnFCDPositionsStartingHandsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDPositionsStartingHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDPositionsStartingHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnFCDPositionsStartingHandsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnFCDPositionsStartingHandsExportData.Name = "btnFCDPositionsStartingHandsExportData";
      this.btnFCDPositionsStartingHandsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnFCDPositionsStartingHandsExportData.TabIndex = 2;
      this.btnFCDPositionsStartingHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnFCDPositionsStartingHandsExportData, "Export data to CSV");
      this.btnFCDPositionsStartingHandsExportData.UseVisualStyleBackColor = false;
      this.btnFCDPositionsStartingHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button34
      // 
      this.button34.BackColor = System.Drawing.SystemColors.Control;
      this.button34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button34.Image = global::PokerHands.Properties.Resources.filter1;
      this.button34.Location = new System.Drawing.Point(3, 55);
      this.button34.Name = "button34";
      this.button34.Size = new System.Drawing.Size(20, 20);
      this.button34.TabIndex = 1;
      this.toolTip.SetToolTip(this.button34, "Filter hands");
      this.button34.UseVisualStyleBackColor = false;
      this.button34.Visible = false;
      // 
      // btnFCDPositionsColumns
      // 
      this.btnFCDPositionsColumns.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDPositionsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDPositionsColumns.Image = global::PokerHands.Properties.Resources.columns1;
      this.btnFCDPositionsColumns.Location = new System.Drawing.Point(3, 3);
      this.btnFCDPositionsColumns.Name = "btnFCDPositionsColumns";
      this.btnFCDPositionsColumns.Size = new System.Drawing.Size(20, 20);
      this.btnFCDPositionsColumns.TabIndex = 3;
      this.toolTip.SetToolTip(this.btnFCDPositionsColumns, "Filter hands");
      this.btnFCDPositionsColumns.UseVisualStyleBackColor = false;
      this.btnFCDPositionsColumns.Click += new System.EventHandler(this.btnFCDPositionsColumns_Click);
      // 
      // btnFCDPositionsExportData
      // 
      this.btnFCDPositionsExportData.BackColor = System.Drawing.SystemColors.Control;
      this.btnFCDPositionsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnFCDPositionsExportData.Image = global::PokerHands.Properties.Resources.save1;
      this.btnFCDPositionsExportData.Location = new System.Drawing.Point(3, 29);
      this.btnFCDPositionsExportData.Name = "btnFCDPositionsExportData";
      this.btnFCDPositionsExportData.Size = new System.Drawing.Size(20, 20);
      this.btnFCDPositionsExportData.TabIndex = 2;
      this.btnFCDPositionsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.toolTip.SetToolTip(this.btnFCDPositionsExportData, "Export data to CSV");
      this.btnFCDPositionsExportData.UseVisualStyleBackColor = false;
      this.btnFCDPositionsExportData.Click += new System.EventHandler(this.btnExportData_Click);
      // 
      // button39
      // 
      this.button39.BackColor = System.Drawing.SystemColors.Control;
      this.button39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.button39.Image = global::PokerHands.Properties.Resources.filter1;
      this.button39.Location = new System.Drawing.Point(3, 55);
      this.button39.Name = "button39";
      this.button39.Size = new System.Drawing.Size(20, 20);
      this.button39.TabIndex = 1;
      this.toolTip.SetToolTip(this.button39, "Filter hands");
      this.button39.UseVisualStyleBackColor = false;
      this.button39.Visible = false;
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.tabPageCashGames);
      this.tabControl.Controls.Add(this.tabPageTournaments);
      this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl.HotTrack = true;
      this.tabControl.Location = new System.Drawing.Point(3, 3);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(802, 520);
      this.tabControl.TabIndex = 7;
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
      // 
      // tabPageCashGames
      // 
      this.tabPageCashGames.Controls.Add(this.tabControlCashGames);
      this.tabPageCashGames.Location = new System.Drawing.Point(4, 22);
      this.tabPageCashGames.Name = "tabPageCashGames";
      this.tabPageCashGames.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageCashGames.Size = new System.Drawing.Size(794, 494);
      this.tabPageCashGames.TabIndex = 0;
      this.tabPageCashGames.Text = "Cash Games";
      this.tabPageCashGames.UseVisualStyleBackColor = true;
      // 
      // tabControlCashGames
      // 
      this.tabControlCashGames.Controls.Add(this.tabPageSummary);
      this.tabControlCashGames.Controls.Add(this.tabPageSessions);
      this.tabControlCashGames.Controls.Add(this.tabPageStartingHands);
      this.tabControlCashGames.Controls.Add(this.tabPagePositions);
      this.tabControlCashGames.Controls.Add(this.tabPageHands);
      this.tabControlCashGames.Controls.Add(this.tabPageGraph);
      this.tabControlCashGames.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControlCashGames.HotTrack = true;
      this.tabControlCashGames.Location = new System.Drawing.Point(3, 3);
      this.tabControlCashGames.Name = "tabControlCashGames";
      this.tabControlCashGames.SelectedIndex = 0;
      this.tabControlCashGames.Size = new System.Drawing.Size(788, 488);
      this.tabControlCashGames.TabIndex = 7;
      this.tabControlCashGames.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
      // 
      // tabPageSummary
      // 
      this.tabPageSummary.Controls.Add(this.panel13);
      this.tabPageSummary.Controls.Add(this.splitter3);
      this.tabPageSummary.Controls.Add(this.groupBox7);
      this.tabPageSummary.Controls.Add(this.splitter2);
      this.tabPageSummary.Controls.Add(this.groupBox1);
      this.tabPageSummary.Location = new System.Drawing.Point(4, 22);
      this.tabPageSummary.Name = "tabPageSummary";
      this.tabPageSummary.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageSummary.Size = new System.Drawing.Size(780, 462);
      this.tabPageSummary.TabIndex = 3;
      this.tabPageSummary.Text = "Summary";
      this.tabPageSummary.UseVisualStyleBackColor = true;
      // 
      // panel13
      // 
      this.panel13.Controls.Add(this.groupBox8);
      this.panel13.Controls.Add(this.groupBox9);
      this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel13.Location = new System.Drawing.Point(3, 284);
      this.panel13.Name = "panel13";
      this.panel13.Size = new System.Drawing.Size(774, 175);
      this.panel13.TabIndex = 7;
      // 
      // groupBox8
      // 
      this.groupBox8.Controls.Add(this.zgCashGamesSummary);
      this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox8.Location = new System.Drawing.Point(0, 0);
      this.groupBox8.Name = "groupBox8";
      this.groupBox8.Size = new System.Drawing.Size(511, 175);
      this.groupBox8.TabIndex = 5;
      this.groupBox8.TabStop = false;
      this.groupBox8.Text = "Last 100 Hands";
      // 
      // zgCashGamesSummary
      // 
      this.zgCashGamesSummary.BackColor = System.Drawing.SystemColors.Control;
      this.zgCashGamesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zgCashGamesSummary.IsEnableHPan = false;
      this.zgCashGamesSummary.IsEnableHZoom = false;
      this.zgCashGamesSummary.IsEnableVPan = false;
      this.zgCashGamesSummary.IsEnableVZoom = false;
      this.zgCashGamesSummary.IsEnableWheelZoom = false;
      this.zgCashGamesSummary.Location = new System.Drawing.Point(3, 16);
      this.zgCashGamesSummary.Name = "zgCashGamesSummary";
      this.zgCashGamesSummary.ScrollGrace = 0D;
      this.zgCashGamesSummary.ScrollMaxX = 0D;
      this.zgCashGamesSummary.ScrollMaxY = 0D;
      this.zgCashGamesSummary.ScrollMaxY2 = 0D;
      this.zgCashGamesSummary.ScrollMinX = 0D;
      this.zgCashGamesSummary.ScrollMinY = 0D;
      this.zgCashGamesSummary.ScrollMinY2 = 0D;
      this.zgCashGamesSummary.Size = new System.Drawing.Size(505, 156);
      this.zgCashGamesSummary.TabIndex = 4;
      // 
      // groupBox9
      // 
      this.groupBox9.Controls.Add(this.panel12);
      this.groupBox9.Controls.Add(this.panel11);
      this.groupBox9.Dock = System.Windows.Forms.DockStyle.Right;
      this.groupBox9.Location = new System.Drawing.Point(511, 0);
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.Size = new System.Drawing.Size(263, 175);
      this.groupBox9.TabIndex = 6;
      this.groupBox9.TabStop = false;
      this.groupBox9.Text = "Best Win/Worst Beat";
      // 
      // panel12
      // 
      this.panel12.Controls.Add(this.lblWorstBeat);
      this.panel12.Controls.Add(this.lblWorstBeatDate);
      this.panel12.Controls.Add(this.lblWorstBeatID);
      this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel12.Location = new System.Drawing.Point(3, 73);
      this.panel12.Name = "panel12";
      this.panel12.Size = new System.Drawing.Size(257, 57);
      this.panel12.TabIndex = 5;
      // 
      // lblWorstBeat
      // 
      this.lblWorstBeat.AutoSize = true;
      this.lblWorstBeat.Location = new System.Drawing.Point(3, 0);
      this.lblWorstBeat.Name = "lblWorstBeat";
      this.lblWorstBeat.Size = new System.Drawing.Size(98, 13);
      this.lblWorstBeat.TabIndex = 1;
      this.lblWorstBeat.Text = "Worst Beat: <N/A>";
      // 
      // lblWorstBeatDate
      // 
      this.lblWorstBeatDate.AutoSize = true;
      this.lblWorstBeatDate.Location = new System.Drawing.Point(3, 26);
      this.lblWorstBeatDate.Name = "lblWorstBeatDate";
      this.lblWorstBeatDate.Size = new System.Drawing.Size(68, 13);
      this.lblWorstBeatDate.TabIndex = 3;
      this.lblWorstBeatDate.Text = "Date: <N/A>";
      // 
      // lblWorstBeatID
      // 
      this.lblWorstBeatID.AutoSize = true;
      this.lblWorstBeatID.Location = new System.Drawing.Point(3, 13);
      this.lblWorstBeatID.Name = "lblWorstBeatID";
      this.lblWorstBeatID.Size = new System.Drawing.Size(75, 13);
      this.lblWorstBeatID.TabIndex = 2;
      this.lblWorstBeatID.TabStop = true;
      this.lblWorstBeatID.Text = "Hand #<N/A>";
      this.lblWorstBeatID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Hand_LinkClicked);
      // 
      // panel11
      // 
      this.panel11.Controls.Add(this.lblBestWin);
      this.panel11.Controls.Add(this.lblBestWinDate);
      this.panel11.Controls.Add(this.lblBestWinID);
      this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel11.Location = new System.Drawing.Point(3, 16);
      this.panel11.Name = "panel11";
      this.panel11.Size = new System.Drawing.Size(257, 57);
      this.panel11.TabIndex = 4;
      // 
      // lblBestWin
      // 
      this.lblBestWin.AutoSize = true;
      this.lblBestWin.Location = new System.Drawing.Point(3, 0);
      this.lblBestWin.Name = "lblBestWin";
      this.lblBestWin.Size = new System.Drawing.Size(88, 13);
      this.lblBestWin.TabIndex = 1;
      this.lblBestWin.Text = "Best Win: <N/A>";
      // 
      // lblBestWinDate
      // 
      this.lblBestWinDate.AutoSize = true;
      this.lblBestWinDate.Location = new System.Drawing.Point(3, 26);
      this.lblBestWinDate.Name = "lblBestWinDate";
      this.lblBestWinDate.Size = new System.Drawing.Size(68, 13);
      this.lblBestWinDate.TabIndex = 3;
      this.lblBestWinDate.Text = "Date: <N/A>";
      // 
      // lblBestWinID
      // 
      this.lblBestWinID.AutoSize = true;
      this.lblBestWinID.Location = new System.Drawing.Point(3, 13);
      this.lblBestWinID.Name = "lblBestWinID";
      this.lblBestWinID.Size = new System.Drawing.Size(75, 13);
      this.lblBestWinID.TabIndex = 2;
      this.lblBestWinID.TabStop = true;
      this.lblBestWinID.Text = "Hand #<N/A>";
      this.lblBestWinID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Hand_LinkClicked);
      // 
      // splitter3
      // 
      this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitter3.Location = new System.Drawing.Point(3, 279);
      this.splitter3.Margin = new System.Windows.Forms.Padding(1);
      this.splitter3.Name = "splitter3";
      this.splitter3.Size = new System.Drawing.Size(774, 5);
      this.splitter3.TabIndex = 9;
      this.splitter3.TabStop = false;
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.dgvCashGamesSummary);
      this.groupBox7.Controls.Add(this.panel2);
      this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox7.Location = new System.Drawing.Point(3, 114);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(774, 165);
      this.groupBox7.TabIndex = 4;
      this.groupBox7.TabStop = false;
      this.groupBox7.Text = "Summary";
      // 
      // dgvCashGamesSummary
      // 
      this.dgvCashGamesSummary.AllowUserToAddRows = false;
      this.dgvCashGamesSummary.AllowUserToDeleteRows = false;
      this.dgvCashGamesSummary.AllowUserToOrderColumns = true;
      this.dgvCashGamesSummary.AllowUserToResizeRows = false;
      this.dgvCashGamesSummary.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvCashGamesSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvCashGamesSummary.ColumnHeadersHeight = 18;
      this.dgvCashGamesSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvCashGamesSummary.DefaultCellStyle = dataGridViewCellStyle1;
      this.dgvCashGamesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvCashGamesSummary.Location = new System.Drawing.Point(3, 16);
      this.dgvCashGamesSummary.MultiSelect = false;
      this.dgvCashGamesSummary.Name = "dgvCashGamesSummary";
      this.dgvCashGamesSummary.ReadOnly = true;
      this.dgvCashGamesSummary.RowHeadersVisible = false;
      this.dgvCashGamesSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvCashGamesSummary.Size = new System.Drawing.Size(743, 146);
      this.dgvCashGamesSummary.TabIndex = 1;
      this.dgvCashGamesSummary.Tag = -1;
      this.dgvCashGamesSummary.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.btnCashGamesSummaryColumns);
      this.panel2.Controls.Add(this.btnCashGamesSummaryExportData);
      this.panel2.Controls.Add(this.button12);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel2.Location = new System.Drawing.Point(746, 16);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(25, 146);
      this.panel2.TabIndex = 3;
      // 
      // splitter2
      // 
      this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitter2.Location = new System.Drawing.Point(3, 109);
      this.splitter2.Margin = new System.Windows.Forms.Padding(1);
      this.splitter2.Name = "splitter2";
      this.splitter2.Size = new System.Drawing.Size(774, 5);
      this.splitter2.TabIndex = 8;
      this.splitter2.TabStop = false;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.dgvCashGamesSummaryPlayerNotes);
      this.groupBox1.Controls.Add(this.panel1);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox1.Location = new System.Drawing.Point(3, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(774, 106);
      this.groupBox1.TabIndex = 3;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Player notes";
      // 
      // dgvCashGamesSummaryPlayerNotes
      // 
      this.dgvCashGamesSummaryPlayerNotes.AllowUserToAddRows = false;
      this.dgvCashGamesSummaryPlayerNotes.AllowUserToDeleteRows = false;
      this.dgvCashGamesSummaryPlayerNotes.AllowUserToOrderColumns = true;
      this.dgvCashGamesSummaryPlayerNotes.AllowUserToResizeRows = false;
      this.dgvCashGamesSummaryPlayerNotes.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvCashGamesSummaryPlayerNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvCashGamesSummaryPlayerNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvCashGamesSummaryPlayerNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { 
        this.note_id, 
        this.date, 
        this.note});
      this.dgvCashGamesSummaryPlayerNotes.ContextMenuStrip = this.mnuPlayerNotes;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvCashGamesSummaryPlayerNotes.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvCashGamesSummaryPlayerNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvCashGamesSummaryPlayerNotes.Location = new System.Drawing.Point(3, 16);
      this.dgvCashGamesSummaryPlayerNotes.Name = "dgvCashGamesSummaryPlayerNotes";
      this.dgvCashGamesSummaryPlayerNotes.ReadOnly = true;
      this.dgvCashGamesSummaryPlayerNotes.RowHeadersVisible = false;
      this.dgvCashGamesSummaryPlayerNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvCashGamesSummaryPlayerNotes.Size = new System.Drawing.Size(743, 87);
      this.dgvCashGamesSummaryPlayerNotes.TabIndex = 0;
      // 
      // note_id
      // 
      this.note_id.HeaderText = "Column2";
      this.note_id.Name = "note_id";
      this.note_id.ReadOnly = true;
      this.note_id.Visible = false;
      this.note_id.Width = 54;
      // 
      // date
      // 
      this.date.HeaderText = "Date";
      this.date.Name = "date";
      this.date.ReadOnly = true;
      this.date.Width = 55;
      // 
      // note
      // 
      this.note.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.note.HeaderText = "Note";
      this.note.Name = "note";
      this.note.ReadOnly = true;
      // 
      // mnuPlayerNotes
      // 
      this.mnuPlayerNotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNoteToolStripMenuItem,
            this.editSelectedNoteToolStripMenuItem,
            this.deleteSelectedNotesToolStripMenuItem});
      this.mnuPlayerNotes.Name = "mnuPlayerNotes";
      this.mnuPlayerNotes.Size = new System.Drawing.Size(181, 70);
      this.mnuPlayerNotes.Opening += new System.ComponentModel.CancelEventHandler(this.mnuPlayerNotes_Opening);
      // 
      // addNoteToolStripMenuItem
      // 
      this.addNoteToolStripMenuItem.Name = "addNoteToolStripMenuItem";
      this.addNoteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
      this.addNoteToolStripMenuItem.Text = "Add Note";
      this.addNoteToolStripMenuItem.Click += new System.EventHandler(this.addNoteToolStripMenuItem_Click);
      // 
      // editSelectedNoteToolStripMenuItem
      // 
      this.editSelectedNoteToolStripMenuItem.Name = "editSelectedNoteToolStripMenuItem";
      this.editSelectedNoteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
      this.editSelectedNoteToolStripMenuItem.Text = "Edit Selected Note";
      this.editSelectedNoteToolStripMenuItem.Click += new System.EventHandler(this.editSelectedNoteToolStripMenuItem_Click);
      // 
      // deleteSelectedNotesToolStripMenuItem
      // 
      this.deleteSelectedNotesToolStripMenuItem.Name = "deleteSelectedNotesToolStripMenuItem";
      this.deleteSelectedNotesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
      this.deleteSelectedNotesToolStripMenuItem.Text = "Delete Selected Notes";
      this.deleteSelectedNotesToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedNotesToolStripMenuItem_Click);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.btnCashGamesSummaryNotesExportData);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel1.Location = new System.Drawing.Point(746, 16);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(25, 87);
      this.panel1.TabIndex = 3;
      // 
      // tabPageSessions
      // 
      this.tabPageSessions.Controls.Add(this.groupBox12);
      this.tabPageSessions.Controls.Add(this.splitterCashGamesSessions2);
      this.tabPageSessions.Controls.Add(this.groupBox13);
      this.tabPageSessions.Controls.Add(this.splitterCashGamesSessions1);
      this.tabPageSessions.Controls.Add(this.groupBox11);
      this.tabPageSessions.Location = new System.Drawing.Point(4, 22);
      this.tabPageSessions.Name = "tabPageSessions";
      this.tabPageSessions.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageSessions.Size = new System.Drawing.Size(780, 462);
      this.tabPageSessions.TabIndex = 4;
      this.tabPageSessions.Text = "Sessions";
      this.tabPageSessions.UseVisualStyleBackColor = true;
      // 
      // groupBox12
      // 
      this.groupBox12.Controls.Add(this.dgvCashGamesSessionsHands);
      this.groupBox12.Controls.Add(this.panel15);
      this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox12.Location = new System.Drawing.Point(3, 172);
      this.groupBox12.Name = "groupBox12";
      this.groupBox12.Size = new System.Drawing.Size(774, 120);
      this.groupBox12.TabIndex = 2;
      this.groupBox12.TabStop = false;
      this.groupBox12.Text = "Hands";
      // 
      // dgvCashGamesSessionsHands
      // 
      this.dgvCashGamesSessionsHands.AllowUserToAddRows = false;
      this.dgvCashGamesSessionsHands.AllowUserToDeleteRows = false;
      this.dgvCashGamesSessionsHands.AllowUserToOrderColumns = true;
      this.dgvCashGamesSessionsHands.AllowUserToResizeRows = false;
      this.dgvCashGamesSessionsHands.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvCashGamesSessionsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvCashGamesSessionsHands.ColumnHeadersHeight = 18;
      this.dgvCashGamesSessionsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvCashGamesSessionsHands.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvCashGamesSessionsHands.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvCashGamesSessionsHands.Location = new System.Drawing.Point(3, 16);
      this.dgvCashGamesSessionsHands.MultiSelect = false;
      this.dgvCashGamesSessionsHands.Name = "dgvCashGamesSessionsHands";
      this.dgvCashGamesSessionsHands.ReadOnly = true;
      this.dgvCashGamesSessionsHands.RowHeadersVisible = false;
      this.dgvCashGamesSessionsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvCashGamesSessionsHands.Size = new System.Drawing.Size(743, 101);
      this.dgvCashGamesSessionsHands.TabIndex = 1;
      this.dgvCashGamesSessionsHands.Tag = -1;
      this.dgvCashGamesSessionsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHand_DoubleClick);
      this.dgvCashGamesSessionsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
      // 
      // panel15
      // 
      this.panel15.Controls.Add(this.btnCashGamesSessionsHandsColumns);
      this.panel15.Controls.Add(this.btnCashGamesSessionsHandsExportData);
      this.panel15.Controls.Add(this.button7);
      this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel15.Location = new System.Drawing.Point(746, 16);
      this.panel15.Name = "panel15";
      this.panel15.Size = new System.Drawing.Size(25, 101);
      this.panel15.TabIndex = 3;
      // 
      // splitterCashGamesSessions2
      // 
      this.splitterCashGamesSessions2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.splitterCashGamesSessions2.Location = new System.Drawing.Point(3, 292);
      this.splitterCashGamesSessions2.Margin = new System.Windows.Forms.Padding(1);
      this.splitterCashGamesSessions2.Name = "splitterCashGamesSessions2";
      this.splitterCashGamesSessions2.Size = new System.Drawing.Size(774, 5);
      this.splitterCashGamesSessions2.TabIndex = 7;
      this.splitterCashGamesSessions2.TabStop = false;
      // 
      // groupBox13
      // 
      this.groupBox13.Controls.Add(this.zgCashGamesSessions);
      this.groupBox13.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupBox13.Location = new System.Drawing.Point(3, 297);
      this.groupBox13.Name = "groupBox13";
      this.groupBox13.Size = new System.Drawing.Size(774, 162);
      this.groupBox13.TabIndex = 3;
      this.groupBox13.TabStop = false;
      this.groupBox13.Text = "Graph";
      // 
      // zgCashGamesSessions
      // 
      this.zgCashGamesSessions.BackColor = System.Drawing.SystemColors.Control;
      this.zgCashGamesSessions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zgCashGamesSessions.IsEnableHPan = false;
      this.zgCashGamesSessions.IsEnableHZoom = false;
      this.zgCashGamesSessions.IsEnableVPan = false;
      this.zgCashGamesSessions.IsEnableVZoom = false;
      this.zgCashGamesSessions.IsEnableWheelZoom = false;
      this.zgCashGamesSessions.Location = new System.Drawing.Point(3, 16);
      this.zgCashGamesSessions.Name = "zgCashGamesSessions";
      this.zgCashGamesSessions.ScrollGrace = 0D;
      this.zgCashGamesSessions.ScrollMaxX = 0D;
      this.zgCashGamesSessions.ScrollMaxY = 0D;
      this.zgCashGamesSessions.ScrollMaxY2 = 0D;
      this.zgCashGamesSessions.ScrollMinX = 0D;
      this.zgCashGamesSessions.ScrollMinY = 0D;
      this.zgCashGamesSessions.ScrollMinY2 = 0D;
      this.zgCashGamesSessions.Size = new System.Drawing.Size(768, 143);
      this.zgCashGamesSessions.TabIndex = 5;
      // 
      // splitterCashGamesSessions1
      // 
      this.splitterCashGamesSessions1.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitterCashGamesSessions1.Location = new System.Drawing.Point(3, 167);
      this.splitterCashGamesSessions1.Margin = new System.Windows.Forms.Padding(1);
      this.splitterCashGamesSessions1.Name = "splitterCashGamesSessions1";
      this.splitterCashGamesSessions1.Size = new System.Drawing.Size(774, 5);
      this.splitterCashGamesSessions1.TabIndex = 6;
      this.splitterCashGamesSessions1.TabStop = false;
      // 
      // groupBox11
      // 
      this.groupBox11.Controls.Add(this.dgvCashGamesSessionsTables);
      this.groupBox11.Controls.Add(this.panel14);
      this.groupBox11.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox11.Location = new System.Drawing.Point(3, 3);
      this.groupBox11.Name = "groupBox11";
      this.groupBox11.Size = new System.Drawing.Size(774, 164);
      this.groupBox11.TabIndex = 5;
      this.groupBox11.TabStop = false;
      this.groupBox11.Text = "Sessions";
      // 
      // dgvCashGamesSessionsTables
      // 
      this.dgvCashGamesSessionsTables.AllowUserToAddRows = false;
      this.dgvCashGamesSessionsTables.AllowUserToDeleteRows = false;
      this.dgvCashGamesSessionsTables.AllowUserToOrderColumns = true;
      this.dgvCashGamesSessionsTables.AllowUserToResizeRows = false;
      this.dgvCashGamesSessionsTables.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvCashGamesSessionsTables.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvCashGamesSessionsTables.ColumnHeadersHeight = 18;
      this.dgvCashGamesSessionsTables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvCashGamesSessionsTables.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgvCashGamesSessionsTables.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvCashGamesSessionsTables.Location = new System.Drawing.Point(3, 16);
      this.dgvCashGamesSessionsTables.MultiSelect = false;
      this.dgvCashGamesSessionsTables.Name = "dgvCashGamesSessionsTables";
      this.dgvCashGamesSessionsTables.ReadOnly = true;
      this.dgvCashGamesSessionsTables.RowHeadersVisible = false;
      this.dgvCashGamesSessionsTables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvCashGamesSessionsTables.Size = new System.Drawing.Size(743, 145);
      this.dgvCashGamesSessionsTables.TabIndex = 1;
      this.dgvCashGamesSessionsTables.Tag = -1;
      this.dgvCashGamesSessionsTables.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
      this.dgvCashGamesSessionsTables.SelectionChanged += new System.EventHandler(this.dgvCashGamesSessionsTables_SelectionChanged);
      // 
      // panel14
      // 
      this.panel14.Controls.Add(this.btnCashGamesSessionsTablesColumns);
      this.panel14.Controls.Add(this.btnCashGamesSessionsExportData);
      this.panel14.Controls.Add(this.button3);
      this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel14.Location = new System.Drawing.Point(746, 16);
      this.panel14.Name = "panel14";
      this.panel14.Size = new System.Drawing.Size(25, 145);
      this.panel14.TabIndex = 2;
      // 
      // tabPageStartingHands
      // 
      this.tabPageStartingHands.Controls.Add(this.groupBox3);
      this.tabPageStartingHands.Controls.Add(this.splitter1);
      this.tabPageStartingHands.Controls.Add(this.groupBox2);
      this.tabPageStartingHands.Location = new System.Drawing.Point(4, 22);
      this.tabPageStartingHands.Name = "tabPageStartingHands";
      this.tabPageStartingHands.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageStartingHands.Size = new System.Drawing.Size(780, 462);
      this.tabPageStartingHands.TabIndex = 2;
      this.tabPageStartingHands.Text = "Starting Hands";
      this.tabPageStartingHands.UseVisualStyleBackColor = true;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.panel4);
      this.groupBox3.Controls.Add(this.panel3);
      this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox3.Location = new System.Drawing.Point(3, 315);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(774, 144);
      this.groupBox3.TabIndex = 2;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Hands details";
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.dgvCashGamesStartingHandsHands);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel4.Location = new System.Drawing.Point(3, 16);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(743, 125);
      this.panel4.TabIndex = 3;
      // 
      // dgvCashGamesStartingHandsHands
      // 
      this.dgvCashGamesStartingHandsHands.AllowUserToAddRows = false;
      this.dgvCashGamesStartingHandsHands.AllowUserToDeleteRows = false;
      this.dgvCashGamesStartingHandsHands.AllowUserToOrderColumns = true;
      this.dgvCashGamesStartingHandsHands.AllowUserToResizeRows = false;
      this.dgvCashGamesStartingHandsHands.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvCashGamesStartingHandsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvCashGamesStartingHandsHands.ColumnHeadersHeight = 18;
      this.dgvCashGamesStartingHandsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvCashGamesStartingHandsHands.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgvCashGamesStartingHandsHands.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvCashGamesStartingHandsHands.Location = new System.Drawing.Point(0, 0);
      this.dgvCashGamesStartingHandsHands.MultiSelect = false;
      this.dgvCashGamesStartingHandsHands.Name = "dgvCashGamesStartingHandsHands";
      this.dgvCashGamesStartingHandsHands.ReadOnly = true;
      this.dgvCashGamesStartingHandsHands.RowHeadersVisible = false;
      this.dgvCashGamesStartingHandsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvCashGamesStartingHandsHands.Size = new System.Drawing.Size(743, 125);
      this.dgvCashGamesStartingHandsHands.TabIndex = 1;
      this.dgvCashGamesStartingHandsHands.Tag = -1;
      this.dgvCashGamesStartingHandsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHand_DoubleClick);
      this.dgvCashGamesStartingHandsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.btnCashGamesStartingHandsHandsColumns);
      this.panel3.Controls.Add(this.btnCashGamesStartingHandsHandsExportData);
      this.panel3.Controls.Add(this.btnCashGameHandsHandFilter);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel3.Location = new System.Drawing.Point(746, 16);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(25, 125);
      this.panel3.TabIndex = 2;
      // 
      // splitter1
      // 
      this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitter1.Location = new System.Drawing.Point(3, 310);
      this.splitter1.Margin = new System.Windows.Forms.Padding(1);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(774, 5);
      this.splitter1.TabIndex = 7;
      this.splitter1.TabStop = false;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.dgvCashGamesStartingHands);
      this.groupBox2.Controls.Add(this.panel16);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox2.Location = new System.Drawing.Point(3, 3);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(774, 307);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Starting Hands statistics";
      // 
      // dgvCashGamesStartingHands
      // 
      this.dgvCashGamesStartingHands.AllowUserToAddRows = false;
      this.dgvCashGamesStartingHands.AllowUserToDeleteRows = false;
      this.dgvCashGamesStartingHands.AllowUserToOrderColumns = true;
      this.dgvCashGamesStartingHands.AllowUserToResizeRows = false;
      this.dgvCashGamesStartingHands.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgvCashGamesStartingHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvCashGamesStartingHands.ColumnHeadersHeight = 18;
      this.dgvCashGamesStartingHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvCashGamesStartingHands.DefaultCellStyle = dataGridViewCellStyle6;
      this.dgvCashGamesStartingHands.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvCashGamesStartingHands.Location = new System.Drawing.Point(3, 16);
      this.dgvCashGamesStartingHands.MultiSelect = false;
      this.dgvCashGamesStartingHands.Name = "dgvCashGamesStartingHands";
      this.dgvCashGamesStartingHands.ReadOnly = true;
      this.dgvCashGamesStartingHands.RowHeadersVisible = false;
      this.dgvCashGamesStartingHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvCashGamesStartingHands.Size = new System.Drawing.Size(743, 288);
      this.dgvCashGamesStartingHands.TabIndex = 7;
      this.dgvCashGamesStartingHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
      this.dgvCashGamesStartingHands.SelectionChanged += new System.EventHandler(this.dgvCashGamesStartingHands_CellClick);
      // 
      // panel16
      // 
      this.panel16.Controls.Add(this.btnCashGamesStartingHandsColumns);
      this.panel16.Controls.Add(this.btnCashGamesStartingHandsExportData);
      this.panel16.Controls.Add(this.button9);
      this.panel16.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel16.Location = new System.Drawing.Point(746, 16);
      this.panel16.Name = "panel16";
      this.panel16.Size = new System.Drawing.Size(25, 288);
      this.panel16.TabIndex = 8;
    }
  }
}
