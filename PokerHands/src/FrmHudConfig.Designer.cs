namespace PokerHands
{
    partial class FrmHudConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHudConfig));
            this.tabCtrlHudConfig = new System.Windows.Forms.TabControl();
            this.tabPageStyles = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.tabCtrlModifyStyles = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.propertyGridMain = new System.Windows.Forms.PropertyGrid();
            this.tabPageElements = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.dgvDisplayed = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDisplayable = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.dgvStyles = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPageFullTilt = new System.Windows.Forms.TabPage();
            this.tabPagePokerStars = new System.Windows.Forms.TabPage();
            this.grpBoxPreferredSeats = new System.Windows.Forms.GroupBox();
            this.pnl4max = new System.Windows.Forms.Panel();
            this.pnl4m4 = new System.Windows.Forms.Panel();
            this.pnl4m3 = new System.Windows.Forms.Panel();
            this.pnl4m2 = new System.Windows.Forms.Panel();
            this.pnl4m1 = new System.Windows.Forms.Panel();
            this.pnl2max = new System.Windows.Forms.Panel();
            this.pnl2m2 = new System.Windows.Forms.Panel();
            this.pnl2m1 = new System.Windows.Forms.Panel();
            this.pnl6max = new System.Windows.Forms.Panel();
            this.pnl6m6 = new System.Windows.Forms.Panel();
            this.pnl6m5 = new System.Windows.Forms.Panel();
            this.pnl6m4 = new System.Windows.Forms.Panel();
            this.pnl6m3 = new System.Windows.Forms.Panel();
            this.pnl6m2 = new System.Windows.Forms.Panel();
            this.pnl6m1 = new System.Windows.Forms.Panel();
            this.pnl7max = new System.Windows.Forms.Panel();
            this.pnl7m7 = new System.Windows.Forms.Panel();
            this.pnl7m6 = new System.Windows.Forms.Panel();
            this.pnl7m5 = new System.Windows.Forms.Panel();
            this.pnl7m4 = new System.Windows.Forms.Panel();
            this.pnl7m3 = new System.Windows.Forms.Panel();
            this.pnl7m2 = new System.Windows.Forms.Panel();
            this.pnl7m1 = new System.Windows.Forms.Panel();
            this.pnl8max = new System.Windows.Forms.Panel();
            this.pnl8m8 = new System.Windows.Forms.Panel();
            this.pnl8m7 = new System.Windows.Forms.Panel();
            this.pnl8m6 = new System.Windows.Forms.Panel();
            this.pnl8m5 = new System.Windows.Forms.Panel();
            this.pnl8m4 = new System.Windows.Forms.Panel();
            this.pnl8m3 = new System.Windows.Forms.Panel();
            this.pnl8m2 = new System.Windows.Forms.Panel();
            this.pnl8m1 = new System.Windows.Forms.Panel();
            this.pnl9max = new System.Windows.Forms.Panel();
            this.pnl9m9 = new System.Windows.Forms.Panel();
            this.pnl9m8 = new System.Windows.Forms.Panel();
            this.pnl9m7 = new System.Windows.Forms.Panel();
            this.pnl9m6 = new System.Windows.Forms.Panel();
            this.pnl9m5 = new System.Windows.Forms.Panel();
            this.pnl9m4 = new System.Windows.Forms.Panel();
            this.pnl9m3 = new System.Windows.Forms.Panel();
            this.pnl9m2 = new System.Windows.Forms.Panel();
            this.pnl9m1 = new System.Windows.Forms.Panel();
            this.pnlOK = new System.Windows.Forms.Panel();
            this.pnl10max = new System.Windows.Forms.Panel();
            this.pnl10m10 = new System.Windows.Forms.Panel();
            this.pnl10m9 = new System.Windows.Forms.Panel();
            this.pnl10m8 = new System.Windows.Forms.Panel();
            this.pnl10m7 = new System.Windows.Forms.Panel();
            this.pnl10m6 = new System.Windows.Forms.Panel();
            this.pnl10m5 = new System.Windows.Forms.Panel();
            this.pnl10m4 = new System.Windows.Forms.Panel();
            this.pnl10m3 = new System.Windows.Forms.Panel();
            this.pnl10m2 = new System.Windows.Forms.Panel();
            this.pnl10m1 = new System.Windows.Forms.Panel();
            this.cmbPStarsPreferredSeats = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.chkFTPAutoCenter = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabCtrlHudConfig.SuspendLayout();
            this.tabPageStyles.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabCtrlModifyStyles.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabPageElements.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayable)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStyles)).BeginInit();
            this.tabPageFullTilt.SuspendLayout();
            this.tabPagePokerStars.SuspendLayout();
            this.grpBoxPreferredSeats.SuspendLayout();
            this.pnl4max.SuspendLayout();
            this.pnl2max.SuspendLayout();
            this.pnl6max.SuspendLayout();
            this.pnl7max.SuspendLayout();
            this.pnl8max.SuspendLayout();
            this.pnl9max.SuspendLayout();
            this.pnl10max.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrlHudConfig
            // 
            this.tabCtrlHudConfig.Controls.Add(this.tabPageStyles);
            this.tabCtrlHudConfig.Controls.Add(this.tabPageFullTilt);
            this.tabCtrlHudConfig.Controls.Add(this.tabPagePokerStars);
            this.tabCtrlHudConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabCtrlHudConfig.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlHudConfig.Name = "tabCtrlHudConfig";
            this.tabCtrlHudConfig.SelectedIndex = 0;
            this.tabCtrlHudConfig.Size = new System.Drawing.Size(774, 499);
            this.tabCtrlHudConfig.TabIndex = 0;
            // 
            // tabPageStyles
            // 
            this.tabPageStyles.Controls.Add(this.groupBox5);
            this.tabPageStyles.Controls.Add(this.tabCtrlModifyStyles);
            this.tabPageStyles.Controls.Add(this.groupBox2);
            this.tabPageStyles.Location = new System.Drawing.Point(4, 22);
            this.tabPageStyles.Name = "tabPageStyles";
            this.tabPageStyles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStyles.Size = new System.Drawing.Size(766, 473);
            this.tabPageStyles.TabIndex = 0;
            this.tabPageStyles.Text = "Styles";
            this.tabPageStyles.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pnlPreview);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(168, 391);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(595, 79);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Preview";
            // 
            // pnlPreview
            // 
            this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPreview.Location = new System.Drawing.Point(3, 16);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(589, 60);
            this.pnlPreview.TabIndex = 0;
            // 
            // tabCtrlModifyStyles
            // 
            this.tabCtrlModifyStyles.Controls.Add(this.tabPageMain);
            this.tabCtrlModifyStyles.Controls.Add(this.tabPageElements);
            this.tabCtrlModifyStyles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabCtrlModifyStyles.Location = new System.Drawing.Point(168, 3);
            this.tabCtrlModifyStyles.Name = "tabCtrlModifyStyles";
            this.tabCtrlModifyStyles.SelectedIndex = 0;
            this.tabCtrlModifyStyles.Size = new System.Drawing.Size(595, 388);
            this.tabCtrlModifyStyles.TabIndex = 5;
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.propertyGridMain);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(587, 362);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Main Properties";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // propertyGridMain
            // 
            this.propertyGridMain.Location = new System.Drawing.Point(6, 6);
            this.propertyGridMain.Name = "propertyGridMain";
            this.propertyGridMain.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGridMain.Size = new System.Drawing.Size(575, 350);
            this.propertyGridMain.TabIndex = 2;
            this.propertyGridMain.ToolbarVisible = false;
            this.propertyGridMain.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGridMain_PropertyValueChanged);
            // 
            // tabPageElements
            // 
            this.tabPageElements.Controls.Add(this.groupBox4);
            this.tabPageElements.Location = new System.Drawing.Point(4, 22);
            this.tabPageElements.Name = "tabPageElements";
            this.tabPageElements.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageElements.Size = new System.Drawing.Size(587, 362);
            this.tabPageElements.TabIndex = 1;
            this.tabPageElements.Text = "Elements";
            this.tabPageElements.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnDown);
            this.groupBox4.Controls.Add(this.btnUp);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.dgvDisplayed);
            this.groupBox4.Controls.Add(this.dgvDisplayable);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(581, 356);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Elements";
            // 
            // btnDown
            // 
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.Location = new System.Drawing.Point(536, 191);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(40, 37);
            this.btnDown.TabIndex = 7;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.Location = new System.Drawing.Point(536, 148);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(40, 37);
            this.btnUp.TabIndex = 6;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.propertyGrid);
            this.panel1.Location = new System.Drawing.Point(223, 234);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(352, 116);
            this.panel1.TabIndex = 5;
            // 
            // propertyGrid
            // 
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.Location = new System.Drawing.Point(-2, -2);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(353, 116);
            this.propertyGrid.TabIndex = 2;
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // dgvDisplayed
            // 
            this.dgvDisplayed.AllowUserToAddRows = false;
            this.dgvDisplayed.AllowUserToDeleteRows = false;
            this.dgvDisplayed.AllowUserToResizeRows = false;
            this.dgvDisplayed.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDisplayed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDisplayed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDisplayed.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDisplayed.Location = new System.Drawing.Point(223, 19);
            this.dgvDisplayed.MultiSelect = false;
            this.dgvDisplayed.Name = "dgvDisplayed";
            this.dgvDisplayed.ReadOnly = true;
            this.dgvDisplayed.RowHeadersVisible = false;
            this.dgvDisplayed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDisplayed.Size = new System.Drawing.Size(305, 209);
            this.dgvDisplayed.TabIndex = 4;
            this.dgvDisplayed.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayed_CellDoubleClick);
            this.dgvDisplayed.SelectionChanged += new System.EventHandler(this.dgvDisplayed_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Selected";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dgvDisplayable
            // 
            this.dgvDisplayable.AllowUserToAddRows = false;
            this.dgvDisplayable.AllowUserToDeleteRows = false;
            this.dgvDisplayable.AllowUserToResizeRows = false;
            this.dgvDisplayable.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDisplayable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDisplayable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDisplayable.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayable.Location = new System.Drawing.Point(7, 19);
            this.dgvDisplayable.MultiSelect = false;
            this.dgvDisplayable.Name = "dgvDisplayable";
            this.dgvDisplayable.ReadOnly = true;
            this.dgvDisplayable.RowHeadersVisible = false;
            this.dgvDisplayable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDisplayable.Size = new System.Drawing.Size(210, 331);
            this.dgvDisplayable.TabIndex = 3;
            this.dgvDisplayable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayable_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Available";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.btnDel);
            this.groupBox2.Controls.Add(this.dgvStyles);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(165, 467);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Styles";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(84, 434);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 27);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(6, 434);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 27);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // dgvStyles
            // 
            this.dgvStyles.AllowUserToAddRows = false;
            this.dgvStyles.AllowUserToDeleteRows = false;
            this.dgvStyles.AllowUserToResizeRows = false;
            this.dgvStyles.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStyles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvStyles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStyles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStyles.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStyles.Location = new System.Drawing.Point(3, 16);
            this.dgvStyles.MultiSelect = false;
            this.dgvStyles.Name = "dgvStyles";
            this.dgvStyles.ReadOnly = true;
            this.dgvStyles.RowHeadersVisible = false;
            this.dgvStyles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStyles.Size = new System.Drawing.Size(159, 412);
            this.dgvStyles.TabIndex = 4;
            this.dgvStyles.SelectionChanged += new System.EventHandler(this.dgvStyles_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.HeaderText = "Game";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 60;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column3.Width = 19;
            // 
            // tabPageFullTilt
            // 
            this.tabPageFullTilt.Controls.Add(this.pictureBox1);
            this.tabPageFullTilt.Controls.Add(this.label1);
            this.tabPageFullTilt.Controls.Add(this.chkFTPAutoCenter);
            this.tabPageFullTilt.Location = new System.Drawing.Point(4, 22);
            this.tabPageFullTilt.Name = "tabPageFullTilt";
            this.tabPageFullTilt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFullTilt.Size = new System.Drawing.Size(766, 473);
            this.tabPageFullTilt.TabIndex = 1;
            this.tabPageFullTilt.Text = "Full Tilt";
            this.tabPageFullTilt.UseVisualStyleBackColor = true;
            // 
            // tabPagePokerStars
            // 
            this.tabPagePokerStars.Controls.Add(this.grpBoxPreferredSeats);
            this.tabPagePokerStars.Location = new System.Drawing.Point(4, 22);
            this.tabPagePokerStars.Name = "tabPagePokerStars";
            this.tabPagePokerStars.Size = new System.Drawing.Size(766, 473);
            this.tabPagePokerStars.TabIndex = 2;
            this.tabPagePokerStars.Text = "PokerStars";
            this.tabPagePokerStars.UseVisualStyleBackColor = true;
            // 
            // grpBoxPreferredSeats
            // 
            this.grpBoxPreferredSeats.Controls.Add(this.pnl4max);
            this.grpBoxPreferredSeats.Controls.Add(this.pnl2max);
            this.grpBoxPreferredSeats.Controls.Add(this.pnl6max);
            this.grpBoxPreferredSeats.Controls.Add(this.pnl7max);
            this.grpBoxPreferredSeats.Controls.Add(this.pnl8max);
            this.grpBoxPreferredSeats.Controls.Add(this.pnl9max);
            this.grpBoxPreferredSeats.Controls.Add(this.pnlOK);
            this.grpBoxPreferredSeats.Controls.Add(this.pnl10max);
            this.grpBoxPreferredSeats.Controls.Add(this.cmbPStarsPreferredSeats);
            this.grpBoxPreferredSeats.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBoxPreferredSeats.Location = new System.Drawing.Point(0, 0);
            this.grpBoxPreferredSeats.Name = "grpBoxPreferredSeats";
            this.grpBoxPreferredSeats.Size = new System.Drawing.Size(766, 411);
            this.grpBoxPreferredSeats.TabIndex = 1;
            this.grpBoxPreferredSeats.TabStop = false;
            this.grpBoxPreferredSeats.Text = "Preferred Seats";
            // 
            // pnl4max
            // 
            this.pnl4max.BackgroundImage = global::PokerHands.Properties.Resources._4max;
            this.pnl4max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl4max.Controls.Add(this.pnl4m4);
            this.pnl4max.Controls.Add(this.pnl4m3);
            this.pnl4max.Controls.Add(this.pnl4m2);
            this.pnl4max.Controls.Add(this.pnl4m1);
            this.pnl4max.Location = new System.Drawing.Point(62, 302);
            this.pnl4max.Name = "pnl4max";
            this.pnl4max.Size = new System.Drawing.Size(360, 248);
            this.pnl4max.TabIndex = 10;
            this.pnl4max.Visible = false;
            // 
            // pnl4m4
            // 
            this.pnl4m4.BackColor = System.Drawing.Color.Transparent;
            this.pnl4m4.Location = new System.Drawing.Point(53, 35);
            this.pnl4m4.Name = "pnl4m4";
            this.pnl4m4.Size = new System.Drawing.Size(21, 31);
            this.pnl4m4.TabIndex = 4;
            this.pnl4m4.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl4m4.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl4m4.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl4m3
            // 
            this.pnl4m3.BackColor = System.Drawing.Color.Transparent;
            this.pnl4m3.Location = new System.Drawing.Point(71, 143);
            this.pnl4m3.Name = "pnl4m3";
            this.pnl4m3.Size = new System.Drawing.Size(21, 31);
            this.pnl4m3.TabIndex = 3;
            this.pnl4m3.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl4m3.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl4m3.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl4m2
            // 
            this.pnl4m2.BackColor = System.Drawing.Color.Transparent;
            this.pnl4m2.Location = new System.Drawing.Point(270, 143);
            this.pnl4m2.Name = "pnl4m2";
            this.pnl4m2.Size = new System.Drawing.Size(21, 31);
            this.pnl4m2.TabIndex = 2;
            this.pnl4m2.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl4m2.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl4m2.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl4m1
            // 
            this.pnl4m1.BackColor = System.Drawing.Color.Transparent;
            this.pnl4m1.Location = new System.Drawing.Point(290, 35);
            this.pnl4m1.Name = "pnl4m1";
            this.pnl4m1.Size = new System.Drawing.Size(21, 31);
            this.pnl4m1.TabIndex = 1;
            this.pnl4m1.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl4m1.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl4m1.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl2max
            // 
            this.pnl2max.BackgroundImage = global::PokerHands.Properties.Resources._2max;
            this.pnl2max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl2max.Controls.Add(this.pnl2m2);
            this.pnl2max.Controls.Add(this.pnl2m1);
            this.pnl2max.Location = new System.Drawing.Point(19, 348);
            this.pnl2max.Name = "pnl2max";
            this.pnl2max.Size = new System.Drawing.Size(360, 248);
            this.pnl2max.TabIndex = 11;
            this.pnl2max.Visible = false;
            // 
            // pnl2m2
            // 
            this.pnl2m2.BackColor = System.Drawing.Color.Transparent;
            this.pnl2m2.Location = new System.Drawing.Point(27, 81);
            this.pnl2m2.Name = "pnl2m2";
            this.pnl2m2.Size = new System.Drawing.Size(21, 31);
            this.pnl2m2.TabIndex = 2;
            this.pnl2m2.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl2m2.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl2m2.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl2m1
            // 
            this.pnl2m1.BackColor = System.Drawing.Color.Transparent;
            this.pnl2m1.Location = new System.Drawing.Point(316, 81);
            this.pnl2m1.Name = "pnl2m1";
            this.pnl2m1.Size = new System.Drawing.Size(21, 31);
            this.pnl2m1.TabIndex = 1;
            this.pnl2m1.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl2m1.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl2m1.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl6max
            // 
            this.pnl6max.BackgroundImage = global::PokerHands.Properties.Resources._6max;
            this.pnl6max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl6max.Controls.Add(this.pnl6m6);
            this.pnl6max.Controls.Add(this.pnl6m5);
            this.pnl6max.Controls.Add(this.pnl6m4);
            this.pnl6max.Controls.Add(this.pnl6m3);
            this.pnl6max.Controls.Add(this.pnl6m2);
            this.pnl6max.Controls.Add(this.pnl6m1);
            this.pnl6max.Location = new System.Drawing.Point(73, 279);
            this.pnl6max.Name = "pnl6max";
            this.pnl6max.Size = new System.Drawing.Size(360, 248);
            this.pnl6max.TabIndex = 9;
            this.pnl6max.Visible = false;
            // 
            // pnl6m6
            // 
            this.pnl6m6.BackColor = System.Drawing.Color.Transparent;
            this.pnl6m6.Location = new System.Drawing.Point(53, 35);
            this.pnl6m6.Name = "pnl6m6";
            this.pnl6m6.Size = new System.Drawing.Size(21, 31);
            this.pnl6m6.TabIndex = 6;
            this.pnl6m6.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl6m6.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl6m6.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl6m5
            // 
            this.pnl6m5.BackColor = System.Drawing.Color.Transparent;
            this.pnl6m5.Location = new System.Drawing.Point(16, 91);
            this.pnl6m5.Name = "pnl6m5";
            this.pnl6m5.Size = new System.Drawing.Size(21, 31);
            this.pnl6m5.TabIndex = 5;
            this.pnl6m5.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl6m5.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl6m5.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl6m4
            // 
            this.pnl6m4.BackColor = System.Drawing.Color.Transparent;
            this.pnl6m4.Location = new System.Drawing.Point(71, 143);
            this.pnl6m4.Name = "pnl6m4";
            this.pnl6m4.Size = new System.Drawing.Size(21, 31);
            this.pnl6m4.TabIndex = 4;
            this.pnl6m4.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl6m4.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl6m4.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl6m3
            // 
            this.pnl6m3.BackColor = System.Drawing.Color.Transparent;
            this.pnl6m3.Location = new System.Drawing.Point(270, 143);
            this.pnl6m3.Name = "pnl6m3";
            this.pnl6m3.Size = new System.Drawing.Size(21, 31);
            this.pnl6m3.TabIndex = 3;
            this.pnl6m3.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl6m3.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl6m3.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl6m2
            // 
            this.pnl6m2.BackColor = System.Drawing.Color.Transparent;
            this.pnl6m2.Location = new System.Drawing.Point(325, 91);
            this.pnl6m2.Name = "pnl6m2";
            this.pnl6m2.Size = new System.Drawing.Size(21, 31);
            this.pnl6m2.TabIndex = 2;
            this.pnl6m2.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl6m2.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl6m2.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl6m1
            // 
            this.pnl6m1.BackColor = System.Drawing.Color.Transparent;
            this.pnl6m1.Location = new System.Drawing.Point(290, 35);
            this.pnl6m1.Name = "pnl6m1";
            this.pnl6m1.Size = new System.Drawing.Size(21, 31);
            this.pnl6m1.TabIndex = 1;
            this.pnl6m1.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl6m1.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl6m1.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl7max
            // 
            this.pnl7max.BackgroundImage = global::PokerHands.Properties.Resources._7max;
            this.pnl7max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl7max.Controls.Add(this.pnl7m7);
            this.pnl7max.Controls.Add(this.pnl7m6);
            this.pnl7max.Controls.Add(this.pnl7m5);
            this.pnl7max.Controls.Add(this.pnl7m4);
            this.pnl7max.Controls.Add(this.pnl7m3);
            this.pnl7max.Controls.Add(this.pnl7m2);
            this.pnl7max.Controls.Add(this.pnl7m1);
            this.pnl7max.Location = new System.Drawing.Point(92, 261);
            this.pnl7max.Name = "pnl7max";
            this.pnl7max.Size = new System.Drawing.Size(360, 248);
            this.pnl7max.TabIndex = 8;
            this.pnl7max.Visible = false;
            // 
            // pnl7m7
            // 
            this.pnl7m7.BackColor = System.Drawing.Color.Transparent;
            this.pnl7m7.Location = new System.Drawing.Point(56, 29);
            this.pnl7m7.Name = "pnl7m7";
            this.pnl7m7.Size = new System.Drawing.Size(21, 31);
            this.pnl7m7.TabIndex = 7;
            this.pnl7m7.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl7m7.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl7m7.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl7m6
            // 
            this.pnl7m6.BackColor = System.Drawing.Color.Transparent;
            this.pnl7m6.Location = new System.Drawing.Point(18, 91);
            this.pnl7m6.Name = "pnl7m6";
            this.pnl7m6.Size = new System.Drawing.Size(21, 31);
            this.pnl7m6.TabIndex = 6;
            this.pnl7m6.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl7m6.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl7m6.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl7m5
            // 
            this.pnl7m5.BackColor = System.Drawing.Color.Transparent;
            this.pnl7m5.Location = new System.Drawing.Point(65, 143);
            this.pnl7m5.Name = "pnl7m5";
            this.pnl7m5.Size = new System.Drawing.Size(21, 31);
            this.pnl7m5.TabIndex = 5;
            this.pnl7m5.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl7m5.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl7m5.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl7m4
            // 
            this.pnl7m4.BackColor = System.Drawing.Color.Transparent;
            this.pnl7m4.Location = new System.Drawing.Point(169, 155);
            this.pnl7m4.Name = "pnl7m4";
            this.pnl7m4.Size = new System.Drawing.Size(21, 31);
            this.pnl7m4.TabIndex = 4;
            this.pnl7m4.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl7m4.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl7m4.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl7m3
            // 
            this.pnl7m3.BackColor = System.Drawing.Color.Transparent;
            this.pnl7m3.Location = new System.Drawing.Point(277, 143);
            this.pnl7m3.Name = "pnl7m3";
            this.pnl7m3.Size = new System.Drawing.Size(21, 31);
            this.pnl7m3.TabIndex = 3;
            this.pnl7m3.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl7m3.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl7m3.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl7m2
            // 
            this.pnl7m2.BackColor = System.Drawing.Color.Transparent;
            this.pnl7m2.Location = new System.Drawing.Point(325, 91);
            this.pnl7m2.Name = "pnl7m2";
            this.pnl7m2.Size = new System.Drawing.Size(21, 31);
            this.pnl7m2.TabIndex = 2;
            this.pnl7m2.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl7m2.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl7m2.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl7m1
            // 
            this.pnl7m1.BackColor = System.Drawing.Color.Transparent;
            this.pnl7m1.Location = new System.Drawing.Point(287, 29);
            this.pnl7m1.Name = "pnl7m1";
            this.pnl7m1.Size = new System.Drawing.Size(21, 31);
            this.pnl7m1.TabIndex = 1;
            this.pnl7m1.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl7m1.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl7m1.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl8max
            // 
            this.pnl8max.BackgroundImage = global::PokerHands.Properties.Resources._8max;
            this.pnl8max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl8max.Controls.Add(this.pnl8m8);
            this.pnl8max.Controls.Add(this.pnl8m7);
            this.pnl8max.Controls.Add(this.pnl8m6);
            this.pnl8max.Controls.Add(this.pnl8m5);
            this.pnl8max.Controls.Add(this.pnl8m4);
            this.pnl8max.Controls.Add(this.pnl8m3);
            this.pnl8max.Controls.Add(this.pnl8m2);
            this.pnl8max.Controls.Add(this.pnl8m1);
            this.pnl8max.Location = new System.Drawing.Point(65, 60);
            this.pnl8max.Name = "pnl8max";
            this.pnl8max.Size = new System.Drawing.Size(360, 248);
            this.pnl8max.TabIndex = 7;
            this.pnl8max.Visible = false;
            // 
            // pnl8m8
            // 
            this.pnl8m8.BackColor = System.Drawing.Color.Transparent;
            this.pnl8m8.Location = new System.Drawing.Point(105, 20);
            this.pnl8m8.Name = "pnl8m8";
            this.pnl8m8.Size = new System.Drawing.Size(21, 31);
            this.pnl8m8.TabIndex = 8;
            this.pnl8m8.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl8m8.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl8m8.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl8m7
            // 
            this.pnl8m7.BackColor = System.Drawing.Color.Transparent;
            this.pnl8m7.Location = new System.Drawing.Point(22, 64);
            this.pnl8m7.Name = "pnl8m7";
            this.pnl8m7.Size = new System.Drawing.Size(21, 31);
            this.pnl8m7.TabIndex = 7;
            this.pnl8m7.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl8m7.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl8m7.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl8m6
            // 
            this.pnl8m6.BackColor = System.Drawing.Color.Transparent;
            this.pnl8m6.Location = new System.Drawing.Point(56, 143);
            this.pnl8m6.Name = "pnl8m6";
            this.pnl8m6.Size = new System.Drawing.Size(21, 31);
            this.pnl8m6.TabIndex = 6;
            this.pnl8m6.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl8m6.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl8m6.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl8m5
            // 
            this.pnl8m5.BackColor = System.Drawing.Color.Transparent;
            this.pnl8m5.Location = new System.Drawing.Point(132, 160);
            this.pnl8m5.Name = "pnl8m5";
            this.pnl8m5.Size = new System.Drawing.Size(21, 31);
            this.pnl8m5.TabIndex = 5;
            this.pnl8m5.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl8m5.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl8m5.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl8m4
            // 
            this.pnl8m4.BackColor = System.Drawing.Color.Transparent;
            this.pnl8m4.Location = new System.Drawing.Point(212, 160);
            this.pnl8m4.Name = "pnl8m4";
            this.pnl8m4.Size = new System.Drawing.Size(21, 31);
            this.pnl8m4.TabIndex = 4;
            this.pnl8m4.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl8m4.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl8m4.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl8m3
            // 
            this.pnl8m3.BackColor = System.Drawing.Color.Transparent;
            this.pnl8m3.Location = new System.Drawing.Point(287, 143);
            this.pnl8m3.Name = "pnl8m3";
            this.pnl8m3.Size = new System.Drawing.Size(21, 31);
            this.pnl8m3.TabIndex = 3;
            this.pnl8m3.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl8m3.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl8m3.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl8m2
            // 
            this.pnl8m2.BackColor = System.Drawing.Color.Transparent;
            this.pnl8m2.Location = new System.Drawing.Point(320, 64);
            this.pnl8m2.Name = "pnl8m2";
            this.pnl8m2.Size = new System.Drawing.Size(21, 31);
            this.pnl8m2.TabIndex = 2;
            this.pnl8m2.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl8m2.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl8m2.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl8m1
            // 
            this.pnl8m1.BackColor = System.Drawing.Color.Transparent;
            this.pnl8m1.Location = new System.Drawing.Point(243, 20);
            this.pnl8m1.Name = "pnl8m1";
            this.pnl8m1.Size = new System.Drawing.Size(21, 31);
            this.pnl8m1.TabIndex = 1;
            this.pnl8m1.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl8m1.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl8m1.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9max
            // 
            this.pnl9max.BackgroundImage = global::PokerHands.Properties.Resources._9max;
            this.pnl9max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl9max.Controls.Add(this.pnl9m9);
            this.pnl9max.Controls.Add(this.pnl9m8);
            this.pnl9max.Controls.Add(this.pnl9m7);
            this.pnl9max.Controls.Add(this.pnl9m6);
            this.pnl9max.Controls.Add(this.pnl9m5);
            this.pnl9max.Controls.Add(this.pnl9m4);
            this.pnl9max.Controls.Add(this.pnl9m3);
            this.pnl9max.Controls.Add(this.pnl9m2);
            this.pnl9max.Controls.Add(this.pnl9m1);
            this.pnl9max.Location = new System.Drawing.Point(606, 33);
            this.pnl9max.Name = "pnl9max";
            this.pnl9max.Size = new System.Drawing.Size(360, 248);
            this.pnl9max.TabIndex = 6;
            this.pnl9max.Visible = false;
            // 
            // pnl9m9
            // 
            this.pnl9m9.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m9.Location = new System.Drawing.Point(119, 6);
            this.pnl9m9.Name = "pnl9m9";
            this.pnl9m9.Size = new System.Drawing.Size(21, 31);
            this.pnl9m9.TabIndex = 9;
            this.pnl9m9.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m9.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m9.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9m8
            // 
            this.pnl9m8.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m8.Location = new System.Drawing.Point(54, 31);
            this.pnl9m8.Name = "pnl9m8";
            this.pnl9m8.Size = new System.Drawing.Size(21, 31);
            this.pnl9m8.TabIndex = 8;
            this.pnl9m8.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m8.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m8.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9m7
            // 
            this.pnl9m7.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m7.Location = new System.Drawing.Point(18, 91);
            this.pnl9m7.Name = "pnl9m7";
            this.pnl9m7.Size = new System.Drawing.Size(21, 31);
            this.pnl9m7.TabIndex = 7;
            this.pnl9m7.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m7.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m7.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9m6
            // 
            this.pnl9m6.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m6.Location = new System.Drawing.Point(71, 143);
            this.pnl9m6.Name = "pnl9m6";
            this.pnl9m6.Size = new System.Drawing.Size(21, 31);
            this.pnl9m6.TabIndex = 6;
            this.pnl9m6.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m6.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m6.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9m5
            // 
            this.pnl9m5.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m5.Location = new System.Drawing.Point(169, 156);
            this.pnl9m5.Name = "pnl9m5";
            this.pnl9m5.Size = new System.Drawing.Size(21, 31);
            this.pnl9m5.TabIndex = 5;
            this.pnl9m5.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m5.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m5.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9m4
            // 
            this.pnl9m4.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m4.Location = new System.Drawing.Point(270, 143);
            this.pnl9m4.Name = "pnl9m4";
            this.pnl9m4.Size = new System.Drawing.Size(21, 31);
            this.pnl9m4.TabIndex = 4;
            this.pnl9m4.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m4.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m4.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9m3
            // 
            this.pnl9m3.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m3.Location = new System.Drawing.Point(325, 91);
            this.pnl9m3.Name = "pnl9m3";
            this.pnl9m3.Size = new System.Drawing.Size(21, 31);
            this.pnl9m3.TabIndex = 3;
            this.pnl9m3.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m3.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m3.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9m2
            // 
            this.pnl9m2.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m2.Location = new System.Drawing.Point(292, 31);
            this.pnl9m2.Name = "pnl9m2";
            this.pnl9m2.Size = new System.Drawing.Size(21, 31);
            this.pnl9m2.TabIndex = 2;
            this.pnl9m2.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m2.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m2.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl9m1
            // 
            this.pnl9m1.BackColor = System.Drawing.Color.Transparent;
            this.pnl9m1.Location = new System.Drawing.Point(226, 3);
            this.pnl9m1.Name = "pnl9m1";
            this.pnl9m1.Size = new System.Drawing.Size(21, 31);
            this.pnl9m1.TabIndex = 1;
            this.pnl9m1.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl9m1.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl9m1.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnlOK
            // 
            this.pnlOK.BackColor = System.Drawing.Color.White;
            this.pnlOK.BackgroundImage = global::PokerHands.Properties.Resources.ok1;
            this.pnlOK.Location = new System.Drawing.Point(621, 359);
            this.pnlOK.Name = "pnlOK";
            this.pnlOK.Size = new System.Drawing.Size(21, 31);
            this.pnlOK.TabIndex = 5;
            this.pnlOK.Visible = false;
            // 
            // pnl10max
            // 
            this.pnl10max.BackgroundImage = global::PokerHands.Properties.Resources._10max;
            this.pnl10max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl10max.Controls.Add(this.pnl10m10);
            this.pnl10max.Controls.Add(this.pnl10m9);
            this.pnl10max.Controls.Add(this.pnl10m8);
            this.pnl10max.Controls.Add(this.pnl10m7);
            this.pnl10max.Controls.Add(this.pnl10m6);
            this.pnl10max.Controls.Add(this.pnl10m5);
            this.pnl10max.Controls.Add(this.pnl10m4);
            this.pnl10max.Controls.Add(this.pnl10m3);
            this.pnl10max.Controls.Add(this.pnl10m2);
            this.pnl10max.Controls.Add(this.pnl10m1);
            this.pnl10max.Location = new System.Drawing.Point(46, 315);
            this.pnl10max.Name = "pnl10max";
            this.pnl10max.Size = new System.Drawing.Size(360, 248);
            this.pnl10max.TabIndex = 1;
            this.pnl10max.Visible = false;
            // 
            // pnl10m10
            // 
            this.pnl10m10.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m10.Location = new System.Drawing.Point(114, 3);
            this.pnl10m10.Name = "pnl10m10";
            this.pnl10m10.Size = new System.Drawing.Size(21, 31);
            this.pnl10m10.TabIndex = 10;
            this.pnl10m10.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m10.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m10.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m9
            // 
            this.pnl10m9.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m9.Location = new System.Drawing.Point(49, 31);
            this.pnl10m9.Name = "pnl10m9";
            this.pnl10m9.Size = new System.Drawing.Size(21, 31);
            this.pnl10m9.TabIndex = 9;
            this.pnl10m9.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m9.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m9.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m8
            // 
            this.pnl10m8.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m8.Location = new System.Drawing.Point(16, 80);
            this.pnl10m8.Name = "pnl10m8";
            this.pnl10m8.Size = new System.Drawing.Size(21, 31);
            this.pnl10m8.TabIndex = 8;
            this.pnl10m8.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m8.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m8.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m7
            // 
            this.pnl10m7.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m7.Location = new System.Drawing.Point(59, 130);
            this.pnl10m7.Name = "pnl10m7";
            this.pnl10m7.Size = new System.Drawing.Size(21, 31);
            this.pnl10m7.TabIndex = 7;
            this.pnl10m7.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m7.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m7.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m6
            // 
            this.pnl10m6.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m6.Location = new System.Drawing.Point(131, 152);
            this.pnl10m6.Name = "pnl10m6";
            this.pnl10m6.Size = new System.Drawing.Size(21, 31);
            this.pnl10m6.TabIndex = 6;
            this.pnl10m6.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m6.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m6.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m5
            // 
            this.pnl10m5.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m5.Location = new System.Drawing.Point(210, 152);
            this.pnl10m5.Name = "pnl10m5";
            this.pnl10m5.Size = new System.Drawing.Size(21, 31);
            this.pnl10m5.TabIndex = 5;
            this.pnl10m5.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m5.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m5.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m4
            // 
            this.pnl10m4.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m4.Location = new System.Drawing.Point(283, 130);
            this.pnl10m4.Name = "pnl10m4";
            this.pnl10m4.Size = new System.Drawing.Size(21, 31);
            this.pnl10m4.TabIndex = 4;
            this.pnl10m4.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m4.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m4.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m3
            // 
            this.pnl10m3.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m3.Location = new System.Drawing.Point(326, 80);
            this.pnl10m3.Name = "pnl10m3";
            this.pnl10m3.Size = new System.Drawing.Size(21, 31);
            this.pnl10m3.TabIndex = 3;
            this.pnl10m3.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m3.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m3.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m2
            // 
            this.pnl10m2.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m2.Location = new System.Drawing.Point(288, 31);
            this.pnl10m2.Name = "pnl10m2";
            this.pnl10m2.Size = new System.Drawing.Size(21, 31);
            this.pnl10m2.TabIndex = 2;
            this.pnl10m2.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m2.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m2.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // pnl10m1
            // 
            this.pnl10m1.BackColor = System.Drawing.Color.Transparent;
            this.pnl10m1.Location = new System.Drawing.Point(226, 3);
            this.pnl10m1.Name = "pnl10m1";
            this.pnl10m1.Size = new System.Drawing.Size(21, 31);
            this.pnl10m1.TabIndex = 1;
            this.pnl10m1.MouseLeave += new System.EventHandler(this.PStarsPnl_MouseLeave);
            this.pnl10m1.Click += new System.EventHandler(this.PStarsPnl_Click);
            this.pnl10m1.MouseEnter += new System.EventHandler(this.PStarsPnl_MouseEnter);
            // 
            // cmbPStarsPreferredSeats
            // 
            this.cmbPStarsPreferredSeats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPStarsPreferredSeats.FormattingEnabled = true;
            this.cmbPStarsPreferredSeats.Location = new System.Drawing.Point(3, 19);
            this.cmbPStarsPreferredSeats.Name = "cmbPStarsPreferredSeats";
            this.cmbPStarsPreferredSeats.Size = new System.Drawing.Size(362, 21);
            this.cmbPStarsPreferredSeats.TabIndex = 0;
            this.cmbPStarsPreferredSeats.SelectedIndexChanged += new System.EventHandler(this.cmbPStarsPreferredSeats_SelectedIndexChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(633, 505);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(137, 47);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(490, 505);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(137, 47);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // fontDialog
            // 
            this.fontDialog.AllowScriptChange = false;
            this.fontDialog.ShowEffects = false;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 2000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            // 
            // chkFTPAutoCenter
            // 
            this.chkFTPAutoCenter.AutoSize = true;
            this.chkFTPAutoCenter.Location = new System.Drawing.Point(8, 6);
            this.chkFTPAutoCenter.Name = "chkFTPAutoCenter";
            this.chkFTPAutoCenter.Size = new System.Drawing.Size(82, 17);
            this.chkFTPAutoCenter.TabIndex = 0;
            this.chkFTPAutoCenter.Text = "Auto Center";
            this.chkFTPAutoCenter.UseVisualStyleBackColor = true;
            this.chkFTPAutoCenter.CheckedChanged += new System.EventHandler(this.chkFTPAutoCenter_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(529, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "If your setting \"Auto Center\" is on in Full Tilt Poker (Options/Auto Center from th" +
                "e lobby), please check this box.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(404, 375);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // FrmHudConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 555);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabCtrlHudConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHudConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hud Configuration";
            this.Load += new System.EventHandler(this.FrmHudConfiguration_Load);
            this.tabCtrlHudConfig.ResumeLayout(false);
            this.tabPageStyles.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabCtrlModifyStyles.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageElements.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayable)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStyles)).EndInit();
            this.tabPageFullTilt.ResumeLayout(false);
            this.tabPageFullTilt.PerformLayout();
            this.tabPagePokerStars.ResumeLayout(false);
            this.grpBoxPreferredSeats.ResumeLayout(false);
            this.pnl4max.ResumeLayout(false);
            this.pnl2max.ResumeLayout(false);
            this.pnl6max.ResumeLayout(false);
            this.pnl7max.ResumeLayout(false);
            this.pnl8max.ResumeLayout(false);
            this.pnl9max.ResumeLayout(false);
            this.pnl10max.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrlHudConfig;
        private System.Windows.Forms.TabPage tabPageStyles;
        private System.Windows.Forms.TabPage tabPageFullTilt;
        private System.Windows.Forms.TabPage tabPagePokerStars;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox grpBoxPreferredSeats;
        private System.Windows.Forms.ComboBox cmbPStarsPreferredSeats;
        private System.Windows.Forms.Panel pnl10max;
        private System.Windows.Forms.Panel pnl10m1;
        private System.Windows.Forms.Panel pnl10m6;
        private System.Windows.Forms.Panel pnl10m5;
        private System.Windows.Forms.Panel pnl10m4;
        private System.Windows.Forms.Panel pnl10m3;
        private System.Windows.Forms.Panel pnl10m2;
        private System.Windows.Forms.Panel pnl10m10;
        private System.Windows.Forms.Panel pnl10m9;
        private System.Windows.Forms.Panel pnl10m8;
        private System.Windows.Forms.Panel pnl10m7;
        private System.Windows.Forms.Panel pnlOK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dgvDisplayable;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.DataGridView dgvDisplayed;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.DataGridView dgvStyles;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Panel pnl9max;
        private System.Windows.Forms.Panel pnl9m9;
        private System.Windows.Forms.Panel pnl9m8;
        private System.Windows.Forms.Panel pnl9m7;
        private System.Windows.Forms.Panel pnl9m6;
        private System.Windows.Forms.Panel pnl9m5;
        private System.Windows.Forms.Panel pnl9m4;
        private System.Windows.Forms.Panel pnl9m3;
        private System.Windows.Forms.Panel pnl9m2;
        private System.Windows.Forms.Panel pnl9m1;
        private System.Windows.Forms.Panel pnl8max;
        private System.Windows.Forms.Panel pnl8m8;
        private System.Windows.Forms.Panel pnl8m7;
        private System.Windows.Forms.Panel pnl8m6;
        private System.Windows.Forms.Panel pnl8m5;
        private System.Windows.Forms.Panel pnl8m4;
        private System.Windows.Forms.Panel pnl8m3;
        private System.Windows.Forms.Panel pnl8m2;
        private System.Windows.Forms.Panel pnl8m1;
        private System.Windows.Forms.Panel pnl7max;
        private System.Windows.Forms.Panel pnl7m7;
        private System.Windows.Forms.Panel pnl7m6;
        private System.Windows.Forms.Panel pnl7m5;
        private System.Windows.Forms.Panel pnl7m4;
        private System.Windows.Forms.Panel pnl7m3;
        private System.Windows.Forms.Panel pnl7m2;
        private System.Windows.Forms.Panel pnl7m1;
        private System.Windows.Forms.Panel pnl6max;
        private System.Windows.Forms.Panel pnl6m6;
        private System.Windows.Forms.Panel pnl6m5;
        private System.Windows.Forms.Panel pnl6m4;
        private System.Windows.Forms.Panel pnl6m3;
        private System.Windows.Forms.Panel pnl6m2;
        private System.Windows.Forms.Panel pnl6m1;
        private System.Windows.Forms.Panel pnl4max;
        private System.Windows.Forms.Panel pnl4m4;
        private System.Windows.Forms.Panel pnl4m3;
        private System.Windows.Forms.Panel pnl4m2;
        private System.Windows.Forms.Panel pnl4m1;
        private System.Windows.Forms.Panel pnl2max;
        private System.Windows.Forms.Panel pnl2m2;
        private System.Windows.Forms.Panel pnl2m1;
        private System.Windows.Forms.TabControl tabCtrlModifyStyles;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.TabPage tabPageElements;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.PropertyGrid propertyGridMain;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkFTPAutoCenter;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
