/*
 * Rebuilds the simulation result charts on this form from a pair of XML files. Chart_Graphing
 * first checks that the data file and its schema both exist, then loads them into a typed
 * DataTable. It clears and restyles 21 charts: the Volume_Respirator chart, 19 Volume/OnOff/Watt
 * charts and a scale chart. Each chart gets one area named Chart_Area_1 and one series named
 * Simulation, and each table row adds one minute-based point to every chart. Points below 0.25 on
 * the level and Watt charts are recolored red, the scale chart carries hour labels every 180
 * minutes, and the window title is rewritten at the end. The method shares form state with the
 * rest of the class: the XML path fields, the int_Points and int_Minuite counters, the progress
 * text box and the title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Web;
using System.Data.SqlClient;
using ZenneLio.Properties;
using System.Data.Common;//Excel用
using System.Threading.Tasks;
using MailKit.Net.Smtp;
using MimeKit;
using ExcelDataReader;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// Async only for the two short Task.Delay yields. Every chart and text-box access needs
        /// the UI thread, so callers should await it from there, and the continuations after each
        /// delay resume on that thread. If either XML file is missing it returns early and leaves
        /// the charts unchanged.
        /// </summary>
        private async Task Chart_Graphing()
        {
            // The console line is written before the file check, so it appears even when the
            // method returns early for missing files.
            Console.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\tCreate Chart Graphing");
            // Both files are required because the schema gives the columns their .NET types, and
            // the unboxing casts in the drawing loop depend on those types. The empty then-branch
            // means both files exist and execution continues after the else.
            if (System.IO.File.Exists(str_XML_Simulation_Energy_XML_FullPath) == true && System.IO.File.Exists(str_XML_Simulation_Energy_Schema_FullPath) == true)
            {
            }
            else
            {
                // Missing-file path: show an error dialog, then return before the progress box,
                // charts or window title are touched, so whatever was drawn by an earlier call
                // stays on screen.
                MessageBox.Show("　グラフ化の対象となるデータ（XMLファイル）がありません。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The new entry is prepended rather than appended, so the progress box lists the
            // newest entry first, with a blank line separating it from older ones.
            txb_ProcDisplay.Text = DateTime.Now.ToString() + " Chart Graphing" + "\r\n\r\n" + txb_ProcDisplay.Text;

            // A fresh DataSet and DataTable are built on every call, so rows from an earlier run
            // never mix with the rows loaded now.
            DataSet dataset_Temporary = new DataSet();
            DataTable datatable_Temporary = new DataTable();

            // The name is set before the schema is read because ReadXmlSchema looks up a table
            // definition with this name in the schema file. A name that is not found there makes
            // the read fail.
            datatable_Temporary.TableName = "dt_SimEng";
            // Schema first, then data, so ReadXml fills typed columns. Both reads sit before the
            // try block, so a missing column definition or malformed XML throws out of this method
            // and faults the returned Task instead of reaching the error dialog below.
            datatable_Temporary.ReadXmlSchema(str_XML_Simulation_Energy_Schema_FullPath);
            datatable_Temporary.ReadXml(str_XML_Simulation_Energy_XML_FullPath);

            // The table is registered in a DataSet, but the drawing loop reads its rows directly
            // from datatable_Temporary.
            dataset_Temporary.Tables.Add(datatable_Temporary);
            try
            {
                // Every chart gets a single series under this name. All later Series[strGraphName]
                // lookups rely on it matching the name passed to Series.Add.
                string strGraphName = "Simulation";
                //Voulume
                //Respirator
                this.chart_Graph_Volume_Respirator.ChartAreas.Clear();
                // Clearing before the Add calls matters on a second run: adding an area or series
                // whose name already exists throws, and the old points would otherwise stay in the
                // series.
                this.chart_Graph_Volume_Respirator.Series.Clear();
                this.chart_Graph_Volume_Respirator.Titles.Clear();

                // The respirator level chart is set up on its own and keeps a visible X axis,
                // unlike the 19 charts configured next.
                this.chart_Graph_Volume_Respirator.ChartAreas.Add("Chart_Area_1");
                // X values come from column 0, and the scale chart divides them by 60 for its
                // labels. An interval of 180 therefore puts a tick every 180 X units, which the
                // labels show as 3 hours.
                this.chart_Graph_Volume_Respirator.ChartAreas["Chart_Area_1"].AxisX.Interval = 180;
                // Y runs from 0 to a fixed maximum of 1 with gridlines every 0.25. That spacing
                // matches the 0.25 threshold used in the loop to turn points red.
                this.chart_Graph_Volume_Respirator.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.25;
                this.chart_Graph_Volume_Respirator.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Volume_Respirator.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;

                // The series is added only after the area exists, and it is looked up by name from
                // here on.
                this.chart_Graph_Volume_Respirator.Series.Add(strGraphName);
                this.chart_Graph_Volume_Respirator.Series[strGraphName].ChartType = SeriesChartType.Column;
                // This RGB blue is the base color. Individual low points are recolored later
                // without changing the series color.
                this.chart_Graph_Volume_Respirator.Series[strGraphName].Color = Color.FromArgb(0x01, 0x66, 0xff);
                this.chart_Graph_Volume_Respirator.Series[strGraphName].XValueType = ChartValueType.Auto;
                // PointWidth 1 makes each column fill its whole slot, so columns for neighbouring
                // minutes touch and the series reads as a solid profile rather than separate bars.
                this.chart_Graph_Volume_Respirator.Series[strGraphName].SetCustomProperty("PointWidth", "1");

                // One Font instance is created here and shared as the Y-axis title font of every
                // chart set up in this method.
                Font fontSetup = new Font("Meiryo UI", (float)18, FontStyle.Bold);
                this.chart_Graph_Volume_Respirator.ChartAreas[0].AxisY.TitleFont = fontSetup;
                // Only this chart takes its axis title from a label on the form; the other charts
                // get fixed strings further down.
                this.chart_Graph_Volume_Respirator.ChartAreas[0].AxisY.Title = lbl_Graph_Volume_Respirator.Text;
                // InnerPlotPosition values are percentages of the chart area. Every chart in this
                // method uses the same width, height, X and Y, so all their plot areas start at
                // the same relative offset.
                this.chart_Graph_Volume_Respirator.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Volume_Respirator.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Volume_Respirator.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Volume_Respirator.ChartAreas[0].InnerPlotPosition.Y = 0;
                // Brief yield: control returns to the message loop for about 10 ms so the form can
                // repaint before the long setup of the remaining charts.
                await Task.Delay(10);

                // The next 19 charts (six Volume, ten OnOff, three Watt) are reset with the same
                // clear-then-add order as the respirator chart. Each block below walks through
                // them one property at a time.
                this.chart_Graph_Volume_Oxygen.ChartAreas.Clear();
                this.chart_Graph_Volume_GenFuel.ChartAreas.Clear();
                this.chart_Graph_Volume_NrmBatt.ChartAreas.Clear();
                this.chart_Graph_Volume_SpcBatt.ChartAreas.Clear();
                this.chart_Graph_Volume_Hudemifier.ChartAreas.Clear();
                this.chart_Graph_Volume_Suction.ChartAreas.Clear();
                this.chart_Graph_OnOff_BVM.ChartAreas.Clear();
                this.chart_Graph_OnOff_Suction.ChartAreas.Clear();
                this.chart_Graph_OnOff_ElecProduct.ChartAreas.Clear();
                this.chart_Graph_OnOff_Generator.ChartAreas.Clear();
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas.Clear();
                this.chart_Graph_OnOff_Respirator.ChartAreas.Clear();
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas.Clear();
                this.chart_Graph_OnOff_Hudemifier.ChartAreas.Clear();
                this.chart_Graph_OnOff_NrmBat.ChartAreas.Clear();
                this.chart_Graph_OnOff_SpcBat.ChartAreas.Clear();
                this.chart_Graph_Watt_Generator.ChartAreas.Clear();
                this.chart_Graph_Watt_NrmBat.ChartAreas.Clear();
                this.chart_Graph_Watt_SpcBat.ChartAreas.Clear();
                //----------Series
                this.chart_Graph_Volume_Oxygen.Series.Clear();
                this.chart_Graph_Volume_GenFuel.Series.Clear();
                this.chart_Graph_Volume_NrmBatt.Series.Clear();
                this.chart_Graph_Volume_SpcBatt.Series.Clear();
                this.chart_Graph_Volume_Hudemifier.Series.Clear();
                this.chart_Graph_Volume_Suction.Series.Clear();
                this.chart_Graph_OnOff_BVM.Series.Clear();
                this.chart_Graph_OnOff_Suction.Series.Clear();
                this.chart_Graph_OnOff_ElecProduct.Series.Clear();
                this.chart_Graph_OnOff_Generator.Series.Clear();
                this.chart_Graph_OnOff_Fuel_Fillin.Series.Clear();
                this.chart_Graph_OnOff_Respirator.Series.Clear();
                this.chart_Graph_OnOff_RspJiritsu.Series.Clear();
                this.chart_Graph_OnOff_Hudemifier.Series.Clear();
                this.chart_Graph_OnOff_NrmBat.Series.Clear();
                this.chart_Graph_OnOff_SpcBat.Series.Clear();
                this.chart_Graph_Watt_Generator.Series.Clear();
                this.chart_Graph_Watt_NrmBat.Series.Clear();
                this.chart_Graph_Watt_SpcBat.Series.Clear();
                //----------Titles
                this.chart_Graph_Volume_Oxygen.Titles.Clear();
                this.chart_Graph_Volume_GenFuel.Titles.Clear();
                this.chart_Graph_Volume_NrmBatt.Titles.Clear();
                this.chart_Graph_Volume_SpcBatt.Titles.Clear();
                this.chart_Graph_Volume_Hudemifier.Titles.Clear();
                this.chart_Graph_Volume_Suction.Titles.Clear();
                this.chart_Graph_OnOff_BVM.Titles.Clear();
                this.chart_Graph_OnOff_Suction.Titles.Clear();
                this.chart_Graph_OnOff_ElecProduct.Titles.Clear();
                this.chart_Graph_OnOff_Generator.Titles.Clear();
                this.chart_Graph_OnOff_Fuel_Fillin.Titles.Clear();
                this.chart_Graph_OnOff_Respirator.Titles.Clear();
                this.chart_Graph_OnOff_RspJiritsu.Titles.Clear();
                this.chart_Graph_OnOff_Hudemifier.Titles.Clear();
                this.chart_Graph_OnOff_NrmBat.Titles.Clear();
                this.chart_Graph_OnOff_SpcBat.Titles.Clear();
                this.chart_Graph_Watt_Generator.Titles.Clear();
                this.chart_Graph_Watt_NrmBat.Titles.Clear();
                this.chart_Graph_Watt_SpcBat.Titles.Clear();
                //--------------------
                this.chart_Graph_Volume_Oxygen.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Volume_GenFuel.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Volume_NrmBatt.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Volume_SpcBatt.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Volume_Hudemifier.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Volume_Suction.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_BVM.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_Suction.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_ElecProduct.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_Generator.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_Respirator.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_Hudemifier.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_NrmBat.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_OnOff_SpcBat.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Watt_Generator.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Watt_NrmBat.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Watt_SpcBat.ChartAreas.Add("Chart_Area_1");
                //--------------------
                this.chart_Graph_Volume_Oxygen.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_Volume_GenFuel.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_Volume_NrmBatt.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_Volume_SpcBatt.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_Volume_Hudemifier.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_Volume_Suction.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_BVM.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_Suction.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_Generator.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_Respirator.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_NrmBat.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_OnOff_SpcBat.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_Watt_Generator.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_Watt_NrmBat.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                this.chart_Graph_Watt_SpcBat.ChartAreas["Chart_Area_1"].AxisX.MajorGrid.Enabled = false;
                // AxisEnabled.False hides the whole X axis, including its line and labels, not
                // just its grid.
                this.chart_Graph_Volume_Oxygen.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_Volume_GenFuel.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_Volume_NrmBatt.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_Volume_SpcBatt.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_Volume_Hudemifier.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_Volume_Suction.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_BVM.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_Suction.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_Generator.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_Respirator.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_NrmBat.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_OnOff_SpcBat.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_Watt_Generator.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_Watt_NrmBat.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                this.chart_Graph_Watt_SpcBat.ChartAreas["Chart_Area_1"].AxisX.Enabled = AxisEnabled.False;
                // Y gridline spacing differs by group: 0.25 for the Volume charts, 1 for the OnOff
                // charts, and 0.5 for the Watt charts.
                this.chart_Graph_Volume_Oxygen.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.25;
                this.chart_Graph_Volume_GenFuel.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.25;
                this.chart_Graph_Volume_NrmBatt.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.25;
                this.chart_Graph_Volume_SpcBatt.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.25;
                this.chart_Graph_Volume_Hudemifier.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.25;
                this.chart_Graph_Volume_Suction.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.25;
                // With spacing 1 and a maximum of 1, an OnOff chart marks only 0 and 1 on its Y
                // axis.
                this.chart_Graph_OnOff_BVM.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_Suction.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_Generator.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_Respirator.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_NrmBat.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                this.chart_Graph_OnOff_SpcBat.ChartAreas["Chart_Area_1"].AxisY.Interval = 1;
                // Watt charts get one gridline halfway up their 0-to-1 range.
                this.chart_Graph_Watt_Generator.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.5;
                this.chart_Graph_Watt_NrmBat.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.5;
                this.chart_Graph_Watt_SpcBat.ChartAreas["Chart_Area_1"].AxisY.Interval = 0.5;
                // Every Y axis starts at zero, so a column's height is its value rather than its
                // distance above the data minimum.
                this.chart_Graph_Volume_Oxygen.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Volume_GenFuel.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Volume_NrmBatt.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Volume_SpcBatt.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Volume_Hudemifier.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Volume_Suction.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_BVM.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_Suction.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_Generator.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_Respirator.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_NrmBat.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_OnOff_SpcBat.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Watt_Generator.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Watt_NrmBat.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Watt_SpcBat.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                // The maximum is fixed at 1 for all 19 charts, so Volume, OnOff and Watt values
                // all share a 0-to-1 scale instead of auto-scaling to each run's data.
                this.chart_Graph_Volume_Oxygen.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_Volume_GenFuel.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_Volume_NrmBatt.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_Volume_SpcBatt.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_Volume_Hudemifier.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_Volume_Suction.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_BVM.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_Suction.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_Generator.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_Respirator.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_NrmBat.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_OnOff_SpcBat.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_Watt_Generator.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_Watt_NrmBat.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                this.chart_Graph_Watt_SpcBat.ChartAreas["Chart_Area_1"].AxisY.Maximum = 1;
                //--------------------
                this.chart_Graph_Volume_Oxygen.Series.Add(strGraphName);
                this.chart_Graph_Volume_GenFuel.Series.Add(strGraphName);
                this.chart_Graph_Volume_NrmBatt.Series.Add(strGraphName);
                this.chart_Graph_Volume_SpcBatt.Series.Add(strGraphName);
                this.chart_Graph_Volume_Hudemifier.Series.Add(strGraphName);
                this.chart_Graph_Volume_Suction.Series.Add(strGraphName);
                this.chart_Graph_OnOff_BVM.Series.Add(strGraphName);
                this.chart_Graph_OnOff_Suction.Series.Add(strGraphName);
                this.chart_Graph_OnOff_ElecProduct.Series.Add(strGraphName);
                this.chart_Graph_OnOff_Generator.Series.Add(strGraphName);
                this.chart_Graph_OnOff_Fuel_Fillin.Series.Add(strGraphName);
                this.chart_Graph_OnOff_Respirator.Series.Add(strGraphName);
                this.chart_Graph_OnOff_RspJiritsu.Series.Add(strGraphName);
                this.chart_Graph_OnOff_Hudemifier.Series.Add(strGraphName);
                this.chart_Graph_OnOff_NrmBat.Series.Add(strGraphName);
                this.chart_Graph_OnOff_SpcBat.Series.Add(strGraphName);
                this.chart_Graph_Watt_Generator.Series.Add(strGraphName);
                this.chart_Graph_Watt_NrmBat.Series.Add(strGraphName);
                this.chart_Graph_Watt_SpcBat.Series.Add(strGraphName);
                //--------------------
                this.chart_Graph_Volume_Oxygen.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Volume_GenFuel.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Volume_NrmBatt.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Volume_SpcBatt.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Volume_Hudemifier.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Volume_Suction.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_BVM.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_Suction.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_ElecProduct.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_Generator.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_Fuel_Fillin.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_Respirator.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_RspJiritsu.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_Hudemifier.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_NrmBat.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_OnOff_SpcBat.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Watt_Generator.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Watt_NrmBat.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Watt_SpcBat.Series[strGraphName].ChartType = SeriesChartType.Column;
                //--------------------
                this.chart_Graph_Volume_GenFuel.Series[strGraphName].Color = Color.FromArgb(0x01, 0x66, 0xff);
                this.chart_Graph_Volume_NrmBatt.Series[strGraphName].Color = Color.FromArgb(0x01, 0x66, 0xff);
                this.chart_Graph_Volume_SpcBatt.Series[strGraphName].Color = Color.FromArgb(0x01, 0x66, 0xff);
                this.chart_Graph_Volume_Hudemifier.Series[strGraphName].Color = Color.FromArgb(0x01, 0x66, 0xff);
                this.chart_Graph_Volume_Suction.Series[strGraphName].Color = Color.FromArgb(0x01, 0x66, 0xff);
                // Oxygen is the only Volume chart with a green base color.
                this.chart_Graph_Volume_Oxygen.Series[strGraphName].Color = Color.FromArgb(0, 100, 0);
                // OnOff_Respirator, BVM and Fuel_Fillin each get their own color. RspJiritsu
                // shares its purple with the six OnOff charts set after Fuel_Fillin.
                this.chart_Graph_OnOff_Respirator.Series[strGraphName].Color = Color.FromArgb(255, 100, 0);
                this.chart_Graph_OnOff_RspJiritsu.Series[strGraphName].Color = Color.FromArgb(100, 50, 150);
                this.chart_Graph_OnOff_BVM.Series[strGraphName].Color = Color.FromArgb(200, 75, 0);
                this.chart_Graph_OnOff_Fuel_Fillin.Series[strGraphName].Color = Color.FromArgb(0, 0, 100);
                this.chart_Graph_OnOff_Suction.Series[strGraphName].Color = Color.FromArgb(100, 50, 150);
                this.chart_Graph_OnOff_ElecProduct.Series[strGraphName].Color = Color.FromArgb(100, 50, 150);
                this.chart_Graph_OnOff_Generator.Series[strGraphName].Color = Color.FromArgb(100, 50, 150);
                this.chart_Graph_OnOff_Hudemifier.Series[strGraphName].Color = Color.FromArgb(100, 50, 150);
                this.chart_Graph_OnOff_NrmBat.Series[strGraphName].Color = Color.FromArgb(100, 50, 150);
                this.chart_Graph_OnOff_SpcBat.Series[strGraphName].Color = Color.FromArgb(100, 50, 150);
                // The three Watt charts share one base color.
                this.chart_Graph_Watt_Generator.Series[strGraphName].Color = Color.FromArgb(50, 150, 150);
                this.chart_Graph_Watt_NrmBat.Series[strGraphName].Color = Color.FromArgb(50, 150, 150);
                this.chart_Graph_Watt_SpcBat.Series[strGraphName].Color = Color.FromArgb(50, 150, 150);
                //====================
                this.chart_Graph_Volume_Oxygen.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_Volume_GenFuel.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_Volume_NrmBatt.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_Volume_SpcBatt.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_Volume_Hudemifier.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_Volume_Suction.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_BVM.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_Suction.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_ElecProduct.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_Generator.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_Fuel_Fillin.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_Respirator.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_RspJiritsu.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_Hudemifier.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_NrmBat.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_OnOff_SpcBat.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_Watt_Generator.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_Watt_NrmBat.Series[strGraphName].XValueType = ChartValueType.Auto;
                this.chart_Graph_Watt_SpcBat.Series[strGraphName].XValueType = ChartValueType.Auto;
                //--------------------
                this.chart_Graph_Volume_Oxygen.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Volume_GenFuel.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Volume_NrmBatt.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Volume_SpcBatt.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Volume_Hudemifier.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Volume_Suction.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_BVM.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_Suction.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_ElecProduct.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_Generator.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_Fuel_Fillin.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_Respirator.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_RspJiritsu.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_Hudemifier.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_NrmBat.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_OnOff_SpcBat.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Watt_Generator.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Watt_NrmBat.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Watt_SpcBat.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                //====================
                this.chart_Graph_Volume_Oxygen.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_Volume_GenFuel.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_Volume_NrmBatt.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_Volume_SpcBatt.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_Volume_Hudemifier.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_Volume_Suction.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_BVM.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_Suction.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_Generator.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_Respirator.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_NrmBat.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_OnOff_SpcBat.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_Watt_Generator.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_Watt_NrmBat.ChartAreas[0].AxisY.TitleFont = fontSetup;
                this.chart_Graph_Watt_SpcBat.ChartAreas[0].AxisY.TitleFont = fontSetup;
                //====================
                this.chart_Graph_Volume_Oxygen.ChartAreas[0].AxisY.Title = "酸素残量";
                this.chart_Graph_Volume_GenFuel.ChartAreas[0].AxisY.Title = "燃料充填";
                this.chart_Graph_Volume_NrmBatt.ChartAreas[0].AxisY.Title = "電池";
                this.chart_Graph_Volume_SpcBatt.ChartAreas[0].AxisY.Title = "電池";
                this.chart_Graph_Volume_Hudemifier.ChartAreas[0].AxisY.Title = "電池";
                this.chart_Graph_Volume_Suction.ChartAreas[0].AxisY.Title = "電池";
                this.chart_Graph_OnOff_BVM.ChartAreas[0].AxisY.Title = "用手";
                this.chart_Graph_OnOff_Suction.ChartAreas[0].AxisY.Title = "動作";
                this.chart_Graph_OnOff_Generator.ChartAreas[0].AxisY.Title = "動作";
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas[0].AxisY.Title = "給油";
                this.chart_Graph_OnOff_ElecProduct.ChartAreas[0].AxisY.Title = "動作";
                this.chart_Graph_OnOff_Respirator.ChartAreas[0].AxisY.Title = "自動";
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas[0].AxisY.Title = "自立";
                this.chart_Graph_OnOff_Hudemifier.ChartAreas[0].AxisY.Title = "動作";
                this.chart_Graph_OnOff_NrmBat.ChartAreas[0].AxisY.Title = "供給";
                this.chart_Graph_OnOff_SpcBat.ChartAreas[0].AxisY.Title = "供給";
                this.chart_Graph_Watt_Generator.ChartAreas[0].AxisY.Title = "電力消費率";
                this.chart_Graph_Watt_NrmBat.ChartAreas[0].AxisY.Title = "消費率";
                this.chart_Graph_Watt_SpcBat.ChartAreas[0].AxisY.Title = "消費率";
                //====================
                this.chart_Graph_Volume_Oxygen.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Volume_GenFuel.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Volume_NrmBatt.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Volume_SpcBatt.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Volume_Hudemifier.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Volume_Suction.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_BVM.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_Suction.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_Generator.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_Respirator.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_NrmBat.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_OnOff_SpcBat.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Watt_Generator.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Watt_NrmBat.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Watt_SpcBat.ChartAreas[0].InnerPlotPosition.Width = 100;
                this.chart_Graph_Volume_Oxygen.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Volume_GenFuel.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Volume_NrmBatt.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Volume_SpcBatt.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Volume_Hudemifier.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Volume_Suction.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_BVM.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_Suction.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_Generator.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_Respirator.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_NrmBat.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_OnOff_SpcBat.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Watt_Generator.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Watt_NrmBat.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Watt_SpcBat.ChartAreas[0].InnerPlotPosition.Height = 100;
                this.chart_Graph_Volume_Oxygen.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Volume_GenFuel.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Volume_NrmBatt.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Volume_SpcBatt.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Volume_Hudemifier.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Volume_Suction.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_BVM.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_Suction.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_Generator.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_Respirator.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_NrmBat.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_OnOff_SpcBat.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Watt_Generator.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Watt_NrmBat.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Watt_SpcBat.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Volume_Oxygen.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_Volume_GenFuel.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_Volume_NrmBatt.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_Volume_SpcBatt.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_Volume_Hudemifier.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_Volume_Suction.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_BVM.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_Suction.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_ElecProduct.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_Generator.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_Fuel_Fillin.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_Respirator.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_RspJiritsu.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_Hudemifier.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_NrmBat.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_OnOff_SpcBat.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_Watt_Generator.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_Watt_NrmBat.ChartAreas[0].InnerPlotPosition.Y = 0;
                this.chart_Graph_Watt_SpcBat.ChartAreas[0].InnerPlotPosition.Y = 0;

                //Scales
                this.chart_Graph_Scales.ChartAreas.Clear();
                this.chart_Graph_Scales.Series.Clear();
                this.chart_Graph_Scales.Titles.Clear();
                this.chart_Graph_Scales.ChartAreas.Add("Chart_Area_1");
                this.chart_Graph_Scales.ChartAreas["Chart_Area_1"].AxisX.Interval = 180;
                // An interval of 0 leaves the Y spacing to the chart. Together with a maximum of 0
                // and a start at zero, the Y range collapses to nothing.
                this.chart_Graph_Scales.ChartAreas["Chart_Area_1"].AxisY.Interval = 0;
                this.chart_Graph_Scales.ChartAreas["Chart_Area_1"].AxisY.IsStartedFromZero = true;
                this.chart_Graph_Scales.ChartAreas["Chart_Area_1"].AxisY.Maximum = 0;
                this.chart_Graph_Scales.Series.Add(strGraphName);
                // No color is set for this series. Every point has Y = 0, so its columns have no
                // height.
                this.chart_Graph_Scales.Series[strGraphName].ChartType = SeriesChartType.Column;
                this.chart_Graph_Scales.Series[strGraphName].SetCustomProperty("PointWidth", "1");
                this.chart_Graph_Scales.ChartAreas[0].AxisY.TitleFont = fontSetup;
                // The title is empty but still gets the shared font, like every other axis title
                // in this method.
                this.chart_Graph_Scales.ChartAreas[0].AxisY.Title = "";
                this.chart_Graph_Scales.ChartAreas[0].InnerPlotPosition.Width = 100;
                // Height 0 percent gives the inner plot no height, so only the X axis and its
                // labels remain visible.
                this.chart_Graph_Scales.ChartAreas[0].InnerPlotPosition.Height = 0;
                this.chart_Graph_Scales.ChartAreas[0].InnerPlotPosition.X = 3;
                this.chart_Graph_Scales.ChartAreas[0].InnerPlotPosition.Y = 0;

                //==============================グラフ描画====================================<Open>
                int_Points = 0;
                // int_Minuite is a field, so after the loop it still holds the last row's minute.
                int_Minuite = 0;
                // One iteration per table row, in file order. Each row first adds its point to
                // every chart, then recolors or labels those points through int_Points.
                foreach (DataRow dtRow in datatable_Temporary.Rows)
                {
                    // Column 0 is unboxed straight to int, so the schema must type it as Int32. A
                    // DBNull or another numeric type throws InvalidCastException, which the catch
                    // reports, leaving the charts filled only up to the failing row.
                    int_Minuite = (int)dtRow[0];
                    // Column mapping for the level charts: 20 Respirator, 21 Oxygen, 25 GenFuel,
                    // 26 NrmBatt, 27 SpcBatt, 23 Hudemifier and 24 Suction. The values are passed
                    // as boxed objects and converted by the chart.
                    this.chart_Graph_Volume_Respirator.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[20]);
                    this.chart_Graph_Volume_Oxygen.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[21]);
                    this.chart_Graph_Volume_GenFuel.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[25]);
                    this.chart_Graph_Volume_NrmBatt.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[26]);
                    this.chart_Graph_Volume_SpcBatt.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[27]);
                    this.chart_Graph_Volume_Hudemifier.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[23]);
                    this.chart_Graph_Volume_Suction.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[24]);
                    // BVM, Suction, ElecProduct and Generator plot the raw values of columns 12,
                    // 14, 15 and 16.
                    this.chart_Graph_OnOff_BVM.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[12]);
                    this.chart_Graph_OnOff_Suction.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[14]);
                    this.chart_Graph_OnOff_ElecProduct.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[15]);
                    this.chart_Graph_OnOff_Generator.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[16]);
                    // Fuel_Fillin is derived rather than read. A 0 point is always added, then a
                    // second point with value 1 at the same X when column 2 is 0 or more. For
                    // example, minute 30 with column 2 = 5 yields (30, 0) and (30, 1), while
                    // column 2 = -1 yields only (30, 0).
                    this.chart_Graph_OnOff_Fuel_Fillin.Series[strGraphName].Points.AddXY(int_Minuite, 0);
                    // The unboxing cast requires column 2 to be typed Int32, like column 0.
                    if ((int)dtRow[2] >= 0)//燃料不足
                    {
                        // Because this series can get two points per row, its point indices drift
                        // away from int_Points, and the loop never indexes into it.
                        this.chart_Graph_OnOff_Fuel_Fillin.Series[strGraphName].Points.AddXY(int_Minuite, 1);
                    }
                    // Column 10 feeds OnOff_Respirator directly.
                    this.chart_Graph_OnOff_Respirator.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[10]);
                    // RspJiritsu follows the same pattern: a 0 point for every row, plus a 1 at
                    // the same minute when column 1 equals 0. Like Fuel_Fillin, it is never
                    // accessed by index.
                    this.chart_Graph_OnOff_RspJiritsu.Series[strGraphName].Points.AddXY(int_Minuite, 0);
                    if ((int)dtRow[1] == 0)//非自立呼吸
                    {
                        this.chart_Graph_OnOff_RspJiritsu.Series[strGraphName].Points.AddXY(int_Minuite, 1);
                    }
                    // The remaining OnOff columns are 13 Hudemifier, 17 NrmBat and 18 SpcBat.
                    this.chart_Graph_OnOff_Hudemifier.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[13]);
                    this.chart_Graph_OnOff_NrmBat.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[17]);
                    this.chart_Graph_OnOff_SpcBat.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[18]);
                    // The Watt charts read columns 5, 6 and 7.
                    this.chart_Graph_Watt_Generator.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[5]);
                    this.chart_Graph_Watt_NrmBat.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[6]);
                    this.chart_Graph_Watt_SpcBat.Series[strGraphName].Points.AddXY(int_Minuite, dtRow[7]);
                    // The scale chart gets a zero-height point for every row, so each minute has a
                    // point that can carry an axis label.
                    this.chart_Graph_Scales.Series[strGraphName].Points.AddXY(int_Minuite, 0);
                    // Low-value highlighting: a value under 0.25 turns that row's point red, so
                    // 0.2 is recolored while exactly 0.25 keeps the base color. Points[int_Points]
                    // is this row's point because each of these series received exactly one AddXY
                    // in this iteration. The (double) casts require the columns to be typed
                    // Double.
                    if ((double)dtRow[20] < 0.25)
                    {
                        this.chart_Graph_Volume_Respirator.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    if ((double)dtRow[21] < 0.25)
                    {
                        this.chart_Graph_Volume_Oxygen.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    // Same rule for the GenFuel and battery level columns 25, 26 and 27.
                    if ((double)dtRow[25] < 0.25)
                    {
                        this.chart_Graph_Volume_GenFuel.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    if ((double)dtRow[26] < 0.25)
                    {
                        this.chart_Graph_Volume_NrmBatt.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    if ((double)dtRow[27] < 0.25)
                    {
                        this.chart_Graph_Volume_SpcBatt.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    // Hudemifier and Suction level columns 23 and 24 use the same threshold.
                    if ((double)dtRow[23] < 0.25)
                    {
                        this.chart_Graph_Volume_Hudemifier.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    if ((double)dtRow[24] < 0.25)
                    {
                        this.chart_Graph_Volume_Suction.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    // The Watt charts use the same 0.25 threshold as the Volume charts, checked on
                    // columns 5, 6 and 7.
                    if ((double)dtRow[5] < 0.25)
                    {
                        this.chart_Graph_Watt_Generator.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    if ((double)dtRow[6] < 0.25)
                    {
                        this.chart_Graph_Watt_NrmBat.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    if ((double)dtRow[7] < 0.25)
                    {
                        this.chart_Graph_Watt_SpcBat.Series[strGraphName].Points[int_Points].Color = Color.FromArgb(0xd8, 0x01, 0x00);
                    }
                    // Hour labels every 180 minutes, using integer division: minute 0 gives "0",
                    // 180 gives "3" and 360 gives "6", while minute 200 gets no label. Only rows
                    // whose minute is an exact multiple of 180 carry a label, so if column 0 skips
                    // those values the scale shows no label there.
                    if (int_Minuite % 180 == 0)
                    {
                        // AxisLabel on a point places the text under that point's X position on
                        // this chart only.
                        this.chart_Graph_Scales.Series[strGraphName].Points[int_Points].AxisLabel = (int_Minuite / 60).ToString();
                    }
                    // Advanced once per row, after all index lookups for the row, so it equals the
                    // next row's point index.
                    int_Points++;
                }

                // The window title is rebuilt only after all points are drawn. It sits inside the
                // try, so it is skipped if drawing throws.
                if (string.IsNullOrEmpty(txb_GbxTab02_12_41.Text))
                {
                    // With the text box empty, the title starts with the mode taken from
                    // int_Power_Supply_Order.
                    this.Text = "Mode=" + int_Power_Supply_Order.ToString() + " | " + str_General_Title + " | " + str_Copyright;
                }
                else
                {
                    // Otherwise the text box value leads the title, and the mode shown is the
                    // combo box's SelectedIndex, which is -1 when nothing is selected.
                    this.Text = txb_GbxTab02_12_41.Text + " | Mode=" +
                        cmb_GbxTab02_10_01.SelectedIndex.ToString() + " | " + str_General_Title + " | " + str_Copyright;
                }
            }
            catch (Exception er)
            {
                // Error report with a timestamp, then the message, HResult, Source and TargetSite,
                // each under its own heading. A null Source or TargetSite turns into empty text in
                // the concatenation.
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n"
                + er.Message + "\r\n\r\n"
                + "[Error Code] (HResult): " + "\r\n"
                + er.HResult.ToString() + "\r\n\r\n"
                + "[Object] (Source): " + "\r\n"
                + er.Source + "\r\n\r\n"
                + "[Method] (TargetSite): " + "\r\n"
                + er.TargetSite;

                // Prepended like the progress entry, so the newest error appears at the top of the
                // progress box.
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                // The modal dialog pauses execution until the user closes it; the console line and
                // the final delay come after that.
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
            finally
            {
            }
            // A second short yield, reached after both a successful draw and a handled error, but
            // not after the early return for missing files.
            await Task.Delay(10);
        }
    }
}
