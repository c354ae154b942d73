namespace ZenneLio
{
    partial class frmWebSiteCreate
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbFunction = new System.Windows.Forms.ComboBox();
            this.btnFunction = new System.Windows.Forms.Button();
            this.groupBox_CommonML = new System.Windows.Forms.GroupBox();
            this.lbl_MLTo = new System.Windows.Forms.Label();
            this.txb_MLTo = new System.Windows.Forms.TextBox();
            this.lbl_ToName = new System.Windows.Forms.Label();
            this.txb_ToName = new System.Windows.Forms.TextBox();
            this.lbl_Return = new System.Windows.Forms.Label();
            this.txb_Return = new System.Windows.Forms.TextBox();
            this.lbl_ReturnName = new System.Windows.Forms.Label();
            this.txb_ReturnName = new System.Windows.Forms.TextBox();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.txb_ProcDisplay = new System.Windows.Forms.TextBox();
            this.lbl_Title_A = new System.Windows.Forms.Label();
            this.txb_Title_A = new System.Windows.Forms.TextBox();
            this.lbl_headline_text_A = new System.Windows.Forms.Label();
            this.txb_headline_text_A = new System.Windows.Forms.TextBox();
            this.lbl_Header_A_01 = new System.Windows.Forms.Label();
            this.lbl_Header_A_02 = new System.Windows.Forms.Label();
            this.lbl_Header_A_03 = new System.Windows.Forms.Label();
            this.lbl_Header_A_04 = new System.Windows.Forms.Label();
            this.lbl_Header_A_05 = new System.Windows.Forms.Label();
            this.txb_Label_A_01 = new System.Windows.Forms.TextBox();
            this.cmb_Input_A_01 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_A_01 = new System.Windows.Forms.Label();
            this.txb_Input_A_01 = new System.Windows.Forms.TextBox();
            this.chb_Required_A_01 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_A_01 = new System.Windows.Forms.CheckBox();
            this.txb_Label_A_02 = new System.Windows.Forms.TextBox();
            this.cmb_Input_A_02 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_A_02 = new System.Windows.Forms.Label();
            this.txb_Input_A_02 = new System.Windows.Forms.TextBox();
            this.chb_Required_A_02 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_A_02 = new System.Windows.Forms.CheckBox();
            this.txb_Label_A_03 = new System.Windows.Forms.TextBox();
            this.cmb_Input_A_03 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_A_03 = new System.Windows.Forms.Label();
            this.txb_Input_A_03 = new System.Windows.Forms.TextBox();
            this.chb_Required_A_03 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_A_03 = new System.Windows.Forms.CheckBox();
            this.txb_Label_A_04 = new System.Windows.Forms.TextBox();
            this.cmb_Input_A_04 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_A_04 = new System.Windows.Forms.Label();
            this.txb_Input_A_04 = new System.Windows.Forms.TextBox();
            this.chb_Required_A_04 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_A_04 = new System.Windows.Forms.CheckBox();
            this.txb_Label_A_05 = new System.Windows.Forms.TextBox();
            this.cmb_Input_A_05 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_A_05 = new System.Windows.Forms.Label();
            this.txb_Input_A_05 = new System.Windows.Forms.TextBox();
            this.chb_Required_A_05 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_A_05 = new System.Windows.Forms.CheckBox();
            this.txb_Label_A_06 = new System.Windows.Forms.TextBox();
            this.cmb_Input_A_06 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_A_06 = new System.Windows.Forms.Label();
            this.txb_Input_A_06 = new System.Windows.Forms.TextBox();
            this.chb_Required_A_06 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_A_06 = new System.Windows.Forms.CheckBox();
            this.txb_Label_A_07 = new System.Windows.Forms.TextBox();
            this.cmb_Input_A_07 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_A_07 = new System.Windows.Forms.Label();
            this.txb_Input_A_07 = new System.Windows.Forms.TextBox();
            this.chb_Required_A_07 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_A_07 = new System.Windows.Forms.CheckBox();
            this.txb_Label_A_08 = new System.Windows.Forms.TextBox();
            this.cmb_Input_A_08 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_A_08 = new System.Windows.Forms.Label();
            this.txb_Input_A_08 = new System.Windows.Forms.TextBox();
            this.chb_Required_A_08 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_A_08 = new System.Windows.Forms.CheckBox();
            this.btn_Tab01_01 = new System.Windows.Forms.Button();
            this.btn_Tab01_02 = new System.Windows.Forms.Button();
            this.btn_Tab01_03 = new System.Windows.Forms.Button();
            this.btn_Tab01_04 = new System.Windows.Forms.Button();
            this.lbl_Title_B = new System.Windows.Forms.Label();
            this.txb_Title_B = new System.Windows.Forms.TextBox();
            this.lbl_headline_text_B = new System.Windows.Forms.Label();
            this.txb_headline_text_B = new System.Windows.Forms.TextBox();
            this.lbl_Header_B_01 = new System.Windows.Forms.Label();
            this.lbl_Header_B_02 = new System.Windows.Forms.Label();
            this.lbl_Header_B_03 = new System.Windows.Forms.Label();
            this.lbl_Header_B_04 = new System.Windows.Forms.Label();
            this.lbl_Header_B_05 = new System.Windows.Forms.Label();
            this.txb_Label_B_01 = new System.Windows.Forms.TextBox();
            this.cmb_Input_B_01 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_B_01 = new System.Windows.Forms.Label();
            this.txb_Input_B_01 = new System.Windows.Forms.TextBox();
            this.chb_Required_B_01 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_B_01 = new System.Windows.Forms.CheckBox();
            this.txb_Label_B_02 = new System.Windows.Forms.TextBox();
            this.cmb_Input_B_02 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_B_02 = new System.Windows.Forms.Label();
            this.txb_Input_B_02 = new System.Windows.Forms.TextBox();
            this.chb_Required_B_02 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_B_02 = new System.Windows.Forms.CheckBox();
            this.txb_Label_B_03 = new System.Windows.Forms.TextBox();
            this.cmb_Input_B_03 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_B_03 = new System.Windows.Forms.Label();
            this.txb_Input_B_03 = new System.Windows.Forms.TextBox();
            this.chb_Required_B_03 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_B_03 = new System.Windows.Forms.CheckBox();
            this.txb_Label_B_04 = new System.Windows.Forms.TextBox();
            this.cmb_Input_B_04 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_B_04 = new System.Windows.Forms.Label();
            this.txb_Input_B_04 = new System.Windows.Forms.TextBox();
            this.chb_Required_B_04 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_B_04 = new System.Windows.Forms.CheckBox();
            this.txb_Label_B_05 = new System.Windows.Forms.TextBox();
            this.cmb_Input_B_05 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_B_05 = new System.Windows.Forms.Label();
            this.txb_Input_B_05 = new System.Windows.Forms.TextBox();
            this.chb_Required_B_05 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_B_05 = new System.Windows.Forms.CheckBox();
            this.txb_Label_B_06 = new System.Windows.Forms.TextBox();
            this.cmb_Input_B_06 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_B_06 = new System.Windows.Forms.Label();
            this.txb_Input_B_06 = new System.Windows.Forms.TextBox();
            this.chb_Required_B_06 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_B_06 = new System.Windows.Forms.CheckBox();
            this.txb_Label_B_07 = new System.Windows.Forms.TextBox();
            this.cmb_Input_B_07 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_B_07 = new System.Windows.Forms.Label();
            this.txb_Input_B_07 = new System.Windows.Forms.TextBox();
            this.chb_Required_B_07 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_B_07 = new System.Windows.Forms.CheckBox();
            this.txb_Label_B_08 = new System.Windows.Forms.TextBox();
            this.cmb_Input_B_08 = new System.Windows.Forms.ComboBox();
            this.lbl_Input_B_08 = new System.Windows.Forms.Label();
            this.txb_Input_B_08 = new System.Windows.Forms.TextBox();
            this.chb_Required_B_08 = new System.Windows.Forms.CheckBox();
            this.chb_CarryOver_B_08 = new System.Windows.Forms.CheckBox();
            this.btn_Tab02_01 = new System.Windows.Forms.Button();
            this.btn_Tab02_02 = new System.Windows.Forms.Button();
            this.btn_Tab02_03 = new System.Windows.Forms.Button();
            this.btn_Tab02_04 = new System.Windows.Forms.Button();
            this.lbl_Title_C = new System.Windows.Forms.Label();
            this.txb_Title_C = new System.Windows.Forms.TextBox();
            this.lbl_Body_C = new System.Windows.Forms.Label();
            this.txb_Input_C_01 = new System.Windows.Forms.TextBox();
            this.lbl_URL_C = new System.Windows.Forms.Label();
            this.txb_Input_C_03 = new System.Windows.Forms.TextBox();
            this.btn_Tab03_01 = new System.Windows.Forms.Button();
            this.lbl_Tab03_Function = new System.Windows.Forms.Label();
            this.cmb_Tab03_Function = new System.Windows.Forms.ComboBox();
            this.btn_Tab03_Function = new System.Windows.Forms.Button();
            this.btn_Tab03_02 = new System.Windows.Forms.Button();
            this.btn_Tab03_03 = new System.Windows.Forms.Button();
            this.lbl_D01_01 = new System.Windows.Forms.Label();
            this.cmb_D01_01 = new System.Windows.Forms.ComboBox();
            this.groupBox_D_02 = new System.Windows.Forms.GroupBox();
            this.rdbtn_D02_01 = new System.Windows.Forms.RadioButton();
            this.txb_D02_01 = new System.Windows.Forms.TextBox();
            this.rdbtn_D02_02 = new System.Windows.Forms.RadioButton();
            this.cmb_D02_01 = new System.Windows.Forms.ComboBox();
            this.lbl_D03_01 = new System.Windows.Forms.Label();
            this.txb_D03_01 = new System.Windows.Forms.TextBox();
            this.lbl_D04_01 = new System.Windows.Forms.Label();
            this.txb_D04_01 = new System.Windows.Forms.TextBox();
            this.btn_D04_01 = new System.Windows.Forms.Button();
            this.lbl_D05_00 = new System.Windows.Forms.Label();
            this.lbl_D05_01 = new System.Windows.Forms.Label();
            this.cmb_D05_01 = new System.Windows.Forms.ComboBox();
            this.txb_D05_01 = new System.Windows.Forms.TextBox();
            this.lbl_D05_02 = new System.Windows.Forms.Label();
            this.cmb_D05_02 = new System.Windows.Forms.ComboBox();
            this.txb_D05_02 = new System.Windows.Forms.TextBox();
            this.lbl_D05_03 = new System.Windows.Forms.Label();
            this.cmb_D05_03 = new System.Windows.Forms.ComboBox();
            this.txb_D05_03 = new System.Windows.Forms.TextBox();
            this.lbl_D05_04 = new System.Windows.Forms.Label();
            this.cmb_D05_04 = new System.Windows.Forms.ComboBox();
            this.txb_D05_04 = new System.Windows.Forms.TextBox();
            this.lbl_D05_05 = new System.Windows.Forms.Label();
            this.cmb_D05_05 = new System.Windows.Forms.ComboBox();
            this.txb_D05_05 = new System.Windows.Forms.TextBox();
            this.lbl_D05_06 = new System.Windows.Forms.Label();
            this.cmb_D05_06 = new System.Windows.Forms.ComboBox();
            this.txb_D05_06 = new System.Windows.Forms.TextBox();
            this.lbl_D05_07 = new System.Windows.Forms.Label();
            this.cmb_D05_07 = new System.Windows.Forms.ComboBox();
            this.txb_D05_07 = new System.Windows.Forms.TextBox();
            this.lbl_D05_08 = new System.Windows.Forms.Label();
            this.cmb_D05_08 = new System.Windows.Forms.ComboBox();
            this.txb_D05_08 = new System.Windows.Forms.TextBox();
            this.lbl_D06_01 = new System.Windows.Forms.Label();
            this.txb_D06_01 = new System.Windows.Forms.TextBox();
            this.btn_D06_01 = new System.Windows.Forms.Button();
            this.lbl_D07_01 = new System.Windows.Forms.Label();
            this.txb_D07_01 = new System.Windows.Forms.TextBox();
            this.btn_Tab04_01 = new System.Windows.Forms.Button();
            this.btn_Tab04_02 = new System.Windows.Forms.Button();
            this.btn_Tab04_03 = new System.Windows.Forms.Button();
            this.btn_Tab04_04 = new System.Windows.Forms.Button();
            this.btn_Tab04_05 = new System.Windows.Forms.Button();
            this.groupBox_E_01 = new System.Windows.Forms.GroupBox();
            this.lbl_WebAccount_Host = new System.Windows.Forms.Label();
            this.txb_WebAccount_Host = new System.Windows.Forms.TextBox();
            this.lbl_WebAccount_Folder = new System.Windows.Forms.Label();
            this.txb_WebAccount_Folder = new System.Windows.Forms.TextBox();
            this.lbl_WebAccount_User = new System.Windows.Forms.Label();
            this.txb_WebAccount_User = new System.Windows.Forms.TextBox();
            this.lbl_WebAccount_Password = new System.Windows.Forms.Label();
            this.txb_WebAccount_Password = new System.Windows.Forms.TextBox();
            this.chb_WebAccount_Ascii = new System.Windows.Forms.CheckBox();
            this.chb_WebAccount_PASV = new System.Windows.Forms.CheckBox();
            this.lbl_WebAccount_Presume_URL = new System.Windows.Forms.Label();
            this.btn_WebAccount_Connect = new System.Windows.Forms.Button();
            this.btn_WebAccount_Delete = new System.Windows.Forms.Button();
            this.btn_WebAccount_DelServer = new System.Windows.Forms.Button();
            this.groupBox_E_02 = new System.Windows.Forms.GroupBox();
            this.lbl_PostSite_WebFolder = new System.Windows.Forms.Label();
            this.txb_PostSite_WebFolder = new System.Windows.Forms.TextBox();
            this.lbl_PostSite_Directory = new System.Windows.Forms.Label();
            this.txb_PostSite_Directory = new System.Windows.Forms.TextBox();
            this.btn_PostSite_Directory_View = new System.Windows.Forms.Button();
            this.lbl_PostSite_Presume_URL = new System.Windows.Forms.Label();
            this.btn_PostSite_Upload = new System.Windows.Forms.Button();
            this.groupBox_E_03 = new System.Windows.Forms.GroupBox();
            this.lbl_OfficialSite_WebFolder = new System.Windows.Forms.Label();
            this.txb_OfficialSite_WebFolder = new System.Windows.Forms.TextBox();
            this.lbl_OfficialSite_Directory = new System.Windows.Forms.Label();
            this.txb_OfficialSite_Directory = new System.Windows.Forms.TextBox();
            this.btn_OfficialSite_Directory_View = new System.Windows.Forms.Button();
            this.lbl_OfficialSite_Presume_URL = new System.Windows.Forms.Label();
            this.btn_OfficialSite_Upload = new System.Windows.Forms.Button();
            this.lbl_OfficialSite_Index = new System.Windows.Forms.Label();
            this.rdb_Index_01 = new System.Windows.Forms.RadioButton();
            this.rdb_Index_02 = new System.Windows.Forms.RadioButton();
            this.btn_OfficialSite_Download_Index = new System.Windows.Forms.Button();
            this.groupBox_E_04 = new System.Windows.Forms.GroupBox();
            this.lbl_DataShare_WebFolder = new System.Windows.Forms.Label();
            this.txb_DataShare_WebFolder = new System.Windows.Forms.TextBox();
            this.lbl_DataShare_Directory = new System.Windows.Forms.Label();
            this.txb_DataShare_Directory = new System.Windows.Forms.TextBox();
            this.btn_DataShare_Directory_View = new System.Windows.Forms.Button();
            this.lbl_DataShare_Presume_URL = new System.Windows.Forms.Label();
            this.btn_DataShare_Upload = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_CommonML.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox_D_02.SuspendLayout();
            this.groupBox_E_01.SuspendLayout();
            this.groupBox_E_02.SuspendLayout();
            this.groupBox_E_03.SuspendLayout();
            this.groupBox_E_04.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbFunction
            // 
            this.cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbFunction.Location = new System.Drawing.Point(12, 12);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new System.Drawing.Size(360, 32);
            this.cmbFunction.TabIndex = 0;
            // 
            // btnFunction
            // 
            this.btnFunction.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFunction.Location = new System.Drawing.Point(382, 12);
            this.btnFunction.Name = "btnFunction";
            this.btnFunction.Size = new System.Drawing.Size(100, 32);
            this.btnFunction.TabIndex = 1;
            this.btnFunction.Text = "機能";
            this.btnFunction.UseVisualStyleBackColor = true;
            this.btnFunction.Click += new System.EventHandler(this.btnFunction_Click);
            // 
            // groupBox_CommonML
            // 
            this.groupBox_CommonML.Controls.Add(this.lbl_MLTo);
            this.groupBox_CommonML.Controls.Add(this.txb_MLTo);
            this.groupBox_CommonML.Controls.Add(this.lbl_ToName);
            this.groupBox_CommonML.Controls.Add(this.txb_ToName);
            this.groupBox_CommonML.Controls.Add(this.lbl_Return);
            this.groupBox_CommonML.Controls.Add(this.txb_Return);
            this.groupBox_CommonML.Controls.Add(this.lbl_ReturnName);
            this.groupBox_CommonML.Controls.Add(this.txb_ReturnName);
            this.groupBox_CommonML.BackColor = System.Drawing.Color.White;
            this.groupBox_CommonML.TabStop = false;
            this.groupBox_CommonML.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_CommonML.Location = new System.Drawing.Point(12, 52);
            this.groupBox_CommonML.Name = "groupBox_CommonML";
            this.groupBox_CommonML.Size = new System.Drawing.Size(984, 94);
            this.groupBox_CommonML.TabIndex = 2;
            this.groupBox_CommonML.Text = "登録フォーム共通　メール送信先・返信先";
            // 
            // lbl_MLTo
            // 
            this.lbl_MLTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_MLTo.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_MLTo.Location = new System.Drawing.Point(10, 24);
            this.lbl_MLTo.Name = "lbl_MLTo";
            this.lbl_MLTo.Size = new System.Drawing.Size(130, 25);
            this.lbl_MLTo.TabIndex = 0;
            this.lbl_MLTo.Text = "送信先アドレス";
            // 
            // txb_MLTo
            // 
            this.txb_MLTo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_MLTo.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_MLTo.Location = new System.Drawing.Point(145, 24);
            this.txb_MLTo.Name = "txb_MLTo";
            this.txb_MLTo.Size = new System.Drawing.Size(330, 25);
            this.txb_MLTo.TabIndex = 1;
            // 
            // lbl_ToName
            // 
            this.lbl_ToName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ToName.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_ToName.Location = new System.Drawing.Point(490, 24);
            this.lbl_ToName.Name = "lbl_ToName";
            this.lbl_ToName.Size = new System.Drawing.Size(130, 25);
            this.lbl_ToName.TabIndex = 2;
            this.lbl_ToName.Text = "送信先名称";
            // 
            // txb_ToName
            // 
            this.txb_ToName.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_ToName.Location = new System.Drawing.Point(625, 24);
            this.txb_ToName.Name = "txb_ToName";
            this.txb_ToName.Size = new System.Drawing.Size(345, 25);
            this.txb_ToName.TabIndex = 3;
            // 
            // lbl_Return
            // 
            this.lbl_Return.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Return.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Return.Location = new System.Drawing.Point(10, 58);
            this.lbl_Return.Name = "lbl_Return";
            this.lbl_Return.Size = new System.Drawing.Size(130, 25);
            this.lbl_Return.TabIndex = 4;
            this.lbl_Return.Text = "返信先アドレス";
            // 
            // txb_Return
            // 
            this.txb_Return.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Return.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Return.Location = new System.Drawing.Point(145, 58);
            this.txb_Return.Name = "txb_Return";
            this.txb_Return.Size = new System.Drawing.Size(330, 25);
            this.txb_Return.TabIndex = 5;
            // 
            // lbl_ReturnName
            // 
            this.lbl_ReturnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ReturnName.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_ReturnName.Location = new System.Drawing.Point(490, 58);
            this.lbl_ReturnName.Name = "lbl_ReturnName";
            this.lbl_ReturnName.Size = new System.Drawing.Size(130, 25);
            this.lbl_ReturnName.TabIndex = 6;
            this.lbl_ReturnName.Text = "返信先名称";
            // 
            // txb_ReturnName
            // 
            this.txb_ReturnName.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_ReturnName.Location = new System.Drawing.Point(625, 58);
            this.txb_ReturnName.Name = "txb_ReturnName";
            this.txb_ReturnName.Size = new System.Drawing.Size(345, 25);
            this.txb_ReturnName.TabIndex = 7;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.tabPage1);
            this.TabControl.Controls.Add(this.tabPage2);
            this.TabControl.Controls.Add(this.tabPage3);
            this.TabControl.Controls.Add(this.tabPage4);
            this.TabControl.Controls.Add(this.tabPage5);
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TabControl.Location = new System.Drawing.Point(12, 154);
            this.TabControl.Name = "TabControl";
            this.TabControl.Size = new System.Drawing.Size(984, 560);
            this.TabControl.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbl_Title_A);
            this.tabPage1.Controls.Add(this.txb_Title_A);
            this.tabPage1.Controls.Add(this.lbl_headline_text_A);
            this.tabPage1.Controls.Add(this.txb_headline_text_A);
            this.tabPage1.Controls.Add(this.lbl_Header_A_01);
            this.tabPage1.Controls.Add(this.lbl_Header_A_02);
            this.tabPage1.Controls.Add(this.lbl_Header_A_03);
            this.tabPage1.Controls.Add(this.lbl_Header_A_04);
            this.tabPage1.Controls.Add(this.lbl_Header_A_05);
            this.tabPage1.Controls.Add(this.txb_Label_A_01);
            this.tabPage1.Controls.Add(this.cmb_Input_A_01);
            this.tabPage1.Controls.Add(this.lbl_Input_A_01);
            this.tabPage1.Controls.Add(this.txb_Input_A_01);
            this.tabPage1.Controls.Add(this.chb_Required_A_01);
            this.tabPage1.Controls.Add(this.chb_CarryOver_A_01);
            this.tabPage1.Controls.Add(this.txb_Label_A_02);
            this.tabPage1.Controls.Add(this.cmb_Input_A_02);
            this.tabPage1.Controls.Add(this.lbl_Input_A_02);
            this.tabPage1.Controls.Add(this.txb_Input_A_02);
            this.tabPage1.Controls.Add(this.chb_Required_A_02);
            this.tabPage1.Controls.Add(this.chb_CarryOver_A_02);
            this.tabPage1.Controls.Add(this.txb_Label_A_03);
            this.tabPage1.Controls.Add(this.cmb_Input_A_03);
            this.tabPage1.Controls.Add(this.lbl_Input_A_03);
            this.tabPage1.Controls.Add(this.txb_Input_A_03);
            this.tabPage1.Controls.Add(this.chb_Required_A_03);
            this.tabPage1.Controls.Add(this.chb_CarryOver_A_03);
            this.tabPage1.Controls.Add(this.txb_Label_A_04);
            this.tabPage1.Controls.Add(this.cmb_Input_A_04);
            this.tabPage1.Controls.Add(this.lbl_Input_A_04);
            this.tabPage1.Controls.Add(this.txb_Input_A_04);
            this.tabPage1.Controls.Add(this.chb_Required_A_04);
            this.tabPage1.Controls.Add(this.chb_CarryOver_A_04);
            this.tabPage1.Controls.Add(this.txb_Label_A_05);
            this.tabPage1.Controls.Add(this.cmb_Input_A_05);
            this.tabPage1.Controls.Add(this.lbl_Input_A_05);
            this.tabPage1.Controls.Add(this.txb_Input_A_05);
            this.tabPage1.Controls.Add(this.chb_Required_A_05);
            this.tabPage1.Controls.Add(this.chb_CarryOver_A_05);
            this.tabPage1.Controls.Add(this.txb_Label_A_06);
            this.tabPage1.Controls.Add(this.cmb_Input_A_06);
            this.tabPage1.Controls.Add(this.lbl_Input_A_06);
            this.tabPage1.Controls.Add(this.txb_Input_A_06);
            this.tabPage1.Controls.Add(this.chb_Required_A_06);
            this.tabPage1.Controls.Add(this.chb_CarryOver_A_06);
            this.tabPage1.Controls.Add(this.txb_Label_A_07);
            this.tabPage1.Controls.Add(this.cmb_Input_A_07);
            this.tabPage1.Controls.Add(this.lbl_Input_A_07);
            this.tabPage1.Controls.Add(this.txb_Input_A_07);
            this.tabPage1.Controls.Add(this.chb_Required_A_07);
            this.tabPage1.Controls.Add(this.chb_CarryOver_A_07);
            this.tabPage1.Controls.Add(this.txb_Label_A_08);
            this.tabPage1.Controls.Add(this.cmb_Input_A_08);
            this.tabPage1.Controls.Add(this.lbl_Input_A_08);
            this.tabPage1.Controls.Add(this.txb_Input_A_08);
            this.tabPage1.Controls.Add(this.chb_Required_A_08);
            this.tabPage1.Controls.Add(this.chb_CarryOver_A_08);
            this.tabPage1.Controls.Add(this.btn_Tab01_01);
            this.tabPage1.Controls.Add(this.btn_Tab01_02);
            this.tabPage1.Controls.Add(this.btn_Tab01_03);
            this.tabPage1.Controls.Add(this.btn_Tab01_04);
            this.tabPage1.BackColor = System.Drawing.Color.Azure;
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(976, 530);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "登録フォーム1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lbl_Title_B);
            this.tabPage2.Controls.Add(this.txb_Title_B);
            this.tabPage2.Controls.Add(this.lbl_headline_text_B);
            this.tabPage2.Controls.Add(this.txb_headline_text_B);
            this.tabPage2.Controls.Add(this.lbl_Header_B_01);
            this.tabPage2.Controls.Add(this.lbl_Header_B_02);
            this.tabPage2.Controls.Add(this.lbl_Header_B_03);
            this.tabPage2.Controls.Add(this.lbl_Header_B_04);
            this.tabPage2.Controls.Add(this.lbl_Header_B_05);
            this.tabPage2.Controls.Add(this.txb_Label_B_01);
            this.tabPage2.Controls.Add(this.cmb_Input_B_01);
            this.tabPage2.Controls.Add(this.lbl_Input_B_01);
            this.tabPage2.Controls.Add(this.txb_Input_B_01);
            this.tabPage2.Controls.Add(this.chb_Required_B_01);
            this.tabPage2.Controls.Add(this.chb_CarryOver_B_01);
            this.tabPage2.Controls.Add(this.txb_Label_B_02);
            this.tabPage2.Controls.Add(this.cmb_Input_B_02);
            this.tabPage2.Controls.Add(this.lbl_Input_B_02);
            this.tabPage2.Controls.Add(this.txb_Input_B_02);
            this.tabPage2.Controls.Add(this.chb_Required_B_02);
            this.tabPage2.Controls.Add(this.chb_CarryOver_B_02);
            this.tabPage2.Controls.Add(this.txb_Label_B_03);
            this.tabPage2.Controls.Add(this.cmb_Input_B_03);
            this.tabPage2.Controls.Add(this.lbl_Input_B_03);
            this.tabPage2.Controls.Add(this.txb_Input_B_03);
            this.tabPage2.Controls.Add(this.chb_Required_B_03);
            this.tabPage2.Controls.Add(this.chb_CarryOver_B_03);
            this.tabPage2.Controls.Add(this.txb_Label_B_04);
            this.tabPage2.Controls.Add(this.cmb_Input_B_04);
            this.tabPage2.Controls.Add(this.lbl_Input_B_04);
            this.tabPage2.Controls.Add(this.txb_Input_B_04);
            this.tabPage2.Controls.Add(this.chb_Required_B_04);
            this.tabPage2.Controls.Add(this.chb_CarryOver_B_04);
            this.tabPage2.Controls.Add(this.txb_Label_B_05);
            this.tabPage2.Controls.Add(this.cmb_Input_B_05);
            this.tabPage2.Controls.Add(this.lbl_Input_B_05);
            this.tabPage2.Controls.Add(this.txb_Input_B_05);
            this.tabPage2.Controls.Add(this.chb_Required_B_05);
            this.tabPage2.Controls.Add(this.chb_CarryOver_B_05);
            this.tabPage2.Controls.Add(this.txb_Label_B_06);
            this.tabPage2.Controls.Add(this.cmb_Input_B_06);
            this.tabPage2.Controls.Add(this.lbl_Input_B_06);
            this.tabPage2.Controls.Add(this.txb_Input_B_06);
            this.tabPage2.Controls.Add(this.chb_Required_B_06);
            this.tabPage2.Controls.Add(this.chb_CarryOver_B_06);
            this.tabPage2.Controls.Add(this.txb_Label_B_07);
            this.tabPage2.Controls.Add(this.cmb_Input_B_07);
            this.tabPage2.Controls.Add(this.lbl_Input_B_07);
            this.tabPage2.Controls.Add(this.txb_Input_B_07);
            this.tabPage2.Controls.Add(this.chb_Required_B_07);
            this.tabPage2.Controls.Add(this.chb_CarryOver_B_07);
            this.tabPage2.Controls.Add(this.txb_Label_B_08);
            this.tabPage2.Controls.Add(this.cmb_Input_B_08);
            this.tabPage2.Controls.Add(this.lbl_Input_B_08);
            this.tabPage2.Controls.Add(this.txb_Input_B_08);
            this.tabPage2.Controls.Add(this.chb_Required_B_08);
            this.tabPage2.Controls.Add(this.chb_CarryOver_B_08);
            this.tabPage2.Controls.Add(this.btn_Tab02_01);
            this.tabPage2.Controls.Add(this.btn_Tab02_02);
            this.tabPage2.Controls.Add(this.btn_Tab02_03);
            this.tabPage2.Controls.Add(this.btn_Tab02_04);
            this.tabPage2.BackColor = System.Drawing.Color.Azure;
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(976, 530);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "登録フォーム2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lbl_Title_C);
            this.tabPage3.Controls.Add(this.txb_Title_C);
            this.tabPage3.Controls.Add(this.lbl_Body_C);
            this.tabPage3.Controls.Add(this.txb_Input_C_01);
            this.tabPage3.Controls.Add(this.lbl_URL_C);
            this.tabPage3.Controls.Add(this.txb_Input_C_03);
            this.tabPage3.Controls.Add(this.btn_Tab03_01);
            this.tabPage3.Controls.Add(this.lbl_Tab03_Function);
            this.tabPage3.Controls.Add(this.cmb_Tab03_Function);
            this.tabPage3.Controls.Add(this.btn_Tab03_Function);
            this.tabPage3.Controls.Add(this.btn_Tab03_02);
            this.tabPage3.Controls.Add(this.btn_Tab03_03);
            this.tabPage3.BackColor = System.Drawing.Color.Azure;
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(976, 530);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "災害モード";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lbl_D01_01);
            this.tabPage4.Controls.Add(this.cmb_D01_01);
            this.tabPage4.Controls.Add(this.groupBox_D_02);
            this.tabPage4.Controls.Add(this.lbl_D03_01);
            this.tabPage4.Controls.Add(this.txb_D03_01);
            this.tabPage4.Controls.Add(this.lbl_D04_01);
            this.tabPage4.Controls.Add(this.txb_D04_01);
            this.tabPage4.Controls.Add(this.btn_D04_01);
            this.tabPage4.Controls.Add(this.lbl_D05_00);
            this.tabPage4.Controls.Add(this.lbl_D05_01);
            this.tabPage4.Controls.Add(this.cmb_D05_01);
            this.tabPage4.Controls.Add(this.txb_D05_01);
            this.tabPage4.Controls.Add(this.lbl_D05_02);
            this.tabPage4.Controls.Add(this.cmb_D05_02);
            this.tabPage4.Controls.Add(this.txb_D05_02);
            this.tabPage4.Controls.Add(this.lbl_D05_03);
            this.tabPage4.Controls.Add(this.cmb_D05_03);
            this.tabPage4.Controls.Add(this.txb_D05_03);
            this.tabPage4.Controls.Add(this.lbl_D05_04);
            this.tabPage4.Controls.Add(this.cmb_D05_04);
            this.tabPage4.Controls.Add(this.txb_D05_04);
            this.tabPage4.Controls.Add(this.lbl_D05_05);
            this.tabPage4.Controls.Add(this.cmb_D05_05);
            this.tabPage4.Controls.Add(this.txb_D05_05);
            this.tabPage4.Controls.Add(this.lbl_D05_06);
            this.tabPage4.Controls.Add(this.cmb_D05_06);
            this.tabPage4.Controls.Add(this.txb_D05_06);
            this.tabPage4.Controls.Add(this.lbl_D05_07);
            this.tabPage4.Controls.Add(this.cmb_D05_07);
            this.tabPage4.Controls.Add(this.txb_D05_07);
            this.tabPage4.Controls.Add(this.lbl_D05_08);
            this.tabPage4.Controls.Add(this.cmb_D05_08);
            this.tabPage4.Controls.Add(this.txb_D05_08);
            this.tabPage4.Controls.Add(this.lbl_D06_01);
            this.tabPage4.Controls.Add(this.txb_D06_01);
            this.tabPage4.Controls.Add(this.btn_D06_01);
            this.tabPage4.Controls.Add(this.lbl_D07_01);
            this.tabPage4.Controls.Add(this.txb_D07_01);
            this.tabPage4.Controls.Add(this.btn_Tab04_01);
            this.tabPage4.Controls.Add(this.btn_Tab04_02);
            this.tabPage4.Controls.Add(this.btn_Tab04_03);
            this.tabPage4.Controls.Add(this.btn_Tab04_04);
            this.tabPage4.Controls.Add(this.btn_Tab04_05);
            this.tabPage4.BackColor = System.Drawing.Color.Azure;
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(976, 530);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "個人用プレ登録";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox_E_01);
            this.tabPage5.Controls.Add(this.groupBox_E_02);
            this.tabPage5.Controls.Add(this.groupBox_E_03);
            this.tabPage5.Controls.Add(this.groupBox_E_04);
            this.tabPage5.BackColor = System.Drawing.Color.Azure;
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(976, 530);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "ウェブアカウント（FTP）";
            // 
            // txb_ProcDisplay
            // 
            this.txb_ProcDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_ProcDisplay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txb_ProcDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_ProcDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_ProcDisplay.Multiline = true;
            this.txb_ProcDisplay.ReadOnly = true;
            this.txb_ProcDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_ProcDisplay.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_ProcDisplay.Location = new System.Drawing.Point(12, 724);
            this.txb_ProcDisplay.Name = "txb_ProcDisplay";
            this.txb_ProcDisplay.Size = new System.Drawing.Size(984, 250);
            this.txb_ProcDisplay.TabIndex = 4;
            // 
            // lbl_Title_A
            // 
            this.lbl_Title_A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Title_A.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title_A.Location = new System.Drawing.Point(10, 12);
            this.lbl_Title_A.Name = "lbl_Title_A";
            this.lbl_Title_A.Size = new System.Drawing.Size(120, 25);
            this.lbl_Title_A.TabIndex = 0;
            this.lbl_Title_A.Text = "フォーム件名";
            // 
            // txb_Title_A
            // 
            this.txb_Title_A.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Title_A.Location = new System.Drawing.Point(135, 12);
            this.txb_Title_A.Name = "txb_Title_A";
            this.txb_Title_A.Size = new System.Drawing.Size(480, 25);
            this.txb_Title_A.TabIndex = 1;
            // 
            // lbl_headline_text_A
            // 
            this.lbl_headline_text_A.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_headline_text_A.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_headline_text_A.Location = new System.Drawing.Point(10, 46);
            this.lbl_headline_text_A.Name = "lbl_headline_text_A";
            this.lbl_headline_text_A.Size = new System.Drawing.Size(120, 25);
            this.lbl_headline_text_A.TabIndex = 2;
            this.lbl_headline_text_A.Text = "見出し文";
            // 
            // txb_headline_text_A
            // 
            this.txb_headline_text_A.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_headline_text_A.Location = new System.Drawing.Point(135, 46);
            this.txb_headline_text_A.Name = "txb_headline_text_A";
            this.txb_headline_text_A.Size = new System.Drawing.Size(825, 25);
            this.txb_headline_text_A.TabIndex = 3;
            // 
            // lbl_Header_A_01
            // 
            this.lbl_Header_A_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_A_01.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_A_01.Location = new System.Drawing.Point(10, 82);
            this.lbl_Header_A_01.Name = "lbl_Header_A_01";
            this.lbl_Header_A_01.Size = new System.Drawing.Size(200, 22);
            this.lbl_Header_A_01.TabIndex = 4;
            this.lbl_Header_A_01.Text = "項目名";
            // 
            // lbl_Header_A_02
            // 
            this.lbl_Header_A_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_A_02.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_A_02.Location = new System.Drawing.Point(220, 82);
            this.lbl_Header_A_02.Name = "lbl_Header_A_02";
            this.lbl_Header_A_02.Size = new System.Drawing.Size(170, 22);
            this.lbl_Header_A_02.TabIndex = 5;
            this.lbl_Header_A_02.Text = "入力形式";
            // 
            // lbl_Header_A_03
            // 
            this.lbl_Header_A_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_A_03.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_A_03.Location = new System.Drawing.Point(398, 82);
            this.lbl_Header_A_03.Name = "lbl_Header_A_03";
            this.lbl_Header_A_03.Size = new System.Drawing.Size(427, 22);
            this.lbl_Header_A_03.TabIndex = 6;
            this.lbl_Header_A_03.Text = "入力内容（記入例・選択肢）";
            // 
            // lbl_Header_A_04
            // 
            this.lbl_Header_A_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_A_04.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_A_04.Location = new System.Drawing.Point(835, 82);
            this.lbl_Header_A_04.Name = "lbl_Header_A_04";
            this.lbl_Header_A_04.Size = new System.Drawing.Size(60, 22);
            this.lbl_Header_A_04.TabIndex = 7;
            this.lbl_Header_A_04.Text = "必須";
            // 
            // lbl_Header_A_05
            // 
            this.lbl_Header_A_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_A_05.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_A_05.Location = new System.Drawing.Point(900, 82);
            this.lbl_Header_A_05.Name = "lbl_Header_A_05";
            this.lbl_Header_A_05.Size = new System.Drawing.Size(65, 22);
            this.lbl_Header_A_05.TabIndex = 8;
            this.lbl_Header_A_05.Text = "引継";
            // 
            // txb_Label_A_01
            // 
            this.txb_Label_A_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_A_01.Location = new System.Drawing.Point(10, 108);
            this.txb_Label_A_01.Name = "txb_Label_A_01";
            this.txb_Label_A_01.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_A_01.TabIndex = 9;
            // 
            // cmb_Input_A_01
            // 
            this.cmb_Input_A_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_A_01.FormattingEnabled = true;
            this.cmb_Input_A_01.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_A_01.SelectedIndex = 0;
            this.cmb_Input_A_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_A_01.Location = new System.Drawing.Point(220, 108);
            this.cmb_Input_A_01.Name = "cmb_Input_A_01";
            this.cmb_Input_A_01.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_A_01.TabIndex = 10;
            this.cmb_Input_A_01.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_A_01_SelectedIndexChanged);
            // 
            // lbl_Input_A_01
            // 
            this.lbl_Input_A_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_A_01.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_A_01.Location = new System.Drawing.Point(398, 108);
            this.lbl_Input_A_01.Name = "lbl_Input_A_01";
            this.lbl_Input_A_01.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_A_01.TabIndex = 11;
            this.lbl_Input_A_01.Text = "(－)";
            // 
            // txb_Input_A_01
            // 
            this.txb_Input_A_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_A_01.Location = new System.Drawing.Point(548, 108);
            this.txb_Input_A_01.Name = "txb_Input_A_01";
            this.txb_Input_A_01.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_A_01.TabIndex = 12;
            // 
            // chb_Required_A_01
            // 
            this.chb_Required_A_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_A_01.Location = new System.Drawing.Point(835, 108);
            this.chb_Required_A_01.Name = "chb_Required_A_01";
            this.chb_Required_A_01.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_A_01.TabIndex = 13;
            this.chb_Required_A_01.Text = "必須";
            // 
            // chb_CarryOver_A_01
            // 
            this.chb_CarryOver_A_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_A_01.Location = new System.Drawing.Point(900, 108);
            this.chb_CarryOver_A_01.Name = "chb_CarryOver_A_01";
            this.chb_CarryOver_A_01.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_A_01.TabIndex = 14;
            this.chb_CarryOver_A_01.Text = "引継";
            // 
            // txb_Label_A_02
            // 
            this.txb_Label_A_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_A_02.Location = new System.Drawing.Point(10, 144);
            this.txb_Label_A_02.Name = "txb_Label_A_02";
            this.txb_Label_A_02.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_A_02.TabIndex = 15;
            // 
            // cmb_Input_A_02
            // 
            this.cmb_Input_A_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_A_02.FormattingEnabled = true;
            this.cmb_Input_A_02.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_A_02.SelectedIndex = 0;
            this.cmb_Input_A_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_A_02.Location = new System.Drawing.Point(220, 144);
            this.cmb_Input_A_02.Name = "cmb_Input_A_02";
            this.cmb_Input_A_02.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_A_02.TabIndex = 16;
            this.cmb_Input_A_02.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_A_02_SelectedIndexChanged);
            // 
            // lbl_Input_A_02
            // 
            this.lbl_Input_A_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_A_02.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_A_02.Location = new System.Drawing.Point(398, 144);
            this.lbl_Input_A_02.Name = "lbl_Input_A_02";
            this.lbl_Input_A_02.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_A_02.TabIndex = 17;
            this.lbl_Input_A_02.Text = "(－)";
            // 
            // txb_Input_A_02
            // 
            this.txb_Input_A_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_A_02.Location = new System.Drawing.Point(548, 144);
            this.txb_Input_A_02.Name = "txb_Input_A_02";
            this.txb_Input_A_02.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_A_02.TabIndex = 18;
            // 
            // chb_Required_A_02
            // 
            this.chb_Required_A_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_A_02.Location = new System.Drawing.Point(835, 144);
            this.chb_Required_A_02.Name = "chb_Required_A_02";
            this.chb_Required_A_02.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_A_02.TabIndex = 19;
            this.chb_Required_A_02.Text = "必須";
            // 
            // chb_CarryOver_A_02
            // 
            this.chb_CarryOver_A_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_A_02.Location = new System.Drawing.Point(900, 144);
            this.chb_CarryOver_A_02.Name = "chb_CarryOver_A_02";
            this.chb_CarryOver_A_02.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_A_02.TabIndex = 20;
            this.chb_CarryOver_A_02.Text = "引継";
            // 
            // txb_Label_A_03
            // 
            this.txb_Label_A_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_A_03.Location = new System.Drawing.Point(10, 180);
            this.txb_Label_A_03.Name = "txb_Label_A_03";
            this.txb_Label_A_03.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_A_03.TabIndex = 21;
            // 
            // cmb_Input_A_03
            // 
            this.cmb_Input_A_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_A_03.FormattingEnabled = true;
            this.cmb_Input_A_03.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_A_03.SelectedIndex = 0;
            this.cmb_Input_A_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_A_03.Location = new System.Drawing.Point(220, 180);
            this.cmb_Input_A_03.Name = "cmb_Input_A_03";
            this.cmb_Input_A_03.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_A_03.TabIndex = 22;
            this.cmb_Input_A_03.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_A_03_SelectedIndexChanged);
            // 
            // lbl_Input_A_03
            // 
            this.lbl_Input_A_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_A_03.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_A_03.Location = new System.Drawing.Point(398, 180);
            this.lbl_Input_A_03.Name = "lbl_Input_A_03";
            this.lbl_Input_A_03.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_A_03.TabIndex = 23;
            this.lbl_Input_A_03.Text = "(－)";
            // 
            // txb_Input_A_03
            // 
            this.txb_Input_A_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_A_03.Location = new System.Drawing.Point(548, 180);
            this.txb_Input_A_03.Name = "txb_Input_A_03";
            this.txb_Input_A_03.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_A_03.TabIndex = 24;
            // 
            // chb_Required_A_03
            // 
            this.chb_Required_A_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_A_03.Location = new System.Drawing.Point(835, 180);
            this.chb_Required_A_03.Name = "chb_Required_A_03";
            this.chb_Required_A_03.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_A_03.TabIndex = 25;
            this.chb_Required_A_03.Text = "必須";
            // 
            // chb_CarryOver_A_03
            // 
            this.chb_CarryOver_A_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_A_03.Location = new System.Drawing.Point(900, 180);
            this.chb_CarryOver_A_03.Name = "chb_CarryOver_A_03";
            this.chb_CarryOver_A_03.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_A_03.TabIndex = 26;
            this.chb_CarryOver_A_03.Text = "引継";
            // 
            // txb_Label_A_04
            // 
            this.txb_Label_A_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_A_04.Location = new System.Drawing.Point(10, 216);
            this.txb_Label_A_04.Name = "txb_Label_A_04";
            this.txb_Label_A_04.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_A_04.TabIndex = 27;
            // 
            // cmb_Input_A_04
            // 
            this.cmb_Input_A_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_A_04.FormattingEnabled = true;
            this.cmb_Input_A_04.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_A_04.SelectedIndex = 0;
            this.cmb_Input_A_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_A_04.Location = new System.Drawing.Point(220, 216);
            this.cmb_Input_A_04.Name = "cmb_Input_A_04";
            this.cmb_Input_A_04.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_A_04.TabIndex = 28;
            this.cmb_Input_A_04.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_A_04_SelectedIndexChanged);
            // 
            // lbl_Input_A_04
            // 
            this.lbl_Input_A_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_A_04.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_A_04.Location = new System.Drawing.Point(398, 216);
            this.lbl_Input_A_04.Name = "lbl_Input_A_04";
            this.lbl_Input_A_04.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_A_04.TabIndex = 29;
            this.lbl_Input_A_04.Text = "(－)";
            // 
            // txb_Input_A_04
            // 
            this.txb_Input_A_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_A_04.Location = new System.Drawing.Point(548, 216);
            this.txb_Input_A_04.Name = "txb_Input_A_04";
            this.txb_Input_A_04.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_A_04.TabIndex = 30;
            // 
            // chb_Required_A_04
            // 
            this.chb_Required_A_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_A_04.Location = new System.Drawing.Point(835, 216);
            this.chb_Required_A_04.Name = "chb_Required_A_04";
            this.chb_Required_A_04.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_A_04.TabIndex = 31;
            this.chb_Required_A_04.Text = "必須";
            // 
            // chb_CarryOver_A_04
            // 
            this.chb_CarryOver_A_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_A_04.Location = new System.Drawing.Point(900, 216);
            this.chb_CarryOver_A_04.Name = "chb_CarryOver_A_04";
            this.chb_CarryOver_A_04.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_A_04.TabIndex = 32;
            this.chb_CarryOver_A_04.Text = "引継";
            // 
            // txb_Label_A_05
            // 
            this.txb_Label_A_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_A_05.Location = new System.Drawing.Point(10, 252);
            this.txb_Label_A_05.Name = "txb_Label_A_05";
            this.txb_Label_A_05.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_A_05.TabIndex = 33;
            // 
            // cmb_Input_A_05
            // 
            this.cmb_Input_A_05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_A_05.FormattingEnabled = true;
            this.cmb_Input_A_05.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_A_05.SelectedIndex = 0;
            this.cmb_Input_A_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_A_05.Location = new System.Drawing.Point(220, 252);
            this.cmb_Input_A_05.Name = "cmb_Input_A_05";
            this.cmb_Input_A_05.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_A_05.TabIndex = 34;
            this.cmb_Input_A_05.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_A_05_SelectedIndexChanged);
            // 
            // lbl_Input_A_05
            // 
            this.lbl_Input_A_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_A_05.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_A_05.Location = new System.Drawing.Point(398, 252);
            this.lbl_Input_A_05.Name = "lbl_Input_A_05";
            this.lbl_Input_A_05.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_A_05.TabIndex = 35;
            this.lbl_Input_A_05.Text = "(－)";
            // 
            // txb_Input_A_05
            // 
            this.txb_Input_A_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_A_05.Location = new System.Drawing.Point(548, 252);
            this.txb_Input_A_05.Name = "txb_Input_A_05";
            this.txb_Input_A_05.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_A_05.TabIndex = 36;
            // 
            // chb_Required_A_05
            // 
            this.chb_Required_A_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_A_05.Location = new System.Drawing.Point(835, 252);
            this.chb_Required_A_05.Name = "chb_Required_A_05";
            this.chb_Required_A_05.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_A_05.TabIndex = 37;
            this.chb_Required_A_05.Text = "必須";
            // 
            // chb_CarryOver_A_05
            // 
            this.chb_CarryOver_A_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_A_05.Location = new System.Drawing.Point(900, 252);
            this.chb_CarryOver_A_05.Name = "chb_CarryOver_A_05";
            this.chb_CarryOver_A_05.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_A_05.TabIndex = 38;
            this.chb_CarryOver_A_05.Text = "引継";
            // 
            // txb_Label_A_06
            // 
            this.txb_Label_A_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_A_06.Location = new System.Drawing.Point(10, 288);
            this.txb_Label_A_06.Name = "txb_Label_A_06";
            this.txb_Label_A_06.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_A_06.TabIndex = 39;
            // 
            // cmb_Input_A_06
            // 
            this.cmb_Input_A_06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_A_06.FormattingEnabled = true;
            this.cmb_Input_A_06.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_A_06.SelectedIndex = 0;
            this.cmb_Input_A_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_A_06.Location = new System.Drawing.Point(220, 288);
            this.cmb_Input_A_06.Name = "cmb_Input_A_06";
            this.cmb_Input_A_06.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_A_06.TabIndex = 40;
            this.cmb_Input_A_06.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_A_06_SelectedIndexChanged);
            // 
            // lbl_Input_A_06
            // 
            this.lbl_Input_A_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_A_06.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_A_06.Location = new System.Drawing.Point(398, 288);
            this.lbl_Input_A_06.Name = "lbl_Input_A_06";
            this.lbl_Input_A_06.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_A_06.TabIndex = 41;
            this.lbl_Input_A_06.Text = "(－)";
            // 
            // txb_Input_A_06
            // 
            this.txb_Input_A_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_A_06.Location = new System.Drawing.Point(548, 288);
            this.txb_Input_A_06.Name = "txb_Input_A_06";
            this.txb_Input_A_06.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_A_06.TabIndex = 42;
            // 
            // chb_Required_A_06
            // 
            this.chb_Required_A_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_A_06.Location = new System.Drawing.Point(835, 288);
            this.chb_Required_A_06.Name = "chb_Required_A_06";
            this.chb_Required_A_06.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_A_06.TabIndex = 43;
            this.chb_Required_A_06.Text = "必須";
            // 
            // chb_CarryOver_A_06
            // 
            this.chb_CarryOver_A_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_A_06.Location = new System.Drawing.Point(900, 288);
            this.chb_CarryOver_A_06.Name = "chb_CarryOver_A_06";
            this.chb_CarryOver_A_06.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_A_06.TabIndex = 44;
            this.chb_CarryOver_A_06.Text = "引継";
            // 
            // txb_Label_A_07
            // 
            this.txb_Label_A_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_A_07.Location = new System.Drawing.Point(10, 324);
            this.txb_Label_A_07.Name = "txb_Label_A_07";
            this.txb_Label_A_07.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_A_07.TabIndex = 45;
            // 
            // cmb_Input_A_07
            // 
            this.cmb_Input_A_07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_A_07.FormattingEnabled = true;
            this.cmb_Input_A_07.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_A_07.SelectedIndex = 0;
            this.cmb_Input_A_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_A_07.Location = new System.Drawing.Point(220, 324);
            this.cmb_Input_A_07.Name = "cmb_Input_A_07";
            this.cmb_Input_A_07.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_A_07.TabIndex = 46;
            this.cmb_Input_A_07.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_A_07_SelectedIndexChanged);
            // 
            // lbl_Input_A_07
            // 
            this.lbl_Input_A_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_A_07.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_A_07.Location = new System.Drawing.Point(398, 324);
            this.lbl_Input_A_07.Name = "lbl_Input_A_07";
            this.lbl_Input_A_07.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_A_07.TabIndex = 47;
            this.lbl_Input_A_07.Text = "(－)";
            // 
            // txb_Input_A_07
            // 
            this.txb_Input_A_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_A_07.Location = new System.Drawing.Point(548, 324);
            this.txb_Input_A_07.Name = "txb_Input_A_07";
            this.txb_Input_A_07.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_A_07.TabIndex = 48;
            // 
            // chb_Required_A_07
            // 
            this.chb_Required_A_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_A_07.Location = new System.Drawing.Point(835, 324);
            this.chb_Required_A_07.Name = "chb_Required_A_07";
            this.chb_Required_A_07.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_A_07.TabIndex = 49;
            this.chb_Required_A_07.Text = "必須";
            // 
            // chb_CarryOver_A_07
            // 
            this.chb_CarryOver_A_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_A_07.Location = new System.Drawing.Point(900, 324);
            this.chb_CarryOver_A_07.Name = "chb_CarryOver_A_07";
            this.chb_CarryOver_A_07.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_A_07.TabIndex = 50;
            this.chb_CarryOver_A_07.Text = "引継";
            // 
            // txb_Label_A_08
            // 
            this.txb_Label_A_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_A_08.Location = new System.Drawing.Point(10, 360);
            this.txb_Label_A_08.Name = "txb_Label_A_08";
            this.txb_Label_A_08.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_A_08.TabIndex = 51;
            // 
            // cmb_Input_A_08
            // 
            this.cmb_Input_A_08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_A_08.FormattingEnabled = true;
            this.cmb_Input_A_08.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_A_08.SelectedIndex = 0;
            this.cmb_Input_A_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_A_08.Location = new System.Drawing.Point(220, 360);
            this.cmb_Input_A_08.Name = "cmb_Input_A_08";
            this.cmb_Input_A_08.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_A_08.TabIndex = 52;
            this.cmb_Input_A_08.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_A_08_SelectedIndexChanged);
            // 
            // lbl_Input_A_08
            // 
            this.lbl_Input_A_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_A_08.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_A_08.Location = new System.Drawing.Point(398, 360);
            this.lbl_Input_A_08.Name = "lbl_Input_A_08";
            this.lbl_Input_A_08.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_A_08.TabIndex = 53;
            this.lbl_Input_A_08.Text = "(－)";
            // 
            // txb_Input_A_08
            // 
            this.txb_Input_A_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_A_08.Location = new System.Drawing.Point(548, 360);
            this.txb_Input_A_08.Name = "txb_Input_A_08";
            this.txb_Input_A_08.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_A_08.TabIndex = 54;
            // 
            // chb_Required_A_08
            // 
            this.chb_Required_A_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_A_08.Location = new System.Drawing.Point(835, 360);
            this.chb_Required_A_08.Name = "chb_Required_A_08";
            this.chb_Required_A_08.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_A_08.TabIndex = 55;
            this.chb_Required_A_08.Text = "必須";
            // 
            // chb_CarryOver_A_08
            // 
            this.chb_CarryOver_A_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_A_08.Location = new System.Drawing.Point(900, 360);
            this.chb_CarryOver_A_08.Name = "chb_CarryOver_A_08";
            this.chb_CarryOver_A_08.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_A_08.TabIndex = 56;
            this.chb_CarryOver_A_08.Text = "引継";
            // 
            // btn_Tab01_01
            // 
            this.btn_Tab01_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab01_01.Location = new System.Drawing.Point(10, 420);
            this.btn_Tab01_01.Name = "btn_Tab01_01";
            this.btn_Tab01_01.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab01_01.TabIndex = 57;
            this.btn_Tab01_01.Text = "ファイル読込";
            this.btn_Tab01_01.UseVisualStyleBackColor = true;
            this.btn_Tab01_01.Click += new System.EventHandler(this.btn_Tab01_01_Click);
            // 
            // btn_Tab01_02
            // 
            this.btn_Tab01_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab01_02.Location = new System.Drawing.Point(170, 420);
            this.btn_Tab01_02.Name = "btn_Tab01_02";
            this.btn_Tab01_02.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab01_02.TabIndex = 58;
            this.btn_Tab01_02.Text = "既定書式に保存";
            this.btn_Tab01_02.UseVisualStyleBackColor = true;
            this.btn_Tab01_02.Click += new System.EventHandler(this.btn_Tab01_02_Click);
            // 
            // btn_Tab01_03
            // 
            this.btn_Tab01_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab01_03.Location = new System.Drawing.Point(330, 420);
            this.btn_Tab01_03.Name = "btn_Tab01_03";
            this.btn_Tab01_03.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab01_03.TabIndex = 59;
            this.btn_Tab01_03.Text = "ファイル出力";
            this.btn_Tab01_03.UseVisualStyleBackColor = true;
            this.btn_Tab01_03.Click += new System.EventHandler(this.btn_Tab01_03_Click);
            // 
            // btn_Tab01_04
            // 
            this.btn_Tab01_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab01_04.Location = new System.Drawing.Point(810, 420);
            this.btn_Tab01_04.Name = "btn_Tab01_04";
            this.btn_Tab01_04.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab01_04.TabIndex = 60;
            this.btn_Tab01_04.Text = "PHP出力";
            this.btn_Tab01_04.UseVisualStyleBackColor = true;
            this.btn_Tab01_04.Click += new System.EventHandler(this.btn_Tab01_04_Click);
            // 
            // lbl_Title_B
            // 
            this.lbl_Title_B.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Title_B.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title_B.Location = new System.Drawing.Point(10, 12);
            this.lbl_Title_B.Name = "lbl_Title_B";
            this.lbl_Title_B.Size = new System.Drawing.Size(120, 25);
            this.lbl_Title_B.TabIndex = 0;
            this.lbl_Title_B.Text = "フォーム件名";
            // 
            // txb_Title_B
            // 
            this.txb_Title_B.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Title_B.Location = new System.Drawing.Point(135, 12);
            this.txb_Title_B.Name = "txb_Title_B";
            this.txb_Title_B.Size = new System.Drawing.Size(480, 25);
            this.txb_Title_B.TabIndex = 1;
            // 
            // lbl_headline_text_B
            // 
            this.lbl_headline_text_B.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_headline_text_B.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_headline_text_B.Location = new System.Drawing.Point(10, 46);
            this.lbl_headline_text_B.Name = "lbl_headline_text_B";
            this.lbl_headline_text_B.Size = new System.Drawing.Size(120, 25);
            this.lbl_headline_text_B.TabIndex = 2;
            this.lbl_headline_text_B.Text = "見出し文";
            // 
            // txb_headline_text_B
            // 
            this.txb_headline_text_B.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_headline_text_B.Location = new System.Drawing.Point(135, 46);
            this.txb_headline_text_B.Name = "txb_headline_text_B";
            this.txb_headline_text_B.Size = new System.Drawing.Size(825, 25);
            this.txb_headline_text_B.TabIndex = 3;
            // 
            // lbl_Header_B_01
            // 
            this.lbl_Header_B_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_B_01.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_B_01.Location = new System.Drawing.Point(10, 82);
            this.lbl_Header_B_01.Name = "lbl_Header_B_01";
            this.lbl_Header_B_01.Size = new System.Drawing.Size(200, 22);
            this.lbl_Header_B_01.TabIndex = 4;
            this.lbl_Header_B_01.Text = "項目名";
            // 
            // lbl_Header_B_02
            // 
            this.lbl_Header_B_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_B_02.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_B_02.Location = new System.Drawing.Point(220, 82);
            this.lbl_Header_B_02.Name = "lbl_Header_B_02";
            this.lbl_Header_B_02.Size = new System.Drawing.Size(170, 22);
            this.lbl_Header_B_02.TabIndex = 5;
            this.lbl_Header_B_02.Text = "入力形式";
            // 
            // lbl_Header_B_03
            // 
            this.lbl_Header_B_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_B_03.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_B_03.Location = new System.Drawing.Point(398, 82);
            this.lbl_Header_B_03.Name = "lbl_Header_B_03";
            this.lbl_Header_B_03.Size = new System.Drawing.Size(427, 22);
            this.lbl_Header_B_03.TabIndex = 6;
            this.lbl_Header_B_03.Text = "入力内容（記入例・選択肢）";
            // 
            // lbl_Header_B_04
            // 
            this.lbl_Header_B_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_B_04.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_B_04.Location = new System.Drawing.Point(835, 82);
            this.lbl_Header_B_04.Name = "lbl_Header_B_04";
            this.lbl_Header_B_04.Size = new System.Drawing.Size(60, 22);
            this.lbl_Header_B_04.TabIndex = 7;
            this.lbl_Header_B_04.Text = "必須";
            // 
            // lbl_Header_B_05
            // 
            this.lbl_Header_B_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header_B_05.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Header_B_05.Location = new System.Drawing.Point(900, 82);
            this.lbl_Header_B_05.Name = "lbl_Header_B_05";
            this.lbl_Header_B_05.Size = new System.Drawing.Size(65, 22);
            this.lbl_Header_B_05.TabIndex = 8;
            this.lbl_Header_B_05.Text = "引継";
            // 
            // txb_Label_B_01
            // 
            this.txb_Label_B_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_B_01.Location = new System.Drawing.Point(10, 108);
            this.txb_Label_B_01.Name = "txb_Label_B_01";
            this.txb_Label_B_01.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_B_01.TabIndex = 9;
            // 
            // cmb_Input_B_01
            // 
            this.cmb_Input_B_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_B_01.FormattingEnabled = true;
            this.cmb_Input_B_01.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_B_01.SelectedIndex = 0;
            this.cmb_Input_B_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_B_01.Location = new System.Drawing.Point(220, 108);
            this.cmb_Input_B_01.Name = "cmb_Input_B_01";
            this.cmb_Input_B_01.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_B_01.TabIndex = 10;
            this.cmb_Input_B_01.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_B_01_SelectedIndexChanged);
            // 
            // lbl_Input_B_01
            // 
            this.lbl_Input_B_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_B_01.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_B_01.Location = new System.Drawing.Point(398, 108);
            this.lbl_Input_B_01.Name = "lbl_Input_B_01";
            this.lbl_Input_B_01.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_B_01.TabIndex = 11;
            this.lbl_Input_B_01.Text = "(－)";
            // 
            // txb_Input_B_01
            // 
            this.txb_Input_B_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_B_01.Location = new System.Drawing.Point(548, 108);
            this.txb_Input_B_01.Name = "txb_Input_B_01";
            this.txb_Input_B_01.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_B_01.TabIndex = 12;
            // 
            // chb_Required_B_01
            // 
            this.chb_Required_B_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_B_01.Location = new System.Drawing.Point(835, 108);
            this.chb_Required_B_01.Name = "chb_Required_B_01";
            this.chb_Required_B_01.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_B_01.TabIndex = 13;
            this.chb_Required_B_01.Text = "必須";
            // 
            // chb_CarryOver_B_01
            // 
            this.chb_CarryOver_B_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_B_01.Location = new System.Drawing.Point(900, 108);
            this.chb_CarryOver_B_01.Name = "chb_CarryOver_B_01";
            this.chb_CarryOver_B_01.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_B_01.TabIndex = 14;
            this.chb_CarryOver_B_01.Text = "引継";
            // 
            // txb_Label_B_02
            // 
            this.txb_Label_B_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_B_02.Location = new System.Drawing.Point(10, 144);
            this.txb_Label_B_02.Name = "txb_Label_B_02";
            this.txb_Label_B_02.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_B_02.TabIndex = 15;
            // 
            // cmb_Input_B_02
            // 
            this.cmb_Input_B_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_B_02.FormattingEnabled = true;
            this.cmb_Input_B_02.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_B_02.SelectedIndex = 0;
            this.cmb_Input_B_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_B_02.Location = new System.Drawing.Point(220, 144);
            this.cmb_Input_B_02.Name = "cmb_Input_B_02";
            this.cmb_Input_B_02.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_B_02.TabIndex = 16;
            this.cmb_Input_B_02.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_B_02_SelectedIndexChanged);
            // 
            // lbl_Input_B_02
            // 
            this.lbl_Input_B_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_B_02.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_B_02.Location = new System.Drawing.Point(398, 144);
            this.lbl_Input_B_02.Name = "lbl_Input_B_02";
            this.lbl_Input_B_02.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_B_02.TabIndex = 17;
            this.lbl_Input_B_02.Text = "(－)";
            // 
            // txb_Input_B_02
            // 
            this.txb_Input_B_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_B_02.Location = new System.Drawing.Point(548, 144);
            this.txb_Input_B_02.Name = "txb_Input_B_02";
            this.txb_Input_B_02.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_B_02.TabIndex = 18;
            // 
            // chb_Required_B_02
            // 
            this.chb_Required_B_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_B_02.Location = new System.Drawing.Point(835, 144);
            this.chb_Required_B_02.Name = "chb_Required_B_02";
            this.chb_Required_B_02.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_B_02.TabIndex = 19;
            this.chb_Required_B_02.Text = "必須";
            // 
            // chb_CarryOver_B_02
            // 
            this.chb_CarryOver_B_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_B_02.Location = new System.Drawing.Point(900, 144);
            this.chb_CarryOver_B_02.Name = "chb_CarryOver_B_02";
            this.chb_CarryOver_B_02.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_B_02.TabIndex = 20;
            this.chb_CarryOver_B_02.Text = "引継";
            // 
            // txb_Label_B_03
            // 
            this.txb_Label_B_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_B_03.Location = new System.Drawing.Point(10, 180);
            this.txb_Label_B_03.Name = "txb_Label_B_03";
            this.txb_Label_B_03.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_B_03.TabIndex = 21;
            // 
            // cmb_Input_B_03
            // 
            this.cmb_Input_B_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_B_03.FormattingEnabled = true;
            this.cmb_Input_B_03.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_B_03.SelectedIndex = 0;
            this.cmb_Input_B_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_B_03.Location = new System.Drawing.Point(220, 180);
            this.cmb_Input_B_03.Name = "cmb_Input_B_03";
            this.cmb_Input_B_03.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_B_03.TabIndex = 22;
            this.cmb_Input_B_03.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_B_03_SelectedIndexChanged);
            // 
            // lbl_Input_B_03
            // 
            this.lbl_Input_B_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_B_03.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_B_03.Location = new System.Drawing.Point(398, 180);
            this.lbl_Input_B_03.Name = "lbl_Input_B_03";
            this.lbl_Input_B_03.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_B_03.TabIndex = 23;
            this.lbl_Input_B_03.Text = "(－)";
            // 
            // txb_Input_B_03
            // 
            this.txb_Input_B_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_B_03.Location = new System.Drawing.Point(548, 180);
            this.txb_Input_B_03.Name = "txb_Input_B_03";
            this.txb_Input_B_03.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_B_03.TabIndex = 24;
            // 
            // chb_Required_B_03
            // 
            this.chb_Required_B_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_B_03.Location = new System.Drawing.Point(835, 180);
            this.chb_Required_B_03.Name = "chb_Required_B_03";
            this.chb_Required_B_03.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_B_03.TabIndex = 25;
            this.chb_Required_B_03.Text = "必須";
            // 
            // chb_CarryOver_B_03
            // 
            this.chb_CarryOver_B_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_B_03.Location = new System.Drawing.Point(900, 180);
            this.chb_CarryOver_B_03.Name = "chb_CarryOver_B_03";
            this.chb_CarryOver_B_03.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_B_03.TabIndex = 26;
            this.chb_CarryOver_B_03.Text = "引継";
            // 
            // txb_Label_B_04
            // 
            this.txb_Label_B_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_B_04.Location = new System.Drawing.Point(10, 216);
            this.txb_Label_B_04.Name = "txb_Label_B_04";
            this.txb_Label_B_04.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_B_04.TabIndex = 27;
            // 
            // cmb_Input_B_04
            // 
            this.cmb_Input_B_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_B_04.FormattingEnabled = true;
            this.cmb_Input_B_04.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_B_04.SelectedIndex = 0;
            this.cmb_Input_B_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_B_04.Location = new System.Drawing.Point(220, 216);
            this.cmb_Input_B_04.Name = "cmb_Input_B_04";
            this.cmb_Input_B_04.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_B_04.TabIndex = 28;
            this.cmb_Input_B_04.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_B_04_SelectedIndexChanged);
            // 
            // lbl_Input_B_04
            // 
            this.lbl_Input_B_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_B_04.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_B_04.Location = new System.Drawing.Point(398, 216);
            this.lbl_Input_B_04.Name = "lbl_Input_B_04";
            this.lbl_Input_B_04.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_B_04.TabIndex = 29;
            this.lbl_Input_B_04.Text = "(－)";
            // 
            // txb_Input_B_04
            // 
            this.txb_Input_B_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_B_04.Location = new System.Drawing.Point(548, 216);
            this.txb_Input_B_04.Name = "txb_Input_B_04";
            this.txb_Input_B_04.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_B_04.TabIndex = 30;
            // 
            // chb_Required_B_04
            // 
            this.chb_Required_B_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_B_04.Location = new System.Drawing.Point(835, 216);
            this.chb_Required_B_04.Name = "chb_Required_B_04";
            this.chb_Required_B_04.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_B_04.TabIndex = 31;
            this.chb_Required_B_04.Text = "必須";
            // 
            // chb_CarryOver_B_04
            // 
            this.chb_CarryOver_B_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_B_04.Location = new System.Drawing.Point(900, 216);
            this.chb_CarryOver_B_04.Name = "chb_CarryOver_B_04";
            this.chb_CarryOver_B_04.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_B_04.TabIndex = 32;
            this.chb_CarryOver_B_04.Text = "引継";
            // 
            // txb_Label_B_05
            // 
            this.txb_Label_B_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_B_05.Location = new System.Drawing.Point(10, 252);
            this.txb_Label_B_05.Name = "txb_Label_B_05";
            this.txb_Label_B_05.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_B_05.TabIndex = 33;
            // 
            // cmb_Input_B_05
            // 
            this.cmb_Input_B_05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_B_05.FormattingEnabled = true;
            this.cmb_Input_B_05.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_B_05.SelectedIndex = 0;
            this.cmb_Input_B_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_B_05.Location = new System.Drawing.Point(220, 252);
            this.cmb_Input_B_05.Name = "cmb_Input_B_05";
            this.cmb_Input_B_05.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_B_05.TabIndex = 34;
            this.cmb_Input_B_05.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_B_05_SelectedIndexChanged);
            // 
            // lbl_Input_B_05
            // 
            this.lbl_Input_B_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_B_05.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_B_05.Location = new System.Drawing.Point(398, 252);
            this.lbl_Input_B_05.Name = "lbl_Input_B_05";
            this.lbl_Input_B_05.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_B_05.TabIndex = 35;
            this.lbl_Input_B_05.Text = "(－)";
            // 
            // txb_Input_B_05
            // 
            this.txb_Input_B_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_B_05.Location = new System.Drawing.Point(548, 252);
            this.txb_Input_B_05.Name = "txb_Input_B_05";
            this.txb_Input_B_05.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_B_05.TabIndex = 36;
            // 
            // chb_Required_B_05
            // 
            this.chb_Required_B_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_B_05.Location = new System.Drawing.Point(835, 252);
            this.chb_Required_B_05.Name = "chb_Required_B_05";
            this.chb_Required_B_05.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_B_05.TabIndex = 37;
            this.chb_Required_B_05.Text = "必須";
            // 
            // chb_CarryOver_B_05
            // 
            this.chb_CarryOver_B_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_B_05.Location = new System.Drawing.Point(900, 252);
            this.chb_CarryOver_B_05.Name = "chb_CarryOver_B_05";
            this.chb_CarryOver_B_05.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_B_05.TabIndex = 38;
            this.chb_CarryOver_B_05.Text = "引継";
            // 
            // txb_Label_B_06
            // 
            this.txb_Label_B_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_B_06.Location = new System.Drawing.Point(10, 288);
            this.txb_Label_B_06.Name = "txb_Label_B_06";
            this.txb_Label_B_06.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_B_06.TabIndex = 39;
            // 
            // cmb_Input_B_06
            // 
            this.cmb_Input_B_06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_B_06.FormattingEnabled = true;
            this.cmb_Input_B_06.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_B_06.SelectedIndex = 0;
            this.cmb_Input_B_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_B_06.Location = new System.Drawing.Point(220, 288);
            this.cmb_Input_B_06.Name = "cmb_Input_B_06";
            this.cmb_Input_B_06.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_B_06.TabIndex = 40;
            this.cmb_Input_B_06.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_B_06_SelectedIndexChanged);
            // 
            // lbl_Input_B_06
            // 
            this.lbl_Input_B_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_B_06.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_B_06.Location = new System.Drawing.Point(398, 288);
            this.lbl_Input_B_06.Name = "lbl_Input_B_06";
            this.lbl_Input_B_06.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_B_06.TabIndex = 41;
            this.lbl_Input_B_06.Text = "(－)";
            // 
            // txb_Input_B_06
            // 
            this.txb_Input_B_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_B_06.Location = new System.Drawing.Point(548, 288);
            this.txb_Input_B_06.Name = "txb_Input_B_06";
            this.txb_Input_B_06.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_B_06.TabIndex = 42;
            // 
            // chb_Required_B_06
            // 
            this.chb_Required_B_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_B_06.Location = new System.Drawing.Point(835, 288);
            this.chb_Required_B_06.Name = "chb_Required_B_06";
            this.chb_Required_B_06.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_B_06.TabIndex = 43;
            this.chb_Required_B_06.Text = "必須";
            // 
            // chb_CarryOver_B_06
            // 
            this.chb_CarryOver_B_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_B_06.Location = new System.Drawing.Point(900, 288);
            this.chb_CarryOver_B_06.Name = "chb_CarryOver_B_06";
            this.chb_CarryOver_B_06.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_B_06.TabIndex = 44;
            this.chb_CarryOver_B_06.Text = "引継";
            // 
            // txb_Label_B_07
            // 
            this.txb_Label_B_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_B_07.Location = new System.Drawing.Point(10, 324);
            this.txb_Label_B_07.Name = "txb_Label_B_07";
            this.txb_Label_B_07.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_B_07.TabIndex = 45;
            // 
            // cmb_Input_B_07
            // 
            this.cmb_Input_B_07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_B_07.FormattingEnabled = true;
            this.cmb_Input_B_07.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_B_07.SelectedIndex = 0;
            this.cmb_Input_B_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_B_07.Location = new System.Drawing.Point(220, 324);
            this.cmb_Input_B_07.Name = "cmb_Input_B_07";
            this.cmb_Input_B_07.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_B_07.TabIndex = 46;
            this.cmb_Input_B_07.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_B_07_SelectedIndexChanged);
            // 
            // lbl_Input_B_07
            // 
            this.lbl_Input_B_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_B_07.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_B_07.Location = new System.Drawing.Point(398, 324);
            this.lbl_Input_B_07.Name = "lbl_Input_B_07";
            this.lbl_Input_B_07.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_B_07.TabIndex = 47;
            this.lbl_Input_B_07.Text = "(－)";
            // 
            // txb_Input_B_07
            // 
            this.txb_Input_B_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_B_07.Location = new System.Drawing.Point(548, 324);
            this.txb_Input_B_07.Name = "txb_Input_B_07";
            this.txb_Input_B_07.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_B_07.TabIndex = 48;
            // 
            // chb_Required_B_07
            // 
            this.chb_Required_B_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_B_07.Location = new System.Drawing.Point(835, 324);
            this.chb_Required_B_07.Name = "chb_Required_B_07";
            this.chb_Required_B_07.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_B_07.TabIndex = 49;
            this.chb_Required_B_07.Text = "必須";
            // 
            // chb_CarryOver_B_07
            // 
            this.chb_CarryOver_B_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_B_07.Location = new System.Drawing.Point(900, 324);
            this.chb_CarryOver_B_07.Name = "chb_CarryOver_B_07";
            this.chb_CarryOver_B_07.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_B_07.TabIndex = 50;
            this.chb_CarryOver_B_07.Text = "引継";
            // 
            // txb_Label_B_08
            // 
            this.txb_Label_B_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Label_B_08.Location = new System.Drawing.Point(10, 360);
            this.txb_Label_B_08.Name = "txb_Label_B_08";
            this.txb_Label_B_08.Size = new System.Drawing.Size(200, 25);
            this.txb_Label_B_08.TabIndex = 51;
            // 
            // cmb_Input_B_08
            // 
            this.cmb_Input_B_08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Input_B_08.FormattingEnabled = true;
            this.cmb_Input_B_08.Items.AddRange(new object[] {
            "（未使用）",
            "テキスト入力",
            "単一選択（ラジオ）",
            "非表示（hidden）",
            "複数選択（チェック）"});
            this.cmb_Input_B_08.SelectedIndex = 0;
            this.cmb_Input_B_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Input_B_08.Location = new System.Drawing.Point(220, 360);
            this.cmb_Input_B_08.Name = "cmb_Input_B_08";
            this.cmb_Input_B_08.Size = new System.Drawing.Size(170, 25);
            this.cmb_Input_B_08.TabIndex = 52;
            this.cmb_Input_B_08.SelectedIndexChanged += new System.EventHandler(this.cmb_Input_B_08_SelectedIndexChanged);
            // 
            // lbl_Input_B_08
            // 
            this.lbl_Input_B_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Input_B_08.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Input_B_08.Location = new System.Drawing.Point(398, 360);
            this.lbl_Input_B_08.Name = "lbl_Input_B_08";
            this.lbl_Input_B_08.Size = new System.Drawing.Size(145, 25);
            this.lbl_Input_B_08.TabIndex = 53;
            this.lbl_Input_B_08.Text = "(－)";
            // 
            // txb_Input_B_08
            // 
            this.txb_Input_B_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_B_08.Location = new System.Drawing.Point(548, 360);
            this.txb_Input_B_08.Name = "txb_Input_B_08";
            this.txb_Input_B_08.Size = new System.Drawing.Size(277, 25);
            this.txb_Input_B_08.TabIndex = 54;
            // 
            // chb_Required_B_08
            // 
            this.chb_Required_B_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_Required_B_08.Location = new System.Drawing.Point(835, 360);
            this.chb_Required_B_08.Name = "chb_Required_B_08";
            this.chb_Required_B_08.Size = new System.Drawing.Size(60, 25);
            this.chb_Required_B_08.TabIndex = 55;
            this.chb_Required_B_08.Text = "必須";
            // 
            // chb_CarryOver_B_08
            // 
            this.chb_CarryOver_B_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_CarryOver_B_08.Location = new System.Drawing.Point(900, 360);
            this.chb_CarryOver_B_08.Name = "chb_CarryOver_B_08";
            this.chb_CarryOver_B_08.Size = new System.Drawing.Size(65, 25);
            this.chb_CarryOver_B_08.TabIndex = 56;
            this.chb_CarryOver_B_08.Text = "引継";
            // 
            // btn_Tab02_01
            // 
            this.btn_Tab02_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab02_01.Location = new System.Drawing.Point(10, 420);
            this.btn_Tab02_01.Name = "btn_Tab02_01";
            this.btn_Tab02_01.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab02_01.TabIndex = 57;
            this.btn_Tab02_01.Text = "ファイル読込";
            this.btn_Tab02_01.UseVisualStyleBackColor = true;
            this.btn_Tab02_01.Click += new System.EventHandler(this.btn_Tab02_01_Click);
            // 
            // btn_Tab02_02
            // 
            this.btn_Tab02_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab02_02.Location = new System.Drawing.Point(170, 420);
            this.btn_Tab02_02.Name = "btn_Tab02_02";
            this.btn_Tab02_02.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab02_02.TabIndex = 58;
            this.btn_Tab02_02.Text = "既定書式に保存";
            this.btn_Tab02_02.UseVisualStyleBackColor = true;
            this.btn_Tab02_02.Click += new System.EventHandler(this.btn_Tab02_02_Click);
            // 
            // btn_Tab02_03
            // 
            this.btn_Tab02_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab02_03.Location = new System.Drawing.Point(330, 420);
            this.btn_Tab02_03.Name = "btn_Tab02_03";
            this.btn_Tab02_03.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab02_03.TabIndex = 59;
            this.btn_Tab02_03.Text = "ファイル出力";
            this.btn_Tab02_03.UseVisualStyleBackColor = true;
            this.btn_Tab02_03.Click += new System.EventHandler(this.btn_Tab02_03_Click);
            // 
            // btn_Tab02_04
            // 
            this.btn_Tab02_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab02_04.Location = new System.Drawing.Point(810, 420);
            this.btn_Tab02_04.Name = "btn_Tab02_04";
            this.btn_Tab02_04.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab02_04.TabIndex = 60;
            this.btn_Tab02_04.Text = "PHP出力";
            this.btn_Tab02_04.UseVisualStyleBackColor = true;
            this.btn_Tab02_04.Click += new System.EventHandler(this.btn_Tab02_04_Click);
            // 
            // lbl_Title_C
            // 
            this.lbl_Title_C.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Title_C.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Title_C.Location = new System.Drawing.Point(10, 12);
            this.lbl_Title_C.Name = "lbl_Title_C";
            this.lbl_Title_C.Size = new System.Drawing.Size(120, 25);
            this.lbl_Title_C.TabIndex = 0;
            this.lbl_Title_C.Text = "ページタイトル";
            // 
            // txb_Title_C
            // 
            this.txb_Title_C.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Title_C.Location = new System.Drawing.Point(135, 12);
            this.txb_Title_C.Name = "txb_Title_C";
            this.txb_Title_C.Size = new System.Drawing.Size(825, 25);
            this.txb_Title_C.TabIndex = 1;
            this.txb_Title_C.Leave += new System.EventHandler(this.txb_Title_C_Leave);
            // 
            // lbl_Body_C
            // 
            this.lbl_Body_C.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Body_C.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Body_C.Location = new System.Drawing.Point(10, 46);
            this.lbl_Body_C.Name = "lbl_Body_C";
            this.lbl_Body_C.Size = new System.Drawing.Size(120, 25);
            this.lbl_Body_C.TabIndex = 2;
            this.lbl_Body_C.Text = "本文";
            // 
            // txb_Input_C_01
            // 
            this.txb_Input_C_01.AcceptsReturn = true;
            this.txb_Input_C_01.Multiline = true;
            this.txb_Input_C_01.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_Input_C_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_C_01.Location = new System.Drawing.Point(135, 46);
            this.txb_Input_C_01.Name = "txb_Input_C_01";
            this.txb_Input_C_01.Size = new System.Drawing.Size(825, 300);
            this.txb_Input_C_01.TabIndex = 3;
            this.txb_Input_C_01.Leave += new System.EventHandler(this.txb_Input_C_01_Leave);
            // 
            // lbl_URL_C
            // 
            this.lbl_URL_C.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_URL_C.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_URL_C.Location = new System.Drawing.Point(10, 360);
            this.lbl_URL_C.Name = "lbl_URL_C";
            this.lbl_URL_C.Size = new System.Drawing.Size(120, 25);
            this.lbl_URL_C.TabIndex = 4;
            this.lbl_URL_C.Text = "リンクURL";
            // 
            // txb_Input_C_03
            // 
            this.txb_Input_C_03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Input_C_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_Input_C_03.Location = new System.Drawing.Point(135, 360);
            this.txb_Input_C_03.Name = "txb_Input_C_03";
            this.txb_Input_C_03.Size = new System.Drawing.Size(560, 25);
            this.txb_Input_C_03.TabIndex = 5;
            this.txb_Input_C_03.Leave += new System.EventHandler(this.txt_Input_C_03_Leave);
            // 
            // btn_Tab03_01
            // 
            this.btn_Tab03_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab03_01.Location = new System.Drawing.Point(705, 358);
            this.btn_Tab03_01.Name = "btn_Tab03_01";
            this.btn_Tab03_01.Size = new System.Drawing.Size(150, 29);
            this.btn_Tab03_01.TabIndex = 6;
            this.btn_Tab03_01.Text = "リンク挿入";
            this.btn_Tab03_01.UseVisualStyleBackColor = true;
            this.btn_Tab03_01.Click += new System.EventHandler(this.btn_Tab03_01_Click);
            // 
            // lbl_Tab03_Function
            // 
            this.lbl_Tab03_Function.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tab03_Function.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Tab03_Function.Location = new System.Drawing.Point(10, 400);
            this.lbl_Tab03_Function.Name = "lbl_Tab03_Function";
            this.lbl_Tab03_Function.Size = new System.Drawing.Size(120, 25);
            this.lbl_Tab03_Function.TabIndex = 7;
            this.lbl_Tab03_Function.Text = "機能選択";
            // 
            // cmb_Tab03_Function
            // 
            this.cmb_Tab03_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Tab03_Function.FormattingEnabled = true;
            this.cmb_Tab03_Function.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_Tab03_Function.Location = new System.Drawing.Point(135, 400);
            this.cmb_Tab03_Function.Name = "cmb_Tab03_Function";
            this.cmb_Tab03_Function.Size = new System.Drawing.Size(400, 25);
            this.cmb_Tab03_Function.TabIndex = 8;
            // 
            // btn_Tab03_Function
            // 
            this.btn_Tab03_Function.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab03_Function.Location = new System.Drawing.Point(545, 398);
            this.btn_Tab03_Function.Name = "btn_Tab03_Function";
            this.btn_Tab03_Function.Size = new System.Drawing.Size(150, 29);
            this.btn_Tab03_Function.TabIndex = 9;
            this.btn_Tab03_Function.Text = "実行";
            this.btn_Tab03_Function.UseVisualStyleBackColor = true;
            this.btn_Tab03_Function.Click += new System.EventHandler(this.btn_Tab03_Function_Click);
            // 
            // btn_Tab03_02
            // 
            this.btn_Tab03_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab03_02.Location = new System.Drawing.Point(135, 450);
            this.btn_Tab03_02.Name = "btn_Tab03_02";
            this.btn_Tab03_02.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab03_02.TabIndex = 10;
            this.btn_Tab03_02.Text = "HTML出力";
            this.btn_Tab03_02.UseVisualStyleBackColor = true;
            this.btn_Tab03_02.Click += new System.EventHandler(this.btn_Tab03_02_Click);
            // 
            // btn_Tab03_03
            // 
            this.btn_Tab03_03.Enabled = false;
            this.btn_Tab03_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab03_03.Location = new System.Drawing.Point(295, 450);
            this.btn_Tab03_03.Name = "btn_Tab03_03";
            this.btn_Tab03_03.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab03_03.TabIndex = 11;
            this.btn_Tab03_03.Text = "準備中";
            this.btn_Tab03_03.UseVisualStyleBackColor = true;
            this.btn_Tab03_03.Click += new System.EventHandler(this.btn_Tab03_03_Click);
            // 
            // lbl_D01_01
            // 
            this.lbl_D01_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D01_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D01_01.Location = new System.Drawing.Point(10, 12);
            this.lbl_D01_01.Name = "lbl_D01_01";
            this.lbl_D01_01.Size = new System.Drawing.Size(170, 25);
            this.lbl_D01_01.TabIndex = 0;
            this.lbl_D01_01.Text = "ファイル名";
            // 
            // cmb_D01_01
            // 
            this.cmb_D01_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D01_01.FormattingEnabled = true;
            this.cmb_D01_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D01_01.Location = new System.Drawing.Point(185, 12);
            this.cmb_D01_01.Name = "cmb_D01_01";
            this.cmb_D01_01.Size = new System.Drawing.Size(220, 25);
            this.cmb_D01_01.TabIndex = 1;
            // 
            // groupBox_D_02
            // 
            this.groupBox_D_02.Controls.Add(this.rdbtn_D02_01);
            this.groupBox_D_02.Controls.Add(this.txb_D02_01);
            this.groupBox_D_02.Controls.Add(this.rdbtn_D02_02);
            this.groupBox_D_02.Controls.Add(this.cmb_D02_01);
            this.groupBox_D_02.BackColor = System.Drawing.Color.White;
            this.groupBox_D_02.TabStop = false;
            this.groupBox_D_02.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_D_02.Location = new System.Drawing.Point(10, 44);
            this.groupBox_D_02.Name = "groupBox_D_02";
            this.groupBox_D_02.Size = new System.Drawing.Size(955, 88);
            this.groupBox_D_02.TabIndex = 2;
            this.groupBox_D_02.Text = "ページタイトル";
            // 
            // rdbtn_D02_01
            // 
            this.rdbtn_D02_01.Checked = true;
            this.rdbtn_D02_01.TabStop = true;
            this.rdbtn_D02_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbtn_D02_01.Location = new System.Drawing.Point(10, 22);
            this.rdbtn_D02_01.Name = "rdbtn_D02_01";
            this.rdbtn_D02_01.Size = new System.Drawing.Size(150, 25);
            this.rdbtn_D02_01.TabIndex = 0;
            this.rdbtn_D02_01.Text = "固定タイトル";
            // 
            // txb_D02_01
            // 
            this.txb_D02_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D02_01.Location = new System.Drawing.Point(165, 22);
            this.txb_D02_01.Name = "txb_D02_01";
            this.txb_D02_01.Size = new System.Drawing.Size(400, 25);
            this.txb_D02_01.TabIndex = 1;
            // 
            // rdbtn_D02_02
            // 
            this.rdbtn_D02_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbtn_D02_02.Location = new System.Drawing.Point(10, 55);
            this.rdbtn_D02_02.Name = "rdbtn_D02_02";
            this.rdbtn_D02_02.Size = new System.Drawing.Size(150, 25);
            this.rdbtn_D02_02.TabIndex = 2;
            this.rdbtn_D02_02.Text = "CSVの列から";
            // 
            // cmb_D02_01
            // 
            this.cmb_D02_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D02_01.FormattingEnabled = true;
            this.cmb_D02_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D02_01.Location = new System.Drawing.Point(165, 55);
            this.cmb_D02_01.Name = "cmb_D02_01";
            this.cmb_D02_01.Size = new System.Drawing.Size(220, 25);
            this.cmb_D02_01.TabIndex = 3;
            // 
            // lbl_D03_01
            // 
            this.lbl_D03_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D03_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D03_01.Location = new System.Drawing.Point(10, 140);
            this.lbl_D03_01.Name = "lbl_D03_01";
            this.lbl_D03_01.Size = new System.Drawing.Size(170, 25);
            this.lbl_D03_01.TabIndex = 3;
            this.lbl_D03_01.Text = "送信ボタン表示";
            // 
            // txb_D03_01
            // 
            this.txb_D03_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D03_01.Location = new System.Drawing.Point(185, 140);
            this.txb_D03_01.Name = "txb_D03_01";
            this.txb_D03_01.Size = new System.Drawing.Size(400, 25);
            this.txb_D03_01.TabIndex = 4;
            // 
            // lbl_D04_01
            // 
            this.lbl_D04_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D04_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D04_01.Location = new System.Drawing.Point(10, 174);
            this.lbl_D04_01.Name = "lbl_D04_01";
            this.lbl_D04_01.Size = new System.Drawing.Size(170, 25);
            this.lbl_D04_01.TabIndex = 5;
            this.lbl_D04_01.Text = "送信先フォームURL";
            // 
            // txb_D04_01
            // 
            this.txb_D04_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_D04_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D04_01.Location = new System.Drawing.Point(185, 174);
            this.txb_D04_01.Name = "txb_D04_01";
            this.txb_D04_01.Size = new System.Drawing.Size(640, 25);
            this.txb_D04_01.TabIndex = 6;
            this.txb_D04_01.Leave += new System.EventHandler(this.txb_D04_01_Leave);
            // 
            // btn_D04_01
            // 
            this.btn_D04_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_D04_01.Location = new System.Drawing.Point(835, 172);
            this.btn_D04_01.Name = "btn_D04_01";
            this.btn_D04_01.Size = new System.Drawing.Size(130, 29);
            this.btn_D04_01.TabIndex = 7;
            this.btn_D04_01.Text = "ブラウザで開く";
            this.btn_D04_01.UseVisualStyleBackColor = true;
            this.btn_D04_01.Click += new System.EventHandler(this.btn_D04_01_Click);
            // 
            // lbl_D05_00
            // 
            this.lbl_D05_00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_00.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_00.Location = new System.Drawing.Point(10, 206);
            this.lbl_D05_00.Name = "lbl_D05_00";
            this.lbl_D05_00.Size = new System.Drawing.Size(500, 22);
            this.lbl_D05_00.TabIndex = 8;
            this.lbl_D05_00.Text = "送信する値（項目1～8：ZenneLio_Var_01～08）";
            // 
            // lbl_D05_01
            // 
            this.lbl_D05_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_01.Location = new System.Drawing.Point(10, 232);
            this.lbl_D05_01.Name = "lbl_D05_01";
            this.lbl_D05_01.Size = new System.Drawing.Size(70, 25);
            this.lbl_D05_01.TabIndex = 9;
            this.lbl_D05_01.Text = "項目1";
            // 
            // cmb_D05_01
            // 
            this.cmb_D05_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D05_01.FormattingEnabled = true;
            this.cmb_D05_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D05_01.Location = new System.Drawing.Point(85, 232);
            this.cmb_D05_01.Name = "cmb_D05_01";
            this.cmb_D05_01.Size = new System.Drawing.Size(150, 25);
            this.cmb_D05_01.TabIndex = 10;
            this.cmb_D05_01.SelectedIndexChanged += new System.EventHandler(this.cmb_D05_01_SelectedIndexChanged);
            // 
            // txb_D05_01
            // 
            this.txb_D05_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D05_01.Location = new System.Drawing.Point(245, 232);
            this.txb_D05_01.Name = "txb_D05_01";
            this.txb_D05_01.Size = new System.Drawing.Size(230, 25);
            this.txb_D05_01.TabIndex = 11;
            // 
            // lbl_D05_02
            // 
            this.lbl_D05_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_02.Location = new System.Drawing.Point(10, 266);
            this.lbl_D05_02.Name = "lbl_D05_02";
            this.lbl_D05_02.Size = new System.Drawing.Size(70, 25);
            this.lbl_D05_02.TabIndex = 12;
            this.lbl_D05_02.Text = "項目2";
            // 
            // cmb_D05_02
            // 
            this.cmb_D05_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D05_02.FormattingEnabled = true;
            this.cmb_D05_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D05_02.Location = new System.Drawing.Point(85, 266);
            this.cmb_D05_02.Name = "cmb_D05_02";
            this.cmb_D05_02.Size = new System.Drawing.Size(150, 25);
            this.cmb_D05_02.TabIndex = 13;
            this.cmb_D05_02.SelectedIndexChanged += new System.EventHandler(this.cmb_D05_02_SelectedIndexChanged);
            // 
            // txb_D05_02
            // 
            this.txb_D05_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D05_02.Location = new System.Drawing.Point(245, 266);
            this.txb_D05_02.Name = "txb_D05_02";
            this.txb_D05_02.Size = new System.Drawing.Size(230, 25);
            this.txb_D05_02.TabIndex = 14;
            // 
            // lbl_D05_03
            // 
            this.lbl_D05_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_03.Location = new System.Drawing.Point(10, 300);
            this.lbl_D05_03.Name = "lbl_D05_03";
            this.lbl_D05_03.Size = new System.Drawing.Size(70, 25);
            this.lbl_D05_03.TabIndex = 15;
            this.lbl_D05_03.Text = "項目3";
            // 
            // cmb_D05_03
            // 
            this.cmb_D05_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D05_03.FormattingEnabled = true;
            this.cmb_D05_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D05_03.Location = new System.Drawing.Point(85, 300);
            this.cmb_D05_03.Name = "cmb_D05_03";
            this.cmb_D05_03.Size = new System.Drawing.Size(150, 25);
            this.cmb_D05_03.TabIndex = 16;
            this.cmb_D05_03.SelectedIndexChanged += new System.EventHandler(this.cmb_D05_03_SelectedIndexChanged);
            // 
            // txb_D05_03
            // 
            this.txb_D05_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D05_03.Location = new System.Drawing.Point(245, 300);
            this.txb_D05_03.Name = "txb_D05_03";
            this.txb_D05_03.Size = new System.Drawing.Size(230, 25);
            this.txb_D05_03.TabIndex = 17;
            // 
            // lbl_D05_04
            // 
            this.lbl_D05_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_04.Location = new System.Drawing.Point(10, 334);
            this.lbl_D05_04.Name = "lbl_D05_04";
            this.lbl_D05_04.Size = new System.Drawing.Size(70, 25);
            this.lbl_D05_04.TabIndex = 18;
            this.lbl_D05_04.Text = "項目4";
            // 
            // cmb_D05_04
            // 
            this.cmb_D05_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D05_04.FormattingEnabled = true;
            this.cmb_D05_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D05_04.Location = new System.Drawing.Point(85, 334);
            this.cmb_D05_04.Name = "cmb_D05_04";
            this.cmb_D05_04.Size = new System.Drawing.Size(150, 25);
            this.cmb_D05_04.TabIndex = 19;
            this.cmb_D05_04.SelectedIndexChanged += new System.EventHandler(this.cmb_D05_04_SelectedIndexChanged);
            // 
            // txb_D05_04
            // 
            this.txb_D05_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D05_04.Location = new System.Drawing.Point(245, 334);
            this.txb_D05_04.Name = "txb_D05_04";
            this.txb_D05_04.Size = new System.Drawing.Size(230, 25);
            this.txb_D05_04.TabIndex = 20;
            // 
            // lbl_D05_05
            // 
            this.lbl_D05_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_05.Location = new System.Drawing.Point(490, 232);
            this.lbl_D05_05.Name = "lbl_D05_05";
            this.lbl_D05_05.Size = new System.Drawing.Size(70, 25);
            this.lbl_D05_05.TabIndex = 21;
            this.lbl_D05_05.Text = "項目5";
            // 
            // cmb_D05_05
            // 
            this.cmb_D05_05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D05_05.FormattingEnabled = true;
            this.cmb_D05_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D05_05.Location = new System.Drawing.Point(565, 232);
            this.cmb_D05_05.Name = "cmb_D05_05";
            this.cmb_D05_05.Size = new System.Drawing.Size(150, 25);
            this.cmb_D05_05.TabIndex = 22;
            this.cmb_D05_05.SelectedIndexChanged += new System.EventHandler(this.cmb_D05_05_SelectedIndexChanged);
            // 
            // txb_D05_05
            // 
            this.txb_D05_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D05_05.Location = new System.Drawing.Point(725, 232);
            this.txb_D05_05.Name = "txb_D05_05";
            this.txb_D05_05.Size = new System.Drawing.Size(230, 25);
            this.txb_D05_05.TabIndex = 23;
            // 
            // lbl_D05_06
            // 
            this.lbl_D05_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_06.Location = new System.Drawing.Point(490, 266);
            this.lbl_D05_06.Name = "lbl_D05_06";
            this.lbl_D05_06.Size = new System.Drawing.Size(70, 25);
            this.lbl_D05_06.TabIndex = 24;
            this.lbl_D05_06.Text = "項目6";
            // 
            // cmb_D05_06
            // 
            this.cmb_D05_06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D05_06.FormattingEnabled = true;
            this.cmb_D05_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D05_06.Location = new System.Drawing.Point(565, 266);
            this.cmb_D05_06.Name = "cmb_D05_06";
            this.cmb_D05_06.Size = new System.Drawing.Size(150, 25);
            this.cmb_D05_06.TabIndex = 25;
            this.cmb_D05_06.SelectedIndexChanged += new System.EventHandler(this.cmb_D05_06_SelectedIndexChanged);
            // 
            // txb_D05_06
            // 
            this.txb_D05_06.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D05_06.Location = new System.Drawing.Point(725, 266);
            this.txb_D05_06.Name = "txb_D05_06";
            this.txb_D05_06.Size = new System.Drawing.Size(230, 25);
            this.txb_D05_06.TabIndex = 26;
            // 
            // lbl_D05_07
            // 
            this.lbl_D05_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_07.Location = new System.Drawing.Point(490, 300);
            this.lbl_D05_07.Name = "lbl_D05_07";
            this.lbl_D05_07.Size = new System.Drawing.Size(70, 25);
            this.lbl_D05_07.TabIndex = 27;
            this.lbl_D05_07.Text = "項目7";
            // 
            // cmb_D05_07
            // 
            this.cmb_D05_07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D05_07.FormattingEnabled = true;
            this.cmb_D05_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D05_07.Location = new System.Drawing.Point(565, 300);
            this.cmb_D05_07.Name = "cmb_D05_07";
            this.cmb_D05_07.Size = new System.Drawing.Size(150, 25);
            this.cmb_D05_07.TabIndex = 28;
            this.cmb_D05_07.SelectedIndexChanged += new System.EventHandler(this.cmb_D05_07_SelectedIndexChanged);
            // 
            // txb_D05_07
            // 
            this.txb_D05_07.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D05_07.Location = new System.Drawing.Point(725, 300);
            this.txb_D05_07.Name = "txb_D05_07";
            this.txb_D05_07.Size = new System.Drawing.Size(230, 25);
            this.txb_D05_07.TabIndex = 29;
            // 
            // lbl_D05_08
            // 
            this.lbl_D05_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D05_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D05_08.Location = new System.Drawing.Point(490, 334);
            this.lbl_D05_08.Name = "lbl_D05_08";
            this.lbl_D05_08.Size = new System.Drawing.Size(70, 25);
            this.lbl_D05_08.TabIndex = 30;
            this.lbl_D05_08.Text = "項目8";
            // 
            // cmb_D05_08
            // 
            this.cmb_D05_08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_D05_08.FormattingEnabled = true;
            this.cmb_D05_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_D05_08.Location = new System.Drawing.Point(565, 334);
            this.cmb_D05_08.Name = "cmb_D05_08";
            this.cmb_D05_08.Size = new System.Drawing.Size(150, 25);
            this.cmb_D05_08.TabIndex = 31;
            this.cmb_D05_08.SelectedIndexChanged += new System.EventHandler(this.cmb_D05_08_SelectedIndexChanged);
            // 
            // txb_D05_08
            // 
            this.txb_D05_08.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D05_08.Location = new System.Drawing.Point(725, 334);
            this.txb_D05_08.Name = "txb_D05_08";
            this.txb_D05_08.Size = new System.Drawing.Size(230, 25);
            this.txb_D05_08.TabIndex = 32;
            // 
            // lbl_D06_01
            // 
            this.lbl_D06_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D06_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D06_01.Location = new System.Drawing.Point(10, 372);
            this.lbl_D06_01.Name = "lbl_D06_01";
            this.lbl_D06_01.Size = new System.Drawing.Size(170, 25);
            this.lbl_D06_01.TabIndex = 33;
            this.lbl_D06_01.Text = "名簿CSVファイル";
            // 
            // txb_D06_01
            // 
            this.txb_D06_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D06_01.Location = new System.Drawing.Point(185, 372);
            this.txb_D06_01.Name = "txb_D06_01";
            this.txb_D06_01.Size = new System.Drawing.Size(640, 25);
            this.txb_D06_01.TabIndex = 34;
            // 
            // btn_D06_01
            // 
            this.btn_D06_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_D06_01.Location = new System.Drawing.Point(835, 370);
            this.btn_D06_01.Name = "btn_D06_01";
            this.btn_D06_01.Size = new System.Drawing.Size(130, 29);
            this.btn_D06_01.TabIndex = 35;
            this.btn_D06_01.Text = "参照";
            this.btn_D06_01.UseVisualStyleBackColor = true;
            this.btn_D06_01.Click += new System.EventHandler(this.btn_D06_01_Click);
            // 
            // lbl_D07_01
            // 
            this.lbl_D07_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_D07_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_D07_01.Location = new System.Drawing.Point(10, 406);
            this.lbl_D07_01.Name = "lbl_D07_01";
            this.lbl_D07_01.Size = new System.Drawing.Size(170, 25);
            this.lbl_D07_01.TabIndex = 36;
            this.lbl_D07_01.Text = "一覧用URL（先頭部分）";
            // 
            // txb_D07_01
            // 
            this.txb_D07_01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_D07_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_D07_01.Location = new System.Drawing.Point(185, 406);
            this.txb_D07_01.Name = "txb_D07_01";
            this.txb_D07_01.Size = new System.Drawing.Size(640, 25);
            this.txb_D07_01.TabIndex = 37;
            this.txb_D07_01.Leave += new System.EventHandler(this.txb_D07_01_Leave);
            // 
            // btn_Tab04_01
            // 
            this.btn_Tab04_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab04_01.Location = new System.Drawing.Point(10, 450);
            this.btn_Tab04_01.Name = "btn_Tab04_01";
            this.btn_Tab04_01.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab04_01.TabIndex = 38;
            this.btn_Tab04_01.Text = "設定読込";
            this.btn_Tab04_01.UseVisualStyleBackColor = true;
            this.btn_Tab04_01.Click += new System.EventHandler(this.btn_Tab04_01_Click);
            // 
            // btn_Tab04_02
            // 
            this.btn_Tab04_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab04_02.Location = new System.Drawing.Point(170, 450);
            this.btn_Tab04_02.Name = "btn_Tab04_02";
            this.btn_Tab04_02.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab04_02.TabIndex = 39;
            this.btn_Tab04_02.Text = "設定保存";
            this.btn_Tab04_02.UseVisualStyleBackColor = true;
            this.btn_Tab04_02.Click += new System.EventHandler(this.btn_Tab04_02_Click);
            // 
            // btn_Tab04_03
            // 
            this.btn_Tab04_03.Enabled = false;
            this.btn_Tab04_03.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab04_03.Location = new System.Drawing.Point(330, 450);
            this.btn_Tab04_03.Name = "btn_Tab04_03";
            this.btn_Tab04_03.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab04_03.TabIndex = 40;
            this.btn_Tab04_03.Text = "準備中";
            this.btn_Tab04_03.UseVisualStyleBackColor = true;
            this.btn_Tab04_03.Click += new System.EventHandler(this.btn_Tab04_03_Click);
            // 
            // btn_Tab04_04
            // 
            this.btn_Tab04_04.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab04_04.Location = new System.Drawing.Point(650, 450);
            this.btn_Tab04_04.Name = "btn_Tab04_04";
            this.btn_Tab04_04.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab04_04.TabIndex = 41;
            this.btn_Tab04_04.Text = "HTML出力";
            this.btn_Tab04_04.UseVisualStyleBackColor = true;
            this.btn_Tab04_04.Click += new System.EventHandler(this.btn_Tab04_04_Click);
            // 
            // btn_Tab04_05
            // 
            this.btn_Tab04_05.Enabled = false;
            this.btn_Tab04_05.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Tab04_05.Location = new System.Drawing.Point(810, 450);
            this.btn_Tab04_05.Name = "btn_Tab04_05";
            this.btn_Tab04_05.Size = new System.Drawing.Size(150, 40);
            this.btn_Tab04_05.TabIndex = 42;
            this.btn_Tab04_05.Text = "準備中";
            this.btn_Tab04_05.UseVisualStyleBackColor = true;
            this.btn_Tab04_05.Click += new System.EventHandler(this.btn_Tab04_05_Click);
            // 
            // groupBox_E_01
            // 
            this.groupBox_E_01.Controls.Add(this.lbl_WebAccount_Host);
            this.groupBox_E_01.Controls.Add(this.txb_WebAccount_Host);
            this.groupBox_E_01.Controls.Add(this.lbl_WebAccount_Folder);
            this.groupBox_E_01.Controls.Add(this.txb_WebAccount_Folder);
            this.groupBox_E_01.Controls.Add(this.lbl_WebAccount_User);
            this.groupBox_E_01.Controls.Add(this.txb_WebAccount_User);
            this.groupBox_E_01.Controls.Add(this.lbl_WebAccount_Password);
            this.groupBox_E_01.Controls.Add(this.txb_WebAccount_Password);
            this.groupBox_E_01.Controls.Add(this.chb_WebAccount_Ascii);
            this.groupBox_E_01.Controls.Add(this.chb_WebAccount_PASV);
            this.groupBox_E_01.Controls.Add(this.lbl_WebAccount_Presume_URL);
            this.groupBox_E_01.Controls.Add(this.btn_WebAccount_Connect);
            this.groupBox_E_01.Controls.Add(this.btn_WebAccount_Delete);
            this.groupBox_E_01.Controls.Add(this.btn_WebAccount_DelServer);
            this.groupBox_E_01.BackColor = System.Drawing.Color.White;
            this.groupBox_E_01.TabStop = false;
            this.groupBox_E_01.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_E_01.Location = new System.Drawing.Point(6, 6);
            this.groupBox_E_01.Name = "groupBox_E_01";
            this.groupBox_E_01.Size = new System.Drawing.Size(962, 122);
            this.groupBox_E_01.TabIndex = 0;
            this.groupBox_E_01.Text = "FTPサーバ設定";
            // 
            // lbl_WebAccount_Host
            // 
            this.lbl_WebAccount_Host.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_WebAccount_Host.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_WebAccount_Host.Location = new System.Drawing.Point(10, 22);
            this.lbl_WebAccount_Host.Name = "lbl_WebAccount_Host";
            this.lbl_WebAccount_Host.Size = new System.Drawing.Size(110, 25);
            this.lbl_WebAccount_Host.TabIndex = 0;
            this.lbl_WebAccount_Host.Text = "FTPサーバ名";
            // 
            // txb_WebAccount_Host
            // 
            this.txb_WebAccount_Host.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_WebAccount_Host.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_WebAccount_Host.Location = new System.Drawing.Point(125, 22);
            this.txb_WebAccount_Host.Name = "txb_WebAccount_Host";
            this.txb_WebAccount_Host.Size = new System.Drawing.Size(330, 25);
            this.txb_WebAccount_Host.TabIndex = 1;
            this.txb_WebAccount_Host.Leave += new System.EventHandler(this.txt_WebAccount_Host_Leave);
            // 
            // lbl_WebAccount_Folder
            // 
            this.lbl_WebAccount_Folder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_WebAccount_Folder.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_WebAccount_Folder.Location = new System.Drawing.Point(470, 22);
            this.lbl_WebAccount_Folder.Name = "lbl_WebAccount_Folder";
            this.lbl_WebAccount_Folder.Size = new System.Drawing.Size(110, 25);
            this.lbl_WebAccount_Folder.TabIndex = 2;
            this.lbl_WebAccount_Folder.Text = "初期フォルダ";
            // 
            // txb_WebAccount_Folder
            // 
            this.txb_WebAccount_Folder.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_WebAccount_Folder.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_WebAccount_Folder.Location = new System.Drawing.Point(585, 22);
            this.txb_WebAccount_Folder.Name = "txb_WebAccount_Folder";
            this.txb_WebAccount_Folder.Size = new System.Drawing.Size(250, 25);
            this.txb_WebAccount_Folder.TabIndex = 3;
            this.txb_WebAccount_Folder.Leave += new System.EventHandler(this.txt_WebAccount_Folder_Leave);
            // 
            // lbl_WebAccount_User
            // 
            this.lbl_WebAccount_User.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_WebAccount_User.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_WebAccount_User.Location = new System.Drawing.Point(10, 54);
            this.lbl_WebAccount_User.Name = "lbl_WebAccount_User";
            this.lbl_WebAccount_User.Size = new System.Drawing.Size(110, 25);
            this.lbl_WebAccount_User.TabIndex = 4;
            this.lbl_WebAccount_User.Text = "ユーザー名";
            // 
            // txb_WebAccount_User
            // 
            this.txb_WebAccount_User.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_WebAccount_User.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_WebAccount_User.Location = new System.Drawing.Point(125, 54);
            this.txb_WebAccount_User.Name = "txb_WebAccount_User";
            this.txb_WebAccount_User.Size = new System.Drawing.Size(330, 25);
            this.txb_WebAccount_User.TabIndex = 5;
            // 
            // lbl_WebAccount_Password
            // 
            this.lbl_WebAccount_Password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_WebAccount_Password.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_WebAccount_Password.Location = new System.Drawing.Point(470, 54);
            this.lbl_WebAccount_Password.Name = "lbl_WebAccount_Password";
            this.lbl_WebAccount_Password.Size = new System.Drawing.Size(110, 25);
            this.lbl_WebAccount_Password.TabIndex = 6;
            this.lbl_WebAccount_Password.Text = "パスワード";
            // 
            // txb_WebAccount_Password
            // 
            this.txb_WebAccount_Password.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_WebAccount_Password.PasswordChar = '*';
            this.txb_WebAccount_Password.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_WebAccount_Password.Location = new System.Drawing.Point(585, 54);
            this.txb_WebAccount_Password.Name = "txb_WebAccount_Password";
            this.txb_WebAccount_Password.Size = new System.Drawing.Size(250, 25);
            this.txb_WebAccount_Password.TabIndex = 7;
            // 
            // chb_WebAccount_Ascii
            // 
            this.chb_WebAccount_Ascii.Checked = true;
            this.chb_WebAccount_Ascii.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_WebAccount_Ascii.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_WebAccount_Ascii.Location = new System.Drawing.Point(125, 86);
            this.chb_WebAccount_Ascii.Name = "chb_WebAccount_Ascii";
            this.chb_WebAccount_Ascii.Size = new System.Drawing.Size(140, 25);
            this.chb_WebAccount_Ascii.TabIndex = 8;
            this.chb_WebAccount_Ascii.Text = "バイナリ転送";
            // 
            // chb_WebAccount_PASV
            // 
            this.chb_WebAccount_PASV.Checked = true;
            this.chb_WebAccount_PASV.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_WebAccount_PASV.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chb_WebAccount_PASV.Location = new System.Drawing.Point(275, 86);
            this.chb_WebAccount_PASV.Name = "chb_WebAccount_PASV";
            this.chb_WebAccount_PASV.Size = new System.Drawing.Size(150, 25);
            this.chb_WebAccount_PASV.TabIndex = 9;
            this.chb_WebAccount_PASV.Text = "パッシブモード";
            // 
            // lbl_WebAccount_Presume_URL
            // 
            this.lbl_WebAccount_Presume_URL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_WebAccount_Presume_URL.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_WebAccount_Presume_URL.Location = new System.Drawing.Point(470, 86);
            this.lbl_WebAccount_Presume_URL.Name = "lbl_WebAccount_Presume_URL";
            this.lbl_WebAccount_Presume_URL.Size = new System.Drawing.Size(365, 25);
            this.lbl_WebAccount_Presume_URL.TabIndex = 10;
            this.lbl_WebAccount_Presume_URL.Text = "";
            // 
            // btn_WebAccount_Connect
            // 
            this.btn_WebAccount_Connect.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_WebAccount_Connect.Location = new System.Drawing.Point(845, 18);
            this.btn_WebAccount_Connect.Name = "btn_WebAccount_Connect";
            this.btn_WebAccount_Connect.Size = new System.Drawing.Size(105, 30);
            this.btn_WebAccount_Connect.TabIndex = 11;
            this.btn_WebAccount_Connect.Text = "接続試験";
            this.btn_WebAccount_Connect.UseVisualStyleBackColor = true;
            this.btn_WebAccount_Connect.Click += new System.EventHandler(this.btn_WebAccount_Connect_Click);
            // 
            // btn_WebAccount_Delete
            // 
            this.btn_WebAccount_Delete.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_WebAccount_Delete.Location = new System.Drawing.Point(845, 51);
            this.btn_WebAccount_Delete.Name = "btn_WebAccount_Delete";
            this.btn_WebAccount_Delete.Size = new System.Drawing.Size(105, 30);
            this.btn_WebAccount_Delete.TabIndex = 12;
            this.btn_WebAccount_Delete.Text = "入力欄クリア";
            this.btn_WebAccount_Delete.UseVisualStyleBackColor = true;
            this.btn_WebAccount_Delete.Click += new System.EventHandler(this.btn_WebAccount_Delete_Click);
            // 
            // btn_WebAccount_DelServer
            // 
            this.btn_WebAccount_DelServer.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_WebAccount_DelServer.Location = new System.Drawing.Point(845, 84);
            this.btn_WebAccount_DelServer.Name = "btn_WebAccount_DelServer";
            this.btn_WebAccount_DelServer.Size = new System.Drawing.Size(105, 30);
            this.btn_WebAccount_DelServer.TabIndex = 13;
            this.btn_WebAccount_DelServer.Text = "サーバ内削除";
            this.btn_WebAccount_DelServer.UseVisualStyleBackColor = true;
            this.btn_WebAccount_DelServer.Click += new System.EventHandler(this.btn_WebAccount_DelServer_Click);
            // 
            // groupBox_E_02
            // 
            this.groupBox_E_02.Controls.Add(this.lbl_PostSite_WebFolder);
            this.groupBox_E_02.Controls.Add(this.txb_PostSite_WebFolder);
            this.groupBox_E_02.Controls.Add(this.lbl_PostSite_Directory);
            this.groupBox_E_02.Controls.Add(this.txb_PostSite_Directory);
            this.groupBox_E_02.Controls.Add(this.btn_PostSite_Directory_View);
            this.groupBox_E_02.Controls.Add(this.lbl_PostSite_Presume_URL);
            this.groupBox_E_02.Controls.Add(this.btn_PostSite_Upload);
            this.groupBox_E_02.BackColor = System.Drawing.Color.White;
            this.groupBox_E_02.TabStop = false;
            this.groupBox_E_02.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_E_02.Location = new System.Drawing.Point(6, 134);
            this.groupBox_E_02.Name = "groupBox_E_02";
            this.groupBox_E_02.Size = new System.Drawing.Size(962, 92);
            this.groupBox_E_02.TabIndex = 1;
            this.groupBox_E_02.Text = "軽便サイト（登録フォーム等）";
            // 
            // lbl_PostSite_WebFolder
            // 
            this.lbl_PostSite_WebFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_PostSite_WebFolder.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_PostSite_WebFolder.Location = new System.Drawing.Point(10, 22);
            this.lbl_PostSite_WebFolder.Name = "lbl_PostSite_WebFolder";
            this.lbl_PostSite_WebFolder.Size = new System.Drawing.Size(110, 25);
            this.lbl_PostSite_WebFolder.TabIndex = 0;
            this.lbl_PostSite_WebFolder.Text = "ウェブフォルダ";
            // 
            // txb_PostSite_WebFolder
            // 
            this.txb_PostSite_WebFolder.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_PostSite_WebFolder.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_PostSite_WebFolder.Location = new System.Drawing.Point(125, 22);
            this.txb_PostSite_WebFolder.Name = "txb_PostSite_WebFolder";
            this.txb_PostSite_WebFolder.Size = new System.Drawing.Size(200, 25);
            this.txb_PostSite_WebFolder.TabIndex = 1;
            this.txb_PostSite_WebFolder.Leave += new System.EventHandler(this.txt_PostSite_WebFolder_Leave);
            // 
            // lbl_PostSite_Directory
            // 
            this.lbl_PostSite_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_PostSite_Directory.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_PostSite_Directory.Location = new System.Drawing.Point(340, 22);
            this.lbl_PostSite_Directory.Name = "lbl_PostSite_Directory";
            this.lbl_PostSite_Directory.Size = new System.Drawing.Size(120, 25);
            this.lbl_PostSite_Directory.TabIndex = 2;
            this.lbl_PostSite_Directory.Text = "ローカルフォルダ";
            // 
            // txb_PostSite_Directory
            // 
            this.txb_PostSite_Directory.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_PostSite_Directory.Location = new System.Drawing.Point(465, 22);
            this.txb_PostSite_Directory.Name = "txb_PostSite_Directory";
            this.txb_PostSite_Directory.Size = new System.Drawing.Size(300, 25);
            this.txb_PostSite_Directory.TabIndex = 3;
            // 
            // btn_PostSite_Directory_View
            // 
            this.btn_PostSite_Directory_View.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_PostSite_Directory_View.Location = new System.Drawing.Point(770, 20);
            this.btn_PostSite_Directory_View.Name = "btn_PostSite_Directory_View";
            this.btn_PostSite_Directory_View.Size = new System.Drawing.Size(65, 29);
            this.btn_PostSite_Directory_View.TabIndex = 4;
            this.btn_PostSite_Directory_View.Text = "参照";
            this.btn_PostSite_Directory_View.UseVisualStyleBackColor = true;
            this.btn_PostSite_Directory_View.Click += new System.EventHandler(this.btn_PostSite_Directory_View_Click);
            // 
            // lbl_PostSite_Presume_URL
            // 
            this.lbl_PostSite_Presume_URL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_PostSite_Presume_URL.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_PostSite_Presume_URL.Location = new System.Drawing.Point(125, 55);
            this.lbl_PostSite_Presume_URL.Name = "lbl_PostSite_Presume_URL";
            this.lbl_PostSite_Presume_URL.Size = new System.Drawing.Size(640, 25);
            this.lbl_PostSite_Presume_URL.TabIndex = 5;
            this.lbl_PostSite_Presume_URL.Text = "";
            // 
            // btn_PostSite_Upload
            // 
            this.btn_PostSite_Upload.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_PostSite_Upload.Location = new System.Drawing.Point(845, 20);
            this.btn_PostSite_Upload.Name = "btn_PostSite_Upload";
            this.btn_PostSite_Upload.Size = new System.Drawing.Size(105, 60);
            this.btn_PostSite_Upload.TabIndex = 6;
            this.btn_PostSite_Upload.Text = "アップロード";
            this.btn_PostSite_Upload.UseVisualStyleBackColor = true;
            this.btn_PostSite_Upload.Click += new System.EventHandler(this.btn_PostSite_Upload_Click);
            // 
            // groupBox_E_03
            // 
            this.groupBox_E_03.Controls.Add(this.lbl_OfficialSite_WebFolder);
            this.groupBox_E_03.Controls.Add(this.txb_OfficialSite_WebFolder);
            this.groupBox_E_03.Controls.Add(this.lbl_OfficialSite_Directory);
            this.groupBox_E_03.Controls.Add(this.txb_OfficialSite_Directory);
            this.groupBox_E_03.Controls.Add(this.btn_OfficialSite_Directory_View);
            this.groupBox_E_03.Controls.Add(this.lbl_OfficialSite_Presume_URL);
            this.groupBox_E_03.Controls.Add(this.btn_OfficialSite_Upload);
            this.groupBox_E_03.Controls.Add(this.lbl_OfficialSite_Index);
            this.groupBox_E_03.Controls.Add(this.rdb_Index_01);
            this.groupBox_E_03.Controls.Add(this.rdb_Index_02);
            this.groupBox_E_03.Controls.Add(this.btn_OfficialSite_Download_Index);
            this.groupBox_E_03.BackColor = System.Drawing.Color.White;
            this.groupBox_E_03.TabStop = false;
            this.groupBox_E_03.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_E_03.Location = new System.Drawing.Point(6, 232);
            this.groupBox_E_03.Name = "groupBox_E_03";
            this.groupBox_E_03.Size = new System.Drawing.Size(962, 124);
            this.groupBox_E_03.TabIndex = 2;
            this.groupBox_E_03.Text = "公式サイト";
            // 
            // lbl_OfficialSite_WebFolder
            // 
            this.lbl_OfficialSite_WebFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_OfficialSite_WebFolder.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_OfficialSite_WebFolder.Location = new System.Drawing.Point(10, 22);
            this.lbl_OfficialSite_WebFolder.Name = "lbl_OfficialSite_WebFolder";
            this.lbl_OfficialSite_WebFolder.Size = new System.Drawing.Size(110, 25);
            this.lbl_OfficialSite_WebFolder.TabIndex = 0;
            this.lbl_OfficialSite_WebFolder.Text = "ウェブフォルダ";
            // 
            // txb_OfficialSite_WebFolder
            // 
            this.txb_OfficialSite_WebFolder.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_OfficialSite_WebFolder.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_OfficialSite_WebFolder.Location = new System.Drawing.Point(125, 22);
            this.txb_OfficialSite_WebFolder.Name = "txb_OfficialSite_WebFolder";
            this.txb_OfficialSite_WebFolder.Size = new System.Drawing.Size(200, 25);
            this.txb_OfficialSite_WebFolder.TabIndex = 1;
            this.txb_OfficialSite_WebFolder.Leave += new System.EventHandler(this.txt_OfficialSite_WebFolder_Leave);
            // 
            // lbl_OfficialSite_Directory
            // 
            this.lbl_OfficialSite_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_OfficialSite_Directory.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_OfficialSite_Directory.Location = new System.Drawing.Point(340, 22);
            this.lbl_OfficialSite_Directory.Name = "lbl_OfficialSite_Directory";
            this.lbl_OfficialSite_Directory.Size = new System.Drawing.Size(120, 25);
            this.lbl_OfficialSite_Directory.TabIndex = 2;
            this.lbl_OfficialSite_Directory.Text = "ローカルフォルダ";
            // 
            // txb_OfficialSite_Directory
            // 
            this.txb_OfficialSite_Directory.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_OfficialSite_Directory.Location = new System.Drawing.Point(465, 22);
            this.txb_OfficialSite_Directory.Name = "txb_OfficialSite_Directory";
            this.txb_OfficialSite_Directory.Size = new System.Drawing.Size(300, 25);
            this.txb_OfficialSite_Directory.TabIndex = 3;
            // 
            // btn_OfficialSite_Directory_View
            // 
            this.btn_OfficialSite_Directory_View.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_OfficialSite_Directory_View.Location = new System.Drawing.Point(770, 20);
            this.btn_OfficialSite_Directory_View.Name = "btn_OfficialSite_Directory_View";
            this.btn_OfficialSite_Directory_View.Size = new System.Drawing.Size(65, 29);
            this.btn_OfficialSite_Directory_View.TabIndex = 4;
            this.btn_OfficialSite_Directory_View.Text = "参照";
            this.btn_OfficialSite_Directory_View.UseVisualStyleBackColor = true;
            this.btn_OfficialSite_Directory_View.Click += new System.EventHandler(this.btn_OfficialSite_Directory_View_Click);
            // 
            // lbl_OfficialSite_Presume_URL
            // 
            this.lbl_OfficialSite_Presume_URL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_OfficialSite_Presume_URL.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_OfficialSite_Presume_URL.Location = new System.Drawing.Point(125, 55);
            this.lbl_OfficialSite_Presume_URL.Name = "lbl_OfficialSite_Presume_URL";
            this.lbl_OfficialSite_Presume_URL.Size = new System.Drawing.Size(640, 25);
            this.lbl_OfficialSite_Presume_URL.TabIndex = 5;
            this.lbl_OfficialSite_Presume_URL.Text = "";
            // 
            // btn_OfficialSite_Upload
            // 
            this.btn_OfficialSite_Upload.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_OfficialSite_Upload.Location = new System.Drawing.Point(845, 20);
            this.btn_OfficialSite_Upload.Name = "btn_OfficialSite_Upload";
            this.btn_OfficialSite_Upload.Size = new System.Drawing.Size(105, 60);
            this.btn_OfficialSite_Upload.TabIndex = 6;
            this.btn_OfficialSite_Upload.Text = "アップロード";
            this.btn_OfficialSite_Upload.UseVisualStyleBackColor = true;
            this.btn_OfficialSite_Upload.Click += new System.EventHandler(this.btn_OfficialSite_Upload_Click);
            // 
            // lbl_OfficialSite_Index
            // 
            this.lbl_OfficialSite_Index.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_OfficialSite_Index.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_OfficialSite_Index.Location = new System.Drawing.Point(10, 88);
            this.lbl_OfficialSite_Index.Name = "lbl_OfficialSite_Index";
            this.lbl_OfficialSite_Index.Size = new System.Drawing.Size(110, 25);
            this.lbl_OfficialSite_Index.TabIndex = 7;
            this.lbl_OfficialSite_Index.Text = "取得ファイル";
            // 
            // rdb_Index_01
            // 
            this.rdb_Index_01.Checked = true;
            this.rdb_Index_01.TabStop = true;
            this.rdb_Index_01.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdb_Index_01.Location = new System.Drawing.Point(125, 88);
            this.rdb_Index_01.Name = "rdb_Index_01";
            this.rdb_Index_01.Size = new System.Drawing.Size(120, 25);
            this.rdb_Index_01.TabIndex = 8;
            this.rdb_Index_01.Text = "index.html";
            // 
            // rdb_Index_02
            // 
            this.rdb_Index_02.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdb_Index_02.Location = new System.Drawing.Point(255, 88);
            this.rdb_Index_02.Name = "rdb_Index_02";
            this.rdb_Index_02.Size = new System.Drawing.Size(120, 25);
            this.rdb_Index_02.TabIndex = 9;
            this.rdb_Index_02.Text = "index.php";
            // 
            // btn_OfficialSite_Download_Index
            // 
            this.btn_OfficialSite_Download_Index.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_OfficialSite_Download_Index.Location = new System.Drawing.Point(845, 86);
            this.btn_OfficialSite_Download_Index.Name = "btn_OfficialSite_Download_Index";
            this.btn_OfficialSite_Download_Index.Size = new System.Drawing.Size(105, 30);
            this.btn_OfficialSite_Download_Index.TabIndex = 10;
            this.btn_OfficialSite_Download_Index.Text = "ダウンロード";
            this.btn_OfficialSite_Download_Index.UseVisualStyleBackColor = true;
            this.btn_OfficialSite_Download_Index.Click += new System.EventHandler(this.btn_OfficialSite_Download_Index_Click);
            // 
            // groupBox_E_04
            // 
            this.groupBox_E_04.Controls.Add(this.lbl_DataShare_WebFolder);
            this.groupBox_E_04.Controls.Add(this.txb_DataShare_WebFolder);
            this.groupBox_E_04.Controls.Add(this.lbl_DataShare_Directory);
            this.groupBox_E_04.Controls.Add(this.txb_DataShare_Directory);
            this.groupBox_E_04.Controls.Add(this.btn_DataShare_Directory_View);
            this.groupBox_E_04.Controls.Add(this.lbl_DataShare_Presume_URL);
            this.groupBox_E_04.Controls.Add(this.btn_DataShare_Upload);
            this.groupBox_E_04.BackColor = System.Drawing.Color.White;
            this.groupBox_E_04.TabStop = false;
            this.groupBox_E_04.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_E_04.Location = new System.Drawing.Point(6, 362);
            this.groupBox_E_04.Name = "groupBox_E_04";
            this.groupBox_E_04.Size = new System.Drawing.Size(962, 92);
            this.groupBox_E_04.TabIndex = 3;
            this.groupBox_E_04.Text = "データ提供サイト";
            // 
            // lbl_DataShare_WebFolder
            // 
            this.lbl_DataShare_WebFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_DataShare_WebFolder.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataShare_WebFolder.Location = new System.Drawing.Point(10, 22);
            this.lbl_DataShare_WebFolder.Name = "lbl_DataShare_WebFolder";
            this.lbl_DataShare_WebFolder.Size = new System.Drawing.Size(110, 25);
            this.lbl_DataShare_WebFolder.TabIndex = 0;
            this.lbl_DataShare_WebFolder.Text = "ウェブフォルダ";
            // 
            // txb_DataShare_WebFolder
            // 
            this.txb_DataShare_WebFolder.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_DataShare_WebFolder.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_DataShare_WebFolder.Location = new System.Drawing.Point(125, 22);
            this.txb_DataShare_WebFolder.Name = "txb_DataShare_WebFolder";
            this.txb_DataShare_WebFolder.Size = new System.Drawing.Size(200, 25);
            this.txb_DataShare_WebFolder.TabIndex = 1;
            this.txb_DataShare_WebFolder.Leave += new System.EventHandler(this.txt_DataShare_WebFolder_Leave);
            // 
            // lbl_DataShare_Directory
            // 
            this.lbl_DataShare_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_DataShare_Directory.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataShare_Directory.Location = new System.Drawing.Point(340, 22);
            this.lbl_DataShare_Directory.Name = "lbl_DataShare_Directory";
            this.lbl_DataShare_Directory.Size = new System.Drawing.Size(120, 25);
            this.lbl_DataShare_Directory.TabIndex = 2;
            this.lbl_DataShare_Directory.Text = "ローカルフォルダ";
            // 
            // txb_DataShare_Directory
            // 
            this.txb_DataShare_Directory.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_DataShare_Directory.Location = new System.Drawing.Point(465, 22);
            this.txb_DataShare_Directory.Name = "txb_DataShare_Directory";
            this.txb_DataShare_Directory.Size = new System.Drawing.Size(300, 25);
            this.txb_DataShare_Directory.TabIndex = 3;
            // 
            // btn_DataShare_Directory_View
            // 
            this.btn_DataShare_Directory_View.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_DataShare_Directory_View.Location = new System.Drawing.Point(770, 20);
            this.btn_DataShare_Directory_View.Name = "btn_DataShare_Directory_View";
            this.btn_DataShare_Directory_View.Size = new System.Drawing.Size(65, 29);
            this.btn_DataShare_Directory_View.TabIndex = 4;
            this.btn_DataShare_Directory_View.Text = "参照";
            this.btn_DataShare_Directory_View.UseVisualStyleBackColor = true;
            this.btn_DataShare_Directory_View.Click += new System.EventHandler(this.btn_DataShare_Directory_View_Click);
            // 
            // lbl_DataShare_Presume_URL
            // 
            this.lbl_DataShare_Presume_URL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_DataShare_Presume_URL.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_DataShare_Presume_URL.Location = new System.Drawing.Point(125, 55);
            this.lbl_DataShare_Presume_URL.Name = "lbl_DataShare_Presume_URL";
            this.lbl_DataShare_Presume_URL.Size = new System.Drawing.Size(640, 25);
            this.lbl_DataShare_Presume_URL.TabIndex = 5;
            this.lbl_DataShare_Presume_URL.Text = "";
            // 
            // btn_DataShare_Upload
            // 
            this.btn_DataShare_Upload.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_DataShare_Upload.Location = new System.Drawing.Point(845, 20);
            this.btn_DataShare_Upload.Name = "btn_DataShare_Upload";
            this.btn_DataShare_Upload.Size = new System.Drawing.Size(105, 60);
            this.btn_DataShare_Upload.TabIndex = 6;
            this.btn_DataShare_Upload.Text = "アップロード";
            this.btn_DataShare_Upload.UseVisualStyleBackColor = true;
            this.btn_DataShare_Upload.Click += new System.EventHandler(this.btn_DataShare_Upload_Click);
            // 
            // frmWebSiteCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 985);
            this.Controls.Add(this.cmbFunction);
            this.Controls.Add(this.btnFunction);
            this.Controls.Add(this.groupBox_CommonML);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.txb_ProcDisplay);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "frmWebSiteCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZenneLio | ウェブサイト作成";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWebSiteCreate_FormClosing);
            this.Load += new System.EventHandler(this.frmWebSiteCreate_Load);
            this.Shown += new System.EventHandler(this.frmWebSiteCreate_Shown);
            this.groupBox_CommonML.ResumeLayout(false);
            this.groupBox_CommonML.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox_D_02.ResumeLayout(false);
            this.groupBox_D_02.PerformLayout();
            this.groupBox_E_01.ResumeLayout(false);
            this.groupBox_E_01.PerformLayout();
            this.groupBox_E_02.ResumeLayout(false);
            this.groupBox_E_02.PerformLayout();
            this.groupBox_E_03.ResumeLayout(false);
            this.groupBox_E_03.PerformLayout();
            this.groupBox_E_04.ResumeLayout(false);
            this.groupBox_E_04.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cmbFunction;
        private System.Windows.Forms.Button btnFunction;
        private System.Windows.Forms.GroupBox groupBox_CommonML;
        private System.Windows.Forms.Label lbl_MLTo;
        private System.Windows.Forms.TextBox txb_MLTo;
        private System.Windows.Forms.Label lbl_ToName;
        private System.Windows.Forms.TextBox txb_ToName;
        private System.Windows.Forms.Label lbl_Return;
        private System.Windows.Forms.TextBox txb_Return;
        private System.Windows.Forms.Label lbl_ReturnName;
        private System.Windows.Forms.TextBox txb_ReturnName;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label lbl_Title_A;
        private System.Windows.Forms.TextBox txb_Title_A;
        private System.Windows.Forms.Label lbl_headline_text_A;
        private System.Windows.Forms.TextBox txb_headline_text_A;
        private System.Windows.Forms.Label lbl_Header_A_01;
        private System.Windows.Forms.Label lbl_Header_A_02;
        private System.Windows.Forms.Label lbl_Header_A_03;
        private System.Windows.Forms.Label lbl_Header_A_04;
        private System.Windows.Forms.Label lbl_Header_A_05;
        private System.Windows.Forms.TextBox txb_Label_A_01;
        private System.Windows.Forms.TextBox txb_Input_A_01;
        private System.Windows.Forms.CheckBox chb_Required_A_01;
        private System.Windows.Forms.CheckBox chb_CarryOver_A_01;
        private System.Windows.Forms.TextBox txb_Label_A_02;
        private System.Windows.Forms.TextBox txb_Input_A_02;
        private System.Windows.Forms.CheckBox chb_Required_A_02;
        private System.Windows.Forms.CheckBox chb_CarryOver_A_02;
        private System.Windows.Forms.TextBox txb_Label_A_03;
        private System.Windows.Forms.TextBox txb_Input_A_03;
        private System.Windows.Forms.CheckBox chb_Required_A_03;
        private System.Windows.Forms.CheckBox chb_CarryOver_A_03;
        private System.Windows.Forms.TextBox txb_Label_A_04;
        private System.Windows.Forms.TextBox txb_Input_A_04;
        private System.Windows.Forms.CheckBox chb_Required_A_04;
        private System.Windows.Forms.CheckBox chb_CarryOver_A_04;
        private System.Windows.Forms.TextBox txb_Label_A_05;
        private System.Windows.Forms.TextBox txb_Input_A_05;
        private System.Windows.Forms.CheckBox chb_Required_A_05;
        private System.Windows.Forms.CheckBox chb_CarryOver_A_05;
        private System.Windows.Forms.TextBox txb_Label_A_06;
        private System.Windows.Forms.TextBox txb_Input_A_06;
        private System.Windows.Forms.CheckBox chb_Required_A_06;
        private System.Windows.Forms.CheckBox chb_CarryOver_A_06;
        private System.Windows.Forms.TextBox txb_Label_A_07;
        private System.Windows.Forms.TextBox txb_Input_A_07;
        private System.Windows.Forms.CheckBox chb_Required_A_07;
        private System.Windows.Forms.CheckBox chb_CarryOver_A_07;
        private System.Windows.Forms.TextBox txb_Label_A_08;
        private System.Windows.Forms.TextBox txb_Input_A_08;
        private System.Windows.Forms.CheckBox chb_Required_A_08;
        private System.Windows.Forms.CheckBox chb_CarryOver_A_08;
        private System.Windows.Forms.Button btn_Tab01_01;
        private System.Windows.Forms.Button btn_Tab01_02;
        private System.Windows.Forms.Button btn_Tab01_03;
        private System.Windows.Forms.Button btn_Tab01_04;
        private System.Windows.Forms.Label lbl_Title_B;
        private System.Windows.Forms.TextBox txb_Title_B;
        private System.Windows.Forms.Label lbl_headline_text_B;
        private System.Windows.Forms.TextBox txb_headline_text_B;
        private System.Windows.Forms.Label lbl_Header_B_01;
        private System.Windows.Forms.Label lbl_Header_B_02;
        private System.Windows.Forms.Label lbl_Header_B_03;
        private System.Windows.Forms.Label lbl_Header_B_04;
        private System.Windows.Forms.Label lbl_Header_B_05;
        private System.Windows.Forms.TextBox txb_Label_B_01;
        private System.Windows.Forms.TextBox txb_Input_B_01;
        private System.Windows.Forms.CheckBox chb_Required_B_01;
        private System.Windows.Forms.CheckBox chb_CarryOver_B_01;
        private System.Windows.Forms.TextBox txb_Label_B_02;
        private System.Windows.Forms.TextBox txb_Input_B_02;
        private System.Windows.Forms.CheckBox chb_Required_B_02;
        private System.Windows.Forms.CheckBox chb_CarryOver_B_02;
        private System.Windows.Forms.TextBox txb_Label_B_03;
        private System.Windows.Forms.TextBox txb_Input_B_03;
        private System.Windows.Forms.CheckBox chb_Required_B_03;
        private System.Windows.Forms.CheckBox chb_CarryOver_B_03;
        private System.Windows.Forms.TextBox txb_Label_B_04;
        private System.Windows.Forms.TextBox txb_Input_B_04;
        private System.Windows.Forms.CheckBox chb_Required_B_04;
        private System.Windows.Forms.CheckBox chb_CarryOver_B_04;
        private System.Windows.Forms.TextBox txb_Label_B_05;
        private System.Windows.Forms.TextBox txb_Input_B_05;
        private System.Windows.Forms.CheckBox chb_Required_B_05;
        private System.Windows.Forms.CheckBox chb_CarryOver_B_05;
        private System.Windows.Forms.TextBox txb_Label_B_06;
        private System.Windows.Forms.TextBox txb_Input_B_06;
        private System.Windows.Forms.CheckBox chb_Required_B_06;
        private System.Windows.Forms.CheckBox chb_CarryOver_B_06;
        private System.Windows.Forms.TextBox txb_Label_B_07;
        private System.Windows.Forms.TextBox txb_Input_B_07;
        private System.Windows.Forms.CheckBox chb_Required_B_07;
        private System.Windows.Forms.CheckBox chb_CarryOver_B_07;
        private System.Windows.Forms.TextBox txb_Label_B_08;
        private System.Windows.Forms.TextBox txb_Input_B_08;
        private System.Windows.Forms.CheckBox chb_Required_B_08;
        private System.Windows.Forms.CheckBox chb_CarryOver_B_08;
        private System.Windows.Forms.Button btn_Tab02_01;
        private System.Windows.Forms.Button btn_Tab02_02;
        private System.Windows.Forms.Button btn_Tab02_03;
        private System.Windows.Forms.Button btn_Tab02_04;
        private System.Windows.Forms.Label lbl_Title_C;
        private System.Windows.Forms.TextBox txb_Title_C;
        private System.Windows.Forms.Label lbl_Body_C;
        private System.Windows.Forms.TextBox txb_Input_C_01;
        private System.Windows.Forms.Label lbl_URL_C;
        private System.Windows.Forms.TextBox txb_Input_C_03;
        private System.Windows.Forms.Button btn_Tab03_01;
        private System.Windows.Forms.Label lbl_Tab03_Function;
        private System.Windows.Forms.ComboBox cmb_Tab03_Function;
        private System.Windows.Forms.Button btn_Tab03_Function;
        private System.Windows.Forms.Button btn_Tab03_02;
        private System.Windows.Forms.Button btn_Tab03_03;
        private System.Windows.Forms.Label lbl_D01_01;
        private System.Windows.Forms.GroupBox groupBox_D_02;
        private System.Windows.Forms.Label lbl_D03_01;
        private System.Windows.Forms.Label lbl_D04_01;
        private System.Windows.Forms.Button btn_D04_01;
        private System.Windows.Forms.Label lbl_D05_00;
        private System.Windows.Forms.Label lbl_D05_01;
        private System.Windows.Forms.Label lbl_D05_02;
        private System.Windows.Forms.Label lbl_D05_03;
        private System.Windows.Forms.Label lbl_D05_04;
        private System.Windows.Forms.Label lbl_D05_05;
        private System.Windows.Forms.Label lbl_D05_06;
        private System.Windows.Forms.Label lbl_D05_07;
        private System.Windows.Forms.Label lbl_D05_08;
        private System.Windows.Forms.Label lbl_D06_01;
        private System.Windows.Forms.Button btn_D06_01;
        private System.Windows.Forms.Label lbl_D07_01;
        private System.Windows.Forms.Button btn_Tab04_01;
        private System.Windows.Forms.Button btn_Tab04_02;
        private System.Windows.Forms.Button btn_Tab04_03;
        private System.Windows.Forms.Button btn_Tab04_04;
        private System.Windows.Forms.Button btn_Tab04_05;
        private System.Windows.Forms.GroupBox groupBox_E_01;
        private System.Windows.Forms.Label lbl_WebAccount_Host;
        private System.Windows.Forms.TextBox txb_WebAccount_Host;
        private System.Windows.Forms.Label lbl_WebAccount_Folder;
        private System.Windows.Forms.TextBox txb_WebAccount_Folder;
        private System.Windows.Forms.Label lbl_WebAccount_User;
        private System.Windows.Forms.TextBox txb_WebAccount_User;
        private System.Windows.Forms.Label lbl_WebAccount_Password;
        private System.Windows.Forms.TextBox txb_WebAccount_Password;
        private System.Windows.Forms.CheckBox chb_WebAccount_Ascii;
        private System.Windows.Forms.CheckBox chb_WebAccount_PASV;
        private System.Windows.Forms.Label lbl_WebAccount_Presume_URL;
        private System.Windows.Forms.Button btn_WebAccount_Connect;
        private System.Windows.Forms.Button btn_WebAccount_Delete;
        private System.Windows.Forms.Button btn_WebAccount_DelServer;
        private System.Windows.Forms.GroupBox groupBox_E_02;
        private System.Windows.Forms.Label lbl_PostSite_WebFolder;
        private System.Windows.Forms.TextBox txb_PostSite_WebFolder;
        private System.Windows.Forms.Label lbl_PostSite_Directory;
        private System.Windows.Forms.TextBox txb_PostSite_Directory;
        private System.Windows.Forms.Button btn_PostSite_Directory_View;
        private System.Windows.Forms.Label lbl_PostSite_Presume_URL;
        private System.Windows.Forms.Button btn_PostSite_Upload;
        private System.Windows.Forms.GroupBox groupBox_E_03;
        private System.Windows.Forms.Label lbl_OfficialSite_WebFolder;
        private System.Windows.Forms.TextBox txb_OfficialSite_WebFolder;
        private System.Windows.Forms.Label lbl_OfficialSite_Directory;
        private System.Windows.Forms.TextBox txb_OfficialSite_Directory;
        private System.Windows.Forms.Button btn_OfficialSite_Directory_View;
        private System.Windows.Forms.Label lbl_OfficialSite_Presume_URL;
        private System.Windows.Forms.Button btn_OfficialSite_Upload;
        private System.Windows.Forms.Label lbl_OfficialSite_Index;
        private System.Windows.Forms.RadioButton rdb_Index_01;
        private System.Windows.Forms.RadioButton rdb_Index_02;
        private System.Windows.Forms.Button btn_OfficialSite_Download_Index;
        private System.Windows.Forms.GroupBox groupBox_E_04;
        private System.Windows.Forms.Label lbl_DataShare_WebFolder;
        private System.Windows.Forms.TextBox txb_DataShare_WebFolder;
        private System.Windows.Forms.Label lbl_DataShare_Directory;
        private System.Windows.Forms.TextBox txb_DataShare_Directory;
        private System.Windows.Forms.Button btn_DataShare_Directory_View;
        private System.Windows.Forms.Label lbl_DataShare_Presume_URL;
        private System.Windows.Forms.Button btn_DataShare_Upload;
    }
}
