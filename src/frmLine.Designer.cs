namespace ZenneLio
{
    partial class frmLINE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLINE));
            this.txb_Talk = new System.Windows.Forms.TextBox();
            this.btnFunction = new System.Windows.Forms.Button();
            this.cmbFunction = new System.Windows.Forms.ComboBox();
            this.txb_Token = new System.Windows.Forms.TextBox();
            this.btn_LINE_Save = new System.Windows.Forms.Button();
            this.btn_LINE_Clear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_LINE_Send = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txb_BCC = new System.Windows.Forms.TextBox();
            this.lbl_BCC = new System.Windows.Forms.Label();
            this.lbl_Subject = new System.Windows.Forms.Label();
            this.txb_Subject = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_eMail_Number = new System.Windows.Forms.ComboBox();
            this.lbl_from = new System.Windows.Forms.Label();
            this.txb_CC = new System.Windows.Forms.TextBox();
            this.lbl_CC = new System.Windows.Forms.Label();
            this.txb_From = new System.Windows.Forms.TextBox();
            this.btn_Mail_Load = new System.Windows.Forms.Button();
            this.btn_Mail_Send = new System.Windows.Forms.Button();
            this.txb_ProcDisplay = new System.Windows.Forms.TextBox();
            this.btn_BodyMessage = new System.Windows.Forms.Button();
            this.cmb_BodyMessage = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txb_Talk
            // 
            this.txb_Talk.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_Talk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txb_Talk.Location = new System.Drawing.Point(12, 47);
            this.txb_Talk.Multiline = true;
            this.txb_Talk.Name = "txb_Talk";
            this.txb_Talk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_Talk.Size = new System.Drawing.Size(615, 757);
            this.txb_Talk.TabIndex = 3;
            this.txb_Talk.TextChanged += new System.EventHandler(this.txtTalk_TextChanged);
            // 
            // btnFunction
            // 
            this.btnFunction.Location = new System.Drawing.Point(935, 8);
            this.btnFunction.Margin = new System.Windows.Forms.Padding(4);
            this.btnFunction.Name = "btnFunction";
            this.btnFunction.Size = new System.Drawing.Size(60, 34);
            this.btnFunction.TabIndex = 1;
            this.btnFunction.Text = "機能";
            this.btnFunction.UseVisualStyleBackColor = true;
            this.btnFunction.Click += new System.EventHandler(this.btnFunction_Click);
            // 
            // cmbFunction
            // 
            this.cmbFunction.BackColor = System.Drawing.Color.White;
            this.cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.Location = new System.Drawing.Point(637, 8);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new System.Drawing.Size(291, 32);
            this.cmbFunction.TabIndex = 0;
            this.cmbFunction.SelectedIndexChanged += new System.EventHandler(this.cmbFunction_SelectedIndexChanged);
            // 
            // txb_Token
            // 
            this.txb_Token.BackColor = System.Drawing.Color.Azure;
            this.txb_Token.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_Token.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Token.Location = new System.Drawing.Point(450, 34);
            this.txb_Token.Name = "txb_Token";
            this.txb_Token.Size = new System.Drawing.Size(400, 24);
            this.txb_Token.TabIndex = 3;
            // 
            // btn_LINE_Save
            // 
            this.btn_LINE_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LINE_Save.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_LINE_Save.Location = new System.Drawing.Point(857, 31);
            this.btn_LINE_Save.Margin = new System.Windows.Forms.Padding(4);
            this.btn_LINE_Save.Name = "btn_LINE_Save";
            this.btn_LINE_Save.Size = new System.Drawing.Size(120, 30);
            this.btn_LINE_Save.TabIndex = 4;
            this.btn_LINE_Save.Text = "トークン保存";
            this.btn_LINE_Save.UseVisualStyleBackColor = true;
            this.btn_LINE_Save.Click += new System.EventHandler(this.btn_LINE_Save_Click);
            // 
            // btn_LINE_Clear
            // 
            this.btn_LINE_Clear.Font = new System.Drawing.Font("Meiryo UI", 14F);
            this.btn_LINE_Clear.Location = new System.Drawing.Point(527, 8);
            this.btn_LINE_Clear.Margin = new System.Windows.Forms.Padding(4);
            this.btn_LINE_Clear.Name = "btn_LINE_Clear";
            this.btn_LINE_Clear.Size = new System.Drawing.Size(100, 34);
            this.btn_LINE_Clear.TabIndex = 1;
            this.btn_LINE_Clear.Text = "本文抹消";
            this.btn_LINE_Clear.UseVisualStyleBackColor = true;
            this.btn_LINE_Clear.Click += new System.EventHandler(this.btn_LINE_Clear_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 11F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(357, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "LINE Token";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "本文";
            // 
            // btn_LINE_Send
            // 
            this.btn_LINE_Send.BackColor = System.Drawing.Color.FromArgb(0, 185, 0);
            this.btn_LINE_Send.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_LINE_Send.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_LINE_Send.Location = new System.Drawing.Point(7, 26);
            this.btn_LINE_Send.Margin = new System.Windows.Forms.Padding(4);
            this.btn_LINE_Send.Name = "btn_LINE_Send";
            this.btn_LINE_Send.Size = new System.Drawing.Size(120, 35);
            this.btn_LINE_Send.TabIndex = 0;
            this.btn_LINE_Send.Text = "LINE送信";
            this.btn_LINE_Send.UseVisualStyleBackColor = false;
            this.btn_LINE_Send.Click += new System.EventHandler(this.btn_LINE_Send_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Azure;
            this.groupBox1.Controls.Add(this.btn_LINE_Send);
            this.groupBox1.Controls.Add(this.txb_Token);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_LINE_Save);
            this.groupBox1.Location = new System.Drawing.Point(12, 818);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(984, 70);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LINEメッセージ（LINE Notify）";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Azure;
            this.groupBox2.Controls.Add(this.txb_BCC);
            this.groupBox2.Controls.Add(this.lbl_BCC);
            this.groupBox2.Controls.Add(this.lbl_Subject);
            this.groupBox2.Controls.Add(this.txb_Subject);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cmb_eMail_Number);
            this.groupBox2.Controls.Add(this.lbl_from);
            this.groupBox2.Controls.Add(this.txb_CC);
            this.groupBox2.Controls.Add(this.lbl_CC);
            this.groupBox2.Controls.Add(this.txb_From);
            this.groupBox2.Controls.Add(this.btn_Mail_Load);
            this.groupBox2.Controls.Add(this.btn_Mail_Send);
            this.groupBox2.Location = new System.Drawing.Point(12, 903);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(984, 70);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "電子メール一斉送信";
            // 
            // txb_BCC
            // 
            this.txb_BCC.BackColor = System.Drawing.Color.Azure;
            this.txb_BCC.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_BCC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_BCC.Location = new System.Drawing.Point(737, 44);
            this.txb_BCC.Name = "txb_BCC";
            this.txb_BCC.Size = new System.Drawing.Size(240, 23);
            this.txb_BCC.TabIndex = 12;
            this.txb_BCC.Leave += new System.EventHandler(this.txt_BCC_Leave);
            // 
            // lbl_BCC
            // 
            this.lbl_BCC.AutoSize = true;
            this.lbl_BCC.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lbl_BCC.ForeColor = System.Drawing.Color.Black;
            this.lbl_BCC.Location = new System.Drawing.Point(703, 46);
            this.lbl_BCC.Name = "lbl_BCC";
            this.lbl_BCC.Size = new System.Drawing.Size(31, 15);
            this.lbl_BCC.TabIndex = 11;
            this.lbl_BCC.Text = "BCC";
            this.lbl_BCC.Click += new System.EventHandler(this.lbl_BCC_Click);
            // 
            // lbl_Subject
            // 
            this.lbl_Subject.AutoSize = true;
            this.lbl_Subject.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lbl_Subject.ForeColor = System.Drawing.Color.Black;
            this.lbl_Subject.Location = new System.Drawing.Point(402, 20);
            this.lbl_Subject.Name = "lbl_Subject";
            this.lbl_Subject.Size = new System.Drawing.Size(43, 15);
            this.lbl_Subject.TabIndex = 5;
            this.lbl_Subject.Text = "標題名";
            // 
            // txb_Subject
            // 
            this.txb_Subject.BackColor = System.Drawing.Color.Azure;
            this.txb_Subject.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_Subject.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txb_Subject.Location = new System.Drawing.Point(457, 17);
            this.txb_Subject.Name = "txb_Subject";
            this.txb_Subject.Size = new System.Drawing.Size(240, 23);
            this.txb_Subject.TabIndex = 6;
            this.txb_Subject.Text = "【重要】安否確認システムより(ZenneLio)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(262, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "列番号";
            // 
            // cmb_eMail_Number
            // 
            this.cmb_eMail_Number.BackColor = System.Drawing.Color.White;
            this.cmb_eMail_Number.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_eMail_Number.Font = new System.Drawing.Font("Meiryo UI", 12F);
            this.cmb_eMail_Number.FormattingEnabled = true;
            this.cmb_eMail_Number.Location = new System.Drawing.Point(262, 34);
            this.cmb_eMail_Number.Name = "cmb_eMail_Number";
            this.cmb_eMail_Number.Size = new System.Drawing.Size(40, 28);
            this.cmb_eMail_Number.TabIndex = 4;
            // 
            // lbl_from
            // 
            this.lbl_from.AutoSize = true;
            this.lbl_from.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lbl_from.ForeColor = System.Drawing.Color.Black;
            this.lbl_from.Location = new System.Drawing.Point(374, 47);
            this.lbl_from.Name = "lbl_from";
            this.lbl_from.Size = new System.Drawing.Size(67, 15);
            this.lbl_from.TabIndex = 7;
            this.lbl_from.Text = "送信元名称";
            // 
            // txb_CC
            // 
            this.txb_CC.BackColor = System.Drawing.Color.Azure;
            this.txb_CC.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_CC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_CC.Location = new System.Drawing.Point(737, 17);
            this.txb_CC.Name = "txb_CC";
            this.txb_CC.Size = new System.Drawing.Size(240, 23);
            this.txb_CC.TabIndex = 10;
            this.txb_CC.TextChanged += new System.EventHandler(this.txt_CC_TextChanged);
            this.txb_CC.Leave += new System.EventHandler(this.txt_CC_Leave);
            // 
            // lbl_CC
            // 
            this.lbl_CC.AutoSize = true;
            this.lbl_CC.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lbl_CC.ForeColor = System.Drawing.Color.Black;
            this.lbl_CC.Location = new System.Drawing.Point(710, 20);
            this.lbl_CC.Name = "lbl_CC";
            this.lbl_CC.Size = new System.Drawing.Size(23, 15);
            this.lbl_CC.TabIndex = 9;
            this.lbl_CC.Text = "CC";
            this.lbl_CC.Click += new System.EventHandler(this.lbl_CC_Click);
            // 
            // txb_From
            // 
            this.txb_From.BackColor = System.Drawing.Color.Azure;
            this.txb_From.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_From.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txb_From.Location = new System.Drawing.Point(457, 44);
            this.txb_From.Name = "txb_From";
            this.txb_From.Size = new System.Drawing.Size(240, 23);
            this.txb_From.TabIndex = 8;
            // 
            // btn_Mail_Load
            // 
            this.btn_Mail_Load.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_Mail_Load.Location = new System.Drawing.Point(135, 26);
            this.btn_Mail_Load.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Mail_Load.Name = "btn_Mail_Load";
            this.btn_Mail_Load.Size = new System.Drawing.Size(120, 35);
            this.btn_Mail_Load.TabIndex = 2;
            this.btn_Mail_Load.Text = "送信先読込";
            this.btn_Mail_Load.UseVisualStyleBackColor = true;
            this.btn_Mail_Load.Click += new System.EventHandler(this.btn_Mail_Load_Click);
            // 
            // btn_Mail_Send
            // 
            this.btn_Mail_Send.BackColor = System.Drawing.Color.FromArgb(125, 185, 230);
            this.btn_Mail_Send.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Mail_Send.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_Mail_Send.Location = new System.Drawing.Point(7, 26);
            this.btn_Mail_Send.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Mail_Send.Name = "btn_Mail_Send";
            this.btn_Mail_Send.Size = new System.Drawing.Size(120, 35);
            this.btn_Mail_Send.TabIndex = 0;
            this.btn_Mail_Send.Text = "電子メール送信";
            this.btn_Mail_Send.UseVisualStyleBackColor = false;
            this.btn_Mail_Send.Click += new System.EventHandler(this.btn_Mail_Send_Click);
            // 
            // txb_ProcDisplay
            // 
            this.txb_ProcDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txb_ProcDisplay.BackColor = System.Drawing.Color.White;
            this.txb_ProcDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_ProcDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_ProcDisplay.Location = new System.Drawing.Point(637, 47);
            this.txb_ProcDisplay.Margin = new System.Windows.Forms.Padding(7);
            this.txb_ProcDisplay.Multiline = true;
            this.txb_ProcDisplay.Name = "txb_ProcDisplay";
            this.txb_ProcDisplay.ReadOnly = true;
            this.txb_ProcDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_ProcDisplay.Size = new System.Drawing.Size(359, 757);
            this.txb_ProcDisplay.TabIndex = 2;
            // 
            // btn_BodyMessage
            // 
            this.btn_BodyMessage.Location = new System.Drawing.Point(419, 7);
            this.btn_BodyMessage.Margin = new System.Windows.Forms.Padding(4);
            this.btn_BodyMessage.Name = "btn_BodyMessage";
            this.btn_BodyMessage.Size = new System.Drawing.Size(100, 34);
            this.btn_BodyMessage.TabIndex = 10;
            this.btn_BodyMessage.Text = "本文読込";
            this.btn_BodyMessage.UseVisualStyleBackColor = true;
            this.btn_BodyMessage.Click += new System.EventHandler(this.btn_BodyMessage_Click);
            // 
            // cmb_BodyMessage
            // 
            this.cmb_BodyMessage.BackColor = System.Drawing.Color.White;
            this.cmb_BodyMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BodyMessage.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.cmb_BodyMessage.FormattingEnabled = true;
            this.cmb_BodyMessage.Location = new System.Drawing.Point(12, 8);
            this.cmb_BodyMessage.Name = "cmb_BodyMessage";
            this.cmb_BodyMessage.Size = new System.Drawing.Size(400, 32);
            this.cmb_BodyMessage.TabIndex = 9;
            // 
            // frmLINE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 985);
            this.Controls.Add(this.btn_BodyMessage);
            this.Controls.Add(this.cmb_BodyMessage);
            this.Controls.Add(this.txb_ProcDisplay);
            this.Controls.Add(this.btn_LINE_Clear);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnFunction);
            this.Controls.Add(this.cmbFunction);
            this.Controls.Add(this.txb_Talk);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmLINE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZenneLio | LINE & eMail";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLINE_FormClosing);
            this.Load += new System.EventHandler(this.frmLINE_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txb_Talk;
        private System.Windows.Forms.Button btnFunction;
        private System.Windows.Forms.ComboBox cmbFunction;
        private System.Windows.Forms.TextBox txb_Token;
        private System.Windows.Forms.Button btn_LINE_Save;
        private System.Windows.Forms.Button btn_LINE_Clear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_LINE_Send;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_Mail_Send;
        private System.Windows.Forms.Button btn_Mail_Load;
        private System.Windows.Forms.TextBox txb_From;
        private System.Windows.Forms.Label lbl_from;
        private System.Windows.Forms.TextBox txb_CC;
        private System.Windows.Forms.Label lbl_CC;
        private System.Windows.Forms.TextBox txb_ProcDisplay;
        private System.Windows.Forms.ComboBox cmb_eMail_Number;
        private System.Windows.Forms.TextBox txb_BCC;
        private System.Windows.Forms.Label lbl_BCC;
        private System.Windows.Forms.Label lbl_Subject;
        private System.Windows.Forms.TextBox txb_Subject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_BodyMessage;
        private System.Windows.Forms.ComboBox cmb_BodyMessage;
    }
}
