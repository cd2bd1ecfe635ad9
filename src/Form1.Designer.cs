namespace DxfFileExtrator
{
    public partial class Form1
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonBrowseFile = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxPagePrefix = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxMgrNo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxShortName = new System.Windows.Forms.ComboBox();
            this.comboBoxTatekata = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxShipto = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxCate = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxPaintName = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxJobNo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxJobName = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxJobSymble = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxTanto = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxGroup = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxJobDetail = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonAllCompare = new System.Windows.Forms.Button();
            this.checkBoxPoJoint = new System.Windows.Forms.CheckBox();
            this.checkBoxPoSizeino = new System.Windows.Forms.CheckBox();
            this.checkBoxPomateral = new System.Windows.Forms.CheckBox();
            this.checkBoxPoKoku = new System.Windows.Forms.CheckBox();
            this.checkBoxPoDataName = new System.Windows.Forms.CheckBox();
            this.checkBoxPoPaint = new System.Windows.Forms.CheckBox();
            this.checkBoxPoTatekata = new System.Windows.Forms.CheckBox();
            this.checkboxPoShipto = new System.Windows.Forms.CheckBox();
            this.checkBoxPoGroup = new System.Windows.Forms.CheckBox();
            this.checkBoxPoCategory = new System.Windows.Forms.CheckBox();
            this.comboBoxPartName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxKoku = new System.Windows.Forms.CheckBox();
            this.checkBoxSize = new System.Windows.Forms.CheckBox();
            this.buttonCheckAllPage = new System.Windows.Forms.Button();
            this.checkBoxPaint = new System.Windows.Forms.CheckBox();
            this.checkBoxTatekata = new System.Windows.Forms.CheckBox();
            this.checkBoxShipTo = new System.Windows.Forms.CheckBox();
            this.checkBoxGroup = new System.Windows.Forms.CheckBox();
            this.checkBoxCategory = new System.Windows.Forms.CheckBox();
            this.textBoxItaheight = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxPageNo = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelTotalCount = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.listBoxDuplicate = new System.Windows.Forms.ListBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonDeletePageOrder = new System.Windows.Forms.Button();
            this.buttonSavePageOrder = new System.Windows.Forms.Button();
            this.buttonAddPartNameToPageOrder = new System.Windows.Forms.Button();
            this.textBoxPartNamePageOrder = new System.Windows.Forms.TextBox();
            this.listBoxPartNameOfPageOrder = new System.Windows.Forms.ListBox();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.checkBoxPageOrder = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonOutputDivid = new System.Windows.Forms.Button();
            this.textBoxSizeRef = new System.Windows.Forms.TextBox();
            this.buttonSizeRefence = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonAddPage = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonAllClear = new System.Windows.Forms.Button();
            this.reoGridControl1 = new unvell.ReoGrid.ReoGridControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonDeleteNakanuki = new System.Windows.Forms.Button();
            this.textBoxNakanuki = new System.Windows.Forms.TextBox();
            this.buttonAddNakanuki = new System.Windows.Forms.Button();
            this.listBoxNakanuki = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.textBoxExcludeBolt = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.listBoxExcludeBolt = new System.Windows.Forms.ListBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonDelSaki = new System.Windows.Forms.Button();
            this.textBoxExcludeItaheight = new System.Windows.Forms.TextBox();
            this.buttonExcludeItaheight = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.listBoxExcludeItaHeight = new System.Windows.Forms.ListBox();
            this.textBoxNoShort = new System.Windows.Forms.TextBox();
            this.buttonNoShort = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.listBoxNoShort = new System.Windows.Forms.ListBox();
            this.textBoxBolt = new System.Windows.Forms.TextBox();
            this.buttonBolt = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.listBoxBolt = new System.Windows.Forms.ListBox();
            this.textBoxShort = new System.Windows.Forms.TextBox();
            this.buttonShort = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.listBoxShort = new System.Windows.Forms.ListBox();
            this.textBoxkaisaki = new System.Windows.Forms.TextBox();
            this.buttonKaisaki = new System.Windows.Forms.Button();
            this.textBoxmage = new System.Windows.Forms.TextBox();
            this.buttonMage = new System.Windows.Forms.Button();
            this.textBoxSaki = new System.Windows.Forms.TextBox();
            this.buttonSaki = new System.Windows.Forms.Button();
            this.textBoxWusiro = new System.Windows.Forms.TextBox();
            this.buttonWusiro = new System.Windows.Forms.Button();
            this.textBoxGumi = new System.Windows.Forms.TextBox();
            this.buttonGumi = new System.Windows.Forms.Button();
            this.listBoxgumi = new System.Windows.Forms.ListBox();
            this.label21 = new System.Windows.Forms.Label();
            this.listBoxWusiro = new System.Windows.Forms.ListBox();
            this.label20 = new System.Windows.Forms.Label();
            this.listBoxsaki = new System.Windows.Forms.ListBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.listBoxKaisaki = new System.Windows.Forms.ListBox();
            this.listBoxMage = new System.Windows.Forms.ListBox();
            this.label17 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteThisPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.AllowDrop = true;
            this.textBox1.Location = new System.Drawing.Point(28, 80);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(601, 25);
            this.textBox1.TabIndex = 0;
            this.textBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
            this.textBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox1_DragEnter);
            // 
            // buttonBrowseFile
            // 
            this.buttonBrowseFile.Location = new System.Drawing.Point(650, 74);
            this.buttonBrowseFile.Name = "buttonBrowseFile";
            this.buttonBrowseFile.Size = new System.Drawing.Size(122, 36);
            this.buttonBrowseFile.TabIndex = 1;
            this.buttonBrowseFile.Text = "ファイル選択";
            this.buttonBrowseFile.UseVisualStyleBackColor = true;
            this.buttonBrowseFile.Click += new System.EventHandler(this.buttonBrowseFile_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "ページ";
            // 
            // comboBoxPagePrefix
            // 
            this.comboBoxPagePrefix.FormattingEnabled = true;
            this.comboBoxPagePrefix.Items.AddRange(new object[] {
            "NO.K-",
            "NO.M-"});
            this.comboBoxPagePrefix.Location = new System.Drawing.Point(119, 160);
            this.comboBoxPagePrefix.Name = "comboBoxPagePrefix";
            this.comboBoxPagePrefix.Size = new System.Drawing.Size(151, 26);
            this.comboBoxPagePrefix.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 203);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 18);
            this.label4.TabIndex = 10;
            this.label4.Text = "整理番号";
            // 
            // comboBoxMgrNo
            // 
            this.comboBoxMgrNo.FormattingEnabled = true;
            this.comboBoxMgrNo.Location = new System.Drawing.Point(117, 199);
            this.comboBoxMgrNo.Name = "comboBoxMgrNo";
            this.comboBoxMgrNo.Size = new System.Drawing.Size(151, 26);
            this.comboBoxMgrNo.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(289, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 12;
            this.label5.Text = "略称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 247);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 18);
            this.label6.TabIndex = 13;
            this.label6.Text = "建方";
            // 
            // comboBoxShortName
            // 
            this.comboBoxShortName.FormattingEnabled = true;
            this.comboBoxShortName.Location = new System.Drawing.Point(362, 203);
            this.comboBoxShortName.Name = "comboBoxShortName";
            this.comboBoxShortName.Size = new System.Drawing.Size(151, 26);
            this.comboBoxShortName.TabIndex = 14;
            // 
            // comboBoxTatekata
            // 
            this.comboBoxTatekata.FormattingEnabled = true;
            this.comboBoxTatekata.Location = new System.Drawing.Point(117, 247);
            this.comboBoxTatekata.Name = "comboBoxTatekata";
            this.comboBoxTatekata.Size = new System.Drawing.Size(151, 26);
            this.comboBoxTatekata.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(286, 251);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 18);
            this.label7.TabIndex = 16;
            this.label7.Text = "出荷先";
            // 
            // comboBoxShipto
            // 
            this.comboBoxShipto.FormattingEnabled = true;
            this.comboBoxShipto.Location = new System.Drawing.Point(362, 247);
            this.comboBoxShipto.Name = "comboBoxShipto";
            this.comboBoxShipto.Size = new System.Drawing.Size(151, 26);
            this.comboBoxShipto.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 294);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 18);
            this.label8.TabIndex = 18;
            this.label8.Text = "分類";
            // 
            // comboBoxCate
            // 
            this.comboBoxCate.FormattingEnabled = true;
            this.comboBoxCate.Location = new System.Drawing.Point(119, 294);
            this.comboBoxCate.Name = "comboBoxCate";
            this.comboBoxCate.Size = new System.Drawing.Size(151, 26);
            this.comboBoxCate.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(289, 294);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 18);
            this.label9.TabIndex = 20;
            this.label9.Text = "塗装名";
            // 
            // comboBoxPaintName
            // 
            this.comboBoxPaintName.FormattingEnabled = true;
            this.comboBoxPaintName.Location = new System.Drawing.Point(362, 294);
            this.comboBoxPaintName.Name = "comboBoxPaintName";
            this.comboBoxPaintName.Size = new System.Drawing.Size(151, 26);
            this.comboBoxPaintName.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 378);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 18);
            this.label10.TabIndex = 22;
            this.label10.Text = "工事番号";
            // 
            // comboBoxJobNo
            // 
            this.comboBoxJobNo.FormattingEnabled = true;
            this.comboBoxJobNo.Location = new System.Drawing.Point(119, 371);
            this.comboBoxJobNo.Name = "comboBoxJobNo";
            this.comboBoxJobNo.Size = new System.Drawing.Size(151, 26);
            this.comboBoxJobNo.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(286, 378);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 18);
            this.label11.TabIndex = 24;
            this.label11.Text = "工事名";
            // 
            // comboBoxJobName
            // 
            this.comboBoxJobName.FormattingEnabled = true;
            this.comboBoxJobName.Location = new System.Drawing.Point(364, 371);
            this.comboBoxJobName.Name = "comboBoxJobName";
            this.comboBoxJobName.Size = new System.Drawing.Size(151, 26);
            this.comboBoxJobName.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 426);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 18);
            this.label12.TabIndex = 26;
            this.label12.Text = "工事符号";
            // 
            // comboBoxJobSymble
            // 
            this.comboBoxJobSymble.FormattingEnabled = true;
            this.comboBoxJobSymble.Location = new System.Drawing.Point(119, 419);
            this.comboBoxJobSymble.Name = "comboBoxJobSymble";
            this.comboBoxJobSymble.Size = new System.Drawing.Size(151, 26);
            this.comboBoxJobSymble.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 469);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 18);
            this.label14.TabIndex = 30;
            this.label14.Text = "作成";
            // 
            // textBoxTanto
            // 
            this.textBoxTanto.Location = new System.Drawing.Point(119, 462);
            this.textBoxTanto.Name = "textBoxTanto";
            this.textBoxTanto.Size = new System.Drawing.Size(151, 25);
            this.textBoxTanto.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(286, 464);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 18);
            this.label15.TabIndex = 32;
            this.label15.Text = "グループ";
            // 
            // textBoxGroup
            // 
            this.textBoxGroup.Location = new System.Drawing.Point(364, 462);
            this.textBoxGroup.Name = "textBoxGroup";
            this.textBoxGroup.Size = new System.Drawing.Size(151, 25);
            this.textBoxGroup.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(286, 426);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 18);
            this.label16.TabIndex = 34;
            this.label16.Text = "内容";
            // 
            // comboBoxJobDetail
            // 
            this.comboBoxJobDetail.FormattingEnabled = true;
            this.comboBoxJobDetail.Location = new System.Drawing.Point(364, 419);
            this.comboBoxJobDetail.Name = "comboBoxJobDetail";
            this.comboBoxJobDetail.Size = new System.Drawing.Size(151, 26);
            this.comboBoxJobDetail.TabIndex = 35;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.buttonAllCompare);
            this.groupBox3.Controls.Add(this.checkBoxPoJoint);
            this.groupBox3.Controls.Add(this.checkBoxPoSizeino);
            this.groupBox3.Controls.Add(this.checkBoxPomateral);
            this.groupBox3.Controls.Add(this.checkBoxPoKoku);
            this.groupBox3.Controls.Add(this.checkBoxPoDataName);
            this.groupBox3.Controls.Add(this.checkBoxPoPaint);
            this.groupBox3.Controls.Add(this.checkBoxPoTatekata);
            this.groupBox3.Controls.Add(this.checkboxPoShipto);
            this.groupBox3.Controls.Add(this.checkBoxPoGroup);
            this.groupBox3.Controls.Add(this.checkBoxPoCategory);
            this.groupBox3.Location = new System.Drawing.Point(991, 649);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(767, 121);
            this.groupBox3.TabIndex = 71;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "注文済みチェック";
            // 
            // buttonAllCompare
            // 
            this.buttonAllCompare.Location = new System.Drawing.Point(525, 65);
            this.buttonAllCompare.Name = "buttonAllCompare";
            this.buttonAllCompare.Size = new System.Drawing.Size(157, 39);
            this.buttonAllCompare.TabIndex = 10;
            this.buttonAllCompare.Text = "CheckAll";
            this.buttonAllCompare.UseVisualStyleBackColor = true;
            this.buttonAllCompare.Click += new System.EventHandler(this.buttonAllCompare_Click);
            // 
            // checkBoxPoJoint
            // 
            this.checkBoxPoJoint.AutoSize = true;
            this.checkBoxPoJoint.Location = new System.Drawing.Point(317, 74);
            this.checkBoxPoJoint.Name = "checkBoxPoJoint";
            this.checkBoxPoJoint.Size = new System.Drawing.Size(88, 22);
            this.checkBoxPoJoint.TabIndex = 9;
            this.checkBoxPoJoint.Text = "継手名";
            this.checkBoxPoJoint.UseVisualStyleBackColor = true;
            this.checkBoxPoJoint.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkBoxPoSizeino
            // 
            this.checkBoxPoSizeino.AutoSize = true;
            this.checkBoxPoSizeino.Location = new System.Drawing.Point(212, 74);
            this.checkBoxPoSizeino.Name = "checkBoxPoSizeino";
            this.checkBoxPoSizeino.Size = new System.Drawing.Size(70, 22);
            this.checkBoxPoSizeino.TabIndex = 8;
            this.checkBoxPoSizeino.Text = "寸法";
            this.checkBoxPoSizeino.UseVisualStyleBackColor = true;
            this.checkBoxPoSizeino.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkBoxPomateral
            // 
            this.checkBoxPomateral.AutoSize = true;
            this.checkBoxPomateral.Location = new System.Drawing.Point(93, 74);
            this.checkBoxPomateral.Name = "checkBoxPomateral";
            this.checkBoxPomateral.Size = new System.Drawing.Size(70, 22);
            this.checkBoxPomateral.TabIndex = 7;
            this.checkBoxPomateral.Text = "材質";
            this.checkBoxPomateral.UseVisualStyleBackColor = true;
            this.checkBoxPomateral.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkBoxPoKoku
            // 
            this.checkBoxPoKoku.AutoSize = true;
            this.checkBoxPoKoku.Location = new System.Drawing.Point(7, 74);
            this.checkBoxPoKoku.Name = "checkBoxPoKoku";
            this.checkBoxPoKoku.Size = new System.Drawing.Size(70, 22);
            this.checkBoxPoKoku.TabIndex = 6;
            this.checkBoxPoKoku.Text = "工区";
            this.checkBoxPoKoku.UseVisualStyleBackColor = true;
            this.checkBoxPoKoku.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkBoxPoDataName
            // 
            this.checkBoxPoDataName.AutoSize = true;
            this.checkBoxPoDataName.Checked = true;
            this.checkBoxPoDataName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPoDataName.Location = new System.Drawing.Point(411, 74);
            this.checkBoxPoDataName.Name = "checkBoxPoDataName";
            this.checkBoxPoDataName.Size = new System.Drawing.Size(88, 22);
            this.checkBoxPoDataName.TabIndex = 5;
            this.checkBoxPoDataName.Text = "符号名";
            this.checkBoxPoDataName.UseVisualStyleBackColor = true;
            this.checkBoxPoDataName.Visible = false;
            this.checkBoxPoDataName.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkBoxPoPaint
            // 
            this.checkBoxPoPaint.AutoSize = true;
            this.checkBoxPoPaint.Location = new System.Drawing.Point(413, 32);
            this.checkBoxPoPaint.Name = "checkBoxPoPaint";
            this.checkBoxPoPaint.Size = new System.Drawing.Size(88, 22);
            this.checkBoxPoPaint.TabIndex = 4;
            this.checkBoxPoPaint.Text = "塗装名";
            this.checkBoxPoPaint.UseVisualStyleBackColor = true;
            this.checkBoxPoPaint.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkBoxPoTatekata
            // 
            this.checkBoxPoTatekata.AutoSize = true;
            this.checkBoxPoTatekata.Location = new System.Drawing.Point(317, 32);
            this.checkBoxPoTatekata.Name = "checkBoxPoTatekata";
            this.checkBoxPoTatekata.Size = new System.Drawing.Size(84, 22);
            this.checkBoxPoTatekata.TabIndex = 3;
            this.checkBoxPoTatekata.Text = "建て方";
            this.checkBoxPoTatekata.UseVisualStyleBackColor = true;
            this.checkBoxPoTatekata.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkboxPoShipto
            // 
            this.checkboxPoShipto.AutoSize = true;
            this.checkboxPoShipto.Location = new System.Drawing.Point(212, 32);
            this.checkboxPoShipto.Name = "checkboxPoShipto";
            this.checkboxPoShipto.Size = new System.Drawing.Size(88, 22);
            this.checkboxPoShipto.TabIndex = 2;
            this.checkboxPoShipto.Text = "出荷先";
            this.checkboxPoShipto.UseVisualStyleBackColor = true;
            this.checkboxPoShipto.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkBoxPoGroup
            // 
            this.checkBoxPoGroup.AutoSize = true;
            this.checkBoxPoGroup.Location = new System.Drawing.Point(93, 32);
            this.checkBoxPoGroup.Name = "checkBoxPoGroup";
            this.checkBoxPoGroup.Size = new System.Drawing.Size(92, 22);
            this.checkBoxPoGroup.TabIndex = 1;
            this.checkBoxPoGroup.Text = "グループ";
            this.checkBoxPoGroup.UseVisualStyleBackColor = true;
            this.checkBoxPoGroup.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // checkBoxPoCategory
            // 
            this.checkBoxPoCategory.AutoSize = true;
            this.checkBoxPoCategory.Location = new System.Drawing.Point(7, 32);
            this.checkBoxPoCategory.Name = "checkBoxPoCategory";
            this.checkBoxPoCategory.Size = new System.Drawing.Size(70, 22);
            this.checkBoxPoCategory.TabIndex = 0;
            this.checkBoxPoCategory.Text = "分類";
            this.checkBoxPoCategory.UseVisualStyleBackColor = true;
            this.checkBoxPoCategory.CheckedChanged += new System.EventHandler(this.PoCheckbox_CheckedChanged);
            // 
            // comboBoxPartName
            // 
            this.comboBoxPartName.FormattingEnabled = true;
            this.comboBoxPartName.Location = new System.Drawing.Point(119, 335);
            this.comboBoxPartName.Name = "comboBoxPartName";
            this.comboBoxPartName.Size = new System.Drawing.Size(151, 26);
            this.comboBoxPartName.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 335);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 18);
            this.label2.TabIndex = 69;
            this.label2.Text = "部位名";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.checkBoxKoku);
            this.groupBox2.Controls.Add(this.checkBoxSize);
            this.groupBox2.Controls.Add(this.buttonCheckAllPage);
            this.groupBox2.Controls.Add(this.checkBoxPaint);
            this.groupBox2.Controls.Add(this.checkBoxTatekata);
            this.groupBox2.Controls.Add(this.checkBoxShipTo);
            this.groupBox2.Controls.Add(this.checkBoxGroup);
            this.groupBox2.Controls.Add(this.checkBoxCategory);
            this.groupBox2.Location = new System.Drawing.Point(991, 549);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(850, 82);
            this.groupBox2.TabIndex = 68;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ページ分け";
            // 
            // checkBoxKoku
            // 
            this.checkBoxKoku.AutoSize = true;
            this.checkBoxKoku.Location = new System.Drawing.Point(632, 32);
            this.checkBoxKoku.Name = "checkBoxKoku";
            this.checkBoxKoku.Size = new System.Drawing.Size(70, 22);
            this.checkBoxKoku.TabIndex = 7;
            this.checkBoxKoku.Text = "工区";
            this.checkBoxKoku.UseVisualStyleBackColor = true;
            this.checkBoxKoku.CheckedChanged += new System.EventHandler(this.PageCheckbox_CheckedChanged);
            // 
            // checkBoxSize
            // 
            this.checkBoxSize.AutoSize = true;
            this.checkBoxSize.Location = new System.Drawing.Point(516, 32);
            this.checkBoxSize.Name = "checkBoxSize";
            this.checkBoxSize.Size = new System.Drawing.Size(77, 22);
            this.checkBoxSize.TabIndex = 6;
            this.checkBoxSize.Text = "サイズ";
            this.checkBoxSize.UseVisualStyleBackColor = true;
            this.checkBoxSize.CheckedChanged += new System.EventHandler(this.PageCheckbox_CheckedChanged);
            // 
            // buttonCheckAllPage
            // 
            this.buttonCheckAllPage.Location = new System.Drawing.Point(730, 23);
            this.buttonCheckAllPage.Name = "buttonCheckAllPage";
            this.buttonCheckAllPage.Size = new System.Drawing.Size(114, 39);
            this.buttonCheckAllPage.TabIndex = 5;
            this.buttonCheckAllPage.Text = "CheckAll";
            this.buttonCheckAllPage.UseVisualStyleBackColor = true;
            this.buttonCheckAllPage.Click += new System.EventHandler(this.buttonCheckAllPage_Click);
            // 
            // checkBoxPaint
            // 
            this.checkBoxPaint.AutoSize = true;
            this.checkBoxPaint.Location = new System.Drawing.Point(407, 32);
            this.checkBoxPaint.Name = "checkBoxPaint";
            this.checkBoxPaint.Size = new System.Drawing.Size(88, 22);
            this.checkBoxPaint.TabIndex = 4;
            this.checkBoxPaint.Text = "塗装名";
            this.checkBoxPaint.UseVisualStyleBackColor = true;
            this.checkBoxPaint.CheckedChanged += new System.EventHandler(this.PageCheckbox_CheckedChanged);
            // 
            // checkBoxTatekata
            // 
            this.checkBoxTatekata.AutoSize = true;
            this.checkBoxTatekata.Location = new System.Drawing.Point(297, 32);
            this.checkBoxTatekata.Name = "checkBoxTatekata";
            this.checkBoxTatekata.Size = new System.Drawing.Size(84, 22);
            this.checkBoxTatekata.TabIndex = 3;
            this.checkBoxTatekata.Text = "建て方";
            this.checkBoxTatekata.UseVisualStyleBackColor = true;
            this.checkBoxTatekata.CheckedChanged += new System.EventHandler(this.PageCheckbox_CheckedChanged);
            // 
            // checkBoxShipTo
            // 
            this.checkBoxShipTo.AutoSize = true;
            this.checkBoxShipTo.Location = new System.Drawing.Point(194, 32);
            this.checkBoxShipTo.Name = "checkBoxShipTo";
            this.checkBoxShipTo.Size = new System.Drawing.Size(88, 22);
            this.checkBoxShipTo.TabIndex = 2;
            this.checkBoxShipTo.Text = "出荷先";
            this.checkBoxShipTo.UseVisualStyleBackColor = true;
            this.checkBoxShipTo.CheckedChanged += new System.EventHandler(this.PageCheckbox_CheckedChanged);
            // 
            // checkBoxGroup
            // 
            this.checkBoxGroup.AutoSize = true;
            this.checkBoxGroup.Location = new System.Drawing.Point(86, 32);
            this.checkBoxGroup.Name = "checkBoxGroup";
            this.checkBoxGroup.Size = new System.Drawing.Size(92, 22);
            this.checkBoxGroup.TabIndex = 1;
            this.checkBoxGroup.Text = "グループ";
            this.checkBoxGroup.UseVisualStyleBackColor = true;
            this.checkBoxGroup.CheckedChanged += new System.EventHandler(this.PageCheckbox_CheckedChanged);
            // 
            // checkBoxCategory
            // 
            this.checkBoxCategory.AutoSize = true;
            this.checkBoxCategory.Location = new System.Drawing.Point(6, 32);
            this.checkBoxCategory.Name = "checkBoxCategory";
            this.checkBoxCategory.Size = new System.Drawing.Size(70, 22);
            this.checkBoxCategory.TabIndex = 0;
            this.checkBoxCategory.Text = "分類";
            this.checkBoxCategory.UseVisualStyleBackColor = true;
            this.checkBoxCategory.CheckedChanged += new System.EventHandler(this.PageCheckbox_CheckedChanged);
            // 
            // textBoxItaheight
            // 
            this.textBoxItaheight.Location = new System.Drawing.Point(362, 331);
            this.textBoxItaheight.Name = "textBoxItaheight";
            this.textBoxItaheight.Size = new System.Drawing.Size(101, 25);
            this.textBoxItaheight.TabIndex = 67;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(289, 338);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 18);
            this.label23.TabIndex = 66;
            this.label23.Text = "板厚";
            // 
            // textBoxPageNo
            // 
            this.textBoxPageNo.Location = new System.Drawing.Point(287, 160);
            this.textBoxPageNo.Name = "textBoxPageNo";
            this.textBoxPageNo.Size = new System.Drawing.Size(151, 25);
            this.textBoxPageNo.TabIndex = 62;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(14, 13);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1877, 958);
            this.tabControl1.TabIndex = 37;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.labelTotalCount);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.listBoxDuplicate);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.buttonDeletePageOrder);
            this.tabPage1.Controls.Add(this.buttonSavePageOrder);
            this.tabPage1.Controls.Add(this.buttonAddPartNameToPageOrder);
            this.tabPage1.Controls.Add(this.textBoxPartNamePageOrder);
            this.tabPage1.Controls.Add(this.listBoxPartNameOfPageOrder);
            this.tabPage1.Controls.Add(this.buttonMoveDown);
            this.tabPage1.Controls.Add(this.buttonMoveUp);
            this.tabPage1.Controls.Add(this.checkBoxPageOrder);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.reoGridControl1);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tabPage1.Size = new System.Drawing.Size(1869, 926);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "設定1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelTotalCount
            // 
            this.labelTotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalCount.AutoSize = true;
            this.labelTotalCount.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTotalCount.Location = new System.Drawing.Point(1331, 807);
            this.labelTotalCount.Name = "labelTotalCount";
            this.labelTotalCount.Size = new System.Drawing.Size(73, 24);
            this.labelTotalCount.TabIndex = 137;
            this.labelTotalCount.Text = "Result";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1691, 840);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(116, 18);
            this.label27.TabIndex = 136;
            this.label27.Text = "同符号名一覧";
            // 
            // listBoxDuplicate
            // 
            this.listBoxDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxDuplicate.FormattingEnabled = true;
            this.listBoxDuplicate.ItemHeight = 18;
            this.listBoxDuplicate.Location = new System.Drawing.Point(1694, 861);
            this.listBoxDuplicate.Name = "listBoxDuplicate";
            this.listBoxDuplicate.Size = new System.Drawing.Size(147, 58);
            this.listBoxDuplicate.TabIndex = 135;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(1334, 832);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 62;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 27;
            this.dataGridView1.Size = new System.Drawing.Size(323, 87);
            this.dataGridView1.TabIndex = 134;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // buttonDeletePageOrder
            // 
            this.buttonDeletePageOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeletePageOrder.Location = new System.Drawing.Point(1096, 858);
            this.buttonDeletePageOrder.Name = "buttonDeletePageOrder";
            this.buttonDeletePageOrder.Size = new System.Drawing.Size(99, 27);
            this.buttonDeletePageOrder.TabIndex = 133;
            this.buttonDeletePageOrder.Text = "削除";
            this.buttonDeletePageOrder.UseVisualStyleBackColor = true;
            this.buttonDeletePageOrder.Click += new System.EventHandler(this.buttonDeletePageOrder_Click);
            // 
            // buttonSavePageOrder
            // 
            this.buttonSavePageOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSavePageOrder.Location = new System.Drawing.Point(1196, 858);
            this.buttonSavePageOrder.Name = "buttonSavePageOrder";
            this.buttonSavePageOrder.Size = new System.Drawing.Size(99, 27);
            this.buttonSavePageOrder.TabIndex = 132;
            this.buttonSavePageOrder.Text = "保存";
            this.buttonSavePageOrder.UseVisualStyleBackColor = true;
            this.buttonSavePageOrder.Click += new System.EventHandler(this.buttonSavePageOrder_Click);
            // 
            // buttonAddPartNameToPageOrder
            // 
            this.buttonAddPartNameToPageOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddPartNameToPageOrder.Location = new System.Drawing.Point(996, 858);
            this.buttonAddPartNameToPageOrder.Name = "buttonAddPartNameToPageOrder";
            this.buttonAddPartNameToPageOrder.Size = new System.Drawing.Size(99, 27);
            this.buttonAddPartNameToPageOrder.TabIndex = 131;
            this.buttonAddPartNameToPageOrder.Text = "追加";
            this.buttonAddPartNameToPageOrder.UseVisualStyleBackColor = true;
            this.buttonAddPartNameToPageOrder.Click += new System.EventHandler(this.buttonAddPartNameToPageOrder_Click);
            // 
            // textBoxPartNamePageOrder
            // 
            this.textBoxPartNamePageOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPartNamePageOrder.Location = new System.Drawing.Point(1001, 823);
            this.textBoxPartNamePageOrder.Name = "textBoxPartNamePageOrder";
            this.textBoxPartNamePageOrder.Size = new System.Drawing.Size(272, 25);
            this.textBoxPartNamePageOrder.TabIndex = 130;
            // 
            // listBoxPartNameOfPageOrder
            // 
            this.listBoxPartNameOfPageOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxPartNameOfPageOrder.FormattingEnabled = true;
            this.listBoxPartNameOfPageOrder.ItemHeight = 18;
            this.listBoxPartNameOfPageOrder.Location = new System.Drawing.Point(999, 899);
            this.listBoxPartNameOfPageOrder.Name = "listBoxPartNameOfPageOrder";
            this.listBoxPartNameOfPageOrder.Size = new System.Drawing.Size(316, 22);
            this.listBoxPartNameOfPageOrder.TabIndex = 129;
            this.listBoxPartNameOfPageOrder.SelectedIndexChanged += new System.EventHandler(this.listBoxPartNameOfPageOrder_SelectedIndexChanged);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMoveDown.Location = new System.Drawing.Point(1225, 781);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(90, 33);
            this.buttonMoveDown.TabIndex = 128;
            this.buttonMoveDown.Text = "Down";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMoveUp.Location = new System.Drawing.Point(1120, 781);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(99, 33);
            this.buttonMoveUp.TabIndex = 127;
            this.buttonMoveUp.Text = "Up";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // checkBoxPageOrder
            // 
            this.checkBoxPageOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxPageOrder.AutoSize = true;
            this.checkBoxPageOrder.BackColor = System.Drawing.Color.Red;
            this.checkBoxPageOrder.Checked = true;
            this.checkBoxPageOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPageOrder.Location = new System.Drawing.Point(1003, 787);
            this.checkBoxPageOrder.Name = "checkBoxPageOrder";
            this.checkBoxPageOrder.Size = new System.Drawing.Size(115, 22);
            this.checkBoxPageOrder.TabIndex = 74;
            this.checkBoxPageOrder.Text = "ページ順番";
            this.checkBoxPageOrder.UseVisualStyleBackColor = false;
            this.checkBoxPageOrder.CheckedChanged += new System.EventHandler(this.checkBoxPageOrder_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.buttonOutputDivid);
            this.panel1.Controls.Add(this.textBoxSizeRef);
            this.panel1.Controls.Add(this.buttonSizeRefence);
            this.panel1.Controls.Add(this.buttonUpdate);
            this.panel1.Controls.Add(this.buttonAddPage);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.buttonAllClear);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.buttonBrowseFile);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.comboBoxTatekata);
            this.panel1.Controls.Add(this.comboBoxJobDetail);
            this.panel1.Controls.Add(this.comboBoxPaintName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.comboBoxCate);
            this.panel1.Controls.Add(this.comboBoxPagePrefix);
            this.panel1.Controls.Add(this.textBoxGroup);
            this.panel1.Controls.Add(this.comboBoxJobNo);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.comboBoxPartName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.textBoxTanto);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBoxMgrNo);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboBoxShipto);
            this.panel1.Controls.Add(this.comboBoxShortName);
            this.panel1.Controls.Add(this.textBoxItaheight);
            this.panel1.Controls.Add(this.comboBoxJobSymble);
            this.panel1.Controls.Add(this.comboBoxJobName);
            this.panel1.Controls.Add(this.textBoxPageNo);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(991, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 506);
            this.panel1.TabIndex = 73;
            // 
            // buttonOutputDivid
            // 
            this.buttonOutputDivid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOutputDivid.Location = new System.Drawing.Point(702, 115);
            this.buttonOutputDivid.Name = "buttonOutputDivid";
            this.buttonOutputDivid.Size = new System.Drawing.Size(124, 34);
            this.buttonOutputDivid.TabIndex = 120;
            this.buttonOutputDivid.Text = "個別出力";
            this.buttonOutputDivid.UseVisualStyleBackColor = true;
            this.buttonOutputDivid.Click += new System.EventHandler(this.buttonOutputDivid_Click);
            // 
            // textBoxSizeRef
            // 
            this.textBoxSizeRef.AllowDrop = true;
            this.textBoxSizeRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSizeRef.Location = new System.Drawing.Point(28, 41);
            this.textBoxSizeRef.Name = "textBoxSizeRef";
            this.textBoxSizeRef.Size = new System.Drawing.Size(601, 25);
            this.textBoxSizeRef.TabIndex = 119;
            this.textBoxSizeRef.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBoxSizeRef_DragDrop);
            this.textBoxSizeRef.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBoxSizeRef_DragEnter);
            // 
            // buttonSizeRefence
            // 
            this.buttonSizeRefence.Location = new System.Drawing.Point(650, 39);
            this.buttonSizeRefence.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSizeRefence.Name = "buttonSizeRefence";
            this.buttonSizeRefence.Size = new System.Drawing.Size(126, 34);
            this.buttonSizeRefence.TabIndex = 118;
            this.buttonSizeRefence.Text = "サイズ参照";
            this.buttonSizeRefence.UseVisualStyleBackColor = true;
            this.buttonSizeRefence.Click += new System.EventHandler(this.buttonSizeRefence_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(319, 115);
            this.buttonUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(132, 34);
            this.buttonUpdate.TabIndex = 109;
            this.buttonUpdate.Text = "更新";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonAddPage
            // 
            this.buttonAddPage.Location = new System.Drawing.Point(28, 115);
            this.buttonAddPage.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAddPage.Name = "buttonAddPage";
            this.buttonAddPage.Size = new System.Drawing.Size(132, 34);
            this.buttonAddPage.TabIndex = 108;
            this.buttonAddPage.Text = "Add Page";
            this.buttonAddPage.UseVisualStyleBackColor = true;
            this.buttonAddPage.Click += new System.EventHandler(this.buttonAddPage_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(564, 115);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(124, 34);
            this.buttonSave.TabIndex = 75;
            this.buttonSave.Text = "一覧出力";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonAllClear
            // 
            this.buttonAllClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAllClear.Location = new System.Drawing.Point(175, 115);
            this.buttonAllClear.Name = "buttonAllClear";
            this.buttonAllClear.Size = new System.Drawing.Size(124, 34);
            this.buttonAllClear.TabIndex = 74;
            this.buttonAllClear.Text = "All Clear";
            this.buttonAllClear.UseVisualStyleBackColor = true;
            this.buttonAllClear.Click += new System.EventHandler(this.buttonAllClear_Click);
            // 
            // reoGridControl1
            // 
            this.reoGridControl1.AllowDrop = true;
            this.reoGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reoGridControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.reoGridControl1.ColumnHeaderContextMenuStrip = null;
            this.reoGridControl1.LeadHeaderContextMenuStrip = null;
            this.reoGridControl1.Location = new System.Drawing.Point(12, 22);
            this.reoGridControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.reoGridControl1.Name = "reoGridControl1";
            this.reoGridControl1.RowHeaderContextMenuStrip = null;
            this.reoGridControl1.Script = null;
            this.reoGridControl1.SheetTabContextMenuStrip = null;
            this.reoGridControl1.SheetTabNewButtonVisible = true;
            this.reoGridControl1.SheetTabVisible = true;
            this.reoGridControl1.SheetTabWidth = 100;
            this.reoGridControl1.ShowScrollEndSpacing = true;
            this.reoGridControl1.Size = new System.Drawing.Size(966, 873);
            this.reoGridControl1.TabIndex = 72;
            this.reoGridControl1.Text = "reoGridControl1";
            this.reoGridControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.reoGridControl1_DragDrop);
            this.reoGridControl1.DragEnter += new System.Windows.Forms.DragEventHandler(this.reoGridControl1_DragEnter);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonDeleteNakanuki);
            this.tabPage2.Controls.Add(this.textBoxNakanuki);
            this.tabPage2.Controls.Add(this.buttonAddNakanuki);
            this.tabPage2.Controls.Add(this.listBoxNakanuki);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.button10);
            this.tabPage2.Controls.Add(this.textBoxExcludeBolt);
            this.tabPage2.Controls.Add(this.button11);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.listBoxExcludeBolt);
            this.tabPage2.Controls.Add(this.button8);
            this.tabPage2.Controls.Add(this.button7);
            this.tabPage2.Controls.Add(this.button6);
            this.tabPage2.Controls.Add(this.button5);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.buttonDelSaki);
            this.tabPage2.Controls.Add(this.textBoxExcludeItaheight);
            this.tabPage2.Controls.Add(this.buttonExcludeItaheight);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.listBoxExcludeItaHeight);
            this.tabPage2.Controls.Add(this.textBoxNoShort);
            this.tabPage2.Controls.Add(this.buttonNoShort);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.listBoxNoShort);
            this.tabPage2.Controls.Add(this.textBoxBolt);
            this.tabPage2.Controls.Add(this.buttonBolt);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.listBoxBolt);
            this.tabPage2.Controls.Add(this.textBoxShort);
            this.tabPage2.Controls.Add(this.buttonShort);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.listBoxShort);
            this.tabPage2.Controls.Add(this.textBoxkaisaki);
            this.tabPage2.Controls.Add(this.buttonKaisaki);
            this.tabPage2.Controls.Add(this.textBoxmage);
            this.tabPage2.Controls.Add(this.buttonMage);
            this.tabPage2.Controls.Add(this.textBoxSaki);
            this.tabPage2.Controls.Add(this.buttonSaki);
            this.tabPage2.Controls.Add(this.textBoxWusiro);
            this.tabPage2.Controls.Add(this.buttonWusiro);
            this.tabPage2.Controls.Add(this.textBoxGumi);
            this.tabPage2.Controls.Add(this.buttonGumi);
            this.tabPage2.Controls.Add(this.listBoxgumi);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.listBoxWusiro);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.listBoxsaki);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.listBoxKaisaki);
            this.tabPage2.Controls.Add(this.listBoxMage);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.tabPage2.Size = new System.Drawing.Size(1869, 926);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "設定2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // buttonDeleteNakanuki
            // 
            this.buttonDeleteNakanuki.Location = new System.Drawing.Point(1366, 345);
            this.buttonDeleteNakanuki.Name = "buttonDeleteNakanuki";
            this.buttonDeleteNakanuki.Size = new System.Drawing.Size(78, 34);
            this.buttonDeleteNakanuki.TabIndex = 131;
            this.buttonDeleteNakanuki.Text = "Delete";
            this.buttonDeleteNakanuki.UseVisualStyleBackColor = true;
            this.buttonDeleteNakanuki.Click += new System.EventHandler(this.buttonDeleteNakanuki_Click);
            // 
            // textBoxNakanuki
            // 
            this.textBoxNakanuki.Location = new System.Drawing.Point(1297, 314);
            this.textBoxNakanuki.Name = "textBoxNakanuki";
            this.textBoxNakanuki.Size = new System.Drawing.Size(227, 25);
            this.textBoxNakanuki.TabIndex = 130;
            // 
            // buttonAddNakanuki
            // 
            this.buttonAddNakanuki.Location = new System.Drawing.Point(1451, 345);
            this.buttonAddNakanuki.Name = "buttonAddNakanuki";
            this.buttonAddNakanuki.Size = new System.Drawing.Size(75, 34);
            this.buttonAddNakanuki.TabIndex = 129;
            this.buttonAddNakanuki.Text = "Add";
            this.buttonAddNakanuki.UseVisualStyleBackColor = true;
            this.buttonAddNakanuki.Click += new System.EventHandler(this.buttonAddNakanuki_Click);
            // 
            // listBoxNakanuki
            // 
            this.listBoxNakanuki.FormattingEnabled = true;
            this.listBoxNakanuki.ItemHeight = 18;
            this.listBoxNakanuki.Location = new System.Drawing.Point(1294, 63);
            this.listBoxNakanuki.Name = "listBoxNakanuki";
            this.listBoxNakanuki.Size = new System.Drawing.Size(231, 238);
            this.listBoxNakanuki.TabIndex = 128;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1291, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 18);
            this.label1.TabIndex = 127;
            this.label1.Text = "中抜き";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(1077, 700);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(78, 34);
            this.button10.TabIndex = 126;
            this.button10.Text = "Delete";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // textBoxExcludeBolt
            // 
            this.textBoxExcludeBolt.Location = new System.Drawing.Point(1032, 670);
            this.textBoxExcludeBolt.Name = "textBoxExcludeBolt";
            this.textBoxExcludeBolt.Size = new System.Drawing.Size(221, 25);
            this.textBoxExcludeBolt.TabIndex = 125;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(1158, 700);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 34);
            this.button11.TabIndex = 124;
            this.button11.Text = "Add";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(1030, 394);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 18);
            this.label26.TabIndex = 123;
            this.label26.Text = "孔除外";
            // 
            // listBoxExcludeBolt
            // 
            this.listBoxExcludeBolt.FormattingEnabled = true;
            this.listBoxExcludeBolt.ItemHeight = 18;
            this.listBoxExcludeBolt.Location = new System.Drawing.Point(1032, 424);
            this.listBoxExcludeBolt.Name = "listBoxExcludeBolt";
            this.listBoxExcludeBolt.Size = new System.Drawing.Size(221, 238);
            this.listBoxExcludeBolt.TabIndex = 122;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(112, 339);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(78, 34);
            this.button8.TabIndex = 121;
            this.button8.Text = "Delete";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(358, 339);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(78, 34);
            this.button7.TabIndex = 120;
            this.button7.Text = "Delete";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(832, 339);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(78, 34);
            this.button6.TabIndex = 119;
            this.button6.Text = "Delete";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(1077, 340);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(78, 34);
            this.button5.TabIndex = 118;
            this.button5.Text = "Delete";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(595, 342);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(78, 34);
            this.button4.TabIndex = 117;
            this.button4.Text = "Delete";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(850, 706);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(78, 34);
            this.button3.TabIndex = 116;
            this.button3.Text = "Delete";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(593, 706);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 34);
            this.button2.TabIndex = 115;
            this.button2.Text = "Delete";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(358, 706);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 34);
            this.button1.TabIndex = 114;
            this.button1.Text = "Delete";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonDelSaki
            // 
            this.buttonDelSaki.Location = new System.Drawing.Point(112, 706);
            this.buttonDelSaki.Name = "buttonDelSaki";
            this.buttonDelSaki.Size = new System.Drawing.Size(78, 34);
            this.buttonDelSaki.TabIndex = 113;
            this.buttonDelSaki.Text = "Delete";
            this.buttonDelSaki.UseVisualStyleBackColor = true;
            this.buttonDelSaki.Click += new System.EventHandler(this.buttonDelSaki_Click);
            // 
            // textBoxExcludeItaheight
            // 
            this.textBoxExcludeItaheight.Location = new System.Drawing.Point(530, 310);
            this.textBoxExcludeItaheight.Name = "textBoxExcludeItaheight";
            this.textBoxExcludeItaheight.Size = new System.Drawing.Size(221, 25);
            this.textBoxExcludeItaheight.TabIndex = 112;
            // 
            // buttonExcludeItaheight
            // 
            this.buttonExcludeItaheight.Location = new System.Drawing.Point(677, 342);
            this.buttonExcludeItaheight.Name = "buttonExcludeItaheight";
            this.buttonExcludeItaheight.Size = new System.Drawing.Size(75, 34);
            this.buttonExcludeItaheight.TabIndex = 111;
            this.buttonExcludeItaheight.Text = "Add";
            this.buttonExcludeItaheight.UseVisualStyleBackColor = true;
            this.buttonExcludeItaheight.Click += new System.EventHandler(this.buttonExcludeItaheight_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(528, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 18);
            this.label25.TabIndex = 110;
            this.label25.Text = "板厚除外";
            // 
            // listBoxExcludeItaHeight
            // 
            this.listBoxExcludeItaHeight.FormattingEnabled = true;
            this.listBoxExcludeItaHeight.ItemHeight = 18;
            this.listBoxExcludeItaHeight.Location = new System.Drawing.Point(530, 63);
            this.listBoxExcludeItaHeight.Name = "listBoxExcludeItaHeight";
            this.listBoxExcludeItaHeight.Size = new System.Drawing.Size(221, 238);
            this.listBoxExcludeItaHeight.TabIndex = 109;
            // 
            // textBoxNoShort
            // 
            this.textBoxNoShort.Location = new System.Drawing.Point(785, 672);
            this.textBoxNoShort.Name = "textBoxNoShort";
            this.textBoxNoShort.Size = new System.Drawing.Size(221, 25);
            this.textBoxNoShort.TabIndex = 108;
            // 
            // buttonNoShort
            // 
            this.buttonNoShort.Location = new System.Drawing.Point(932, 706);
            this.buttonNoShort.Name = "buttonNoShort";
            this.buttonNoShort.Size = new System.Drawing.Size(75, 34);
            this.buttonNoShort.TabIndex = 107;
            this.buttonNoShort.Text = "Add";
            this.buttonNoShort.UseVisualStyleBackColor = true;
            this.buttonNoShort.Click += new System.EventHandler(this.buttonNoShort_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(783, 394);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(86, 18);
            this.label24.TabIndex = 106;
            this.label24.Text = "ショット無し";
            // 
            // listBoxNoShort
            // 
            this.listBoxNoShort.FormattingEnabled = true;
            this.listBoxNoShort.ItemHeight = 18;
            this.listBoxNoShort.Items.AddRange(new object[] {
            "ショットなし",
            "ショット無し"});
            this.listBoxNoShort.Location = new System.Drawing.Point(785, 424);
            this.listBoxNoShort.Name = "listBoxNoShort";
            this.listBoxNoShort.Size = new System.Drawing.Size(221, 238);
            this.listBoxNoShort.TabIndex = 105;
            // 
            // textBoxBolt
            // 
            this.textBoxBolt.Location = new System.Drawing.Point(1032, 309);
            this.textBoxBolt.Name = "textBoxBolt";
            this.textBoxBolt.Size = new System.Drawing.Size(221, 25);
            this.textBoxBolt.TabIndex = 104;
            // 
            // buttonBolt
            // 
            this.buttonBolt.Location = new System.Drawing.Point(1158, 340);
            this.buttonBolt.Name = "buttonBolt";
            this.buttonBolt.Size = new System.Drawing.Size(75, 34);
            this.buttonBolt.TabIndex = 103;
            this.buttonBolt.Text = "Add";
            this.buttonBolt.UseVisualStyleBackColor = true;
            this.buttonBolt.Click += new System.EventHandler(this.buttonBolt_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1030, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 18);
            this.label13.TabIndex = 102;
            this.label13.Text = "孔";
            // 
            // listBoxBolt
            // 
            this.listBoxBolt.FormattingEnabled = true;
            this.listBoxBolt.ItemHeight = 18;
            this.listBoxBolt.Location = new System.Drawing.Point(1032, 63);
            this.listBoxBolt.Name = "listBoxBolt";
            this.listBoxBolt.Size = new System.Drawing.Size(221, 238);
            this.listBoxBolt.TabIndex = 101;
            // 
            // textBoxShort
            // 
            this.textBoxShort.Location = new System.Drawing.Point(785, 308);
            this.textBoxShort.Name = "textBoxShort";
            this.textBoxShort.Size = new System.Drawing.Size(221, 25);
            this.textBoxShort.TabIndex = 99;
            // 
            // buttonShort
            // 
            this.buttonShort.Location = new System.Drawing.Point(912, 339);
            this.buttonShort.Name = "buttonShort";
            this.buttonShort.Size = new System.Drawing.Size(75, 34);
            this.buttonShort.TabIndex = 98;
            this.buttonShort.Text = "Add";
            this.buttonShort.UseVisualStyleBackColor = true;
            this.buttonShort.Click += new System.EventHandler(this.buttonShort_Click_1);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(783, 34);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 18);
            this.label22.TabIndex = 97;
            this.label22.Text = "ショット";
            // 
            // listBoxShort
            // 
            this.listBoxShort.FormattingEnabled = true;
            this.listBoxShort.ItemHeight = 18;
            this.listBoxShort.Location = new System.Drawing.Point(785, 63);
            this.listBoxShort.Name = "listBoxShort";
            this.listBoxShort.Size = new System.Drawing.Size(221, 238);
            this.listBoxShort.TabIndex = 96;
            // 
            // textBoxkaisaki
            // 
            this.textBoxkaisaki.Location = new System.Drawing.Point(293, 308);
            this.textBoxkaisaki.Name = "textBoxkaisaki";
            this.textBoxkaisaki.Size = new System.Drawing.Size(221, 25);
            this.textBoxkaisaki.TabIndex = 95;
            // 
            // buttonKaisaki
            // 
            this.buttonKaisaki.Location = new System.Drawing.Point(438, 339);
            this.buttonKaisaki.Name = "buttonKaisaki";
            this.buttonKaisaki.Size = new System.Drawing.Size(75, 34);
            this.buttonKaisaki.TabIndex = 94;
            this.buttonKaisaki.Text = "Add";
            this.buttonKaisaki.UseVisualStyleBackColor = true;
            this.buttonKaisaki.Click += new System.EventHandler(this.buttonKaisaki_Click_1);
            // 
            // textBoxmage
            // 
            this.textBoxmage.Location = new System.Drawing.Point(43, 308);
            this.textBoxmage.Name = "textBoxmage";
            this.textBoxmage.Size = new System.Drawing.Size(227, 25);
            this.textBoxmage.TabIndex = 93;
            // 
            // buttonMage
            // 
            this.buttonMage.Location = new System.Drawing.Point(197, 339);
            this.buttonMage.Name = "buttonMage";
            this.buttonMage.Size = new System.Drawing.Size(75, 34);
            this.buttonMage.TabIndex = 92;
            this.buttonMage.Text = "Add";
            this.buttonMage.UseVisualStyleBackColor = true;
            this.buttonMage.Click += new System.EventHandler(this.buttonMage_Click_1);
            // 
            // textBoxSaki
            // 
            this.textBoxSaki.Location = new System.Drawing.Point(43, 675);
            this.textBoxSaki.Name = "textBoxSaki";
            this.textBoxSaki.Size = new System.Drawing.Size(227, 25);
            this.textBoxSaki.TabIndex = 91;
            // 
            // buttonSaki
            // 
            this.buttonSaki.Location = new System.Drawing.Point(197, 706);
            this.buttonSaki.Name = "buttonSaki";
            this.buttonSaki.Size = new System.Drawing.Size(75, 34);
            this.buttonSaki.TabIndex = 90;
            this.buttonSaki.Text = "Add";
            this.buttonSaki.UseVisualStyleBackColor = true;
            this.buttonSaki.Click += new System.EventHandler(this.buttonSaki_Click_1);
            // 
            // textBoxWusiro
            // 
            this.textBoxWusiro.Location = new System.Drawing.Point(293, 670);
            this.textBoxWusiro.Name = "textBoxWusiro";
            this.textBoxWusiro.Size = new System.Drawing.Size(221, 25);
            this.textBoxWusiro.TabIndex = 89;
            // 
            // buttonWusiro
            // 
            this.buttonWusiro.Location = new System.Drawing.Point(438, 706);
            this.buttonWusiro.Name = "buttonWusiro";
            this.buttonWusiro.Size = new System.Drawing.Size(75, 34);
            this.buttonWusiro.TabIndex = 88;
            this.buttonWusiro.Text = "Add";
            this.buttonWusiro.UseVisualStyleBackColor = true;
            this.buttonWusiro.Click += new System.EventHandler(this.buttonWusiro_Click_1);
            // 
            // textBoxGumi
            // 
            this.textBoxGumi.Location = new System.Drawing.Point(528, 672);
            this.textBoxGumi.Name = "textBoxGumi";
            this.textBoxGumi.Size = new System.Drawing.Size(221, 25);
            this.textBoxGumi.TabIndex = 87;
            // 
            // buttonGumi
            // 
            this.buttonGumi.Location = new System.Drawing.Point(673, 706);
            this.buttonGumi.Name = "buttonGumi";
            this.buttonGumi.Size = new System.Drawing.Size(75, 34);
            this.buttonGumi.TabIndex = 86;
            this.buttonGumi.Text = "Add";
            this.buttonGumi.UseVisualStyleBackColor = true;
            this.buttonGumi.Click += new System.EventHandler(this.buttonGumi_Click_1);
            // 
            // listBoxgumi
            // 
            this.listBoxgumi.FormattingEnabled = true;
            this.listBoxgumi.ItemHeight = 18;
            this.listBoxgumi.Items.AddRange(new object[] {
            "組めっき",
            "組メッキ"});
            this.listBoxgumi.Location = new System.Drawing.Point(528, 424);
            this.listBoxgumi.Name = "listBoxgumi";
            this.listBoxgumi.Size = new System.Drawing.Size(221, 238);
            this.listBoxgumi.TabIndex = 85;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(527, 399);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(84, 18);
            this.label21.TabIndex = 84;
            this.label21.Text = "めっき（組）";
            // 
            // listBoxWusiro
            // 
            this.listBoxWusiro.FormattingEnabled = true;
            this.listBoxWusiro.ItemHeight = 18;
            this.listBoxWusiro.Items.AddRange(new object[] {
            "後めっき",
            "後メッキ"});
            this.listBoxWusiro.Location = new System.Drawing.Point(293, 424);
            this.listBoxWusiro.Name = "listBoxWusiro";
            this.listBoxWusiro.Size = new System.Drawing.Size(221, 238);
            this.listBoxWusiro.TabIndex = 83;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(292, 399);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 18);
            this.label20.TabIndex = 82;
            this.label20.Text = "めっき（後）";
            // 
            // listBoxsaki
            // 
            this.listBoxsaki.FormattingEnabled = true;
            this.listBoxsaki.ItemHeight = 18;
            this.listBoxsaki.Items.AddRange(new object[] {
            "先めっき",
            "先メッキ"});
            this.listBoxsaki.Location = new System.Drawing.Point(40, 424);
            this.listBoxsaki.Name = "listBoxsaki";
            this.listBoxsaki.Size = new System.Drawing.Size(231, 238);
            this.listBoxsaki.TabIndex = 81;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(37, 399);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 18);
            this.label19.TabIndex = 80;
            this.label19.Text = "めっき（先）";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(292, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 18);
            this.label18.TabIndex = 79;
            this.label18.Text = "開先";
            // 
            // listBoxKaisaki
            // 
            this.listBoxKaisaki.FormattingEnabled = true;
            this.listBoxKaisaki.ItemHeight = 18;
            this.listBoxKaisaki.Items.AddRange(new object[] {
            "開先",
            "カイサキ"});
            this.listBoxKaisaki.Location = new System.Drawing.Point(293, 63);
            this.listBoxKaisaki.Name = "listBoxKaisaki";
            this.listBoxKaisaki.Size = new System.Drawing.Size(221, 238);
            this.listBoxKaisaki.TabIndex = 78;
            // 
            // listBoxMage
            // 
            this.listBoxMage.FormattingEnabled = true;
            this.listBoxMage.ItemHeight = 18;
            this.listBoxMage.Items.AddRange(new object[] {
            "曲"});
            this.listBoxMage.Location = new System.Drawing.Point(40, 58);
            this.listBoxMage.Name = "listBoxMage";
            this.listBoxMage.Size = new System.Drawing.Size(231, 238);
            this.listBoxMage.TabIndex = 77;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(47, 38);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 18);
            this.label17.TabIndex = 76;
            this.label17.Text = "曲げ";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteThisPageToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(213, 36);
            // 
            // deleteThisPageToolStripMenuItem
            // 
            this.deleteThisPageToolStripMenuItem.Name = "deleteThisPageToolStripMenuItem";
            this.deleteThisPageToolStripMenuItem.Size = new System.Drawing.Size(212, 32);
            this.deleteThisPageToolStripMenuItem.Text = "Delete this page";
            this.deleteThisPageToolStripMenuItem.Click += new System.EventHandler(this.deleteThisPageToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(28, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(601, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 121;
            this.progressBar1.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1917, 984);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "切板明細作成";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
