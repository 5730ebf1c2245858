namespace SMSeedSearch
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.sequencialButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.positionBoxMax = new System.Windows.Forms.TextBox();
            this.positionBoxMin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.offsetBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.outputRandCheck = new System.Windows.Forms.CheckBox();
            this.outputSeedCheck = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tsvBox = new System.Windows.Forms.TextBox();
            this.isCheckTSVCheck = new System.Windows.Forms.CheckBox();
            this.haveCharmCheck = new System.Windows.Forms.CheckBox();
            this.globalMarriageCheck = new System.Windows.Forms.CheckBox();
            this.natureComboBox2 = new System.Windows.Forms.ComboBox();
            this.natureComboBox1 = new System.Windows.Forms.ComboBox();
            this.itemComboBox2 = new System.Windows.Forms.ComboBox();
            this.ivsBoxS2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ivsBoxD2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ivsBoxC2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ivsBoxB2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ivsBoxA2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ivsBoxH2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ivsInheritCheck2 = new System.Windows.Forms.CheckBox();
            this.abilityComboBox = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.itemComboBox1 = new System.Windows.Forms.ComboBox();
            this.ivsBoxS1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ivsBoxD1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ivsBoxC1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ivsBoxB1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ivsBoxA1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ivsBoxH1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ivsInheritCheck1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.genderComboBox = new System.Windows.Forms.ComboBox();
            this.listButton = new System.Windows.Forms.Button();
            this.featureTextBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tsvListButton = new System.Windows.Forms.Button();
            this.tsv_clearButton = new System.Windows.Forms.Button();
            this.tsv_importButton = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.tsv_kouhoLabel = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tsv_skip2EggBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tsv_skipBox2 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tsv_skipBox1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tsv_eggMaxBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tsv_offsetBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.featureTextBox2 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.labelIterationMaxCount = new System.Windows.Forms.Label();
            this.labelKnownBitsCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.calcTMTStateGridView = new System.Windows.Forms.DataGridView();
            this.isDittoCheck = new System.Windows.Forms.CheckBox();
            this.outputPIDCheck = new System.Windows.Forms.CheckBox();
            this.outputPSVCheck = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcTMTStateGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 537);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.sequencialButton);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.listButton);
            this.tabPage2.Controls.Add(this.featureTextBox1);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(752, 511);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "リスト出力";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // sequencialButton
            // 
            this.sequencialButton.Location = new System.Drawing.Point(399, 379);
            this.sequencialButton.Name = "sequencialButton";
            this.sequencialButton.Size = new System.Drawing.Size(200, 56);
            this.sequencialButton.TabIndex = 4;
            this.sequencialButton.Text = "連続受け取りリスト出力";
            this.sequencialButton.UseVisualStyleBackColor = true;
            this.sequencialButton.Click += new System.EventHandler(this.sequencialButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.outputPSVCheck);
            this.groupBox2.Controls.Add(this.outputPIDCheck);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.positionBoxMax);
            this.groupBox2.Controls.Add(this.positionBoxMin);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.offsetBox);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.outputRandCheck);
            this.groupBox2.Controls.Add(this.outputSeedCheck);
            this.groupBox2.Location = new System.Drawing.Point(8, 247);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(738, 55);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "出力設定";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(250, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 51;
            this.label23.Text = "～";
            // 
            // positionBoxMax
            // 
            this.positionBoxMax.Location = new System.Drawing.Point(270, 21);
            this.positionBoxMax.Name = "positionBoxMax";
            this.positionBoxMax.Size = new System.Drawing.Size(47, 19);
            this.positionBoxMax.TabIndex = 2;
            this.positionBoxMax.Text = "30000";
            // 
            // positionBoxMin
            // 
            this.positionBoxMin.Location = new System.Drawing.Point(198, 21);
            this.positionBoxMin.Name = "positionBoxMin";
            this.positionBoxMin.Size = new System.Drawing.Size(47, 19);
            this.positionBoxMin.TabIndex = 1;
            this.positionBoxMin.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(145, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 48;
            this.label22.Text = "消費数：";
            // 
            // offsetBox
            // 
            this.offsetBox.Location = new System.Drawing.Point(80, 21);
            this.offsetBox.Name = "offsetBox";
            this.offsetBox.Size = new System.Drawing.Size(47, 19);
            this.offsetBox.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(21, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 46;
            this.label21.Text = "オフセット：";
            // 
            // outputRandCheck
            // 
            this.outputRandCheck.AutoSize = true;
            this.outputRandCheck.Location = new System.Drawing.Point(439, 23);
            this.outputRandCheck.Name = "outputRandCheck";
            this.outputRandCheck.Size = new System.Drawing.Size(93, 16);
            this.outputRandCheck.TabIndex = 4;
            this.outputRandCheck.Text = "乱数値を出力";
            this.outputRandCheck.UseVisualStyleBackColor = true;
            // 
            // outputSeedCheck
            // 
            this.outputSeedCheck.AutoSize = true;
            this.outputSeedCheck.Location = new System.Drawing.Point(342, 23);
            this.outputSeedCheck.Name = "outputSeedCheck";
            this.outputSeedCheck.Size = new System.Drawing.Size(81, 16);
            this.outputSeedCheck.TabIndex = 3;
            this.outputSeedCheck.Text = "seedを出力";
            this.outputSeedCheck.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.isDittoCheck);
            this.groupBox1.Controls.Add(this.tsvBox);
            this.groupBox1.Controls.Add(this.isCheckTSVCheck);
            this.groupBox1.Controls.Add(this.haveCharmCheck);
            this.groupBox1.Controls.Add(this.globalMarriageCheck);
            this.groupBox1.Controls.Add(this.natureComboBox2);
            this.groupBox1.Controls.Add(this.natureComboBox1);
            this.groupBox1.Controls.Add(this.itemComboBox2);
            this.groupBox1.Controls.Add(this.ivsBoxS2);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.ivsBoxD2);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.ivsBoxC2);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.ivsBoxB2);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.ivsBoxA2);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.ivsBoxH2);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.ivsInheritCheck2);
            this.groupBox1.Controls.Add(this.abilityComboBox);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.itemComboBox1);
            this.groupBox1.Controls.Add(this.ivsBoxS1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.ivsBoxD1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.ivsBoxC1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ivsBoxB1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.ivsBoxA1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.ivsBoxH1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ivsInheritCheck1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.genderComboBox);
            this.groupBox1.Location = new System.Drawing.Point(8, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(738, 175);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件設定";
            // 
            // tsvBox
            // 
            this.tsvBox.Location = new System.Drawing.Point(342, 139);
            this.tsvBox.Name = "tsvBox";
            this.tsvBox.Size = new System.Drawing.Size(47, 19);
            this.tsvBox.TabIndex = 24;
            // 
            // isCheckTSVCheck
            // 
            this.isCheckTSVCheck.AutoSize = true;
            this.isCheckTSVCheck.Location = new System.Drawing.Point(257, 141);
            this.isCheckTSVCheck.Name = "isCheckTSVCheck";
            this.isCheckTSVCheck.Size = new System.Drawing.Size(79, 16);
            this.isCheckTSVCheck.TabIndex = 23;
            this.isCheckTSVCheck.Text = "TSVを考慮";
            this.isCheckTSVCheck.UseVisualStyleBackColor = true;
            // 
            // haveCharmCheck
            // 
            this.haveCharmCheck.AutoSize = true;
            this.haveCharmCheck.Location = new System.Drawing.Point(114, 141);
            this.haveCharmCheck.Name = "haveCharmCheck";
            this.haveCharmCheck.Size = new System.Drawing.Size(113, 16);
            this.haveCharmCheck.TabIndex = 22;
            this.haveCharmCheck.Text = "ひかるおまもり所持";
            this.haveCharmCheck.UseVisualStyleBackColor = true;
            // 
            // globalMarriageCheck
            // 
            this.globalMarriageCheck.AutoSize = true;
            this.globalMarriageCheck.Location = new System.Drawing.Point(12, 141);
            this.globalMarriageCheck.Name = "globalMarriageCheck";
            this.globalMarriageCheck.Size = new System.Drawing.Size(72, 16);
            this.globalMarriageCheck.TabIndex = 21;
            this.globalMarriageCheck.Text = "国際孵化";
            this.globalMarriageCheck.UseVisualStyleBackColor = true;
            // 
            // natureComboBox2
            // 
            this.natureComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.natureComboBox2.FormattingEnabled = true;
            this.natureComboBox2.Location = new System.Drawing.Point(171, 98);
            this.natureComboBox2.Name = "natureComboBox2";
            this.natureComboBox2.Size = new System.Drawing.Size(106, 20);
            this.natureComboBox2.TabIndex = 13;
            // 
            // natureComboBox1
            // 
            this.natureComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.natureComboBox1.FormattingEnabled = true;
            this.natureComboBox1.Location = new System.Drawing.Point(171, 61);
            this.natureComboBox1.Name = "natureComboBox1";
            this.natureComboBox1.Size = new System.Drawing.Size(106, 20);
            this.natureComboBox1.TabIndex = 4;
            // 
            // itemComboBox2
            // 
            this.itemComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox2.FormattingEnabled = true;
            this.itemComboBox2.Location = new System.Drawing.Point(51, 98);
            this.itemComboBox2.Name = "itemComboBox2";
            this.itemComboBox2.Size = new System.Drawing.Size(106, 20);
            this.itemComboBox2.TabIndex = 12;
            // 
            // ivsBoxS2
            // 
            this.ivsBoxS2.Location = new System.Drawing.Point(688, 98);
            this.ivsBoxS2.Name = "ivsBoxS2";
            this.ivsBoxS2.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxS2.TabIndex = 20;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(672, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 12);
            this.label14.TabIndex = 41;
            this.label14.Text = "S";
            // 
            // ivsBoxD2
            // 
            this.ivsBoxD2.Location = new System.Drawing.Point(636, 98);
            this.ivsBoxD2.Name = "ivsBoxD2";
            this.ivsBoxD2.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxD2.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(620, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 12);
            this.label15.TabIndex = 39;
            this.label15.Text = "D";
            // 
            // ivsBoxC2
            // 
            this.ivsBoxC2.Location = new System.Drawing.Point(584, 98);
            this.ivsBoxC2.Name = "ivsBoxC2";
            this.ivsBoxC2.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxC2.TabIndex = 18;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(568, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 12);
            this.label16.TabIndex = 37;
            this.label16.Text = "C";
            // 
            // ivsBoxB2
            // 
            this.ivsBoxB2.Location = new System.Drawing.Point(532, 98);
            this.ivsBoxB2.Name = "ivsBoxB2";
            this.ivsBoxB2.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxB2.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(516, 101);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 12);
            this.label17.TabIndex = 35;
            this.label17.Text = "B";
            // 
            // ivsBoxA2
            // 
            this.ivsBoxA2.Location = new System.Drawing.Point(480, 98);
            this.ivsBoxA2.Name = "ivsBoxA2";
            this.ivsBoxA2.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxA2.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(464, 101);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 12);
            this.label18.TabIndex = 33;
            this.label18.Text = "A";
            // 
            // ivsBoxH2
            // 
            this.ivsBoxH2.Location = new System.Drawing.Point(428, 98);
            this.ivsBoxH2.Name = "ivsBoxH2";
            this.ivsBoxH2.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxH2.TabIndex = 15;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(412, 101);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 12);
            this.label19.TabIndex = 31;
            this.label19.Text = "H";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 101);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 12);
            this.label20.TabIndex = 30;
            this.label20.Text = "後親：";
            // 
            // ivsInheritCheck2
            // 
            this.ivsInheritCheck2.AutoSize = true;
            this.ivsInheritCheck2.Location = new System.Drawing.Point(289, 100);
            this.ivsInheritCheck2.Name = "ivsInheritCheck2";
            this.ivsInheritCheck2.Size = new System.Drawing.Size(117, 16);
            this.ivsInheritCheck2.TabIndex = 14;
            this.ivsInheritCheck2.Text = "個体値遺伝を計算";
            this.ivsInheritCheck2.UseVisualStyleBackColor = true;
            // 
            // abilityComboBox
            // 
            this.abilityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.abilityComboBox.FormattingEnabled = true;
            this.abilityComboBox.Location = new System.Drawing.Point(405, 23);
            this.abilityComboBox.Name = "abilityComboBox";
            this.abilityComboBox.Size = new System.Drawing.Size(66, 20);
            this.abilityComboBox.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(340, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 26;
            this.label13.Text = "遺伝特性：";
            // 
            // itemComboBox1
            // 
            this.itemComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox1.FormattingEnabled = true;
            this.itemComboBox1.Location = new System.Drawing.Point(51, 61);
            this.itemComboBox1.Name = "itemComboBox1";
            this.itemComboBox1.Size = new System.Drawing.Size(106, 20);
            this.itemComboBox1.TabIndex = 3;
            // 
            // ivsBoxS1
            // 
            this.ivsBoxS1.Location = new System.Drawing.Point(688, 61);
            this.ivsBoxS1.Name = "ivsBoxS1";
            this.ivsBoxS1.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxS1.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(672, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "S";
            // 
            // ivsBoxD1
            // 
            this.ivsBoxD1.Location = new System.Drawing.Point(636, 61);
            this.ivsBoxD1.Name = "ivsBoxD1";
            this.ivsBoxD1.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxD1.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(620, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "D";
            // 
            // ivsBoxC1
            // 
            this.ivsBoxC1.Location = new System.Drawing.Point(584, 61);
            this.ivsBoxC1.Name = "ivsBoxC1";
            this.ivsBoxC1.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxC1.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(568, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "C";
            // 
            // ivsBoxB1
            // 
            this.ivsBoxB1.Location = new System.Drawing.Point(532, 61);
            this.ivsBoxB1.Name = "ivsBoxB1";
            this.ivsBoxB1.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxB1.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(516, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "B";
            // 
            // ivsBoxA1
            // 
            this.ivsBoxA1.Location = new System.Drawing.Point(480, 61);
            this.ivsBoxA1.Name = "ivsBoxA1";
            this.ivsBoxA1.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxA1.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(464, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "A";
            // 
            // ivsBoxH1
            // 
            this.ivsBoxH1.Location = new System.Drawing.Point(428, 61);
            this.ivsBoxH1.Name = "ivsBoxH1";
            this.ivsBoxH1.Size = new System.Drawing.Size(30, 19);
            this.ivsBoxH1.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(412, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "H";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "先親：";
            // 
            // ivsInheritCheck1
            // 
            this.ivsInheritCheck1.AutoSize = true;
            this.ivsInheritCheck1.Location = new System.Drawing.Point(289, 63);
            this.ivsInheritCheck1.Name = "ivsInheritCheck1";
            this.ivsInheritCheck1.Size = new System.Drawing.Size(117, 16);
            this.ivsInheritCheck1.TabIndex = 5;
            this.ivsInheritCheck1.Text = "個体値遺伝を計算";
            this.ivsInheritCheck1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "性別タイプ：";
            // 
            // genderComboBox
            // 
            this.genderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.genderComboBox.FormattingEnabled = true;
            this.genderComboBox.Location = new System.Drawing.Point(77, 23);
            this.genderComboBox.Name = "genderComboBox";
            this.genderComboBox.Size = new System.Drawing.Size(121, 20);
            this.genderComboBox.TabIndex = 0;
            // 
            // listButton
            // 
            this.listButton.Location = new System.Drawing.Point(135, 379);
            this.listButton.Name = "listButton";
            this.listButton.Size = new System.Drawing.Size(200, 56);
            this.listButton.TabIndex = 3;
            this.listButton.Text = "リスト出力";
            this.listButton.UseVisualStyleBackColor = true;
            this.listButton.Click += new System.EventHandler(this.listButton_Click);
            // 
            // featureTextBox1
            // 
            this.featureTextBox1.Location = new System.Drawing.Point(71, 17);
            this.featureTextBox1.Name = "featureTextBox1";
            this.featureTextBox1.Size = new System.Drawing.Size(344, 19);
            this.featureTextBox1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "固有seed: ";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tsvListButton);
            this.tabPage3.Controls.Add(this.tsv_clearButton);
            this.tabPage3.Controls.Add(this.tsv_importButton);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.tsv_kouhoLabel);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.tsv_skip2EggBox);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.tsv_skipBox2);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.tsv_skipBox1);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.tsv_eggMaxBox);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.tsv_offsetBox);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.featureTextBox2);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(752, 511);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "TSV絞り込み";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tsvListButton
            // 
            this.tsvListButton.Location = new System.Drawing.Point(185, 292);
            this.tsvListButton.Name = "tsvListButton";
            this.tsvListButton.Size = new System.Drawing.Size(162, 53);
            this.tsvListButton.TabIndex = 21;
            this.tsvListButton.Text = "TSV絞り込みリスト出力";
            this.tsvListButton.UseVisualStyleBackColor = true;
            this.tsvListButton.Click += new System.EventHandler(this.tsvListButton_Click);
            // 
            // tsv_clearButton
            // 
            this.tsv_clearButton.Location = new System.Drawing.Point(364, 195);
            this.tsv_clearButton.Name = "tsv_clearButton";
            this.tsv_clearButton.Size = new System.Drawing.Size(115, 34);
            this.tsv_clearButton.TabIndex = 20;
            this.tsv_clearButton.Text = "データをクリア";
            this.tsv_clearButton.UseVisualStyleBackColor = true;
            this.tsv_clearButton.Click += new System.EventHandler(this.tsv_clearButton_Click);
            // 
            // tsv_importButton
            // 
            this.tsv_importButton.Location = new System.Drawing.Point(218, 195);
            this.tsv_importButton.Name = "tsv_importButton";
            this.tsv_importButton.Size = new System.Drawing.Size(115, 34);
            this.tsv_importButton.TabIndex = 19;
            this.tsv_importButton.Text = "txtをインポート";
            this.tsv_importButton.UseVisualStyleBackColor = true;
            this.tsv_importButton.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(138, 206);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(39, 12);
            this.label35.TabIndex = 18;
            this.label35.Text = "/ 4096";
            // 
            // tsv_kouhoLabel
            // 
            this.tsv_kouhoLabel.AutoSize = true;
            this.tsv_kouhoLabel.Location = new System.Drawing.Point(103, 206);
            this.tsv_kouhoLabel.Name = "tsv_kouhoLabel";
            this.tsv_kouhoLabel.Size = new System.Drawing.Size(29, 12);
            this.tsv_kouhoLabel.TabIndex = 17;
            this.tsv_kouhoLabel.Text = "4096";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 206);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(91, 12);
            this.label33.TabIndex = 16;
            this.label33.Text = "現在のTSV候補：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(312, 145);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(36, 12);
            this.label32.TabIndex = 15;
            this.label32.Text = "個まで";
            // 
            // tsv_skip2EggBox
            // 
            this.tsv_skip2EggBox.Location = new System.Drawing.Point(267, 142);
            this.tsv_skip2EggBox.Name = "tsv_skip2EggBox";
            this.tsv_skip2EggBox.Size = new System.Drawing.Size(39, 19);
            this.tsv_skip2EggBox.TabIndex = 14;
            this.tsv_skip2EggBox.Text = "2";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(112, 145);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(149, 12);
            this.label31.TabIndex = 13;
            this.label31.Text = "個以下なら受け取り拒否連続";
            // 
            // tsv_skipBox2
            // 
            this.tsv_skipBox2.Location = new System.Drawing.Point(67, 142);
            this.tsv_skipBox2.Name = "tsv_skipBox2";
            this.tsv_skipBox2.Size = new System.Drawing.Size(39, 19);
            this.tsv_skipBox2.TabIndex = 12;
            this.tsv_skipBox2.Text = "3";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 145);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 11;
            this.label30.Text = "新規候補";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(112, 106);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(118, 12);
            this.label29.TabIndex = 10;
            this.label29.Text = "個以下なら強制スキップ";
            // 
            // tsv_skipBox1
            // 
            this.tsv_skipBox1.Location = new System.Drawing.Point(67, 103);
            this.tsv_skipBox1.Name = "tsv_skipBox1";
            this.tsv_skipBox1.Size = new System.Drawing.Size(39, 19);
            this.tsv_skipBox1.TabIndex = 9;
            this.tsv_skipBox1.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 106);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "新規候補";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(226, 62);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 12);
            this.label27.TabIndex = 7;
            this.label27.Text = "個まで";
            // 
            // tsv_eggMaxBox
            // 
            this.tsv_eggMaxBox.Location = new System.Drawing.Point(173, 59);
            this.tsv_eggMaxBox.Name = "tsv_eggMaxBox";
            this.tsv_eggMaxBox.Size = new System.Drawing.Size(47, 19);
            this.tsv_eggMaxBox.TabIndex = 6;
            this.tsv_eggMaxBox.Text = "1000";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(118, 62);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 12);
            this.label26.TabIndex = 5;
            this.label26.Text = "からタマゴ";
            // 
            // tsv_offsetBox
            // 
            this.tsv_offsetBox.Location = new System.Drawing.Point(65, 59);
            this.tsv_offsetBox.Name = "tsv_offsetBox";
            this.tsv_offsetBox.Size = new System.Drawing.Size(47, 19);
            this.tsv_offsetBox.TabIndex = 4;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 3;
            this.label25.Text = "オフセット：";
            // 
            // featureTextBox2
            // 
            this.featureTextBox2.Location = new System.Drawing.Point(71, 17);
            this.featureTextBox2.Name = "featureTextBox2";
            this.featureTextBox2.Size = new System.Drawing.Size(344, 19);
            this.featureTextBox2.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "固有seed: ";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.labelIterationMaxCount);
            this.tabPage1.Controls.Add(this.labelKnownBitsCount);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.calcTMTStateGridView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(752, 511);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "固有seed逆算";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(406, 63);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(127, 46);
            this.button3.TabIndex = 1;
            this.button3.Text = "固有seed逆算";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(288, 162);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(40, 40);
            this.button2.TabIndex = 6;
            this.button2.Text = "↓";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(288, 91);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 40);
            this.button1.TabIndex = 5;
            this.button1.Text = "↑";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // labelIterationMaxCount
            // 
            this.labelIterationMaxCount.AutoSize = true;
            this.labelIterationMaxCount.Location = new System.Drawing.Point(468, 27);
            this.labelIterationMaxCount.Name = "labelIterationMaxCount";
            this.labelIterationMaxCount.Size = new System.Drawing.Size(35, 12);
            this.labelIterationMaxCount.TabIndex = 4;
            this.labelIterationMaxCount.Text = "label4";
            // 
            // labelKnownBitsCount
            // 
            this.labelKnownBitsCount.AutoSize = true;
            this.labelKnownBitsCount.Location = new System.Drawing.Point(489, 6);
            this.labelKnownBitsCount.Name = "labelKnownBitsCount";
            this.labelKnownBitsCount.Size = new System.Drawing.Size(35, 12);
            this.labelKnownBitsCount.TabIndex = 3;
            this.labelKnownBitsCount.Text = "label3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(379, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "必要探索回数：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(379, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "既知の下位bitの数：";
            // 
            // calcTMTStateGridView
            // 
            this.calcTMTStateGridView.AllowUserToAddRows = false;
            this.calcTMTStateGridView.AllowUserToDeleteRows = false;
            this.calcTMTStateGridView.AllowUserToResizeColumns = false;
            this.calcTMTStateGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.calcTMTStateGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.MistyRose;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.calcTMTStateGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.calcTMTStateGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.calcTMTStateGridView.Location = new System.Drawing.Point(6, 6);
            this.calcTMTStateGridView.Name = "calcTMTStateGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.calcTMTStateGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.calcTMTStateGridView.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.calcTMTStateGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.calcTMTStateGridView.RowTemplate.Height = 21;
            this.calcTMTStateGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.calcTMTStateGridView.Size = new System.Drawing.Size(257, 499);
            this.calcTMTStateGridView.TabIndex = 0;
            this.calcTMTStateGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calcTMTStateGridView_KeyDown);
            // 
            // isDittoCheck
            // 
            this.isDittoCheck.AutoSize = true;
            this.isDittoCheck.Location = new System.Drawing.Point(225, 25);
            this.isDittoCheck.Name = "isDittoCheck";
            this.isDittoCheck.Size = new System.Drawing.Size(92, 16);
            this.isDittoCheck.TabIndex = 1;
            this.isDittoCheck.Text = "片親がメタモン";
            this.isDittoCheck.UseVisualStyleBackColor = true;
            // 
            // outputPIDCheck
            // 
            this.outputPIDCheck.AutoSize = true;
            this.outputPIDCheck.Location = new System.Drawing.Point(538, 23);
            this.outputPIDCheck.Name = "outputPIDCheck";
            this.outputPIDCheck.Size = new System.Drawing.Size(93, 16);
            this.outputPIDCheck.TabIndex = 5;
            this.outputPIDCheck.Text = "性格値を出力";
            this.outputPIDCheck.UseVisualStyleBackColor = true;
            // 
            // outputPSVCheck
            // 
            this.outputPSVCheck.AutoSize = true;
            this.outputPSVCheck.Location = new System.Drawing.Point(636, 23);
            this.outputPSVCheck.Name = "outputPSVCheck";
            this.outputPSVCheck.Size = new System.Drawing.Size(79, 16);
            this.outputPSVCheck.TabIndex = 6;
            this.outputPSVCheck.Text = "PSVを出力";
            this.outputPSVCheck.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "SMSeedSearch v0.00c";
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcTMTStateGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView calcTMTStateGridView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelIterationMaxCount;
        private System.Windows.Forms.Label labelKnownBitsCount;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox featureTextBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button listButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox abilityComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox itemComboBox1;
        private System.Windows.Forms.TextBox ivsBoxS1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ivsBoxD1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ivsBoxC1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ivsBoxB1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ivsBoxA1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ivsBoxH1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ivsInheritCheck1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox genderComboBox;
        private System.Windows.Forms.ComboBox itemComboBox2;
        private System.Windows.Forms.TextBox ivsBoxS2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox ivsBoxD2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ivsBoxC2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox ivsBoxB2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox ivsBoxA2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox ivsBoxH2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox ivsInheritCheck2;
        private System.Windows.Forms.ComboBox natureComboBox2;
        private System.Windows.Forms.ComboBox natureComboBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox outputRandCheck;
        private System.Windows.Forms.CheckBox outputSeedCheck;
        private System.Windows.Forms.Button sequencialButton;
        private System.Windows.Forms.TextBox offsetBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox positionBoxMax;
        private System.Windows.Forms.TextBox positionBoxMin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox haveCharmCheck;
        private System.Windows.Forms.CheckBox globalMarriageCheck;
        private System.Windows.Forms.TextBox tsvBox;
        private System.Windows.Forms.CheckBox isCheckTSVCheck;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button tsvListButton;
        private System.Windows.Forms.Button tsv_clearButton;
        private System.Windows.Forms.Button tsv_importButton;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label tsv_kouhoLabel;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tsv_skip2EggBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tsv_skipBox2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tsv_skipBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tsv_eggMaxBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tsv_offsetBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox featureTextBox2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox isDittoCheck;
        private System.Windows.Forms.CheckBox outputPSVCheck;
        private System.Windows.Forms.CheckBox outputPIDCheck;
    }
}
