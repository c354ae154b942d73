namespace ZenneLio
{
    partial class frmAccount
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccount));
            this.btnSave = new System.Windows.Forms.Button();
            this.txb_ProcDisplay = new System.Windows.Forms.TextBox();
            this.btnFunction = new System.Windows.Forms.Button();
            this.cmbFunction = new System.Windows.Forms.ComboBox();
            this.btn_Mail_Delete = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.grp_Development = new System.Windows.Forms.GroupBox();
            this.txt_Development = new System.Windows.Forms.TextBox();
            this.btn_Development = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmb_Language_Windows_UI = new System.Windows.Forms.ComboBox();
            this.lbl_Language_Windows_UI = new System.Windows.Forms.Label();
            this.cmb_Language_System = new System.Windows.Forms.ComboBox();
            this.lbl_Language_ZenneLio_UI = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grp_AutoRecieve = new System.Windows.Forms.GroupBox();
            this.lbl__AutoRecieve_Sec = new System.Windows.Forms.Label();
            this.txt_AutoRecieve = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grp_Sender = new System.Windows.Forms.GroupBox();
            this.txb_Sender_Caution = new System.Windows.Forms.TextBox();
            this.lblTestFrom = new System.Windows.Forms.Label();
            this.txtTestFrom = new System.Windows.Forms.TextBox();
            this.txtTestTo = new System.Windows.Forms.TextBox();
            this.lblTestTo = new System.Windows.Forms.Label();
            this.grp_POP = new System.Windows.Forms.GroupBox();
            this.txtPOP3host = new System.Windows.Forms.TextBox();
            this.lblPOP3host = new System.Windows.Forms.Label();
            this.txtPOP3pass = new System.Windows.Forms.TextBox();
            this.lblPOP3user = new System.Windows.Forms.Label();
            this.txtPOP3port = new System.Windows.Forms.TextBox();
            this.btnPOP3pass = new System.Windows.Forms.Button();
            this.txtPOP3user = new System.Windows.Forms.TextBox();
            this.btnReciveTest = new System.Windows.Forms.Button();
            this.lblPOP3pass = new System.Windows.Forms.Label();
            this.lblPOP3port = new System.Windows.Forms.Label();
            this.grp_SMTP = new System.Windows.Forms.GroupBox();
            this.txtSMTPhost = new System.Windows.Forms.TextBox();
            this.lblSMTPhost = new System.Windows.Forms.Label();
            this.lblSMTPport = new System.Windows.Forms.Label();
            this.txtSMTPport = new System.Windows.Forms.TextBox();
            this.txtSMTPuser = new System.Windows.Forms.TextBox();
            this.btnSendTest = new System.Windows.Forms.Button();
            this.txtSMTPpass = new System.Windows.Forms.TextBox();
            this.btnSMTPpass = new System.Windows.Forms.Button();
            this.lblSMTPname = new System.Windows.Forms.Label();
            this.lblSMTPpass = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_ARS = new System.Windows.Forms.Button();
            this.btn_Web = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.grp_Development.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grp_AutoRecieve.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grp_Sender.SuspendLayout();
            this.grp_POP.SuspendLayout();
            this.grp_SMTP.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.Location = new System.Drawing.Point(486, 12);
            this.btnSave.Margin = new System.Windows.Forms.Padding(7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txb_ProcDisplay
            // 
            this.txb_ProcDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_ProcDisplay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txb_ProcDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_ProcDisplay.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_ProcDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_ProcDisplay.Location = new System.Drawing.Point(16, 687);
            this.txb_ProcDisplay.Margin = new System.Windows.Forms.Padding(7);
            this.txb_ProcDisplay.Multiline = true;
            this.txb_ProcDisplay.Name = "txb_ProcDisplay";
            this.txb_ProcDisplay.ReadOnly = true;
            this.txb_ProcDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_ProcDisplay.Size = new System.Drawing.Size(976, 274);
            this.txb_ProcDisplay.TabIndex = 31;
            // 
            // btnFunction
            // 
            this.btnFunction.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFunction.Location = new System.Drawing.Point(382, 12);
            this.btnFunction.Margin = new System.Windows.Forms.Padding(7);
            this.btnFunction.Name = "btnFunction";
            this.btnFunction.Size = new System.Drawing.Size(100, 30);
            this.btnFunction.TabIndex = 1;
            this.btnFunction.Text = "機能";
            this.btnFunction.UseVisualStyleBackColor = true;
            this.btnFunction.Click += new System.EventHandler(this.btnFunction_Click);
            // 
            // cmbFunction
            // 
            this.cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.Location = new System.Drawing.Point(12, 12);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new System.Drawing.Size(360, 32);
            this.cmbFunction.TabIndex = 0;
            // 
            // btn_Mail_Delete
            // 
            this.btn_Mail_Delete.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.btn_Mail_Delete.Location = new System.Drawing.Point(902, 12);
            this.btn_Mail_Delete.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Mail_Delete.Name = "btn_Mail_Delete";
            this.btn_Mail_Delete.Size = new System.Drawing.Size(100, 30);
            this.btn_Mail_Delete.TabIndex = 6;
            this.btn_Mail_Delete.Text = "削除準備開始";
            this.btn_Mail_Delete.UseVisualStyleBackColor = true;
            this.btn_Mail_Delete.Click += new System.EventHandler(this.btn_Mail_Delete_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(12, 52);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(984, 625);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Azure;
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(976, 595);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本設定";
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.White;
            this.groupBox9.Controls.Add(this.grp_Development);
            this.groupBox9.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox9.Location = new System.Drawing.Point(665, 330);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(300, 150);
            this.groupBox9.TabIndex = 49;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "調査・研究・開発支援";
            // 
            // grp_Development
            // 
            this.grp_Development.BackColor = System.Drawing.Color.White;
            this.grp_Development.Controls.Add(this.txt_Development);
            this.grp_Development.Controls.Add(this.btn_Development);
            this.grp_Development.Enabled = false;
            this.grp_Development.Location = new System.Drawing.Point(6, 94);
            this.grp_Development.Name = "grp_Development";
            this.grp_Development.Size = new System.Drawing.Size(288, 50);
            this.grp_Development.TabIndex = 44;
            this.grp_Development.TabStop = false;
            this.grp_Development.Text = "開発者機能(準備中)";
            // 
            // txt_Development
            // 
            this.txt_Development.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_Development.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Development.Location = new System.Drawing.Point(10, 16);
            this.txt_Development.Margin = new System.Windows.Forms.Padding(7);
            this.txt_Development.Name = "txt_Development";
            this.txt_Development.PasswordChar = '*';
            this.txt_Development.Size = new System.Drawing.Size(130, 31);
            this.txt_Development.TabIndex = 28;
            this.txt_Development.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Development_KeyPress);
            // 
            // btn_Development
            // 
            this.btn_Development.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_Development.Location = new System.Drawing.Point(148, 16);
            this.btn_Development.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Development.Name = "btn_Development";
            this.btn_Development.Size = new System.Drawing.Size(130, 30);
            this.btn_Development.TabIndex = 3;
            this.btn_Development.Text = "開発者機能";
            this.btn_Development.UseVisualStyleBackColor = true;
            this.btn_Development.Click += new System.EventHandler(this.btn_Development_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.White;
            this.groupBox8.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox8.Location = new System.Drawing.Point(337, 330);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 150);
            this.groupBox8.TabIndex = 48;
            this.groupBox8.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.White;
            this.groupBox7.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox7.Location = new System.Drawing.Point(10, 330);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 150);
            this.groupBox7.TabIndex = 47;
            this.groupBox7.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox4.Location = new System.Drawing.Point(10, 170);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 150);
            this.groupBox4.TabIndex = 46;
            this.groupBox4.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.cmb_Language_Windows_UI);
            this.groupBox3.Controls.Add(this.lbl_Language_Windows_UI);
            this.groupBox3.Controls.Add(this.cmb_Language_System);
            this.groupBox3.Controls.Add(this.lbl_Language_ZenneLio_UI);
            this.groupBox3.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(665, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 150);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "言語設定（Language）";
            // 
            // cmb_Language_Windows_UI
            // 
            this.cmb_Language_Windows_UI.Font = new System.Drawing.Font("Meiryo UI", 14F);
            this.cmb_Language_Windows_UI.FormattingEnabled = true;
            this.cmb_Language_Windows_UI.Location = new System.Drawing.Point(150, 60);
            this.cmb_Language_Windows_UI.Name = "cmb_Language_Windows_UI";
            this.cmb_Language_Windows_UI.Size = new System.Drawing.Size(140, 32);
            this.cmb_Language_Windows_UI.TabIndex = 8;
            // 
            // lbl_Language_Windows_UI
            // 
            this.lbl_Language_Windows_UI.AutoSize = true;
            this.lbl_Language_Windows_UI.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.lbl_Language_Windows_UI.Location = new System.Drawing.Point(10, 65);
            this.lbl_Language_Windows_UI.Name = "lbl_Language_Windows_UI";
            this.lbl_Language_Windows_UI.Size = new System.Drawing.Size(73, 20);
            this.lbl_Language_Windows_UI.TabIndex = 7;
            this.lbl_Language_Windows_UI.Text = "ＵＩ言語";
            // 
            // cmb_Language_System
            // 
            this.cmb_Language_System.Font = new System.Drawing.Font("Meiryo UI", 14F);
            this.cmb_Language_System.FormattingEnabled = true;
            this.cmb_Language_System.Location = new System.Drawing.Point(150, 20);
            this.cmb_Language_System.Name = "cmb_Language_System";
            this.cmb_Language_System.Size = new System.Drawing.Size(140, 32);
            this.cmb_Language_System.TabIndex = 6;
            // 
            // lbl_Language_ZenneLio_UI
            // 
            this.lbl_Language_ZenneLio_UI.AutoSize = true;
            this.lbl_Language_ZenneLio_UI.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.lbl_Language_ZenneLio_UI.Location = new System.Drawing.Point(10, 25);
            this.lbl_Language_ZenneLio_UI.Name = "lbl_Language_ZenneLio_UI";
            this.lbl_Language_ZenneLio_UI.Size = new System.Drawing.Size(73, 20);
            this.lbl_Language_ZenneLio_UI.TabIndex = 0;
            this.lbl_Language_ZenneLio_UI.Text = "環境言語";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.White;
            this.groupBox5.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new System.Drawing.Point(337, 170);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 150);
            this.groupBox5.TabIndex = 45;
            this.groupBox5.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.White;
            this.groupBox6.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox6.Location = new System.Drawing.Point(665, 170);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 150);
            this.groupBox6.TabIndex = 44;
            this.groupBox6.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(337, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 150);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.grp_AutoRecieve);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 150);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "メイン画面設定";
            // 
            // grp_AutoRecieve
            // 
            this.grp_AutoRecieve.BackColor = System.Drawing.Color.White;
            this.grp_AutoRecieve.Controls.Add(this.lbl__AutoRecieve_Sec);
            this.grp_AutoRecieve.Controls.Add(this.txt_AutoRecieve);
            this.grp_AutoRecieve.Location = new System.Drawing.Point(5, 20);
            this.grp_AutoRecieve.Name = "grp_AutoRecieve";
            this.grp_AutoRecieve.Size = new System.Drawing.Size(145, 50);
            this.grp_AutoRecieve.TabIndex = 43;
            this.grp_AutoRecieve.TabStop = false;
            this.grp_AutoRecieve.Text = "自動受信間隔";
            // 
            // lbl__AutoRecieve_Sec
            // 
            this.lbl__AutoRecieve_Sec.AutoSize = true;
            this.lbl__AutoRecieve_Sec.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl__AutoRecieve_Sec.Location = new System.Drawing.Point(111, 30);
            this.lbl__AutoRecieve_Sec.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lbl__AutoRecieve_Sec.Name = "lbl__AutoRecieve_Sec";
            this.lbl__AutoRecieve_Sec.Size = new System.Drawing.Size(21, 17);
            this.lbl__AutoRecieve_Sec.TabIndex = 29;
            this.lbl__AutoRecieve_Sec.Text = "秒";
            // 
            // txt_AutoRecieve
            // 
            this.txt_AutoRecieve.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt_AutoRecieve.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_AutoRecieve.Location = new System.Drawing.Point(47, 16);
            this.txt_AutoRecieve.Margin = new System.Windows.Forms.Padding(7);
            this.txt_AutoRecieve.Name = "txt_AutoRecieve";
            this.txt_AutoRecieve.Size = new System.Drawing.Size(50, 31);
            this.txt_AutoRecieve.TabIndex = 28;
            this.txt_AutoRecieve.Text = "300";
            this.txt_AutoRecieve.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Ivory;
            this.tabPage2.Controls.Add(this.grp_Sender);
            this.tabPage2.Controls.Add(this.grp_POP);
            this.tabPage2.Controls.Add(this.grp_SMTP);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(976, 595);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "アカウント";
            // 
            // grp_Sender
            // 
            this.grp_Sender.BackColor = System.Drawing.Color.White;
            this.grp_Sender.Controls.Add(this.txb_Sender_Caution);
            this.grp_Sender.Controls.Add(this.lblTestFrom);
            this.grp_Sender.Controls.Add(this.txtTestFrom);
            this.grp_Sender.Controls.Add(this.txtTestTo);
            this.grp_Sender.Controls.Add(this.lblTestTo);
            this.grp_Sender.Location = new System.Drawing.Point(7, 389);
            this.grp_Sender.Name = "grp_Sender";
            this.grp_Sender.Size = new System.Drawing.Size(963, 90);
            this.grp_Sender.TabIndex = 41;
            this.grp_Sender.TabStop = false;
            this.grp_Sender.Text = "入力代行機能・架空人物試験機能メールアドレス";
            // 
            // txb_Sender_Caution
            // 
            this.txb_Sender_Caution.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_Sender_Caution.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.txb_Sender_Caution.ForeColor = System.Drawing.Color.Gray;
            this.txb_Sender_Caution.Location = new System.Drawing.Point(785, 20);
            this.txb_Sender_Caution.Multiline = true;
            this.txb_Sender_Caution.Name = "txb_Sender_Caution";
            this.txb_Sender_Caution.Size = new System.Drawing.Size(175, 60);
            this.txb_Sender_Caution.TabIndex = 31;
            this.txb_Sender_Caution.Text = "宛先(To)は登録フォーム(Website)の宛先と整合されているべきです。不整合の場合、手入力での代行送信が上手くいき" +
    "ません。";
            // 
            // lblTestFrom
            // 
            this.lblTestFrom.AutoSize = true;
            this.lblTestFrom.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTestFrom.Location = new System.Drawing.Point(10, 25);
            this.lblTestFrom.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblTestFrom.Name = "lblTestFrom";
            this.lblTestFrom.Size = new System.Drawing.Size(131, 24);
            this.lblTestFrom.TabIndex = 27;
            this.lblTestFrom.Text = "送信元(From)";
            // 
            // txtTestFrom
            // 
            this.txtTestFrom.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTestFrom.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTestFrom.Location = new System.Drawing.Point(180, 20);
            this.txtTestFrom.Margin = new System.Windows.Forms.Padding(7);
            this.txtTestFrom.Name = "txtTestFrom";
            this.txtTestFrom.Size = new System.Drawing.Size(600, 31);
            this.txtTestFrom.TabIndex = 28;
            // 
            // txtTestTo
            // 
            this.txtTestTo.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTestTo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTestTo.Location = new System.Drawing.Point(180, 55);
            this.txtTestTo.Margin = new System.Windows.Forms.Padding(7);
            this.txtTestTo.Name = "txtTestTo";
            this.txtTestTo.Size = new System.Drawing.Size(600, 31);
            this.txtTestTo.TabIndex = 30;
            // 
            // lblTestTo
            // 
            this.lblTestTo.AutoSize = true;
            this.lblTestTo.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTestTo.Location = new System.Drawing.Point(10, 60);
            this.lblTestTo.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblTestTo.Name = "lblTestTo";
            this.lblTestTo.Size = new System.Drawing.Size(85, 24);
            this.lblTestTo.TabIndex = 29;
            this.lblTestTo.Text = "宛先(To)";
            // 
            // grp_POP
            // 
            this.grp_POP.BackColor = System.Drawing.Color.White;
            this.grp_POP.Controls.Add(this.txtPOP3host);
            this.grp_POP.Controls.Add(this.lblPOP3host);
            this.grp_POP.Controls.Add(this.txtPOP3pass);
            this.grp_POP.Controls.Add(this.lblPOP3user);
            this.grp_POP.Controls.Add(this.txtPOP3port);
            this.grp_POP.Controls.Add(this.btnPOP3pass);
            this.grp_POP.Controls.Add(this.txtPOP3user);
            this.grp_POP.Controls.Add(this.btnReciveTest);
            this.grp_POP.Controls.Add(this.lblPOP3pass);
            this.grp_POP.Controls.Add(this.lblPOP3port);
            this.grp_POP.Location = new System.Drawing.Point(7, 9);
            this.grp_POP.Name = "grp_POP";
            this.grp_POP.Size = new System.Drawing.Size(960, 160);
            this.grp_POP.TabIndex = 39;
            this.grp_POP.TabStop = false;
            this.grp_POP.Text = "受信設定（POP3）";
            // 
            // txtPOP3host
            // 
            this.txtPOP3host.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPOP3host.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPOP3host.Location = new System.Drawing.Point(180, 20);
            this.txtPOP3host.Margin = new System.Windows.Forms.Padding(7);
            this.txtPOP3host.Name = "txtPOP3host";
            this.txtPOP3host.Size = new System.Drawing.Size(600, 31);
            this.txtPOP3host.TabIndex = 6;
            // 
            // lblPOP3host
            // 
            this.lblPOP3host.AutoSize = true;
            this.lblPOP3host.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPOP3host.Location = new System.Drawing.Point(10, 25);
            this.lblPOP3host.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblPOP3host.Name = "lblPOP3host";
            this.lblPOP3host.Size = new System.Drawing.Size(125, 24);
            this.lblPOP3host.TabIndex = 5;
            this.lblPOP3host.Text = "POP3サーバ名";
            // 
            // txtPOP3pass
            // 
            this.txtPOP3pass.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPOP3pass.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPOP3pass.Location = new System.Drawing.Point(180, 125);
            this.txtPOP3pass.Margin = new System.Windows.Forms.Padding(7);
            this.txtPOP3pass.Name = "txtPOP3pass";
            this.txtPOP3pass.PasswordChar = '*';
            this.txtPOP3pass.Size = new System.Drawing.Size(600, 31);
            this.txtPOP3pass.TabIndex = 12;
            // 
            // lblPOP3user
            // 
            this.lblPOP3user.AutoSize = true;
            this.lblPOP3user.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPOP3user.Location = new System.Drawing.Point(10, 95);
            this.lblPOP3user.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblPOP3user.Name = "lblPOP3user";
            this.lblPOP3user.Size = new System.Drawing.Size(131, 24);
            this.lblPOP3user.TabIndex = 9;
            this.lblPOP3user.Text = "認証ユーザー名";
            // 
            // txtPOP3port
            // 
            this.txtPOP3port.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPOP3port.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPOP3port.Location = new System.Drawing.Point(180, 55);
            this.txtPOP3port.Margin = new System.Windows.Forms.Padding(7);
            this.txtPOP3port.Name = "txtPOP3port";
            this.txtPOP3port.Size = new System.Drawing.Size(200, 31);
            this.txtPOP3port.TabIndex = 8;
            // 
            // btnPOP3pass
            // 
            this.btnPOP3pass.Enabled = false;
            this.btnPOP3pass.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPOP3pass.Location = new System.Drawing.Point(830, 125);
            this.btnPOP3pass.Margin = new System.Windows.Forms.Padding(7);
            this.btnPOP3pass.Name = "btnPOP3pass";
            this.btnPOP3pass.Size = new System.Drawing.Size(120, 26);
            this.btnPOP3pass.TabIndex = 13;
            this.btnPOP3pass.Text = "マスク解除";
            this.btnPOP3pass.UseVisualStyleBackColor = true;
            this.btnPOP3pass.Visible = false;
            this.btnPOP3pass.Click += new System.EventHandler(this.btnPOP3pass_Click);
            // 
            // txtPOP3user
            // 
            this.txtPOP3user.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPOP3user.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPOP3user.Location = new System.Drawing.Point(180, 90);
            this.txtPOP3user.Margin = new System.Windows.Forms.Padding(7);
            this.txtPOP3user.Name = "txtPOP3user";
            this.txtPOP3user.Size = new System.Drawing.Size(600, 31);
            this.txtPOP3user.TabIndex = 10;
            // 
            // btnReciveTest
            // 
            this.btnReciveTest.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReciveTest.Location = new System.Drawing.Point(830, 15);
            this.btnReciveTest.Margin = new System.Windows.Forms.Padding(7);
            this.btnReciveTest.Name = "btnReciveTest";
            this.btnReciveTest.Size = new System.Drawing.Size(120, 60);
            this.btnReciveTest.TabIndex = 14;
            this.btnReciveTest.Text = "受信試験";
            this.btnReciveTest.UseVisualStyleBackColor = true;
            this.btnReciveTest.Click += new System.EventHandler(this.btnReciveTest_Click);
            // 
            // lblPOP3pass
            // 
            this.lblPOP3pass.AutoSize = true;
            this.lblPOP3pass.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPOP3pass.Location = new System.Drawing.Point(10, 130);
            this.lblPOP3pass.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblPOP3pass.Name = "lblPOP3pass";
            this.lblPOP3pass.Size = new System.Drawing.Size(84, 24);
            this.lblPOP3pass.TabIndex = 11;
            this.lblPOP3pass.Text = "パスワード";
            // 
            // lblPOP3port
            // 
            this.lblPOP3port.AutoSize = true;
            this.lblPOP3port.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPOP3port.Location = new System.Drawing.Point(10, 60);
            this.lblPOP3port.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblPOP3port.Name = "lblPOP3port";
            this.lblPOP3port.Size = new System.Drawing.Size(131, 24);
            this.lblPOP3port.TabIndex = 7;
            this.lblPOP3port.Text = "ポート（受信）";
            // 
            // grp_SMTP
            // 
            this.grp_SMTP.BackColor = System.Drawing.Color.White;
            this.grp_SMTP.Controls.Add(this.txtSMTPhost);
            this.grp_SMTP.Controls.Add(this.lblSMTPhost);
            this.grp_SMTP.Controls.Add(this.lblSMTPport);
            this.grp_SMTP.Controls.Add(this.txtSMTPport);
            this.grp_SMTP.Controls.Add(this.txtSMTPuser);
            this.grp_SMTP.Controls.Add(this.btnSendTest);
            this.grp_SMTP.Controls.Add(this.txtSMTPpass);
            this.grp_SMTP.Controls.Add(this.btnSMTPpass);
            this.grp_SMTP.Controls.Add(this.lblSMTPname);
            this.grp_SMTP.Controls.Add(this.lblSMTPpass);
            this.grp_SMTP.Location = new System.Drawing.Point(7, 199);
            this.grp_SMTP.Name = "grp_SMTP";
            this.grp_SMTP.Size = new System.Drawing.Size(960, 160);
            this.grp_SMTP.TabIndex = 40;
            this.grp_SMTP.TabStop = false;
            this.grp_SMTP.Text = "送信設定（SMTP）";
            // 
            // txtSMTPhost
            // 
            this.txtSMTPhost.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSMTPhost.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSMTPhost.Location = new System.Drawing.Point(180, 20);
            this.txtSMTPhost.Margin = new System.Windows.Forms.Padding(7);
            this.txtSMTPhost.Name = "txtSMTPhost";
            this.txtSMTPhost.Size = new System.Drawing.Size(600, 31);
            this.txtSMTPhost.TabIndex = 17;
            // 
            // lblSMTPhost
            // 
            this.lblSMTPhost.AutoSize = true;
            this.lblSMTPhost.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSMTPhost.Location = new System.Drawing.Point(10, 25);
            this.lblSMTPhost.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblSMTPhost.Name = "lblSMTPhost";
            this.lblSMTPhost.Size = new System.Drawing.Size(128, 24);
            this.lblSMTPhost.TabIndex = 16;
            this.lblSMTPhost.Text = "SMTPサーバ名";
            // 
            // lblSMTPport
            // 
            this.lblSMTPport.AutoSize = true;
            this.lblSMTPport.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSMTPport.Location = new System.Drawing.Point(10, 60);
            this.lblSMTPport.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblSMTPport.Name = "lblSMTPport";
            this.lblSMTPport.Size = new System.Drawing.Size(131, 24);
            this.lblSMTPport.TabIndex = 18;
            this.lblSMTPport.Text = "ポート（送信）";
            // 
            // txtSMTPport
            // 
            this.txtSMTPport.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSMTPport.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSMTPport.Location = new System.Drawing.Point(180, 55);
            this.txtSMTPport.Margin = new System.Windows.Forms.Padding(7);
            this.txtSMTPport.Name = "txtSMTPport";
            this.txtSMTPport.Size = new System.Drawing.Size(200, 31);
            this.txtSMTPport.TabIndex = 19;
            // 
            // txtSMTPuser
            // 
            this.txtSMTPuser.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSMTPuser.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSMTPuser.Location = new System.Drawing.Point(180, 90);
            this.txtSMTPuser.Margin = new System.Windows.Forms.Padding(7);
            this.txtSMTPuser.Name = "txtSMTPuser";
            this.txtSMTPuser.Size = new System.Drawing.Size(600, 31);
            this.txtSMTPuser.TabIndex = 21;
            // 
            // btnSendTest
            // 
            this.btnSendTest.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSendTest.Location = new System.Drawing.Point(830, 15);
            this.btnSendTest.Margin = new System.Windows.Forms.Padding(7);
            this.btnSendTest.Name = "btnSendTest";
            this.btnSendTest.Size = new System.Drawing.Size(120, 60);
            this.btnSendTest.TabIndex = 25;
            this.btnSendTest.Text = "送信試験";
            this.btnSendTest.UseVisualStyleBackColor = true;
            this.btnSendTest.Click += new System.EventHandler(this.btnSendTest_Click);
            // 
            // txtSMTPpass
            // 
            this.txtSMTPpass.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSMTPpass.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSMTPpass.Location = new System.Drawing.Point(180, 125);
            this.txtSMTPpass.Margin = new System.Windows.Forms.Padding(7);
            this.txtSMTPpass.Name = "txtSMTPpass";
            this.txtSMTPpass.PasswordChar = '*';
            this.txtSMTPpass.Size = new System.Drawing.Size(600, 31);
            this.txtSMTPpass.TabIndex = 23;
            // 
            // btnSMTPpass
            // 
            this.btnSMTPpass.Enabled = false;
            this.btnSMTPpass.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSMTPpass.Location = new System.Drawing.Point(830, 125);
            this.btnSMTPpass.Margin = new System.Windows.Forms.Padding(7);
            this.btnSMTPpass.Name = "btnSMTPpass";
            this.btnSMTPpass.Size = new System.Drawing.Size(120, 26);
            this.btnSMTPpass.TabIndex = 24;
            this.btnSMTPpass.Text = "マスク解除";
            this.btnSMTPpass.UseVisualStyleBackColor = true;
            this.btnSMTPpass.Visible = false;
            this.btnSMTPpass.Click += new System.EventHandler(this.btnSMTPpass_Click);
            // 
            // lblSMTPname
            // 
            this.lblSMTPname.AutoSize = true;
            this.lblSMTPname.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSMTPname.Location = new System.Drawing.Point(10, 95);
            this.lblSMTPname.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblSMTPname.Name = "lblSMTPname";
            this.lblSMTPname.Size = new System.Drawing.Size(111, 24);
            this.lblSMTPname.TabIndex = 20;
            this.lblSMTPname.Text = "メールアドレス";
            // 
            // lblSMTPpass
            // 
            this.lblSMTPpass.AutoSize = true;
            this.lblSMTPpass.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSMTPpass.Location = new System.Drawing.Point(10, 130);
            this.lblSMTPpass.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblSMTPpass.Name = "lblSMTPpass";
            this.lblSMTPpass.Size = new System.Drawing.Size(84, 24);
            this.lblSMTPpass.TabIndex = 22;
            this.lblSMTPpass.Text = "パスワード";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(798, 12);
            this.button1.Margin = new System.Windows.Forms.Padding(7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 5;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btn_ARS
            // 
            this.btn_ARS.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ARS.Location = new System.Drawing.Point(694, 12);
            this.btn_ARS.Margin = new System.Windows.Forms.Padding(7);
            this.btn_ARS.Name = "btn_ARS";
            this.btn_ARS.Size = new System.Drawing.Size(100, 30);
            this.btn_ARS.TabIndex = 4;
            this.btn_ARS.Text = "ARS";
            this.btn_ARS.UseVisualStyleBackColor = true;
            this.btn_ARS.Click += new System.EventHandler(this.btn_ARS_Click);
            // 
            // btn_Web
            // 
            this.btn_Web.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Web.Location = new System.Drawing.Point(590, 12);
            this.btn_Web.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Web.Name = "btn_Web";
            this.btn_Web.Size = new System.Drawing.Size(100, 30);
            this.btn_Web.TabIndex = 3;
            this.btn_Web.Text = "WEB";
            this.btn_Web.UseVisualStyleBackColor = true;
            this.btn_Web.Click += new System.EventHandler(this.btn_Web_Click);
            // 
            // frmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 985);
            this.Controls.Add(this.btn_Web);
            this.Controls.Add(this.btn_ARS);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_Mail_Delete);
            this.Controls.Add(this.cmbFunction);
            this.Controls.Add(this.btnFunction);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txb_ProcDisplay);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "frmAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZenneLio | 基本設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccount_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAccount_Closed);
            this.Load += new System.EventHandler(this.frmAccount_Load);
            this.Shown += new System.EventHandler(this.frmAccount_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.grp_Development.ResumeLayout(false);
            this.grp_Development.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.grp_AutoRecieve.ResumeLayout(false);
            this.grp_AutoRecieve.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grp_Sender.ResumeLayout(false);
            this.grp_Sender.PerformLayout();
            this.grp_POP.ResumeLayout(false);
            this.grp_POP.PerformLayout();
            this.grp_SMTP.ResumeLayout(false);
            this.grp_SMTP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txb_ProcDisplay;
        private System.Windows.Forms.Button btnFunction;
        private System.Windows.Forms.ComboBox cmbFunction;
        private System.Windows.Forms.Button btn_Mail_Delete;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_ARS;
        private System.Windows.Forms.Button btn_Web;
        private System.Windows.Forms.GroupBox grp_Sender;
        private System.Windows.Forms.Label lblTestFrom;
        private System.Windows.Forms.TextBox txtTestFrom;
        private System.Windows.Forms.TextBox txtTestTo;
        private System.Windows.Forms.Label lblTestTo;
        private System.Windows.Forms.GroupBox grp_POP;
        private System.Windows.Forms.TextBox txtPOP3host;
        private System.Windows.Forms.Label lblPOP3host;
        private System.Windows.Forms.TextBox txtPOP3pass;
        private System.Windows.Forms.Label lblPOP3user;
        private System.Windows.Forms.TextBox txtPOP3port;
        private System.Windows.Forms.Button btnPOP3pass;
        private System.Windows.Forms.TextBox txtPOP3user;
        private System.Windows.Forms.Button btnReciveTest;
        private System.Windows.Forms.Label lblPOP3pass;
        private System.Windows.Forms.Label lblPOP3port;
        private System.Windows.Forms.GroupBox grp_SMTP;
        private System.Windows.Forms.TextBox txtSMTPhost;
        private System.Windows.Forms.Label lblSMTPhost;
        private System.Windows.Forms.Label lblSMTPport;
        private System.Windows.Forms.TextBox txtSMTPport;
        private System.Windows.Forms.TextBox txtSMTPuser;
        private System.Windows.Forms.Button btnSendTest;
        private System.Windows.Forms.TextBox txtSMTPpass;
        private System.Windows.Forms.Button btnSMTPpass;
        private System.Windows.Forms.Label lblSMTPname;
        private System.Windows.Forms.Label lblSMTPpass;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox grp_AutoRecieve;
        private System.Windows.Forms.Label lbl__AutoRecieve_Sec;
        private System.Windows.Forms.TextBox txt_AutoRecieve;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lbl_Language_ZenneLio_UI;
        private System.Windows.Forms.ComboBox cmb_Language_System;
        private System.Windows.Forms.ComboBox cmb_Language_Windows_UI;
        private System.Windows.Forms.Label lbl_Language_Windows_UI;
        private System.Windows.Forms.TextBox txb_Sender_Caution;
        private System.Windows.Forms.GroupBox grp_Development;
        private System.Windows.Forms.TextBox txt_Development;
        private System.Windows.Forms.Button btn_Development;
    }
}
