namespace PokerHands
{
    partial class frmMain
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

            this.btnFCDSummary.Size = new System.Drawing.Size(23, 22);
            this.btnFCDSummary.Text = "Five Card Draw";
            this.btnFCDSummary.Click += new System.EventHandler(this.btnFCDSummary_Click);

            this.btnBadugiSummary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBadugiSummary.Image = global::PokerHands.Properties.Resources.badugi;
            this.btnBadugiSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBadugiSummary.Name = "btnBadugiSummary";
            this.btnBadugiSummary.Size = new System.Drawing.Size(23, 22);
            this.btnBadugiSummary.Text = "Badugi";
            this.btnBadugiSummary.Click += new System.EventHandler(this.btnBadugiSummary_Click);
            
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = global::PokerHands.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Refresh (F5)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);

            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);

            this.toolStripBtnPlayers.Checked = true;
            this.toolStripBtnPlayers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripBtnPlayers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnPlayers.Image = global::PokerHands.Properties.Resources.players;
            this.toolStripBtnPlayers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnPlayers.Name = "toolStripBtnPlayers";
            this.toolStripBtnPlayers.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnPlayers.Text = "toolStripButton1";
            this.toolStripBtnPlayers.ToolTipText = "Browse players";
            this.toolStripBtnPlayers.Click += new System.EventHandler(this.toolStripBtnPlayers_Click);
            
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.lblStatus,
            this.statusStripLblGraph});
            this.statusStrip.Location = new System.Drawing.Point(0, 601);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";

            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.Visible = false;
            
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 17);
            this.lblStatus.Text = "Ready";
            
            this.statusStripLblGraph.Name = "statusStripLblGraph";
            this.statusStripLblGraph.Size = new System.Drawing.Size(82, 17);
            this.statusStripLblGraph.Text = "                         ";

            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(25, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 25);
            this.label5.TabIndex = 0;
            this.label5.Text = "ROI";
            this.toolTip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));

            this.lblTROI.AutoSize = true;
            this.lblTROI.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTROI.Location = new System.Drawing.Point(79, 24);
            this.lblTROI.Name = "lblTROI";
            this.lblTROI.Size = new System.Drawing.Size(63, 37);
            this.lblTROI.TabIndex = 1;
            this.lblTROI.Text = "0%";
            this.toolTip.SetToolTip(this.lblTROI, resources.GetString("lblTROI.ToolTip"));
           
            this.btnLiveImport.Location = new System.Drawing.Point(245, 94);
            this.btnLiveImport.Name = "btnLiveImport";
            this.btnLiveImport.Size = new System.Drawing.Size(118, 30);
            this.btnLiveImport.TabIndex = 3;
            this.btnLiveImport.Text = "Live Import";
            this.toolTip.SetToolTip(this.btnLiveImport, "Live Import allows you to automatically import hands when you are playing");
            this.btnLiveImport.UseVisualStyleBackColor = true;
            this.btnLiveImport.Click += new System.EventHandler(this.btnLiveImport_Click);
            
            this.btnCashGamesSummaryColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesSummaryColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesSummaryColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesSummaryColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesSummaryColumns.Name = "btnCashGamesSummaryColumns";
            this.btnCashGamesSummaryColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesSummaryColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnCashGamesSummaryColumns, "Filter hands");
            this.btnCashGamesSummaryColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesSummaryColumns.Click += new System.EventHandler(this.btnCashGamesSummaryColumns_Click);

            this.btnCashGamesSummaryExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesSummaryExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesSummaryExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesSummaryExportData.Location = new System.Drawing.Point(3, 29);
            this.btnCashGamesSummaryExportData.Name = "btnCashGamesSummaryExportData";
            this.btnCashGamesSummaryExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesSummaryExportData.TabIndex = 2;
            this.btnCashGamesSummaryExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesSummaryExportData, "Export data to CSV");
            this.btnCashGamesSummaryExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesSummaryExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button12.BackColor = System.Drawing.SystemColors.Control;
            this.button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button12.Image = global::PokerHands.Properties.Resources.filter1;
            this.button12.Location = new System.Drawing.Point(3, 81);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(20, 20);
            this.button12.TabIndex = 1;
            this.toolTip.SetToolTip(this.button12, "Filter hands");
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Visible = false;

            this.btnCashGamesSummaryNotesExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesSummaryNotesExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesSummaryNotesExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesSummaryNotesExportData.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesSummaryNotesExportData.Name = "btnCashGamesSummaryNotesExportData";
            this.btnCashGamesSummaryNotesExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesSummaryNotesExportData.TabIndex = 2;
            this.btnCashGamesSummaryNotesExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesSummaryNotesExportData, "Export data to CSV");
            this.btnCashGamesSummaryNotesExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesSummaryNotesExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.btnCashGamesSessionsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesSessionsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesSessionsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesSessionsHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesSessionsHandsColumns.Name = "btnCashGamesSessionsHandsColumns";
            this.btnCashGamesSessionsHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesSessionsHandsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnCashGamesSessionsHandsColumns, "Filter hands");
            this.btnCashGamesSessionsHandsColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesSessionsHandsColumns.Click += new System.EventHandler(this.btnCashGamesSessionsHandsColumns_Click);

            this.btnCashGamesSessionsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesSessionsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesSessionsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesSessionsHandsExportData.Location = new System.Drawing.Point(2, 29);
            this.btnCashGamesSessionsHandsExportData.Name = "btnCashGamesSessionsHandsExportData";
            this.btnCashGamesSessionsHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesSessionsHandsExportData.TabIndex = 2;
            this.btnCashGamesSessionsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesSessionsHandsExportData, "Export data to CSV");
            this.btnCashGamesSessionsHandsExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesSessionsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button7.BackColor = System.Drawing.SystemColors.Control;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button7.Image = global::PokerHands.Properties.Resources.filter1;
            this.button7.Location = new System.Drawing.Point(3, 55);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(20, 20);
            this.button7.TabIndex = 1;
            this.toolTip.SetToolTip(this.button7, "Filter hands");
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Visible = false;

            this.btnCashGamesSessionsTablesColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesSessionsTablesColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesSessionsTablesColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesSessionsTablesColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesSessionsTablesColumns.Name = "btnCashGamesSessionsTablesColumns";
            this.btnCashGamesSessionsTablesColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesSessionsTablesColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnCashGamesSessionsTablesColumns, "Filter hands");
            this.btnCashGamesSessionsTablesColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesSessionsTablesColumns.Click += new System.EventHandler(this.btnCashGamesColumns_Click);

            this.btnCashGamesSessionsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesSessionsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesSessionsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesSessionsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnCashGamesSessionsExportData.Name = "btnCashGamesSessionsExportData";
            this.btnCashGamesSessionsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesSessionsExportData.TabIndex = 2;
            this.btnCashGamesSessionsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesSessionsExportData, "Export data to CSV");
            this.btnCashGamesSessionsExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesSessionsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button3.BackColor = System.Drawing.SystemColors.Control;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button3.Image = global::PokerHands.Properties.Resources.filter1;
            this.button3.Location = new System.Drawing.Point(2, 81);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(20, 20);
            this.button3.TabIndex = 1;
            this.toolTip.SetToolTip(this.button3, "Filter hands");
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;

            this.btnCashGamesStartingHandsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesStartingHandsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesStartingHandsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesStartingHandsHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesStartingHandsHandsColumns.Name = "btnCashGamesStartingHandsHandsColumns";
            this.btnCashGamesStartingHandsHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesStartingHandsHandsColumns.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnCashGamesStartingHandsHandsColumns, "Filter hands");
            this.btnCashGamesStartingHandsHandsColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesStartingHandsHandsColumns.Click += new System.EventHandler(this.btnCashGamesStartingHandsHandsColumns_Click);

            this.btnCashGamesStartingHandsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesStartingHandsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesStartingHandsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesStartingHandsHandsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnCashGamesStartingHandsHandsExportData.Name = "btnCashGamesStartingHandsHandsExportData";
            this.btnCashGamesStartingHandsHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesStartingHandsHandsExportData.TabIndex = 3;
            this.btnCashGamesStartingHandsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesStartingHandsHandsExportData, "Export data to CSV");
            this.btnCashGamesStartingHandsHandsExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesStartingHandsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.btnCashGameHandsHandFilter.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGameHandsHandFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGameHandsHandFilter.Image = global::PokerHands.Properties.Resources.filter1;
            this.btnCashGameHandsHandFilter.Location = new System.Drawing.Point(3, 55);
            this.btnCashGameHandsHandFilter.Name = "btnCashGameHandsHandFilter";
            this.btnCashGameHandsHandFilter.Size = new System.Drawing.Size(20, 20);
            this.btnCashGameHandsHandFilter.TabIndex = 2;
            this.toolTip.SetToolTip(this.btnCashGameHandsHandFilter, "Filter hands");
            this.btnCashGameHandsHandFilter.UseVisualStyleBackColor = false;
            this.btnCashGameHandsHandFilter.Visible = false;

            this.btnCashGamesStartingHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesStartingHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesStartingHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesStartingHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesStartingHandsColumns.Name = "btnCashGamesStartingHandsColumns";
            this.btnCashGamesStartingHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesStartingHandsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnCashGamesStartingHandsColumns, "Filter hands");
            this.btnCashGamesStartingHandsColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesStartingHandsColumns.Click += new System.EventHandler(this.btnCashGamesStartingHandsColumns_Click);

            this.btnCashGamesStartingHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesStartingHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesStartingHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesStartingHandsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnCashGamesStartingHandsExportData.Name = "btnCashGamesStartingHandsExportData";
            this.btnCashGamesStartingHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesStartingHandsExportData.TabIndex = 2;
            this.btnCashGamesStartingHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesStartingHandsExportData, "Export data to CSV");
            this.btnCashGamesStartingHandsExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesStartingHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button9.BackColor = System.Drawing.SystemColors.Control;
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button9.Image = global::PokerHands.Properties.Resources.filter1;
            this.button9.Location = new System.Drawing.Point(3, 55);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(20, 20);
            this.button9.TabIndex = 1;
            this.toolTip.SetToolTip(this.button9, "Filter hands");
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Visible = false;

            this.btnCashGamesPositionsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesPositionsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesPositionsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesPositionsHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesPositionsHandsColumns.Name = "btnCashGamesPositionsHandsColumns";
            this.btnCashGamesPositionsHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesPositionsHandsColumns.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnCashGamesPositionsHandsColumns, "Filter hands");
            this.btnCashGamesPositionsHandsColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesPositionsHandsColumns.Click += new System.EventHandler(this.btnCashGamesPositionsHandsColumns_Click);

            this.btnCashGamesPositionsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesPositionsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesPositionsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesPositionsHandsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnCashGamesPositionsHandsExportData.Name = "btnCashGamesPositionsHandsExportData";
            this.btnCashGamesPositionsHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesPositionsHandsExportData.TabIndex = 3;
            this.btnCashGamesPositionsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesPositionsHandsExportData, "Export data to CSV");
            this.btnCashGamesPositionsHandsExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesPositionsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button28.BackColor = System.Drawing.SystemColors.Control;
            this.button28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button28.Image = global::PokerHands.Properties.Resources.filter1;
            this.button28.Location = new System.Drawing.Point(3, 55);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(20, 20);
            this.button28.TabIndex = 2;
            this.toolTip.SetToolTip(this.button28, "Filter hands");
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Visible = false;

            this.btnCashGamesPositionsStartingHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesPositionsStartingHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesPositionsStartingHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesPositionsStartingHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesPositionsStartingHandsColumns.Name = "btnCashGamesPositionsStartingHandsColumns";
            this.btnCashGamesPositionsStartingHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesPositionsStartingHandsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnCashGamesPositionsStartingHandsColumns, "Filter hands");
            this.btnCashGamesPositionsStartingHandsColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesPositionsStartingHandsColumns.Click += new System.EventHandler(this.btnCashGamesPositionsStartingHandsColumns_Click);

            this.btnCashGamesPositionsStartingHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesPositionsStartingHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesPositionsStartingHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesPositionsStartingHandsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnCashGamesPositionsStartingHandsExportData.Name = "btnCashGamesPositionsStartingHandsExportData";
            this.btnCashGamesPositionsStartingHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesPositionsStartingHandsExportData.TabIndex = 2;
            this.btnCashGamesPositionsStartingHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesPositionsStartingHandsExportData, "Export data to CSV");
            this.btnCashGamesPositionsStartingHandsExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesPositionsStartingHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button16.BackColor = System.Drawing.SystemColors.Control;
            this.button16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button16.Image = global::PokerHands.Properties.Resources.filter1;
            this.button16.Location = new System.Drawing.Point(3, 55);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(20, 20);
            this.button16.TabIndex = 1;
            this.toolTip.SetToolTip(this.button16, "Filter hands");
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Visible = false;

            this.btnCashGamesPositionsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesPositionsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesPositionsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesPositionsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesPositionsColumns.Name = "btnCashGamesPositionsColumns";
            this.btnCashGamesPositionsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesPositionsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnCashGamesPositionsColumns, "Filter hands");
            this.btnCashGamesPositionsColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesPositionsColumns.Click += new System.EventHandler(this.btnCashGamesPositionsColumns_Click);

            this.btnCashGamesPositionsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesPositionsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesPositionsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesPositionsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnCashGamesPositionsExportData.Name = "btnCashGamesPositionsExportData";
            this.btnCashGamesPositionsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesPositionsExportData.TabIndex = 2;
            this.btnCashGamesPositionsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesPositionsExportData, "Export data to CSV");
            this.btnCashGamesPositionsExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesPositionsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button24.BackColor = System.Drawing.SystemColors.Control;
            this.button24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button24.Image = global::PokerHands.Properties.Resources.filter1;
            this.button24.Location = new System.Drawing.Point(3, 55);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(20, 20);
            this.button24.TabIndex = 1;
            this.toolTip.SetToolTip(this.button24, "Filter hands");
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Visible = false;

            this.btnCashGamesHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnCashGamesHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnCashGamesHandsColumns.Name = "btnCashGamesHandsColumns";
            this.btnCashGamesHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesHandsColumns.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnCashGamesHandsColumns, "Filter hands");
            this.btnCashGamesHandsColumns.UseVisualStyleBackColor = false;
            this.btnCashGamesHandsColumns.Click += new System.EventHandler(this.btnCashGamesHandsColumns_Click);

            this.btnCashGamesHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnCashGamesHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCashGamesHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnCashGamesHandsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnCashGamesHandsExportData.Name = "btnCashGamesHandsExportData";
            this.btnCashGamesHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnCashGamesHandsExportData.TabIndex = 3;
            this.btnCashGamesHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnCashGamesHandsExportData, "Export data to CSV");
            this.btnCashGamesHandsExportData.UseVisualStyleBackColor = false;
            this.btnCashGamesHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button31.BackColor = System.Drawing.SystemColors.Control;
            this.button31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button31.Image = global::PokerHands.Properties.Resources.filter1;
            this.button31.Location = new System.Drawing.Point(3, 55);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(20, 20);
            this.button31.TabIndex = 2;
            this.toolTip.SetToolTip(this.button31, "Filter hands");
            this.button31.UseVisualStyleBackColor = false;
            this.button31.Visible = false;

            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button1.Image = global::PokerHands.Properties.Resources.filter1;
            this.button1.Location = new System.Drawing.Point(8, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 20);
            this.button1.TabIndex = 8;
            this.toolTip.SetToolTip(this.button1, "Filter hands");
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;

            this.btnTSummaryColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnTSummaryColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTSummaryColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnTSummaryColumns.Location = new System.Drawing.Point(3, 3);
            this.btnTSummaryColumns.Name = "btnTSummaryColumns";
            this.btnTSummaryColumns.Size = new System.Drawing.Size(20, 20);
            this.btnTSummaryColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnTSummaryColumns, "Filter hands");
            this.btnTSummaryColumns.UseVisualStyleBackColor = false;
            this.btnTSummaryColumns.Click += new System.EventHandler(this.btnTSummaryColumns_Click);

            this.btnTSummaryExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnTSummaryExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTSummaryExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnTSummaryExportData.Location = new System.Drawing.Point(2, 55);
            this.btnTSummaryExportData.Name = "btnTSummaryExportData";
            this.btnTSummaryExportData.Size = new System.Drawing.Size(20, 20);
            this.btnTSummaryExportData.TabIndex = 2;
            this.btnTSummaryExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnTSummaryExportData, "Export data to CSV");
            this.btnTSummaryExportData.UseVisualStyleBackColor = false;
            this.btnTSummaryExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button22.BackColor = System.Drawing.SystemColors.Control;
            this.button22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button22.Image = global::PokerHands.Properties.Resources.filter1;
            this.button22.Location = new System.Drawing.Point(3, 29);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(20, 20);
            this.button22.TabIndex = 1;
            this.toolTip.SetToolTip(this.button22, "Filter hands");
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Visible = false;

            this.btnTSummaryNotesExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnTSummaryNotesExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTSummaryNotesExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnTSummaryNotesExportData.Location = new System.Drawing.Point(3, 3);
            this.btnTSummaryNotesExportData.Name = "btnTSummaryNotesExportData";
            this.btnTSummaryNotesExportData.Size = new System.Drawing.Size(20, 20);
            this.btnTSummaryNotesExportData.TabIndex = 2;
            this.btnTSummaryNotesExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnTSummaryNotesExportData, "Export data to CSV");
            this.btnTSummaryNotesExportData.UseVisualStyleBackColor = false;
            this.btnTSummaryNotesExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.btnTTournamentsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnTTournamentsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTTournamentsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnTTournamentsHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnTTournamentsHandsColumns.Name = "btnTTournamentsHandsColumns";
            this.btnTTournamentsHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnTTournamentsHandsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnTTournamentsHandsColumns, "Filter hands");
            this.btnTTournamentsHandsColumns.UseVisualStyleBackColor = false;
            this.btnTTournamentsHandsColumns.Click += new System.EventHandler(this.btnTTournamentsHandsColumns_Click);

            this.btnTTournamentsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnTTournamentsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTTournamentsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnTTournamentsHandsExportData.Location = new System.Drawing.Point(2, 55);
            this.btnTTournamentsHandsExportData.Name = "btnTTournamentsHandsExportData";
            this.btnTTournamentsHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnTTournamentsHandsExportData.TabIndex = 2;
            this.btnTTournamentsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnTTournamentsHandsExportData, "Export data to CSV");
            this.btnTTournamentsHandsExportData.UseVisualStyleBackColor = false;
            this.btnTTournamentsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button11.BackColor = System.Drawing.SystemColors.Control;
            this.button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button11.Image = global::PokerHands.Properties.Resources.filter1;
            this.button11.Location = new System.Drawing.Point(3, 29);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(20, 20);
            this.button11.TabIndex = 1;
            this.toolTip.SetToolTip(this.button11, "Filter hands");
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Visible = false;

            this.btnTTournamentsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnTTournamentsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTTournamentsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnTTournamentsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnTTournamentsColumns.Name = "btnTTournamentsColumns";
            this.btnTTournamentsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnTTournamentsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnTTournamentsColumns, "Filter hands");
            this.btnTTournamentsColumns.UseVisualStyleBackColor = false;
            this.btnTTournamentsColumns.Click += new System.EventHandler(this.btnTTournamentsColumns_Click);

            this.btnTTournamentsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnTTournamentsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTTournamentsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnTTournamentsExportData.Location = new System.Drawing.Point(2, 55);
            this.btnTTournamentsExportData.Name = "btnTTournamentsExportData";
            this.btnTTournamentsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnTTournamentsExportData.TabIndex = 2;
            this.btnTTournamentsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnTTournamentsExportData, "Export data to CSV");
            this.btnTTournamentsExportData.UseVisualStyleBackColor = false;
            this.btnTTournamentsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button5.BackColor = System.Drawing.SystemColors.Control;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button5.Image = global::PokerHands.Properties.Resources.filter1;
            this.button5.Location = new System.Drawing.Point(3, 29);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(20, 20);
            this.button5.TabIndex = 1;
            this.toolTip.SetToolTip(this.button5, "Filter hands");
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Visible = false;

            this.btnTStartingHandsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnTStartingHandsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTStartingHandsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnTStartingHandsHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnTStartingHandsHandsColumns.Name = "btnTStartingHandsHandsColumns";
            this.btnTStartingHandsHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnTStartingHandsHandsColumns.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnTStartingHandsHandsColumns, "Filter hands");
            this.btnTStartingHandsHandsColumns.UseVisualStyleBackColor = false;
            this.btnTStartingHandsHandsColumns.Click += new System.EventHandler(this.btnTStartingHandsHandsColumns_Click);

            this.btnTStartingHandsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnTStartingHandsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTStartingHandsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnTStartingHandsHandsExportData.Location = new System.Drawing.Point(3, 55);
            this.btnTStartingHandsHandsExportData.Name = "btnTStartingHandsHandsExportData";
            this.btnTStartingHandsHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnTStartingHandsHandsExportData.TabIndex = 3;
            this.btnTStartingHandsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnTStartingHandsHandsExportData, "Export data to CSV");
            this.btnTStartingHandsHandsExportData.UseVisualStyleBackColor = false;
            this.btnTStartingHandsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button15.BackColor = System.Drawing.SystemColors.Control;
            this.button15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button15.Image = global::PokerHands.Properties.Resources.filter1;
            this.button15.Location = new System.Drawing.Point(3, 29);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(20, 20);
            this.button15.TabIndex = 2;
            this.toolTip.SetToolTip(this.button15, "Filter hands");
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Visible = false;

            this.btnTStartingHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnTStartingHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTStartingHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnTStartingHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnTStartingHandsColumns.Name = "btnTStartingHandsColumns";
            this.btnTStartingHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnTStartingHandsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnTStartingHandsColumns, "Filter hands");
            this.btnTStartingHandsColumns.UseVisualStyleBackColor = false;
            this.btnTStartingHandsColumns.Click += new System.EventHandler(this.btnTStartingHandsColumns_Click);

            this.btnTStartingHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnTStartingHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTStartingHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnTStartingHandsExportData.Location = new System.Drawing.Point(2, 55);
            this.btnTStartingHandsExportData.Name = "btnTStartingHandsExportData";
            this.btnTStartingHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnTStartingHandsExportData.TabIndex = 2;
            this.btnTStartingHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnTStartingHandsExportData, "Export data to CSV");
            this.btnTStartingHandsExportData.UseVisualStyleBackColor = false;
            this.btnTStartingHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button18.BackColor = System.Drawing.SystemColors.Control;
            this.button18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button18.Image = global::PokerHands.Properties.Resources.filter1;
            this.button18.Location = new System.Drawing.Point(3, 29);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(20, 20);
            this.button18.TabIndex = 1;
            this.toolTip.SetToolTip(this.button18, "Filter hands");
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Visible = false;

            this.btnFCDSummaryColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDSummaryColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDSummaryColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnFCDSummaryColumns.Location = new System.Drawing.Point(3, 3);
            this.btnFCDSummaryColumns.Name = "btnFCDSummaryColumns";
            this.btnFCDSummaryColumns.Size = new System.Drawing.Size(20, 20);
            this.btnFCDSummaryColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnFCDSummaryColumns, "Filter hands");
            this.btnFCDSummaryColumns.UseVisualStyleBackColor = false;
            this.btnFCDSummaryColumns.Click += new System.EventHandler(this.btnFCDSummaryColumns_Click);

            this.btnFCDSummaryExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDSummaryExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDSummaryExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnFCDSummaryExportData.Location = new System.Drawing.Point(3, 29);
            this.btnFCDSummaryExportData.Name = "btnFCDSummaryExportData";
            this.btnFCDSummaryExportData.Size = new System.Drawing.Size(20, 20);
            this.btnFCDSummaryExportData.TabIndex = 2;
            this.btnFCDSummaryExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnFCDSummaryExportData, "Export data to CSV");
            this.btnFCDSummaryExportData.UseVisualStyleBackColor = false;
            this.btnFCDSummaryExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button6.BackColor = System.Drawing.SystemColors.Control;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button6.Image = global::PokerHands.Properties.Resources.filter1;
            this.button6.Location = new System.Drawing.Point(3, 55);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(20, 20);
            this.button6.TabIndex = 1;
            this.toolTip.SetToolTip(this.button6, "Filter hands");
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Visible = false;

            this.btnFCDSummaryPlayerNotesExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDSummaryPlayerNotesExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDSummaryPlayerNotesExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnFCDSummaryPlayerNotesExportData.Location = new System.Drawing.Point(3, 3);
            this.btnFCDSummaryPlayerNotesExportData.Name = "btnFCDSummaryPlayerNotesExportData";
            this.btnFCDSummaryPlayerNotesExportData.Size = new System.Drawing.Size(20, 20);
            this.btnFCDSummaryPlayerNotesExportData.TabIndex = 2;
            this.btnFCDSummaryPlayerNotesExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnFCDSummaryPlayerNotesExportData, "Export data to CSV");
            this.btnFCDSummaryPlayerNotesExportData.UseVisualStyleBackColor = false;
            this.btnFCDSummaryPlayerNotesExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.btnFCDSessionsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDSessionsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDSessionsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnFCDSessionsHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnFCDSessionsHandsColumns.Name = "btnFCDSessionsHandsColumns";
            this.btnFCDSessionsHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnFCDSessionsHandsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnFCDSessionsHandsColumns, "Filter hands");
            this.btnFCDSessionsHandsColumns.UseVisualStyleBackColor = false;
            this.btnFCDSessionsHandsColumns.Click += new System.EventHandler(this.btnFCDSessionsHandsColumns_Click);

            this.btnFCDSessionsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDSessionsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDSessionsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnFCDSessionsHandsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnFCDSessionsHandsExportData.Name = "btnFCDSessionsHandsExportData";
            this.btnFCDSessionsHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnFCDSessionsHandsExportData.TabIndex = 2;
            this.btnFCDSessionsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnFCDSessionsHandsExportData, "Export data to CSV");
            this.btnFCDSessionsHandsExportData.UseVisualStyleBackColor = false;
            this.btnFCDSessionsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button14.BackColor = System.Drawing.SystemColors.Control;
            this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button14.Image = global::PokerHands.Properties.Resources.filter1;
            this.button14.Location = new System.Drawing.Point(3, 55);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(20, 20);
            this.button14.TabIndex = 1;
            this.toolTip.SetToolTip(this.button14, "Filter hands");
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Visible = false;

            this.btnFCDSessionsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDSessionsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDSessionsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnFCDSessionsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnFCDSessionsColumns.Name = "btnFCDSessionsColumns";
            this.btnFCDSessionsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnFCDSessionsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnFCDSessionsColumns, "Filter hands");
            this.btnFCDSessionsColumns.UseVisualStyleBackColor = false;
            this.btnFCDSessionsColumns.Click += new System.EventHandler(this.btnFCDSessionsColumns_Click);

            this.btnFCDSessionsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDSessionsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDSessionsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnFCDSessionsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnFCDSessionsExportData.Name = "btnFCDSessionsExportData";
            this.btnFCDSessionsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnFCDSessionsExportData.TabIndex = 2;
            this.btnFCDSessionsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnFCDSessionsExportData, "Export data to CSV");
            this.btnFCDSessionsExportData.UseVisualStyleBackColor = false;
            this.btnFCDSessionsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button19.BackColor = System.Drawing.SystemColors.Control;
            this.button19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button19.Image = global::PokerHands.Properties.Resources.filter1;
            this.button19.Location = new System.Drawing.Point(3, 55);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(20, 20);
            this.button19.TabIndex = 1;
            this.toolTip.SetToolTip(this.button19, "Filter hands");
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Visible = false;

            this.btnFCDHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnFCDHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnFCDHandsColumns.Name = "btnFCDHandsColumns";
            this.btnFCDHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnFCDHandsColumns.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnFCDHandsColumns, "Filter hands");
            this.btnFCDHandsColumns.UseVisualStyleBackColor = false;
            this.btnFCDHandsColumns.Click += new System.EventHandler(this.btnFCDHandsColumns_Click);

            this.btnFCDHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnFCDHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFCDHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnFCDHandsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnFCDHandsExportData.Name = "btnFCDHandsExportData";
            this.btnFCDHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnFCDHandsExportData.TabIndex = 3;
            this.btnFCDHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnFCDHandsExportData, "Export data to CSV");
            this.btnFCDHandsExportData.UseVisualStyleBackColor = false;
            this.btnFCDHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button21.BackColor = System.Drawing.SystemColors.Control;
            this.button21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button21.Image = global::PokerHands.Properties.Resources.filter1;
            this.button21.Location = new System.Drawing.Point(3, 55);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(20, 20);
            this.button21.TabIndex = 2;
            this.toolTip.SetToolTip(this.button21, "Filter hands");
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Visible = false;

            this.button27.BackColor = System.Drawing.SystemColors.Control;
            this.button27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button27.Image = global::PokerHands.Properties.Resources.filter1;
            this.button27.Location = new System.Drawing.Point(8, 4);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(20, 20);
            this.button27.TabIndex = 8;
            this.toolTip.SetToolTip(this.button27, "Filter hands");
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Visible = false;

            this.btnBadugiSummaryColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnBadugiSummaryColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBadugiSummaryColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnBadugiSummaryColumns.Location = new System.Drawing.Point(3, 3);
            this.btnBadugiSummaryColumns.Name = "btnBadugiSummaryColumns";
            this.btnBadugiSummaryColumns.Size = new System.Drawing.Size(20, 20);
            this.btnBadugiSummaryColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnBadugiSummaryColumns, "Filter hands");
            this.btnBadugiSummaryColumns.UseVisualStyleBackColor = false;
            this.btnBadugiSummaryColumns.Click += new System.EventHandler(this.btnBadugiSummaryColumns_Click);

            this.btnBadugiSummaryExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnBadugiSummaryExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBadugiSummaryExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnBadugiSummaryExportData.Location = new System.Drawing.Point(3, 29);
            this.btnBadugiSummaryExportData.Name = "btnBadugiSummaryExportData";
            this.btnBadugiSummaryExportData.Size = new System.Drawing.Size(20, 20);
            this.btnBadugiSummaryExportData.TabIndex = 2;
            this.btnBadugiSummaryExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnBadugiSummaryExportData, "Export data to CSV");
            this.btnBadugiSummaryExportData.UseVisualStyleBackColor = false;
            this.btnBadugiSummaryExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button10.BackColor = System.Drawing.SystemColors.Control;
            this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button10.Image = global::PokerHands.Properties.Resources.filter1;
            this.button10.Location = new System.Drawing.Point(3, 55);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(20, 20);
            this.button10.TabIndex = 1;
            this.toolTip.SetToolTip(this.button10, "Filter hands");
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Visible = false;

            this.btnBadugiSummaryPlayerNotesExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnBadugiSummaryPlayerNotesExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBadugiSummaryPlayerNotesExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnBadugiSummaryPlayerNotesExportData.Location = new System.Drawing.Point(3, 3);
            this.btnBadugiSummaryPlayerNotesExportData.Name = "btnBadugiSummaryPlayerNotesExportData";
            this.btnBadugiSummaryPlayerNotesExportData.Size = new System.Drawing.Size(20, 20);
            this.btnBadugiSummaryPlayerNotesExportData.TabIndex = 2;
            this.btnBadugiSummaryPlayerNotesExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnBadugiSummaryPlayerNotesExportData, "Export data to CSV");
            this.btnBadugiSummaryPlayerNotesExportData.UseVisualStyleBackColor = false;
            this.btnBadugiSummaryPlayerNotesExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.btnBadugiSessionsHandsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnBadugiSessionsHandsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBadugiSessionsHandsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnBadugiSessionsHandsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnBadugiSessionsHandsColumns.Name = "btnBadugiSessionsHandsColumns";
            this.btnBadugiSessionsHandsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnBadugiSessionsHandsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnBadugiSessionsHandsColumns, "Filter hands");
            this.btnBadugiSessionsHandsColumns.UseVisualStyleBackColor = false;
            this.btnBadugiSessionsHandsColumns.Click += new System.EventHandler(this.btnBadugiSessionsHandsColumns_Click);

            this.btnBadugiSessionsHandsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnBadugiSessionsHandsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBadugiSessionsHandsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnBadugiSessionsHandsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnBadugiSessionsHandsExportData.Name = "btnBadugiSessionsHandsExportData";
            this.btnBadugiSessionsHandsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnBadugiSessionsHandsExportData.TabIndex = 2;
            this.btnBadugiSessionsHandsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnBadugiSessionsHandsExportData, "Export data to CSV");
            this.btnBadugiSessionsHandsExportData.UseVisualStyleBackColor = false;
            this.btnBadugiSessionsHandsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button20.BackColor = System.Drawing.SystemColors.Control;
            this.button20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button20.Image = global::PokerHands.Properties.Resources.filter1;
            this.button20.Location = new System.Drawing.Point(3, 55);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(20, 20);
            this.button20.TabIndex = 1;
            this.toolTip.SetToolTip(this.button20, "Filter hands");
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Visible = false;

            this.btnBadugiSessionsColumns.BackColor = System.Drawing.SystemColors.Control;
            this.btnBadugiSessionsColumns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBadugiSessionsColumns.Image = global::PokerHands.Properties.Resources.columns1;
            this.btnBadugiSessionsColumns.Location = new System.Drawing.Point(3, 3);
            this.btnBadugiSessionsColumns.Name = "btnBadugiSessionsColumns";
            this.btnBadugiSessionsColumns.Size = new System.Drawing.Size(20, 20);
            this.btnBadugiSessionsColumns.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnBadugiSessionsColumns, "Filter hands");
            this.btnBadugiSessionsColumns.UseVisualStyleBackColor = false;
            this.btnBadugiSessionsColumns.Click += new System.EventHandler(this.btnBadugiSessionsColumns_Click);

            this.btnBadugiSessionsExportData.BackColor = System.Drawing.SystemColors.Control;
            this.btnBadugiSessionsExportData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBadugiSessionsExportData.Image = global::PokerHands.Properties.Resources.save1;
            this.btnBadugiSessionsExportData.Location = new System.Drawing.Point(3, 29);
            this.btnBadugiSessionsExportData.Name = "btnBadugiSessionsExportData";
            this.btnBadugiSessionsExportData.Size = new System.Drawing.Size(20, 20);
            this.btnBadugiSessionsExportData.TabIndex = 2;
            this.btnBadugiSessionsExportData.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolTip.SetToolTip(this.btnBadugiSessionsExportData, "Export data to CSV");
            this.btnBadugiSessionsExportData.UseVisualStyleBackColor = false;
            this.btnBadugiSessionsExportData.Click += new System.EventHandler(this.btnExportData_Click);

            this.button13.BackColor = System.Drawing.SystemColors.Control;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button13.Image = global::PokerHands.Properties.Resources.filter1;
            this.button13.Location = new System.Drawing.Point(3, 55);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(20, 20);
            this.button13.TabIndex = 1;
            this.toolTip.SetToolTip(this.button13, "Filter hands");
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Visible = false;
        }
    }
}
