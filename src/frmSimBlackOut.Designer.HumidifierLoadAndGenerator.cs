/*
 * Sets position, font, default text, visibility and input handlers for humidifier, other-load and
 * generator controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmSimBlackOut : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
		{
			//
			// lbl_GbxTab02_02_13
			//
			this.lbl_GbxTab02_02_13.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_13.Location = new System.Drawing.Point(202, 17);
			this.lbl_GbxTab02_02_13.Name = "lbl_GbxTab02_02_13";
			this.lbl_GbxTab02_02_13.Size = new System.Drawing.Size(73, 14);
			this.lbl_GbxTab02_02_13.TabIndex = 6;
			this.lbl_GbxTab02_02_13.Text = "始動時充電率";
			//
			// lbl_GbxTab02_02_23
			//
			this.lbl_GbxTab02_02_23.AutoSize = true;
			this.lbl_GbxTab02_02_23.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_23.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_23.Location = new System.Drawing.Point(202, 52);
			this.lbl_GbxTab02_02_23.Name = "lbl_GbxTab02_02_23";
			this.lbl_GbxTab02_02_23.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_02_23.TabIndex = 18;
			this.lbl_GbxTab02_02_23.Text = "（未使用）";
			this.lbl_GbxTab02_02_23.Visible = false;
			//
			// lbl_GbxTab02_02_52
			//
			this.lbl_GbxTab02_02_52.AutoSize = true;
			this.lbl_GbxTab02_02_52.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_52.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_52.Location = new System.Drawing.Point(202, 157);
			this.lbl_GbxTab02_02_52.Name = "lbl_GbxTab02_02_52";
			this.lbl_GbxTab02_02_52.Size = new System.Drawing.Size(40, 14);
			this.lbl_GbxTab02_02_52.TabIndex = 38;
			this.lbl_GbxTab02_02_52.Text = "企業名";
			//
			// lbl_GbxTab02_02_42
			//
			this.lbl_GbxTab02_02_42.AutoSize = true;
			this.lbl_GbxTab02_02_42.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_42.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_42.Location = new System.Drawing.Point(202, 122);
			this.lbl_GbxTab02_02_42.Name = "lbl_GbxTab02_02_42";
			this.lbl_GbxTab02_02_42.Size = new System.Drawing.Size(51, 14);
			this.lbl_GbxTab02_02_42.TabIndex = 34;
			this.lbl_GbxTab02_02_42.Text = "機器名称";
			//
			// lbl_GbxTab02_02_33
			//
			this.lbl_GbxTab02_02_33.AutoSize = true;
			this.lbl_GbxTab02_02_33.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_33.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_33.Location = new System.Drawing.Point(202, 87);
			this.lbl_GbxTab02_02_33.Name = "lbl_GbxTab02_02_33";
			this.lbl_GbxTab02_02_33.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_02_33.TabIndex = 28;
			this.lbl_GbxTab02_02_33.Text = "（未使用）";
			this.lbl_GbxTab02_02_33.Visible = false;
			//
			// lbl_GbxTab02_02_51
			//
			this.lbl_GbxTab02_02_51.AutoSize = true;
			this.lbl_GbxTab02_02_51.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_51.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_51.Location = new System.Drawing.Point(6, 157);
			this.lbl_GbxTab02_02_51.Name = "lbl_GbxTab02_02_51";
			this.lbl_GbxTab02_02_51.Size = new System.Drawing.Size(51, 14);
			this.lbl_GbxTab02_02_51.TabIndex = 36;
			this.lbl_GbxTab02_02_51.Text = "型式番号";
			//
			// lbl_GbxTab02_02_41
			//
			this.lbl_GbxTab02_02_41.AutoSize = true;
			this.lbl_GbxTab02_02_41.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_41.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_41.Location = new System.Drawing.Point(6, 122);
			this.lbl_GbxTab02_02_41.Name = "lbl_GbxTab02_02_41";
			this.lbl_GbxTab02_02_41.Size = new System.Drawing.Size(52, 14);
			this.lbl_GbxTab02_02_41.TabIndex = 32;
			this.lbl_GbxTab02_02_41.Text = "グラフ標題";
			//
			// lbl_GbxTab02_02_31
			//
			this.lbl_GbxTab02_02_31.AutoSize = true;
			this.lbl_GbxTab02_02_31.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_31.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_31.Location = new System.Drawing.Point(6, 87);
			this.lbl_GbxTab02_02_31.Name = "lbl_GbxTab02_02_31";
			this.lbl_GbxTab02_02_31.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_02_31.TabIndex = 24;
			this.lbl_GbxTab02_02_31.Text = "（未使用）";
			this.lbl_GbxTab02_02_31.Visible = false;
			//
			// lbl_GbxTab02_02_22
			//
			this.lbl_GbxTab02_02_22.AutoSize = true;
			this.lbl_GbxTab02_02_22.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_22.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_22.Location = new System.Drawing.Point(105, 52);
			this.lbl_GbxTab02_02_22.Name = "lbl_GbxTab02_02_22";
			this.lbl_GbxTab02_02_22.Size = new System.Drawing.Size(51, 14);
			this.lbl_GbxTab02_02_22.TabIndex = 15;
			this.lbl_GbxTab02_02_22.Text = "毎分回復";
			//
			// lbl_GbxTab02_02_21
			//
			this.lbl_GbxTab02_02_21.AutoSize = true;
			this.lbl_GbxTab02_02_21.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_21.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_21.Location = new System.Drawing.Point(6, 52);
			this.lbl_GbxTab02_02_21.Name = "lbl_GbxTab02_02_21";
			this.lbl_GbxTab02_02_21.Size = new System.Drawing.Size(80, 14);
			this.lbl_GbxTab02_02_21.TabIndex = 12;
			this.lbl_GbxTab02_02_21.Text = "0⇒満充電所要";
			//
			// lbl_GbxTab02_02_12
			//
			this.lbl_GbxTab02_02_12.AutoSize = true;
			this.lbl_GbxTab02_02_12.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_12.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_12.Location = new System.Drawing.Point(105, 17);
			this.lbl_GbxTab02_02_12.Name = "lbl_GbxTab02_02_12";
			this.lbl_GbxTab02_02_12.Size = new System.Drawing.Size(51, 14);
			this.lbl_GbxTab02_02_12.TabIndex = 3;
			this.lbl_GbxTab02_02_12.Text = "毎分消費";
			//
			// lbl_GbxTab02_02_11
			//
			this.lbl_GbxTab02_02_11.AutoSize = true;
			this.lbl_GbxTab02_02_11.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_11.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_02_11.Location = new System.Drawing.Point(6, 17);
			this.lbl_GbxTab02_02_11.Name = "lbl_GbxTab02_02_11";
			this.lbl_GbxTab02_02_11.Size = new System.Drawing.Size(73, 14);
			this.lbl_GbxTab02_02_11.TabIndex = 0;
			this.lbl_GbxTab02_02_11.Text = "内蔵電池持続";
			//
			// lbl_GbxTab02_02_Sub_24
			//
			this.lbl_GbxTab02_02_Sub_24.AutoSize = true;
			this.lbl_GbxTab02_02_Sub_24.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_Sub_24.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_02_Sub_24.Location = new System.Drawing.Point(366, 67);
			this.lbl_GbxTab02_02_Sub_24.Name = "lbl_GbxTab02_02_Sub_24";
			this.lbl_GbxTab02_02_Sub_24.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_02_Sub_24.TabIndex = 23;
			this.lbl_GbxTab02_02_Sub_24.Text = "[分]";
			this.lbl_GbxTab02_02_Sub_24.Visible = false;
			//
			// lbl_GbxTab02_02_Sub_23
			//
			this.lbl_GbxTab02_02_Sub_23.AutoSize = true;
			this.lbl_GbxTab02_02_Sub_23.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_Sub_23.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_02_Sub_23.Location = new System.Drawing.Point(267, 67);
			this.lbl_GbxTab02_02_Sub_23.Name = "lbl_GbxTab02_02_Sub_23";
			this.lbl_GbxTab02_02_Sub_23.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_02_Sub_23.TabIndex = 20;
			this.lbl_GbxTab02_02_Sub_23.Text = "[分]";
			this.lbl_GbxTab02_02_Sub_23.Visible = false;
			//
			// lbl_GbxTab02_02_Sub_22
			//
			this.lbl_GbxTab02_02_Sub_22.AutoSize = true;
			this.lbl_GbxTab02_02_Sub_22.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_Sub_22.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_02_Sub_22.Location = new System.Drawing.Point(168, 67);
			this.lbl_GbxTab02_02_Sub_22.Name = "lbl_GbxTab02_02_Sub_22";
			this.lbl_GbxTab02_02_Sub_22.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_02_Sub_22.TabIndex = 17;
			this.lbl_GbxTab02_02_Sub_22.Text = "[％]";
			//
			// lbl_GbxTab02_02_Sub_21
			//
			this.lbl_GbxTab02_02_Sub_21.AutoSize = true;
			this.lbl_GbxTab02_02_Sub_21.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_Sub_21.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_02_Sub_21.Location = new System.Drawing.Point(69, 67);
			this.lbl_GbxTab02_02_Sub_21.Name = "lbl_GbxTab02_02_Sub_21";
			this.lbl_GbxTab02_02_Sub_21.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_02_Sub_21.TabIndex = 14;
			this.lbl_GbxTab02_02_Sub_21.Text = "[分]";
			//
			// txb_GbxTab02_02_34
			//
			this.txb_GbxTab02_02_34.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_02_34.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_34.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_34.Location = new System.Drawing.Point(303, 98);
			this.txb_GbxTab02_02_34.Name = "txb_GbxTab02_02_34";
			this.txb_GbxTab02_02_34.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_02_34.TabIndex = 31;
			this.txb_GbxTab02_02_34.Text = "0";
			this.txb_GbxTab02_02_34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_34.Visible = false;
			//
			// txb_GbxTab02_02_33
			//
			this.txb_GbxTab02_02_33.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_02_33.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_33.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_33.Location = new System.Drawing.Point(204, 98);
			this.txb_GbxTab02_02_33.Name = "txb_GbxTab02_02_33";
			this.txb_GbxTab02_02_33.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_02_33.TabIndex = 29;
			this.txb_GbxTab02_02_33.Text = "0";
			this.txb_GbxTab02_02_33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_33.Visible = false;
			//
			// txb_GbxTab02_02_32
			//
			this.txb_GbxTab02_02_32.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_02_32.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_32.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_32.Location = new System.Drawing.Point(105, 98);
			this.txb_GbxTab02_02_32.Name = "txb_GbxTab02_02_32";
			this.txb_GbxTab02_02_32.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_02_32.TabIndex = 27;
			this.txb_GbxTab02_02_32.Text = "0";
			this.txb_GbxTab02_02_32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_32.Visible = false;
			//
			// txb_GbxTab02_02_31
			//
			this.txb_GbxTab02_02_31.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_02_31.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_31.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_31.Location = new System.Drawing.Point(6, 98);
			this.txb_GbxTab02_02_31.Name = "txb_GbxTab02_02_31";
			this.txb_GbxTab02_02_31.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_02_31.TabIndex = 25;
			this.txb_GbxTab02_02_31.Text = "0";
			this.txb_GbxTab02_02_31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_31.Visible = false;
			//
			// lbl_GbxTab02_02_Sub_14
			//
			this.lbl_GbxTab02_02_Sub_14.AutoSize = true;
			this.lbl_GbxTab02_02_Sub_14.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_Sub_14.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_02_Sub_14.Location = new System.Drawing.Point(366, 32);
			this.lbl_GbxTab02_02_Sub_14.Name = "lbl_GbxTab02_02_Sub_14";
			this.lbl_GbxTab02_02_Sub_14.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_02_Sub_14.TabIndex = 11;
			this.lbl_GbxTab02_02_Sub_14.Text = "[Ｗ]";
			//
			// lbl_GbxTab02_02_Sub_13
			//
			this.lbl_GbxTab02_02_Sub_13.AutoSize = true;
			this.lbl_GbxTab02_02_Sub_13.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_Sub_13.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_02_Sub_13.Location = new System.Drawing.Point(267, 32);
			this.lbl_GbxTab02_02_Sub_13.Name = "lbl_GbxTab02_02_Sub_13";
			this.lbl_GbxTab02_02_Sub_13.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_02_Sub_13.TabIndex = 8;
			this.lbl_GbxTab02_02_Sub_13.Text = "[％]";
			//
			// txb_GbxTab02_02_14
			//
			this.txb_GbxTab02_02_14.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_14.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_14.Location = new System.Drawing.Point(303, 28);
			this.txb_GbxTab02_02_14.Name = "txb_GbxTab02_02_14";
			this.txb_GbxTab02_02_14.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_02_14.TabIndex = 10;
			this.txb_GbxTab02_02_14.Text = "220";
			this.txb_GbxTab02_02_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_14.Leave += new System.EventHandler(this.txb_GbxTab02_02_14_Leave);
			//
			// lbl_GbxTab02_02_Sub_12
			//
			this.lbl_GbxTab02_02_Sub_12.AutoSize = true;
			this.lbl_GbxTab02_02_Sub_12.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_Sub_12.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_02_Sub_12.Location = new System.Drawing.Point(168, 32);
			this.lbl_GbxTab02_02_Sub_12.Name = "lbl_GbxTab02_02_Sub_12";
			this.lbl_GbxTab02_02_Sub_12.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_02_Sub_12.TabIndex = 5;
			this.lbl_GbxTab02_02_Sub_12.Text = "[％]";
			//
			// txb_GbxTab02_02_24
			//
			this.txb_GbxTab02_02_24.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_02_24.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_24.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_24.Location = new System.Drawing.Point(303, 63);
			this.txb_GbxTab02_02_24.Name = "txb_GbxTab02_02_24";
			this.txb_GbxTab02_02_24.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_02_24.TabIndex = 22;
			this.txb_GbxTab02_02_24.Text = "0";
			this.txb_GbxTab02_02_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_24.Visible = false;
			//
			// txb_GbxTab02_02_23
			//
			this.txb_GbxTab02_02_23.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_02_23.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_23.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_23.Location = new System.Drawing.Point(204, 63);
			this.txb_GbxTab02_02_23.Name = "txb_GbxTab02_02_23";
			this.txb_GbxTab02_02_23.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_02_23.TabIndex = 19;
			this.txb_GbxTab02_02_23.Text = "0";
			this.txb_GbxTab02_02_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_23.Visible = false;
			//
			// txb_GbxTab02_02_22
			//
			this.txb_GbxTab02_02_22.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_02_22.Enabled = false;
			this.txb_GbxTab02_02_22.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_22.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_22.Location = new System.Drawing.Point(105, 63);
			this.txb_GbxTab02_02_22.Name = "txb_GbxTab02_02_22";
			this.txb_GbxTab02_02_22.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_02_22.TabIndex = 16;
			this.txb_GbxTab02_02_22.Text = "0";
			this.txb_GbxTab02_02_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// lbl_GbxTab02_02_Sub_11
			//
			this.lbl_GbxTab02_02_Sub_11.AutoSize = true;
			this.lbl_GbxTab02_02_Sub_11.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_02_Sub_11.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_02_Sub_11.Location = new System.Drawing.Point(69, 32);
			this.lbl_GbxTab02_02_Sub_11.Name = "lbl_GbxTab02_02_Sub_11";
			this.lbl_GbxTab02_02_Sub_11.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_02_Sub_11.TabIndex = 2;
			this.lbl_GbxTab02_02_Sub_11.Text = "[分]";
			//
			// txb_GbxTab02_02_13
			//
			this.txb_GbxTab02_02_13.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_13.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_13.Location = new System.Drawing.Point(204, 28);
			this.txb_GbxTab02_02_13.Name = "txb_GbxTab02_02_13";
			this.txb_GbxTab02_02_13.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_02_13.TabIndex = 7;
			this.txb_GbxTab02_02_13.Text = "0";
			this.txb_GbxTab02_02_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// txb_GbxTab02_02_52
			//
			this.txb_GbxTab02_02_52.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_02_52.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_52.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txb_GbxTab02_02_52.Location = new System.Drawing.Point(204, 168);
			this.txb_GbxTab02_02_52.Name = "txb_GbxTab02_02_52";
			this.txb_GbxTab02_02_52.Size = new System.Drawing.Size(191, 24);
			this.txb_GbxTab02_02_52.TabIndex = 39;
			this.txb_GbxTab02_02_52.Text = "ZenneLio Heater";
			//
			// txb_GbxTab02_02_42
			//
			this.txb_GbxTab02_02_42.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_02_42.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_42.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txb_GbxTab02_02_42.Location = new System.Drawing.Point(204, 133);
			this.txb_GbxTab02_02_42.Name = "txb_GbxTab02_02_42";
			this.txb_GbxTab02_02_42.Size = new System.Drawing.Size(191, 24);
			this.txb_GbxTab02_02_42.TabIndex = 35;
			this.txb_GbxTab02_02_42.Text = "ヒートフミデヒア";
			//
			// txb_GbxTab02_02_51
			//
			this.txb_GbxTab02_02_51.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_02_51.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_51.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txb_GbxTab02_02_51.Location = new System.Drawing.Point(6, 169);
			this.txb_GbxTab02_02_51.Name = "txb_GbxTab02_02_51";
			this.txb_GbxTab02_02_51.Size = new System.Drawing.Size(191, 24);
			this.txb_GbxTab02_02_51.TabIndex = 37;
			this.txb_GbxTab02_02_51.Text = "SatWater";
			//
			// txb_GbxTab02_02_41
			//
			this.txb_GbxTab02_02_41.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_02_41.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_41.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txb_GbxTab02_02_41.Location = new System.Drawing.Point(6, 133);
			this.txb_GbxTab02_02_41.Name = "txb_GbxTab02_02_41";
			this.txb_GbxTab02_02_41.Size = new System.Drawing.Size(191, 24);
			this.txb_GbxTab02_02_41.TabIndex = 33;
			this.txb_GbxTab02_02_41.Text = "加温加湿器";
			//
			// txb_GbxTab02_02_21
			//
			this.txb_GbxTab02_02_21.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_21.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_21.Location = new System.Drawing.Point(6, 63);
			this.txb_GbxTab02_02_21.Name = "txb_GbxTab02_02_21";
			this.txb_GbxTab02_02_21.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_02_21.TabIndex = 13;
			this.txb_GbxTab02_02_21.Text = "0";
			this.txb_GbxTab02_02_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_21.Leave += new System.EventHandler(this.txb_GbxTab02_02_21_Leave);
			//
			// txb_GbxTab02_02_11
			//
			this.txb_GbxTab02_02_11.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_11.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_11.Location = new System.Drawing.Point(6, 28);
			this.txb_GbxTab02_02_11.Name = "txb_GbxTab02_02_11";
			this.txb_GbxTab02_02_11.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_02_11.TabIndex = 1;
			this.txb_GbxTab02_02_11.Text = "0";
			this.txb_GbxTab02_02_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_02_11.Leave += new System.EventHandler(this.txb_GbxTab02_02_11_Leave);
			//
			// txb_GbxTab02_02_12
			//
			this.txb_GbxTab02_02_12.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_02_12.Enabled = false;
			this.txb_GbxTab02_02_12.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_02_12.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_02_12.Location = new System.Drawing.Point(105, 28);
			this.txb_GbxTab02_02_12.Name = "txb_GbxTab02_02_12";
			this.txb_GbxTab02_02_12.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_02_12.TabIndex = 4;
			this.txb_GbxTab02_02_12.Text = "0";
			this.txb_GbxTab02_02_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			//
			// grb_Tab2_07
			//
			this.grb_Tab2_07.Controls.Add(this.chx_GbxTab02_07_Use);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_34);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_32);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_14);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_24);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_13);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_23);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_52);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_42);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_33);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_51);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_41);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_31);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_22);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_21);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_12);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_11);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_Sub_24);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_Sub_23);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_34);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_33);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_32);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_31);
			this.grb_Tab2_07.Controls.Add(this.lbl_GbxTab02_07_Sub_14);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_14);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_24);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_23);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_22);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_13);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_52);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_42);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_51);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_41);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_21);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_11);
			this.grb_Tab2_07.Controls.Add(this.txb_GbxTab02_07_12);
			this.grb_Tab2_07.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grb_Tab2_07.Location = new System.Drawing.Point(7, 417);
			this.grb_Tab2_07.Name = "grb_Tab2_07";
			this.grb_Tab2_07.Size = new System.Drawing.Size(400, 200);
			this.grb_Tab2_07.TabIndex = 6;
			this.grb_Tab2_07.TabStop = false;
			this.grb_Tab2_07.Text = "その他電力消費（負荷）";
			//
			// chx_GbxTab02_07_Use
			//
			this.chx_GbxTab02_07_Use.AutoSize = true;
			this.chx_GbxTab02_07_Use.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.chx_GbxTab02_07_Use.Location = new System.Drawing.Point(324, 0);
			this.chx_GbxTab02_07_Use.Name = "chx_GbxTab02_07_Use";
			this.chx_GbxTab02_07_Use.Size = new System.Drawing.Size(74, 18);
			this.chx_GbxTab02_07_Use.TabIndex = 46;
			this.chx_GbxTab02_07_Use.Text = "Not used";
			this.chx_GbxTab02_07_Use.UseVisualStyleBackColor = true;
			this.chx_GbxTab02_07_Use.CheckedChanged += new System.EventHandler(this.chx_GbxTab02_07_Use_CheckedChanged);
			//
			// lbl_GbxTab02_07_34
			//
			this.lbl_GbxTab02_07_34.AutoSize = true;
			this.lbl_GbxTab02_07_34.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_34.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_34.Location = new System.Drawing.Point(301, 87);
			this.lbl_GbxTab02_07_34.Name = "lbl_GbxTab02_07_34";
			this.lbl_GbxTab02_07_34.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_34.TabIndex = 30;
			this.lbl_GbxTab02_07_34.Text = "（未使用）";
			this.lbl_GbxTab02_07_34.Visible = false;
			//
			// lbl_GbxTab02_07_32
			//
			this.lbl_GbxTab02_07_32.AutoSize = true;
			this.lbl_GbxTab02_07_32.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_32.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_32.Location = new System.Drawing.Point(105, 87);
			this.lbl_GbxTab02_07_32.Name = "lbl_GbxTab02_07_32";
			this.lbl_GbxTab02_07_32.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_32.TabIndex = 26;
			this.lbl_GbxTab02_07_32.Text = "（未使用）";
			this.lbl_GbxTab02_07_32.Visible = false;
			//
			// lbl_GbxTab02_07_14
			//
			this.lbl_GbxTab02_07_14.AutoSize = true;
			this.lbl_GbxTab02_07_14.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_14.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_14.Location = new System.Drawing.Point(301, 17);
			this.lbl_GbxTab02_07_14.Name = "lbl_GbxTab02_07_14";
			this.lbl_GbxTab02_07_14.Size = new System.Drawing.Size(83, 14);
			this.lbl_GbxTab02_07_14.TabIndex = 9;
			this.lbl_GbxTab02_07_14.Text = "消費電力(実効)";
			//
			// lbl_GbxTab02_07_24
			//
			this.lbl_GbxTab02_07_24.AutoSize = true;
			this.lbl_GbxTab02_07_24.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_24.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_24.Location = new System.Drawing.Point(301, 52);
			this.lbl_GbxTab02_07_24.Name = "lbl_GbxTab02_07_24";
			this.lbl_GbxTab02_07_24.Size = new System.Drawing.Size(83, 14);
			this.lbl_GbxTab02_07_24.TabIndex = 21;
			this.lbl_GbxTab02_07_24.Text = "使用周期(頻度)";
			//
			// lbl_GbxTab02_07_13
			//
			this.lbl_GbxTab02_07_13.AutoSize = true;
			this.lbl_GbxTab02_07_13.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_13.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_13.Location = new System.Drawing.Point(202, 17);
			this.lbl_GbxTab02_07_13.Name = "lbl_GbxTab02_07_13";
			this.lbl_GbxTab02_07_13.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_13.TabIndex = 6;
			this.lbl_GbxTab02_07_13.Text = "（未使用）";
			this.lbl_GbxTab02_07_13.Visible = false;
			//
			// lbl_GbxTab02_07_23
			//
			this.lbl_GbxTab02_07_23.AutoSize = true;
			this.lbl_GbxTab02_07_23.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_23.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_23.Location = new System.Drawing.Point(202, 52);
			this.lbl_GbxTab02_07_23.Name = "lbl_GbxTab02_07_23";
			this.lbl_GbxTab02_07_23.Size = new System.Drawing.Size(69, 14);
			this.lbl_GbxTab02_07_23.TabIndex = 18;
			this.lbl_GbxTab02_07_23.Text = "1回使用時間";
			//
			// lbl_GbxTab02_07_52
			//
			this.lbl_GbxTab02_07_52.AutoSize = true;
			this.lbl_GbxTab02_07_52.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_52.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_52.Location = new System.Drawing.Point(202, 157);
			this.lbl_GbxTab02_07_52.Name = "lbl_GbxTab02_07_52";
			this.lbl_GbxTab02_07_52.Size = new System.Drawing.Size(29, 14);
			this.lbl_GbxTab02_07_52.TabIndex = 38;
			this.lbl_GbxTab02_07_52.Text = "備考";
			//
			// lbl_GbxTab02_07_42
			//
			this.lbl_GbxTab02_07_42.AutoSize = true;
			this.lbl_GbxTab02_07_42.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_42.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_42.Location = new System.Drawing.Point(202, 122);
			this.lbl_GbxTab02_07_42.Name = "lbl_GbxTab02_07_42";
			this.lbl_GbxTab02_07_42.Size = new System.Drawing.Size(51, 14);
			this.lbl_GbxTab02_07_42.TabIndex = 34;
			this.lbl_GbxTab02_07_42.Text = "機器名称";
			//
			// lbl_GbxTab02_07_33
			//
			this.lbl_GbxTab02_07_33.AutoSize = true;
			this.lbl_GbxTab02_07_33.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_33.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_33.Location = new System.Drawing.Point(202, 87);
			this.lbl_GbxTab02_07_33.Name = "lbl_GbxTab02_07_33";
			this.lbl_GbxTab02_07_33.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_33.TabIndex = 28;
			this.lbl_GbxTab02_07_33.Text = "（未使用）";
			this.lbl_GbxTab02_07_33.Visible = false;
			//
			// lbl_GbxTab02_07_51
			//
			this.lbl_GbxTab02_07_51.AutoSize = true;
			this.lbl_GbxTab02_07_51.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_51.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_51.Location = new System.Drawing.Point(6, 157);
			this.lbl_GbxTab02_07_51.Name = "lbl_GbxTab02_07_51";
			this.lbl_GbxTab02_07_51.Size = new System.Drawing.Size(29, 14);
			this.lbl_GbxTab02_07_51.TabIndex = 36;
			this.lbl_GbxTab02_07_51.Text = "備考";
			//
			// lbl_GbxTab02_07_41
			//
			this.lbl_GbxTab02_07_41.AutoSize = true;
			this.lbl_GbxTab02_07_41.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_41.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_41.Location = new System.Drawing.Point(6, 122);
			this.lbl_GbxTab02_07_41.Name = "lbl_GbxTab02_07_41";
			this.lbl_GbxTab02_07_41.Size = new System.Drawing.Size(52, 14);
			this.lbl_GbxTab02_07_41.TabIndex = 32;
			this.lbl_GbxTab02_07_41.Text = "グラフ標題";
			//
			// lbl_GbxTab02_07_31
			//
			this.lbl_GbxTab02_07_31.AutoSize = true;
			this.lbl_GbxTab02_07_31.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_31.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_31.Location = new System.Drawing.Point(6, 87);
			this.lbl_GbxTab02_07_31.Name = "lbl_GbxTab02_07_31";
			this.lbl_GbxTab02_07_31.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_31.TabIndex = 24;
			this.lbl_GbxTab02_07_31.Text = "（未使用）";
			this.lbl_GbxTab02_07_31.Visible = false;
			//
			// lbl_GbxTab02_07_22
			//
			this.lbl_GbxTab02_07_22.AutoSize = true;
			this.lbl_GbxTab02_07_22.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_22.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_22.Location = new System.Drawing.Point(105, 52);
			this.lbl_GbxTab02_07_22.Name = "lbl_GbxTab02_07_22";
			this.lbl_GbxTab02_07_22.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_22.TabIndex = 15;
			this.lbl_GbxTab02_07_22.Text = "（未使用）";
			this.lbl_GbxTab02_07_22.Visible = false;
			//
			// lbl_GbxTab02_07_21
			//
			this.lbl_GbxTab02_07_21.AutoSize = true;
			this.lbl_GbxTab02_07_21.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_21.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_21.Location = new System.Drawing.Point(6, 52);
			this.lbl_GbxTab02_07_21.Name = "lbl_GbxTab02_07_21";
			this.lbl_GbxTab02_07_21.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_21.TabIndex = 12;
			this.lbl_GbxTab02_07_21.Text = "（未使用）";
			this.lbl_GbxTab02_07_21.Visible = false;
			//
			// lbl_GbxTab02_07_12
			//
			this.lbl_GbxTab02_07_12.AutoSize = true;
			this.lbl_GbxTab02_07_12.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_12.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_12.Location = new System.Drawing.Point(105, 17);
			this.lbl_GbxTab02_07_12.Name = "lbl_GbxTab02_07_12";
			this.lbl_GbxTab02_07_12.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_12.TabIndex = 3;
			this.lbl_GbxTab02_07_12.Text = "（未使用）";
			this.lbl_GbxTab02_07_12.Visible = false;
			//
			// lbl_GbxTab02_07_11
			//
			this.lbl_GbxTab02_07_11.AutoSize = true;
			this.lbl_GbxTab02_07_11.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_11.Font = new System.Drawing.Font("Meiryo UI", 8F);
			this.lbl_GbxTab02_07_11.Location = new System.Drawing.Point(6, 17);
			this.lbl_GbxTab02_07_11.Name = "lbl_GbxTab02_07_11";
			this.lbl_GbxTab02_07_11.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_07_11.TabIndex = 0;
			this.lbl_GbxTab02_07_11.Text = "（未使用）";
			this.lbl_GbxTab02_07_11.Visible = false;
			//
			// lbl_GbxTab02_07_Sub_24
			//
			this.lbl_GbxTab02_07_Sub_24.AutoSize = true;
			this.lbl_GbxTab02_07_Sub_24.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_Sub_24.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_07_Sub_24.Location = new System.Drawing.Point(366, 67);
			this.lbl_GbxTab02_07_Sub_24.Name = "lbl_GbxTab02_07_Sub_24";
			this.lbl_GbxTab02_07_Sub_24.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_07_Sub_24.TabIndex = 23;
			this.lbl_GbxTab02_07_Sub_24.Text = "[分]";
			//
			// lbl_GbxTab02_07_Sub_23
			//
			this.lbl_GbxTab02_07_Sub_23.AutoSize = true;
			this.lbl_GbxTab02_07_Sub_23.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_Sub_23.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_07_Sub_23.Location = new System.Drawing.Point(267, 67);
			this.lbl_GbxTab02_07_Sub_23.Name = "lbl_GbxTab02_07_Sub_23";
			this.lbl_GbxTab02_07_Sub_23.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_07_Sub_23.TabIndex = 20;
			this.lbl_GbxTab02_07_Sub_23.Text = "[分]";
			//
			// txb_GbxTab02_07_34
			//
			this.txb_GbxTab02_07_34.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_34.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_34.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_34.Location = new System.Drawing.Point(303, 98);
			this.txb_GbxTab02_07_34.Name = "txb_GbxTab02_07_34";
			this.txb_GbxTab02_07_34.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_34.TabIndex = 31;
			this.txb_GbxTab02_07_34.Text = "0";
			this.txb_GbxTab02_07_34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_34.Visible = false;

			//
			// txb_GbxTab02_07_33
			//
			this.txb_GbxTab02_07_33.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_33.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_33.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_33.Location = new System.Drawing.Point(204, 98);
			this.txb_GbxTab02_07_33.Name = "txb_GbxTab02_07_33";
			this.txb_GbxTab02_07_33.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_33.TabIndex = 29;
			this.txb_GbxTab02_07_33.Text = "0";
			this.txb_GbxTab02_07_33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_33.Visible = false;
			//
			// txb_GbxTab02_07_32
			//
			this.txb_GbxTab02_07_32.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_32.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_32.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_32.Location = new System.Drawing.Point(105, 98);
			this.txb_GbxTab02_07_32.Name = "txb_GbxTab02_07_32";
			this.txb_GbxTab02_07_32.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_32.TabIndex = 27;
			this.txb_GbxTab02_07_32.Text = "0";
			this.txb_GbxTab02_07_32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_32.Visible = false;
			//
			// txb_GbxTab02_07_31
			//
			this.txb_GbxTab02_07_31.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_31.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_31.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_31.Location = new System.Drawing.Point(6, 98);
			this.txb_GbxTab02_07_31.Name = "txb_GbxTab02_07_31";
			this.txb_GbxTab02_07_31.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_31.TabIndex = 25;
			this.txb_GbxTab02_07_31.Text = "0";
			this.txb_GbxTab02_07_31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_31.Visible = false;
			//
			// lbl_GbxTab02_07_Sub_14
			//
			this.lbl_GbxTab02_07_Sub_14.AutoSize = true;
			this.lbl_GbxTab02_07_Sub_14.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_07_Sub_14.Font = new System.Drawing.Font("Meiryo UI", 9F);
			this.lbl_GbxTab02_07_Sub_14.Location = new System.Drawing.Point(366, 32);
			this.lbl_GbxTab02_07_Sub_14.Name = "lbl_GbxTab02_07_Sub_14";
			this.lbl_GbxTab02_07_Sub_14.Size = new System.Drawing.Size(29, 15);
			this.lbl_GbxTab02_07_Sub_14.TabIndex = 11;
			this.lbl_GbxTab02_07_Sub_14.Text = "[Ｗ]";
			//
			// txb_GbxTab02_07_14
			//
			this.txb_GbxTab02_07_14.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_14.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_14.Location = new System.Drawing.Point(303, 28);
			this.txb_GbxTab02_07_14.Name = "txb_GbxTab02_07_14";
			this.txb_GbxTab02_07_14.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_07_14.TabIndex = 10;
			this.txb_GbxTab02_07_14.Text = "500";
			this.txb_GbxTab02_07_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_14.Leave += new System.EventHandler(this.txb_GbxTab02_07_14_Leave);
			//
			// txb_GbxTab02_07_24
			//
			this.txb_GbxTab02_07_24.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_24.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_24.Location = new System.Drawing.Point(303, 63);
			this.txb_GbxTab02_07_24.Name = "txb_GbxTab02_07_24";
			this.txb_GbxTab02_07_24.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_07_24.TabIndex = 22;
			this.txb_GbxTab02_07_24.Text = "360";
			this.txb_GbxTab02_07_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_24.Leave += new System.EventHandler(this.txb_GbxTab02_07_24_Leave);
			//
			// txb_GbxTab02_07_23
			//
			this.txb_GbxTab02_07_23.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_23.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_23.Location = new System.Drawing.Point(204, 63);
			this.txb_GbxTab02_07_23.Name = "txb_GbxTab02_07_23";
			this.txb_GbxTab02_07_23.Size = new System.Drawing.Size(60, 24);
			this.txb_GbxTab02_07_23.TabIndex = 19;
			this.txb_GbxTab02_07_23.Text = "5";
			this.txb_GbxTab02_07_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_23.Leave += new System.EventHandler(this.txb_GbxTab02_07_23_Leave);
			//
			// txb_GbxTab02_07_22
			//
			this.txb_GbxTab02_07_22.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_22.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_22.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_22.Location = new System.Drawing.Point(105, 63);
			this.txb_GbxTab02_07_22.Name = "txb_GbxTab02_07_22";
			this.txb_GbxTab02_07_22.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_22.TabIndex = 16;
			this.txb_GbxTab02_07_22.Text = "0";
			this.txb_GbxTab02_07_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_22.Visible = false;
			//
			// txb_GbxTab02_07_13
			//
			this.txb_GbxTab02_07_13.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_13.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_13.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_13.Location = new System.Drawing.Point(204, 28);
			this.txb_GbxTab02_07_13.Name = "txb_GbxTab02_07_13";
			this.txb_GbxTab02_07_13.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_13.TabIndex = 7;
			this.txb_GbxTab02_07_13.Text = "0";
			this.txb_GbxTab02_07_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_13.Visible = false;
			//
			// txb_GbxTab02_07_52
			//
			this.txb_GbxTab02_07_52.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_07_52.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_52.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txb_GbxTab02_07_52.Location = new System.Drawing.Point(204, 168);
			this.txb_GbxTab02_07_52.Name = "txb_GbxTab02_07_52";
			this.txb_GbxTab02_07_52.Size = new System.Drawing.Size(191, 24);
			this.txb_GbxTab02_07_52.TabIndex = 39;
			//
			// txb_GbxTab02_07_42
			//
			this.txb_GbxTab02_07_42.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_07_42.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_42.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txb_GbxTab02_07_42.Location = new System.Drawing.Point(204, 133);
			this.txb_GbxTab02_07_42.Name = "txb_GbxTab02_07_42";
			this.txb_GbxTab02_07_42.Size = new System.Drawing.Size(191, 24);
			this.txb_GbxTab02_07_42.TabIndex = 35;
			this.txb_GbxTab02_07_42.Text = "電子レンジ、洗濯機、ほか";
			//
			// txb_GbxTab02_07_51
			//
			this.txb_GbxTab02_07_51.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_07_51.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_51.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txb_GbxTab02_07_51.Location = new System.Drawing.Point(6, 169);
			this.txb_GbxTab02_07_51.Name = "txb_GbxTab02_07_51";
			this.txb_GbxTab02_07_51.Size = new System.Drawing.Size(191, 24);
			this.txb_GbxTab02_07_51.TabIndex = 37;
			//
			// txb_GbxTab02_07_41
			//
			this.txb_GbxTab02_07_41.BackColor = System.Drawing.Color.FromArgb(250, 255, 255);
			this.txb_GbxTab02_07_41.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_41.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txb_GbxTab02_07_41.Location = new System.Drawing.Point(6, 133);
			this.txb_GbxTab02_07_41.Name = "txb_GbxTab02_07_41";
			this.txb_GbxTab02_07_41.Size = new System.Drawing.Size(191, 24);
			this.txb_GbxTab02_07_41.TabIndex = 33;
			this.txb_GbxTab02_07_41.Text = "電化製品";
			//
			// txb_GbxTab02_07_21
			//
			this.txb_GbxTab02_07_21.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_21.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_21.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_21.Location = new System.Drawing.Point(6, 63);
			this.txb_GbxTab02_07_21.Name = "txb_GbxTab02_07_21";
			this.txb_GbxTab02_07_21.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_21.TabIndex = 13;
			this.txb_GbxTab02_07_21.Text = "0";
			this.txb_GbxTab02_07_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_21.Visible = false;
			//
			// txb_GbxTab02_07_11
			//
			this.txb_GbxTab02_07_11.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_11.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_11.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_11.Location = new System.Drawing.Point(6, 28);
			this.txb_GbxTab02_07_11.Name = "txb_GbxTab02_07_11";
			this.txb_GbxTab02_07_11.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_11.TabIndex = 1;
			this.txb_GbxTab02_07_11.Text = "0";
			this.txb_GbxTab02_07_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_11.Visible = false;
			//
			// txb_GbxTab02_07_12
			//
			this.txb_GbxTab02_07_12.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.txb_GbxTab02_07_12.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txb_GbxTab02_07_12.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txb_GbxTab02_07_12.Location = new System.Drawing.Point(105, 28);
			this.txb_GbxTab02_07_12.Name = "txb_GbxTab02_07_12";
			this.txb_GbxTab02_07_12.Size = new System.Drawing.Size(92, 24);
			this.txb_GbxTab02_07_12.TabIndex = 4;
			this.txb_GbxTab02_07_12.Text = "0";
			this.txb_GbxTab02_07_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txb_GbxTab02_07_12.Visible = false;

			//
			// grb_Tab2_04
			//
			this.grb_Tab2_04.Controls.Add(this.chx_GbxTab02_04_Use);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_12);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_34);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_32);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_14);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_24);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_13);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_23);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_52);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_42);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_33);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_51);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_41);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_31);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_22);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_21);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_11);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_Sub_22);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_Sub_12);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_12);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_Sub_11);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_Sub_21);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_34);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_33);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_32);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_31);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_Sub_14);
			this.grb_Tab2_04.Controls.Add(this.lbl_GbxTab02_04_Sub_13);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_14);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_24);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_23);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_22);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_13);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_52);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_42);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_51);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_41);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_21);
			this.grb_Tab2_04.Controls.Add(this.txb_GbxTab02_04_11);
			this.grb_Tab2_04.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grb_Tab2_04.Location = new System.Drawing.Point(7, 211);
			this.grb_Tab2_04.Name = "grb_Tab2_04";
			this.grb_Tab2_04.Size = new System.Drawing.Size(400, 200);
			this.grb_Tab2_04.TabIndex = 3;
			this.grb_Tab2_04.TabStop = false;
			this.grb_Tab2_04.Text = "発電機";
			//
			// chx_GbxTab02_04_Use
			//
			this.chx_GbxTab02_04_Use.AutoSize = true;
			this.chx_GbxTab02_04_Use.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.chx_GbxTab02_04_Use.Location = new System.Drawing.Point(324, 0);
			this.chx_GbxTab02_04_Use.Name = "chx_GbxTab02_04_Use";
			this.chx_GbxTab02_04_Use.Size = new System.Drawing.Size(74, 18);
			this.chx_GbxTab02_04_Use.TabIndex = 46;
			this.chx_GbxTab02_04_Use.Text = "Not used";
			this.chx_GbxTab02_04_Use.UseVisualStyleBackColor = true;
			this.chx_GbxTab02_04_Use.CheckedChanged += new System.EventHandler(this.chx_GbxTab02_04_Use_CheckedChanged);
			//
			// lbl_GbxTab02_04_12
			//
			this.lbl_GbxTab02_04_12.AutoSize = true;
			this.lbl_GbxTab02_04_12.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_04_12.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_GbxTab02_04_12.Location = new System.Drawing.Point(105, 17);
			this.lbl_GbxTab02_04_12.Name = "lbl_GbxTab02_04_12";
			this.lbl_GbxTab02_04_12.Size = new System.Drawing.Size(73, 14);
			this.lbl_GbxTab02_04_12.TabIndex = 41;
			this.lbl_GbxTab02_04_12.Text = "毎分燃料消費";
			//
			// lbl_GbxTab02_04_34
			//
			this.lbl_GbxTab02_04_34.AutoSize = true;
			this.lbl_GbxTab02_04_34.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_04_34.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_GbxTab02_04_34.Location = new System.Drawing.Point(303, 87);
			this.lbl_GbxTab02_04_34.Name = "lbl_GbxTab02_04_34";
			this.lbl_GbxTab02_04_34.Size = new System.Drawing.Size(62, 14);
			this.lbl_GbxTab02_04_34.TabIndex = 30;
			this.lbl_GbxTab02_04_34.Text = "（未使用）";
			this.lbl_GbxTab02_04_34.Visible = false;
			//
			// lbl_GbxTab02_04_32
			//
			this.lbl_GbxTab02_04_32.AutoSize = true;
			this.lbl_GbxTab02_04_32.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
			this.lbl_GbxTab02_04_32.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_GbxTab02_04_32.Location = new System.Drawing.Point(105, 87);
		}
    }
}
