namespace PokerHands
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Npgsql;
    using ZedGraph;


    public partial class frmMain
    {
        #region Initialization

        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // btnPlayersFTPme
            // 
            this.btnPlayersFTPme.Text = "Me";
            this.btnPlayersFTPme.UseVisualStyleBackColor = true;
            this.btnPlayersFTPme.Click += new System.EventHandler(this.btnPlayersFTPme_Click);
            // 
            // lblPlayerFTPselected
            // 
            this.lblPlayerFTPselected.Location = new System.Drawing.Point(4, 38);
            this.lblPlayerFTPselected.Name = "lblPlayerFTPselected";
            this.lblPlayerFTPselected.Size = new System.Drawing.Size(117, 21);
            this.lblPlayerFTPselected.TabIndex = 4;
            this.lblPlayerFTPselected.Text = "Browsing: <none>";
            // 
            // btnPlayersFTPsearch
            // 
            this.btnPlayersFTPsearch.Location = new System.Drawing.Point(116, 16);
            this.btnPlayersFTPsearch.Name = "btnPlayersFTPsearch";
            this.btnPlayersFTPsearch.Size = new System.Drawing.Size(35, 19);
            this.btnPlayersFTPsearch.TabIndex = 3;
            this.btnPlayersFTPsearch.Text = "Go";
            this.btnPlayersFTPsearch.UseVisualStyleBackColor = true;
            this.btnPlayersFTPsearch.Click += new System.EventHandler(this.btnPlayersFTPsearch_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Search";
            // 
            // txtPlayersFTP
            // 
            this.txtPlayersFTP.Location = new System.Drawing.Point(0, 16);
            this.txtPlayersFTP.Name = "txtPlayersFTP";
            this.txtPlayersFTP.Size = new System.Drawing.Size(121, 20);
            this.txtPlayersFTP.TabIndex = 2;
            this.txtPlayersFTP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlayersFTP_KeyPress);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvPlayersPS);
            this.tabPage3.Controls.Add(this.panel10);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(192, 526);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "PS";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvPlayersPS
            // 
            this.dgvPlayersPS.AllowUserToAddRows = false;
            this.dgvPlayersPS.AllowUserToDeleteRows = false;
            this.dgvPlayersPS.AllowUserToOrderColumns = true;
            this.dgvPlayersPS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPlayersPS.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPlayersPS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPlayersPS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPlayersPS.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPlayersPS.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPlayersPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPlayersPS.Location = new System.Drawing.Point(3, 62);
            this.dgvPlayersPS.MultiSelect = false;
            this.dgvPlayersPS.Name = "dgvPlayersPS";
            this.dgvPlayersPS.ReadOnly = true;
            this.dgvPlayersPS.RowHeadersVisible = false;
            this.dgvPlayersPS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlayersPS.ShowCellErrors = false;
            this.dgvPlayersPS.ShowEditingIcon = false;
            this.dgvPlayersPS.ShowRowErrors = false;
            this.dgvPlayersPS.Size = new System.Drawing.Size(186, 461);
            this.dgvPlayersPS.TabIndex = 6;
            this.dgvPlayersPS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlayers_CellClick);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnPlayersPSnone);
            this.panel10.Controls.Add(this.btnPlayersPSme);
            this.panel10.Controls.Add(this.lblPlayerPSselected);
            this.panel10.Controls.Add(this.btnPlayersPSsearch);
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.txtPlayersPS);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(186, 59);
            this.panel10.TabIndex = 5;
            // 
            // btnPlayersPSnone
            // 
            this.btnPlayersPSnone.Location = new System.Drawing.Point(116, 35);
            this.btnPlayersPSnone.Name = "btnPlayersPSnone";
            this.btnPlayersPSnone.Size = new System.Drawing.Size(70, 19);
            this.btnPlayersPSnone.TabIndex = 6;
            this.btnPlayersPSnone.Text = "None";
            this.btnPlayersPSnone.UseVisualStyleBackColor = true;
            this.btnPlayersPSnone.Click += new System.EventHandler(this.btnPlayersPSnone_Click);
            // 
            // btnPlayersPSme
            // 
            this.btnPlayersPSme.Location = new System.Drawing.Point(151, 16);
            this.btnPlayersPSme.Name = "btnPlayersPSme";
            this.btnPlayersPSme.Size = new System.Drawing.Size(35, 19);
            this.btnPlayersPSme.TabIndex = 5;
            this.btnPlayersPSme.Text = "Me";
            this.btnPlayersPSme.UseVisualStyleBackColor = true;
            this.btnPlayersPSme.Click += new System.EventHandler(this.btnPlayersPSme_Click);
            // 
            // lblPlayerPSselected
            // 
            this.lblPlayerPSselected.Location = new System.Drawing.Point(4, 38);
            this.lblPlayerPSselected.Name = "lblPlayerPSselected";
            this.lblPlayerPSselected.Size = new System.Drawing.Size(117, 21);
            this.lblPlayerPSselected.TabIndex = 4;
            this.lblPlayerPSselected.Text = "Browsing: <none>";
            // 
            // btnPlayersPSsearch
            // 
            this.btnPlayersPSsearch.Location = new System.Drawing.Point(116, 16);
            this.btnPlayersPSsearch.Name = "btnPlayersPSsearch";
            this.btnPlayersPSsearch.Size = new System.Drawing.Size(35, 19);
            this.btnPlayersPSsearch.TabIndex = 3;
            this.btnPlayersPSsearch.Text = "Go";
            this.btnPlayersPSsearch.UseVisualStyleBackColor = true;
            this.btnPlayersPSsearch.Click += new System.EventHandler(this.btnPlayersPSsearch_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Search";
            // 
            // txtPlayersPS
            // 
            this.txtPlayersPS.Location = new System.Drawing.Point(0, 16);
            this.txtPlayersPS.Name = "txtPlayersPS";
            this.txtPlayersPS.Size = new System.Drawing.Size(121, 20);
            this.txtPlayersPS.TabIndex = 2;
            this.txtPlayersPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlayersPS_KeyPress);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvPlayersEP);
            this.tabPage1.Controls.Add(this.panel26);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(192, 526);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "EP";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvPlayersEP
            // 
            this.dgvPlayersEP.AllowUserToAddRows = false;
            this.dgvPlayersEP.AllowUserToDeleteRows = false;
            this.dgvPlayersEP.AllowUserToOrderColumns = true;
            this.dgvPlayersEP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPlayersEP.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPlayersEP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPlayersEP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPlayersEP.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPlayersEP.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPlayersEP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPlayersEP.Location = new System.Drawing.Point(3, 62);
            this.dgvPlayersEP.MultiSelect = false;
            this.dgvPlayersEP.Name = "dgvPlayersEP";
            this.dgvPlayersEP.ReadOnly = true;
            this.dgvPlayersEP.RowHeadersVisible = false;
            this.dgvPlayersEP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlayersEP.ShowCellErrors = false;
            this.dgvPlayersEP.ShowEditingIcon = false;
            this.dgvPlayersEP.ShowRowErrors = false;
            this.dgvPlayersEP.Size = new System.Drawing.Size(186, 461);
            this.dgvPlayersEP.TabIndex = 7;
            this.dgvPlayersEP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlayers_CellClick);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.btnPlayersEPnone);
            this.panel26.Controls.Add(this.btnPlayersEPme);
            this.panel26.Controls.Add(this.lblPlayerEPselected);
            this.panel26.Controls.Add(this.btnPlayersEPsearch);
            this.panel26.Controls.Add(this.label2);
            this.panel26.Controls.Add(this.txtPlayersEP);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(3, 3);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(186, 59);
            this.panel26.TabIndex = 6;
            // 
            // btnPlayersEPnone
            // 
            this.btnPlayersEPnone.Location = new System.Drawing.Point(116, 35);
            this.btnPlayersEPnone.Name = "btnPlayersEPnone";
            this.btnPlayersEPnone.Size = new System.Drawing.Size(70, 19);
            this.btnPlayersEPnone.TabIndex = 6;
            this.btnPlayersEPnone.Text = "None";
            this.btnPlayersEPnone.UseVisualStyleBackColor = true;
            this.btnPlayersEPnone.Click += new System.EventHandler(this.btnPlayersFTPnone_Click);
            // 
            // btnPlayersEPme
            // 
            this.btnPlayersEPme.Location = new System.Drawing.Point(151, 16);
            this.btnPlayersEPme.Name = "btnPlayersEPme";
            this.btnPlayersEPme.Size = new System.Drawing.Size(35, 19);
            this.btnPlayersEPme.TabIndex = 5;
            this.btnPlayersEPme.Text = "Me";
            this.btnPlayersEPme.UseVisualStyleBackColor = true;
            this.btnPlayersEPme.Click += new System.EventHandler(this.btnPlayersEPme_Click);
            // 
            // lblPlayerEPselected
            // 
            this.lblPlayerEPselected.Location = new System.Drawing.Point(4, 38);
            this.lblPlayerEPselected.Name = "lblPlayerEPselected";
            this.lblPlayerEPselected.Size = new System.Drawing.Size(117, 21);
            this.lblPlayerEPselected.TabIndex = 4;
            this.lblPlayerEPselected.Text = "Browsing: <none>";
            // 
            // btnPlayersEPsearch
            // 
            this.btnPlayersEPsearch.Location = new System.Drawing.Point(116, 16);
            this.btnPlayersEPsearch.Name = "btnPlayersEPsearch";
            this.btnPlayersEPsearch.Size = new System.Drawing.Size(35, 19);
            this.btnPlayersEPsearch.TabIndex = 3;
            this.btnPlayersEPsearch.Text = "Go";
            this.btnPlayersEPsearch.UseVisualStyleBackColor = true;
            this.btnPlayersEPsearch.Click += new System.EventHandler(this.btnPlayersEPsearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Search";
            // 
            // txtPlayersEP
            // 
            this.txtPlayersEP.Location = new System.Drawing.Point(0, 16);
            this.txtPlayersEP.Name = "txtPlayersEP";
            this.txtPlayersEP.Size = new System.Drawing.Size(121, 20);
            this.txtPlayersEP.TabIndex = 2;
            this.txtPlayersEP.TextChanged += new System.EventHandler(this.txtPlayersEP_TextChanged);
            this.txtPlayersEP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlayersEP_KeyPress);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvOnGamePlayers);
            this.tabPage2.Controls.Add(this.panel68);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(192, 526);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "OnGame";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvOnGamePlayers
            // 
            this.dgvOnGamePlayers.AllowUserToAddRows = false;
            this.dgvOnGamePlayers.AllowUserToDeleteRows = false;
            this.dgvOnGamePlayers.AllowUserToOrderColumns = true;
            this.dgvOnGamePlayers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOnGamePlayers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvOnGamePlayers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvOnGamePlayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOnGamePlayers.ColumnHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOnGamePlayers.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOnGamePlayers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOnGamePlayers.Location = new System.Drawing.Point(0, 59);
            this.dgvOnGamePlayers.MultiSelect = false;
            this.dgvOnGamePlayers.Name = "dgvOnGamePlayers";
            this.dgvOnGamePlayers.ReadOnly = true;
            this.dgvOnGamePlayers.RowHeadersVisible = false;
            this.dgvOnGamePlayers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnGamePlayers.ShowCellErrors = false;
            this.dgvOnGamePlayers.ShowEditingIcon = false;
            this.dgvOnGamePlayers.ShowRowErrors = false;
            this.dgvOnGamePlayers.Size = new System.Drawing.Size(192, 467);
            this.dgvOnGamePlayers.TabIndex = 9;
            this.dgvOnGamePlayers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlayers_CellClick);
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.btnPlayersOnGamenone);
            this.panel68.Controls.Add(this.btnPlayersOnGameme);
            this.panel68.Controls.Add(this.lblPlayerOnGameselected);
            this.panel68.Controls.Add(this.btnPlayersOnGamesearch);
            this.panel68.Controls.Add(this.label21);
            this.panel68.Controls.Add(this.txtPlayersOnGame);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel68.Location = new System.Drawing.Point(0, 0);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(192, 59);
            this.panel68.TabIndex = 8;
            // 
            // btnPlayersOnGamenone
            // 
            this.btnPlayersOnGamenone.Location = new System.Drawing.Point(116, 35);
            this.btnPlayersOnGamenone.Name = "btnPlayersOnGamenone";
            this.btnPlayersOnGamenone.Size = new System.Drawing.Size(70, 19);
            this.btnPlayersOnGamenone.TabIndex = 6;
            this.btnPlayersOnGamenone.Text = "None";
            this.btnPlayersOnGamenone.UseVisualStyleBackColor = true;
            this.btnPlayersOnGamenone.Click += new System.EventHandler(this.btnPlayersOnGamenone_Click);
            // 
            // btnPlayersOnGameme
            // 
            this.btnPlayersOnGameme.Location = new System.Drawing.Point(151, 16);
            this.btnPlayersOnGameme.Name = "btnPlayersOnGameme";
            this.btnPlayersOnGameme.Size = new System.Drawing.Size(35, 19);
            this.btnPlayersOnGameme.TabIndex = 5;
            this.btnPlayersOnGameme.Text = "Me";
            this.btnPlayersOnGameme.UseVisualStyleBackColor = true;
            this.btnPlayersOnGameme.Click += new System.EventHandler(this.btnPlayersOnGameme_Click);
            // 
            // lblPlayerOnGameselected
            // 
            this.lblPlayerOnGameselected.Location = new System.Drawing.Point(4, 38);
            this.lblPlayerOnGameselected.Name = "lblPlayerOnGameselected";
            this.lblPlayerOnGameselected.Size = new System.Drawing.Size(117, 21);
            this.lblPlayerOnGameselected.TabIndex = 4;
            this.lblPlayerOnGameselected.Text = "Browsing: <none>";
            // 
            // btnPlayersOnGamesearch
            // 
            this.btnPlayersOnGamesearch.Location = new System.Drawing.Point(116, 16);
            this.btnPlayersOnGamesearch.Name = "btnPlayersOnGamesearch";
            this.btnPlayersOnGamesearch.Size = new System.Drawing.Size(35, 19);
            this.btnPlayersOnGamesearch.TabIndex = 3;
            this.btnPlayersOnGamesearch.Text = "Go";
            this.btnPlayersOnGamesearch.UseVisualStyleBackColor = true;
            this.btnPlayersOnGamesearch.Click += new System.EventHandler(this.btnPlayersOnGamesearch_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Search";
            // 
            // txtPlayersOnGame
            // 
            this.txtPlayersOnGame.Location = new System.Drawing.Point(0, 16);
            this.txtPlayersOnGame.Name = "txtPlayersOnGame";
            this.txtPlayersOnGame.Size = new System.Drawing.Size(121, 20);
            this.txtPlayersOnGame.TabIndex = 2;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabCtrlMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 49);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(816, 552);
            this.pnlMain.TabIndex = 9;
            // 
            // tabCtrlMain
            // 
            this.tabCtrlMain.Controls.Add(this.tabPageHoldem);
            this.tabCtrlMain.Controls.Add(this.tabPage5CardDraw);
            this.tabCtrlMain.Controls.Add(this.tabPageBadugi);
            this.tabCtrlMain.Controls.Add(this.tabPageTD);
            this.tabCtrlMain.Controls.Add(this.tabPageImport);
            this.tabCtrlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlMain.HotTrack = true;
            this.tabCtrlMain.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedIndex = 0;
            this.tabCtrlMain.Size = new System.Drawing.Size(816, 552);
            this.tabCtrlMain.TabIndex = 8;
            this.tabCtrlMain.SelectedIndexChanged += new System.EventHandler(this.tabCtrlMain_SelectedIndexChanged);
            // 
            // tabPageHoldem
            // 
            this.tabPageHoldem.Controls.Add(this.tabControl);
            this.tabPageHoldem.Location = new System.Drawing.Point(4, 22);
            this.tabPageHoldem.Name = "tabPageHoldem";
            this.tabPageHoldem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHoldem.Size = new System.Drawing.Size(808, 526);
            this.tabPageHoldem.TabIndex = 0;
            this.tabPageHoldem.Text = "Hold\'Em";
            this.tabPageHoldem.UseVisualStyleBackColor = true;
            // 
            // tabPage5CardDraw
            // 
            this.tabPage5CardDraw.Controls.Add(this.tabControl5CD);
            this.tabPage5CardDraw.Location = new System.Drawing.Point(4, 22);
            this.tabPage5CardDraw.Name = "tabPage5CardDraw";
            this.tabPage5CardDraw.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5CardDraw.Size = new System.Drawing.Size(808, 526);
            this.tabPage5CardDraw.TabIndex = 1;
            this.tabPage5CardDraw.Text = "5 Card Draw";
            this.tabPage5CardDraw.UseVisualStyleBackColor = true;
            // 
            // tabControl5CD
            // 
            this.tabControl5CD.Controls.Add(this.tabPage5CDSummary);
            this.tabControl5CD.Controls.Add(this.tabPage5CDSessions);
            this.tabControl5CD.Controls.Add(this.tabPage5CDStartingHands);
            this.tabControl5CD.Controls.Add(this.tabPage5CDPositions);
            this.tabControl5CD.Controls.Add(this.tabPage5CDHands);
            this.tabControl5CD.Controls.Add(this.tabPage5CDGraph);
            this.tabControl5CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5CD.HotTrack = true;
            this.tabControl5CD.Location = new System.Drawing.Point(3, 3);
            this.tabControl5CD.Name = "tabControl5CD";
            this.tabControl5CD.SelectedIndex = 0;
            this.tabControl5CD.Size = new System.Drawing.Size(802, 520);
            this.tabControl5CD.TabIndex = 8;
            this.tabControl5CD.SelectedIndexChanged += new System.EventHandler(this.tab_SelectedIndexChanged);
            // 
            // tabPage5CDSummary
            // 
            this.tabPage5CDSummary.Controls.Add(this.panel28);
            this.tabPage5CDSummary.Controls.Add(this.splitter9);
            this.tabPage5CDSummary.Controls.Add(this.groupBox24);
            this.tabPage5CDSummary.Controls.Add(this.splitter10);
            this.tabPage5CDSummary.Controls.Add(this.groupBox25);
            this.tabPage5CDSummary.Location = new System.Drawing.Point(4, 22);
            this.tabPage5CDSummary.Name = "tabPage5CDSummary";
            this.tabPage5CDSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5CDSummary.Size = new System.Drawing.Size(794, 494);
            this.tabPage5CDSummary.TabIndex = 3;
            this.tabPage5CDSummary.Text = "Summary";
            this.tabPage5CDSummary.UseVisualStyleBackColor = true;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.groupBox4);
            this.panel28.Controls.Add(this.groupBox5);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(3, 284);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(788, 207);
            this.panel28.TabIndex = 7;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.zgFCDSummary);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(525, 207);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Last 100 Hands";
            // 
            // zgFCDSummary
            // 
            this.zgFCDSummary.BackColor = System.Drawing.SystemColors.Control;
            this.zgFCDSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgFCDSummary.IsEnableHPan = false;
            this.zgFCDSummary.IsEnableHZoom = false;
            this.zgFCDSummary.IsEnableVPan = false;
            this.zgFCDSummary.IsEnableVZoom = false;
            this.zgFCDSummary.IsEnableWheelZoom = false;
            this.zgFCDSummary.Location = new System.Drawing.Point(3, 16);
            this.zgFCDSummary.Name = "zgFCDSummary";
            this.zgFCDSummary.ScrollGrace = 0;
            this.zgFCDSummary.ScrollMaxX = 0;
            this.zgFCDSummary.ScrollMaxY = 0;
            this.zgFCDSummary.ScrollMaxY2 = 0;
            this.zgFCDSummary.ScrollMinX = 0;
            this.zgFCDSummary.ScrollMinY = 0;
            this.zgFCDSummary.ScrollMinY2 = 0;
            this.zgFCDSummary.Size = new System.Drawing.Size(519, 188);
            this.zgFCDSummary.TabIndex = 4;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel29);
            this.groupBox5.Controls.Add(this.panel30);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox5.Location = new System.Drawing.Point(525, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(263, 207);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Best Win/Worst Beat";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.lblFCDWorstBeatDate);
            this.panel29.Controls.Add(this.lblFCDWorstBeatID);
            this.panel29.Controls.Add(this.lblFCDWorstBeat);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(3, 97);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(257, 57);
            this.panel29.TabIndex = 5;
            // 
            // lblFCDWorstBeatDate
            // 
            this.lblFCDWorstBeatDate.AutoSize = true;
            this.lblFCDWorstBeatDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFCDWorstBeatDate.Location = new System.Drawing.Point(0, 26);
            this.lblFCDWorstBeatDate.Name = "lblFCDWorstBeatDate";
            this.lblFCDWorstBeatDate.Size = new System.Drawing.Size(68, 13);
            this.lblFCDWorstBeatDate.TabIndex = 3;
            this.lblFCDWorstBeatDate.Text = "Date: <N/A>";
            // 
            // lblFCDWorstBeatID
            // 
            this.lblFCDWorstBeatID.AutoSize = true;
            this.lblFCDWorstBeatID.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFCDWorstBeatID.Location = new System.Drawing.Point(0, 13);
            this.lblFCDWorstBeatID.Name = "lblFCDWorstBeatID";
            this.lblFCDWorstBeatID.Size = new System.Drawing.Size(75, 13);
            this.lblFCDWorstBeatID.TabIndex = 2;
            this.lblFCDWorstBeatID.TabStop = true;
            this.lblFCDWorstBeatID.Text = "Hand #<N/A>";
            this.lblFCDWorstBeatID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FCDHand_LinkClicked);
            // 
            // lblFCDWorstBeat
            // 
            this.lblFCDWorstBeat.AutoSize = true;
            this.lblFCDWorstBeat.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFCDWorstBeat.Location = new System.Drawing.Point(0, 0);
            this.lblFCDWorstBeat.Name = "lblFCDWorstBeat";
            this.lblFCDWorstBeat.Size = new System.Drawing.Size(98, 13);
            this.lblFCDWorstBeat.TabIndex = 1;
            this.lblFCDWorstBeat.Text = "Worst Beat: <N/A>";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.lblFCDBestWinDate);
            this.panel30.Controls.Add(this.lblFCDBestWinID);
            this.panel30.Controls.Add(this.lblFCDBestWin);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(3, 16);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(257, 81);
            this.panel30.TabIndex = 4;
            // 
            // lblFCDBestWinDate
            // 
            this.lblFCDBestWinDate.AutoSize = true;
            this.lblFCDBestWinDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFCDBestWinDate.Location = new System.Drawing.Point(0, 26);
            this.lblFCDBestWinDate.Name = "lblFCDBestWinDate";
            this.lblFCDBestWinDate.Size = new System.Drawing.Size(68, 13);
            this.lblFCDBestWinDate.TabIndex = 3;
            this.lblFCDBestWinDate.Text = "Date: <N/A>";
            // 
            // lblFCDBestWinID
            // 
            this.lblFCDBestWinID.AutoSize = true;
            this.lblFCDBestWinID.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFCDBestWinID.Location = new System.Drawing.Point(0, 13);
            this.lblFCDBestWinID.Name = "lblFCDBestWinID";
            this.lblFCDBestWinID.Size = new System.Drawing.Size(75, 13);
            this.lblFCDBestWinID.TabIndex = 2;
            this.lblFCDBestWinID.TabStop = true;
            this.lblFCDBestWinID.Text = "Hand #<N/A>";
            this.lblFCDBestWinID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FCDHand_LinkClicked);
            // 
            // lblFCDBestWin
            // 
            this.lblFCDBestWin.AutoSize = true;
            this.lblFCDBestWin.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFCDBestWin.Location = new System.Drawing.Point(0, 0);
            this.lblFCDBestWin.Name = "lblFCDBestWin";
            this.lblFCDBestWin.Size = new System.Drawing.Size(88, 13);
            this.lblFCDBestWin.TabIndex = 1;
            this.lblFCDBestWin.Text = "Best Win: <N/A>";
            // 
            // splitter9
            // 
            this.splitter9.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter9.Location = new System.Drawing.Point(3, 279);
            this.splitter9.Margin = new System.Windows.Forms.Padding(1);
            this.splitter9.Name = "splitter9";
            this.splitter9.Size = new System.Drawing.Size(788, 5);
            this.splitter9.TabIndex = 9;
            this.splitter9.TabStop = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.dgvFCDSummary);
            this.groupBox24.Controls.Add(this.panel31);
            this.groupBox24.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox24.Location = new System.Drawing.Point(3, 114);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(788, 165);
            this.groupBox24.TabIndex = 4;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Summary";
            // 
            // dgvFCDSummary
            // 
            this.dgvFCDSummary.AllowUserToAddRows = false;
            this.dgvFCDSummary.AllowUserToDeleteRows = false;
            this.dgvFCDSummary.AllowUserToOrderColumns = true;
            this.dgvFCDSummary.AllowUserToResizeRows = false;
            this.dgvFCDSummary.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFCDSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFCDSummary.ColumnHeadersHeight = 18;
            this.dgvFCDSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFCDSummary.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFCDSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFCDSummary.Location = new System.Drawing.Point(3, 16);
            this.dgvFCDSummary.MultiSelect = false;
            this.dgvFCDSummary.Name = "dgvFCDSummary";
            this.dgvFCDSummary.ReadOnly = true;
            this.dgvFCDSummary.RowHeadersVisible = false;
            this.dgvFCDSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFCDSummary.Size = new System.Drawing.Size(757, 146);
            this.dgvFCDSummary.TabIndex = 1;
            this.dgvFCDSummary.Tag = -1;
            this.dgvFCDSummary.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.btnFCDSummaryColumns);
            this.panel31.Controls.Add(this.btnFCDSummaryExportData);
            this.panel31.Controls.Add(this.button6);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel31.Location = new System.Drawing.Point(760, 16);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(25, 146);
            this.panel31.TabIndex = 3;
            // 
            // splitter10
            // 
            this.splitter10.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter10.Location = new System.Drawing.Point(3, 109);
            this.splitter10.Margin = new System.Windows.Forms.Padding(1);
            this.splitter10.Name = "splitter10";
            this.splitter10.Size = new System.Drawing.Size(788, 5);
            this.splitter10.TabIndex = 8;
            this.splitter10.TabStop = false;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.dgvFCDSummaryPlayerNotes);
            this.groupBox25.Controls.Add(this.panel32);
            this.groupBox25.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox25.Location = new System.Drawing.Point(3, 3);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(788, 106);
            this.groupBox25.TabIndex = 3;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Player notes";
            // 
            // dgvFCDSummaryPlayerNotes
            // 
            this.dgvFCDSummaryPlayerNotes.AllowUserToAddRows = false;
            this.dgvFCDSummaryPlayerNotes.AllowUserToDeleteRows = false;
            this.dgvFCDSummaryPlayerNotes.AllowUserToOrderColumns = true;
            this.dgvFCDSummaryPlayerNotes.AllowUserToResizeRows = false;
            this.dgvFCDSummaryPlayerNotes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFCDSummaryPlayerNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFCDSummaryPlayerNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFCDSummaryPlayerNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29});
            this.dgvFCDSummaryPlayerNotes.ContextMenuStrip = this.mnuPlayerNotes;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFCDSummaryPlayerNotes.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvFCDSummaryPlayerNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFCDSummaryPlayerNotes.Location = new System.Drawing.Point(3, 16);
            this.dgvFCDSummaryPlayerNotes.Name = "dgvFCDSummaryPlayerNotes";
            this.dgvFCDSummaryPlayerNotes.ReadOnly = true;
            this.dgvFCDSummaryPlayerNotes.RowHeadersVisible = false;
            this.dgvFCDSummaryPlayerNotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFCDSummaryPlayerNotes.Size = new System.Drawing.Size(757, 87);
            this.dgvFCDSummaryPlayerNotes.TabIndex = 0;
            dataGridViewTextBoxColumn27.HeaderText = "Column2";
            dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            dataGridViewTextBoxColumn27.ReadOnly = true;
            dataGridViewTextBoxColumn27.Visible = false;
            dataGridViewTextBoxColumn27.Width = 54;
            dataGridViewTextBoxColumn28.HeaderText = "Date";
            dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            dataGridViewTextBoxColumn28.ReadOnly = true;
            dataGridViewTextBoxColumn28.Width = 55;
            dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn29.HeaderText = "Note";
            dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.btnFCDSummaryPlayerNotesExportData);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel32.Location = new System.Drawing.Point(760, 16);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(25, 87);
            this.panel32.TabIndex = 3;
            // 
            // tabPage5CDSessions
            // 
            this.tabPage5CDSessions.Controls.Add(this.groupBox26);
            this.tabPage5CDSessions.Controls.Add(this.splitter11);
            this.tabPage5CDSessions.Controls.Add(this.groupBox27);
            this.tabPage5CDSessions.Controls.Add(this.splitter12);
            this.tabPage5CDSessions.Controls.Add(this.groupBox28);
            this.tabPage5CDSessions.Location = new System.Drawing.Point(4, 22);
            this.tabPage5CDSessions.Name = "tabPage5CDSessions";
            this.tabPage5CDSessions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5CDSessions.Size = new System.Drawing.Size(794, 494);
            this.tabPage5CDSessions.TabIndex = 4;
            this.tabPage5CDSessions.Text = "Sessions";
            this.tabPage5CDSessions.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.dgvFCDSessionsHands);
            this.groupBox26.Controls.Add(this.panel33);
            this.groupBox26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox26.Location = new System.Drawing.Point(3, 172);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(788, 152);
            this.groupBox26.TabIndex = 2;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Hands";
            // 
            // dgvFCDSessionsHands
            // 
            this.dgvFCDSessionsHands.AllowUserToAddRows = false;
            this.dgvFCDSessionsHands.AllowUserToDeleteRows = false;
            this.dgvFCDSessionsHands.AllowUserToOrderColumns = true;
            this.dgvFCDSessionsHands.AllowUserToResizeRows = false;
            this.dgvFCDSessionsHands.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFCDSessionsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFCDSessionsHands.ColumnHeadersHeight = 18;
            this.dgvFCDSessionsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFCDSessionsHands.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFCDSessionsHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFCDSessionsHands.Location = new System.Drawing.Point(3, 16);
            this.dgvFCDSessionsHands.MultiSelect = false;
            this.dgvFCDSessionsHands.Name = "dgvFCDSessionsHands";
            this.dgvFCDSessionsHands.ReadOnly = true;
            this.dgvFCDSessionsHands.RowHeadersVisible = false;
            this.dgvFCDSessionsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFCDSessionsHands.Size = new System.Drawing.Size(757, 133);
            this.dgvFCDSessionsHands.TabIndex = 1;
            this.dgvFCDSessionsHands.Tag = -1;
            this.dgvFCDSessionsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFCDHand_DoubleClick);
            this.dgvFCDSessionsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.btnFCDSessionsHandsColumns);
            this.panel33.Controls.Add(this.btnFCDSessionsHandsExportData);
            this.panel33.Controls.Add(this.button14);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel33.Location = new System.Drawing.Point(760, 16);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(25, 133);
            this.panel33.TabIndex = 3;
            // 
            // splitter11
            // 
            this.splitter11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter11.Location = new System.Drawing.Point(3, 324);
            this.splitter11.Margin = new System.Windows.Forms.Padding(1);
            this.splitter11.Name = "splitter11";
            this.splitter11.Size = new System.Drawing.Size(788, 5);
            this.splitter11.TabIndex = 7;
            this.splitter11.TabStop = false;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.zgFCDSessions);
            this.groupBox27.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox27.Location = new System.Drawing.Point(3, 329);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(788, 162);
            this.groupBox27.TabIndex = 3;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Graph";
            // 
            // zgFCDSessions
            // 
            this.zgFCDSessions.BackColor = System.Drawing.SystemColors.Control;
            this.zgFCDSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgFCDSessions.IsEnableHPan = false;
            this.zgFCDSessions.IsEnableHZoom = false;
            this.zgFCDSessions.IsEnableVPan = false;
            this.zgFCDSessions.IsEnableVZoom = false;
            this.zgFCDSessions.IsEnableWheelZoom = false;
            this.zgFCDSessions.Location = new System.Drawing.Point(3, 16);
            this.zgFCDSessions.Name = "zgFCDSessions";
            this.zgFCDSessions.ScrollGrace = 0;
            this.zgFCDSessions.ScrollMaxX = 0;
            this.zgFCDSessions.ScrollMaxY = 0;
            this.zgFCDSessions.ScrollMaxY2 = 0;
            this.zgFCDSessions.ScrollMinX = 0;
            this.zgFCDSessions.ScrollMinY = 0;
            this.zgFCDSessions.ScrollMinY2 = 0;
            this.zgFCDSessions.Size = new System.Drawing.Size(782, 143);
            this.zgFCDSessions.TabIndex = 5;
            // 
            // splitter12
            // 
            this.splitter12.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter12.Location = new System.Drawing.Point(3, 167);
            this.splitter12.Margin = new System.Windows.Forms.Padding(1);
            this.splitter12.Name = "splitter12";
            this.splitter12.Size = new System.Drawing.Size(788, 5);
            this.splitter12.TabIndex = 6;
            this.splitter12.TabStop = false;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.dgvFCDSessions);
            this.groupBox28.Controls.Add(this.panel34);
            this.groupBox28.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox28.Location = new System.Drawing.Point(3, 3);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(788, 164);
            this.groupBox28.TabIndex = 5;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Sessions";
            // 
            // dgvFCDSessions
            // 
            this.dgvFCDSessions.AllowUserToAddRows = false;
            this.dgvFCDSessions.AllowUserToDeleteRows = false;
            this.dgvFCDSessions.AllowUserToOrderColumns = true;
            this.dgvFCDSessions.AllowUserToResizeRows = false;
            this.dgvFCDSessions.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFCDSessions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFCDSessions.ColumnHeadersHeight = 18;
            this.dgvFCDSessions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFCDSessions.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvFCDSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFCDSessions.Location = new System.Drawing.Point(3, 16);
            this.dgvFCDSessions.MultiSelect = false;
            this.dgvFCDSessions.Name = "dgvFCDSessions";
            this.dgvFCDSessions.ReadOnly = true;
            this.dgvFCDSessions.RowHeadersVisible = false;
            this.dgvFCDSessions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFCDSessions.Size = new System.Drawing.Size(757, 145);
            this.dgvFCDSessions.TabIndex = 1;
            this.dgvFCDSessions.Tag = -1;
            this.dgvFCDSessions.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            this.dgvFCDSessions.SelectionChanged += new System.EventHandler(this.dgvFCDSessions_SelectionChanged);
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.btnFCDSessionsColumns);
            this.panel34.Controls.Add(this.btnFCDSessionsExportData);
            this.panel34.Controls.Add(this.button19);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel34.Location = new System.Drawing.Point(760, 16);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(25, 145);
            this.panel34.TabIndex = 2;
            // 
            // tabPage5CDStartingHands
            // 
            this.tabPage5CDStartingHands.Controls.Add(this.groupBox55);
            this.tabPage5CDStartingHands.Controls.Add(this.splitter23);
            this.tabPage5CDStartingHands.Controls.Add(this.groupBox56);
            this.tabPage5CDStartingHands.Location = new System.Drawing.Point(4, 22);
            this.tabPage5CDStartingHands.Name = "tabPage5CDStartingHands";
            this.tabPage5CDStartingHands.Size = new System.Drawing.Size(794, 494);
            this.tabPage5CDStartingHands.TabIndex = 6;
            this.tabPage5CDStartingHands.Text = "Starting Hands";
            this.tabPage5CDStartingHands.UseVisualStyleBackColor = true;
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.panel69);
            this.groupBox55.Controls.Add(this.panel70);
            this.groupBox55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox55.Location = new System.Drawing.Point(0, 312);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(794, 182);
            this.groupBox55.TabIndex = 9;
            this.groupBox55.TabStop = false;
            this.groupBox55.Text = "Hands details";
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.dgvFCDStartingHandsHands);
            this.panel69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel69.Location = new System.Drawing.Point(3, 16);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(763, 163);
            this.panel69.TabIndex = 3;
            // 
            // dgvFCDStartingHandsHands
            // 
            this.dgvFCDStartingHandsHands.AllowUserToAddRows = false;
            this.dgvFCDStartingHandsHands.AllowUserToDeleteRows = false;
            this.dgvFCDStartingHandsHands.AllowUserToOrderColumns = true;
            this.dgvFCDStartingHandsHands.AllowUserToResizeRows = false;
            this.dgvFCDStartingHandsHands.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFCDStartingHandsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFCDStartingHandsHands.ColumnHeadersHeight = 18;
            this.dgvFCDStartingHandsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFCDStartingHandsHands.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFCDStartingHandsHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFCDStartingHandsHands.Location = new System.Drawing.Point(0, 0);
            this.dgvFCDStartingHandsHands.MultiSelect = false;
            this.dgvFCDStartingHandsHands.Name = "dgvFCDStartingHandsHands";
            this.dgvFCDStartingHandsHands.ReadOnly = true;
            this.dgvFCDStartingHandsHands.RowHeadersVisible = false;
            this.dgvFCDStartingHandsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFCDStartingHandsHands.Size = new System.Drawing.Size(763, 163);
            this.dgvFCDStartingHandsHands.TabIndex = 1;
            this.dgvFCDStartingHandsHands.Tag = -1;
            this.dgvFCDStartingHandsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFCDHand_DoubleClick);
            this.dgvFCDStartingHandsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.btnFCDStartingHandsHandsColumns);
            this.panel70.Controls.Add(this.btnFCDStartingHandsHandsExportData);
            this.panel70.Controls.Add(this.button17);
            this.panel70.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel70.Location = new System.Drawing.Point(766, 16);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(25, 163);
            this.panel70.TabIndex = 2;
            // 
            // splitter23
            // 
            this.splitter23.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter23.Location = new System.Drawing.Point(0, 307);
            this.splitter23.Margin = new System.Windows.Forms.Padding(1);
            this.splitter23.Name = "splitter23";
            this.splitter23.Size = new System.Drawing.Size(794, 5);
            this.splitter23.TabIndex = 10;
            this.splitter23.TabStop = false;
            // 
            // groupBox56
            // 
            this.groupBox56.Controls.Add(this.panel71);
            this.groupBox56.Controls.Add(this.dgvFCDStartingHands);
            this.groupBox56.Controls.Add(this.panel72);
            this.groupBox56.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox56.Location = new System.Drawing.Point(0, 0);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(794, 307);
            this.groupBox56.TabIndex = 8;
            this.groupBox56.TabStop = false;
            this.groupBox56.Text = "Starting Hands statistics";
            // 
            // panel71
            // 
            this.panel71.Controls.Add(this.btnFCDStartingHandsColumns);
            this.panel71.Controls.Add(this.btnFCDStartingHandsExportData);
            this.panel71.Controls.Add(this.button30);
            this.panel71.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel71.Location = new System.Drawing.Point(766, 39);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(25, 265);
            this.panel71.TabIndex = 8;
            // 
            // dgvFCDStartingHands
            // 
            this.dgvFCDStartingHands.AllowUserToAddRows = false;
            this.dgvFCDStartingHands.AllowUserToDeleteRows = false;
            this.dgvFCDStartingHands.AllowUserToOrderColumns = true;
            this.dgvFCDStartingHands.AllowUserToResizeRows = false;
            this.dgvFCDStartingHands.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFCDStartingHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFCDStartingHands.ColumnHeadersHeight = 18;
            this.dgvFCDStartingHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFCDStartingHands.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFCDStartingHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFCDStartingHands.Location = new System.Drawing.Point(3, 39);
            this.dgvFCDStartingHands.MultiSelect = false;
            this.dgvFCDStartingHands.Name = "dgvFCDStartingHands";
            this.dgvFCDStartingHands.ReadOnly = true;
            this.dgvFCDStartingHands.RowHeadersVisible = false;
            this.dgvFCDStartingHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFCDStartingHands.Size = new System.Drawing.Size(788, 265);
            this.dgvFCDStartingHands.TabIndex = 7;
            this.dgvFCDStartingHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            this.dgvFCDStartingHands.SelectionChanged += new System.EventHandler(this.dgvFCDStartingHands_SelectionChanged);
            // 
            // panel72
            // 
            this.panel72.Controls.Add(this.radFCDStartingHandsFinalHands);
            this.panel72.Controls.Add(this.radFCDStartingHandsStartingHands);
            this.panel72.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel72.Location = new System.Drawing.Point(3, 16);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(788, 23);
            this.panel72.TabIndex = 9;
            // 
            // radFCDStartingHandsFinalHands
            // 
            this.radFCDStartingHandsFinalHands.AutoSize = true;
            this.radFCDStartingHandsFinalHands.Dock = System.Windows.Forms.DockStyle.Left;
            this.radFCDStartingHandsFinalHands.Location = new System.Drawing.Point(95, 0);
            this.radFCDStartingHandsFinalHands.Name = "radFCDStartingHandsFinalHands";
            this.radFCDStartingHandsFinalHands.Size = new System.Drawing.Size(81, 23);
            this.radFCDStartingHandsFinalHands.TabIndex = 1;
            this.radFCDStartingHandsFinalHands.TabStop = true;
            this.radFCDStartingHandsFinalHands.Text = "Final Hands";
            this.radFCDStartingHandsFinalHands.UseVisualStyleBackColor = true;
            this.radFCDStartingHandsFinalHands.CheckedChanged += new System.EventHandler(this.radFCDStartingHands_CheckedChanged);
            // 
            // radFCDStartingHandsStartingHands
            // 
            this.radFCDStartingHandsStartingHands.AutoSize = true;
            this.radFCDStartingHandsStartingHands.Dock = System.Windows.Forms.DockStyle.Left;
            this.radFCDStartingHandsStartingHands.Location = new System.Drawing.Point(0, 0);
            this.radFCDStartingHandsStartingHands.Name = "radFCDStartingHandsStartingHands";
            this.radFCDStartingHandsStartingHands.Size = new System.Drawing.Size(95, 23);
            this.radFCDStartingHandsStartingHands.TabIndex = 0;
            this.radFCDStartingHandsStartingHands.TabStop = true;
            this.radFCDStartingHandsStartingHands.Text = "Starting Hands";
            this.radFCDStartingHandsStartingHands.UseVisualStyleBackColor = true;
            this.radFCDStartingHandsStartingHands.CheckedChanged += new System.EventHandler(this.radFCDStartingHands_CheckedChanged);
            // 
            // tabPage5CDPositions
            // 
            this.tabPage5CDPositions.Controls.Add(this.groupBox57);
            this.tabPage5CDPositions.Controls.Add(this.splitter24);
            this.tabPage5CDPositions.Controls.Add(this.groupBox58);
            this.tabPage5CDPositions.Controls.Add(this.splitter25);
            this.tabPage5CDPositions.Controls.Add(this.groupBox59);
            this.tabPage5CDPositions.Location = new System.Drawing.Point(4, 22);
            this.tabPage5CDPositions.Name = "tabPage5CDPositions";
            this.tabPage5CDPositions.Size = new System.Drawing.Size(794, 494);
            this.tabPage5CDPositions.TabIndex = 7;
            this.tabPage5CDPositions.Text = "Positions";
            this.tabPage5CDPositions.UseVisualStyleBackColor = true;
            // 
            // groupBox57
            // 
            this.groupBox57.Controls.Add(this.panel73);
            this.groupBox57.Controls.Add(this.panel74);
            this.groupBox57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox57.Location = new System.Drawing.Point(0, 350);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(794, 144);
            this.groupBox57.TabIndex = 13;
            this.groupBox57.TabStop = false;
            this.groupBox57.Text = "Hands details";
            // 
            // panel73
            // 
            this.panel73.Controls.Add(this.dgvFCDPositionsHands);
            this.panel73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel73.Location = new System.Drawing.Point(3, 16);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(763, 125);
            this.panel73.TabIndex = 3;
            // 
            // dgvFCDPositionsHands
            // 
            this.dgvFCDPositionsHands.AllowUserToAddRows = false;
            this.dgvFCDPositionsHands.AllowUserToDeleteRows = false;
            this.dgvFCDPositionsHands.AllowUserToOrderColumns = true;
            this.dgvFCDPositionsHands.AllowUserToResizeRows = false;
            this.dgvFCDPositionsHands.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFCDPositionsHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFCDPositionsHands.ColumnHeadersHeight = 18;
            this.dgvFCDPositionsHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFCDPositionsHands.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvFCDPositionsHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFCDPositionsHands.Location = new System.Drawing.Point(0, 0);
            this.dgvFCDPositionsHands.MultiSelect = false;
            this.dgvFCDPositionsHands.Name = "dgvFCDPositionsHands";
            this.dgvFCDPositionsHands.ReadOnly = true;
            this.dgvFCDPositionsHands.RowHeadersVisible = false;
            this.dgvFCDPositionsHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFCDPositionsHands.Size = new System.Drawing.Size(763, 125);
            this.dgvFCDPositionsHands.TabIndex = 1;
            this.dgvFCDPositionsHands.Tag = -1;
            this.dgvFCDPositionsHands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFCDHand_DoubleClick);
            this.dgvFCDPositionsHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            // 
            // panel74
            // 
            this.panel74.Controls.Add(this.btnFCDPositionsHandsColumns);
            this.panel74.Controls.Add(this.btnFCDPositionsHandsExportData);
            this.panel74.Controls.Add(this.button25);
            this.panel74.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel74.Location = new System.Drawing.Point(766, 16);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(25, 125);
            this.panel74.TabIndex = 2;
            // 
            // splitter24
            // 
            this.splitter24.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter24.Location = new System.Drawing.Point(0, 345);
            this.splitter24.Margin = new System.Windows.Forms.Padding(1);
            this.splitter24.Name = "splitter24";
            this.splitter24.Size = new System.Drawing.Size(794, 5);
            this.splitter24.TabIndex = 14;
            this.splitter24.TabStop = false;
            // 
            // groupBox58
            // 
            this.groupBox58.Controls.Add(this.dgvFCDPositionsStartingHands);
            this.groupBox58.Controls.Add(this.panel75);
            this.groupBox58.Controls.Add(this.panel77);
            this.groupBox58.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox58.Location = new System.Drawing.Point(0, 145);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(794, 200);
            this.groupBox58.TabIndex = 12;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "Hands";
            // 
            // dgvFCDPositionsStartingHands
            // 
            this.dgvFCDPositionsStartingHands.AllowUserToAddRows = false;
            this.dgvFCDPositionsStartingHands.AllowUserToDeleteRows = false;
            this.dgvFCDPositionsStartingHands.AllowUserToOrderColumns = true;
            this.dgvFCDPositionsStartingHands.AllowUserToResizeRows = false;
            this.dgvFCDPositionsStartingHands.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFCDPositionsStartingHands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFCDPositionsStartingHands.ColumnHeadersHeight = 18;
            this.dgvFCDPositionsStartingHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }

        #endregion

    }
}
