using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Net.Sockets;
using System.Data.SQLite;


namespace PokerHands
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer layout; Controls.Add order drives docking, so Fill-docked controls are added
		/// first.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();

			this.tabPagePositions.Controls.Add(this.groupBox37);
			this.tabPagePositions.Controls.Add(this.splitter18);
			this.tabPagePositions.Controls.Add(this.grpCashGamesPositionsStartingHands);
			this.tabPagePositions.Controls.Add(this.splitter17);
			this.tabPagePositions.Controls.Add(this.groupBoxPositions);
			this.tabPagePositions.Location = new System.Drawing.Point(4, 22);
			this.tabPagePositions.Name = "tabPagePositions";
			this.tabPagePositions.Size = new System.Drawing.Size(780, 462);
			this.tabPagePositions.TabIndex = 5;
			this.tabPagePositions.Text = "Positions";
			this.tabPagePositions.UseVisualStyleBackColor = true;
			// 
			// groupBox37
			// 
			this.groupBox37.Controls.Add(this.panel46);
			this.groupBox37.Controls.Add(this.panel47);
			this.groupBox37.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox37.Location = new System.Drawing.Point(0, 350);
			this.groupBox37.Name = "groupBox37";
			this.groupBox37.Size = new System.Drawing.Size(780, 112);
			this.groupBox37.TabIndex = 8;
			this.groupBox37.TabStop = false;
			this.groupBox37.Text = "Hands details";
			// 
			// panel46
			// 
			this.panel46.Controls.Add(this.dgvCashGamesPositionsHands);
			this.panel46.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel46.Location = new System.Drawing.Point(3, 16);
			this.panel46.Name = "panel46";
			this.panel46.Size = new System.Drawing.Size(749, 93);
			this.panel46.TabIndex = 3;
			// 
			// dgvCashGamesPositionsHands
			// 
			this.dgvCashGamesPositionsHands.AllowUserToAddRows = false;
			this.dgvCashGamesPositionsHands.AllowUserToDeleteRows = false;
			this.dgvCashGamesPositionsHands.AllowUserToOrderColumns = true;
			this.dgvCashGamesPositionsHands.AllowUserToResizeRows = false;
			this.dgvCashGamesPositionsHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvCashGamesPositionsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvCashGamesPositionsHands.ColumnHeadersHeight = 18;
			this.dgvCashGamesPositionsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCashGamesPositionsHands.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvCashGamesPositionsHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCashGamesPositionsHands.Location = new System.Drawing.Point(0, 0);
			this.dgvCashGamesPositionsHands.MultiSelect = false;
			this.dgvCashGamesPositionsHands.Name = "dgvCashGamesPositionsHands";
			this.dgvCashGamesPositionsHands.ReadOnly = true;
			this.dgvCashGamesPositionsHands.RowHeadersVisible = false;
			this.dgvCashGamesPositionsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCashGamesPositionsHands.Size = new System.Drawing.Size(749, 93);
			this.dgvCashGamesPositionsHands.TabIndex = 1;
			this.dgvCashGamesPositionsHands.Tag = -1;
			this.dgvCashGamesPositionsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHand_DoubleClick);
			this.dgvCashGamesPositionsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			// 
			// panel47
			// 
			this.panel47.Controls.Add(this.btnCashGamesPositionsHandsColumns);
			this.panel47.Controls.Add(this.btnCashGamesPositionsHandsExportData);
			this.panel47.Controls.Add(this.button28);
			this.panel47.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel47.Location = new System.Drawing.Point(752, 16);
			this.panel47.Name = "panel47";
			this.panel47.Size = new System.Drawing.Size(25, 93);
			this.panel47.TabIndex = 2;
			// 
			// splitter18
			// 
			this.splitter18.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter18.Location = new System.Drawing.Point(0, 345);
			this.splitter18.Margin = new System.Windows.Forms.Padding(1);
			this.splitter18.Name = "splitter18";
			this.splitter18.Size = new System.Drawing.Size(780, 5);
			this.splitter18.TabIndex = 9;
			this.splitter18.TabStop = false;
			// 
			// grpCashGamesPositionsStartingHands
			// 
			this.grpCashGamesPositionsStartingHands.Controls.Add(this.dgvCashGamesPositionsStartingHands);
			this.grpCashGamesPositionsStartingHands.Controls.Add(this.panel44);
			this.grpCashGamesPositionsStartingHands.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpCashGamesPositionsStartingHands.Location = new System.Drawing.Point(0, 145);
			this.grpCashGamesPositionsStartingHands.Name = "grpCashGamesPositionsStartingHands";
			this.grpCashGamesPositionsStartingHands.Size = new System.Drawing.Size(780, 200);
			this.grpCashGamesPositionsStartingHands.TabIndex = 2;
			this.grpCashGamesPositionsStartingHands.TabStop = false;
			this.grpCashGamesPositionsStartingHands.Text = "Starting Hands";
			// 
			// dgvCashGamesPositionsStartingHands
			// 
			this.dgvCashGamesPositionsStartingHands.AllowUserToAddRows = false;
			this.dgvCashGamesPositionsStartingHands.AllowUserToDeleteRows = false;
			this.dgvCashGamesPositionsStartingHands.AllowUserToOrderColumns = true;
			this.dgvCashGamesPositionsStartingHands.AllowUserToResizeRows = false;
			this.dgvCashGamesPositionsStartingHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvCashGamesPositionsStartingHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvCashGamesPositionsStartingHands.ColumnHeadersHeight = 18;
			this.dgvCashGamesPositionsStartingHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCashGamesPositionsStartingHands.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvCashGamesPositionsStartingHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCashGamesPositionsStartingHands.Location = new System.Drawing.Point(3, 16);
			this.dgvCashGamesPositionsStartingHands.MultiSelect = false;
			this.dgvCashGamesPositionsStartingHands.Name = "dgvCashGamesPositionsStartingHands";
			this.dgvCashGamesPositionsStartingHands.ReadOnly = true;
			this.dgvCashGamesPositionsStartingHands.RowHeadersVisible = false;
			this.dgvCashGamesPositionsStartingHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCashGamesPositionsStartingHands.Size = new System.Drawing.Size(749, 181);
			this.dgvCashGamesPositionsStartingHands.TabIndex = 7;
			this.dgvCashGamesPositionsStartingHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			this.dgvCashGamesPositionsStartingHands.SelectionChanged += new System.EventHandler(this.dgvCashGamesPositionsStartingHands_SelectionChanged);
			// 
			// panel44
			// 
			this.panel44.Controls.Add(this.btnCashGamesPositionsStartingHandsColumns);
			this.panel44.Controls.Add(this.btnCashGamesPositionsStartingHandsExportData);
			this.panel44.Controls.Add(this.button16);
			this.panel44.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel44.Location = new System.Drawing.Point(752, 16);
			this.panel44.Name = "panel44";
			this.panel44.Size = new System.Drawing.Size(25, 181);
			this.panel44.TabIndex = 8;
			// 
			// splitter17
			// 
			this.splitter17.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.splitter17.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter17.Location = new System.Drawing.Point(0, 140);
			this.splitter17.Name = "splitter17";
			this.splitter17.Size = new System.Drawing.Size(780, 5);
			this.splitter17.TabIndex = 1;
			this.splitter17.TabStop = false;
			// 
			// groupBoxPositions
			// 
			this.groupBoxPositions.Controls.Add(this.dgvCashGamesPositions);
			this.groupBoxPositions.Controls.Add(this.panel45);
			this.groupBoxPositions.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxPositions.Location = new System.Drawing.Point(0, 0);
			this.groupBoxPositions.Name = "groupBoxPositions";
			this.groupBoxPositions.Size = new System.Drawing.Size(780, 140);
			this.groupBoxPositions.TabIndex = 0;
			this.groupBoxPositions.TabStop = false;
			this.groupBoxPositions.Text = "Positions";
			// 
			// dgvCashGamesPositions
			// 
			this.dgvCashGamesPositions.AllowUserToAddRows = false;
			this.dgvCashGamesPositions.AllowUserToDeleteRows = false;
			this.dgvCashGamesPositions.AllowUserToOrderColumns = true;
			this.dgvCashGamesPositions.AllowUserToResizeRows = false;
			this.dgvCashGamesPositions.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvCashGamesPositions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvCashGamesPositions.ColumnHeadersHeight = 18;
			this.dgvCashGamesPositions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCashGamesPositions.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvCashGamesPositions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCashGamesPositions.Location = new System.Drawing.Point(3, 16);
			this.dgvCashGamesPositions.MultiSelect = false;
			this.dgvCashGamesPositions.Name = "dgvCashGamesPositions";
			this.dgvCashGamesPositions.ReadOnly = true;
			this.dgvCashGamesPositions.RowHeadersVisible = false;
			this.dgvCashGamesPositions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCashGamesPositions.Size = new System.Drawing.Size(749, 121);
			this.dgvCashGamesPositions.TabIndex = 9;
			this.dgvCashGamesPositions.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			this.dgvCashGamesPositions.SelectionChanged += new System.EventHandler(this.dgvCashGamesPositions_SelectionChanged);
			// 
			// panel45
			// 
			this.panel45.Controls.Add(this.btnCashGamesPositionsColumns);
			this.panel45.Controls.Add(this.btnCashGamesPositionsExportData);
			this.panel45.Controls.Add(this.button24);
			this.panel45.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel45.Location = new System.Drawing.Point(752, 16);
			this.panel45.Name = "panel45";
			this.panel45.Size = new System.Drawing.Size(25, 121);
			this.panel45.TabIndex = 10;
			// 
			// tabPageHands
			// 
			this.tabPageHands.Controls.Add(this.groupBox36);
			this.tabPageHands.Location = new System.Drawing.Point(4, 22);
			this.tabPageHands.Name = "tabPageHands";
			this.tabPageHands.Size = new System.Drawing.Size(780, 462);
			this.tabPageHands.TabIndex = 6;
			this.tabPageHands.Text = "Hands";
			this.tabPageHands.UseVisualStyleBackColor = true;
			// 
			// groupBox36
			// 
			this.groupBox36.Controls.Add(this.pnlCashGamesHands);
			this.groupBox36.Controls.Add(this.panel50);
			this.groupBox36.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox36.Location = new System.Drawing.Point(0, 0);
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.Size = new System.Drawing.Size(780, 462);
			this.groupBox36.TabIndex = 3;
			this.groupBox36.TabStop = false;
			this.groupBox36.Text = "Latest Hands";
			// 
			// pnlCashGamesHands
			// 
			this.pnlCashGamesHands.Controls.Add(this.dgvCashGamesHands);
			this.pnlCashGamesHands.Controls.Add(this.panel49);
			this.pnlCashGamesHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCashGamesHands.Location = new System.Drawing.Point(3, 44);
			this.pnlCashGamesHands.Name = "pnlCashGamesHands";
			this.pnlCashGamesHands.Size = new System.Drawing.Size(774, 415);
			this.pnlCashGamesHands.TabIndex = 3;
			// 
			// dgvCashGamesHands
			// 
			this.dgvCashGamesHands.AllowUserToAddRows = false;
			this.dgvCashGamesHands.AllowUserToDeleteRows = false;
			this.dgvCashGamesHands.AllowUserToOrderColumns = true;
			this.dgvCashGamesHands.AllowUserToResizeRows = false;
			this.dgvCashGamesHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvCashGamesHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvCashGamesHands.ColumnHeadersHeight = 18;
			this.dgvCashGamesHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCashGamesHands.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvCashGamesHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCashGamesHands.Location = new System.Drawing.Point(0, 0);
			this.dgvCashGamesHands.MultiSelect = false;
			this.dgvCashGamesHands.Name = "dgvCashGamesHands";
			this.dgvCashGamesHands.ReadOnly = true;
			this.dgvCashGamesHands.RowHeadersVisible = false;
			this.dgvCashGamesHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCashGamesHands.Size = new System.Drawing.Size(749, 415);
			this.dgvCashGamesHands.TabIndex = 1;
			this.dgvCashGamesHands.Tag = -1;
			this.dgvCashGamesHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHand_DoubleClick);
			this.dgvCashGamesHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			// 
			// panel49
			// 
			this.panel49.Controls.Add(this.btnCashGamesHandsColumns);
			this.panel49.Controls.Add(this.btnCashGamesHandsExportData);
			this.panel49.Controls.Add(this.button31);
			this.panel49.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel49.Location = new System.Drawing.Point(749, 0);
			this.panel49.Name = "panel49";
			this.panel49.Size = new System.Drawing.Size(25, 415);
			this.panel49.TabIndex = 2;
			// 
			// panel50
			// 
			this.panel50.Controls.Add(this.label7);
			this.panel50.Controls.Add(this.label4);
			this.panel50.Controls.Add(this.cmbCashGamesHands);
			this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel50.Location = new System.Drawing.Point(3, 16);
			this.panel50.Name = "panel50";
			this.panel50.Size = new System.Drawing.Size(774, 28);
			this.panel50.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(196, 6);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(85, 16);
			this.label7.TabIndex = 4;
			this.label7.Text = "Hands";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(4, 6);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(85, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "Browse latest";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbCashGamesHands
			// 
			this.cmbCashGamesHands.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCashGamesHands.FormattingEnabled = true;
			this.cmbCashGamesHands.Items.AddRange(new object[] {
            "100",
            "1000",
            "10000"});
			this.cmbCashGamesHands.Location = new System.Drawing.Point(95, 3);
			this.cmbCashGamesHands.Name = "cmbCashGamesHands";
			this.cmbCashGamesHands.Size = new System.Drawing.Size(95, 21);
			this.cmbCashGamesHands.TabIndex = 2;
			// 
			// tabPageGraph
			// 
			this.tabPageGraph.Controls.Add(this.zedGraph);
			this.tabPageGraph.Controls.Add(this.panel5);
			this.tabPageGraph.Location = new System.Drawing.Point(4, 22);
			this.tabPageGraph.Name = "tabPageGraph";
			this.tabPageGraph.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGraph.Size = new System.Drawing.Size(780, 462);
			this.tabPageGraph.TabIndex = 1;
			this.tabPageGraph.Text = "Graph";
			this.tabPageGraph.UseVisualStyleBackColor = true;
			// 
			// zedGraph
			// 
			this.zedGraph.BackColor = System.Drawing.SystemColors.Control;
			this.zedGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zedGraph.IsEnableHPan = false;
			this.zedGraph.IsEnableHZoom = false;
			this.zedGraph.IsEnableVPan = false;
			this.zedGraph.IsEnableVZoom = false;
			this.zedGraph.IsEnableWheelZoom = false;
			this.zedGraph.Location = new System.Drawing.Point(3, 3);
			this.zedGraph.Name = "zedGraph";
			this.zedGraph.ScrollGrace = 0;
			this.zedGraph.ScrollMaxX = 0;
			this.zedGraph.ScrollMaxY = 0;
			this.zedGraph.ScrollMaxY2 = 0;
			this.zedGraph.ScrollMinX = 0;
			this.zedGraph.ScrollMinY = 0;
			this.zedGraph.ScrollMinY2 = 0;
			this.zedGraph.Size = new System.Drawing.Size(774, 429);
			this.zedGraph.TabIndex = 3;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel5.Location = new System.Drawing.Point(3, 432);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(774, 27);
			this.panel5.TabIndex = 9;
			this.panel5.Visible = false;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.button1);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel6.Location = new System.Drawing.Point(743, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(31, 27);
			this.panel6.TabIndex = 0;
			// 
			// tabPageTournaments
			// 
			this.tabPageTournaments.Controls.Add(this.tabControlTournaments);
			this.tabPageTournaments.Location = new System.Drawing.Point(4, 22);
			this.tabPageTournaments.Name = "tabPageTournaments";
			this.tabPageTournaments.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTournaments.Size = new System.Drawing.Size(794, 494);
			this.tabPageTournaments.TabIndex = 1;
			this.tabPageTournaments.Text = "Tournaments";
			this.tabPageTournaments.UseVisualStyleBackColor = true;
			// 
			// tabControlTournaments
			// 
			this.tabControlTournaments.Controls.Add(this.tabPageTSummary);
			this.tabControlTournaments.Controls.Add(this.tabPageTTournaments);
			this.tabControlTournaments.Controls.Add(this.tabPageTStartingHands);
			this.tabControlTournaments.Controls.Add(this.tabPageTGraph);
			this.tabControlTournaments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlTournaments.Location = new System.Drawing.Point(3, 3);
			this.tabControlTournaments.Name = "tabControlTournaments";
			this.tabControlTournaments.SelectedIndex = 0;
			this.tabControlTournaments.Size = new System.Drawing.Size(788, 488);
			this.tabControlTournaments.TabIndex = 3;
			this.tabControlTournaments.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
			// 
			// tabPageTSummary
			// 
			this.tabPageTSummary.Controls.Add(this.groupBox19);
			this.tabPageTSummary.Controls.Add(this.splitter8);
			this.tabPageTSummary.Controls.Add(this.panel23);
			this.tabPageTSummary.Controls.Add(this.splitter7);
			this.tabPageTSummary.Controls.Add(this.groupBox18);
			this.tabPageTSummary.Location = new System.Drawing.Point(4, 22);
			this.tabPageTSummary.Name = "tabPageTSummary";
			this.tabPageTSummary.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTSummary.Size = new System.Drawing.Size(780, 462);
			this.tabPageTSummary.TabIndex = 0;
			this.tabPageTSummary.Text = "Summary";
			this.tabPageTSummary.UseVisualStyleBackColor = true;
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.dgvTSummary);
			this.groupBox19.Controls.Add(this.panel22);
			this.groupBox19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox19.Location = new System.Drawing.Point(3, 114);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(774, 111);
			this.groupBox19.TabIndex = 11;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "Summary";
			// 
			// dgvTSummary
			// 
			this.dgvTSummary.AllowUserToAddRows = false;
			this.dgvTSummary.AllowUserToDeleteRows = false;
			this.dgvTSummary.AllowUserToOrderColumns = true;
			this.dgvTSummary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvTSummary.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvTSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvTSummary.ColumnHeadersHeight = 18;
			this.dgvTSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTSummary.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvTSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTSummary.Location = new System.Drawing.Point(3, 16);
			this.dgvTSummary.MultiSelect = false;
			this.dgvTSummary.Name = "dgvTSummary";
			this.dgvTSummary.ReadOnly = true;
			this.dgvTSummary.RowHeadersVisible = false;
			this.dgvTSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTSummary.Size = new System.Drawing.Size(743, 92);
			this.dgvTSummary.TabIndex = 2;
			this.dgvTSummary.Tag = -1;
			this.dgvTSummary.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			// 
			// panel22
			// 
			this.panel22.Controls.Add(this.btnTSummaryColumns);
			this.panel22.Controls.Add(this.btnTSummaryExportData);
			this.panel22.Controls.Add(this.button22);
			this.panel22.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel22.Location = new System.Drawing.Point(746, 16);
			this.panel22.Name = "panel22";
			this.panel22.Size = new System.Drawing.Size(25, 92);
			this.panel22.TabIndex = 4;
			// 
			// splitter8
			// 
			this.splitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter8.Location = new System.Drawing.Point(3, 225);
			this.splitter8.Margin = new System.Windows.Forms.Padding(1);
			this.splitter8.Name = "splitter8";
			this.splitter8.Size = new System.Drawing.Size(774, 5);
			this.splitter8.TabIndex = 12;
			this.splitter8.TabStop = false;
			// 
			// panel23
			// 
			this.panel23.Controls.Add(this.groupBox21);
			this.panel23.Controls.Add(this.groupBox20);
			this.panel23.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel23.Location = new System.Drawing.Point(3, 230);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(774, 229);
			this.panel23.TabIndex = 13;
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.lblTMoneyPerTourney);
			this.groupBox21.Controls.Add(this.label9);
			this.groupBox21.Controls.Add(this.lblTROITCount);
			this.groupBox21.Controls.Add(this.lblTROI);
			this.groupBox21.Controls.Add(this.label5);
			this.groupBox21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox21.Location = new System.Drawing.Point(0, 0);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(511, 229);
			this.groupBox21.TabIndex = 8;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "General Information";
			// 
			// lblTMoneyPerTourney
			// 
			this.lblTMoneyPerTourney.AutoSize = true;
			this.lblTMoneyPerTourney.Location = new System.Drawing.Point(126, 86);
			this.lblTMoneyPerTourney.Name = "lblTMoneyPerTourney";
			this.lblTMoneyPerTourney.Size = new System.Drawing.Size(13, 13);
			this.lblTMoneyPerTourney.TabIndex = 5;
			this.lblTMoneyPerTourney.Text = "0";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(20, 86);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 13);
			this.label9.TabIndex = 3;
			this.label9.Text = "$/Tournament";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTROITCount
			// 
			this.lblTROITCount.AutoSize = true;
			this.lblTROITCount.Location = new System.Drawing.Point(20, 61);
			this.lblTROITCount.Name = "lblTROITCount";
			this.lblTROITCount.Size = new System.Drawing.Size(122, 13);
			this.lblTROITCount.TabIndex = 2;
			this.lblTROITCount.Text = "Based on 0 tournaments";
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.panel24);
			this.groupBox20.Controls.Add(this.panel25);
			this.groupBox20.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox20.Location = new System.Drawing.Point(511, 0);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(263, 229);
			this.groupBox20.TabIndex = 7;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Best Win/Worst Beat";
			// 
			// panel24
			// 
			this.panel24.Controls.Add(this.lblTWorstBeatInfo);
			this.panel24.Controls.Add(this.lblTWorstBeat);
			this.panel24.Controls.Add(this.lblTWorstBeatDate);
			this.panel24.Controls.Add(this.lblTWorstBeatID);
			this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel24.Location = new System.Drawing.Point(3, 86);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(257, 78);
			this.panel24.TabIndex = 5;
			// 
			// lblTWorstBeatInfo
			// 
			this.lblTWorstBeatInfo.AutoSize = true;
			this.lblTWorstBeatInfo.Location = new System.Drawing.Point(3, 39);
			this.lblTWorstBeatInfo.Name = "lblTWorstBeatInfo";
			this.lblTWorstBeatInfo.Size = new System.Drawing.Size(111, 13);
			this.lblTWorstBeatInfo.TabIndex = 5;
			this.lblTWorstBeatInfo.Text = "In a \"<N/A>\" tourney.";
			// 
			// lblTWorstBeat
			// 
			this.lblTWorstBeat.AutoSize = true;
			this.lblTWorstBeat.Location = new System.Drawing.Point(3, 0);
			this.lblTWorstBeat.Name = "lblTWorstBeat";
			this.lblTWorstBeat.Size = new System.Drawing.Size(98, 13);
			this.lblTWorstBeat.TabIndex = 1;
			this.lblTWorstBeat.Text = "Worst Beat: <N/A>";
			// 
			// lblTWorstBeatDate
			// 
			this.lblTWorstBeatDate.AutoSize = true;
			this.lblTWorstBeatDate.Location = new System.Drawing.Point(3, 26);
			this.lblTWorstBeatDate.Name = "lblTWorstBeatDate";
			this.lblTWorstBeatDate.Size = new System.Drawing.Size(68, 13);
			this.lblTWorstBeatDate.TabIndex = 3;
			this.lblTWorstBeatDate.Text = "Date: <N/A>";
			// 
			// lblTWorstBeatID
			// 
			this.lblTWorstBeatID.AutoSize = true;
			this.lblTWorstBeatID.Location = new System.Drawing.Point(3, 13);
			this.lblTWorstBeatID.Name = "lblTWorstBeatID";
			this.lblTWorstBeatID.Size = new System.Drawing.Size(75, 13);
			this.lblTWorstBeatID.TabIndex = 2;
			this.lblTWorstBeatID.TabStop = true;
			this.lblTWorstBeatID.Text = "Hand #<N/A>";
			this.lblTWorstBeatID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.THand_LinkClicked);
			// 
			// panel25
			// 
			this.panel25.Controls.Add(this.lblTBestWinInfo);
			this.panel25.Controls.Add(this.lblTBestWin);
			this.panel25.Controls.Add(this.lblTBestWinDate);
			this.panel25.Controls.Add(this.lblTBestWinID);
			this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel25.Location = new System.Drawing.Point(3, 16);
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(257, 70);
			this.panel25.TabIndex = 4;
			// 
			// lblTBestWinInfo
			// 
			this.lblTBestWinInfo.AutoSize = true;
			this.lblTBestWinInfo.Location = new System.Drawing.Point(3, 39);
			this.lblTBestWinInfo.Name = "lblTBestWinInfo";
			this.lblTBestWinInfo.Size = new System.Drawing.Size(111, 13);
			this.lblTBestWinInfo.TabIndex = 4;
			this.lblTBestWinInfo.Text = "In a \"<N/A>\" tourney.";
			// 
			// lblTBestWin
			// 
			this.lblTBestWin.AutoSize = true;
			this.lblTBestWin.Location = new System.Drawing.Point(3, 0);
			this.lblTBestWin.Name = "lblTBestWin";
			this.lblTBestWin.Size = new System.Drawing.Size(88, 13);
			this.lblTBestWin.TabIndex = 1;
			this.lblTBestWin.Text = "Best Win: <N/A>";
			// 
			// lblTBestWinDate
			// 
			this.lblTBestWinDate.AutoSize = true;
			this.lblTBestWinDate.Location = new System.Drawing.Point(3, 26);
			this.lblTBestWinDate.Name = "lblTBestWinDate";
			this.lblTBestWinDate.Size = new System.Drawing.Size(68, 13);
			this.lblTBestWinDate.TabIndex = 3;
			this.lblTBestWinDate.Text = "Date: <N/A>";
			// 
			// lblTBestWinID
			// 
			this.lblTBestWinID.AutoSize = true;
			this.lblTBestWinID.Location = new System.Drawing.Point(3, 13);
			this.lblTBestWinID.Name = "lblTBestWinID";
			this.lblTBestWinID.Size = new System.Drawing.Size(75, 13);
			this.lblTBestWinID.TabIndex = 2;
			this.lblTBestWinID.TabStop = true;
			this.lblTBestWinID.Text = "Hand #<N/A>";
			this.lblTBestWinID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.THand_LinkClicked);
			// 
			// splitter7
			// 
			this.splitter7.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter7.Location = new System.Drawing.Point(3, 109);
			this.splitter7.Margin = new System.Windows.Forms.Padding(1);
			this.splitter7.Name = "splitter7";
			this.splitter7.Size = new System.Drawing.Size(774, 5);
			this.splitter7.TabIndex = 10;
			this.splitter7.TabStop = false;
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.dgvTSummaryPlayerNotes);
			this.groupBox18.Controls.Add(this.panel21);
			this.groupBox18.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox18.Location = new System.Drawing.Point(3, 3);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(774, 106);
			this.groupBox18.TabIndex = 9;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Player notes";
			// 
			// dgvTSummaryPlayerNotes
			// 
			this.dgvTSummaryPlayerNotes.AllowUserToAddRows = false;
			this.dgvTSummaryPlayerNotes.AllowUserToDeleteRows = false;
			this.dgvTSummaryPlayerNotes.AllowUserToOrderColumns = true;
			this.dgvTSummaryPlayerNotes.AllowUserToResizeRows = false;
			this.dgvTSummaryPlayerNotes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvTSummaryPlayerNotes.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvTSummaryPlayerNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvTSummaryPlayerNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTSummaryPlayerNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26});
			this.dgvTSummaryPlayerNotes.ContextMenuStrip = this.mnuPlayerNotes;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTSummaryPlayerNotes.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvTSummaryPlayerNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTSummaryPlayerNotes.Location = new System.Drawing.Point(3, 16);
			this.dgvTSummaryPlayerNotes.Name = "dgvTSummaryPlayerNotes";
			this.dgvTSummaryPlayerNotes.ReadOnly = true;
			this.dgvTSummaryPlayerNotes.RowHeadersVisible = false;
			this.dgvTSummaryPlayerNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTSummaryPlayerNotes.Size = new System.Drawing.Size(743, 87);
			this.dgvTSummaryPlayerNotes.TabIndex = 0;
			// 
			// dataGridViewTextBoxColumn24
			// 
			this.dataGridViewTextBoxColumn24.HeaderText = "Column2";
			this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
			this.dataGridViewTextBoxColumn24.ReadOnly = true;
			this.dataGridViewTextBoxColumn24.Visible = false;
			this.dataGridViewTextBoxColumn24.Width = 54;
			// 
			// dataGridViewTextBoxColumn25
			// 
			this.dataGridViewTextBoxColumn25.HeaderText = "Date";
			this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
			this.dataGridViewTextBoxColumn25.ReadOnly = true;
			this.dataGridViewTextBoxColumn25.Width = 55;
			// 
			// dataGridViewTextBoxColumn26
			// 
			this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn26.HeaderText = "Note";
			this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
			this.dataGridViewTextBoxColumn26.ReadOnly = true;
			// 
			// panel21
			// 
			this.panel21.Controls.Add(this.btnTSummaryNotesExportData);
			this.panel21.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel21.Location = new System.Drawing.Point(746, 16);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(25, 87);
			this.panel21.TabIndex = 3;
			// 
			// tabPageTTournaments
			// 
			this.tabPageTTournaments.Controls.Add(this.groupBox15);
			this.tabPageTTournaments.Controls.Add(this.splitter5);
			this.tabPageTTournaments.Controls.Add(this.splitter4);
			this.tabPageTTournaments.Controls.Add(this.groupBox10);
			this.tabPageTTournaments.Controls.Add(this.groupBox14);
			this.tabPageTTournaments.Location = new System.Drawing.Point(4, 22);
			this.tabPageTTournaments.Name = "tabPageTTournaments";
			this.tabPageTTournaments.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTTournaments.Size = new System.Drawing.Size(780, 462);
			this.tabPageTTournaments.TabIndex = 1;
			this.tabPageTTournaments.Text = "Tournaments";
			this.tabPageTTournaments.UseVisualStyleBackColor = true;
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.dgvTTournamentsHands);
			this.groupBox15.Controls.Add(this.panel17);
			this.groupBox15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox15.Location = new System.Drawing.Point(3, 172);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(774, 120);
			this.groupBox15.TabIndex = 11;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Hands";
			// 
			// dgvTTournamentsHands
			// 
			this.dgvTTournamentsHands.AllowUserToAddRows = false;
			this.dgvTTournamentsHands.AllowUserToDeleteRows = false;
			this.dgvTTournamentsHands.AllowUserToOrderColumns = true;
			this.dgvTTournamentsHands.AllowUserToResizeRows = false;
			this.dgvTTournamentsHands.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvTTournamentsHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvTTournamentsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvTTournamentsHands.ColumnHeadersHeight = 18;
			this.dgvTTournamentsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTTournamentsHands.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgvTTournamentsHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTTournamentsHands.Location = new System.Drawing.Point(3, 16);
			this.dgvTTournamentsHands.MultiSelect = false;
			this.dgvTTournamentsHands.Name = "dgvTTournamentsHands";
			this.dgvTTournamentsHands.ReadOnly = true;
			this.dgvTTournamentsHands.RowHeadersVisible = false;
			this.dgvTTournamentsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTTournamentsHands.Size = new System.Drawing.Size(743, 101);
			this.dgvTTournamentsHands.TabIndex = 1;
			this.dgvTTournamentsHands.Tag = -1;
			this.dgvTTournamentsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTHand_CellDoubleClick);
			this.dgvTTournamentsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.btnTTournamentsHandsColumns);
			this.panel17.Controls.Add(this.btnTTournamentsHandsExportData);
			this.panel17.Controls.Add(this.button11);
			this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel17.Location = new System.Drawing.Point(746, 16);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(25, 101);
			this.panel17.TabIndex = 3;
			// 
			// splitter5
			// 
			this.splitter5.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter5.Location = new System.Drawing.Point(3, 167);
			this.splitter5.Margin = new System.Windows.Forms.Padding(1);
			this.splitter5.Name = "splitter5";
			this.splitter5.Size = new System.Drawing.Size(774, 5);
			this.splitter5.TabIndex = 12;
			this.splitter5.TabStop = false;
			// 
			// splitter4
			// 
			this.splitter4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter4.Location = new System.Drawing.Point(3, 292);
			this.splitter4.Margin = new System.Windows.Forms.Padding(1);
			this.splitter4.Name = "splitter4";
			this.splitter4.Size = new System.Drawing.Size(774, 5);
			this.splitter4.TabIndex = 10;
			this.splitter4.TabStop = false;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.zgTTournaments);
			this.groupBox10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox10.Location = new System.Drawing.Point(3, 297);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(774, 162);
			this.groupBox10.TabIndex = 8;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Graph";
			// 
			// zgTTournaments
			// 
			this.zgTTournaments.BackColor = System.Drawing.SystemColors.Control;
			this.zgTTournaments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zgTTournaments.IsEnableHPan = false;
			this.zgTTournaments.IsEnableHZoom = false;
			this.zgTTournaments.IsEnableVPan = false;
			this.zgTTournaments.IsEnableVZoom = false;
			this.zgTTournaments.IsEnableWheelZoom = false;
			this.zgTTournaments.Location = new System.Drawing.Point(3, 16);
			this.zgTTournaments.Name = "zgTTournaments";
			this.zgTTournaments.ScrollGrace = 0;
			this.zgTTournaments.ScrollMaxX = 0;
			this.zgTTournaments.ScrollMaxY = 0;
			this.zgTTournaments.ScrollMaxY2 = 0;
			this.zgTTournaments.ScrollMinX = 0;
			this.zgTTournaments.ScrollMinY = 0;
			this.zgTTournaments.ScrollMinY2 = 0;
			this.zgTTournaments.Size = new System.Drawing.Size(768, 143);
			this.zgTTournaments.TabIndex = 5;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.dgvTTournaments);
			this.groupBox14.Controls.Add(this.panel7);
			this.groupBox14.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox14.Location = new System.Drawing.Point(3, 3);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(774, 164);
			this.groupBox14.TabIndex = 9;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Tournaments";
			// 
			// dgvTTournaments
			// 
			this.dgvTTournaments.AllowUserToAddRows = false;
			this.dgvTTournaments.AllowUserToDeleteRows = false;
			this.dgvTTournaments.AllowUserToOrderColumns = true;
			this.dgvTTournaments.AllowUserToResizeRows = false;
			this.dgvTTournaments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvTTournaments.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvTTournaments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvTTournaments.ColumnHeadersHeight = 18;
			this.dgvTTournaments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTTournaments.DefaultCellStyle = dataGridViewCellStyle18;
			this.dgvTTournaments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTTournaments.Location = new System.Drawing.Point(3, 16);
			this.dgvTTournaments.MultiSelect = false;
			this.dgvTTournaments.Name = "dgvTTournaments";
			this.dgvTTournaments.ReadOnly = true;
			this.dgvTTournaments.RowHeadersVisible = false;
			this.dgvTTournaments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTTournaments.Size = new System.Drawing.Size(743, 145);
			this.dgvTTournaments.TabIndex = 1;
			this.dgvTTournaments.Tag = -1;
			this.dgvTTournaments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTTournaments_CellDoubleClick);
			this.dgvTTournaments.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			this.dgvTTournaments.SelectionChanged += new System.EventHandler(this.dgvTTournaments_SelectionChanged);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.btnTTournamentsColumns);
			this.panel7.Controls.Add(this.btnTTournamentsExportData);
			this.panel7.Controls.Add(this.button5);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel7.Location = new System.Drawing.Point(746, 16);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(25, 145);
			this.panel7.TabIndex = 2;
			// 
			// tabPageTStartingHands
			// 
			this.tabPageTStartingHands.Controls.Add(this.groupBox16);
			this.tabPageTStartingHands.Controls.Add(this.splitter6);
			this.tabPageTStartingHands.Controls.Add(this.groupBox17);
			this.tabPageTStartingHands.Location = new System.Drawing.Point(4, 22);
			this.tabPageTStartingHands.Name = "tabPageTStartingHands";
			this.tabPageTStartingHands.Size = new System.Drawing.Size(780, 462);
			this.tabPageTStartingHands.TabIndex = 2;
			this.tabPageTStartingHands.Text = "Starting Hands";
			this.tabPageTStartingHands.UseVisualStyleBackColor = true;
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.panel18);
			this.groupBox16.Controls.Add(this.panel19);
			this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox16.Location = new System.Drawing.Point(0, 312);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(780, 150);
			this.groupBox16.TabIndex = 9;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "Hands details";
			// 
			// panel18
			// 
			this.panel18.Controls.Add(this.dgvTStartingHandsHands);
			this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel18.Location = new System.Drawing.Point(3, 16);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(749, 131);
			this.panel18.TabIndex = 3;
			// 
			// dgvTStartingHandsHands
			// 
			this.dgvTStartingHandsHands.AllowUserToAddRows = false;
			this.dgvTStartingHandsHands.AllowUserToDeleteRows = false;
			this.dgvTStartingHandsHands.AllowUserToOrderColumns = true;
			this.dgvTStartingHandsHands.AllowUserToResizeRows = false;
			this.dgvTStartingHandsHands.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvTStartingHandsHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvTStartingHandsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvTStartingHandsHands.ColumnHeadersHeight = 18;
			this.dgvTStartingHandsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTStartingHandsHands.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvTStartingHandsHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTStartingHandsHands.Location = new System.Drawing.Point(0, 0);
			this.dgvTStartingHandsHands.MultiSelect = false;
			this.dgvTStartingHandsHands.Name = "dgvTStartingHandsHands";
			this.dgvTStartingHandsHands.ReadOnly = true;
			this.dgvTStartingHandsHands.RowHeadersVisible = false;
			this.dgvTStartingHandsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTStartingHandsHands.Size = new System.Drawing.Size(749, 131);
			this.dgvTStartingHandsHands.TabIndex = 1;
			this.dgvTStartingHandsHands.Tag = -1;
			this.dgvTStartingHandsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTHand_CellDoubleClick);
			this.dgvTStartingHandsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			// 
			// panel19
			// 
			this.panel19.Controls.Add(this.btnTStartingHandsHandsColumns);
			this.panel19.Controls.Add(this.btnTStartingHandsHandsExportData);
			this.panel19.Controls.Add(this.button15);
			this.panel19.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel19.Location = new System.Drawing.Point(752, 16);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(25, 131);
			this.panel19.TabIndex = 2;
			// 
			// splitter6
			// 
			this.splitter6.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter6.Location = new System.Drawing.Point(0, 307);
			this.splitter6.Margin = new System.Windows.Forms.Padding(1);
			this.splitter6.Name = "splitter6";
			this.splitter6.Size = new System.Drawing.Size(780, 5);
			this.splitter6.TabIndex = 10;
			this.splitter6.TabStop = false;
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.dgvTStartingHands);
			this.groupBox17.Controls.Add(this.panel20);
			this.groupBox17.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox17.Location = new System.Drawing.Point(0, 0);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(780, 307);
			this.groupBox17.TabIndex = 8;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Starting Hands statistics";
			// 
			// dgvTStartingHands
			// 
			this.dgvTStartingHands.AllowUserToAddRows = false;
			this.dgvTStartingHands.AllowUserToDeleteRows = false;
			this.dgvTStartingHands.AllowUserToOrderColumns = true;
			this.dgvTStartingHands.AllowUserToResizeRows = false;
			this.dgvTStartingHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvTStartingHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvTStartingHands.ColumnHeadersHeight = 18;
			this.dgvTStartingHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTStartingHands.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvTStartingHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTStartingHands.Location = new System.Drawing.Point(3, 16);
			this.dgvTStartingHands.MultiSelect = false;
			this.dgvTStartingHands.Name = "dgvTStartingHands";
			this.dgvTStartingHands.ReadOnly = true;
			this.dgvTStartingHands.RowHeadersVisible = false;
			this.dgvTStartingHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTStartingHands.Size = new System.Drawing.Size(749, 288);
			this.dgvTStartingHands.TabIndex = 7;
			this.dgvTStartingHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			this.dgvTStartingHands.SelectionChanged += new System.EventHandler(this.dgvTStartingHands_SelectionChanged);
			// 
			// panel20
			// 
			this.panel20.Controls.Add(this.btnTStartingHandsColumns);
			this.panel20.Controls.Add(this.btnTStartingHandsExportData);
			this.panel20.Controls.Add(this.button18);
			this.panel20.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel20.Location = new System.Drawing.Point(752, 16);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(25, 288);
			this.panel20.TabIndex = 8;
			// 
			// tabPageTGraph
			// 
			this.tabPageTGraph.Controls.Add(this.zgTGraph);
			this.tabPageTGraph.Location = new System.Drawing.Point(4, 22);
			this.tabPageTGraph.Name = "tabPageTGraph";
			this.tabPageTGraph.Size = new System.Drawing.Size(780, 462);
			this.tabPageTGraph.TabIndex = 3;
			this.tabPageTGraph.Text = "Graph";
			this.tabPageTGraph.UseVisualStyleBackColor = true;
			// 
			// zgTGraph
			// 
			this.zgTGraph.BackColor = System.Drawing.SystemColors.Control;
			this.zgTGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zgTGraph.IsEnableHPan = false;
			this.zgTGraph.IsEnableHZoom = false;
			this.zgTGraph.IsEnableVPan = false;
			this.zgTGraph.IsEnableVZoom = false;
			this.zgTGraph.IsEnableWheelZoom = false;
			this.zgTGraph.Location = new System.Drawing.Point(0, 0);
			this.zgTGraph.Name = "zgTGraph";
			this.zgTGraph.ScrollGrace = 0;
			this.zgTGraph.ScrollMaxX = 0;
			this.zgTGraph.ScrollMaxY = 0;
			this.zgTGraph.ScrollMaxY2 = 0;
			this.zgTGraph.ScrollMinX = 0;
			this.zgTGraph.ScrollMinY = 0;
			this.zgTGraph.ScrollMinY2 = 0;
			this.zgTGraph.Size = new System.Drawing.Size(780, 462);
			this.zgTGraph.TabIndex = 4;
			// 
			// timerCheckThreadStates
			// 
			this.timerCheckThreadStates.Interval = 200;
			this.timerCheckThreadStates.Tag = false;
			this.timerCheckThreadStates.Tick += new System.EventHandler(this.timerCheckThreadStates_Tick);
			// 
			// pnlPlayers
			// 
			this.pnlPlayers.Controls.Add(this.tabControlPlayers);
			this.pnlPlayers.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlPlayers.Location = new System.Drawing.Point(816, 49);
			this.pnlPlayers.Name = "pnlPlayers";
			this.pnlPlayers.Size = new System.Drawing.Size(200, 552);
			this.pnlPlayers.TabIndex = 8;
			// 
			// tabControlPlayers
			// 
			this.tabControlPlayers.Controls.Add(this.tabPagePlayersFTP);
			this.tabControlPlayers.Controls.Add(this.tabPage3);
			this.tabControlPlayers.Controls.Add(this.tabPage1);
			this.tabControlPlayers.Controls.Add(this.tabPage2);
			this.tabControlPlayers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPlayers.Location = new System.Drawing.Point(0, 0);
			this.tabControlPlayers.Name = "tabControlPlayers";
			this.tabControlPlayers.SelectedIndex = 0;
			this.tabControlPlayers.Size = new System.Drawing.Size(200, 552);
			this.tabControlPlayers.TabIndex = 0;
			// 
			// tabPagePlayersFTP
			// 
			this.tabPagePlayersFTP.Controls.Add(this.panel9);
			this.tabPagePlayersFTP.Controls.Add(this.panel8);
			this.tabPagePlayersFTP.Location = new System.Drawing.Point(4, 22);
			this.tabPagePlayersFTP.Name = "tabPagePlayersFTP";
			this.tabPagePlayersFTP.Padding = new System.Windows.Forms.Padding(3);
			this.tabPagePlayersFTP.Size = new System.Drawing.Size(192, 526);
			this.tabPagePlayersFTP.TabIndex = 0;
			this.tabPagePlayersFTP.Text = "FTP";
			this.tabPagePlayersFTP.UseVisualStyleBackColor = true;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.dgvPlayersFTP);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(3, 62);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(186, 461);
			this.panel9.TabIndex = 5;
			// 
			// dgvPlayersFTP
			// 
			this.dgvPlayersFTP.AllowUserToAddRows = false;
			this.dgvPlayersFTP.AllowUserToDeleteRows = false;
			this.dgvPlayersFTP.AllowUserToOrderColumns = true;
			this.dgvPlayersFTP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvPlayersFTP.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvPlayersFTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvPlayersFTP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvPlayersFTP.ColumnHeadersVisible = false;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPlayersFTP.DefaultCellStyle = dataGridViewCellStyle21;
			this.dgvPlayersFTP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPlayersFTP.Location = new System.Drawing.Point(0, 0);
			this.dgvPlayersFTP.MultiSelect = false;
			this.dgvPlayersFTP.Name = "dgvPlayersFTP";
			this.dgvPlayersFTP.ReadOnly = true;
			this.dgvPlayersFTP.RowHeadersVisible = false;
			this.dgvPlayersFTP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPlayersFTP.ShowCellErrors = false;
			this.dgvPlayersFTP.ShowEditingIcon = false;
			this.dgvPlayersFTP.ShowRowErrors = false;
			this.dgvPlayersFTP.Size = new System.Drawing.Size(186, 461);
			this.dgvPlayersFTP.TabIndex = 4;
			this.dgvPlayersFTP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlayers_CellClick);
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.btnPlayersFTPnone);
			this.panel8.Controls.Add(this.btnPlayersFTPme);
			this.panel8.Controls.Add(this.lblPlayerFTPselected);
			this.panel8.Controls.Add(this.btnPlayersFTPsearch);
			this.panel8.Controls.Add(this.label8);
			this.panel8.Controls.Add(this.txtPlayersFTP);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(3, 3);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(186, 59);
			this.panel8.TabIndex = 4;
			// 
			// btnPlayersFTPnone
			// 
			this.btnPlayersFTPnone.Location = new System.Drawing.Point(116, 35);
			this.btnPlayersFTPnone.Name = "btnPlayersFTPnone";
			this.btnPlayersFTPnone.Size = new System.Drawing.Size(70, 19);
			this.btnPlayersFTPnone.TabIndex = 6;
			this.btnPlayersFTPnone.Text = "None";
			this.btnPlayersFTPnone.UseVisualStyleBackColor = true;
			this.btnPlayersFTPnone.Click += new System.EventHandler(this.btnPlayersFTPnone_Click);
			// 
			// btnPlayersFTPme
			// 
			this.btnPlayersFTPme.Location = new System.Drawing.Point(151, 16);
			this.btnPlayersFTPme.Name = "btnPlayersFTPme";
			this.btnPlayersFTPme.Size = new System.Drawing.Size(35, 19);
			this.btnPlayersFTPme.TabIndex = 5;
		}
	}
}
