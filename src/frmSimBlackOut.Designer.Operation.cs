namespace ZenneLio
{
    public partial class frmSimBlackOut : System.Windows.Forms.Form
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimBlackOut));
            this.txb_GbxTab02_10_11.TabIndex = 1;
            this.txb_GbxTab02_10_11.Text = "4320";
            this.txb_GbxTab02_10_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb_GbxTab02_10_11.Leave += new System.EventHandler(this.txb_GbxTab02_10_11_Leave);
            this.grb_Tab2_12.Controls.Add(this.btn_tab2_12_Function);
            this.grb_Tab2_12.Controls.Add(this.lbl_GbxTab02_11_41);
            this.grb_Tab2_12.Controls.Add(this.lbl_GbxTab02_11_Function);
            this.grb_Tab2_12.Controls.Add(this.cmb_GbxTab02_12_Function);
            this.grb_Tab2_12.Controls.Add(this.txb_GbxTab02_12_41);
            this.grb_Tab2_12.Controls.Add(this.btn_tab2_12_06);
            this.grb_Tab2_12.Controls.Add(this.btn_tab2_12_04);
            this.grb_Tab2_12.Controls.Add(this.chx_GbxTab02_11_Use);
            this.grb_Tab2_12.Controls.Add(this.btn_tab2_12_03);
            this.grb_Tab2_12.Controls.Add(this.btn_tab2_12_02);
            this.grb_Tab2_12.Controls.Add(this.btn_tab2_12_01);
            this.grb_Tab2_12.Controls.Add(this.btn_tab2_12_Close);
            this.grb_Tab2_12.Controls.Add(this.btn_tab2_12_05);
            this.grb_Tab2_12.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grb_Tab2_12.Location = new System.Drawing.Point(413, 622);
            this.grb_Tab2_12.Name = "grb_Tab2_12";
            this.grb_Tab2_12.Size = new System.Drawing.Size(400, 200);
            this.grb_Tab2_12.TabIndex = 10;
            this.grb_Tab2_12.TabStop = false;
            this.grb_Tab2_12.Text = "操作";
            // 
            // btn_tab2_12_Function
            // 
            this.btn_tab2_12_Function.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_tab2_12_Function.Location = new System.Drawing.Point(253, 165);
            this.btn_tab2_12_Function.Name = "btn_tab2_12_Function";
            this.btn_tab2_12_Function.Size = new System.Drawing.Size(43, 30);
            this.btn_tab2_12_Function.TabIndex = 10;
            this.btn_tab2_12_Function.Text = "機能";
            this.btn_tab2_12_Function.UseVisualStyleBackColor = true;
            this.btn_tab2_12_Function.Click += new System.EventHandler(this.btn_tab2_12_Function_Click);
            // 
            // lbl_GbxTab02_11_41
            // 
            this.lbl_GbxTab02_11_41.AutoSize = true;
            this.lbl_GbxTab02_11_41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_11_41.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_11_41.Location = new System.Drawing.Point(6, 122);
            this.lbl_GbxTab02_11_41.Name = "lbl_GbxTab02_11_41";
            this.lbl_GbxTab02_11_41.Size = new System.Drawing.Size(51, 14);
            this.lbl_GbxTab02_11_41.TabIndex = 6;
            this.lbl_GbxTab02_11_41.Text = "設定名称";
            // 
            // lbl_GbxTab02_11_Function
            // 
            this.lbl_GbxTab02_11_Function.AutoSize = true;
            this.lbl_GbxTab02_11_Function.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_11_Function.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_11_Function.Location = new System.Drawing.Point(6, 157);
            this.lbl_GbxTab02_11_Function.Name = "lbl_GbxTab02_11_Function";
            this.lbl_GbxTab02_11_Function.Size = new System.Drawing.Size(29, 14);
            this.lbl_GbxTab02_11_Function.TabIndex = 8;
            this.lbl_GbxTab02_11_Function.Text = "機能";
            // 
            // cmb_GbxTab02_12_Function
            // 
            this.cmb_GbxTab02_12_Function.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_GbxTab02_12_Function.FormattingEnabled = true;
            this.cmb_GbxTab02_12_Function.Location = new System.Drawing.Point(6, 169);
            this.cmb_GbxTab02_12_Function.Name = "cmb_GbxTab02_12_Function";
            this.cmb_GbxTab02_12_Function.Size = new System.Drawing.Size(243, 25);
            this.cmb_GbxTab02_12_Function.TabIndex = 9;
            this.cmb_GbxTab02_12_Function.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_GbxTab02_11_Function_KeyPress);
            // 
            // txb_GbxTab02_12_41
            // 
            this.txb_GbxTab02_12_41.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_12_41.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txb_GbxTab02_12_41.Location = new System.Drawing.Point(6, 133);
            this.txb_GbxTab02_12_41.Name = "txb_GbxTab02_12_41";
            this.txb_GbxTab02_12_41.Size = new System.Drawing.Size(290, 24);
            this.txb_GbxTab02_12_41.TabIndex = 7;
            // 
            // btn_tab2_12_06
            // 
            this.btn_tab2_12_06.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_tab2_12_06.Location = new System.Drawing.Point(303, 56);
            this.btn_tab2_12_06.Name = "btn_tab2_12_06";
            this.btn_tab2_12_06.Size = new System.Drawing.Size(92, 30);
            this.btn_tab2_12_06.TabIndex = 5;
            this.btn_tab2_12_06.UseVisualStyleBackColor = true;
            this.btn_tab2_12_06.Visible = false;
            // 
            // btn_tab2_12_04
            // 
            this.btn_tab2_12_04.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_tab2_12_04.Location = new System.Drawing.Point(103, 56);
            this.btn_tab2_12_04.Name = "btn_tab2_12_04";
            this.btn_tab2_12_04.Size = new System.Drawing.Size(92, 30);
            this.btn_tab2_12_04.TabIndex = 3;
            this.btn_tab2_12_04.UseVisualStyleBackColor = true;
            this.btn_tab2_12_04.Visible = false;
            // 
            // chx_GbxTab02_11_Use
            // 
            this.chx_GbxTab02_11_Use.AutoSize = true;
            this.chx_GbxTab02_11_Use.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chx_GbxTab02_11_Use.Location = new System.Drawing.Point(324, 0);
            this.chx_GbxTab02_11_Use.Name = "chx_GbxTab02_11_Use";
            this.chx_GbxTab02_11_Use.Size = new System.Drawing.Size(74, 18);
            this.chx_GbxTab02_11_Use.TabIndex = 12;
            this.chx_GbxTab02_11_Use.Text = "Not used";
            this.chx_GbxTab02_11_Use.UseVisualStyleBackColor = true;
            this.chx_GbxTab02_11_Use.Visible = false;
            // 
            // btn_tab2_12_03
            // 
            this.btn_tab2_12_03.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_tab2_12_03.Location = new System.Drawing.Point(6, 56);
            this.btn_tab2_12_03.Name = "btn_tab2_12_03";
            this.btn_tab2_12_03.Size = new System.Drawing.Size(92, 30);
            this.btn_tab2_12_03.TabIndex = 2;
            this.btn_tab2_12_03.UseVisualStyleBackColor = true;
            this.btn_tab2_12_03.Visible = false;
            // 
            // btn_tab2_12_02
            // 
            this.btn_tab2_12_02.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_tab2_12_02.Location = new System.Drawing.Point(203, 20);
            this.btn_tab2_12_02.Name = "btn_tab2_12_02";
            this.btn_tab2_12_02.Size = new System.Drawing.Size(191, 30);
            this.btn_tab2_12_02.TabIndex = 1;
            this.btn_tab2_12_02.Text = "全モード シミュレーション";
            this.btn_tab2_12_02.UseVisualStyleBackColor = true;
            this.btn_tab2_12_02.Click += new System.EventHandler(this.btn_tab2_12_02_Click);
            // 
            // btn_tab2_12_01
            // 
            this.btn_tab2_12_01.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_tab2_12_01.Location = new System.Drawing.Point(6, 20);
            this.btn_tab2_12_01.Name = "btn_tab2_12_01";
            this.btn_tab2_12_01.Size = new System.Drawing.Size(191, 30);
            this.btn_tab2_12_01.TabIndex = 0;
            this.btn_tab2_12_01.Text = "選択中モード シミュレーション";
            this.btn_tab2_12_01.UseVisualStyleBackColor = true;
            this.btn_tab2_12_01.Click += new System.EventHandler(this.btn_tab2_12_01_Click);
            // 
            // btn_tab2_12_Close
            // 
            this.btn_tab2_12_Close.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_tab2_12_Close.Location = new System.Drawing.Point(303, 128);
            this.btn_tab2_12_Close.Name = "btn_tab2_12_Close";
            this.btn_tab2_12_Close.Size = new System.Drawing.Size(91, 66);
            this.btn_tab2_12_Close.TabIndex = 11;
            this.btn_tab2_12_Close.Text = "終 了\r\n（閉じる）";
            this.btn_tab2_12_Close.UseVisualStyleBackColor = true;
            this.btn_tab2_12_Close.Click += new System.EventHandler(this.btn_tab2_12_Close_Click);
            // 
            // btn_tab2_12_05
            // 
            this.btn_tab2_12_05.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_tab2_12_05.Location = new System.Drawing.Point(203, 56);
            this.btn_tab2_12_05.Name = "btn_tab2_12_05";
            this.btn_tab2_12_05.Size = new System.Drawing.Size(92, 30);
            this.btn_tab2_12_05.TabIndex = 4;
            this.btn_tab2_12_05.UseVisualStyleBackColor = true;
            this.btn_tab2_12_05.Visible = false;
            // 
            // frmSimBlackOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1584, 861);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(1598, 894);
            this.Name = "frmSimBlackOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AmpiTa在宅人工呼吸器停電シミュレーション";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSimBlackOut_FormClosing);
            this.Load += new System.EventHandler(this.frmSimBlackOut_Load);
            this.Shown += new System.EventHandler(this.frmSimBlackOut_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_RspJiritsu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Rate_Energy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Rate_Ventiration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Rate_PowerSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_Fuel_Fillin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Watt_SpcBat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Watt_NrmBat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Scales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_SpcBat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_NrmBat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Watt_Generator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Volume_Suction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Volume_Hudemifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_Hudemifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Volume_SpcBatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Volume_NrmBatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Volume_GenFuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_Generator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_ElecProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_Suction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_BVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Volume_Respirator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_Volume_Oxygen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Graph_OnOff_Respirator)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grb_Tab2_03.ResumeLayout(false);
            this.grb_Tab2_03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.grb_Tab2_01.ResumeLayout(false);
            this.grb_Tab2_01.PerformLayout();
            this.grb_Tab2_02.ResumeLayout(false);
            this.grb_Tab2_02.PerformLayout();
            this.grb_Tab2_07.ResumeLayout(false);
            this.grb_Tab2_07.PerformLayout();
            this.grb_Tab2_04.ResumeLayout(false);
            this.grb_Tab2_04.PerformLayout();
            this.grb_Tab2_05.ResumeLayout(false);
            this.grb_Tab2_05.PerformLayout();
            this.grb_Tab2_06.ResumeLayout(false);
            this.grb_Tab2_06.PerformLayout();
            this.grb_Tab2_08.ResumeLayout(false);
            this.grb_Tab2_08.PerformLayout();
            this.grb_Tab2_09.ResumeLayout(false);
            this.grb_Tab2_09.PerformLayout();
            this.grb_Tab2_10.ResumeLayout(false);
            this.grb_Tab2_10.PerformLayout();
            this.grb_Tab2_12.ResumeLayout(false);
            this.grb_Tab2_12.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
