/*
 * Sets layout, default values and change handlers for the form's input controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// The resource manager supplies only the process display's text.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimBlackOut));
            // 
            // txb_GbxTab02_03_31
            // 
            txb_GbxTab02_03_31.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_31.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_31.Location = new System.Drawing.Point(6, 98);
            txb_GbxTab02_03_31.Name = "txb_GbxTab02_03_31";
            txb_GbxTab02_03_31.Size = new System.Drawing.Size(92, 24);
            txb_GbxTab02_03_31.TabIndex = 25;
            txb_GbxTab02_03_31.Text = "0";
            txb_GbxTab02_03_31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txb_GbxTab02_03_31.Visible = false;
            // 
            // lbl_GbxTab02_03_Sub_14
            // 
            lbl_GbxTab02_03_Sub_14.AutoSize = true;
            lbl_GbxTab02_03_Sub_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            lbl_GbxTab02_03_Sub_14.Font = new System.Drawing.Font("Meiryo UI", 9F);
            lbl_GbxTab02_03_Sub_14.Location = new System.Drawing.Point(366, 32);
            lbl_GbxTab02_03_Sub_14.Name = "lbl_GbxTab02_03_Sub_14";
            lbl_GbxTab02_03_Sub_14.Size = new System.Drawing.Size(29, 15);
            lbl_GbxTab02_03_Sub_14.TabIndex = 11;
            lbl_GbxTab02_03_Sub_14.Text = "[Ｗ]";
            // 
            // lbl_GbxTab02_03_Sub_13
            // 
            lbl_GbxTab02_03_Sub_13.AutoSize = true;
            lbl_GbxTab02_03_Sub_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            lbl_GbxTab02_03_Sub_13.Font = new System.Drawing.Font("Meiryo UI", 9F);
            lbl_GbxTab02_03_Sub_13.Location = new System.Drawing.Point(267, 32);
            lbl_GbxTab02_03_Sub_13.Name = "lbl_GbxTab02_03_Sub_13";
            lbl_GbxTab02_03_Sub_13.Size = new System.Drawing.Size(29, 15);
            lbl_GbxTab02_03_Sub_13.TabIndex = 8;
            lbl_GbxTab02_03_Sub_13.Text = "[％]";
            // 
            // txb_GbxTab02_03_14
            // 
            txb_GbxTab02_03_14.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_14.Location = new System.Drawing.Point(303, 28);
            txb_GbxTab02_03_14.Name = "txb_GbxTab02_03_14";
            txb_GbxTab02_03_14.Size = new System.Drawing.Size(60, 24);
            txb_GbxTab02_03_14.TabIndex = 10;
            txb_GbxTab02_03_14.Text = "150";
            txb_GbxTab02_03_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txb_GbxTab02_03_14.Leave += new System.EventHandler(txb_GbxTab02_03_14_Leave);
            // 
            // lbl_GbxTab02_03_Sub_12
            // 
            lbl_GbxTab02_03_Sub_12.AutoSize = true;
            lbl_GbxTab02_03_Sub_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            lbl_GbxTab02_03_Sub_12.Font = new System.Drawing.Font("Meiryo UI", 9F);
            lbl_GbxTab02_03_Sub_12.Location = new System.Drawing.Point(168, 32);
            lbl_GbxTab02_03_Sub_12.Name = "lbl_GbxTab02_03_Sub_12";
            lbl_GbxTab02_03_Sub_12.Size = new System.Drawing.Size(29, 15);
            lbl_GbxTab02_03_Sub_12.TabIndex = 5;
            lbl_GbxTab02_03_Sub_12.Text = "[％]";
            // 
            // txb_GbxTab02_03_24
            // 
            txb_GbxTab02_03_24.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_24.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_24.Location = new System.Drawing.Point(303, 63);
            txb_GbxTab02_03_24.Name = "txb_GbxTab02_03_24";
            txb_GbxTab02_03_24.Size = new System.Drawing.Size(60, 24);
            txb_GbxTab02_03_24.TabIndex = 22;
            txb_GbxTab02_03_24.Text = "60";
            txb_GbxTab02_03_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txb_GbxTab02_03_24.Leave += new System.EventHandler(txb_GbxTab02_03_24_Leave);
            // 
            // txb_GbxTab02_03_23
            // 
            txb_GbxTab02_03_23.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_23.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_23.Location = new System.Drawing.Point(204, 63);
            txb_GbxTab02_03_23.Name = "txb_GbxTab02_03_23";
            txb_GbxTab02_03_23.Size = new System.Drawing.Size(60, 24);
            txb_GbxTab02_03_23.TabIndex = 19;
            txb_GbxTab02_03_23.Text = "2";
            txb_GbxTab02_03_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txb_GbxTab02_03_23.Leave += new System.EventHandler(txb_GbxTab02_03_23_Leave);
            // 
            // txb_GbxTab02_03_22
            // 
            txb_GbxTab02_03_22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txb_GbxTab02_03_22.Enabled = false;
            txb_GbxTab02_03_22.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_22.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_22.Location = new System.Drawing.Point(105, 63);
            txb_GbxTab02_03_22.Name = "txb_GbxTab02_03_22";
            txb_GbxTab02_03_22.Size = new System.Drawing.Size(60, 24);
            txb_GbxTab02_03_22.TabIndex = 16;
            txb_GbxTab02_03_22.Text = "0";
            txb_GbxTab02_03_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_GbxTab02_03_Sub_11
            // 
            lbl_GbxTab02_03_Sub_11.AutoSize = true;
            lbl_GbxTab02_03_Sub_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            lbl_GbxTab02_03_Sub_11.Font = new System.Drawing.Font("Meiryo UI", 9F);
            lbl_GbxTab02_03_Sub_11.Location = new System.Drawing.Point(69, 32);
            lbl_GbxTab02_03_Sub_11.Name = "lbl_GbxTab02_03_Sub_11";
            lbl_GbxTab02_03_Sub_11.Size = new System.Drawing.Size(29, 15);
            lbl_GbxTab02_03_Sub_11.TabIndex = 2;
            lbl_GbxTab02_03_Sub_11.Text = "[分]";
            // 
            // txb_GbxTab02_03_13
            // 
            txb_GbxTab02_03_13.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_13.Location = new System.Drawing.Point(204, 28);
            txb_GbxTab02_03_13.Name = "txb_GbxTab02_03_13";
            txb_GbxTab02_03_13.Size = new System.Drawing.Size(60, 24);
            txb_GbxTab02_03_13.TabIndex = 7;
            txb_GbxTab02_03_13.Text = "100";
            txb_GbxTab02_03_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_GbxTab02_03_52
            // 
            txb_GbxTab02_03_52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txb_GbxTab02_03_52.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_52.ImeMode = System.Windows.Forms.ImeMode.On;
            txb_GbxTab02_03_52.Location = new System.Drawing.Point(204, 168);
            txb_GbxTab02_03_52.Name = "txb_GbxTab02_03_52";
            txb_GbxTab02_03_52.Size = new System.Drawing.Size(191, 24);
            txb_GbxTab02_03_52.TabIndex = 39;
            txb_GbxTab02_03_52.Text = "House";
            // 
            // txb_GbxTab02_03_42
            // 
            txb_GbxTab02_03_42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txb_GbxTab02_03_42.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_42.ImeMode = System.Windows.Forms.ImeMode.On;
            txb_GbxTab02_03_42.Location = new System.Drawing.Point(204, 133);
            txb_GbxTab02_03_42.Name = "txb_GbxTab02_03_42";
            txb_GbxTab02_03_42.Size = new System.Drawing.Size(191, 24);
            txb_GbxTab02_03_42.TabIndex = 35;
            txb_GbxTab02_03_42.Text = "サクションオーラル";
            // 
            // txb_GbxTab02_03_51
            // 
            txb_GbxTab02_03_51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txb_GbxTab02_03_51.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_51.ImeMode = System.Windows.Forms.ImeMode.Off;
            txb_GbxTab02_03_51.Location = new System.Drawing.Point(6, 169);
            txb_GbxTab02_03_51.Name = "txb_GbxTab02_03_51";
            txb_GbxTab02_03_51.Size = new System.Drawing.Size(191, 24);
            txb_GbxTab02_03_51.TabIndex = 37;
            txb_GbxTab02_03_51.Text = "SucOral";
            // 
            // txb_GbxTab02_03_41
            // 
            txb_GbxTab02_03_41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txb_GbxTab02_03_41.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_41.ImeMode = System.Windows.Forms.ImeMode.On;
            txb_GbxTab02_03_41.Location = new System.Drawing.Point(6, 133);
            txb_GbxTab02_03_41.Name = "txb_GbxTab02_03_41";
            txb_GbxTab02_03_41.Size = new System.Drawing.Size(191, 24);
            txb_GbxTab02_03_41.TabIndex = 33;
            txb_GbxTab02_03_41.Text = "吸引器(内蔵電源)";
            // 
            // txb_GbxTab02_03_21
            // 
            txb_GbxTab02_03_21.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_21.Location = new System.Drawing.Point(6, 63);
            txb_GbxTab02_03_21.Name = "txb_GbxTab02_03_21";
            txb_GbxTab02_03_21.Size = new System.Drawing.Size(60, 24);
            txb_GbxTab02_03_21.TabIndex = 13;
            txb_GbxTab02_03_21.Text = "60";
            txb_GbxTab02_03_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txb_GbxTab02_03_21.Leave += new System.EventHandler(txb_GbxTab02_03_21_Leave);
            // 
            // txb_GbxTab02_03_11
            // 
            txb_GbxTab02_03_11.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_11.Location = new System.Drawing.Point(6, 28);
            txb_GbxTab02_03_11.Name = "txb_GbxTab02_03_11";
            txb_GbxTab02_03_11.Size = new System.Drawing.Size(60, 24);
            txb_GbxTab02_03_11.TabIndex = 1;
            txb_GbxTab02_03_11.Text = "60";
            txb_GbxTab02_03_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txb_GbxTab02_03_11.Leave += new System.EventHandler(txb_GbxTab02_03_11_Leave);
            // 
            // txb_GbxTab02_03_12
            // 
            txb_GbxTab02_03_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            txb_GbxTab02_03_12.Enabled = false;
            txb_GbxTab02_03_12.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            txb_GbxTab02_03_12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txb_GbxTab02_03_12.Location = new System.Drawing.Point(105, 28);
            txb_GbxTab02_03_12.Name = "txb_GbxTab02_03_12";
            txb_GbxTab02_03_12.Size = new System.Drawing.Size(60, 24);
            txb_GbxTab02_03_12.TabIndex = 4;
            txb_GbxTab02_03_12.Text = "0";
            txb_GbxTab02_03_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_HTML
            // 
            this.txb_HTML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_HTML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txb_HTML.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_HTML.Enabled = false;
            this.txb_HTML.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_HTML.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_HTML.Location = new System.Drawing.Point(1229, 313);
            this.txb_HTML.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.txb_HTML.Multiline = true;
            this.txb_HTML.Name = "txb_HTML";
            this.txb_HTML.ReadOnly = true;
            this.txb_HTML.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_HTML.Size = new System.Drawing.Size(332, 95);
            this.txb_HTML.TabIndex = 14;
            this.txb_HTML.Text = "HTML";
            this.txb_HTML.Visible = false;
            // 
            // txb_Log
            // 
            this.txb_Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_Log.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txb_Log.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_Log.Enabled = false;
            this.txb_Log.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_Log.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Log.Location = new System.Drawing.Point(1229, 211);
            this.txb_Log.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.txb_Log.Multiline = true;
            this.txb_Log.Name = "txb_Log";
            this.txb_Log.ReadOnly = true;
            this.txb_Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_Log.Size = new System.Drawing.Size(332, 95);
            this.txb_Log.TabIndex = 13;
            this.txb_Log.Text = "Simulation Logs and Summaries";
            this.txb_Log.Visible = false;
            // 
            // txb_Summary
            // 
            this.txb_Summary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_Summary.BackColor = System.Drawing.Color.White;
            this.txb_Summary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_Summary.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_Summary.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_Summary.Location = new System.Drawing.Point(1229, 7);
            this.txb_Summary.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.txb_Summary.Multiline = true;
            this.txb_Summary.Name = "txb_Summary";
            this.txb_Summary.ReadOnly = true;
            this.txb_Summary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_Summary.Size = new System.Drawing.Size(332, 401);
            this.txb_Summary.TabIndex = 12;
            this.txb_Summary.Text = "Simulation Logs and Summaries";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(822, 626);
            this.dataGridView2.Margin = new System.Windows.Forms.Padding(6);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersWidth = 62;
            this.dataGridView2.RowTemplate.Height = 21;
            this.dataGridView2.Size = new System.Drawing.Size(397, 196);
            this.dataGridView2.TabIndex = 11;
            // 
            // txb_ProcDisplay
            // 
            this.txb_ProcDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_ProcDisplay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txb_ProcDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_ProcDisplay.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_ProcDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_ProcDisplay.Location = new System.Drawing.Point(1229, 414);
            this.txb_ProcDisplay.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.txb_ProcDisplay.Multiline = true;
            this.txb_ProcDisplay.Name = "txb_ProcDisplay";
            this.txb_ProcDisplay.ReadOnly = true;
            this.txb_ProcDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_ProcDisplay.Size = new System.Drawing.Size(332, 405);
            this.txb_ProcDisplay.TabIndex = 15;
            this.txb_ProcDisplay.Text = resources.GetString("txb_ProcDisplay.Text");
            // 
            // grb_Tab2_01
            // 
            this.grb_Tab2_01.Controls.Add(this.chx_GbxTab02_01_Use);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_34);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_32);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_33);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_14);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_24);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_13);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_23);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_52);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_42);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_51);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_41);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_31);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_22);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_21);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_12);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_11);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_32);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_34);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_33);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_33);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_32);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_31);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_31);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_24);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_23);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_22);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_21);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_14);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_13);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_14);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_12);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_24);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_23);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_22);
            this.grb_Tab2_01.Controls.Add(this.lbl_GbxTab02_01_Sub_11);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_13);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_52);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_42);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_51);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_41);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_21);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_11);
            this.grb_Tab2_01.Controls.Add(this.txb_GbxTab02_01_12);
            this.grb_Tab2_01.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grb_Tab2_01.Location = new System.Drawing.Point(7, 7);
            this.grb_Tab2_01.Name = "grb_Tab2_01";
            this.grb_Tab2_01.Size = new System.Drawing.Size(400, 200);
            this.grb_Tab2_01.TabIndex = 0;
            this.grb_Tab2_01.TabStop = false;
            this.grb_Tab2_01.Text = "人工呼吸器 (Ventilator / Respirator)";
            // 
            // chx_GbxTab02_01_Use
            // 
            this.chx_GbxTab02_01_Use.AutoSize = true;
            this.chx_GbxTab02_01_Use.Checked = true;
            this.chx_GbxTab02_01_Use.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chx_GbxTab02_01_Use.Enabled = false;
            this.chx_GbxTab02_01_Use.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chx_GbxTab02_01_Use.Location = new System.Drawing.Point(324, 0);
            this.chx_GbxTab02_01_Use.Name = "chx_GbxTab02_01_Use";
            this.chx_GbxTab02_01_Use.Size = new System.Drawing.Size(60, 18);
            this.chx_GbxTab02_01_Use.TabIndex = 45;
            this.chx_GbxTab02_01_Use.Text = "Use it.";
            this.chx_GbxTab02_01_Use.UseVisualStyleBackColor = true;
            this.chx_GbxTab02_01_Use.CheckedChanged += new System.EventHandler(this.chx_GbxTab02_01_Use_CheckedChanged);
            // 
            // lbl_GbxTab02_01_34
            // 
            this.lbl_GbxTab02_01_34.AutoSize = true;
            this.lbl_GbxTab02_01_34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_34.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_34.Location = new System.Drawing.Point(301, 87);
            this.lbl_GbxTab02_01_34.Name = "lbl_GbxTab02_01_34";
            this.lbl_GbxTab02_01_34.Size = new System.Drawing.Size(51, 14);
            this.lbl_GbxTab02_01_34.TabIndex = 30;
            this.lbl_GbxTab02_01_34.Text = "酸素荷姿";
            // 
            // lbl_GbxTab02_01_32
            // 
            this.lbl_GbxTab02_01_32.AutoSize = true;
            this.lbl_GbxTab02_01_32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_32.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_32.Location = new System.Drawing.Point(105, 87);
            this.lbl_GbxTab02_01_32.Name = "lbl_GbxTab02_01_32";
            this.lbl_GbxTab02_01_32.Size = new System.Drawing.Size(73, 14);
            this.lbl_GbxTab02_01_32.TabIndex = 26;
            this.lbl_GbxTab02_01_32.Text = "毎分酸素消費";
            // 
            // lbl_GbxTab02_01_33
            // 
            this.lbl_GbxTab02_01_33.AutoSize = true;
            this.lbl_GbxTab02_01_33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_33.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_33.Location = new System.Drawing.Point(202, 87);
            this.lbl_GbxTab02_01_33.Name = "lbl_GbxTab02_01_33";
            this.lbl_GbxTab02_01_33.Size = new System.Drawing.Size(84, 14);
            this.lbl_GbxTab02_01_33.TabIndex = 28;
            this.lbl_GbxTab02_01_33.Text = "始動時酸素在庫";
            // 
            // lbl_GbxTab02_01_14
            // 
            this.lbl_GbxTab02_01_14.AutoSize = true;
            this.lbl_GbxTab02_01_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_14.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_14.Location = new System.Drawing.Point(301, 17);
            this.lbl_GbxTab02_01_14.Name = "lbl_GbxTab02_01_14";
            this.lbl_GbxTab02_01_14.Size = new System.Drawing.Size(83, 14);
            this.lbl_GbxTab02_01_14.TabIndex = 9;
            this.lbl_GbxTab02_01_14.Text = "消費電力(実効)";
            // 
            // lbl_GbxTab02_01_24
            // 
            this.lbl_GbxTab02_01_24.AutoSize = true;
            this.lbl_GbxTab02_01_24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_24.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_24.Location = new System.Drawing.Point(301, 52);
            this.lbl_GbxTab02_01_24.Name = "lbl_GbxTab02_01_24";
            this.lbl_GbxTab02_01_24.Size = new System.Drawing.Size(83, 14);
            this.lbl_GbxTab02_01_24.TabIndex = 21;
            this.lbl_GbxTab02_01_24.Text = "電池容量(定格)";
            // 
            // lbl_GbxTab02_01_13
            // 
            this.lbl_GbxTab02_01_13.AutoSize = true;
            this.lbl_GbxTab02_01_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_13.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_13.Location = new System.Drawing.Point(202, 17);
            this.lbl_GbxTab02_01_13.Name = "lbl_GbxTab02_01_13";
            this.lbl_GbxTab02_01_13.Size = new System.Drawing.Size(73, 14);
            this.lbl_GbxTab02_01_13.TabIndex = 6;
            this.lbl_GbxTab02_01_13.Text = "始動時充電率";
            // 
            // lbl_GbxTab02_01_23
            // 
            this.lbl_GbxTab02_01_23.AutoSize = true;
            this.lbl_GbxTab02_01_23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_23.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_23.Location = new System.Drawing.Point(202, 52);
            this.lbl_GbxTab02_01_23.Name = "lbl_GbxTab02_01_23";
            this.lbl_GbxTab02_01_23.Size = new System.Drawing.Size(62, 14);
            this.lbl_GbxTab02_01_23.TabIndex = 18;
            this.lbl_GbxTab02_01_23.Text = "（未使用）";
            this.lbl_GbxTab02_01_23.Visible = false;
            // 
            // lbl_GbxTab02_01_52
            // 
            this.lbl_GbxTab02_01_52.AutoSize = true;
            this.lbl_GbxTab02_01_52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_52.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_52.Location = new System.Drawing.Point(202, 157);
            this.lbl_GbxTab02_01_52.Name = "lbl_GbxTab02_01_52";
            this.lbl_GbxTab02_01_52.Size = new System.Drawing.Size(40, 14);
            this.lbl_GbxTab02_01_52.TabIndex = 38;
            this.lbl_GbxTab02_01_52.Text = "企業名";
            // 
            // lbl_GbxTab02_01_42
            // 
            this.lbl_GbxTab02_01_42.AutoSize = true;
            this.lbl_GbxTab02_01_42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_42.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_42.Location = new System.Drawing.Point(202, 122);
            this.lbl_GbxTab02_01_42.Name = "lbl_GbxTab02_01_42";
            this.lbl_GbxTab02_01_42.Size = new System.Drawing.Size(51, 14);
            this.lbl_GbxTab02_01_42.TabIndex = 34;
            this.lbl_GbxTab02_01_42.Text = "機器名称";
            // 
            // lbl_GbxTab02_01_51
            // 
            this.lbl_GbxTab02_01_51.AutoSize = true;
            this.lbl_GbxTab02_01_51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_51.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_51.Location = new System.Drawing.Point(6, 157);
            this.lbl_GbxTab02_01_51.Name = "lbl_GbxTab02_01_51";
            this.lbl_GbxTab02_01_51.Size = new System.Drawing.Size(51, 14);
            this.lbl_GbxTab02_01_51.TabIndex = 36;
            this.lbl_GbxTab02_01_51.Text = "型式番号";
            // 
            // lbl_GbxTab02_01_41
            // 
            this.lbl_GbxTab02_01_41.AutoSize = true;
            this.lbl_GbxTab02_01_41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_41.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_41.Location = new System.Drawing.Point(6, 122);
            this.lbl_GbxTab02_01_41.Name = "lbl_GbxTab02_01_41";
            this.lbl_GbxTab02_01_41.Size = new System.Drawing.Size(52, 14);
            this.lbl_GbxTab02_01_41.TabIndex = 32;
            this.lbl_GbxTab02_01_41.Text = "グラフ標題";
            // 
            // lbl_GbxTab02_01_31
            // 
            this.lbl_GbxTab02_01_31.AutoSize = true;
            this.lbl_GbxTab02_01_31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_31.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_31.Location = new System.Drawing.Point(6, 87);
            this.lbl_GbxTab02_01_31.Name = "lbl_GbxTab02_01_31";
            this.lbl_GbxTab02_01_31.Size = new System.Drawing.Size(73, 14);
            this.lbl_GbxTab02_01_31.TabIndex = 24;
            this.lbl_GbxTab02_01_31.Text = "毎分酸素消費";
            // 
            // lbl_GbxTab02_01_22
            // 
            this.lbl_GbxTab02_01_22.AutoSize = true;
            this.lbl_GbxTab02_01_22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_22.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_22.Location = new System.Drawing.Point(105, 52);
            this.lbl_GbxTab02_01_22.Name = "lbl_GbxTab02_01_22";
            this.lbl_GbxTab02_01_22.Size = new System.Drawing.Size(51, 14);
            this.lbl_GbxTab02_01_22.TabIndex = 15;
            this.lbl_GbxTab02_01_22.Text = "毎分回復";
            // 
            // lbl_GbxTab02_01_21
            // 
            this.lbl_GbxTab02_01_21.AutoSize = true;
            this.lbl_GbxTab02_01_21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_21.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_21.Location = new System.Drawing.Point(6, 52);
            this.lbl_GbxTab02_01_21.Name = "lbl_GbxTab02_01_21";
            this.lbl_GbxTab02_01_21.Size = new System.Drawing.Size(80, 14);
            this.lbl_GbxTab02_01_21.TabIndex = 12;
            this.lbl_GbxTab02_01_21.Text = "0⇒満充電所要";
            // 
            // lbl_GbxTab02_01_12
            // 
            this.lbl_GbxTab02_01_12.AutoSize = true;
            this.lbl_GbxTab02_01_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_12.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_12.Location = new System.Drawing.Point(105, 17);
            this.lbl_GbxTab02_01_12.Name = "lbl_GbxTab02_01_12";
            this.lbl_GbxTab02_01_12.Size = new System.Drawing.Size(73, 14);
            this.lbl_GbxTab02_01_12.TabIndex = 3;
            this.lbl_GbxTab02_01_12.Text = "毎分電池消費";
            // 
            // lbl_GbxTab02_01_11
            // 
            this.lbl_GbxTab02_01_11.AutoSize = true;
            this.lbl_GbxTab02_01_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_11.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_01_11.Location = new System.Drawing.Point(6, 17);
            this.lbl_GbxTab02_01_11.Name = "lbl_GbxTab02_01_11";
            this.lbl_GbxTab02_01_11.Size = new System.Drawing.Size(95, 14);
            this.lbl_GbxTab02_01_11.TabIndex = 0;
            this.lbl_GbxTab02_01_11.Text = "内蔵電池動作期間";
            // 
            // lbl_GbxTab02_01_Sub_32
            // 
            this.lbl_GbxTab02_01_Sub_32.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_32.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_32.Location = new System.Drawing.Point(168, 102);
            this.lbl_GbxTab02_01_Sub_32.Name = "lbl_GbxTab02_01_Sub_32";
            this.lbl_GbxTab02_01_Sub_32.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_32.TabIndex = 44;
            this.lbl_GbxTab02_01_Sub_32.Text = "[％]";
            // 
            // txb_GbxTab02_01_34
            // 
            this.txb_GbxTab02_01_34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_34.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_34.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txb_GbxTab02_01_34.Location = new System.Drawing.Point(303, 98);
            this.txb_GbxTab02_01_34.Name = "txb_GbxTab02_01_34";
            this.txb_GbxTab02_01_34.Size = new System.Drawing.Size(92, 24);
            this.txb_GbxTab02_01_34.TabIndex = 31;
            this.txb_GbxTab02_01_34.Text = "1500Lボンベ";
            // 
            // lbl_GbxTab02_01_Sub_33
            // 
            this.lbl_GbxTab02_01_Sub_33.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_33.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_33.Location = new System.Drawing.Point(267, 102);
            this.lbl_GbxTab02_01_Sub_33.Name = "lbl_GbxTab02_01_Sub_33";
            this.lbl_GbxTab02_01_Sub_33.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_33.TabIndex = 41;
            this.lbl_GbxTab02_01_Sub_33.Text = "[Ｌ]";
            // 
            // txb_GbxTab02_01_33
            // 
            this.txb_GbxTab02_01_33.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_33.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_33.Location = new System.Drawing.Point(204, 98);
            this.txb_GbxTab02_01_33.Name = "txb_GbxTab02_01_33";
            this.txb_GbxTab02_01_33.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_33.TabIndex = 29;
            this.txb_GbxTab02_01_33.Text = "6000";
            this.txb_GbxTab02_01_33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb_GbxTab02_01_33.Leave += new System.EventHandler(this.txb_GbxTab02_01_33_Leave);
            // 
            // txb_GbxTab02_01_32
            // 
            this.txb_GbxTab02_01_32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_32.Enabled = false;
            this.txb_GbxTab02_01_32.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_32.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_32.Location = new System.Drawing.Point(105, 98);
            this.txb_GbxTab02_01_32.Name = "txb_GbxTab02_01_32";
            this.txb_GbxTab02_01_32.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_32.TabIndex = 27;
            this.txb_GbxTab02_01_32.Text = "0";
            this.txb_GbxTab02_01_32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_GbxTab02_01_31
            // 
            this.txb_GbxTab02_01_31.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_31.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_31.Location = new System.Drawing.Point(6, 98);
            this.txb_GbxTab02_01_31.Name = "txb_GbxTab02_01_31";
            this.txb_GbxTab02_01_31.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_31.TabIndex = 25;
            this.txb_GbxTab02_01_31.Text = "4";
            this.txb_GbxTab02_01_31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb_GbxTab02_01_31.Leave += new System.EventHandler(this.txb_GbxTab02_01_31_Leave);
            // 
            // lbl_GbxTab02_01_Sub_31
            // 
            this.lbl_GbxTab02_01_Sub_31.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_31.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_31.Location = new System.Drawing.Point(63, 102);
            this.lbl_GbxTab02_01_Sub_31.Name = "lbl_GbxTab02_01_Sub_31";
            this.lbl_GbxTab02_01_Sub_31.Size = new System.Drawing.Size(39, 15);
            this.lbl_GbxTab02_01_Sub_31.TabIndex = 43;
            this.lbl_GbxTab02_01_Sub_31.Text = "[L/M]";
            // 
            // lbl_GbxTab02_01_Sub_24
            // 
            this.lbl_GbxTab02_01_Sub_24.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_24.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_24.Location = new System.Drawing.Point(366, 67);
            this.lbl_GbxTab02_01_Sub_24.Name = "lbl_GbxTab02_01_Sub_24";
            this.lbl_GbxTab02_01_Sub_24.Size = new System.Drawing.Size(32, 15);
            this.lbl_GbxTab02_01_Sub_24.TabIndex = 23;
            this.lbl_GbxTab02_01_Sub_24.Text = "[Ah]";
            // 
            // lbl_GbxTab02_01_Sub_23
            // 
            this.lbl_GbxTab02_01_Sub_23.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_23.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_23.Location = new System.Drawing.Point(267, 67);
            this.lbl_GbxTab02_01_Sub_23.Name = "lbl_GbxTab02_01_Sub_23";
            this.lbl_GbxTab02_01_Sub_23.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_23.TabIndex = 20;
            this.lbl_GbxTab02_01_Sub_23.Text = "[％]";
            this.lbl_GbxTab02_01_Sub_23.Visible = false;
            // 
            // lbl_GbxTab02_01_Sub_22
            // 
            this.lbl_GbxTab02_01_Sub_22.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_22.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_22.Location = new System.Drawing.Point(168, 67);
            this.lbl_GbxTab02_01_Sub_22.Name = "lbl_GbxTab02_01_Sub_22";
            this.lbl_GbxTab02_01_Sub_22.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_22.TabIndex = 17;
            this.lbl_GbxTab02_01_Sub_22.Text = "[％]";
            // 
            // lbl_GbxTab02_01_Sub_21
            // 
            this.lbl_GbxTab02_01_Sub_21.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_21.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_21.Location = new System.Drawing.Point(69, 67);
            this.lbl_GbxTab02_01_Sub_21.Name = "lbl_GbxTab02_01_Sub_21";
            this.lbl_GbxTab02_01_Sub_21.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_21.TabIndex = 14;
            this.lbl_GbxTab02_01_Sub_21.Text = "[分]";
            // 
            // lbl_GbxTab02_01_Sub_14
            // 
            this.lbl_GbxTab02_01_Sub_14.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_14.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_14.Location = new System.Drawing.Point(366, 32);
            this.lbl_GbxTab02_01_Sub_14.Name = "lbl_GbxTab02_01_Sub_14";
            this.lbl_GbxTab02_01_Sub_14.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_14.TabIndex = 11;
            this.lbl_GbxTab02_01_Sub_14.Text = "[Ｗ]";
            // 
            // lbl_GbxTab02_01_Sub_13
            // 
            this.lbl_GbxTab02_01_Sub_13.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_13.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_13.Location = new System.Drawing.Point(267, 32);
            this.lbl_GbxTab02_01_Sub_13.Name = "lbl_GbxTab02_01_Sub_13";
            this.lbl_GbxTab02_01_Sub_13.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_13.TabIndex = 8;
            this.lbl_GbxTab02_01_Sub_13.Text = "[％]";
            // 
            // txb_GbxTab02_01_14
            // 
            this.txb_GbxTab02_01_14.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_14.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_14.Location = new System.Drawing.Point(303, 28);
            this.txb_GbxTab02_01_14.Name = "txb_GbxTab02_01_14";
            this.txb_GbxTab02_01_14.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_14.TabIndex = 10;
            this.txb_GbxTab02_01_14.Text = "300";
            this.txb_GbxTab02_01_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb_GbxTab02_01_14.Leave += new System.EventHandler(this.txb_GbxTab02_01_14_Leave);
            // 
            // lbl_GbxTab02_01_Sub_12
            // 
            this.lbl_GbxTab02_01_Sub_12.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_12.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_12.Location = new System.Drawing.Point(168, 32);
            this.lbl_GbxTab02_01_Sub_12.Name = "lbl_GbxTab02_01_Sub_12";
            this.lbl_GbxTab02_01_Sub_12.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_12.TabIndex = 5;
            this.lbl_GbxTab02_01_Sub_12.Text = "[％]";
            // 
            // txb_GbxTab02_01_24
            // 
            this.txb_GbxTab02_01_24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_24.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_24.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_24.Location = new System.Drawing.Point(303, 63);
            this.txb_GbxTab02_01_24.Name = "txb_GbxTab02_01_24";
            this.txb_GbxTab02_01_24.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_24.TabIndex = 22;
            this.txb_GbxTab02_01_24.Text = "6000";
            this.txb_GbxTab02_01_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_GbxTab02_01_23
            // 
            this.txb_GbxTab02_01_23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_23.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_23.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_23.Location = new System.Drawing.Point(204, 63);
            this.txb_GbxTab02_01_23.Name = "txb_GbxTab02_01_23";
            this.txb_GbxTab02_01_23.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_23.TabIndex = 19;
            this.txb_GbxTab02_01_23.Text = "0";
            this.txb_GbxTab02_01_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb_GbxTab02_01_23.Visible = false;
            // 
            // txb_GbxTab02_01_22
            // 
            this.txb_GbxTab02_01_22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_22.Enabled = false;
            this.txb_GbxTab02_01_22.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_22.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_22.Location = new System.Drawing.Point(105, 63);
            this.txb_GbxTab02_01_22.Name = "txb_GbxTab02_01_22";
            this.txb_GbxTab02_01_22.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_22.TabIndex = 16;
            this.txb_GbxTab02_01_22.Text = "0.00";
            this.txb_GbxTab02_01_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_GbxTab02_01_Sub_11
            // 
            this.lbl_GbxTab02_01_Sub_11.AutoSize = true;
            this.lbl_GbxTab02_01_Sub_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_01_Sub_11.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.lbl_GbxTab02_01_Sub_11.Location = new System.Drawing.Point(69, 32);
            this.lbl_GbxTab02_01_Sub_11.Name = "lbl_GbxTab02_01_Sub_11";
            this.lbl_GbxTab02_01_Sub_11.Size = new System.Drawing.Size(29, 15);
            this.lbl_GbxTab02_01_Sub_11.TabIndex = 2;
            this.lbl_GbxTab02_01_Sub_11.Text = "[分]";
            // 
            // txb_GbxTab02_01_13
            // 
            this.txb_GbxTab02_01_13.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_13.Location = new System.Drawing.Point(204, 28);
            this.txb_GbxTab02_01_13.Name = "txb_GbxTab02_01_13";
            this.txb_GbxTab02_01_13.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_13.TabIndex = 7;
            this.txb_GbxTab02_01_13.Text = "100";
            this.txb_GbxTab02_01_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_GbxTab02_01_52
            // 
            this.txb_GbxTab02_01_52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_52.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_52.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txb_GbxTab02_01_52.Location = new System.Drawing.Point(204, 168);
            this.txb_GbxTab02_01_52.Name = "txb_GbxTab02_01_52";
            this.txb_GbxTab02_01_52.Size = new System.Drawing.Size(191, 24);
            this.txb_GbxTab02_01_52.TabIndex = 39;
            this.txb_GbxTab02_01_52.Text = "ZenneLio Project";
            // 
            // txb_GbxTab02_01_42
            // 
            this.txb_GbxTab02_01_42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_42.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_42.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txb_GbxTab02_01_42.Location = new System.Drawing.Point(204, 133);
            this.txb_GbxTab02_01_42.Name = "txb_GbxTab02_01_42";
            this.txb_GbxTab02_01_42.Size = new System.Drawing.Size(191, 24);
            this.txb_GbxTab02_01_42.TabIndex = 35;
            this.txb_GbxTab02_01_42.Text = "Synchronize";
            // 
            // txb_GbxTab02_01_51
            // 
            this.txb_GbxTab02_01_51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_51.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_51.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txb_GbxTab02_01_51.Location = new System.Drawing.Point(6, 169);
            this.txb_GbxTab02_01_51.Name = "txb_GbxTab02_01_51";
            this.txb_GbxTab02_01_51.Size = new System.Drawing.Size(191, 24);
            this.txb_GbxTab02_01_51.TabIndex = 37;
            this.txb_GbxTab02_01_51.Text = "RSP-HOME";
            // 
            // txb_GbxTab02_01_41
            // 
            this.txb_GbxTab02_01_41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_41.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_41.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txb_GbxTab02_01_41.Location = new System.Drawing.Point(6, 133);
            this.txb_GbxTab02_01_41.Name = "txb_GbxTab02_01_41";
            this.txb_GbxTab02_01_41.Size = new System.Drawing.Size(191, 24);
            this.txb_GbxTab02_01_41.TabIndex = 33;
            this.txb_GbxTab02_01_41.Text = "人工呼吸器";
            // 
            // txb_GbxTab02_01_21
            // 
            this.txb_GbxTab02_01_21.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_21.Location = new System.Drawing.Point(6, 63);
            this.txb_GbxTab02_01_21.Name = "txb_GbxTab02_01_21";
            this.txb_GbxTab02_01_21.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_21.TabIndex = 13;
            this.txb_GbxTab02_01_21.Text = "120";
            this.txb_GbxTab02_01_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb_GbxTab02_01_21.Leave += new System.EventHandler(this.txb_GbxTab02_01_21_Leave);
            // 
            // txb_GbxTab02_01_11
            // 
            this.txb_GbxTab02_01_11.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_11.Location = new System.Drawing.Point(6, 28);
            this.txb_GbxTab02_01_11.Name = "txb_GbxTab02_01_11";
            this.txb_GbxTab02_01_11.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_11.TabIndex = 1;
            this.txb_GbxTab02_01_11.Text = "180";
            this.txb_GbxTab02_01_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb_GbxTab02_01_11.Leave += new System.EventHandler(this.txb_GbxTab02_01_11_Leave);
            // 
            // txb_GbxTab02_01_12
            // 
            this.txb_GbxTab02_01_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txb_GbxTab02_01_12.Enabled = false;
            this.txb_GbxTab02_01_12.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_GbxTab02_01_12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txb_GbxTab02_01_12.Location = new System.Drawing.Point(105, 28);
            this.txb_GbxTab02_01_12.Name = "txb_GbxTab02_01_12";
            this.txb_GbxTab02_01_12.Size = new System.Drawing.Size(60, 24);
            this.txb_GbxTab02_01_12.TabIndex = 4;
            this.txb_GbxTab02_01_12.Text = "0.00";
            this.txb_GbxTab02_01_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grb_Tab2_02
            // 
            this.grb_Tab2_02.Controls.Add(this.chx_GbxTab02_02_Use);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_34);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_32);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_14);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_24);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_13);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_23);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_52);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_42);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_33);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_51);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_41);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_31);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_22);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_21);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_12);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_11);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_Sub_24);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_Sub_23);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_Sub_22);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_Sub_21);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_34);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_33);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_32);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_31);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_Sub_14);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_Sub_13);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_14);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_Sub_12);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_24);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_23);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_22);
            this.grb_Tab2_02.Controls.Add(this.lbl_GbxTab02_02_Sub_11);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_13);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_52);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_42);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_51);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_41);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_21);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_11);
            this.grb_Tab2_02.Controls.Add(this.txb_GbxTab02_02_12);
            this.grb_Tab2_02.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grb_Tab2_02.Location = new System.Drawing.Point(413, 7);
            this.grb_Tab2_02.Name = "grb_Tab2_02";
            this.grb_Tab2_02.Size = new System.Drawing.Size(400, 200);
            this.grb_Tab2_02.TabIndex = 1;
            this.grb_Tab2_02.TabStop = false;
            this.grb_Tab2_02.Text = "加温加湿器 (Heated Humidifier)";
            // 
            // chx_GbxTab02_02_Use
            // 
            this.chx_GbxTab02_02_Use.AutoSize = true;
            this.chx_GbxTab02_02_Use.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chx_GbxTab02_02_Use.Location = new System.Drawing.Point(324, 0);
            this.chx_GbxTab02_02_Use.Name = "chx_GbxTab02_02_Use";
            this.chx_GbxTab02_02_Use.Size = new System.Drawing.Size(74, 18);
            this.chx_GbxTab02_02_Use.TabIndex = 46;
            this.chx_GbxTab02_02_Use.Text = "Not used";
            this.chx_GbxTab02_02_Use.UseVisualStyleBackColor = true;
            this.chx_GbxTab02_02_Use.CheckedChanged += new System.EventHandler(this.chx_GbxTab02_02_Use_CheckedChanged);
            // 
            // lbl_GbxTab02_02_34
            // 
            this.lbl_GbxTab02_02_34.AutoSize = true;
            this.lbl_GbxTab02_02_34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_02_34.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_02_34.Location = new System.Drawing.Point(301, 87);
            this.lbl_GbxTab02_02_34.Name = "lbl_GbxTab02_02_34";
            this.lbl_GbxTab02_02_34.Size = new System.Drawing.Size(62, 14);
            this.lbl_GbxTab02_02_34.TabIndex = 30;
            this.lbl_GbxTab02_02_34.Text = "（未使用）";
            this.lbl_GbxTab02_02_34.Visible = false;
            // 
            // lbl_GbxTab02_02_32
            // 
            this.lbl_GbxTab02_02_32.AutoSize = true;
            this.lbl_GbxTab02_02_32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_02_32.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_02_32.Location = new System.Drawing.Point(105, 87);
            this.lbl_GbxTab02_02_32.Name = "lbl_GbxTab02_02_32";
            this.lbl_GbxTab02_02_32.Size = new System.Drawing.Size(62, 14);
            this.lbl_GbxTab02_02_32.TabIndex = 26;
            this.lbl_GbxTab02_02_32.Text = "（未使用）";
            this.lbl_GbxTab02_02_32.Visible = false;
            // 
            // lbl_GbxTab02_02_14
            // 
            this.lbl_GbxTab02_02_14.AutoSize = true;
            this.lbl_GbxTab02_02_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_02_14.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_02_14.Location = new System.Drawing.Point(301, 17);
            this.lbl_GbxTab02_02_14.Name = "lbl_GbxTab02_02_14";
            this.lbl_GbxTab02_02_14.Size = new System.Drawing.Size(83, 14);
            this.lbl_GbxTab02_02_14.TabIndex = 9;
            this.lbl_GbxTab02_02_14.Text = "消費電力(実効)";
            // 
            // lbl_GbxTab02_02_24
            // 
            this.lbl_GbxTab02_02_24.AutoSize = true;
            this.lbl_GbxTab02_02_24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl_GbxTab02_02_24.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.lbl_GbxTab02_02_24.Location = new System.Drawing.Point(301, 52);
            this.lbl_GbxTab02_02_24.Name = "lbl_GbxTab02_02_24";
            this.lbl_GbxTab02_02_24.Size = new System.Drawing.Size(62, 14);
            this.lbl_GbxTab02_02_24.TabIndex = 21;
            this.lbl_GbxTab02_02_24.Text = "（未使用）";
            this.lbl_GbxTab02_02_24.Visible = false;
            // 
            // lbl_GbxTab02_02_13
            // 
            this.lbl_GbxTab02_02_13.AutoSize = true;
            this.lbl_GbxTab02_02_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
        }
    }
}
