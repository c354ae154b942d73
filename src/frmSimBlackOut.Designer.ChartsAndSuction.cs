/*
 * Lays out the second tab's charts, side text boxes and suction-settings group.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        #region 〔＊＊＊ Functions implemented by user ＊＊＊〕

        /// <summary>
        /// Each graph label sits at its chart's location and starts hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            tabPage2.BackColor								= System.Drawing.Color.FromArgb(245, 250, 255);
            tabPage2.Controls.Add(grb_Tab2_03);
            tabPage2.Controls.Add(txb_HTML);
            tabPage2.Controls.Add(txb_Log);
            tabPage2.Controls.Add(txb_Summary);
            tabPage2.Controls.Add(dataGridView2);
            tabPage2.Controls.Add(txb_ProcDisplay);							
            tabPage2.Controls.Add(grb_Tab2_01);
            tabPage2.Controls.Add(grb_Tab2_02);
            tabPage2.Controls.Add(grb_Tab2_07);
            tabPage2.Controls.Add(grb_Tab2_04);
            tabPage2.Controls.Add(grb_Tab2_05);
            tabPage2.Controls.Add(grb_Tab2_06);
            tabPage2.Controls.Add(grb_Tab2_08);
            tabPage2.Controls.Add(grb_Tab2_09);
            tabPage2.Controls.Add(grb_Tab2_10);
            tabPage2.Controls.Add(grb_Tab2_12);
            tabPage2.Location								= new System.Drawing.Point(4, 29);
            tabPage2.Margin									= new System.Windows.Forms.Padding(4);
            tabPage2.Name									= "tabPage2";
            tabPage2.Padding									= new System.Windows.Forms.Padding(4);
            tabPage2.Size									= new System.Drawing.Size(1572, 826);
            tabPage2.TabIndex								= 1;
            tabPage2.Text									= "tabPage2";

            //chart_Graph_OnOff_SpcBat
            chart_Graph_OnOff_SpcBat.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_OnOff_SpcBat.Location					= new Point(6, 705);
            chart_Graph_OnOff_SpcBat.Name						= "chart_Graph_OnOff_SpcBat";
            chart_Graph_OnOff_SpcBat.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_OnOff_SpcBat.Size						= new Size(1410, 20);
            chart_Graph_OnOff_SpcBat.TabIndex					= 75;
            chart_Graph_OnOff_SpcBat.Text						= "ZenneLio BlackOut Simulation";

            //chart_Graph_OnOff_NrmBat
            chart_Graph_OnOff_NrmBat.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_OnOff_NrmBat.ChartAreas.Add("ChartArea1");
            chart_Graph_OnOff_NrmBat.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_OnOff_NrmBat.Location					= new Point(6, 575);
            chart_Graph_OnOff_NrmBat.Name						= "chart_Graph_OnOff_NrmBat";
            chart_Graph_OnOff_NrmBat.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_OnOff_NrmBat.Size						= new Size(1410, 20);
            chart_Graph_OnOff_NrmBat.TabIndex					= 74;
            chart_Graph_OnOff_NrmBat.Text						= "ZenneLio BlackOut Simulation";

            //lbl_Graph_Watt_Generator
            lbl_Graph_Watt_Generator.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_Watt_Generator.AutoSize					= true;
            lbl_Graph_Watt_Generator.BackColor				= Color.White;
            lbl_Graph_Watt_Generator.Font						= new Font("Meiryo UI", 8F);
            lbl_Graph_Watt_Generator.Location					= new Point(6, 465);
            lbl_Graph_Watt_Generator.Name					= "lbl_Graph_Watt_Generator";
            lbl_Graph_Watt_Generator.Size						= new Size(150, 14);
            lbl_Graph_Watt_Generator.TabIndex				= 72;
            lbl_Graph_Watt_Generator.Text					= "発電機消費電力（対最大比）";
            lbl_Graph_Watt_Generator.Visible					= false;

            //chart_Graph_Watt_Generator
            chart_Graph_Watt_Generator.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_Watt_Generator.ChartAreas.Add("ChartArea1");
            chart_Graph_Watt_Generator.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_Watt_Generator.Location				= new Point(6, 465);
            chart_Graph_Watt_Generator.Name					= "chart_Graph_Watt_Generator";
            chart_Graph_Watt_Generator.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_Watt_Generator.Size					= new Size(1410, 40);
            chart_Graph_Watt_Generator.TabIndex				= 71;
            chart_Graph_Watt_Generator.Text					= "ZenneLio BlackOut Simulation";

            //lbl_Graph_Volume_Suction
            lbl_Graph_Volume_Suction.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_Volume_Suction.AutoSize					= true;
            lbl_Graph_Volume_Suction.BackColor				= Color.White;
            lbl_Graph_Volume_Suction.Font						= new Font("Meiryo UI", 8F);
            lbl_Graph_Volume_Suction.Location					= new Point(6, 335);
            lbl_Graph_Volume_Suction.Name					= "lbl_Graph_Volume_Suction";
            lbl_Graph_Volume_Suction.Size						= new Size(128, 14);
            lbl_Graph_Volume_Suction.TabIndex				= 70;
            lbl_Graph_Volume_Suction.Text					= "喀痰吸引器（電池残量）";
            lbl_Graph_Volume_Suction.Visible					= false;

            //chart_Graph_Volume_Suction
            chart_Graph_Volume_Suction.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_Volume_Suction.ChartAreas.Add("ChartArea1");
            chart_Graph_Volume_Suction.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_Volume_Suction.Location				= new Point(6, 335);
            chart_Graph_Volume_Suction.Name					= "chart_Graph_Volume_Suction";
            chart_Graph_Volume_Suction.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_Volume_Suction.Size						= new Size(1410, 50);
            chart_Graph_Volume_Suction.TabIndex				= 69;
            chart_Graph_Volume_Suction.Text					= "ZenneLio BlackOut Simulation";

            //lbl_Graph_Volume_Hudemifier
            lbl_Graph_Volume_Hudemifier.Anchor				= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_Volume_Hudemifier.AutoSize				= true;
            lbl_Graph_Volume_Hudemifier.BackColor			= Color.White;
            lbl_Graph_Volume_Hudemifier.Font					= new Font("Meiryo UI", 8F);
            lbl_Graph_Volume_Hudemifier.Location				= new Point(6, 255);
            lbl_Graph_Volume_Hudemifier.Name					= "lbl_Graph_Volume_Hudemifier";
            lbl_Graph_Volume_Hudemifier.Size					= new Size(128, 14);
            lbl_Graph_Volume_Hudemifier.TabIndex				= 68;
            lbl_Graph_Volume_Hudemifier.Text					= "加温加湿器（電池残量）";
            lbl_Graph_Volume_Hudemifier.Visible				= false;

            //chart_Graph_Volume_Hudemifier
            chart_Graph_Volume_Hudemifier.Anchor				= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_Volume_Hudemifier.ChartAreas.Add("ChartArea1");
            chart_Graph_Volume_Hudemifier.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_Volume_Hudemifier.Location			= new Point(6, 255);
            chart_Graph_Volume_Hudemifier.Name				= "chart_Graph_Volume_Hudemifier";
            chart_Graph_Volume_Hudemifier.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_Volume_Hudemifier.Size					= new Size(1410, 50);
            chart_Graph_Volume_Hudemifier.TabIndex			= 67;
            chart_Graph_Volume_Hudemifier.Text				= "ZenneLio BlackOut Simulation";

            //lbl_Graph_OnOff_Hudemifier
            lbl_Graph_OnOff_Hudemifier.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_OnOff_Hudemifier.AutoSize				= true;
            lbl_Graph_OnOff_Hudemifier.BackColor				= Color.White;
            lbl_Graph_OnOff_Hudemifier.Font					= new Font("Meiryo UI", 8F);
            lbl_Graph_OnOff_Hudemifier.Location				= new Point(6, 235);
            lbl_Graph_OnOff_Hudemifier.Name					= "lbl_Graph_OnOff_Hudemifier";
            lbl_Graph_OnOff_Hudemifier.Size					= new Size(106, 14);
            lbl_Graph_OnOff_Hudemifier.TabIndex				= 66;
            lbl_Graph_OnOff_Hudemifier.Text					= "加温加湿器（動作）";
            lbl_Graph_OnOff_Hudemifier.Visible				= false;

            //chart_Graph_OnOff_Hudemifier
            chart_Graph_OnOff_Hudemifier.Anchor				= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_OnOff_Hudemifier.ChartAreas.Add("ChartArea1");
            chart_Graph_OnOff_Hudemifier.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_OnOff_Hudemifier.Location			= new Point(6, 235);
            chart_Graph_OnOff_Hudemifier.Name					= "chart_Graph_OnOff_Hudemifier";
            chart_Graph_OnOff_Hudemifier.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_OnOff_Hudemifier.Size					= new Size(1410, 20);
            chart_Graph_OnOff_Hudemifier.TabIndex				= 65;
            chart_Graph_OnOff_Hudemifier.Text					= "ZenneLio BlackOut Simulation";

            //lbl_Graph_Volume_SpcBatt
            lbl_Graph_Volume_SpcBatt.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_Volume_SpcBatt.AutoSize					= true;
            lbl_Graph_Volume_SpcBatt.BackColor				= Color.White;
            lbl_Graph_Volume_SpcBatt.Font						= new Font("Meiryo UI", 8F);
            lbl_Graph_Volume_SpcBatt.Location					= new Point(6, 765);
            lbl_Graph_Volume_SpcBatt.Name						= "lbl_Graph_Volume_SpcBatt";
            lbl_Graph_Volume_SpcBatt.Size						= new Size(95, 14);
            lbl_Graph_Volume_SpcBatt.TabIndex					= 60;
            lbl_Graph_Volume_SpcBatt.Text						= "専用電池（残量）";
            lbl_Graph_Volume_SpcBatt.Visible					= false;

            //lbl_Graph_Volume_NrmBatt
            lbl_Graph_Volume_NrmBatt.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_Volume_NrmBatt.AutoSize					= true;
            lbl_Graph_Volume_NrmBatt.BackColor				= Color.White;
            lbl_Graph_Volume_NrmBatt.Font						= new Font("Meiryo UI", 8F);
            lbl_Graph_Volume_NrmBatt.Location					= new Point(6, 635);
            lbl_Graph_Volume_NrmBatt.Name						= "lbl_Graph_Volume_NrmBatt";
            lbl_Graph_Volume_NrmBatt.Size						= new Size(95, 14);
            lbl_Graph_Volume_NrmBatt.TabIndex					= 51;
            lbl_Graph_Volume_NrmBatt.Text						= "汎用電池（残量）";
            lbl_Graph_Volume_NrmBatt.Visible					= false;

            //lbl_Graph_Volume_GenFuel
            lbl_Graph_Volume_GenFuel.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_Volume_GenFuel.AutoSize					= true;
            lbl_Graph_Volume_GenFuel.BackColor				= Color.White;
            lbl_Graph_Volume_GenFuel.Font						= new Font("Meiryo UI", 8F);
            lbl_Graph_Volume_GenFuel.Location					= new Point(6, 505);
            lbl_Graph_Volume_GenFuel.Name					= "lbl_Graph_Volume_GenFuel";
            lbl_Graph_Volume_GenFuel.Size						= new Size(106, 14);
            lbl_Graph_Volume_GenFuel.TabIndex					= 50;
            lbl_Graph_Volume_GenFuel.Text						= "発電機燃料（残量）";
            lbl_Graph_Volume_GenFuel.Visible					= false;

            //lbl_Graph_OnOff_Generator
            lbl_Graph_OnOff_Generator.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_OnOff_Generator.AutoSize					= true;
            lbl_Graph_OnOff_Generator.BackColor				= Color.White;
            lbl_Graph_OnOff_Generator.Font						= new Font("Meiryo UI", 8F);
            lbl_Graph_OnOff_Generator.Location				= new Point(6, 445);
            lbl_Graph_OnOff_Generator.Name					= "lbl_Graph_OnOff_Generator";
            lbl_Graph_OnOff_Generator.Size						= new Size(84, 14);
            lbl_Graph_OnOff_Generator.TabIndex				= 49;
            lbl_Graph_OnOff_Generator.Text					= "発電機（動作）";
            lbl_Graph_OnOff_Generator.Visible					= false;

            //lbl_Graph_OnOff_ElecProduct
            lbl_Graph_OnOff_ElecProduct.Anchor				= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_OnOff_ElecProduct.AutoSize				= true;
            lbl_Graph_OnOff_ElecProduct.BackColor			= Color.White;
            lbl_Graph_OnOff_ElecProduct.Font					= new Font("Meiryo UI", 8F);
            lbl_Graph_OnOff_ElecProduct.Location				= new Point(6, 395);
            lbl_Graph_OnOff_ElecProduct.Name					= "lbl_Graph_OnOff_ElecProduct";
            lbl_Graph_OnOff_ElecProduct.Size					= new Size(73, 14);
            lbl_Graph_OnOff_ElecProduct.TabIndex				= 48;
            lbl_Graph_OnOff_ElecProduct.Text					= "一般電化製品";
            lbl_Graph_OnOff_ElecProduct.Visible				= false;

            //lbl_Graph_OnOff_Suction
            lbl_Graph_OnOff_Suction.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_OnOff_Suction.AutoSize					= true;
            lbl_Graph_OnOff_Suction.BackColor					= Color.White;
            lbl_Graph_OnOff_Suction.Font						= new Font("Meiryo UI", 8F);
            lbl_Graph_OnOff_Suction.Location					= new Point(6, 315);
            lbl_Graph_OnOff_Suction.Name						= "lbl_Graph_OnOff_Suction";
            lbl_Graph_OnOff_Suction.Size						= new Size(106, 14);
            lbl_Graph_OnOff_Suction.TabIndex					= 47;
            lbl_Graph_OnOff_Suction.Text						= "喀痰吸引器（動作）";
            lbl_Graph_OnOff_Suction.TextAlign					= ContentAlignment.TopCenter;
            lbl_Graph_OnOff_Suction.Visible					= false;

            //lbl_Graph_OnOff_BVM
            lbl_Graph_OnOff_BVM.AutoSize						= true;
            lbl_Graph_OnOff_BVM.BackColor						= Color.White;
            lbl_Graph_OnOff_BVM.Font							= new Font("Meiryo UI", 8F);
            lbl_Graph_OnOff_BVM.Location						= new Point(6, 15);
            lbl_Graph_OnOff_BVM.Name							= "lbl_Graph_OnOff_BVM";
            lbl_Graph_OnOff_BVM.Size							= new Size(31, 14);
            lbl_Graph_OnOff_BVM.TabIndex						= 46;
            lbl_Graph_OnOff_BVM.Text							= "BVM";
            lbl_Graph_OnOff_BVM.Visible						= false;

            //txb_Graph_09
            txb_Graph_09.Anchor								= AnchorStyles.Bottom | AnchorStyles.Right;
            txb_Graph_09.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_09.Location								= new Point(1415, 705);
            txb_Graph_09.Multiline							= true;
            txb_Graph_09.Name									= "txb_Graph_09";
            txb_Graph_09.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_09.Size									= new Size(150, 120);
            txb_Graph_09.TabIndex								= 59;

            //txb_Graph_08
            txb_Graph_08.Anchor								= AnchorStyles.Bottom | AnchorStyles.Right;
            txb_Graph_08.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_08.Location								= new Point(1415, 575);
            txb_Graph_08.Multiline							= true;
            txb_Graph_08.Name									= "txb_Graph_08";
            txb_Graph_08.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_08.Size									= new Size(150, 130);
            txb_Graph_08.TabIndex								= 58;

            //txb_Graph_07
            txb_Graph_07.Anchor								= AnchorStyles.Bottom | AnchorStyles.Right;
            txb_Graph_07.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_07.Location								= new Point(1415, 425);
            txb_Graph_07.Multiline							= true;
            txb_Graph_07.Name									= "txb_Graph_07";
            txb_Graph_07.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_07.Size									= new Size(150, 150);
            txb_Graph_07.TabIndex								= 57;

            //txb_Graph_06
            txb_Graph_06.Anchor								= AnchorStyles.Bottom | AnchorStyles.Right;
            txb_Graph_06.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_06.Location								= new Point(1415, 395);
            txb_Graph_06.Multiline							= true;
            txb_Graph_06.Name									= "txb_Graph_06";
            txb_Graph_06.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_06.Size									= new Size(150, 30);
            txb_Graph_06.TabIndex								= 56;

            //txb_Graph_05
            txb_Graph_05.Anchor								= AnchorStyles.Bottom | AnchorStyles.Right;
            txb_Graph_05.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_05.Location								= new Point(1415, 315);
            txb_Graph_05.Multiline							= true;
            txb_Graph_05.Name									= "txb_Graph_05";
            txb_Graph_05.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_05.Size									= new Size(150, 80);
            txb_Graph_05.TabIndex								= 55;

            //txb_Graph_04
            txb_Graph_04.Anchor								= AnchorStyles.Bottom | AnchorStyles.Right;
            txb_Graph_04.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_04.Location								= new Point(1415, 235);
            txb_Graph_04.Multiline							= true;
            txb_Graph_04.Name									= "txb_Graph_04";
            txb_Graph_04.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_04.Size									= new Size(150, 80);
            txb_Graph_04.TabIndex								= 54;

            //txb_Graph_03
            txb_Graph_03.Anchor								= AnchorStyles.Bottom | AnchorStyles.Right;
            txb_Graph_03.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_03.Location								= new Point(1415, 175);
            txb_Graph_03.Multiline							= true;
            txb_Graph_03.Name									= "txb_Graph_03";
            txb_Graph_03.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_03.Size									= new Size(150, 60);
            txb_Graph_03.TabIndex								= 53;

            //txb_Graph_01
            txb_Graph_01.Anchor								= AnchorStyles.Top | AnchorStyles.Right;
            txb_Graph_01.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_01.Location								= new Point(1415, 0);
            txb_Graph_01.Multiline							= true;
            txb_Graph_01.Name									= "txb_Graph_01";
            txb_Graph_01.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_01.Size									= new Size(150, 45);
            txb_Graph_01.TabIndex								= 33;

            //txb_Graph_02
            txb_Graph_02.Anchor								= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            txb_Graph_02.Font									= new Font("Meiryo UI", 8F);
            txb_Graph_02.Location								= new Point(1415, 45);
            txb_Graph_02.Multiline							= true;
            txb_Graph_02.Name									= "txb_Graph_02";
            txb_Graph_02.ScrollBars							= ScrollBars.Vertical;
            txb_Graph_02.Size									= new Size(150, 130);
            txb_Graph_02.TabIndex								= 52;

            //chart_Graph_Volume_SpcBatt
            chart_Graph_Volume_SpcBatt.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_Volume_SpcBatt.ChartAreas.Add("ChartArea1");
            chart_Graph_Volume_SpcBatt.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_Volume_SpcBatt.Location				= new Point(6, 765);
            chart_Graph_Volume_SpcBatt.Name					= "chart_Graph_Volume_SpcBatt";
            chart_Graph_Volume_SpcBatt.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_Volume_SpcBatt.Size					= new Size(1410, 60);
            chart_Graph_Volume_SpcBatt.TabIndex				= 44;
            chart_Graph_Volume_SpcBatt.Text					= "ZenneLio BlackOut Simulation";

            //chart_Graph_Volume_NrmBatt
            chart_Graph_Volume_NrmBatt.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_Volume_NrmBatt.ChartAreas.Add("ChartArea1");
            chart_Graph_Volume_NrmBatt.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_Volume_NrmBatt.Location				= new Point(6, 635);
            chart_Graph_Volume_NrmBatt.Name					= "chart_Graph_Volume_NrmBatt";
            chart_Graph_Volume_NrmBatt.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_Volume_NrmBatt.Size					= new Size(1410, 60);
            chart_Graph_Volume_NrmBatt.TabIndex				= 43;
            chart_Graph_Volume_NrmBatt.Text					= "ZenneLio BlackOut Simulation";

            //chart_Graph_Volume_GenFuel
            chart_Graph_Volume_GenFuel.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_Volume_GenFuel.ChartAreas.Add("ChartArea1");
            chart_Graph_Volume_GenFuel.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_Volume_GenFuel.Location				= new Point(6, 505);
            chart_Graph_Volume_GenFuel.Name					= "chart_Graph_Volume_GenFuel";
            chart_Graph_Volume_GenFuel.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_Volume_GenFuel.Size					= new Size(1410, 60);
            chart_Graph_Volume_GenFuel.TabIndex				= 41;
            chart_Graph_Volume_GenFuel.Text					= "ZenneLio BlackOut Simulation";

            //chart_Graph_OnOff_Generator
            chart_Graph_OnOff_Generator.Anchor				= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_OnOff_Generator.ChartAreas.Add("ChartArea1");
            chart_Graph_OnOff_Generator.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_OnOff_Generator.Location				= new Point(6, 445);
            chart_Graph_OnOff_Generator.Name					= "chart_Graph_OnOff_Generator";
            chart_Graph_OnOff_Generator.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_OnOff_Generator.Size					= new Size(1410, 20);
            chart_Graph_OnOff_Generator.TabIndex				= 40;
            chart_Graph_OnOff_Generator.Text					= "ZenneLio BlackOut Simulation";

            //chart_Graph_OnOff_ElecProduct
            chart_Graph_OnOff_ElecProduct.Anchor				= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_OnOff_ElecProduct.ChartAreas.Add("ChartArea1");
            chart_Graph_OnOff_ElecProduct.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_OnOff_ElecProduct.Location			= new Point(6, 395);
            chart_Graph_OnOff_ElecProduct.Name				= "chart_Graph_OnOff_ElecProduct";
            chart_Graph_OnOff_ElecProduct.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_OnOff_ElecProduct.Size				= new Size(1410, 20);
            chart_Graph_OnOff_ElecProduct.TabIndex			= 39;
            chart_Graph_OnOff_ElecProduct.Text				= "ZenneLio BlackOut Simulation";

            //chart_Graph_OnOff_Suction
            chart_Graph_OnOff_Suction.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_OnOff_Suction.ChartAreas.Add("ChartArea1");
            chart_Graph_OnOff_Suction.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_OnOff_Suction.Location				= new Point(6, 315);
            chart_Graph_OnOff_Suction.Name					= "chart_Graph_OnOff_Suction";
            chart_Graph_OnOff_Suction.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_OnOff_Suction.Size						= new Size(1410, 20);
            chart_Graph_OnOff_Suction.TabIndex				= 38;
            chart_Graph_OnOff_Suction.Text					= "ZenneLio BlackOut Simulation";

            //chart_Graph_OnOff_BVM
            chart_Graph_OnOff_BVM.Anchor						= AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_OnOff_BVM.ChartAreas.Add("ChartArea1");
            chart_Graph_OnOff_BVM.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_OnOff_BVM.Location					= new Point(6, 15);
            chart_Graph_OnOff_BVM.Name						= "chart_Graph_OnOff_BVM";
            chart_Graph_OnOff_BVM.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_OnOff_BVM.Size							= new Size(1410, 30);
            chart_Graph_OnOff_BVM.TabIndex						= 37;
            chart_Graph_OnOff_BVM.Text						= "ZenneLio BlackOut Simulation";

            //chart_Graph_Volume_Respirator
            chart_Graph_Volume_Respirator.Anchor				= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_Volume_Respirator.ChartAreas.Add("ChartArea1");
            chart_Graph_Volume_Respirator.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_Volume_Respirator.Location			= new Point(6, 111);
            chart_Graph_Volume_Respirator.Name				= "chart_Graph_Volume_Respirator";
            chart_Graph_Volume_Respirator.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_Volume_Respirator.Size					= new Size(1410, 64);
            chart_Graph_Volume_Respirator.TabIndex				= 32;
            chart_Graph_Volume_Respirator.Text					= "ZenneLio BlackOut Simulation";

            //lbl_Graph_Volume_Oxygen
            lbl_Graph_Volume_Oxygen.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Graph_Volume_Oxygen.AutoSize					= true;
            lbl_Graph_Volume_Oxygen.BackColor					= Color.White;
            lbl_Graph_Volume_Oxygen.Font						= new Font("Meiryo UI", 8F);
            lbl_Graph_Volume_Oxygen.Location					= new Point(6, 185);
            lbl_Graph_Volume_Oxygen.Name						= "lbl_Graph_Volume_Oxygen";
            lbl_Graph_Volume_Oxygen.Size						= new Size(55, 14);
            lbl_Graph_Volume_Oxygen.TabIndex					= 45;
            lbl_Graph_Volume_Oxygen.Text						= "酸素ボンベ";
            lbl_Graph_Volume_Oxygen.Visible					= false;

            //chart_Graph_Volume_Oxygen
            chart_Graph_Volume_Oxygen.Anchor					= AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_Volume_Oxygen.ChartAreas.Add("ChartArea1");
            chart_Graph_Volume_Oxygen.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_Volume_Oxygen.Location				= new Point(6, 185);
            chart_Graph_Volume_Oxygen.Name					= "chart_Graph_Volume_Oxygen";
            chart_Graph_Volume_Oxygen.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_Volume_Oxygen.Size						= new Size(1410, 40);
            chart_Graph_Volume_Oxygen.TabIndex				= 36;
            chart_Graph_Volume_Oxygen.Text					= "ZenneLio BlackOut Simulation";

            //chart_Graph_OnOff_Respirator
            chart_Graph_OnOff_Respirator.Anchor				= AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chart_Graph_OnOff_Respirator.ChartAreas.Add("ChartArea1");
            chart_Graph_OnOff_Respirator.Legends.Add(new System.Windows.Forms.DataVisualization.Charting.Legend("Legend1") { Enabled = false });
            chart_Graph_OnOff_Respirator.Location				= new Point(6, 45);
            chart_Graph_OnOff_Respirator.Name					= "chart_Graph_OnOff_Respirator";
            chart_Graph_OnOff_Respirator.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { ChartArea = "ChartArea1", Legend = "Legend1", Name = "Series1" });
            chart_Graph_OnOff_Respirator.Size					= new Size(1410, 30);
            chart_Graph_OnOff_Respirator.TabIndex				= 63;
            chart_Graph_OnOff_Respirator.Text					= "ZenneLio BlackOut Simulation";

            //grb_Tab2_03
            grb_Tab2_03.Controls.Add(chx_GbxTab02_03_Use);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_34);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_32);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_14);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_24);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_13);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_23);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_52);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_42);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_33);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_51);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_41);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_31);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_22);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_21);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_12);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_11);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_Sub_24);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_Sub_23);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_Sub_22);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_Sub_21);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_34);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_33);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_32);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_31);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_Sub_14);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_Sub_13);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_14);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_Sub_12);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_24);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_23);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_22);
            grb_Tab2_03.Controls.Add(lbl_GbxTab02_03_Sub_11);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_13);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_52);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_42);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_51);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_41);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_21);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_11);
            grb_Tab2_03.Controls.Add(txb_GbxTab02_03_12);
            grb_Tab2_03.Font								= new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            grb_Tab2_03.Location							= new Point(819, 7);
            grb_Tab2_03.Name								= "grb_Tab2_03";
            grb_Tab2_03.Size								= new Size(400, 200);
            grb_Tab2_03.TabIndex							= 2;
            grb_Tab2_03.TabStop							= false;
            grb_Tab2_03.Text								= "喀痰吸引器 (suction)";

            //chx_GbxTab02_03_Use
            chx_GbxTab02_03_Use.AutoSize						= true;
            chx_GbxTab02_03_Use.Font							= new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, 128);
            chx_GbxTab02_03_Use.Location						= new Point(324, 0);
            chx_GbxTab02_03_Use.Name							= "chx_GbxTab02_03_Use";
            chx_GbxTab02_03_Use.Size							= new Size(74, 18);
            chx_GbxTab02_03_Use.TabIndex						= 46;
            chx_GbxTab02_03_Use.Text							= "Not used";
            chx_GbxTab02_03_Use.UseVisualStyleBackColor		= true;
            chx_GbxTab02_03_Use.CheckedChanged				+= chx_GbxTab02_03_Use_CheckedChanged;

            //lbl_GbxTab02_03_34
            lbl_GbxTab02_03_34.AutoSize						= true;
            lbl_GbxTab02_03_34.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_34.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_34.Location						= new Point(301, 87);
            lbl_GbxTab02_03_34.Name							= "lbl_GbxTab02_03_34";
            lbl_GbxTab02_03_34.Size							= new Size(62, 14);
            lbl_GbxTab02_03_34.TabIndex						= 30;
            lbl_GbxTab02_03_34.Text							= "（未使用）";
            lbl_GbxTab02_03_34.Visible						= false;

            //lbl_GbxTab02_03_32
            lbl_GbxTab02_03_32.AutoSize						= true;
            lbl_GbxTab02_03_32.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_32.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_32.Location						= new Point(105, 87);
            lbl_GbxTab02_03_32.Name							= "lbl_GbxTab02_03_32";
            lbl_GbxTab02_03_32.Size							= new Size(62, 14);
            lbl_GbxTab02_03_32.TabIndex						= 26;
            lbl_GbxTab02_03_32.Text							= "（未使用）";
            lbl_GbxTab02_03_32.Visible						= false;

            //lbl_GbxTab02_03_14
            lbl_GbxTab02_03_14.AutoSize						= true;
            lbl_GbxTab02_03_14.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_14.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_14.Location						= new Point(301, 17);
            lbl_GbxTab02_03_14.Name							= "lbl_GbxTab02_03_14";
            lbl_GbxTab02_03_14.Size							= new Size(83, 14);
            lbl_GbxTab02_03_14.TabIndex						= 9;
            lbl_GbxTab02_03_14.Text							= "消費電力(実効)";

            //lbl_GbxTab02_03_24
            lbl_GbxTab02_03_24.AutoSize						= true;
            lbl_GbxTab02_03_24.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_24.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_24.Location						= new Point(301, 52);
            lbl_GbxTab02_03_24.Name							= "lbl_GbxTab02_03_24";
            lbl_GbxTab02_03_24.Size							= new Size(83, 14);
            lbl_GbxTab02_03_24.TabIndex						= 21;
            lbl_GbxTab02_03_24.Text							= "使用周期(頻度)";
            
            //lbl_GbxTab02_03_13
            lbl_GbxTab02_03_13.AutoSize						= true;
            lbl_GbxTab02_03_13.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_13.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_13.Location						= new Point(202, 17);
            lbl_GbxTab02_03_13.Name							= "lbl_GbxTab02_03_13";
            lbl_GbxTab02_03_13.Size							= new Size(73, 14);
            lbl_GbxTab02_03_13.TabIndex						= 6;
            lbl_GbxTab02_03_13.Text							= "始動時充電率";

            //lbl_GbxTab02_03_23
            lbl_GbxTab02_03_23.AutoSize						= true;
            lbl_GbxTab02_03_23.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_23.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_23.Location						= new Point(202, 52);
            lbl_GbxTab02_03_23.Name							= "lbl_GbxTab02_03_23";
            lbl_GbxTab02_03_23.Size							= new Size(69, 14);
            lbl_GbxTab02_03_23.TabIndex						= 18;
            lbl_GbxTab02_03_23.Text							= "1回使用時間";

            //lbl_GbxTab02_03_52
            lbl_GbxTab02_03_52.AutoSize						= true;
            lbl_GbxTab02_03_52.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_52.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_52.Location						= new Point(202, 157);
            lbl_GbxTab02_03_52.Name							= "lbl_GbxTab02_03_52";
            lbl_GbxTab02_03_52.Size							= new Size(40, 14);
            lbl_GbxTab02_03_52.TabIndex						= 38;
            lbl_GbxTab02_03_52.Text							= "企業名";

            //lbl_GbxTab02_03_42
            lbl_GbxTab02_03_42.AutoSize						= true;
            lbl_GbxTab02_03_42.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_42.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_42.Location						= new Point(202, 122);
            lbl_GbxTab02_03_42.Name							= "lbl_GbxTab02_03_42";
            lbl_GbxTab02_03_42.Size							= new Size(51, 14);
            lbl_GbxTab02_03_42.TabIndex						= 34;
            lbl_GbxTab02_03_42.Text							= "機器名称";

            //lbl_GbxTab02_03_33
            lbl_GbxTab02_03_33.AutoSize						= true;
            lbl_GbxTab02_03_33.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_33.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_33.Location						= new Point(202, 87);
            lbl_GbxTab02_03_33.Name							= "lbl_GbxTab02_03_33";
            lbl_GbxTab02_03_33.Size							= new Size(62, 14);
            lbl_GbxTab02_03_33.TabIndex						= 28;
            lbl_GbxTab02_03_33.Text							= "（未使用）";
            lbl_GbxTab02_03_33.Visible						= false;

            //lbl_GbxTab02_03_51
            lbl_GbxTab02_03_51.AutoSize						= true;
            lbl_GbxTab02_03_51.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_51.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_51.Location						= new Point(6, 157);
            lbl_GbxTab02_03_51.Name							= "lbl_GbxTab02_03_51";
            lbl_GbxTab02_03_51.Size							= new Size(51, 14);
            lbl_GbxTab02_03_51.TabIndex						= 36;
            lbl_GbxTab02_03_51.Text							= "型式番号";

            //lbl_GbxTab02_03_41
            lbl_GbxTab02_03_41.AutoSize						= true;
            lbl_GbxTab02_03_41.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_41.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_41.Location						= new Point(6, 122);
            lbl_GbxTab02_03_41.Name							= "lbl_GbxTab02_03_41";
            lbl_GbxTab02_03_41.Size							= new Size(52, 14);
            lbl_GbxTab02_03_41.TabIndex						= 32;
            lbl_GbxTab02_03_41.Text							= "グラフ標題";

            //lbl_GbxTab02_03_31
            lbl_GbxTab02_03_31.AutoSize						= true;
            lbl_GbxTab02_03_31.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_31.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_31.Location						= new Point(6, 87);
            lbl_GbxTab02_03_31.Name							= "lbl_GbxTab02_03_31";
            lbl_GbxTab02_03_31.Size							= new Size(62, 14);
            lbl_GbxTab02_03_31.TabIndex						= 24;
            lbl_GbxTab02_03_31.Text							= "（未使用）";
            lbl_GbxTab02_03_31.Visible						= false;

            //lbl_GbxTab02_03_22
            lbl_GbxTab02_03_22.AutoSize						= true;
            lbl_GbxTab02_03_22.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_22.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_22.Location						= new Point(105, 52);
            lbl_GbxTab02_03_22.Name							= "lbl_GbxTab02_03_22";
            lbl_GbxTab02_03_22.Size							= new Size(51, 14);
            lbl_GbxTab02_03_22.TabIndex						= 15;
            lbl_GbxTab02_03_22.Text							= "毎分回復";

            //lbl_GbxTab02_03_21
            lbl_GbxTab02_03_21.AutoSize						= true;
            lbl_GbxTab02_03_21.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_21.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_21.Location						= new Point(6, 52);
            lbl_GbxTab02_03_21.Name							= "lbl_GbxTab02_03_21";
            lbl_GbxTab02_03_21.Size							= new Size(80, 14);
            lbl_GbxTab02_03_21.TabIndex						= 12;
            lbl_GbxTab02_03_21.Text							= "0⇒満充電所要";

            //lbl_GbxTab02_03_12
            lbl_GbxTab02_03_12.AutoSize						= true;
            lbl_GbxTab02_03_12.BackColor						= Color.FromArgb(250, 255, 255);
            lbl_GbxTab02_03_12.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_12.Location						= new Point(105, 17);
            lbl_GbxTab02_03_12.Name							= "lbl_GbxTab02_03_12";
            lbl_GbxTab02_03_12.Size							= new Size(51, 14);
            lbl_GbxTab02_03_12.TabIndex						= 3;
            lbl_GbxTab02_03_12.Text							= "毎分消費";

            //lbl_GbxTab02_03_11
            lbl_GbxTab02_03_11.AutoSize						= true;
            lbl_GbxTab02_03_11.BackColor						= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_11.Font							= new Font("Meiryo UI", 8F);
            lbl_GbxTab02_03_11.Location						= new Point(6, 17);
            lbl_GbxTab02_03_11.Name							= "lbl_GbxTab02_03_11";
            lbl_GbxTab02_03_11.Size							= new Size(73, 14);
            lbl_GbxTab02_03_11.TabIndex						= 0;
            lbl_GbxTab02_03_11.Text							= "内蔵電池持続";

            //lbl_GbxTab02_03_Sub_24
            lbl_GbxTab02_03_Sub_24.AutoSize					= true;
            lbl_GbxTab02_03_Sub_24.BackColor					= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_Sub_24.Font						= new Font("Meiryo UI", 9F);
            lbl_GbxTab02_03_Sub_24.Location					= new Point(366, 67);
            lbl_GbxTab02_03_Sub_24.Name						= "lbl_GbxTab02_03_Sub_24";
            lbl_GbxTab02_03_Sub_24.Size						= new Size(29, 15);
            lbl_GbxTab02_03_Sub_24.TabIndex					= 23;
            lbl_GbxTab02_03_Sub_24.Text						= "[分]";

            //lbl_GbxTab02_03_Sub_23
            lbl_GbxTab02_03_Sub_23.AutoSize					= true;
            lbl_GbxTab02_03_Sub_23.BackColor					= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_Sub_23.Font						= new Font("Meiryo UI", 9F);
            lbl_GbxTab02_03_Sub_23.Location					= new Point(267, 67);
            lbl_GbxTab02_03_Sub_23.Name						= "lbl_GbxTab02_03_Sub_23";
            lbl_GbxTab02_03_Sub_23.Size						= new Size(29, 15);
            lbl_GbxTab02_03_Sub_23.TabIndex					= 20;
            lbl_GbxTab02_03_Sub_23.Text						= "[分]";

            //lbl_GbxTab02_03_Sub_22
            lbl_GbxTab02_03_Sub_22.AutoSize					= true;
            lbl_GbxTab02_03_Sub_22.BackColor					= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_Sub_22.Font						= new Font("Meiryo UI", 9F);
            lbl_GbxTab02_03_Sub_22.Location					= new Point(168, 67);
            lbl_GbxTab02_03_Sub_22.Name						= "lbl_GbxTab02_03_Sub_22";
            lbl_GbxTab02_03_Sub_22.Size						= new Size(29, 15);
            lbl_GbxTab02_03_Sub_22.TabIndex					= 17;
            lbl_GbxTab02_03_Sub_22.Text						= "[％]";

            //lbl_GbxTab02_03_Sub_21
            lbl_GbxTab02_03_Sub_21.AutoSize					= true;
            lbl_GbxTab02_03_Sub_21.BackColor					= Color.FromArgb(245, 250, 255);
            lbl_GbxTab02_03_Sub_21.Font						= new Font("Meiryo UI", 9F);
            lbl_GbxTab02_03_Sub_21.Location					= new Point(69, 67);
            lbl_GbxTab02_03_Sub_21.Name						= "lbl_GbxTab02_03_Sub_21";
            lbl_GbxTab02_03_Sub_21.Size						= new Size(29, 15);
            lbl_GbxTab02_03_Sub_21.TabIndex					= 14;
            lbl_GbxTab02_03_Sub_21.Text						= "[分]";

            //txb_GbxTab02_03_34
            txb_GbxTab02_03_34.BackColor						= Color.FromArgb(245, 250, 255);
            txb_GbxTab02_03_34.Font							= new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txb_GbxTab02_03_34.ImeMode						= ImeMode.Disable;
            txb_GbxTab02_03_34.Location						= new Point(303, 98);
            txb_GbxTab02_03_34.Name							= "txb_GbxTab02_03_34";
            txb_GbxTab02_03_34.Size							= new Size(92, 24);
            txb_GbxTab02_03_34.TabIndex						= 31;
            txb_GbxTab02_03_34.Text							= "0";
            txb_GbxTab02_03_34.TextAlign						= HorizontalAlignment.Right;
            txb_GbxTab02_03_34.Visible						= false;

            //txb_GbxTab02_03_33
            txb_GbxTab02_03_33.BackColor						= Color.FromArgb(245, 250, 255);
            txb_GbxTab02_03_33.Font							= new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txb_GbxTab02_03_33.ImeMode						= ImeMode.Disable;
            txb_GbxTab02_03_33.Location						= new Point(204, 98);
            txb_GbxTab02_03_33.Name							= "txb_GbxTab02_03_33";
            txb_GbxTab02_03_33.Size							= new Size(92, 24);
            txb_GbxTab02_03_33.TabIndex						= 29;
            txb_GbxTab02_03_33.Text							= "0";
            txb_GbxTab02_03_33.TextAlign						= HorizontalAlignment.Right;
            txb_GbxTab02_03_33.Visible						= false;

            //txb_GbxTab02_03_32
            txb_GbxTab02_03_32.BackColor						= Color.FromArgb(245, 250, 255);
            txb_GbxTab02_03_32.Font							= new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            txb_GbxTab02_03_32.ImeMode						= ImeMode.Disable;
            txb_GbxTab02_03_32.Location						= new Point(105, 98);
            txb_GbxTab02_03_32.Name							= "txb_GbxTab02_03_32";
            txb_GbxTab02_03_32.Size							= new Size(92, 24);
            txb_GbxTab02_03_32.TabIndex						= 27;
            txb_GbxTab02_03_32.Text							= "0";
            txb_GbxTab02_03_32.TextAlign						= HorizontalAlignment.Right;
            txb_GbxTab02_03_32.Visible						= false;

            //txb_GbxTab02_03_31
            txb_GbxTab02_03_31.BackColor						= Color.FromArgb(245, 250, 255);
        }


        #endregion

    }
}
