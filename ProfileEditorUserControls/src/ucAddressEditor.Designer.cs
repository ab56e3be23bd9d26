namespace ProfileEditor.UserControls
{
    partial class ucAddressEditor
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBM215 = new System.Windows.Forms.Button();
            this.cbInv1 = new System.Windows.Forms.CheckBox();
            this.gbBitMask4 = new System.Windows.Forms.GroupBox();
            this.btnBM415 = new System.Windows.Forms.Button();
            this.btnBM43 = new System.Windows.Forms.Button();
            this.btnBM414 = new System.Windows.Forms.Button();
            this.btnBM40 = new System.Windows.Forms.Button();
            this.btnBM411 = new System.Windows.Forms.Button();
            this.btnBM48 = new System.Windows.Forms.Button();
            this.btnBM46 = new System.Windows.Forms.Button();
            this.btnBM47 = new System.Windows.Forms.Button();
            this.btnBM410 = new System.Windows.Forms.Button();
            this.btnBM44 = new System.Windows.Forms.Button();
            this.cbInv4 = new System.Windows.Forms.CheckBox();
            this.btnBM42 = new System.Windows.Forms.Button();
            this.btnBM413 = new System.Windows.Forms.Button();
            this.btnBM45 = new System.Windows.Forms.Button();
            this.btnBM412 = new System.Windows.Forms.Button();
            this.btnBM49 = new System.Windows.Forms.Button();
            this.btnBM41 = new System.Windows.Forms.Button();
            this.btnBM12 = new System.Windows.Forms.Button();
            this.btnBM18 = new System.Windows.Forms.Button();
            this.btnBM113 = new System.Windows.Forms.Button();
            this.btnBM15 = new System.Windows.Forms.Button();
            this.rbDec = new System.Windows.Forms.RadioButton();
            this.lblDispReg = new System.Windows.Forms.Label();
            this.btnBM19 = new System.Windows.Forms.Button();
            this.cmbModule = new System.Windows.Forms.ComboBox();
            this.btnBM11 = new System.Windows.Forms.Button();
            this.lblModule = new System.Windows.Forms.Label();
            this.cmbRegType = new System.Windows.Forms.ComboBox();
            this.lblRegType = new System.Windows.Forms.Label();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.cmbPriority = new System.Windows.Forms.ComboBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.lblDataType = new System.Windows.Forms.Label();
            this.cmbDataType = new System.Windows.Forms.ComboBox();
            this.lblLogicCode = new System.Windows.Forms.Label();
            this.cmbLogicCode = new System.Windows.Forms.ComboBox();
            this.btnBM112 = new System.Windows.Forms.Button();
            this.btnBM14 = new System.Windows.Forms.Button();
            this.gbBitMask2 = new System.Windows.Forms.GroupBox();
            this.btnBM23 = new System.Windows.Forms.Button();
            this.btnBM214 = new System.Windows.Forms.Button();
            this.btnBM211 = new System.Windows.Forms.Button();
            this.btnBM20 = new System.Windows.Forms.Button();
            this.btnBM26 = new System.Windows.Forms.Button();
            this.btnBM27 = new System.Windows.Forms.Button();
            this.btnBM28 = new System.Windows.Forms.Button();
            this.btnBM210 = new System.Windows.Forms.Button();
            this.cbInv2 = new System.Windows.Forms.CheckBox();
            this.btnBM22 = new System.Windows.Forms.Button();
            this.btnBM213 = new System.Windows.Forms.Button();
            this.btnBM25 = new System.Windows.Forms.Button();
            this.btnBM29 = new System.Windows.Forms.Button();
            this.btnBM21 = new System.Windows.Forms.Button();
            this.btnBM24 = new System.Windows.Forms.Button();
            this.btnBM212 = new System.Windows.Forms.Button();
            this.gbBitMask1 = new System.Windows.Forms.GroupBox();
            this.btnBM115 = new System.Windows.Forms.Button();
            this.btnBM13 = new System.Windows.Forms.Button();
            this.btnBM114 = new System.Windows.Forms.Button();
            this.btnBM111 = new System.Windows.Forms.Button();
            this.btnBM16 = new System.Windows.Forms.Button();
            this.btnBM10 = new System.Windows.Forms.Button();
            this.btnBM17 = new System.Windows.Forms.Button();
            this.btnBM110 = new System.Windows.Forms.Button();
            this.gbBlockWrite = new System.Windows.Forms.GroupBox();
            this.txtBlockWrite = new System.Windows.Forms.TextBox();
            this.lblReg1 = new System.Windows.Forms.Label();
            this.lblReg2 = new System.Windows.Forms.Label();
            this.lblConv = new System.Windows.Forms.Label();
            this.lblReg3 = new System.Windows.Forms.Label();
            this.cbBitmask = new System.Windows.Forms.CheckBox();
            this.lblReg4 = new System.Windows.Forms.Label();
            this.cbCons = new System.Windows.Forms.CheckBox();
            this.lblNumRegs = new System.Windows.Forms.Label();
            this.rbhex = new System.Windows.Forms.RadioButton();
            this.rbRegisterScale = new System.Windows.Forms.RadioButton();
            this.gbDeviceInfo = new System.Windows.Forms.GroupBox();
            this.gbBitMask3 = new System.Windows.Forms.GroupBox();
            this.btnBM315 = new System.Windows.Forms.Button();
            this.btnBM33 = new System.Windows.Forms.Button();
            this.btnBM314 = new System.Windows.Forms.Button();
            this.btnBM30 = new System.Windows.Forms.Button();
            this.btnBM311 = new System.Windows.Forms.Button();
            this.btnBM36 = new System.Windows.Forms.Button();
            this.btnBM38 = new System.Windows.Forms.Button();
            this.btnBM37 = new System.Windows.Forms.Button();
            this.btnBM310 = new System.Windows.Forms.Button();
            this.cbInv3 = new System.Windows.Forms.CheckBox();
            this.btnBM32 = new System.Windows.Forms.Button();
            this.btnBM313 = new System.Windows.Forms.Button();
            this.btnBM34 = new System.Windows.Forms.Button();
            this.btnBM35 = new System.Windows.Forms.Button();
            this.btnBM39 = new System.Windows.Forms.Button();
            this.btnBM31 = new System.Windows.Forms.Button();
            this.btnBM312 = new System.Windows.Forms.Button();
            this.rbFixedScale = new System.Windows.Forms.RadioButton();
            this.gbRegisters = new System.Windows.Forms.GroupBox();
            this.updownReg4 = new PowerLogic.UserControls.PLNumericUpDown();
            this.updownReg3 = new PowerLogic.UserControls.PLNumericUpDown();
            this.updownReg2 = new PowerLogic.UserControls.PLNumericUpDown();
            this.updownReg1 = new PowerLogic.UserControls.PLNumericUpDown();
            this.updownScaleReg = new PowerLogic.UserControls.PLNumericUpDown();
            this.updownFixedScale = new PowerLogic.UserControls.PLNumericUpDown();
            this.numOfRegs = new PowerLogic.UserControls.PLNumericUpDown();
            this.labelComment = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.txtConv = new System.Windows.Forms.TextBox();
            this.lblOffset = new System.Windows.Forms.Label();
            this.labelTagName = new System.Windows.Forms.Label();
            this.labelNameofTag = new System.Windows.Forms.Label();
            this.labelNameofUnit = new System.Windows.Forms.Label();
            this.labelUnits = new System.Windows.Forms.Label();
            this.groupBoxTagInfo = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tp = new System.Windows.Forms.ToolTip(this.components);
            this.cbAdvanced = new System.Windows.Forms.CheckBox();
            this.gbBitMask4.SuspendLayout();
            this.gbData.SuspendLayout();
            this.gbBitMask2.SuspendLayout();
            this.gbBitMask1.SuspendLayout();
            this.gbBlockWrite.SuspendLayout();
            this.gbDeviceInfo.SuspendLayout();
            this.gbBitMask3.SuspendLayout();
            this.gbRegisters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updownReg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownReg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownReg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownReg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownScaleReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownFixedScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOfRegs)).BeginInit();
            this.groupBoxTagInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBM215
            // 
            this.btnBM215.Location = new System.Drawing.Point(6, 19);
            this.btnBM215.Name = "btnBM215";
            this.btnBM215.Size = new System.Drawing.Size(24, 24);
            this.btnBM215.TabIndex = 0;
            this.btnBM215.Text = "X";
            this.btnBM215.UseVisualStyleBackColor = true;
            this.btnBM215.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // cbInv1
            // 
            this.cbInv1.AutoSize = true;
            this.cbInv1.Location = new System.Drawing.Point(451, 20);
            this.cbInv1.Name = "cbInv1";
            this.cbInv1.Size = new System.Drawing.Size(86, 17);
            this.cbInv1.TabIndex = 16;
            this.cbInv1.Text = "Invert Result";
            this.cbInv1.UseVisualStyleBackColor = true;
            // 
            // gbBitMask4
            // 
            this.gbBitMask4.Controls.Add(this.btnBM415);
            this.gbBitMask4.Controls.Add(this.btnBM43);
            this.gbBitMask4.Controls.Add(this.btnBM414);
            this.gbBitMask4.Controls.Add(this.btnBM40);
            this.gbBitMask4.Controls.Add(this.btnBM411);
            this.gbBitMask4.Controls.Add(this.btnBM48);
            this.gbBitMask4.Controls.Add(this.btnBM46);
            this.gbBitMask4.Controls.Add(this.btnBM47);
            this.gbBitMask4.Controls.Add(this.btnBM410);
            this.gbBitMask4.Controls.Add(this.btnBM44);
            this.gbBitMask4.Controls.Add(this.cbInv4);
            this.gbBitMask4.Controls.Add(this.btnBM42);
            this.gbBitMask4.Controls.Add(this.btnBM413);
            this.gbBitMask4.Controls.Add(this.btnBM45);
            this.gbBitMask4.Controls.Add(this.btnBM412);
            this.gbBitMask4.Controls.Add(this.btnBM49);
            this.gbBitMask4.Controls.Add(this.btnBM41);
            this.gbBitMask4.Location = new System.Drawing.Point(157, 265);
            this.gbBitMask4.Name = "gbBitMask4";
            this.gbBitMask4.Size = new System.Drawing.Size(548, 46);
            this.gbBitMask4.TabIndex = 21;
            this.gbBitMask4.TabStop = false;
            this.gbBitMask4.Text = "Bitmask 4";
            // 
            // btnBM415
            // 
            this.btnBM415.Location = new System.Drawing.Point(6, 19);
            this.btnBM415.Name = "btnBM415";
            this.btnBM415.Size = new System.Drawing.Size(24, 24);
            this.btnBM415.TabIndex = 0;
            this.btnBM415.Text = "X";
            this.btnBM415.UseVisualStyleBackColor = true;
            this.btnBM415.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM43
            // 
            this.btnBM43.Location = new System.Drawing.Point(332, 19);
            this.btnBM43.Name = "btnBM43";
            this.btnBM43.Size = new System.Drawing.Size(24, 24);
            this.btnBM43.TabIndex = 12;
            this.btnBM43.Text = "X";
            this.btnBM43.UseVisualStyleBackColor = true;
            this.btnBM43.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM414
            // 
            this.btnBM414.Location = new System.Drawing.Point(31, 19);
            this.btnBM414.Name = "btnBM414";
            this.btnBM414.Size = new System.Drawing.Size(24, 24);
            this.btnBM414.TabIndex = 1;
            this.btnBM414.Text = "X";
            this.btnBM414.UseVisualStyleBackColor = true;
            this.btnBM414.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM40
            // 
            this.btnBM40.Location = new System.Drawing.Point(407, 19);
            this.btnBM40.Name = "btnBM40";
            this.btnBM40.Size = new System.Drawing.Size(24, 24);
            this.btnBM40.TabIndex = 15;
            this.btnBM40.Text = "X";
            this.btnBM40.UseVisualStyleBackColor = true;
            this.btnBM40.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM411
            // 
            this.btnBM411.Location = new System.Drawing.Point(111, 19);
            this.btnBM411.Name = "btnBM411";
            this.btnBM411.Size = new System.Drawing.Size(24, 24);
            this.btnBM411.TabIndex = 4;
            this.btnBM411.Text = "X";
            this.btnBM411.UseVisualStyleBackColor = true;
            this.btnBM411.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM48
            // 
            this.btnBM48.Location = new System.Drawing.Point(186, 19);
            this.btnBM48.Name = "btnBM48";
            this.btnBM48.Size = new System.Drawing.Size(24, 24);
            this.btnBM48.TabIndex = 7;
            this.btnBM48.Text = "X";
            this.btnBM48.UseVisualStyleBackColor = true;
            this.btnBM48.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM46
            // 
            this.btnBM46.Location = new System.Drawing.Point(252, 19);
            this.btnBM46.Name = "btnBM46";
            this.btnBM46.Size = new System.Drawing.Size(24, 24);
            this.btnBM46.TabIndex = 9;
            this.btnBM46.Text = "X";
            this.btnBM46.UseVisualStyleBackColor = true;
            this.btnBM46.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM47
            // 
            this.btnBM47.Location = new System.Drawing.Point(227, 19);
            this.btnBM47.Name = "btnBM47";
            this.btnBM47.Size = new System.Drawing.Size(24, 24);
            this.btnBM47.TabIndex = 8;
            this.btnBM47.Text = "X";
            this.btnBM47.UseVisualStyleBackColor = true;
            this.btnBM47.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM410
            // 
            this.btnBM410.Location = new System.Drawing.Point(136, 19);
            this.btnBM410.Name = "btnBM410";
            this.btnBM410.Size = new System.Drawing.Size(24, 24);
            this.btnBM410.TabIndex = 5;
            this.btnBM410.Text = "X";
            this.btnBM410.UseVisualStyleBackColor = true;
            this.btnBM410.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM44
            // 
            this.btnBM44.Location = new System.Drawing.Point(302, 19);
            this.btnBM44.Name = "btnBM44";
            this.btnBM44.Size = new System.Drawing.Size(24, 24);
            this.btnBM44.TabIndex = 11;
            this.btnBM44.Text = "X";
            this.btnBM44.UseVisualStyleBackColor = true;
            this.btnBM44.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // cbInv4
            // 
            this.cbInv4.AutoSize = true;
            this.cbInv4.Location = new System.Drawing.Point(451, 24);
            this.cbInv4.Name = "cbInv4";
            this.cbInv4.Size = new System.Drawing.Size(86, 17);
            this.cbInv4.TabIndex = 16;
            this.cbInv4.Text = "Invert Result";
            this.cbInv4.UseVisualStyleBackColor = true;
            // 
            // btnBM42
            // 
            this.btnBM42.Location = new System.Drawing.Point(357, 19);
            this.btnBM42.Name = "btnBM42";
            this.btnBM42.Size = new System.Drawing.Size(24, 24);
            this.btnBM42.TabIndex = 13;
            this.btnBM42.Text = "X";
            this.btnBM42.UseVisualStyleBackColor = true;
            this.btnBM42.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM413
            // 
            this.btnBM413.Location = new System.Drawing.Point(56, 19);
            this.btnBM413.Name = "btnBM413";
            this.btnBM413.Size = new System.Drawing.Size(24, 24);
            this.btnBM413.TabIndex = 2;
            this.btnBM413.Text = "X";
            this.btnBM413.UseVisualStyleBackColor = true;
            this.btnBM413.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM45
            // 
            this.btnBM45.Location = new System.Drawing.Point(277, 19);
            this.btnBM45.Name = "btnBM45";
            this.btnBM45.Size = new System.Drawing.Size(24, 24);
            this.btnBM45.TabIndex = 10;
            this.btnBM45.Text = "X";
            this.btnBM45.UseVisualStyleBackColor = true;
            this.btnBM45.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM412
            // 
            this.btnBM412.Location = new System.Drawing.Point(81, 19);
            this.btnBM412.Name = "btnBM412";
            this.btnBM412.Size = new System.Drawing.Size(24, 24);
            this.btnBM412.TabIndex = 3;
            this.btnBM412.Text = "X";
            this.btnBM412.UseVisualStyleBackColor = true;
            this.btnBM412.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM49
            // 
            this.btnBM49.Location = new System.Drawing.Point(161, 19);
            this.btnBM49.Name = "btnBM49";
            this.btnBM49.Size = new System.Drawing.Size(24, 24);
            this.btnBM49.TabIndex = 6;
            this.btnBM49.Text = "X";
            this.btnBM49.UseVisualStyleBackColor = true;
            this.btnBM49.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM41
            // 
            this.btnBM41.Location = new System.Drawing.Point(382, 19);
            this.btnBM41.Name = "btnBM41";
            this.btnBM41.Size = new System.Drawing.Size(24, 24);
            this.btnBM41.TabIndex = 14;
            this.btnBM41.Text = "X";
            this.btnBM41.UseVisualStyleBackColor = true;
            this.btnBM41.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM12
            // 
            this.btnBM12.Location = new System.Drawing.Point(357, 15);
            this.btnBM12.Name = "btnBM12";
            this.btnBM12.Size = new System.Drawing.Size(24, 24);
            this.btnBM12.TabIndex = 13;
            this.btnBM12.Text = "X";
            this.btnBM12.UseVisualStyleBackColor = true;
            this.btnBM12.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM18
            // 
            this.btnBM18.Location = new System.Drawing.Point(186, 15);
            this.btnBM18.Name = "btnBM18";
            this.btnBM18.Size = new System.Drawing.Size(24, 24);
            this.btnBM18.TabIndex = 7;
            this.btnBM18.Text = "X";
            this.btnBM18.UseVisualStyleBackColor = true;
            this.btnBM18.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM113
            // 
            this.btnBM113.Location = new System.Drawing.Point(56, 15);
            this.btnBM113.Name = "btnBM113";
            this.btnBM113.Size = new System.Drawing.Size(24, 24);
            this.btnBM113.TabIndex = 2;
            this.btnBM113.Text = "X";
            this.btnBM113.UseVisualStyleBackColor = true;
            this.btnBM113.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM15
            // 
            this.btnBM15.Location = new System.Drawing.Point(277, 15);
            this.btnBM15.Name = "btnBM15";
            this.btnBM15.Size = new System.Drawing.Size(24, 24);
            this.btnBM15.TabIndex = 10;
            this.btnBM15.Text = "X";
            this.btnBM15.UseVisualStyleBackColor = true;
            this.btnBM15.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // rbDec
            // 
            this.rbDec.AutoSize = true;
            this.rbDec.Location = new System.Drawing.Point(23, 70);
            this.rbDec.Name = "rbDec";
            this.rbDec.Size = new System.Drawing.Size(63, 17);
            this.rbDec.TabIndex = 2;
            this.rbDec.Text = "Decimal";
            this.rbDec.UseVisualStyleBackColor = true;
            this.rbDec.Click += new System.EventHandler(this.rbRegister_Click);
            // 
            // lblDispReg
            // 
            this.lblDispReg.AutoSize = true;
            this.lblDispReg.Location = new System.Drawing.Point(6, 34);
            this.lblDispReg.Name = "lblDispReg";
            this.lblDispReg.Size = new System.Drawing.Size(103, 13);
            this.lblDispReg.TabIndex = 0;
            this.lblDispReg.Text = "Display Registers In:";
            // 
            // btnBM19
            // 
            this.btnBM19.Location = new System.Drawing.Point(161, 15);
            this.btnBM19.Name = "btnBM19";
            this.btnBM19.Size = new System.Drawing.Size(24, 24);
            this.btnBM19.TabIndex = 6;
            this.btnBM19.Text = "X";
            this.btnBM19.UseVisualStyleBackColor = true;
            this.btnBM19.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // cmbModule
            // 
            this.cmbModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModule.FormattingEnabled = true;
            this.cmbModule.Location = new System.Drawing.Point(136, 35);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new System.Drawing.Size(195, 21);
            this.cmbModule.TabIndex = 4;
            // 
            // btnBM11
            // 
            this.btnBM11.Location = new System.Drawing.Point(382, 15);
            this.btnBM11.Name = "btnBM11";
            this.btnBM11.Size = new System.Drawing.Size(24, 24);
            this.btnBM11.TabIndex = 14;
            this.btnBM11.Text = "X";
            this.btnBM11.UseVisualStyleBackColor = true;
            this.btnBM11.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // lblModule
            // 
            this.lblModule.AutoSize = true;
            this.lblModule.Location = new System.Drawing.Point(133, 19);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(42, 13);
            this.lblModule.TabIndex = 3;
            this.lblModule.Text = "Module";
            // 
            // cmbRegType
            // 
            this.cmbRegType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegType.FormattingEnabled = true;
            this.cmbRegType.Location = new System.Drawing.Point(136, 80);
            this.cmbRegType.Name = "cmbRegType";
            this.cmbRegType.Size = new System.Drawing.Size(195, 21);
            this.cmbRegType.TabIndex = 6;
            this.cmbRegType.SelectedIndexChanged += new System.EventHandler(this.cmbRegType_SelectedIndexChanged);
            // 
            // lblRegType
            // 
            this.lblRegType.AutoSize = true;
            this.lblRegType.Location = new System.Drawing.Point(133, 64);
            this.lblRegType.Name = "lblRegType";
            this.lblRegType.Size = new System.Drawing.Size(73, 13);
            this.lblRegType.TabIndex = 5;
            this.lblRegType.Text = "Register Type";
            // 
            // gbData
            // 
            this.gbData.Controls.Add(this.cbAdvanced);
            this.gbData.Controls.Add(this.cmbPriority);
            this.gbData.Controls.Add(this.lblPriority);
            this.gbData.Controls.Add(this.lblDataType);
            this.gbData.Controls.Add(this.cmbDataType);
            this.gbData.Controls.Add(this.lblLogicCode);
            this.gbData.Controls.Add(this.cmbLogicCode);
            this.gbData.Location = new System.Drawing.Point(3, 117);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(362, 113);
            this.gbData.TabIndex = 1;
            this.gbData.TabStop = false;
            this.gbData.Text = "Data Information";
            // 
            // cmbPriority
            // 
            this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriority.FormattingEnabled = true;
            this.cmbPriority.Location = new System.Drawing.Point(212, 35);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Size = new System.Drawing.Size(141, 21);
            this.cmbPriority.TabIndex = 3;
            // 
            // lblPriority
            // 
            this.lblPriority.AutoSize = true;
            this.lblPriority.Location = new System.Drawing.Point(209, 19);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(38, 13);
            this.lblPriority.TabIndex = 2;
            this.lblPriority.Text = "Priority";
            // 
            // lblDataType
            // 
            this.lblDataType.AutoSize = true;
            this.lblDataType.Location = new System.Drawing.Point(3, 19);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(57, 13);
            this.lblDataType.TabIndex = 0;
            this.lblDataType.Text = "Data Type";
            // 
            // cmbDataType
            // 
            this.cmbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataType.FormattingEnabled = true;
            this.cmbDataType.Location = new System.Drawing.Point(6, 35);
            this.cmbDataType.Name = "cmbDataType";
            this.cmbDataType.Size = new System.Drawing.Size(187, 21);
            this.cmbDataType.TabIndex = 1;
            this.cmbDataType.SelectedValueChanged += new System.EventHandler(this.cmbDataType_SelectedValueChanged);
            // 
            // lblLogicCode
            // 
            this.lblLogicCode.AutoSize = true;
            this.lblLogicCode.Location = new System.Drawing.Point(4, 64);
            this.lblLogicCode.Name = "lblLogicCode";
            this.lblLogicCode.Size = new System.Drawing.Size(69, 13);
            this.lblLogicCode.TabIndex = 4;
            this.lblLogicCode.Text = "Logical Code";
            // 
            // cmbLogicCode
            // 
            this.cmbLogicCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicCode.FormattingEnabled = true;
            this.cmbLogicCode.Location = new System.Drawing.Point(7, 80);
            this.cmbLogicCode.Name = "cmbLogicCode";
            this.cmbLogicCode.Size = new System.Drawing.Size(346, 21);
            this.cmbLogicCode.TabIndex = 5;
            this.cmbLogicCode.SelectedValueChanged += new System.EventHandler(this.cmbLogicCode_SelectedValueChanged);
            // 
            // btnBM112
            // 
            this.btnBM112.Location = new System.Drawing.Point(81, 15);
            this.btnBM112.Name = "btnBM112";
            this.btnBM112.Size = new System.Drawing.Size(24, 24);
            this.btnBM112.TabIndex = 3;
            this.btnBM112.Text = "X";
            this.btnBM112.UseVisualStyleBackColor = true;
            this.btnBM112.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM14
            // 
            this.btnBM14.Location = new System.Drawing.Point(302, 15);
            this.btnBM14.Name = "btnBM14";
            this.btnBM14.Size = new System.Drawing.Size(24, 24);
            this.btnBM14.TabIndex = 11;
            this.btnBM14.Text = "X";
            this.btnBM14.UseVisualStyleBackColor = true;
            this.btnBM14.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // gbBitMask2
            // 
            this.gbBitMask2.Controls.Add(this.btnBM215);
            this.gbBitMask2.Controls.Add(this.btnBM23);
            this.gbBitMask2.Controls.Add(this.btnBM214);
            this.gbBitMask2.Controls.Add(this.btnBM211);
            this.gbBitMask2.Controls.Add(this.btnBM20);
            this.gbBitMask2.Controls.Add(this.btnBM26);
            this.gbBitMask2.Controls.Add(this.btnBM27);
            this.gbBitMask2.Controls.Add(this.btnBM28);
            this.gbBitMask2.Controls.Add(this.btnBM210);
            this.gbBitMask2.Controls.Add(this.cbInv2);
            this.gbBitMask2.Controls.Add(this.btnBM22);
            this.gbBitMask2.Controls.Add(this.btnBM213);
            this.gbBitMask2.Controls.Add(this.btnBM25);
            this.gbBitMask2.Controls.Add(this.btnBM29);
            this.gbBitMask2.Controls.Add(this.btnBM21);
            this.gbBitMask2.Controls.Add(this.btnBM24);
            this.gbBitMask2.Controls.Add(this.btnBM212);
            this.gbBitMask2.Location = new System.Drawing.Point(157, 161);
            this.gbBitMask2.Name = "gbBitMask2";
            this.gbBitMask2.Size = new System.Drawing.Size(548, 46);
            this.gbBitMask2.TabIndex = 19;
            this.gbBitMask2.TabStop = false;
            this.gbBitMask2.Text = "Bitmask2";
            // 
            // btnBM23
            // 
            this.btnBM23.Location = new System.Drawing.Point(332, 19);
            this.btnBM23.Name = "btnBM23";
            this.btnBM23.Size = new System.Drawing.Size(24, 24);
            this.btnBM23.TabIndex = 12;
            this.btnBM23.Text = "X";
            this.btnBM23.UseVisualStyleBackColor = true;
            this.btnBM23.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM214
            // 
            this.btnBM214.Location = new System.Drawing.Point(31, 19);
            this.btnBM214.Name = "btnBM214";
            this.btnBM214.Size = new System.Drawing.Size(24, 24);
            this.btnBM214.TabIndex = 1;
            this.btnBM214.Text = "X";
            this.btnBM214.UseVisualStyleBackColor = true;
            this.btnBM214.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM211
            // 
            this.btnBM211.Location = new System.Drawing.Point(111, 19);
            this.btnBM211.Name = "btnBM211";
            this.btnBM211.Size = new System.Drawing.Size(24, 24);
            this.btnBM211.TabIndex = 4;
            this.btnBM211.Text = "X";
            this.btnBM211.UseVisualStyleBackColor = true;
            this.btnBM211.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM20
            // 
            this.btnBM20.Location = new System.Drawing.Point(407, 19);
            this.btnBM20.Name = "btnBM20";
            this.btnBM20.Size = new System.Drawing.Size(24, 24);
            this.btnBM20.TabIndex = 15;
            this.btnBM20.Text = "X";
            this.btnBM20.UseVisualStyleBackColor = true;
            this.btnBM20.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM26
            // 
            this.btnBM26.Location = new System.Drawing.Point(252, 19);
            this.btnBM26.Name = "btnBM26";
            this.btnBM26.Size = new System.Drawing.Size(24, 24);
            this.btnBM26.TabIndex = 9;
            this.btnBM26.Text = "X";
            this.btnBM26.UseVisualStyleBackColor = true;
            this.btnBM26.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM27
            // 
            this.btnBM27.Location = new System.Drawing.Point(227, 19);
            this.btnBM27.Name = "btnBM27";
            this.btnBM27.Size = new System.Drawing.Size(24, 24);
            this.btnBM27.TabIndex = 8;
            this.btnBM27.Text = "X";
            this.btnBM27.UseVisualStyleBackColor = true;
            this.btnBM27.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM28
            // 
            this.btnBM28.Location = new System.Drawing.Point(186, 19);
            this.btnBM28.Name = "btnBM28";
            this.btnBM28.Size = new System.Drawing.Size(24, 24);
            this.btnBM28.TabIndex = 7;
            this.btnBM28.Text = "X";
            this.btnBM28.UseVisualStyleBackColor = true;
            this.btnBM28.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM210
            // 
            this.btnBM210.Location = new System.Drawing.Point(136, 19);
            this.btnBM210.Name = "btnBM210";
            this.btnBM210.Size = new System.Drawing.Size(24, 24);
            this.btnBM210.TabIndex = 5;
            this.btnBM210.Text = "X";
            this.btnBM210.UseVisualStyleBackColor = true;
            this.btnBM210.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // cbInv2
            // 
            this.cbInv2.AutoSize = true;
            this.cbInv2.Location = new System.Drawing.Point(451, 24);
            this.cbInv2.Name = "cbInv2";
            this.cbInv2.Size = new System.Drawing.Size(86, 17);
            this.cbInv2.TabIndex = 16;
            this.cbInv2.Text = "Invert Result";
            this.cbInv2.UseVisualStyleBackColor = true;
            // 
            // btnBM22
            // 
            this.btnBM22.Location = new System.Drawing.Point(357, 19);
            this.btnBM22.Name = "btnBM22";
            this.btnBM22.Size = new System.Drawing.Size(24, 24);
            this.btnBM22.TabIndex = 13;
            this.btnBM22.Text = "X";
            this.btnBM22.UseVisualStyleBackColor = true;
            this.btnBM22.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM213
            // 
            this.btnBM213.Location = new System.Drawing.Point(56, 19);
            this.btnBM213.Name = "btnBM213";
            this.btnBM213.Size = new System.Drawing.Size(24, 24);
            this.btnBM213.TabIndex = 2;
            this.btnBM213.Text = "X";
            this.btnBM213.UseVisualStyleBackColor = true;
            this.btnBM213.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM25
            // 
            this.btnBM25.Location = new System.Drawing.Point(277, 19);
            this.btnBM25.Name = "btnBM25";
            this.btnBM25.Size = new System.Drawing.Size(24, 24);
            this.btnBM25.TabIndex = 10;
            this.btnBM25.Text = "X";
            this.btnBM25.UseVisualStyleBackColor = true;
            this.btnBM25.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM29
            // 
            this.btnBM29.Location = new System.Drawing.Point(161, 19);
            this.btnBM29.Name = "btnBM29";
            this.btnBM29.Size = new System.Drawing.Size(24, 24);
            this.btnBM29.TabIndex = 6;
            this.btnBM29.Text = "X";
            this.btnBM29.UseVisualStyleBackColor = true;
            this.btnBM29.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM21
            // 
            this.btnBM21.Location = new System.Drawing.Point(382, 19);
            this.btnBM21.Name = "btnBM21";
            this.btnBM21.Size = new System.Drawing.Size(24, 24);
            this.btnBM21.TabIndex = 14;
            this.btnBM21.Text = "X";
            this.btnBM21.UseVisualStyleBackColor = true;
            this.btnBM21.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM24
            // 
            this.btnBM24.Location = new System.Drawing.Point(302, 19);
            this.btnBM24.Name = "btnBM24";
            this.btnBM24.Size = new System.Drawing.Size(24, 24);
            this.btnBM24.TabIndex = 11;
            this.btnBM24.Text = "X";
            this.btnBM24.UseVisualStyleBackColor = true;
            this.btnBM24.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM212
            // 
            this.btnBM212.Location = new System.Drawing.Point(81, 19);
            this.btnBM212.Name = "btnBM212";
            this.btnBM212.Size = new System.Drawing.Size(24, 24);
            this.btnBM212.TabIndex = 3;
            this.btnBM212.Text = "X";
            this.btnBM212.UseVisualStyleBackColor = true;
            this.btnBM212.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // gbBitMask1
            // 
            this.gbBitMask1.Controls.Add(this.btnBM115);
            this.gbBitMask1.Controls.Add(this.btnBM13);
            this.gbBitMask1.Controls.Add(this.btnBM114);
            this.gbBitMask1.Controls.Add(this.btnBM111);
            this.gbBitMask1.Controls.Add(this.btnBM16);
            this.gbBitMask1.Controls.Add(this.btnBM10);
            this.gbBitMask1.Controls.Add(this.btnBM17);
            this.gbBitMask1.Controls.Add(this.btnBM110);
            this.gbBitMask1.Controls.Add(this.cbInv1);
            this.gbBitMask1.Controls.Add(this.btnBM18);
            this.gbBitMask1.Controls.Add(this.btnBM12);
            this.gbBitMask1.Controls.Add(this.btnBM113);
            this.gbBitMask1.Controls.Add(this.btnBM15);
            this.gbBitMask1.Controls.Add(this.btnBM19);
            this.gbBitMask1.Controls.Add(this.btnBM11);
            this.gbBitMask1.Controls.Add(this.btnBM112);
            this.gbBitMask1.Controls.Add(this.btnBM14);
            this.gbBitMask1.Controls.Add(this.gbBlockWrite);
            this.gbBitMask1.Location = new System.Drawing.Point(157, 109);
            this.gbBitMask1.Name = "gbBitMask1";
            this.gbBitMask1.Size = new System.Drawing.Size(548, 46);
            this.gbBitMask1.TabIndex = 18;
            this.gbBitMask1.TabStop = false;
            this.gbBitMask1.Text = "Bitmask 1";
            // 
            // btnBM115
            // 
            this.btnBM115.Location = new System.Drawing.Point(6, 15);
            this.btnBM115.Name = "btnBM115";
            this.btnBM115.Size = new System.Drawing.Size(24, 24);
            this.btnBM115.TabIndex = 0;
            this.btnBM115.Text = "X";
            this.btnBM115.UseVisualStyleBackColor = true;
            this.btnBM115.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM13
            // 
            this.btnBM13.Location = new System.Drawing.Point(332, 15);
            this.btnBM13.Name = "btnBM13";
            this.btnBM13.Size = new System.Drawing.Size(24, 24);
            this.btnBM13.TabIndex = 12;
            this.btnBM13.Text = "X";
            this.btnBM13.UseVisualStyleBackColor = true;
            this.btnBM13.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM114
            // 
            this.btnBM114.Location = new System.Drawing.Point(31, 15);
            this.btnBM114.Name = "btnBM114";
            this.btnBM114.Size = new System.Drawing.Size(24, 24);
            this.btnBM114.TabIndex = 1;
            this.btnBM114.Text = "X";
            this.btnBM114.UseVisualStyleBackColor = true;
            this.btnBM114.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM111
            // 
            this.btnBM111.Location = new System.Drawing.Point(111, 15);
            this.btnBM111.Name = "btnBM111";
            this.btnBM111.Size = new System.Drawing.Size(24, 24);
            this.btnBM111.TabIndex = 4;
            this.btnBM111.Text = "X";
            this.btnBM111.UseVisualStyleBackColor = true;
            this.btnBM111.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM16
            // 
            this.btnBM16.Location = new System.Drawing.Point(252, 15);
            this.btnBM16.Name = "btnBM16";
            this.btnBM16.Size = new System.Drawing.Size(24, 24);
            this.btnBM16.TabIndex = 9;
            this.btnBM16.Text = "X";
            this.btnBM16.UseVisualStyleBackColor = true;
            this.btnBM16.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM10
            // 
            this.btnBM10.Location = new System.Drawing.Point(407, 15);
            this.btnBM10.Name = "btnBM10";
            this.btnBM10.Size = new System.Drawing.Size(24, 24);
            this.btnBM10.TabIndex = 15;
            this.btnBM10.Text = "X";
            this.btnBM10.UseVisualStyleBackColor = true;
            this.btnBM10.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM17
            // 
            this.btnBM17.Location = new System.Drawing.Point(227, 15);
            this.btnBM17.Name = "btnBM17";
            this.btnBM17.Size = new System.Drawing.Size(24, 24);
            this.btnBM17.TabIndex = 8;
            this.btnBM17.Text = "X";
            this.btnBM17.UseVisualStyleBackColor = true;
            this.btnBM17.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM110
            // 
            this.btnBM110.Location = new System.Drawing.Point(136, 15);
            this.btnBM110.Name = "btnBM110";
            this.btnBM110.Size = new System.Drawing.Size(24, 24);
            this.btnBM110.TabIndex = 5;
            this.btnBM110.Text = "X";
            this.btnBM110.UseVisualStyleBackColor = true;
            this.btnBM110.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // gbBlockWrite
            // 
            this.gbBlockWrite.Controls.Add(this.txtBlockWrite);
            this.gbBlockWrite.Location = new System.Drawing.Point(0, 0);
            this.gbBlockWrite.Name = "gbBlockWrite";
            this.gbBlockWrite.Size = new System.Drawing.Size(548, 46);
            this.gbBlockWrite.TabIndex = 23;
            this.gbBlockWrite.TabStop = false;
            this.gbBlockWrite.Text = "Block Write Values";
            this.gbBlockWrite.Visible = false;
            // 
            // txtBlockWrite
            // 
            this.txtBlockWrite.Location = new System.Drawing.Point(6, 19);
            this.txtBlockWrite.Name = "txtBlockWrite";
            this.txtBlockWrite.Size = new System.Drawing.Size(534, 20);
            this.txtBlockWrite.TabIndex = 0;
            this.txtBlockWrite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateTextInput);
            this.txtBlockWrite.Leave += new System.EventHandler(this.txtBlockWrite_Leave);
            // 
            // lblReg1
            // 
            this.lblReg1.AutoSize = true;
            this.lblReg1.Location = new System.Drawing.Point(9, 109);
            this.lblReg1.Name = "lblReg1";
            this.lblReg1.Size = new System.Drawing.Size(55, 13);
            this.lblReg1.TabIndex = 10;
            this.lblReg1.Text = "Register 1";
            // 
            // lblReg2
            // 
            this.lblReg2.AutoSize = true;
            this.lblReg2.Location = new System.Drawing.Point(9, 161);
            this.lblReg2.Name = "lblReg2";
            this.lblReg2.Size = new System.Drawing.Size(55, 13);
            this.lblReg2.TabIndex = 12;
            this.lblReg2.Text = "Register 2";
            // 
            // lblConv
            // 
            this.lblConv.AutoSize = true;
            this.lblConv.Location = new System.Drawing.Point(444, 25);
            this.lblConv.Name = "lblConv";
            this.lblConv.Size = new System.Drawing.Size(93, 13);
            this.lblConv.TabIndex = 8;
            this.lblConv.Text = "Conversion Factor";
            // 
            // lblReg3
            // 
            this.lblReg3.AutoSize = true;
            this.lblReg3.Location = new System.Drawing.Point(10, 213);
            this.lblReg3.Name = "lblReg3";
            this.lblReg3.Size = new System.Drawing.Size(55, 13);
            this.lblReg3.TabIndex = 14;
            this.lblReg3.Text = "Register 3";
            // 
            // cbBitmask
            // 
            this.cbBitmask.AutoSize = true;
            this.cbBitmask.Location = new System.Drawing.Point(305, 89);
            this.cbBitmask.Name = "cbBitmask";
            this.cbBitmask.Size = new System.Drawing.Size(86, 17);
            this.cbBitmask.TabIndex = 7;
            this.cbBitmask.Text = "Is Bitmasked";
            this.cbBitmask.UseVisualStyleBackColor = true;
            this.cbBitmask.Visible = false;
            this.cbBitmask.CheckStateChanged += new System.EventHandler(this.cbBitmask_CheckStateChanged);
            // 
            // lblReg4
            // 
            this.lblReg4.AutoSize = true;
            this.lblReg4.Location = new System.Drawing.Point(9, 265);
            this.lblReg4.Name = "lblReg4";
            this.lblReg4.Size = new System.Drawing.Size(55, 13);
            this.lblReg4.TabIndex = 16;
            this.lblReg4.Text = "Register 4";
            // 
            // cbCons
            // 
            this.cbCons.AutoSize = true;
            this.cbCons.Location = new System.Drawing.Point(12, 69);
            this.cbCons.Name = "cbCons";
            this.cbCons.Size = new System.Drawing.Size(96, 17);
            this.cbCons.TabIndex = 6;
            this.cbCons.Text = "Is Consecutive";
            this.cbCons.UseVisualStyleBackColor = true;
            this.cbCons.CheckStateChanged += new System.EventHandler(this.cbCons_CheckStateChanged);
            // 
            // lblNumRegs
            // 
            this.lblNumRegs.AutoSize = true;
            this.lblNumRegs.Location = new System.Drawing.Point(9, 25);
            this.lblNumRegs.Name = "lblNumRegs";
            this.lblNumRegs.Size = new System.Drawing.Size(103, 13);
            this.lblNumRegs.TabIndex = 0;
            this.lblNumRegs.Text = "Number of Registers";
            // 
            // rbhex
            // 
            this.rbhex.AutoSize = true;
            this.rbhex.Location = new System.Drawing.Point(23, 51);
            this.rbhex.Name = "rbhex";
            this.rbhex.Size = new System.Drawing.Size(86, 17);
            this.rbhex.TabIndex = 1;
            this.rbhex.Text = "Hexadecimal";
            this.rbhex.UseVisualStyleBackColor = true;
            this.rbhex.Click += new System.EventHandler(this.rbRegister_Click);
            // 
            // rbRegisterScale
            // 
            this.rbRegisterScale.AutoSize = true;
            this.rbRegisterScale.Location = new System.Drawing.Point(305, 23);
            this.rbRegisterScale.Name = "rbRegisterScale";
            this.rbRegisterScale.Size = new System.Drawing.Size(102, 17);
            this.rbRegisterScale.TabIndex = 4;
            this.rbRegisterScale.Text = "Scaling Register";
            this.rbRegisterScale.UseVisualStyleBackColor = true;
            this.rbRegisterScale.Click += new System.EventHandler(this.rbScale_Click);
            // 
            // gbDeviceInfo
            // 
            this.gbDeviceInfo.Controls.Add(this.rbhex);
            this.gbDeviceInfo.Controls.Add(this.rbDec);
            this.gbDeviceInfo.Controls.Add(this.cmbModule);
            this.gbDeviceInfo.Controls.Add(this.lblDispReg);
            this.gbDeviceInfo.Controls.Add(this.lblModule);
            this.gbDeviceInfo.Controls.Add(this.cmbRegType);
            this.gbDeviceInfo.Controls.Add(this.lblRegType);
            this.gbDeviceInfo.Location = new System.Drawing.Point(371, 117);
            this.gbDeviceInfo.Name = "gbDeviceInfo";
            this.gbDeviceInfo.Size = new System.Drawing.Size(348, 113);
            this.gbDeviceInfo.TabIndex = 2;
            this.gbDeviceInfo.TabStop = false;
            this.gbDeviceInfo.Text = "Device Infomation";
            // 
            // gbBitMask3
            // 
            this.gbBitMask3.Controls.Add(this.btnBM315);
            this.gbBitMask3.Controls.Add(this.btnBM33);
            this.gbBitMask3.Controls.Add(this.btnBM314);
            this.gbBitMask3.Controls.Add(this.btnBM30);
            this.gbBitMask3.Controls.Add(this.btnBM311);
            this.gbBitMask3.Controls.Add(this.btnBM36);
            this.gbBitMask3.Controls.Add(this.btnBM38);
            this.gbBitMask3.Controls.Add(this.btnBM37);
            this.gbBitMask3.Controls.Add(this.btnBM310);
            this.gbBitMask3.Controls.Add(this.cbInv3);
            this.gbBitMask3.Controls.Add(this.btnBM32);
            this.gbBitMask3.Controls.Add(this.btnBM313);
            this.gbBitMask3.Controls.Add(this.btnBM34);
            this.gbBitMask3.Controls.Add(this.btnBM35);
            this.gbBitMask3.Controls.Add(this.btnBM39);
            this.gbBitMask3.Controls.Add(this.btnBM31);
            this.gbBitMask3.Controls.Add(this.btnBM312);
            this.gbBitMask3.Location = new System.Drawing.Point(157, 213);
            this.gbBitMask3.Name = "gbBitMask3";
            this.gbBitMask3.Size = new System.Drawing.Size(548, 46);
            this.gbBitMask3.TabIndex = 20;
            this.gbBitMask3.TabStop = false;
            this.gbBitMask3.Text = "Bitmask 3";
            // 
            // btnBM315
            // 
            this.btnBM315.Location = new System.Drawing.Point(6, 19);
            this.btnBM315.Name = "btnBM315";
            this.btnBM315.Size = new System.Drawing.Size(24, 24);
            this.btnBM315.TabIndex = 0;
            this.btnBM315.Text = "X";
            this.btnBM315.UseVisualStyleBackColor = true;
            this.btnBM315.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM33
            // 
            this.btnBM33.Location = new System.Drawing.Point(332, 19);
            this.btnBM33.Name = "btnBM33";
            this.btnBM33.Size = new System.Drawing.Size(24, 24);
            this.btnBM33.TabIndex = 12;
            this.btnBM33.Text = "X";
            this.btnBM33.UseVisualStyleBackColor = true;
            this.btnBM33.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM314
            // 
            this.btnBM314.Location = new System.Drawing.Point(31, 19);
            this.btnBM314.Name = "btnBM314";
            this.btnBM314.Size = new System.Drawing.Size(24, 24);
            this.btnBM314.TabIndex = 1;
            this.btnBM314.Text = "X";
            this.btnBM314.UseVisualStyleBackColor = true;
            this.btnBM314.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM30
            // 
            this.btnBM30.Location = new System.Drawing.Point(407, 19);
            this.btnBM30.Name = "btnBM30";
            this.btnBM30.Size = new System.Drawing.Size(24, 24);
            this.btnBM30.TabIndex = 15;
            this.btnBM30.Text = "X";
            this.btnBM30.UseVisualStyleBackColor = true;
            this.btnBM30.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM311
            // 
            this.btnBM311.Location = new System.Drawing.Point(111, 19);
            this.btnBM311.Name = "btnBM311";
            this.btnBM311.Size = new System.Drawing.Size(24, 24);
            this.btnBM311.TabIndex = 4;
            this.btnBM311.Text = "X";
            this.btnBM311.UseVisualStyleBackColor = true;
            this.btnBM311.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM36
            // 
            this.btnBM36.Location = new System.Drawing.Point(252, 19);
            this.btnBM36.Name = "btnBM36";
            this.btnBM36.Size = new System.Drawing.Size(24, 24);
            this.btnBM36.TabIndex = 9;
            this.btnBM36.Text = "X";
            this.btnBM36.UseVisualStyleBackColor = true;
            this.btnBM36.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM38
            // 
            this.btnBM38.Location = new System.Drawing.Point(186, 19);
            this.btnBM38.Name = "btnBM38";
            this.btnBM38.Size = new System.Drawing.Size(24, 24);
            this.btnBM38.TabIndex = 7;
            this.btnBM38.Text = "X";
            this.btnBM38.UseVisualStyleBackColor = true;
            this.btnBM38.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM37
            // 
            this.btnBM37.Location = new System.Drawing.Point(227, 19);
            this.btnBM37.Name = "btnBM37";
            this.btnBM37.Size = new System.Drawing.Size(24, 24);
            this.btnBM37.TabIndex = 8;
            this.btnBM37.Text = "X";
            this.btnBM37.UseVisualStyleBackColor = true;
            this.btnBM37.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM310
            // 
            this.btnBM310.Location = new System.Drawing.Point(136, 19);
            this.btnBM310.Name = "btnBM310";
            this.btnBM310.Size = new System.Drawing.Size(24, 24);
            this.btnBM310.TabIndex = 5;
            this.btnBM310.Text = "X";
            this.btnBM310.UseVisualStyleBackColor = true;
            this.btnBM310.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // cbInv3
            // 
            this.cbInv3.AutoSize = true;
            this.cbInv3.Location = new System.Drawing.Point(451, 24);
            this.cbInv3.Name = "cbInv3";
            this.cbInv3.Size = new System.Drawing.Size(86, 17);
            this.cbInv3.TabIndex = 16;
            this.cbInv3.Text = "Invert Result";
            this.cbInv3.UseVisualStyleBackColor = true;
            // 
            // btnBM32
            // 
            this.btnBM32.Location = new System.Drawing.Point(357, 19);
            this.btnBM32.Name = "btnBM32";
            this.btnBM32.Size = new System.Drawing.Size(24, 24);
            this.btnBM32.TabIndex = 13;
            this.btnBM32.Text = "X";
            this.btnBM32.UseVisualStyleBackColor = true;
            this.btnBM32.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM313
            // 
            this.btnBM313.Location = new System.Drawing.Point(56, 19);
            this.btnBM313.Name = "btnBM313";
            this.btnBM313.Size = new System.Drawing.Size(24, 24);
            this.btnBM313.TabIndex = 2;
            this.btnBM313.Text = "X";
            this.btnBM313.UseVisualStyleBackColor = true;
            this.btnBM313.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM34
            // 
            this.btnBM34.Location = new System.Drawing.Point(302, 19);
            this.btnBM34.Name = "btnBM34";
            this.btnBM34.Size = new System.Drawing.Size(24, 24);
            this.btnBM34.TabIndex = 11;
            this.btnBM34.Text = "X";
            this.btnBM34.UseVisualStyleBackColor = true;
            this.btnBM34.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM35
            // 
            this.btnBM35.Location = new System.Drawing.Point(277, 19);
            this.btnBM35.Name = "btnBM35";
            this.btnBM35.Size = new System.Drawing.Size(24, 24);
            this.btnBM35.TabIndex = 10;
            this.btnBM35.Text = "X";
            this.btnBM35.UseVisualStyleBackColor = true;
            this.btnBM35.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM39
            // 
            this.btnBM39.Location = new System.Drawing.Point(161, 19);
            this.btnBM39.Name = "btnBM39";
            this.btnBM39.Size = new System.Drawing.Size(24, 24);
            this.btnBM39.TabIndex = 6;
            this.btnBM39.Text = "X";
            this.btnBM39.UseVisualStyleBackColor = true;
            this.btnBM39.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM31
            // 
            this.btnBM31.Location = new System.Drawing.Point(382, 19);
            this.btnBM31.Name = "btnBM31";
            this.btnBM31.Size = new System.Drawing.Size(24, 24);
            this.btnBM31.TabIndex = 14;
            this.btnBM31.Text = "X";
            this.btnBM31.UseVisualStyleBackColor = true;
            this.btnBM31.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // btnBM312
            // 
            this.btnBM312.Location = new System.Drawing.Point(81, 19);
            this.btnBM312.Name = "btnBM312";
            this.btnBM312.Size = new System.Drawing.Size(24, 24);
            this.btnBM312.TabIndex = 3;
            this.btnBM312.Text = "X";
            this.btnBM312.UseVisualStyleBackColor = true;
            this.btnBM312.Click += new System.EventHandler(this.BitMaskButton_Click);
            // 
            // rbFixedScale
            // 
            this.rbFixedScale.AutoSize = true;
            this.rbFixedScale.Location = new System.Drawing.Point(163, 23);
            this.rbFixedScale.Name = "rbFixedScale";
            this.rbFixedScale.Size = new System.Drawing.Size(80, 17);
            this.rbFixedScale.TabIndex = 2;
            this.rbFixedScale.Text = "Fixed Scale";
            this.rbFixedScale.UseVisualStyleBackColor = true;
            this.rbFixedScale.Click += new System.EventHandler(this.rbScale_Click);
            // 
            // gbRegisters
            // 
            this.gbRegisters.Controls.Add(this.updownReg4);
            this.gbRegisters.Controls.Add(this.updownReg3);
            this.gbRegisters.Controls.Add(this.updownReg2);
            this.gbRegisters.Controls.Add(this.updownReg1);
            this.gbRegisters.Controls.Add(this.updownScaleReg);
            this.gbRegisters.Controls.Add(this.updownFixedScale);
            this.gbRegisters.Controls.Add(this.numOfRegs);
            this.gbRegisters.Controls.Add(this.labelComment);
            this.gbRegisters.Controls.Add(this.gbBitMask4);
            this.gbRegisters.Controls.Add(this.rbRegisterScale);
            this.gbRegisters.Controls.Add(this.gbBitMask3);
            this.gbRegisters.Controls.Add(this.rbFixedScale);
            this.gbRegisters.Controls.Add(this.gbBitMask2);
            this.gbRegisters.Controls.Add(this.gbBitMask1);
            this.gbRegisters.Controls.Add(this.lblReg1);
            this.gbRegisters.Controls.Add(this.txtOffset);
            this.gbRegisters.Controls.Add(this.txtConv);
            this.gbRegisters.Controls.Add(this.lblReg2);
            this.gbRegisters.Controls.Add(this.lblOffset);
            this.gbRegisters.Controls.Add(this.lblConv);
            this.gbRegisters.Controls.Add(this.lblReg3);
            this.gbRegisters.Controls.Add(this.cbBitmask);
            this.gbRegisters.Controls.Add(this.lblReg4);
            this.gbRegisters.Controls.Add(this.cbCons);
            this.gbRegisters.Controls.Add(this.lblNumRegs);
            this.gbRegisters.Location = new System.Drawing.Point(5, 236);
            this.gbRegisters.Name = "gbRegisters";
            this.gbRegisters.Size = new System.Drawing.Size(716, 320);
            this.gbRegisters.TabIndex = 3;
            this.gbRegisters.TabStop = false;
            this.gbRegisters.Text = "Register Information";
            // 
            // updownReg4
            // 
            this.updownReg4.Location = new System.Drawing.Point(12, 281);
            this.updownReg4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.updownReg4.Name = "updownReg4";
            this.updownReg4.Size = new System.Drawing.Size(120, 20);
            this.updownReg4.TabIndex = 17;
            this.updownReg4.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // updownReg3
            // 
            this.updownReg3.Location = new System.Drawing.Point(12, 229);
            this.updownReg3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.updownReg3.Name = "updownReg3";
            this.updownReg3.Size = new System.Drawing.Size(120, 20);
            this.updownReg3.TabIndex = 15;
            this.updownReg3.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // updownReg2
            // 
            this.updownReg2.Location = new System.Drawing.Point(12, 177);
            this.updownReg2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.updownReg2.Name = "updownReg2";
            this.updownReg2.Size = new System.Drawing.Size(120, 20);
            this.updownReg2.TabIndex = 13;
            this.updownReg2.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // updownReg1
            // 
            this.updownReg1.Location = new System.Drawing.Point(12, 125);
            this.updownReg1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.updownReg1.Name = "updownReg1";
            this.updownReg1.Size = new System.Drawing.Size(120, 20);
            this.updownReg1.TabIndex = 11;
            this.updownReg1.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // updownScaleReg
            // 
            this.updownScaleReg.Location = new System.Drawing.Point(305, 44);
            this.updownScaleReg.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.updownScaleReg.Name = "updownScaleReg";
            this.updownScaleReg.Size = new System.Drawing.Size(120, 20);
            this.updownScaleReg.TabIndex = 5;
            this.updownScaleReg.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // updownFixedScale
            // 
            this.updownFixedScale.Location = new System.Drawing.Point(163, 44);
            this.updownFixedScale.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.updownFixedScale.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.updownFixedScale.Name = "updownFixedScale";
            this.updownFixedScale.Size = new System.Drawing.Size(120, 20);
            this.updownFixedScale.TabIndex = 3;
            this.updownFixedScale.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // numOfRegs
            // 
            this.numOfRegs.Location = new System.Drawing.Point(12, 44);
            this.numOfRegs.Name = "numOfRegs";
            this.numOfRegs.Size = new System.Drawing.Size(96, 20);
            this.numOfRegs.TabIndex = 1;
            this.numOfRegs.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            this.numOfRegs.ValueChanged += new System.EventHandler(this.numOfRegs_ValueChanged);
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Location = new System.Drawing.Point(10, 89);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(51, 13);
            this.labelComment.TabIndex = 22;
            this.labelComment.Text = "Comment";
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(447, 82);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(250, 20);
            this.txtOffset.TabIndex = 9;
            this.txtOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateTextInput);
            // 
            // txtConv
            // 
            this.txtConv.Location = new System.Drawing.Point(447, 43);
            this.txtConv.Name = "txtConv";
            this.txtConv.Size = new System.Drawing.Size(250, 20);
            this.txtConv.TabIndex = 9;
            this.txtConv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateTextInput);
            // 
            // lblOffset
            // 
            this.lblOffset.AutoSize = true;
            this.lblOffset.Location = new System.Drawing.Point(444, 66);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(35, 13);
            this.lblOffset.TabIndex = 8;
            this.lblOffset.Text = "Offset";
            // 
            // labelTagName
            // 
            this.labelTagName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTagName.Location = new System.Drawing.Point(3, 0);
            this.labelTagName.Name = "labelTagName";
            this.labelTagName.Size = new System.Drawing.Size(414, 13);
            this.labelTagName.TabIndex = 0;
            this.labelTagName.Text = "Tag Name:";
            // 
            // labelNameofTag
            // 
            this.labelNameofTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNameofTag.Location = new System.Drawing.Point(3, 13);
            this.labelNameofTag.Name = "labelNameofTag";
            this.labelNameofTag.Size = new System.Drawing.Size(414, 28);
            this.labelNameofTag.TabIndex = 1;
            this.labelNameofTag.Text = "Name of Tag";
            // 
            // labelNameofUnit
            // 
            this.labelNameofUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNameofUnit.Location = new System.Drawing.Point(3, 54);
            this.labelNameofUnit.Name = "labelNameofUnit";
            this.labelNameofUnit.Size = new System.Drawing.Size(414, 29);
            this.labelNameofUnit.TabIndex = 3;
            this.labelNameofUnit.Text = "Name of Unit";
            // 
            // labelUnits
            // 
            this.labelUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnits.Location = new System.Drawing.Point(3, 41);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(414, 13);
            this.labelUnits.TabIndex = 2;
            this.labelUnits.Text = "Units:";
            // 
            // groupBoxTagInfo
            // 
            this.groupBoxTagInfo.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxTagInfo.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTagInfo.Name = "groupBoxTagInfo";
            this.groupBoxTagInfo.Size = new System.Drawing.Size(716, 108);
            this.groupBoxTagInfo.TabIndex = 0;
            this.groupBoxTagInfo.TabStop = false;
            this.groupBoxTagInfo.Text = "Tag Information";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.labelTagName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelUnits, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelNameofTag, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelNameofUnit, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(701, 83);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // cbAdvanced
            // 
            this.cbAdvanced.AutoSize = true;
            this.cbAdvanced.Location = new System.Drawing.Point(97, 63);
            this.cbAdvanced.Name = "cbAdvanced";
            this.cbAdvanced.Size = new System.Drawing.Size(167, 17);
            this.cbAdvanced.TabIndex = 6;
            this.cbAdvanced.Text = "Show Advanced Logic Codes";
            this.cbAdvanced.UseVisualStyleBackColor = true;
            this.cbAdvanced.CheckedChanged += new System.EventHandler(this.cbAdvanced_CheckedChanged);
            // 
            // ucAddressEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTagInfo);
            this.Controls.Add(this.gbData);
            this.Controls.Add(this.gbDeviceInfo);
            this.Controls.Add(this.gbRegisters);
            this.MinimumSize = new System.Drawing.Size(724, 550);
            this.Name = "ucAddressEditor";
            this.Size = new System.Drawing.Size(724, 559);
            this.gbBitMask4.ResumeLayout(false);
            this.gbBitMask4.PerformLayout();
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            this.gbBitMask2.ResumeLayout(false);
            this.gbBitMask2.PerformLayout();
            this.gbBitMask1.ResumeLayout(false);
            this.gbBitMask1.PerformLayout();
            this.gbBlockWrite.ResumeLayout(false);
            this.gbBlockWrite.PerformLayout();
            this.gbDeviceInfo.ResumeLayout(false);
            this.gbDeviceInfo.PerformLayout();
            this.gbBitMask3.ResumeLayout(false);
            this.gbBitMask3.PerformLayout();
            this.gbRegisters.ResumeLayout(false);
            this.gbRegisters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updownReg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownReg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownReg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownReg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownScaleReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownFixedScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOfRegs)).EndInit();
            this.groupBoxTagInfo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Button btnBM215;
        protected System.Windows.Forms.CheckBox cbInv1;
        protected System.Windows.Forms.GroupBox gbBitMask4;
        protected System.Windows.Forms.Button btnBM415;
        protected System.Windows.Forms.Button btnBM43;
        protected System.Windows.Forms.Button btnBM414;
        protected System.Windows.Forms.Button btnBM40;
        protected System.Windows.Forms.Button btnBM411;
        protected System.Windows.Forms.Button btnBM48;
        protected System.Windows.Forms.Button btnBM46;
        protected System.Windows.Forms.Button btnBM47;
        protected System.Windows.Forms.Button btnBM410;
        protected System.Windows.Forms.Button btnBM44;
        protected System.Windows.Forms.CheckBox cbInv4;
        protected System.Windows.Forms.Button btnBM42;
        protected System.Windows.Forms.Button btnBM413;
        protected System.Windows.Forms.Button btnBM45;
        protected System.Windows.Forms.Button btnBM412;
        protected System.Windows.Forms.Button btnBM49;
        protected System.Windows.Forms.Button btnBM41;
        protected System.Windows.Forms.Button btnBM12;
        protected System.Windows.Forms.Button btnBM18;
        protected System.Windows.Forms.Button btnBM113;
        protected System.Windows.Forms.Button btnBM15;
        protected System.Windows.Forms.RadioButton rbDec;
        protected System.Windows.Forms.Label lblDispReg;
        protected System.Windows.Forms.Button btnBM19;
        protected System.Windows.Forms.ComboBox cmbModule;
        protected System.Windows.Forms.Button btnBM11;
        protected System.Windows.Forms.Label lblModule;
        protected System.Windows.Forms.ComboBox cmbRegType;
        protected System.Windows.Forms.Label lblRegType;
        protected System.Windows.Forms.GroupBox gbData;
        protected System.Windows.Forms.Label lblPriority;
        protected System.Windows.Forms.Label lblDataType;
        protected System.Windows.Forms.ComboBox cmbDataType;
        protected System.Windows.Forms.Label lblLogicCode;
        protected System.Windows.Forms.ComboBox cmbLogicCode;
        protected System.Windows.Forms.Button btnBM112;
        protected System.Windows.Forms.Button btnBM14;
        protected System.Windows.Forms.GroupBox gbBitMask2;
        protected System.Windows.Forms.Button btnBM23;
        protected System.Windows.Forms.Button btnBM214;
        protected System.Windows.Forms.Button btnBM211;
        protected System.Windows.Forms.Button btnBM20;
        protected System.Windows.Forms.Button btnBM26;
        protected System.Windows.Forms.Button btnBM27;
        protected System.Windows.Forms.Button btnBM28;
        protected System.Windows.Forms.Button btnBM210;
        protected System.Windows.Forms.CheckBox cbInv2;
        protected System.Windows.Forms.Button btnBM22;
        protected System.Windows.Forms.Button btnBM213;
        protected System.Windows.Forms.Button btnBM25;
        protected System.Windows.Forms.Button btnBM29;
        protected System.Windows.Forms.Button btnBM21;
        protected System.Windows.Forms.Button btnBM24;
        protected System.Windows.Forms.Button btnBM212;
        protected System.Windows.Forms.GroupBox gbBitMask1;
        protected System.Windows.Forms.Button btnBM115;
        protected System.Windows.Forms.Button btnBM13;
        protected System.Windows.Forms.Button btnBM114;
        protected System.Windows.Forms.Button btnBM111;
        protected System.Windows.Forms.Button btnBM16;
        protected System.Windows.Forms.Button btnBM10;
        protected System.Windows.Forms.Button btnBM17;
        protected System.Windows.Forms.Button btnBM110;
        protected System.Windows.Forms.Label lblReg1;
        protected System.Windows.Forms.Label lblReg2;
        protected System.Windows.Forms.Label lblConv;
        protected System.Windows.Forms.Label lblReg3;
        protected System.Windows.Forms.CheckBox cbBitmask;
        protected System.Windows.Forms.Label lblReg4;
        protected System.Windows.Forms.CheckBox cbCons;
        protected System.Windows.Forms.Label lblNumRegs;
        protected System.Windows.Forms.RadioButton rbhex;
        protected System.Windows.Forms.RadioButton rbRegisterScale;
        protected System.Windows.Forms.GroupBox gbDeviceInfo;
        protected System.Windows.Forms.GroupBox gbBitMask3;
        protected System.Windows.Forms.Button btnBM315;
        protected System.Windows.Forms.Button btnBM33;
        protected System.Windows.Forms.Button btnBM314;
        protected System.Windows.Forms.Button btnBM30;
        protected System.Windows.Forms.Button btnBM311;
        protected System.Windows.Forms.Button btnBM36;
        protected System.Windows.Forms.Button btnBM38;
        protected System.Windows.Forms.Button btnBM37;
        protected System.Windows.Forms.Button btnBM310;
        protected System.Windows.Forms.CheckBox cbInv3;
        protected System.Windows.Forms.Button btnBM32;
        protected System.Windows.Forms.Button btnBM313;
        protected System.Windows.Forms.Button btnBM34;
        protected System.Windows.Forms.Button btnBM35;
        protected System.Windows.Forms.Button btnBM39;
        protected System.Windows.Forms.Button btnBM31;
        protected System.Windows.Forms.Button btnBM312;
        protected System.Windows.Forms.RadioButton rbFixedScale;
        protected System.Windows.Forms.GroupBox gbRegisters;
        protected System.Windows.Forms.TextBox txtConv;
        protected System.Windows.Forms.ComboBox cmbPriority;
        protected System.Windows.Forms.Label labelTagName;
        protected System.Windows.Forms.Label labelNameofTag;
        protected System.Windows.Forms.Label labelNameofUnit;
        protected System.Windows.Forms.Label labelUnits;
        protected System.Windows.Forms.GroupBox groupBoxTagInfo;
        protected System.Windows.Forms.Label labelComment;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected System.Windows.Forms.TextBox txtOffset;
        protected System.Windows.Forms.Label lblOffset;
        protected System.Windows.Forms.GroupBox gbBlockWrite;
        protected System.Windows.Forms.TextBox txtBlockWrite;
        protected PowerLogic.UserControls.PLNumericUpDown numOfRegs;
        protected PowerLogic.UserControls.PLNumericUpDown updownFixedScale;
        protected PowerLogic.UserControls.PLNumericUpDown updownScaleReg;
        protected PowerLogic.UserControls.PLNumericUpDown updownReg1;
        protected PowerLogic.UserControls.PLNumericUpDown updownReg4;
        protected PowerLogic.UserControls.PLNumericUpDown updownReg3;
        protected PowerLogic.UserControls.PLNumericUpDown updownReg2;
        private System.Windows.Forms.ToolTip tp;
        private System.Windows.Forms.CheckBox cbAdvanced;
    }
}
