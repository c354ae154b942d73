namespace ZenneLio
{
    partial class frmVersion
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVersion));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txb_Version = new System.Windows.Forms.TextBox();
            this.btn_Manual = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_License = new System.Windows.Forms.Button();
            this.txb_License = new System.Windows.Forms.TextBox();
            this.btn_KeyActivate = new System.Windows.Forms.Button();
            this.btn_DeleteLicense = new System.Windows.Forms.Button();
            this.lbl_key = new System.Windows.Forms.Label();
            this.txb_ProcDisplay = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.InitialImage = global::ZenneLio.Properties.Resources.ZenneLio_Top;
            this.pictureBox1.Location = new System.Drawing.Point(13, 14);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(638, 360);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // txb_Version
            // 
            this.txb_Version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txb_Version.BackColor = System.Drawing.Color.White;
            this.txb_Version.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_Version.Font = new System.Drawing.Font("Meiryo UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_Version.Location = new System.Drawing.Point(13, 418);
            this.txb_Version.MinimumSize = new System.Drawing.Size(240, 200);
            this.txb_Version.Multiline = true;
            this.txb_Version.Name = "txb_Version";
            this.txb_Version.ReadOnly = true;
            this.txb_Version.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_Version.Size = new System.Drawing.Size(639, 211);
            this.txb_Version.TabIndex = 2;
            this.txb_Version.TextChanged += new System.EventHandler(this.txtVersion_TextChanged);
            // 
            // btn_Manual
            // 
            this.btn_Manual.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_Manual.Location = new System.Drawing.Point(12, 382);
            this.btn_Manual.Name = "btn_Manual";
            this.btn_Manual.Size = new System.Drawing.Size(205, 30);
            this.btn_Manual.TabIndex = 0;
            this.btn_Manual.Text = "ウェブマニュアル参照";
            this.btn_Manual.UseVisualStyleBackColor = true;
            this.btn_Manual.Click += new System.EventHandler(this.btn_Manual_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_Close.Location = new System.Drawing.Point(446, 382);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(205, 30);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "閉じる";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_License
            // 
            this.btn_License.Font = new System.Drawing.Font("Meiryo UI", 10F);
            this.btn_License.Location = new System.Drawing.Point(230, 382);
            this.btn_License.Name = "btn_License";
            this.btn_License.Size = new System.Drawing.Size(205, 30);
            this.btn_License.TabIndex = 3;
            this.btn_License.Text = "ライセンスキー登録開始";
            this.btn_License.UseVisualStyleBackColor = true;
            this.btn_License.Click += new System.EventHandler(this.btn_License_Click);
            // 
            // txb_License
            // 
            this.txb_License.Font = new System.Drawing.Font("Meiryo UI", 14F);
            this.txb_License.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_License.Location = new System.Drawing.Point(12, 349);
            this.txb_License.Name = "txb_License";
            this.txb_License.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txb_License.Size = new System.Drawing.Size(639, 31);
            this.txb_License.TabIndex = 4;
            this.txb_License.Text = "Rewrite this box with your license key.";
            this.txb_License.Visible = false;
            this.txb_License.WordWrap = false;
            // 
            // btn_KeyActivate
            // 
            this.btn_KeyActivate.BackColor = System.Drawing.Color.FromArgb(125, 185, 230);
            this.btn_KeyActivate.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.btn_KeyActivate.ForeColor = System.Drawing.Color.Navy;
            this.btn_KeyActivate.Location = new System.Drawing.Point(230, 92);
            this.btn_KeyActivate.Name = "btn_KeyActivate";
            this.btn_KeyActivate.Size = new System.Drawing.Size(205, 205);
            this.btn_KeyActivate.TabIndex = 5;
            this.btn_KeyActivate.Text = "ライセンスキー登録";
            this.btn_KeyActivate.UseVisualStyleBackColor = false;
            this.btn_KeyActivate.Visible = false;
            this.btn_KeyActivate.Click += new System.EventHandler(this.btn_KeyActivate_Click);
            // 
            // btn_DeleteLicense
            // 
            this.btn_DeleteLicense.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btn_DeleteLicense.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.btn_DeleteLicense.Location = new System.Drawing.Point(468, 589);
            this.btn_DeleteLicense.Name = "btn_DeleteLicense";
            this.btn_DeleteLicense.Size = new System.Drawing.Size(160, 40);
            this.btn_DeleteLicense.TabIndex = 6;
            this.btn_DeleteLicense.Text = "ライセンスキー\r\n登録抹消（初期化）";
            this.btn_DeleteLicense.UseVisualStyleBackColor = false;
            this.btn_DeleteLicense.Visible = false;
            this.btn_DeleteLicense.Click += new System.EventHandler(this.btn_DeleteLicense_Click);
            // 
            // lbl_key
            // 
            this.lbl_key.AutoSize = true;
            this.lbl_key.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.lbl_key.Location = new System.Drawing.Point(12, 333);
            this.lbl_key.Name = "lbl_key";
            this.lbl_key.Size = new System.Drawing.Size(108, 15);
            this.lbl_key.TabIndex = 7;
            this.lbl_key.Text = "ライセンスキー入力欄";
            this.lbl_key.Visible = false;
            // 
            // txb_ProcDisplay
            // 
            this.txb_ProcDisplay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txb_ProcDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_ProcDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.txb_ProcDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_ProcDisplay.Location = new System.Drawing.Point(50, 50);
            this.txb_ProcDisplay.Margin = new System.Windows.Forms.Padding(7);
            this.txb_ProcDisplay.Multiline = true;
            this.txb_ProcDisplay.Name = "txb_ProcDisplay";
            this.txb_ProcDisplay.ReadOnly = true;
            this.txb_ProcDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_ProcDisplay.Size = new System.Drawing.Size(100, 100);
            this.txb_ProcDisplay.TabIndex = 12;
            this.txb_ProcDisplay.Visible = false;
            // 
            // frmVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(664, 641);
            this.Controls.Add(this.txb_ProcDisplay);
            this.Controls.Add(this.lbl_key);
            this.Controls.Add(this.btn_DeleteLicense);
            this.Controls.Add(this.btn_KeyActivate);
            this.Controls.Add(this.txb_License);
            this.Controls.Add(this.btn_License);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Manual);
            this.Controls.Add(this.txb_Version);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Meiryo UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(680, 680);
            this.Name = "frmVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZenneLio | Information";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVersion_FormClosing);
            this.Load += new System.EventHandler(this.frmVersion_Load);
            this.Shown += new System.EventHandler(this.frmVersion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txb_Version;
        private System.Windows.Forms.Button btn_Manual;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_License;
        private System.Windows.Forms.TextBox txb_License;
        private System.Windows.Forms.Button btn_KeyActivate;
        private System.Windows.Forms.Button btn_DeleteLicense;
        private System.Windows.Forms.Label lbl_key;
        private System.Windows.Forms.TextBox txb_ProcDisplay;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
