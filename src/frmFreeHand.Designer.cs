namespace ZenneLio
{
    partial class frmFreeHand
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFreeHand));
            this.txb_ProcDisplay = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btn_OnePerson_Send = new System.Windows.Forms.Button();
            this.txtTestTo = new System.Windows.Forms.TextBox();
            this.txtTestFrom = new System.Windows.Forms.TextBox();
            this.btn_CSV_enter = new System.Windows.Forms.Button();
            this.cmbRef_01 = new System.Windows.Forms.ComboBox();
            this.lbl_ref = new System.Windows.Forms.Label();
            this.cmbRef_02 = new System.Windows.Forms.ComboBox();
            this.cmbRef_03 = new System.Windows.Forms.ComboBox();
            this.cmbRef_04 = new System.Windows.Forms.ComboBox();
            this.cmbRef_05 = new System.Windows.Forms.ComboBox();
            this.cmbRef_06 = new System.Windows.Forms.ComboBox();
            this.cmbRef_07 = new System.Windows.Forms.ComboBox();
            this.cmbRef_08 = new System.Windows.Forms.ComboBox();
            this.rdb_One = new System.Windows.Forms.RadioButton();
            this.rdb_All = new System.Windows.Forms.RadioButton();
            this.cmb_Contents_01 = new System.Windows.Forms.ComboBox();
            this.cmb_Contents_02 = new System.Windows.Forms.ComboBox();
            this.cmb_Contents_03 = new System.Windows.Forms.ComboBox();
            this.cmb_Contents_04 = new System.Windows.Forms.ComboBox();
            this.cmb_Contents_05 = new System.Windows.Forms.ComboBox();
            this.cmb_Contents_06 = new System.Windows.Forms.ComboBox();
            this.cmb_Contents_07 = new System.Windows.Forms.ComboBox();
            this.cmb_Contents_08 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txb_TestTo = new System.Windows.Forms.TextBox();
            this.txb_TestFrom = new System.Windows.Forms.TextBox();
            this.btn_Default_WebForm_Txt_Import = new System.Windows.Forms.Button();
            this.btn_WebForm_Txt_Import = new System.Windows.Forms.Button();
            this.btn_Cmb_Clear = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chb_Required_or_Optional_08 = new System.Windows.Forms.CheckBox();
            this.chb_Required_or_Optional_07 = new System.Windows.Forms.CheckBox();
            this.chb_Required_or_Optional_06 = new System.Windows.Forms.CheckBox();
            this.chb_Required_or_Optional_05 = new System.Windows.Forms.CheckBox();
            this.chb_Required_or_Optional_04 = new System.Windows.Forms.CheckBox();
            this.chb_Required_or_Optional_03 = new System.Windows.Forms.CheckBox();
            this.chb_Required_or_Optional_02 = new System.Windows.Forms.CheckBox();
            this.chb_Required_or_Optional_01 = new System.Windows.Forms.CheckBox();
            this.txb_FormTitle_01 = new System.Windows.Forms.TextBox();
            this.txb_FormTitle_02 = new System.Windows.Forms.TextBox();
            this.txb_FormTitle_03 = new System.Windows.Forms.TextBox();
            this.lbl_ref_CSV = new System.Windows.Forms.Label();
            this.txb_FormTitle_04 = new System.Windows.Forms.TextBox();
            this.txb_FormTitle_05 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txb_FormTitle_06 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txb_FormTitle_07 = new System.Windows.Forms.TextBox();
            this.txb_FormTitle_08 = new System.Windows.Forms.TextBox();
            this.btn_OnePerson_Hold_Send = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_CSV_Export = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_Mail_List_Delete = new System.Windows.Forms.Button();
            this.btn_Mail_List_Clear = new System.Windows.Forms.Button();
            this.btn_Mail_List_Send = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txb_ProcDisplay
            // 
            this.txb_ProcDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_ProcDisplay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txb_ProcDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_ProcDisplay.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_ProcDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_ProcDisplay.Location = new System.Drawing.Point(6, 635);
            this.txb_ProcDisplay.Margin = new System.Windows.Forms.Padding(7);
            this.txb_ProcDisplay.Multiline = true;
            this.txb_ProcDisplay.Name = "txb_ProcDisplay";
            this.txb_ProcDisplay.ReadOnly = true;
            this.txb_ProcDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_ProcDisplay.Size = new System.Drawing.Size(974, 297);
            this.txb_ProcDisplay.TabIndex = 10;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(658, 92);
            this.btnClose.Margin = new System.Windows.Forms.Padding(7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(320, 26);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btn_OnePerson_Send
            // 
            this.btn_OnePerson_Send.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_OnePerson_Send.Location = new System.Drawing.Point(10, 10);
            this.btn_OnePerson_Send.Margin = new System.Windows.Forms.Padding(7);
            this.btn_OnePerson_Send.Name = "btn_OnePerson_Send";
            this.btn_OnePerson_Send.Size = new System.Drawing.Size(320, 40);
            this.btn_OnePerson_Send.TabIndex = 0;
            this.btn_OnePerson_Send.Text = "１人分（即時送信）";
            this.btn_OnePerson_Send.UseVisualStyleBackColor = true;
            this.btn_OnePerson_Send.Click += new System.EventHandler(this.btn_OnePerson_Send_Click);
            // 
            // txtTestTo
            // 
            this.txtTestTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTestTo.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTestTo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTestTo.Location = new System.Drawing.Point(6, 55);
            this.txtTestTo.Margin = new System.Windows.Forms.Padding(7);
            this.txtTestTo.Name = "txtTestTo";
            this.txtTestTo.Size = new System.Drawing.Size(779, 28);
            this.txtTestTo.TabIndex = 2;
            // 
            // txtTestFrom
            // 
            this.txtTestFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTestFrom.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTestFrom.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTestFrom.Location = new System.Drawing.Point(6, 20);
            this.txtTestFrom.Margin = new System.Windows.Forms.Padding(7);
            this.txtTestFrom.Name = "txtTestFrom";
            this.txtTestFrom.Size = new System.Drawing.Size(779, 28);
            this.txtTestFrom.TabIndex = 0;
            // 
            // btn_CSV_enter
            // 
            this.btn_CSV_enter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CSV_enter.Enabled = false;
            this.btn_CSV_enter.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_CSV_enter.Location = new System.Drawing.Point(658, 10);
            this.btn_CSV_enter.Margin = new System.Windows.Forms.Padding(7);
            this.btn_CSV_enter.Name = "btn_CSV_enter";
            this.btn_CSV_enter.Size = new System.Drawing.Size(320, 40);
            this.btn_CSV_enter.TabIndex = 2;
            this.btn_CSV_enter.Text = "CSV名簿流込（保留・一括送信）";
            this.btn_CSV_enter.UseVisualStyleBackColor = true;
            this.btn_CSV_enter.Click += new System.EventHandler(this.btn_CSV_enter_Click);
            // 
            // cmbRef_01
            // 
            this.cmbRef_01.Enabled = false;
            this.cmbRef_01.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmbRef_01.FormattingEnabled = true;
            this.cmbRef_01.Location = new System.Drawing.Point(8, 45);
            this.cmbRef_01.Name = "cmbRef_01";
            this.cmbRef_01.Size = new System.Drawing.Size(50, 28);
            this.cmbRef_01.TabIndex = 3;
            this.cmbRef_01.SelectedIndexChanged += new System.EventHandler(this.cmbRef_Name_SelectedIndexChanged);
            // 
            // lbl_ref
            // 
            this.lbl_ref.AutoSize = true;
            this.lbl_ref.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_ref.Location = new System.Drawing.Point(9, 30);
            this.lbl_ref.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lbl_ref.Name = "lbl_ref";
            this.lbl_ref.Size = new System.Drawing.Size(40, 14);
            this.lbl_ref.TabIndex = 1;
            this.lbl_ref.Text = "列番号";
            // 
            // cmbRef_02
            // 
            this.cmbRef_02.Enabled = false;
            this.cmbRef_02.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmbRef_02.FormattingEnabled = true;
            this.cmbRef_02.Location = new System.Drawing.Point(8, 78);
            this.cmbRef_02.Name = "cmbRef_02";
            this.cmbRef_02.Size = new System.Drawing.Size(50, 28);
            this.cmbRef_02.TabIndex = 9;
            this.cmbRef_02.SelectedIndexChanged += new System.EventHandler(this.cmbRef_Come_SelectedIndexChanged);
            // 
            // cmbRef_03
            // 
            this.cmbRef_03.Enabled = false;
            this.cmbRef_03.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmbRef_03.FormattingEnabled = true;
            this.cmbRef_03.Location = new System.Drawing.Point(8, 111);
            this.cmbRef_03.Name = "cmbRef_03";
            this.cmbRef_03.Size = new System.Drawing.Size(50, 28);
            this.cmbRef_03.TabIndex = 13;
            this.cmbRef_03.SelectedIndexChanged += new System.EventHandler(this.cmbRef_Dept_SelectedIndexChanged);
            // 
            // cmbRef_04
            // 
            this.cmbRef_04.Enabled = false;
            this.cmbRef_04.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmbRef_04.FormattingEnabled = true;
            this.cmbRef_04.Location = new System.Drawing.Point(8, 144);
            this.cmbRef_04.Name = "cmbRef_04";
            this.cmbRef_04.Size = new System.Drawing.Size(50, 28);
            this.cmbRef_04.TabIndex = 17;
            this.cmbRef_04.SelectedIndexChanged += new System.EventHandler(this.cmbRef_StID_SelectedIndexChanged);
            // 
            // cmbRef_05
            // 
            this.cmbRef_05.Enabled = false;
            this.cmbRef_05.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmbRef_05.FormattingEnabled = true;
            this.cmbRef_05.Location = new System.Drawing.Point(8, 177);
            this.cmbRef_05.Name = "cmbRef_05";
            this.cmbRef_05.Size = new System.Drawing.Size(50, 28);
            this.cmbRef_05.TabIndex = 21;
            this.cmbRef_05.SelectedIndexChanged += new System.EventHandler(this.cmbRef_Tel_SelectedIndexChanged);
            // 
            // cmbRef_06
            // 
            this.cmbRef_06.Enabled = false;
            this.cmbRef_06.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmbRef_06.FormattingEnabled = true;
            this.cmbRef_06.Location = new System.Drawing.Point(8, 210);
            this.cmbRef_06.Name = "cmbRef_06";
            this.cmbRef_06.Size = new System.Drawing.Size(50, 28);
            this.cmbRef_06.TabIndex = 25;
            this.cmbRef_06.SelectedIndexChanged += new System.EventHandler(this.cmbRef_Mail_SelectedIndexChanged);
            // 
            // cmbRef_07
            // 
            this.cmbRef_07.Enabled = false;
            this.cmbRef_07.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmbRef_07.FormattingEnabled = true;
            this.cmbRef_07.Location = new System.Drawing.Point(8, 243);
            this.cmbRef_07.Name = "cmbRef_07";
            this.cmbRef_07.Size = new System.Drawing.Size(50, 28);
            this.cmbRef_07.TabIndex = 29;
            this.cmbRef_07.SelectedIndexChanged += new System.EventHandler(this.cmbRef_Adrs_SelectedIndexChanged);
            // 
            // cmbRef_08
            // 
            this.cmbRef_08.Enabled = false;
            this.cmbRef_08.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmbRef_08.FormattingEnabled = true;
            this.cmbRef_08.Location = new System.Drawing.Point(8, 276);
            this.cmbRef_08.Name = "cmbRef_08";
            this.cmbRef_08.Size = new System.Drawing.Size(50, 28);
            this.cmbRef_08.TabIndex = 33;
            this.cmbRef_08.SelectedIndexChanged += new System.EventHandler(this.cmbRef_Note_SelectedIndexChanged);
            // 
            // rdb_One
            // 
            this.rdb_One.AutoSize = true;
            this.rdb_One.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdb_One.Location = new System.Drawing.Point(12, 16);
            this.rdb_One.Name = "rdb_One";
            this.rdb_One.Size = new System.Drawing.Size(124, 24);
            this.rdb_One.TabIndex = 0;
            this.rdb_One.Text = "お一人様モード";
            this.rdb_One.UseVisualStyleBackColor = true;
            this.rdb_One.CheckedChanged += new System.EventHandler(this.rdb_One_CheckedChanged);
            // 
            // rdb_All
            // 
            this.rdb_All.AutoSize = true;
            this.rdb_All.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdb_All.Location = new System.Drawing.Point(12, 42);
            this.rdb_All.Name = "rdb_All";
            this.rdb_All.Size = new System.Drawing.Size(127, 24);
            this.rdb_All.TabIndex = 1;
            this.rdb_All.Text = "一括流込モード";
            this.rdb_All.UseVisualStyleBackColor = true;
            // 
            // cmb_Contents_01
            // 
            this.cmb_Contents_01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Contents_01.BackColor = System.Drawing.Color.White;
            this.cmb_Contents_01.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_Contents_01.FormattingEnabled = true;
            this.cmb_Contents_01.Location = new System.Drawing.Point(64, 45);
            this.cmb_Contents_01.Name = "cmb_Contents_01";
            this.cmb_Contents_01.Size = new System.Drawing.Size(700, 28);
            this.cmb_Contents_01.TabIndex = 4;
            // 
            // cmb_Contents_02
            // 
            this.cmb_Contents_02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Contents_02.BackColor = System.Drawing.Color.White;
            this.cmb_Contents_02.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_Contents_02.FormattingEnabled = true;
            this.cmb_Contents_02.Location = new System.Drawing.Point(64, 78);
            this.cmb_Contents_02.Name = "cmb_Contents_02";
            this.cmb_Contents_02.Size = new System.Drawing.Size(700, 28);
            this.cmb_Contents_02.TabIndex = 10;
            // 
            // cmb_Contents_03
            // 
            this.cmb_Contents_03.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Contents_03.BackColor = System.Drawing.Color.White;
            this.cmb_Contents_03.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_Contents_03.FormattingEnabled = true;
            this.cmb_Contents_03.Location = new System.Drawing.Point(64, 111);
            this.cmb_Contents_03.Name = "cmb_Contents_03";
            this.cmb_Contents_03.Size = new System.Drawing.Size(700, 28);
            this.cmb_Contents_03.TabIndex = 14;
            // 
            // cmb_Contents_04
            // 
            this.cmb_Contents_04.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Contents_04.BackColor = System.Drawing.Color.White;
            this.cmb_Contents_04.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_Contents_04.FormattingEnabled = true;
            this.cmb_Contents_04.Location = new System.Drawing.Point(64, 144);
            this.cmb_Contents_04.Name = "cmb_Contents_04";
            this.cmb_Contents_04.Size = new System.Drawing.Size(700, 28);
            this.cmb_Contents_04.TabIndex = 18;
            // 
            // cmb_Contents_05
            // 
            this.cmb_Contents_05.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Contents_05.BackColor = System.Drawing.Color.White;
            this.cmb_Contents_05.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_Contents_05.FormattingEnabled = true;
            this.cmb_Contents_05.Location = new System.Drawing.Point(64, 177);
            this.cmb_Contents_05.Name = "cmb_Contents_05";
            this.cmb_Contents_05.Size = new System.Drawing.Size(700, 28);
            this.cmb_Contents_05.TabIndex = 22;
            // 
            // cmb_Contents_06
            // 
            this.cmb_Contents_06.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Contents_06.BackColor = System.Drawing.Color.White;
            this.cmb_Contents_06.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_Contents_06.FormattingEnabled = true;
            this.cmb_Contents_06.Location = new System.Drawing.Point(64, 210);
            this.cmb_Contents_06.Name = "cmb_Contents_06";
            this.cmb_Contents_06.Size = new System.Drawing.Size(700, 28);
            this.cmb_Contents_06.TabIndex = 26;
            // 
            // cmb_Contents_07
            // 
            this.cmb_Contents_07.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Contents_07.BackColor = System.Drawing.Color.White;
            this.cmb_Contents_07.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_Contents_07.FormattingEnabled = true;
            this.cmb_Contents_07.Location = new System.Drawing.Point(64, 243);
            this.cmb_Contents_07.Name = "cmb_Contents_07";
            this.cmb_Contents_07.Size = new System.Drawing.Size(700, 28);
            this.cmb_Contents_07.TabIndex = 30;
            // 
            // cmb_Contents_08
            // 
            this.cmb_Contents_08.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Contents_08.BackColor = System.Drawing.Color.White;
            this.cmb_Contents_08.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_Contents_08.FormattingEnabled = true;
            this.cmb_Contents_08.Location = new System.Drawing.Point(64, 276);
            this.cmb_Contents_08.Name = "cmb_Contents_08";
            this.cmb_Contents_08.Size = new System.Drawing.Size(700, 28);
            this.cmb_Contents_08.TabIndex = 34;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.txb_TestTo);
            this.groupBox1.Controls.Add(this.txb_TestFrom);
            this.groupBox1.Controls.Add(this.txtTestFrom);
            this.groupBox1.Controls.Add(this.txtTestTo);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(10, 125);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(968, 90);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "共通項目（送受信設定）";
            // 
            // txb_TestTo
            // 
            this.txb_TestTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_TestTo.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_TestTo.Location = new System.Drawing.Point(791, 57);
            this.txb_TestTo.Name = "txb_TestTo";
            this.txb_TestTo.ReadOnly = true;
            this.txb_TestTo.Size = new System.Drawing.Size(171, 24);
            this.txb_TestTo.TabIndex = 3;
            this.txb_TestTo.Text = "宛先(Mail-To)";
            // 
            // txb_TestFrom
            // 
            this.txb_TestFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_TestFrom.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_TestFrom.Location = new System.Drawing.Point(791, 22);
            this.txb_TestFrom.Name = "txb_TestFrom";
            this.txb_TestFrom.ReadOnly = true;
            this.txb_TestFrom.Size = new System.Drawing.Size(171, 24);
            this.txb_TestFrom.TabIndex = 1;
            this.txb_TestFrom.Text = "送信元(Mail-From)";
            // 
            // btn_Default_WebForm_Txt_Import
            // 
            this.btn_Default_WebForm_Txt_Import.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Default_WebForm_Txt_Import.Location = new System.Drawing.Point(334, 58);
            this.btn_Default_WebForm_Txt_Import.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Default_WebForm_Txt_Import.Name = "btn_Default_WebForm_Txt_Import";
            this.btn_Default_WebForm_Txt_Import.Size = new System.Drawing.Size(320, 26);
            this.btn_Default_WebForm_Txt_Import.TabIndex = 4;
            this.btn_Default_WebForm_Txt_Import.Text = "標準登録フォームインポート(TXT読込)";
            this.btn_Default_WebForm_Txt_Import.UseVisualStyleBackColor = true;
            this.btn_Default_WebForm_Txt_Import.Click += new System.EventHandler(this.btn_Default_WebForm_Txt_Import_Click);
            // 
            // btn_WebForm_Txt_Import
            // 
            this.btn_WebForm_Txt_Import.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_WebForm_Txt_Import.Location = new System.Drawing.Point(334, 92);
            this.btn_WebForm_Txt_Import.Margin = new System.Windows.Forms.Padding(7);
            this.btn_WebForm_Txt_Import.Name = "btn_WebForm_Txt_Import";
            this.btn_WebForm_Txt_Import.Size = new System.Drawing.Size(320, 26);
            this.btn_WebForm_Txt_Import.TabIndex = 6;
            this.btn_WebForm_Txt_Import.Text = "任意登録フォームインポート(TXT読込)";
            this.btn_WebForm_Txt_Import.UseVisualStyleBackColor = true;
            this.btn_WebForm_Txt_Import.Click += new System.EventHandler(this.btn_WebForm_Txt_Import_Click);
            // 
            // btn_Cmb_Clear
            // 
            this.btn_Cmb_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cmb_Clear.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Cmb_Clear.Location = new System.Drawing.Point(658, 58);
            this.btn_Cmb_Clear.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Cmb_Clear.Name = "btn_Cmb_Clear";
            this.btn_Cmb_Clear.Size = new System.Drawing.Size(320, 26);
            this.btn_Cmb_Clear.TabIndex = 5;
            this.btn_Cmb_Clear.Text = "入力欄クリア";
            this.btn_Cmb_Clear.UseVisualStyleBackColor = true;
            this.btn_Cmb_Clear.Click += new System.EventHandler(this.btn_Cmb_Clear_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(996, 973);
            this.tabControl1.TabIndex = 43;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.btnClose);
            this.tabPage1.Controls.Add(this.btn_Default_WebForm_Txt_Import);
            this.tabPage1.Controls.Add(this.btn_WebForm_Txt_Import);
            this.tabPage1.Controls.Add(this.btn_OnePerson_Hold_Send);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.btn_Cmb_Clear);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.btn_CSV_enter);
            this.tabPage1.Controls.Add(this.txb_ProcDisplay);
            this.tabPage1.Controls.Add(this.btn_OnePerson_Send);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(988, 936);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "安否情報／参集情報手入力";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.chb_Required_or_Optional_08);
            this.groupBox2.Controls.Add(this.chb_Required_or_Optional_07);
            this.groupBox2.Controls.Add(this.chb_Required_or_Optional_06);
            this.groupBox2.Controls.Add(this.chb_Required_or_Optional_05);
            this.groupBox2.Controls.Add(this.chb_Required_or_Optional_04);
            this.groupBox2.Controls.Add(this.chb_Required_or_Optional_03);
            this.groupBox2.Controls.Add(this.chb_Required_or_Optional_02);
            this.groupBox2.Controls.Add(this.chb_Required_or_Optional_01);
            this.groupBox2.Controls.Add(this.cmbRef_01);
            this.groupBox2.Controls.Add(this.txb_FormTitle_01);
            this.groupBox2.Controls.Add(this.txb_FormTitle_02);
            this.groupBox2.Controls.Add(this.txb_FormTitle_03);
            this.groupBox2.Controls.Add(this.lbl_ref_CSV);
            this.groupBox2.Controls.Add(this.txb_FormTitle_04);
            this.groupBox2.Controls.Add(this.txb_FormTitle_05);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txb_FormTitle_06);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txb_FormTitle_07);
            this.groupBox2.Controls.Add(this.txb_FormTitle_08);
            this.groupBox2.Controls.Add(this.cmbRef_06);
            this.groupBox2.Controls.Add(this.cmbRef_05);
            this.groupBox2.Controls.Add(this.cmbRef_07);
            this.groupBox2.Controls.Add(this.cmbRef_04);
            this.groupBox2.Controls.Add(this.cmbRef_08);
            this.groupBox2.Controls.Add(this.cmbRef_03);
            this.groupBox2.Controls.Add(this.cmb_Contents_01);
            this.groupBox2.Controls.Add(this.cmbRef_02);
            this.groupBox2.Controls.Add(this.cmb_Contents_02);
            this.groupBox2.Controls.Add(this.lbl_ref);
            this.groupBox2.Controls.Add(this.cmb_Contents_03);
            this.groupBox2.Controls.Add(this.cmb_Contents_08);
            this.groupBox2.Controls.Add(this.cmb_Contents_04);
            this.groupBox2.Controls.Add(this.cmb_Contents_05);
            this.groupBox2.Controls.Add(this.cmb_Contents_06);
            this.groupBox2.Controls.Add(this.cmb_Contents_07);
            this.groupBox2.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.groupBox2.Location = new System.Drawing.Point(10, 315);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(968, 310);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.label1.Location = new System.Drawing.Point(765, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "Must";
            // 
            // chb_Required_or_Optional_08
            // 
            this.chb_Required_or_Optional_08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Required_or_Optional_08.AutoSize = true;
            this.chb_Required_or_Optional_08.Enabled = false;
            this.chb_Required_or_Optional_08.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.chb_Required_or_Optional_08.Location = new System.Drawing.Point(770, 283);
            this.chb_Required_or_Optional_08.Name = "chb_Required_or_Optional_08";
            this.chb_Required_or_Optional_08.Size = new System.Drawing.Size(15, 14);
            this.chb_Required_or_Optional_08.TabIndex = 35;
            this.chb_Required_or_Optional_08.UseVisualStyleBackColor = true;
            // 
            // chb_Required_or_Optional_07
            // 
            this.chb_Required_or_Optional_07.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Required_or_Optional_07.AutoSize = true;
            this.chb_Required_or_Optional_07.Enabled = false;
            this.chb_Required_or_Optional_07.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.chb_Required_or_Optional_07.Location = new System.Drawing.Point(770, 250);
            this.chb_Required_or_Optional_07.Name = "chb_Required_or_Optional_07";
            this.chb_Required_or_Optional_07.Size = new System.Drawing.Size(15, 14);
            this.chb_Required_or_Optional_07.TabIndex = 31;
            this.chb_Required_or_Optional_07.UseVisualStyleBackColor = true;
            // 
            // chb_Required_or_Optional_06
            // 
            this.chb_Required_or_Optional_06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Required_or_Optional_06.AutoSize = true;
            this.chb_Required_or_Optional_06.Enabled = false;
            this.chb_Required_or_Optional_06.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.chb_Required_or_Optional_06.Location = new System.Drawing.Point(770, 217);
            this.chb_Required_or_Optional_06.Name = "chb_Required_or_Optional_06";
            this.chb_Required_or_Optional_06.Size = new System.Drawing.Size(15, 14);
            this.chb_Required_or_Optional_06.TabIndex = 27;
            this.chb_Required_or_Optional_06.UseVisualStyleBackColor = true;
            // 
            // chb_Required_or_Optional_05
            // 
            this.chb_Required_or_Optional_05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Required_or_Optional_05.AutoSize = true;
            this.chb_Required_or_Optional_05.Enabled = false;
            this.chb_Required_or_Optional_05.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.chb_Required_or_Optional_05.Location = new System.Drawing.Point(770, 184);
            this.chb_Required_or_Optional_05.Name = "chb_Required_or_Optional_05";
            this.chb_Required_or_Optional_05.Size = new System.Drawing.Size(15, 14);
            this.chb_Required_or_Optional_05.TabIndex = 23;
            this.chb_Required_or_Optional_05.UseVisualStyleBackColor = true;
            // 
            // chb_Required_or_Optional_04
            // 
            this.chb_Required_or_Optional_04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Required_or_Optional_04.AutoSize = true;
            this.chb_Required_or_Optional_04.Enabled = false;
            this.chb_Required_or_Optional_04.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.chb_Required_or_Optional_04.Location = new System.Drawing.Point(770, 151);
            this.chb_Required_or_Optional_04.Name = "chb_Required_or_Optional_04";
            this.chb_Required_or_Optional_04.Size = new System.Drawing.Size(15, 14);
            this.chb_Required_or_Optional_04.TabIndex = 19;
            this.chb_Required_or_Optional_04.UseVisualStyleBackColor = true;
            // 
            // chb_Required_or_Optional_03
            // 
            this.chb_Required_or_Optional_03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Required_or_Optional_03.AutoSize = true;
            this.chb_Required_or_Optional_03.Enabled = false;
            this.chb_Required_or_Optional_03.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.chb_Required_or_Optional_03.Location = new System.Drawing.Point(770, 118);
            this.chb_Required_or_Optional_03.Name = "chb_Required_or_Optional_03";
            this.chb_Required_or_Optional_03.Size = new System.Drawing.Size(15, 14);
            this.chb_Required_or_Optional_03.TabIndex = 15;
            this.chb_Required_or_Optional_03.UseVisualStyleBackColor = true;
            // 
            // chb_Required_or_Optional_02
            // 
            this.chb_Required_or_Optional_02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Required_or_Optional_02.AutoSize = true;
            this.chb_Required_or_Optional_02.Enabled = false;
            this.chb_Required_or_Optional_02.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.chb_Required_or_Optional_02.Location = new System.Drawing.Point(770, 85);
            this.chb_Required_or_Optional_02.Name = "chb_Required_or_Optional_02";
            this.chb_Required_or_Optional_02.Size = new System.Drawing.Size(15, 14);
            this.chb_Required_or_Optional_02.TabIndex = 11;
            this.chb_Required_or_Optional_02.UseVisualStyleBackColor = true;
            // 
            // chb_Required_or_Optional_01
            // 
            this.chb_Required_or_Optional_01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_Required_or_Optional_01.AutoSize = true;
            this.chb_Required_or_Optional_01.Enabled = false;
            this.chb_Required_or_Optional_01.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.chb_Required_or_Optional_01.Location = new System.Drawing.Point(770, 52);
            this.chb_Required_or_Optional_01.Name = "chb_Required_or_Optional_01";
            this.chb_Required_or_Optional_01.Size = new System.Drawing.Size(15, 14);
            this.chb_Required_or_Optional_01.TabIndex = 7;
            this.chb_Required_or_Optional_01.UseVisualStyleBackColor = true;
            // 
            // txb_FormTitle_01
            // 
            this.txb_FormTitle_01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_FormTitle_01.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_FormTitle_01.Location = new System.Drawing.Point(791, 48);
            this.txb_FormTitle_01.Name = "txb_FormTitle_01";
            this.txb_FormTitle_01.ReadOnly = true;
            this.txb_FormTitle_01.Size = new System.Drawing.Size(171, 24);
            this.txb_FormTitle_01.TabIndex = 8;
            // 
            // txb_FormTitle_02
            // 
            this.txb_FormTitle_02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_FormTitle_02.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_FormTitle_02.Location = new System.Drawing.Point(791, 81);
            this.txb_FormTitle_02.Name = "txb_FormTitle_02";
            this.txb_FormTitle_02.ReadOnly = true;
            this.txb_FormTitle_02.Size = new System.Drawing.Size(171, 24);
            this.txb_FormTitle_02.TabIndex = 12;
            // 
            // txb_FormTitle_03
            // 
            this.txb_FormTitle_03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_FormTitle_03.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_FormTitle_03.Location = new System.Drawing.Point(791, 114);
            this.txb_FormTitle_03.Name = "txb_FormTitle_03";
            this.txb_FormTitle_03.ReadOnly = true;
            this.txb_FormTitle_03.Size = new System.Drawing.Size(171, 24);
            this.txb_FormTitle_03.TabIndex = 16;
            // 
            // lbl_ref_CSV
            // 
            this.lbl_ref_CSV.AutoSize = true;
            this.lbl_ref_CSV.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_ref_CSV.Location = new System.Drawing.Point(9, 15);
            this.lbl_ref_CSV.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lbl_ref_CSV.Name = "lbl_ref_CSV";
            this.lbl_ref_CSV.Size = new System.Drawing.Size(29, 14);
            this.lbl_ref_CSV.TabIndex = 0;
            this.lbl_ref_CSV.Text = "CSV";
            // 
            // txb_FormTitle_04
            // 
            this.txb_FormTitle_04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_FormTitle_04.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_FormTitle_04.Location = new System.Drawing.Point(791, 147);
            this.txb_FormTitle_04.Name = "txb_FormTitle_04";
            this.txb_FormTitle_04.ReadOnly = true;
            this.txb_FormTitle_04.Size = new System.Drawing.Size(171, 24);
            this.txb_FormTitle_04.TabIndex = 20;
            // 
            // txb_FormTitle_05
            // 
            this.txb_FormTitle_05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_FormTitle_05.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_FormTitle_05.Location = new System.Drawing.Point(791, 180);
            this.txb_FormTitle_05.Name = "txb_FormTitle_05";
            this.txb_FormTitle_05.ReadOnly = true;
            this.txb_FormTitle_05.Size = new System.Drawing.Size(171, 24);
            this.txb_FormTitle_05.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.label10.Location = new System.Drawing.Point(800, 30);
            this.label10.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "フォーム見出し（参考）";
            // 
            // txb_FormTitle_06
            // 
            this.txb_FormTitle_06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_FormTitle_06.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_FormTitle_06.Location = new System.Drawing.Point(791, 213);
            this.txb_FormTitle_06.Name = "txb_FormTitle_06";
            this.txb_FormTitle_06.ReadOnly = true;
            this.txb_FormTitle_06.Size = new System.Drawing.Size(171, 24);
            this.txb_FormTitle_06.TabIndex = 28;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.label9.Location = new System.Drawing.Point(70, 30);
            this.label9.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "送信内容";
            // 
            // txb_FormTitle_07
            // 
            this.txb_FormTitle_07.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_FormTitle_07.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_FormTitle_07.Location = new System.Drawing.Point(791, 246);
            this.txb_FormTitle_07.Name = "txb_FormTitle_07";
            this.txb_FormTitle_07.ReadOnly = true;
            this.txb_FormTitle_07.Size = new System.Drawing.Size(171, 24);
            this.txb_FormTitle_07.TabIndex = 32;
            // 
            // txb_FormTitle_08
            // 
            this.txb_FormTitle_08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_FormTitle_08.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.txb_FormTitle_08.Location = new System.Drawing.Point(791, 279);
            this.txb_FormTitle_08.Name = "txb_FormTitle_08";
            this.txb_FormTitle_08.ReadOnly = true;
            this.txb_FormTitle_08.Size = new System.Drawing.Size(171, 24);
            this.txb_FormTitle_08.TabIndex = 36;
            // 
            // btn_OnePerson_Hold_Send
            // 
            this.btn_OnePerson_Hold_Send.Enabled = false;
            this.btn_OnePerson_Hold_Send.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_OnePerson_Hold_Send.Location = new System.Drawing.Point(334, 10);
            this.btn_OnePerson_Hold_Send.Margin = new System.Windows.Forms.Padding(7);
            this.btn_OnePerson_Hold_Send.Name = "btn_OnePerson_Hold_Send";
            this.btn_OnePerson_Hold_Send.Size = new System.Drawing.Size(320, 40);
            this.btn_OnePerson_Hold_Send.TabIndex = 1;
            this.btn_OnePerson_Hold_Send.Text = "１人分（保留・一括送信）";
            this.btn_OnePerson_Hold_Send.UseVisualStyleBackColor = true;
            this.btn_OnePerson_Hold_Send.Click += new System.EventHandler(this.btn_OnePerson_Hold_Send_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rdb_One);
            this.groupBox4.Controls.Add(this.rdb_All);
            this.groupBox4.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.groupBox4.Location = new System.Drawing.Point(10, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 69);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.btn_CSV_Export);
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Controls.Add(this.btn_Mail_List_Delete);
            this.tabPage2.Controls.Add(this.btn_Mail_List_Clear);
            this.tabPage2.Controls.Add(this.btn_Mail_List_Send);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(988, 936);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "送信待ちリスト";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.button2.Location = new System.Drawing.Point(658, 38);
            this.button2.Margin = new System.Windows.Forms.Padding(7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(320, 26);
            this.button2.TabIndex = 67;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btn_CSV_Export
            // 
            this.btn_CSV_Export.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_CSV_Export.Location = new System.Drawing.Point(658, 10);
            this.btn_CSV_Export.Margin = new System.Windows.Forms.Padding(7);
            this.btn_CSV_Export.Name = "btn_CSV_Export";
            this.btn_CSV_Export.Size = new System.Drawing.Size(320, 26);
            this.btn_CSV_Export.TabIndex = 66;
            this.btn_CSV_Export.Text = "リストをCSVファイル出力";
            this.btn_CSV_Export.UseVisualStyleBackColor = true;
            this.btn_CSV_Export.Click += new System.EventHandler(this.btn_CSV_Export_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 77);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(6);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 62;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(970, 850);
            this.dataGridView1.TabIndex = 65;
            // 
            // btn_Mail_List_Delete
            // 
            this.btn_Mail_List_Delete.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_Mail_List_Delete.Location = new System.Drawing.Point(334, 38);
            this.btn_Mail_List_Delete.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Mail_List_Delete.Name = "btn_Mail_List_Delete";
            this.btn_Mail_List_Delete.Size = new System.Drawing.Size(320, 26);
            this.btn_Mail_List_Delete.TabIndex = 64;
            this.btn_Mail_List_Delete.Text = "リストから選択行を１件削除";
            this.btn_Mail_List_Delete.UseVisualStyleBackColor = true;
            this.btn_Mail_List_Delete.Click += new System.EventHandler(this.btn_Mail_List_Delete_Click);
            // 
            // btn_Mail_List_Clear
            // 
            this.btn_Mail_List_Clear.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_Mail_List_Clear.Location = new System.Drawing.Point(334, 10);
            this.btn_Mail_List_Clear.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Mail_List_Clear.Name = "btn_Mail_List_Clear";
            this.btn_Mail_List_Clear.Size = new System.Drawing.Size(320, 26);
            this.btn_Mail_List_Clear.TabIndex = 63;
            this.btn_Mail_List_Clear.Text = "リストを送信せず抹消(全削除)";
            this.btn_Mail_List_Clear.UseVisualStyleBackColor = true;
            this.btn_Mail_List_Clear.Click += new System.EventHandler(this.btn_Mail_List_Clear_Click);
            // 
            // btn_Mail_List_Send
            // 
            this.btn_Mail_List_Send.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Mail_List_Send.Location = new System.Drawing.Point(10, 10);
            this.btn_Mail_List_Send.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Mail_List_Send.Name = "btn_Mail_List_Send";
            this.btn_Mail_List_Send.Size = new System.Drawing.Size(320, 54);
            this.btn_Mail_List_Send.TabIndex = 62;
            this.btn_Mail_List_Send.Text = "リスト送信実行";
            this.btn_Mail_List_Send.UseVisualStyleBackColor = true;
            this.btn_Mail_List_Send.Click += new System.EventHandler(this.btn_Mail_List_Send_Click);
            // 
            // frmFreeHand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 985);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "frmFreeHand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZenneLio | Free Fillin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFreeHand_FormClosing);
            this.Load += new System.EventHandler(this.frmFreeHand_Load);
            this.Shown += new System.EventHandler(this.frmFreeHand_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txb_ProcDisplay;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btn_OnePerson_Send;
        private System.Windows.Forms.TextBox txtTestTo;
        private System.Windows.Forms.TextBox txtTestFrom;
        private System.Windows.Forms.Button btn_CSV_enter;
        private System.Windows.Forms.ComboBox cmbRef_01;
        private System.Windows.Forms.Label lbl_ref;
        private System.Windows.Forms.ComboBox cmbRef_02;
        private System.Windows.Forms.ComboBox cmbRef_03;
        private System.Windows.Forms.ComboBox cmbRef_04;
        private System.Windows.Forms.ComboBox cmbRef_05;
        private System.Windows.Forms.ComboBox cmbRef_06;
        private System.Windows.Forms.ComboBox cmbRef_07;
        private System.Windows.Forms.ComboBox cmbRef_08;
        private System.Windows.Forms.RadioButton rdb_One;
        private System.Windows.Forms.RadioButton rdb_All;
        private System.Windows.Forms.ComboBox cmb_Contents_01;
        private System.Windows.Forms.ComboBox cmb_Contents_02;
        private System.Windows.Forms.ComboBox cmb_Contents_03;
        private System.Windows.Forms.ComboBox cmb_Contents_04;
        private System.Windows.Forms.ComboBox cmb_Contents_05;
        private System.Windows.Forms.ComboBox cmb_Contents_06;
        private System.Windows.Forms.ComboBox cmb_Contents_07;
        private System.Windows.Forms.ComboBox cmb_Contents_08;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_Default_WebForm_Txt_Import;
        private System.Windows.Forms.Button btn_WebForm_Txt_Import;
        private System.Windows.Forms.Button btn_Cmb_Clear;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txb_FormTitle_08;
        private System.Windows.Forms.TextBox txb_FormTitle_07;
        private System.Windows.Forms.TextBox txb_FormTitle_06;
        private System.Windows.Forms.TextBox txb_FormTitle_05;
        private System.Windows.Forms.TextBox txb_FormTitle_04;
        private System.Windows.Forms.TextBox txb_FormTitle_03;
        private System.Windows.Forms.TextBox txb_FormTitle_02;
        private System.Windows.Forms.TextBox txb_FormTitle_01;
        private System.Windows.Forms.Button btn_OnePerson_Hold_Send;
        private System.Windows.Forms.TextBox txb_TestTo;
        private System.Windows.Forms.TextBox txb_TestFrom;
        private System.Windows.Forms.Button btn_Mail_List_Delete;
        private System.Windows.Forms.Button btn_Mail_List_Clear;
        private System.Windows.Forms.Button btn_Mail_List_Send;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lbl_ref_CSV;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chb_Required_or_Optional_08;
        private System.Windows.Forms.CheckBox chb_Required_or_Optional_07;
        private System.Windows.Forms.CheckBox chb_Required_or_Optional_06;
        private System.Windows.Forms.CheckBox chb_Required_or_Optional_05;
        private System.Windows.Forms.CheckBox chb_Required_or_Optional_04;
        private System.Windows.Forms.CheckBox chb_Required_or_Optional_03;
        private System.Windows.Forms.CheckBox chb_Required_or_Optional_02;
        private System.Windows.Forms.CheckBox chb_Required_or_Optional_01;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btn_CSV_Export;
    }
}
