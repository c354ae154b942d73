namespace ZenneLio
{
    partial class frmTop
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
            this.btn_Account = new System.Windows.Forms.Button();
            this.btn_LINE = new System.Windows.Forms.Button();
            this.btn_FreeHand = new System.Windows.Forms.Button();
            this.btn_Version = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            System.Windows.Forms.Button[] buttons = { this.btn_Account, this.btn_LINE, this.btn_FreeHand, this.btn_Version, this.btn_Close };
            string[] names = { "btn_Account", "btn_LINE", "btn_FreeHand", "btn_Version", "btn_Close" };
            string[] texts = { Properties.Resources.str_Text_Cmd_Fnc_Basic_Settings, Properties.Resources.str_Text_Cmd_Fnc_LINE,
                Properties.Resources.str_Text_Manual_Input, Properties.Resources.str_Text_Cmd_Fnc_Version_License, Properties.Resources.str_Text_Cmd_Fnc_Close_End };
            System.EventHandler[] handlers = { this.btn_Account_Click, this.btn_LINE_Click, this.btn_FreeHand_Click, this.btn_Version_Click, this.btn_Close_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
                buttons[i].Location = new System.Drawing.Point(20, 20 + i * 60);
                buttons[i].Name = names[i];
                buttons[i].Size = new System.Drawing.Size(300, 48);
                buttons[i].TabIndex = i;
                buttons[i].Text = texts[i];
                buttons[i].UseVisualStyleBackColor = true;
                buttons[i].Click += handlers[i];
                this.Controls.Add(buttons[i]);
            }
            // 
            // frmTop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 330);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmTop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Properties.Resources.str_Basic_ZenneLio_Software_Name_FormName;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_Account;
        private System.Windows.Forms.Button btn_LINE;
        private System.Windows.Forms.Button btn_FreeHand;
        private System.Windows.Forms.Button btn_Version;
        private System.Windows.Forms.Button btn_Close;
    }
}
