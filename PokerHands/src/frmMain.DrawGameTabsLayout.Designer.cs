using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using ZedGraph;
using System.Data.Common;
using Npgsql;
using System.Data.SQLite;


namespace PokerHands
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fill-docked controls are added before their edge-docked siblings, which docking layout
		/// requires.
		/// </summary>
		private void InitializeComponentPart6() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvFCDPositionsStartingHands.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvFCDPositionsStartingHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvFCDPositionsStartingHands.Location = new System.Drawing.Point(3, 39);
			this.dgvFCDPositionsStartingHands.MultiSelect = false;
			this.dgvFCDPositionsStartingHands.Name = "dgvFCDPositionsStartingHands";
			this.dgvFCDPositionsStartingHands.ReadOnly = true;
			this.dgvFCDPositionsStartingHands.RowHeadersVisible = false;
			this.dgvFCDPositionsStartingHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvFCDPositionsStartingHands.Size = new System.Drawing.Size(763, 158);
			this.dgvFCDPositionsStartingHands.TabIndex = 7;
			this.dgvFCDPositionsStartingHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			this.dgvFCDPositionsStartingHands.SelectionChanged += new System.EventHandler(this.dgvFCDPositionsStartingHands_SelectionChanged);
			// 
			// panel75
			// 
			this.panel75.Controls.Add(this.btnFCDPositionsStartingHandsColumns);
			this.panel75.Controls.Add(this.btnFCDPositionsStartingHandsExportData);
			this.panel75.Controls.Add(this.button34);
			this.panel75.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel75.Location = new System.Drawing.Point(766, 39);
			this.panel75.Name = "panel75";
			this.panel75.Size = new System.Drawing.Size(25, 158);
			this.panel75.TabIndex = 8;
			// 
			// panel77
			// 
			this.panel77.Controls.Add(this.radFCDPositionsFinalHands);
			this.panel77.Controls.Add(this.radFCDPositionsStartingHands);
			this.panel77.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel77.Location = new System.Drawing.Point(3, 16);
			this.panel77.Name = "panel77";
			this.panel77.Size = new System.Drawing.Size(788, 23);
			this.panel77.TabIndex = 10;
			// 
			// radFCDPositionsFinalHands
			// 
			this.radFCDPositionsFinalHands.AutoSize = true;
			this.radFCDPositionsFinalHands.Dock = System.Windows.Forms.DockStyle.Left;
			this.radFCDPositionsFinalHands.Location = new System.Drawing.Point(95, 0);
			this.radFCDPositionsFinalHands.Name = "radFCDPositionsFinalHands";
			this.radFCDPositionsFinalHands.Size = new System.Drawing.Size(81, 23);
			this.radFCDPositionsFinalHands.TabIndex = 1;
			this.radFCDPositionsFinalHands.TabStop = true;
			this.radFCDPositionsFinalHands.Text = "Final Hands";
			this.radFCDPositionsFinalHands.UseVisualStyleBackColor = true;
			// 
			// radFCDPositionsStartingHands
			// 
			this.radFCDPositionsStartingHands.AutoSize = true;
			this.radFCDPositionsStartingHands.Dock = System.Windows.Forms.DockStyle.Left;
			this.radFCDPositionsStartingHands.Location = new System.Drawing.Point(0, 0);
			this.radFCDPositionsStartingHands.Name = "radFCDPositionsStartingHands";
			this.radFCDPositionsStartingHands.Size = new System.Drawing.Size(95, 23);
			this.radFCDPositionsStartingHands.TabIndex = 0;
			this.radFCDPositionsStartingHands.TabStop = true;
			this.radFCDPositionsStartingHands.Text = "Starting Hands";
			this.radFCDPositionsStartingHands.UseVisualStyleBackColor = true;
			this.radFCDPositionsStartingHands.CheckedChanged += new System.EventHandler(this.radFCDPositionsStartingHands_CheckedChanged);
			// 
			// splitter25
			// 
			this.splitter25.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.splitter25.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter25.Location = new System.Drawing.Point(0, 140);
			this.splitter25.Name = "splitter25";
			this.splitter25.Size = new System.Drawing.Size(794, 5);
			this.splitter25.TabIndex = 11;
			this.splitter25.TabStop = false;
			// 
			// groupBox59
			// 
			this.groupBox59.Controls.Add(this.dgvFCDPositions);
			this.groupBox59.Controls.Add(this.panel76);
			this.groupBox59.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox59.Location = new System.Drawing.Point(0, 0);
			this.groupBox59.Name = "groupBox59";
			this.groupBox59.Size = new System.Drawing.Size(794, 140);
			this.groupBox59.TabIndex = 10;
			this.groupBox59.TabStop = false;
			this.groupBox59.Text = "Positions";
			// 
			// dgvFCDPositions
			// 
			this.dgvFCDPositions.AllowUserToAddRows = false;
			this.dgvFCDPositions.AllowUserToDeleteRows = false;
			this.dgvFCDPositions.AllowUserToOrderColumns = true;
			this.dgvFCDPositions.AllowUserToResizeRows = false;
			this.dgvFCDPositions.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvFCDPositions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvFCDPositions.ColumnHeadersHeight = 18;
			this.dgvFCDPositions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvFCDPositions.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvFCDPositions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvFCDPositions.Location = new System.Drawing.Point(3, 16);
			this.dgvFCDPositions.MultiSelect = false;
			this.dgvFCDPositions.Name = "dgvFCDPositions";
			this.dgvFCDPositions.ReadOnly = true;
			this.dgvFCDPositions.RowHeadersVisible = false;
			this.dgvFCDPositions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvFCDPositions.Size = new System.Drawing.Size(763, 121);
			this.dgvFCDPositions.TabIndex = 9;
			this.dgvFCDPositions.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			this.dgvFCDPositions.SelectionChanged += new System.EventHandler(this.dgvFCDPositions_SelectionChanged);
			// 
			// panel76
			// 
			this.panel76.Controls.Add(this.btnFCDPositionsColumns);
			this.panel76.Controls.Add(this.btnFCDPositionsExportData);
			this.panel76.Controls.Add(this.button39);
			this.panel76.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel76.Location = new System.Drawing.Point(766, 16);
			this.panel76.Name = "panel76";
			this.panel76.Size = new System.Drawing.Size(25, 121);
			this.panel76.TabIndex = 10;
			// 
			// tabPage5CDHands
			// 
			this.tabPage5CDHands.Controls.Add(this.groupBox38);
			this.tabPage5CDHands.Location = new System.Drawing.Point(4, 22);
			this.tabPage5CDHands.Name = "tabPage5CDHands";
			this.tabPage5CDHands.Size = new System.Drawing.Size(794, 494);
			this.tabPage5CDHands.TabIndex = 5;
			this.tabPage5CDHands.Text = "Hands";
			this.tabPage5CDHands.UseVisualStyleBackColor = true;
			// 
			// groupBox38
			// 
			this.groupBox38.Controls.Add(this.panel48);
			this.groupBox38.Controls.Add(this.panel52);
			this.groupBox38.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox38.Location = new System.Drawing.Point(0, 0);
			this.groupBox38.Name = "groupBox38";
			this.groupBox38.Size = new System.Drawing.Size(794, 494);
			this.groupBox38.TabIndex = 4;
			this.groupBox38.TabStop = false;
			this.groupBox38.Text = "Latest Hands";
			// 
			// panel48
			// 
			this.panel48.Controls.Add(this.dgvFCDHands);
			this.panel48.Controls.Add(this.panel51);
			this.panel48.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel48.Location = new System.Drawing.Point(3, 44);
			this.panel48.Name = "panel48";
			this.panel48.Size = new System.Drawing.Size(788, 447);
			this.panel48.TabIndex = 3;
			// 
			// dgvFCDHands
			// 
			this.dgvFCDHands.AllowUserToAddRows = false;
			this.dgvFCDHands.AllowUserToDeleteRows = false;
			this.dgvFCDHands.AllowUserToOrderColumns = true;
			this.dgvFCDHands.AllowUserToResizeRows = false;
			this.dgvFCDHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvFCDHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvFCDHands.ColumnHeadersHeight = 18;
			this.dgvFCDHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvFCDHands.DefaultCellStyle = dataGridViewCellStyle21;
			this.dgvFCDHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvFCDHands.Location = new System.Drawing.Point(0, 0);
			this.dgvFCDHands.MultiSelect = false;
			this.dgvFCDHands.Name = "dgvFCDHands";
			this.dgvFCDHands.ReadOnly = true;
			this.dgvFCDHands.RowHeadersVisible = false;
			this.dgvFCDHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvFCDHands.Size = new System.Drawing.Size(763, 447);
			this.dgvFCDHands.TabIndex = 1;
			this.dgvFCDHands.Tag = -1;
			this.dgvFCDHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFCDHand_DoubleClick);
			this.dgvFCDHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
			// 
			// panel51
			// 
			this.panel51.Controls.Add(this.btnFCDHandsColumns);
			this.panel51.Controls.Add(this.btnFCDHandsExportData);
			this.panel51.Controls.Add(this.button21);
			this.panel51.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel51.Location = new System.Drawing.Point(763, 0);
			this.panel51.Name = "panel51";
			this.panel51.Size = new System.Drawing.Size(25, 447);
			this.panel51.TabIndex = 2;
			// 
			// panel52
			// 
			this.panel52.Controls.Add(this.label11);
			this.panel52.Controls.Add(this.label12);
			this.panel52.Controls.Add(this.cmbFCDHands);
			this.panel52.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel52.Location = new System.Drawing.Point(3, 16);
			this.panel52.Name = "panel52";
			this.panel52.Size = new System.Drawing.Size(788, 28);
			this.panel52.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(196, 6);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(85, 16);
			this.label11.TabIndex = 4;
			this.label11.Text = "Hands";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(4, 6);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(85, 16);
			this.label12.TabIndex = 3;
			this.label12.Text = "Browse latest";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbFCDHands
			// 
			this.cmbFCDHands.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFCDHands.FormattingEnabled = true;
			this.cmbFCDHands.Items.AddRange(new object[] {
            "100",
            "1000",
            "10000"});
			this.cmbFCDHands.Location = new System.Drawing.Point(95, 3);
			this.cmbFCDHands.Name = "cmbFCDHands";
			this.cmbFCDHands.Size = new System.Drawing.Size(95, 21);
			this.cmbFCDHands.TabIndex = 2;
			this.cmbFCDHands.SelectedIndexChanged += new System.EventHandler(this.cmbFCDHands_SelectedIndexChanged);
			// 
			// tabPage5CDGraph
			// 
			this.tabPage5CDGraph.Controls.Add(this.zgFCDGraph);
			this.tabPage5CDGraph.Controls.Add(this.panel38);
			this.tabPage5CDGraph.Location = new System.Drawing.Point(4, 22);
			this.tabPage5CDGraph.Name = "tabPage5CDGraph";
			this.tabPage5CDGraph.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5CDGraph.Size = new System.Drawing.Size(794, 494);
			this.tabPage5CDGraph.TabIndex = 1;
			this.tabPage5CDGraph.Text = "Graph";
			this.tabPage5CDGraph.UseVisualStyleBackColor = true;
			// 
			// zgFCDGraph
			// 
			this.zgFCDGraph.BackColor = System.Drawing.SystemColors.Control;
			this.zgFCDGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zgFCDGraph.IsEnableHPan = false;
			this.zgFCDGraph.IsEnableHZoom = false;
			this.zgFCDGraph.IsEnableVPan = false;
			this.zgFCDGraph.IsEnableVZoom = false;
			this.zgFCDGraph.IsEnableWheelZoom = false;
			this.zgFCDGraph.Location = new System.Drawing.Point(3, 3);
			this.zgFCDGraph.Name = "zgFCDGraph";
			this.zgFCDGraph.ScrollGrace = 0;
			this.zgFCDGraph.ScrollMaxX = 0;
			this.zgFCDGraph.ScrollMaxY = 0;
			this.zgFCDGraph.ScrollMaxY2 = 0;
			this.zgFCDGraph.ScrollMinX = 0;
			this.zgFCDGraph.ScrollMinY = 0;
			this.zgFCDGraph.ScrollMinY2 = 0;
			this.zgFCDGraph.Size = new System.Drawing.Size(788, 461);
			this.zgFCDGraph.TabIndex = 3;
			// 
			// panel38
			// 
			this.panel38.Controls.Add(this.panel39);
			this.panel38.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel38.Location = new System.Drawing.Point(3, 464);
			this.panel38.Name = "panel38";
			this.panel38.Size = new System.Drawing.Size(788, 27);
			this.panel38.TabIndex = 9;
			this.panel38.Visible = false;
			// 
			// panel39
			// 
			this.panel39.Controls.Add(this.button27);
			this.panel39.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel39.Location = new System.Drawing.Point(757, 0);
			this.panel39.Name = "panel39";
			this.panel39.Size = new System.Drawing.Size(31, 27);
			this.panel39.TabIndex = 0;
			// 
			// tabPageBadugi
			// 
			this.tabPageBadugi.Controls.Add(this.tabControlBadugi);
			this.tabPageBadugi.Location = new System.Drawing.Point(4, 22);
			this.tabPageBadugi.Name = "tabPageBadugi";
			this.tabPageBadugi.Size = new System.Drawing.Size(808, 526);
			this.tabPageBadugi.TabIndex = 3;
			this.tabPageBadugi.Text = "Badugi";
			this.tabPageBadugi.UseVisualStyleBackColor = true;
			// 
			// tabControlBadugi
			// 
			this.tabControlBadugi.Controls.Add(this.tabPageBadugiSummary);
			this.tabControlBadugi.Controls.Add(this.tabPageBadugiSessions);
			this.tabControlBadugi.Controls.Add(this.tabPageBadugiHands);
			this.tabControlBadugi.Controls.Add(this.tabPageBadugiGraph);
			this.tabControlBadugi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlBadugi.Location = new System.Drawing.Point(0, 0);
			this.tabControlBadugi.Name = "tabControlBadugi";
			this.tabControlBadugi.SelectedIndex = 0;
			this.tabControlBadugi.Size = new System.Drawing.Size(808, 526);
			this.tabControlBadugi.TabIndex = 0;
			this.tabControlBadugi.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
			// 
			// tabPageBadugiSummary
			// 
			this.tabPageBadugiSummary.Controls.Add(this.panel37);
			this.tabPageBadugiSummary.Controls.Add(this.splitter14);
			this.tabPageBadugiSummary.Controls.Add(this.groupBox30);
			this.tabPageBadugiSummary.Controls.Add(this.splitter13);
			this.tabPageBadugiSummary.Controls.Add(this.groupBox29);
			this.tabPageBadugiSummary.Location = new System.Drawing.Point(4, 22);
			this.tabPageBadugiSummary.Name = "tabPageBadugiSummary";
			this.tabPageBadugiSummary.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageBadugiSummary.Size = new System.Drawing.Size(800, 500);
			this.tabPageBadugiSummary.TabIndex = 0;
			this.tabPageBadugiSummary.Text = "Summary";
			this.tabPageBadugiSummary.UseVisualStyleBackColor = true;
			// 
			// panel37
			// 
			this.panel37.Controls.Add(this.groupBox31);
			this.panel37.Controls.Add(this.groupBox32);
			this.panel37.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel37.Location = new System.Drawing.Point(3, 284);
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(794, 213);
			this.panel37.TabIndex = 12;
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.zgBadugiSummary);
			this.groupBox31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox31.Location = new System.Drawing.Point(0, 0);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(531, 213);
			this.groupBox31.TabIndex = 5;
			this.groupBox31.TabStop = false;
			this.groupBox31.Text = "Last 100 Hands";
			// 
			// zgBadugiSummary
			// 
			this.zgBadugiSummary.BackColor = System.Drawing.SystemColors.Control;
			this.zgBadugiSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zgBadugiSummary.IsEnableHPan = false;
			this.zgBadugiSummary.IsEnableHZoom = false;
			this.zgBadugiSummary.IsEnableVPan = false;
			this.zgBadugiSummary.IsEnableVZoom = false;
			this.zgBadugiSummary.IsEnableWheelZoom = false;
			this.zgBadugiSummary.Location = new System.Drawing.Point(3, 16);
			this.zgBadugiSummary.Name = "zgBadugiSummary";
			this.zgBadugiSummary.ScrollGrace = 0;
			this.zgBadugiSummary.ScrollMaxX = 0;
			this.zgBadugiSummary.ScrollMaxY = 0;
			this.zgBadugiSummary.ScrollMaxY2 = 0;
			this.zgBadugiSummary.ScrollMinX = 0;
			this.zgBadugiSummary.ScrollMinY = 0;
			this.zgBadugiSummary.ScrollMinY2 = 0;
			this.zgBadugiSummary.Size = new System.Drawing.Size(525, 194);
			this.zgBadugiSummary.TabIndex = 4;
			// 
			// groupBox32
			// 
			this.groupBox32.Controls.Add(this.panel40);
			this.groupBox32.Controls.Add(this.panel41);
			this.groupBox32.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox32.Location = new System.Drawing.Point(531, 0);
			this.groupBox32.Name = "groupBox32";
			this.groupBox32.Size = new System.Drawing.Size(263, 213);
			this.groupBox32.TabIndex = 6;
			this.groupBox32.TabStop = false;
			this.groupBox32.Text = "Best Win/Worst Beat";
			// 
			// panel40
			// 
			this.panel40.Controls.Add(this.lblBadugiWorstBeat);
			this.panel40.Controls.Add(this.lblBadugiWorstBeatDate);
			this.panel40.Controls.Add(this.lblBadugiWorstBeatID);
			this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel40.Location = new System.Drawing.Point(3, 63);
			this.panel40.Name = "panel40";
			this.panel40.Size = new System.Drawing.Size(257, 57);
			this.panel40.TabIndex = 5;
			// 
			// lblBadugiWorstBeat
			// 
			this.lblBadugiWorstBeat.Location = new System.Drawing.Point(3, 0);
			this.lblBadugiWorstBeat.Name = "lblBadugiWorstBeat";
			this.lblBadugiWorstBeat.Size = new System.Drawing.Size(251, 14);
			this.lblBadugiWorstBeat.TabIndex = 1;
			this.lblBadugiWorstBeat.Text = "Worst Beat: <N/A>";
			// 
			// lblBadugiWorstBeatDate
			// 
			this.lblBadugiWorstBeatDate.AutoSize = true;
			this.lblBadugiWorstBeatDate.Location = new System.Drawing.Point(3, 27);
			this.lblBadugiWorstBeatDate.Name = "lblBadugiWorstBeatDate";
			this.lblBadugiWorstBeatDate.Size = new System.Drawing.Size(68, 13);
			this.lblBadugiWorstBeatDate.TabIndex = 3;
			this.lblBadugiWorstBeatDate.Text = "Date: <N/A>";
			// 
			// lblBadugiWorstBeatID
			// 
			this.lblBadugiWorstBeatID.AutoSize = true;
			this.lblBadugiWorstBeatID.Location = new System.Drawing.Point(3, 14);
			this.lblBadugiWorstBeatID.Name = "lblBadugiWorstBeatID";
			this.lblBadugiWorstBeatID.Size = new System.Drawing.Size(75, 13);
			this.lblBadugiWorstBeatID.TabIndex = 2;
			this.lblBadugiWorstBeatID.TabStop = true;
			this.lblBadugiWorstBeatID.Text = "Hand #<N/A>";
			this.lblBadugiWorstBeatID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BadugiHand_LinkClicked);
			// 
			// panel41
			// 
			this.panel41.Controls.Add(this.lblBadugiBestWin);
			this.panel41.Controls.Add(this.lblBadugiBestWinDate);
			this.panel41.Controls.Add(this.lblBadugiBestWinID);
			this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel41.Location = new System.Drawing.Point(3, 16);
			this.panel41.Name = "panel41";
			this.panel41.Size = new System.Drawing.Size(257, 47);
			this.panel41.TabIndex = 4;
			// 
			// lblBadugiBestWin
			// 
			this.lblBadugiBestWin.Location = new System.Drawing.Point(3, 0);
			this.lblBadugiBestWin.Name = "lblBadugiBestWin";
			this.lblBadugiBestWin.Size = new System.Drawing.Size(251, 13);
			this.lblBadugiBestWin.TabIndex = 1;
			this.lblBadugiBestWin.Text = "Best Win: <N/A>";
			// 
			// lblBadugiBestWinDate
			// 
			this.lblBadugiBestWinDate.AutoSize = true;
			this.lblBadugiBestWinDate.Location = new System.Drawing.Point(3, 26);
			this.lblBadugiBestWinDate.Name = "lblBadugiBestWinDate";
			this.lblBadugiBestWinDate.Size = new System.Drawing.Size(68, 13);
			this.lblBadugiBestWinDate.TabIndex = 3;
			this.lblBadugiBestWinDate.Text = "Date: <N/A>";
			// 
			// lblBadugiBestWinID
			// 
			this.lblBadugiBestWinID.AutoSize = true;
			this.lblBadugiBestWinID.Location = new System.Drawing.Point(3, 13);
			this.lblBadugiBestWinID.Name = "lblBadugiBestWinID";
			this.lblBadugiBestWinID.Size = new System.Drawing.Size(75, 13);
			this.lblBadugiBestWinID.TabIndex = 2;
			this.lblBadugiBestWinID.TabStop = true;
			this.lblBadugiBestWinID.Text = "Hand #<N/A>";
			this.lblBadugiBestWinID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BadugiHand_LinkClicked);
			// 
			// splitter14
			// 
			this.splitter14.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter14.Location = new System.Drawing.Point(3, 279);
			this.splitter14.Margin = new System.Windows.Forms.Padding(1);
			this.splitter14.Name = "splitter14";
			this.splitter14.Size = new System.Drawing.Size(794, 5);
			this.splitter14.TabIndex = 11;
			this.splitter14.TabStop = false;
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.dgvBadugiSummary);
			this.groupBox30.Controls.Add(this.panel36);
			this.groupBox30.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox30.Location = new System.Drawing.Point(3, 114);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(794, 165);
			this.groupBox30.TabIndex = 10;
			this.groupBox30.TabStop = false;
			this.groupBox30.Text = "Summary";
			// 
			// dgvBadugiSummary
			// 
			this.dgvBadugiSummary.AllowUserToAddRows = false;
			this.dgvBadugiSummary.AllowUserToDeleteRows = false;
			this.dgvBadugiSummary.AllowUserToOrderColumns = true;
			this.dgvBadugiSummary.AllowUserToResizeRows = false;
			this.dgvBadugiSummary.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvBadugiSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvBadugiSummary.ColumnHeadersHeight = 18;
			this.dgvBadugiSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBadugiSummary.DefaultCellStyle = dataGridViewCellStyle22;
			this.dgvBadugiSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBadugiSummary.Location = new System.Drawing.Point(3, 16);
			this.dgvBadugiSummary.MultiSelect = false;
			this.dgvBadugiSummary.Name = "dgvBadugiSummary";
			this.dgvBadugiSummary.ReadOnly = true;
			this.dgvBadugiSummary.RowHeadersVisible = false;
			this.dgvBadugiSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBadugiSummary.Size = new System.Drawing.Size(763, 146);
			this.dgvBadugiSummary.TabIndex = 1;
			this.dgvBadugiSummary.Tag = -1;
			this.dgvBadugiSummary.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBadugi_CellFormatting);
			// 
			// panel36
			// 
			this.panel36.Controls.Add(this.btnBadugiSummaryColumns);
			this.panel36.Controls.Add(this.btnBadugiSummaryExportData);
			this.panel36.Controls.Add(this.button10);
			this.panel36.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel36.Location = new System.Drawing.Point(766, 16);
			this.panel36.Name = "panel36";
			this.panel36.Size = new System.Drawing.Size(25, 146);
			this.panel36.TabIndex = 3;
			// 
			// splitter13
			// 
			this.splitter13.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter13.Location = new System.Drawing.Point(3, 109);
			this.splitter13.Margin = new System.Windows.Forms.Padding(1);
			this.splitter13.Name = "splitter13";
			this.splitter13.Size = new System.Drawing.Size(794, 5);
			this.splitter13.TabIndex = 9;
			this.splitter13.TabStop = false;
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.dgvBadugiSummaryPlayerNotes);
			this.groupBox29.Controls.Add(this.panel35);
			this.groupBox29.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox29.Location = new System.Drawing.Point(3, 3);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(794, 106);
			this.groupBox29.TabIndex = 4;
			this.groupBox29.TabStop = false;
			this.groupBox29.Text = "Player notes";
			// 
			// dgvBadugiSummaryPlayerNotes
			// 
			this.dgvBadugiSummaryPlayerNotes.AllowUserToAddRows = false;
			this.dgvBadugiSummaryPlayerNotes.AllowUserToDeleteRows = false;
			this.dgvBadugiSummaryPlayerNotes.AllowUserToOrderColumns = true;
			this.dgvBadugiSummaryPlayerNotes.AllowUserToResizeRows = false;
			this.dgvBadugiSummaryPlayerNotes.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvBadugiSummaryPlayerNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvBadugiSummaryPlayerNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvBadugiSummaryPlayerNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46});
			this.dgvBadugiSummaryPlayerNotes.ContextMenuStrip = this.mnuPlayerNotes;
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBadugiSummaryPlayerNotes.DefaultCellStyle = dataGridViewCellStyle23;
			this.dgvBadugiSummaryPlayerNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBadugiSummaryPlayerNotes.Location = new System.Drawing.Point(3, 16);
			this.dgvBadugiSummaryPlayerNotes.Name = "dgvBadugiSummaryPlayerNotes";
			this.dgvBadugiSummaryPlayerNotes.ReadOnly = true;
			this.dgvBadugiSummaryPlayerNotes.RowHeadersVisible = false;
			this.dgvBadugiSummaryPlayerNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBadugiSummaryPlayerNotes.Size = new System.Drawing.Size(763, 87);
			this.dgvBadugiSummaryPlayerNotes.TabIndex = 0;
			// 
			// dataGridViewTextBoxColumn44
			// 
			this.dataGridViewTextBoxColumn44.HeaderText = "Column2";
			this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
			this.dataGridViewTextBoxColumn44.ReadOnly = true;
			this.dataGridViewTextBoxColumn44.Visible = false;
			this.dataGridViewTextBoxColumn44.Width = 54;
			// 
			// dataGridViewTextBoxColumn45
			// 
			this.dataGridViewTextBoxColumn45.HeaderText = "Date";
			this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
			this.dataGridViewTextBoxColumn45.ReadOnly = true;
			this.dataGridViewTextBoxColumn45.Width = 55;
			// 
			// dataGridViewTextBoxColumn46
			// 
			this.dataGridViewTextBoxColumn46.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn46.HeaderText = "Note";
			this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
			this.dataGridViewTextBoxColumn46.ReadOnly = true;
			// 
			// panel35
			// 
			this.panel35.Controls.Add(this.btnBadugiSummaryPlayerNotesExportData);
			this.panel35.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel35.Location = new System.Drawing.Point(766, 16);
			this.panel35.Name = "panel35";
			this.panel35.Size = new System.Drawing.Size(25, 87);
			this.panel35.TabIndex = 3;
			// 
			// tabPageBadugiSessions
			// 
			this.tabPageBadugiSessions.Controls.Add(this.groupBox34);
			this.tabPageBadugiSessions.Controls.Add(this.splitter16);
			this.tabPageBadugiSessions.Controls.Add(this.groupBox35);
			this.tabPageBadugiSessions.Controls.Add(this.splitter15);
			this.tabPageBadugiSessions.Controls.Add(this.groupBox33);
			this.tabPageBadugiSessions.Location = new System.Drawing.Point(4, 22);
			this.tabPageBadugiSessions.Name = "tabPageBadugiSessions";
			this.tabPageBadugiSessions.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageBadugiSessions.Size = new System.Drawing.Size(800, 500);
			this.tabPageBadugiSessions.TabIndex = 1;
			this.tabPageBadugiSessions.Text = "Sessions";
			this.tabPageBadugiSessions.UseVisualStyleBackColor = true;
			// 
			// groupBox34
			// 
			this.groupBox34.Controls.Add(this.dgvBadugiSessionsHands);
			this.groupBox34.Controls.Add(this.panel43);
			this.groupBox34.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox34.Location = new System.Drawing.Point(3, 172);
			this.groupBox34.Name = "groupBox34";
			this.groupBox34.Size = new System.Drawing.Size(794, 158);
			this.groupBox34.TabIndex = 8;
			this.groupBox34.TabStop = false;
			this.groupBox34.Text = "Hands";
			// 
			// dgvBadugiSessionsHands
			// 
			this.dgvBadugiSessionsHands.AllowUserToAddRows = false;
			this.dgvBadugiSessionsHands.AllowUserToDeleteRows = false;
			this.dgvBadugiSessionsHands.AllowUserToOrderColumns = true;
			this.dgvBadugiSessionsHands.AllowUserToResizeRows = false;
			this.dgvBadugiSessionsHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvBadugiSessionsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvBadugiSessionsHands.ColumnHeadersHeight = 18;
			this.dgvBadugiSessionsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBadugiSessionsHands.DefaultCellStyle = dataGridViewCellStyle24;
			this.dgvBadugiSessionsHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBadugiSessionsHands.Location = new System.Drawing.Point(3, 16);
			this.dgvBadugiSessionsHands.MultiSelect = false;
			this.dgvBadugiSessionsHands.Name = "dgvBadugiSessionsHands";
			this.dgvBadugiSessionsHands.ReadOnly = true;
			this.dgvBadugiSessionsHands.RowHeadersVisible = false;
			this.dgvBadugiSessionsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBadugiSessionsHands.Size = new System.Drawing.Size(763, 139);
			this.dgvBadugiSessionsHands.TabIndex = 1;
			this.dgvBadugiSessionsHands.Tag = -1;
			this.dgvBadugiSessionsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBadugiHand_DoubleClick);
			this.dgvBadugiSessionsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBadugi_CellFormatting);
			// 
			// panel43
			// 
			this.panel43.Controls.Add(this.btnBadugiSessionsHandsColumns);
			this.panel43.Controls.Add(this.btnBadugiSessionsHandsExportData);
			this.panel43.Controls.Add(this.button20);
			this.panel43.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel43.Location = new System.Drawing.Point(766, 16);
			this.panel43.Name = "panel43";
			this.panel43.Size = new System.Drawing.Size(25, 139);
			this.panel43.TabIndex = 3;
			// 
			// splitter16
			// 
			this.splitter16.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter16.Location = new System.Drawing.Point(3, 330);
			this.splitter16.Margin = new System.Windows.Forms.Padding(1);
			this.splitter16.Name = "splitter16";
			this.splitter16.Size = new System.Drawing.Size(794, 5);
			this.splitter16.TabIndex = 10;
			this.splitter16.TabStop = false;
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.zgBadugiSessions);
			this.groupBox35.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox35.Location = new System.Drawing.Point(3, 335);
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.Size = new System.Drawing.Size(794, 162);
			this.groupBox35.TabIndex = 9;
			this.groupBox35.TabStop = false;
			this.groupBox35.Text = "Graph";
			// 
			// zgBadugiSessions
			// 
			this.zgBadugiSessions.BackColor = System.Drawing.SystemColors.Control;
			this.zgBadugiSessions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zgBadugiSessions.IsEnableHPan = false;
			this.zgBadugiSessions.IsEnableHZoom = false;
			this.zgBadugiSessions.IsEnableVPan = false;
			this.zgBadugiSessions.IsEnableVZoom = false;
			this.zgBadugiSessions.IsEnableWheelZoom = false;
			this.zgBadugiSessions.Location = new System.Drawing.Point(3, 16);
			this.zgBadugiSessions.Name = "zgBadugiSessions";
			this.zgBadugiSessions.ScrollGrace = 0;
			this.zgBadugiSessions.ScrollMaxX = 0;
			this.zgBadugiSessions.ScrollMaxY = 0;
			this.zgBadugiSessions.ScrollMaxY2 = 0;
			this.zgBadugiSessions.ScrollMinX = 0;
			this.zgBadugiSessions.ScrollMinY = 0;
			this.zgBadugiSessions.ScrollMinY2 = 0;
			this.zgBadugiSessions.Size = new System.Drawing.Size(788, 143);
			this.zgBadugiSessions.TabIndex = 5;
			// 
			// splitter15
			// 
			this.splitter15.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter15.Location = new System.Drawing.Point(3, 167);
			this.splitter15.Margin = new System.Windows.Forms.Padding(1);
			this.splitter15.Name = "splitter15";
			this.splitter15.Size = new System.Drawing.Size(794, 5);
			this.splitter15.TabIndex = 7;
			this.splitter15.TabStop = false;
			// 
			// groupBox33
			// 
			this.groupBox33.Controls.Add(this.dgvBadugiSessions);
			this.groupBox33.Controls.Add(this.panel42);
			this.groupBox33.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox33.Location = new System.Drawing.Point(3, 3);
			this.groupBox33.Name = "groupBox33";
			this.groupBox33.Size = new System.Drawing.Size(794, 164);
			this.groupBox33.TabIndex = 6;
			this.groupBox33.TabStop = false;
			this.groupBox33.Text = "Sessions";
			// 
			// dgvBadugiSessions
			// 
			this.dgvBadugiSessions.AllowUserToAddRows = false;
			this.dgvBadugiSessions.AllowUserToDeleteRows = false;
			this.dgvBadugiSessions.AllowUserToOrderColumns = true;
			this.dgvBadugiSessions.AllowUserToResizeRows = false;
			this.dgvBadugiSessions.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvBadugiSessions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvBadugiSessions.ColumnHeadersHeight = 18;
			this.dgvBadugiSessions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBadugiSessions.DefaultCellStyle = dataGridViewCellStyle25;
			this.dgvBadugiSessions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBadugiSessions.Location = new System.Drawing.Point(3, 16);
			this.dgvBadugiSessions.MultiSelect = false;
			this.dgvBadugiSessions.Name = "dgvBadugiSessions";
			this.dgvBadugiSessions.ReadOnly = true;
			this.dgvBadugiSessions.RowHeadersVisible = false;
			this.dgvBadugiSessions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBadugiSessions.Size = new System.Drawing.Size(763, 145);
			this.dgvBadugiSessions.TabIndex = 1;
			this.dgvBadugiSessions.Tag = -1;
			this.dgvBadugiSessions.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBadugi_CellFormatting);
			this.dgvBadugiSessions.SelectionChanged += new System.EventHandler(this.dgvBadugiSessions_SelectionChanged);
			// 
			// panel42
			// 
			this.panel42.Controls.Add(this.btnBadugiSessionsColumns);
			this.panel42.Controls.Add(this.btnBadugiSessionsExportData);
			this.panel42.Controls.Add(this.button13);
			this.panel42.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel42.Location = new System.Drawing.Point(766, 16);
			this.panel42.Name = "panel42";
			this.panel42.Size = new System.Drawing.Size(25, 145);
			this.panel42.TabIndex = 2;
			// 
			// tabPageBadugiHands
			// 
			this.tabPageBadugiHands.Controls.Add(this.groupBox39);
			this.tabPageBadugiHands.Location = new System.Drawing.Point(4, 22);
			this.tabPageBadugiHands.Name = "tabPageBadugiHands";
			this.tabPageBadugiHands.Size = new System.Drawing.Size(800, 500);
			this.tabPageBadugiHands.TabIndex = 3;
			this.tabPageBadugiHands.Text = "Hands";
			this.tabPageBadugiHands.UseVisualStyleBackColor = true;
			// 
			// groupBox39
			// 
			this.groupBox39.Controls.Add(this.panel53);
			this.groupBox39.Controls.Add(this.panel55);
			this.groupBox39.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox39.Location = new System.Drawing.Point(0, 0);
			this.groupBox39.Name = "groupBox39";
			this.groupBox39.Size = new System.Drawing.Size(800, 500);
			this.groupBox39.TabIndex = 5;
			this.groupBox39.TabStop = false;
			this.groupBox39.Text = "Latest Hands";
			// 
			// panel53
			// 
			this.panel53.Controls.Add(this.dgvBadugiHands);
			this.panel53.Controls.Add(this.panel54);
			this.panel53.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel53.Location = new System.Drawing.Point(3, 44);
			this.panel53.Name = "panel53";
			this.panel53.Size = new System.Drawing.Size(794, 453);
			this.panel53.TabIndex = 3;
			// 
			// dgvBadugiHands
			// 
			this.dgvBadugiHands.AllowUserToAddRows = false;
			this.dgvBadugiHands.AllowUserToDeleteRows = false;
			this.dgvBadugiHands.AllowUserToOrderColumns = true;
			this.dgvBadugiHands.AllowUserToResizeRows = false;
			this.dgvBadugiHands.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvBadugiHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvBadugiHands.ColumnHeadersHeight = 18;
			this.dgvBadugiHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBadugiHands.DefaultCellStyle = dataGridViewCellStyle26;
			this.dgvBadugiHands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBadugiHands.Location = new System.Drawing.Point(0, 0);
			this.dgvBadugiHands.MultiSelect = false;
			this.dgvBadugiHands.Name = "dgvBadugiHands";
			this.dgvBadugiHands.ReadOnly = true;
			this.dgvBadugiHands.RowHeadersVisible = false;
			this.dgvBadugiHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBadugiHands.Size = new System.Drawing.Size(769, 453);
			this.dgvBadugiHands.TabIndex = 1;
			this.dgvBadugiHands.Tag = -1;
			this.dgvBadugiHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBadugiHand_DoubleClick);
			this.dgvBadugiHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBadugi_CellFormatting);
			// 
			// panel54
			// 
			this.panel54.Controls.Add(this.btnBadugiHandsColumns);
			this.panel54.Controls.Add(this.btnBadugiHandsExportData);
			this.panel54.Controls.Add(this.button23);
			this.panel54.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel54.Location = new System.Drawing.Point(769, 0);
			this.panel54.Name = "panel54";
			this.panel54.Size = new System.Drawing.Size(25, 453);
			this.panel54.TabIndex = 2;
			// 
			// panel55
			// 
			this.panel55.Controls.Add(this.label13);
			this.panel55.Controls.Add(this.label14);
			this.panel55.Controls.Add(this.cmbBadugiHands);
			this.panel55.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel55.Location = new System.Drawing.Point(3, 16);
			this.panel55.Name = "panel55";
			this.panel55.Size = new System.Drawing.Size(794, 28);
			this.panel55.TabIndex = 3;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(196, 6);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(85, 16);
			this.label13.TabIndex = 4;
			this.label13.Text = "Hands";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(4, 6);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(85, 16);
			this.label14.TabIndex = 3;
			this.label14.Text = "Browse latest";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbBadugiHands
			// 
			this.cmbBadugiHands.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBadugiHands.FormattingEnabled = true;
			this.cmbBadugiHands.Items.AddRange(new object[] {
            "100",
            "1000",
            "10000"});
			this.cmbBadugiHands.Location = new System.Drawing.Point(95, 3);
			this.cmbBadugiHands.Name = "cmbBadugiHands";
			this.cmbBadugiHands.Size = new System.Drawing.Size(95, 21);
			this.cmbBadugiHands.TabIndex = 2;
			this.cmbBadugiHands.SelectedIndexChanged += new System.EventHandler(this.cmbBadugiHands_SelectedIndexChanged);
			// 
			// tabPageBadugiGraph
			// 
			this.tabPageBadugiGraph.Controls.Add(this.zgBadugiGraph);
			this.tabPageBadugiGraph.Location = new System.Drawing.Point(4, 22);
			this.tabPageBadugiGraph.Name = "tabPageBadugiGraph";
			this.tabPageBadugiGraph.Size = new System.Drawing.Size(800, 500);
			this.tabPageBadugiGraph.TabIndex = 2;
			this.tabPageBadugiGraph.Text = "Graph";
			this.tabPageBadugiGraph.UseVisualStyleBackColor = true;
			// 
			// zgBadugiGraph
			// 
			this.zgBadugiGraph.BackColor = System.Drawing.SystemColors.Control;
			this.zgBadugiGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zgBadugiGraph.IsEnableHPan = false;
			this.zgBadugiGraph.IsEnableHZoom = false;
			this.zgBadugiGraph.IsEnableVPan = false;
			this.zgBadugiGraph.IsEnableVZoom = false;
			this.zgBadugiGraph.IsEnableWheelZoom = false;
			this.zgBadugiGraph.Location = new System.Drawing.Point(0, 0);
			this.zgBadugiGraph.Name = "zgBadugiGraph";
			this.zgBadugiGraph.ScrollGrace = 0;
			this.zgBadugiGraph.ScrollMaxX = 0;
			this.zgBadugiGraph.ScrollMaxY = 0;
			this.zgBadugiGraph.ScrollMaxY2 = 0;
			this.zgBadugiGraph.ScrollMinX = 0;
			this.zgBadugiGraph.ScrollMinY = 0;
			this.zgBadugiGraph.ScrollMinY2 = 0;
			this.zgBadugiGraph.Size = new System.Drawing.Size(800, 500);
			this.zgBadugiGraph.TabIndex = 4;
			// 
			// tabPageTD
			// 
			this.tabPageTD.Controls.Add(this.tabControlTD);
			this.tabPageTD.Location = new System.Drawing.Point(4, 22);
			this.tabPageTD.Name = "tabPageTD";
			this.tabPageTD.Size = new System.Drawing.Size(808, 526);
			this.tabPageTD.TabIndex = 4;
			this.tabPageTD.Text = "2-7 Triple Draw";
			this.tabPageTD.UseVisualStyleBackColor = true;
			// 
			// tabControlTD
			// 
			this.tabControlTD.Controls.Add(this.tabPageTDSummary);
			this.tabControlTD.Controls.Add(this.tabPageTDSessions);
			this.tabControlTD.Controls.Add(this.tabPageTDHands);
			this.tabControlTD.Controls.Add(this.tabPageTDGraph);
			this.tabControlTD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlTD.HotTrack = true;
			this.tabControlTD.Location = new System.Drawing.Point(0, 0);
			this.tabControlTD.Name = "tabControlTD";
			this.tabControlTD.SelectedIndex = 0;
			this.tabControlTD.Size = new System.Drawing.Size(808, 526);
			this.tabControlTD.TabIndex = 9;
			this.tabControlTD.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
			// 
			// tabPageTDSummary
			// 
			this.tabPageTDSummary.Controls.Add(this.panel56);
			this.tabPageTDSummary.Controls.Add(this.splitter19);
			this.tabPageTDSummary.Controls.Add(this.groupBox48);
			this.tabPageTDSummary.Controls.Add(this.splitter20);
			this.tabPageTDSummary.Controls.Add(this.groupBox49);
			this.tabPageTDSummary.Location = new System.Drawing.Point(4, 22);
			this.tabPageTDSummary.Name = "tabPageTDSummary";
			this.tabPageTDSummary.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTDSummary.Size = new System.Drawing.Size(800, 500);
			this.tabPageTDSummary.TabIndex = 3;
			this.tabPageTDSummary.Text = "Summary";
			this.tabPageTDSummary.UseVisualStyleBackColor = true;
			// 
			// panel56
			// 
			this.panel56.Controls.Add(this.groupBox46);
			this.panel56.Controls.Add(this.groupBox47);
			this.panel56.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel56.Location = new System.Drawing.Point(3, 284);
			this.panel56.Name = "panel56";
			this.panel56.Size = new System.Drawing.Size(794, 213);
			this.panel56.TabIndex = 7;
			// 
			// groupBox46
			// 
			this.groupBox46.Controls.Add(this.zgTDSummary);
			this.groupBox46.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox46.Location = new System.Drawing.Point(0, 0);
			this.groupBox46.Name = "groupBox46";
			this.groupBox46.Size = new System.Drawing.Size(531, 213);
			this.groupBox46.TabIndex = 5;
			this.groupBox46.TabStop = false;
			this.groupBox46.Text = "Last 100 Hands";
			// 
			// zgTDSummary
			// 
			this.zgTDSummary.BackColor = System.Drawing.SystemColors.Control;
			this.zgTDSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zgTDSummary.IsEnableHPan = false;
			this.zgTDSummary.IsEnableHZoom = false;
			this.zgTDSummary.IsEnableVPan = false;
			this.zgTDSummary.IsEnableVZoom = false;
			this.zgTDSummary.IsEnableWheelZoom = false;
			this.zgTDSummary.Location = new System.Drawing.Point(3, 16);
			this.zgTDSummary.Name = "zgTDSummary";
			this.zgTDSummary.ScrollGrace = 0;
			this.zgTDSummary.ScrollMaxX = 0;
			this.zgTDSummary.ScrollMaxY = 0;
			this.zgTDSummary.ScrollMaxY2 = 0;
			this.zgTDSummary.ScrollMinX = 0;
			this.zgTDSummary.ScrollMinY = 0;
			this.zgTDSummary.ScrollMinY2 = 0;
			this.zgTDSummary.Size = new System.Drawing.Size(525, 194);
			this.zgTDSummary.TabIndex = 4;
			// 
			// groupBox47
			// 
			this.groupBox47.Controls.Add(this.panel57);
			this.groupBox47.Controls.Add(this.panel58);
			this.groupBox47.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox47.Location = new System.Drawing.Point(531, 0);
			this.groupBox47.Name = "groupBox47";
			this.groupBox47.Size = new System.Drawing.Size(263, 213);
			this.groupBox47.TabIndex = 6;
			this.groupBox47.TabStop = false;
			this.groupBox47.Text = "Best Win/Worst Beat";
			// 
			// panel57
			// 
			this.panel57.Controls.Add(this.lblTDWorstBeatDate);
			this.panel57.Controls.Add(this.lblTDWorstBeatID);
			this.panel57.Controls.Add(this.lblTDWorstBeat);
			this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel57.Location = new System.Drawing.Point(3, 97);
			this.panel57.Name = "panel57";
			this.panel57.Size = new System.Drawing.Size(257, 57);
			this.panel57.TabIndex = 5;
			// 
			// lblTDWorstBeatDate
			// 
			this.lblTDWorstBeatDate.AutoSize = true;
			this.lblTDWorstBeatDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTDWorstBeatDate.Location = new System.Drawing.Point(0, 26);
			this.lblTDWorstBeatDate.Name = "lblTDWorstBeatDate";
			this.lblTDWorstBeatDate.Size = new System.Drawing.Size(68, 13);
			this.lblTDWorstBeatDate.TabIndex = 3;
			this.lblTDWorstBeatDate.Text = "Date: <N/A>";
			// 
			// lblTDWorstBeatID
			// 
			this.lblTDWorstBeatID.AutoSize = true;
			this.lblTDWorstBeatID.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTDWorstBeatID.Location = new System.Drawing.Point(0, 13);
			this.lblTDWorstBeatID.Name = "lblTDWorstBeatID";
			this.lblTDWorstBeatID.Size = new System.Drawing.Size(75, 13);
			this.lblTDWorstBeatID.TabIndex = 2;
			this.lblTDWorstBeatID.TabStop = true;
			this.lblTDWorstBeatID.Text = "Hand #<N/A>";
			this.lblTDWorstBeatID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TDHand_LinkClicked);
			// 
			// lblTDWorstBeat
			// 
			this.lblTDWorstBeat.AutoSize = true;
			this.lblTDWorstBeat.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTDWorstBeat.Location = new System.Drawing.Point(0, 0);
			this.lblTDWorstBeat.Name = "lblTDWorstBeat";
			this.lblTDWorstBeat.Size = new System.Drawing.Size(98, 13);
			this.lblTDWorstBeat.TabIndex = 1;
			this.lblTDWorstBeat.Text = "Worst Beat: <N/A>";
			// 
			// panel58
			// 
			this.panel58.Controls.Add(this.lblTDBestWinDate);
			this.panel58.Controls.Add(this.lblTDBestWinID);
			this.panel58.Controls.Add(this.lblTDBestWin);
			this.panel58.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel58.Location = new System.Drawing.Point(3, 16);
			this.panel58.Name = "panel58";
			this.panel58.Size = new System.Drawing.Size(257, 81);
			this.panel58.TabIndex = 4;
			// 
			// lblTDBestWinDate
			// 
			this.lblTDBestWinDate.AutoSize = true;
			this.lblTDBestWinDate.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTDBestWinDate.Location = new System.Drawing.Point(0, 26);
			this.lblTDBestWinDate.Name = "lblTDBestWinDate";
			this.lblTDBestWinDate.Size = new System.Drawing.Size(68, 13);
			this.lblTDBestWinDate.TabIndex = 3;
			this.lblTDBestWinDate.Text = "Date: <N/A>";
			// 
			// lblTDBestWinID
			// 
			this.lblTDBestWinID.AutoSize = true;
			this.lblTDBestWinID.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTDBestWinID.Location = new System.Drawing.Point(0, 13);
			this.lblTDBestWinID.Name = "lblTDBestWinID";
			this.lblTDBestWinID.Size = new System.Drawing.Size(75, 13);
			this.lblTDBestWinID.TabIndex = 2;
			this.lblTDBestWinID.TabStop = true;
			this.lblTDBestWinID.Text = "Hand #<N/A>";
			this.lblTDBestWinID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TDHand_LinkClicked);
			// 
			// lblTDBestWin
			// 
			this.lblTDBestWin.AutoSize = true;
			this.lblTDBestWin.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTDBestWin.Location = new System.Drawing.Point(0, 0);
			this.lblTDBestWin.Name = "lblTDBestWin";
			this.lblTDBestWin.Size = new System.Drawing.Size(88, 13);
			this.lblTDBestWin.TabIndex = 1;
			this.lblTDBestWin.Text = "Best Win: <N/A>";
			// 
			// splitter19
			// 
			this.splitter19.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter19.Location = new System.Drawing.Point(3, 279);
			this.splitter19.Margin = new System.Windows.Forms.Padding(1);
			this.splitter19.Name = "splitter19";
			this.splitter19.Size = new System.Drawing.Size(794, 5);
			this.splitter19.TabIndex = 9;
			this.splitter19.TabStop = false;
			// 
			// groupBox48
			// 
			this.groupBox48.Controls.Add(this.dgvTDSummary);
			this.groupBox48.Controls.Add(this.panel59);
			this.groupBox48.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox48.Location = new System.Drawing.Point(3, 114);
			this.groupBox48.Name = "groupBox48";
			this.groupBox48.Size = new System.Drawing.Size(794, 165);
			this.groupBox48.TabIndex = 4;
			this.groupBox48.TabStop = false;
			this.groupBox48.Text = "Summary";
			// 
			// dgvTDSummary
			// 
			this.dgvTDSummary.AllowUserToAddRows = false;
			this.dgvTDSummary.AllowUserToDeleteRows = false;
			this.dgvTDSummary.AllowUserToOrderColumns = true;
			this.dgvTDSummary.AllowUserToResizeRows = false;
			this.dgvTDSummary.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvTDSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvTDSummary.ColumnHeadersHeight = 18;
			this.dgvTDSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvTDSummary.DefaultCellStyle = dataGridViewCellStyle27;
			this.dgvTDSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTDSummary.Location = new System.Drawing.Point(3, 16);
			this.dgvTDSummary.MultiSelect = false;
			this.dgvTDSummary.Name = "dgvTDSummary";
			this.dgvTDSummary.ReadOnly = true;
			this.dgvTDSummary.RowHeadersVisible = false;
			this.dgvTDSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvTDSummary.Size = new System.Drawing.Size(763, 146);
			this.dgvTDSummary.TabIndex = 1;
			this.dgvTDSummary.Tag = -1;
			this.dgvTDSummary.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTD_CellFormatting);
			// 
			// panel59
			// 
			this.panel59.Controls.Add(this.btnTDSummaryColumns);
			this.panel59.Controls.Add(this.btnTDSummaryExportData);
			this.panel59.Controls.Add(this.button8);
			this.panel59.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel59.Location = new System.Drawing.Point(766, 16);
			this.panel59.Name = "panel59";
			this.panel59.Size = new System.Drawing.Size(25, 146);
			this.panel59.TabIndex = 3;
			// 
			// splitter20
			// 
			this.splitter20.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter20.Location = new System.Drawing.Point(3, 109);
			this.splitter20.Margin = new System.Windows.Forms.Padding(1);
			this.splitter20.Name = "splitter20";
			this.splitter20.Size = new System.Drawing.Size(794, 5);
			this.splitter20.TabIndex = 8;
			this.splitter20.TabStop = false;
			// 
			// groupBox49
			// 
			this.groupBox49.Controls.Add(this.dgvTDSummaryPlayerNotes);
			this.groupBox49.Controls.Add(this.panel60);
			this.groupBox49.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox49.Location = new System.Drawing.Point(3, 3);
			this.groupBox49.Name = "groupBox49";
			this.groupBox49.Size = new System.Drawing.Size(794, 106);
			this.groupBox49.TabIndex = 3;
			this.groupBox49.TabStop = false;
			this.groupBox49.Text = "Player notes";
			// 
			// dgvTDSummaryPlayerNotes
			// 
			this.dgvTDSummaryPlayerNotes.AllowUserToAddRows = false;
			this.dgvTDSummaryPlayerNotes.AllowUserToDeleteRows = false;
			this.dgvTDSummaryPlayerNotes.AllowUserToOrderColumns = true;
			this.dgvTDSummaryPlayerNotes.AllowUserToResizeRows = false;
			this.dgvTDSummaryPlayerNotes.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgvTDSummaryPlayerNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvTDSummaryPlayerNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTDSummaryPlayerNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
			this.dgvTDSummaryPlayerNotes.ContextMenuStrip = this.mnuPlayerNotes;
		}
	}
}
