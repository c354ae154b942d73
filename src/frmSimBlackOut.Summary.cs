/*
 * Builds the end-of-run report for a blackout simulation from a minute-by-minute log stored as an
 * XML file and its schema. Create_Summary loads the log into a DataTable and counts the rows that
 * match per-column filters with DataTable.Select. It keeps those counts, and the first and last
 * matching minutes, in form fields and locals. The counts then drive three doughnut charts, a
 * tab-separated plain-text summary in txb_Summary and an HTML report in txb_HTML, followed by the
 * input conditions of each enabled equipment section read back from the form's boxes. A finally
 * block always wraps the summary with a heading and the log text and prepends it to
 * txb_ProcDisplay, so the boxes are updated even when a step fails partway.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

using MimeKit;
using MailKit.Net.Smtp;
using MailKit.Net.Pop3;
using MailKit.Search;


using ExcelDataReader;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime;
using System.Runtime.InteropServices.ComTypes;
using System.Media;
using System.Data.OleDb;
using System.Xml.XPath;

namespace ZenneLio {
    public partial class frmSimBlackOut : Form {

        /// <summary>
        /// The method runs on the caller's thread apart from the single await below. When it is
        /// started from a UI event, the code after the await resumes on the UI thread through the
        /// Windows Forms synchronization context, which the many control reads and writes depend
        /// on. Exceptions thrown before the try block, such as from ReadXml, are not caught here
        /// and fault the returned Task; exceptions inside the try are shown in a message box
        /// instead.
        /// </summary>
        private async Task Create_Summary() {
            // Writes a start marker to the console, stamped as year/month/day and 24-hour
            // hours:minutes:seconds, then a tab.
            Console.WriteLine(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + "Create Summary");

            // Both the schema and the data file must exist. The schema is read first so the
            // columns get numeric types and the ">0" filters below compare numbers, not text.
            if (File.Exists(str_XML_Simulation_Energy_XML_FullPath) && File.Exists(str_XML_Simulation_Energy_Schema_FullPath)) {
            } else {
                // The modal message says there is no XML data to chart and uses the hand icon.
                MessageBox.Show("　" + "グラフ化の対象となるデータ（XMLファイル）がありません。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Nothing has been reset yet, so the charts, text boxes and result fields keep
                // whatever the previous run left in them.
                return;
            }

            //Load XML （FullPath）

            //シミュレーションログ（調理家電除く）

            DataSet dsSimulationEnergy = new DataSet();
            // The table, not the DataSet, receives the schema and the rows, and every later query
            // reads dt_SimEng directly.
            DataTable dt_SimEng = new DataTable();

            // The name is set before ReadXmlSchema, so the table already carries it when the
            // schema is applied. The second copy below uses the same name.
            dt_SimEng.TableName = "dt_SimEng";

            // ReadXmlSchema has to come before ReadXml. Without it every column loads as a string,
            // and Select comparisons such as "> 0" and "< 0.25" would not compare as numbers.
            dt_SimEng.ReadXmlSchema(str_XML_Simulation_Energy_Schema_FullPath);
            // Rows are appended to the table that already has the schema's columns. A file that
            // cannot be parsed throws here, outside the try block, so the error leaves through the
            // returned Task.
            dt_SimEng.ReadXml(str_XML_Simulation_Energy_XML_FullPath);

            // A DataTable can belong to only one DataSet at a time, so the second DataSet below
            // cannot share dt_SimEng and gets its own table read from the same two files.
            dsSimulationEnergy.Tables.Add(dt_SimEng);

            //変動分を含めた抽出用
            DataSet dataset_Temporary = new DataSet();
            // This copy is built the same way, schema first and then data. It is independent of
            // dt_SimEng, so filtering or editing one does not affect the other.
            System.Data.DataTable datatable_Temporary = new DataTable();

            datatable_Temporary.TableName = "dt_SimEng";
            datatable_Temporary.ReadXmlSchema(str_XML_Simulation_Energy_Schema_FullPath);
            datatable_Temporary.ReadXml(str_XML_Simulation_Energy_XML_FullPath);

            dataset_Temporary.Tables.Add(datatable_Temporary);

            // End times hold the column-0 value of the last matching row for each device. They
            // stay 0 when no row matches the device's filter.
            int int_EndTime_Respirator = 0;
            int int_EndTime_Oxygen_Gas = 0;
            int int_EndTime_HeatHumidi = 0;
            int int_EndTime_SuctionPmp = 0;
            int int_EndTime_ElecProdct = 0;
            int int_EndTime_GeneratorP = 0;
            int int_EndTime_NormalBatt = 0;
            int int_EndTime_SpecialBat = 0;

            //稼働開始時間分析用
            int int_StartTime_BagValMask = 0;
            // Start times hold the column-0 value of the first matching row, found by the
            // ascending sorts below. Like the end times, they stay 0 when nothing matches.
            int int_StartTime_GeneratorP = 0;
            int int_StartTime_NormalBatt = 0;
            int int_StartTime_SpecialBat = 0;

            // These result fields belong to the form, not to this method, so each run zeroes them
            // first. If the try block fails before a query assigns one, that field reports 0, not
            // the previous run's value. The internal-battery count and the load-band counts are
            // not in this list and change only when their own queries run.
            int_Result_Operation_Respirator = 0;
            int_Result_Operation_Oxygen_Gas = 0;
            int_Result_Operation_BagValMask = 0;
            int_Result_Operation_HeatHumidi = 0;
            int_Result_Operation_SuctionPmp = 0;
            int_Result_Operation_ElecProdct = 0;
            int_Result_Operation_GeneratorP = 0;
            int_Result_Operation_NormalBatt = 0;
            int_Result_Operation_SpecialBat = 0;

            // The short await returns control to the message loop once before the long synchronous
            // block, so the form can repaint after the button press.
            await Task.Delay(10);

            // Scratch count reused for each derived figure in the report table. Every block
            // assigns it before reading it, so no value carries from one row to the next.
            int dtCount = 0;

            // All the counting, text building and condition output share this one try. A failure
            // at any step skips every step after it, but never the finally block.
            try {
                // Each row of the log counts as one simulated minute. Every "分" figure below is a
                // row count, and every percentage divides by this total. If the table has no rows,
                // the double divisions below give NaN rather than throwing.
                int_Result_TotalTimeSpan = dt_SimEng.Rows.Count;

                // Columns are addressed by position, not by name, so the XML schema's column order
                // is part of this method's contract. Reordering the schema silently changes which
                // device each count belongs to.
                string strSearch_Criteria = dt_SimEng.Columns[10].ColumnName + " >0";
                // Sorting column 0 descending puts the latest minute with column 10 > 0 at index
                // 0, which is read as the respirator's last running minute.
                DataRow[] datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Desc");

                // The row count is the total minutes the respirator ran. It need not be one
                // continuous stretch, so it can differ from the end time.
                int_Result_Operation_Respirator = datarow_Shori_A.Count();

                // With no matching rows the end time stays 0. Indexing [0] on an empty array would
                // throw, so the guard is required.
                if (int_Result_Operation_Respirator > 0) {
                    // Column 0 is read back through ToString and int.Parse, so it must hold a
                    // whole number. A fractional value such as 12.5, or a null cell whose text is
                    // empty, throws a FormatException and jumps to the outer catch.
                    int_EndTime_Respirator = int.Parse(datarow_Shori_A[0][0].ToString());
                }

                // Minutes where column 1 is exactly 0 count as running on the internal battery.
                // This count drives the "内蔵電池" chart slice.
                int_Result_Operation_SelfBattMoving_Respirator = dt_SimEng.Select(dt_SimEng.Columns[1].ColumnName + " = 0").Count();  //外部電源があるかないか

                // Column 11 is the oxygen column. The descending sort again puts the latest
                // supplied minute first, so index 0 gives the moment oxygen was last available.
                strSearch_Criteria = dt_SimEng.Columns[11].ColumnName + " >0";
                datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Desc");
                // Total oxygen minutes. This is later subtracted from the row count to get the
                // minutes without oxygen.
                int_Result_Operation_Oxygen_Gas = datarow_Shori_A.Count();

                if (int_Result_Operation_Oxygen_Gas > 0) {
                    // If oxygen ran out and later resumed, this holds the last supplied minute,
                    // not the first minute of the shortage.
                    int_EndTime_Oxygen_Gas = int.Parse(datarow_Shori_A[0][0].ToString());
                }

                strSearch_Criteria = dt_SimEng.Columns[12].ColumnName + " >0";
                // The sort is ascending here, unlike the end-time queries, because the first
                // bag-valve-mask minute, not the last, is what is kept.
                datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Asc");
                // Total bag-valve-mask minutes. This count feeds both charts, the table row and
                // the six-hour and one-day thresholds in the advice paragraph.
                int_Result_Operation_BagValMask = datarow_Shori_A.Count();

                if (int_Result_Operation_BagValMask > 0) {
                    // Kept as the first minute in which column 12 is above 0.
                    int_StartTime_BagValMask = int.Parse(datarow_Shori_A[0][0].ToString());
                }

                // Columns 13, 14 and 15 follow the same pattern: count the rows above 0, then keep
                // the latest column-0 value from a descending sort.
                strSearch_Criteria = dt_SimEng.Columns[13].ColumnName + " >0";
                datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Desc");
                int_Result_Operation_HeatHumidi = datarow_Shori_A.Count();

                if (int_Result_Operation_HeatHumidi > 0) {
                    int_EndTime_HeatHumidi = int.Parse(datarow_Shori_A[0][0].ToString());
                }

                // This column-14 count becomes the 喀痰吸引器 row of the HTML table.
                strSearch_Criteria = dt_SimEng.Columns[14].ColumnName + " >0";
                datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Desc");
                int_Result_Operation_SuctionPmp = datarow_Shori_A.Count();

                if (int_Result_Operation_SuctionPmp > 0) {
                    int_EndTime_SuctionPmp = int.Parse(datarow_Shori_A[0][0].ToString());
                }

                // This column-15 count becomes the 電化製品 row of the HTML table.
                strSearch_Criteria = dt_SimEng.Columns[15].ColumnName + " >0";
                datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Desc");
                int_Result_Operation_ElecProdct = datarow_Shori_A.Count();

                if (int_Result_Operation_ElecProdct > 0) {
                    int_EndTime_ElecProdct = int.Parse(datarow_Shori_A[0][0].ToString());
                }

                // Column 16 is the generator column. Its count also decides whether the generator
                // slices appear in the charts.
                strSearch_Criteria = dt_SimEng.Columns[16].ColumnName + " >0";
                // The ascending sort gives the first generator minute at index 0 and the last at
                // index Count-1. One query yields both start and end.
                datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Asc");
                // Generator running minutes. The load bands below split these same rows by column
                // 5.
                int_Result_Operation_GeneratorP = datarow_Shori_A.Count();

                if (int_Result_Operation_GeneratorP > 0) {
                    // This is guarded by Count > 0. With a single matching row, start and end are
                    // the same minute.
                    int_StartTime_GeneratorP = int.Parse(datarow_Shori_A[0][0].ToString());

                    //発電機の終了時間分析用
                    int_EndTime_GeneratorP = int.Parse(datarow_Shori_A[int_Result_Operation_GeneratorP - 1][0].ToString());
                }

                // Column 17, the general-purpose battery, is handled like the generator: one
                // ascending query gives both the first and the last minute.
                strSearch_Criteria = dt_SimEng.Columns[17].ColumnName + " >0";
                datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Asc");
                int_Result_Operation_NormalBatt = datarow_Shori_A.Count();

                if (int_Result_Operation_NormalBatt > 0) {
                    int_StartTime_NormalBatt = int.Parse(datarow_Shori_A[0][0].ToString());

                    //汎用蓄電池の終了時間分析用
                    int_EndTime_NormalBatt = int.Parse(datarow_Shori_A[int_Result_Operation_NormalBatt - 1][0].ToString());
                }

                // Column 18, the dedicated battery, uses the same ascending first-and-last lookup.
                strSearch_Criteria = dt_SimEng.Columns[18].ColumnName + " >0";
                datarow_Shori_A = dt_SimEng.Select(strSearch_Criteria, dt_SimEng.Columns[0].ColumnName + " Asc");
                int_Result_Operation_SpecialBat = datarow_Shori_A.Count();

                if (int_Result_Operation_SpecialBat > 0) {
                    int_StartTime_SpecialBat = int.Parse(datarow_Shori_A[0][0].ToString());

                    //専用蓄電池の終了時間分析用
                    int_EndTime_SpecialBat = int.Parse(datarow_Shori_A[int_Result_Operation_SpecialBat - 1][0].ToString());
                }

                // The four filters split generator-running minutes by column 5 into half-open
                // bands: [<0.25], [0.25,0.50), [0.50,0.75), [>=0.75]. Each running minute with a
                // value lands in exactly one band; for example, 0.25 goes to 25_50 and 0.75 goes
                // to 75_99. A null column-5 value matches none of them, so the band sum can fall
                // short of int_Result_Operation_GeneratorP.
                strSearch_Criteria = dt_SimEng.Columns[16].ColumnName + " >0 AND " + dt_SimEng.Columns[5].ColumnName + " <0.25";
                // Only the count of each band is used, so these queries pass no sort order.
                int_Result_Generator_00_25 = dt_SimEng.Select(strSearch_Criteria).Count();

                // A minute with column 5 at 0.3 matches only this filter. It fails the < 0.25 test
                // above and the >= 0.50 test in the next band.
                strSearch_Criteria = dt_SimEng.Columns[16].ColumnName + " >0 AND " + dt_SimEng.Columns[5].ColumnName + " <0.50 AND " + dt_SimEng.Columns[5].ColumnName + " >=0.25";
                int_Result_Generator_25_50 = dt_SimEng.Select(strSearch_Criteria).Count();

                strSearch_Criteria = dt_SimEng.Columns[16].ColumnName + " >0 AND " + dt_SimEng.Columns[5].ColumnName + " <0.75 AND " + dt_SimEng.Columns[5].ColumnName + " >=0.50";
                int_Result_Generator_50_75 = dt_SimEng.Select(strSearch_Criteria).Count();

                strSearch_Criteria = dt_SimEng.Columns[16].ColumnName + " >0 AND " + dt_SimEng.Columns[5].ColumnName + " >=0.75";
                // The top band has no upper limit, so values above 1 are also counted here.
                int_Result_Generator_75_99 = dt_SimEng.Select(strSearch_Criteria).Count();

                // These are the same four half-open bands, applied to column 6 for minutes when
                // column 17 (the general-purpose battery) is above 0.
                strSearch_Criteria = dt_SimEng.Columns[17].ColumnName + " >0 AND " + dt_SimEng.Columns[6].ColumnName + " <0.25";
                // Column 6 plays the part column 5 plays for the generator. A battery minute with
                // column 6 at 0.10 lands in this lowest band.
                int_Result_NormalBatt_00_25 = dt_SimEng.Select(strSearch_Criteria).Count();

                strSearch_Criteria = dt_SimEng.Columns[17].ColumnName + " >0 AND " + dt_SimEng.Columns[6].ColumnName + " <0.50 AND " + dt_SimEng.Columns[6].ColumnName + " >=0.25";
                int_Result_NormalBatt_25_50 = dt_SimEng.Select(strSearch_Criteria).Count();

                strSearch_Criteria = dt_SimEng.Columns[17].ColumnName + " >0 AND " + dt_SimEng.Columns[6].ColumnName + " <0.75 AND " + dt_SimEng.Columns[6].ColumnName + " >=0.50";
                int_Result_NormalBatt_50_75 = dt_SimEng.Select(strSearch_Criteria).Count();

                strSearch_Criteria = dt_SimEng.Columns[17].ColumnName + " >0 AND " + dt_SimEng.Columns[6].ColumnName + " >=0.75";
                // As with the generator, the highest band is open-ended and takes any value of
                // 0.75 or more.
                int_Result_NormalBatt_75_99 = dt_SimEng.Select(strSearch_Criteria).Count();

                //全集計後グラフ化
                try {
                    // Each chart has its own series collection, so all three can reuse the same
                    // series name.
                    var strGraphName = "Simulation";
                    // One bold font object is shared by the axis titles and the point labels of
                    // all three charts.
                    var fontSetup = new Font("Meiryo UI", 24, FontStyle.Bold);

                    // All three charts are cleared before rebuilding, so running the summary again
                    // replaces the old series instead of stacking a second one with the same name.
                    chart_Graph_Rate_Ventiration.ChartAreas.Clear();
                    chart_Graph_Rate_Ventiration.Series.Clear();
                    chart_Graph_Rate_Ventiration.Titles.Clear();

                    // After the Clear calls this new area is the only one, which is why
                    // ChartAreas[0] below refers to it.
                    chart_Graph_Rate_Ventiration.ChartAreas.Add(new ChartArea("Chart_Area_1"));
                    // The series is added by name, and the code below looks it up by that same
                    // name. Both uses must stay in step with strGraphName.
                    chart_Graph_Rate_Ventiration.Series.Add(strGraphName);

                    // A doughnut sizes each slice by its share of the sum of the points added, not
                    // by its share of the simulation length.
                    chart_Graph_Rate_Ventiration.Series[strGraphName].ChartType = SeriesChartType.Doughnut;
                    chart_Graph_Rate_Ventiration.ChartAreas[0].AxisY.TitleFont = fontSetup;
                    chart_Graph_Rate_Ventiration.Palette = ChartColorPalette.Pastel;

                    chart_Graph_Rate_PowerSource.ChartAreas.Clear();
                    chart_Graph_Rate_PowerSource.Series.Clear();
                    chart_Graph_Rate_PowerSource.Titles.Clear();

                    chart_Graph_Rate_PowerSource.ChartAreas.Add(new ChartArea("Chart_Area_1"));
                    chart_Graph_Rate_PowerSource.Series.Add(strGraphName);

                    chart_Graph_Rate_PowerSource.Series[strGraphName].ChartType = SeriesChartType.Doughnut;
                    chart_Graph_Rate_PowerSource.ChartAreas[0].AxisY.TitleFont = fontSetup;
                    chart_Graph_Rate_PowerSource.Palette = ChartColorPalette.Pastel;

                    chart_Graph_Rate_Energy.ChartAreas.Clear();
                    chart_Graph_Rate_Energy.Series.Clear();
                    chart_Graph_Rate_Energy.Titles.Clear();

                    chart_Graph_Rate_Energy.ChartAreas.Add(new ChartArea("Chart_Area_1"));
                    chart_Graph_Rate_Energy.Series.Add(strGraphName);

                    chart_Graph_Rate_Energy.Series[strGraphName].ChartType = SeriesChartType.Doughnut;
                    chart_Graph_Rate_Energy.ChartAreas[0].AxisY.TitleFont = fontSetup;
                    chart_Graph_Rate_Energy.Palette = ChartColorPalette.Pastel;

                    // Only nonzero points are added, so a source that never ran leaves no empty
                    // slice or "0" label in the doughnut. If every count is 0 the chart draws with
                    // no points.
                    if (int_Result_Operation_Respirator > 0) {
                        // X is the slice label and Y is the number of minutes the respirator ran.
                        chart_Graph_Rate_Ventiration.Series[strGraphName].Points.AddXY("人工呼吸器", int_Result_Operation_Respirator);
                    }
                    if (int_Result_Operation_BagValMask > 0) {
                        // Respirator and bag-valve-mask minutes come from separate columns, so the
                        // two slices need not add up to the simulation length.
                        chart_Graph_Rate_Ventiration.Series[strGraphName].Points.AddXY("用手換気", int_Result_Operation_BagValMask);
                    }

                    // #VALX and #VALY are chart label keywords for the point's name and its
                    // minutes. The first chart puts them on two lines; the other two use a space.
                    chart_Graph_Rate_Ventiration.Series[strGraphName].Label = "#VALX\r\n#VALY";
                    chart_Graph_Rate_Ventiration.Series[strGraphName].Font = fontSetup;

                    // The power-source chart combines the internal-battery count (column 1 equal
                    // to 0) with the bag-valve-mask, generator and two battery counts. Each
                    // appears only when nonzero.
                    if (int_Result_Operation_SelfBattMoving_Respirator > 0) {
                        chart_Graph_Rate_PowerSource.Series[strGraphName].Points.AddXY("内蔵電池", int_Result_Operation_SelfBattMoving_Respirator);
                    }
                    if (int_Result_Operation_BagValMask > 0) {
                        chart_Graph_Rate_PowerSource.Series[strGraphName].Points.AddXY("用手換気", int_Result_Operation_BagValMask);
                    }
                    if (int_Result_Operation_GeneratorP > 0) {
                        chart_Graph_Rate_PowerSource.Series[strGraphName].Points.AddXY("発電機", int_Result_Operation_GeneratorP);
                    }
                    if (int_Result_Operation_NormalBatt > 0) {
                        chart_Graph_Rate_PowerSource.Series[strGraphName].Points.AddXY("汎用蓄電池", int_Result_Operation_NormalBatt);
                    }
                    if (int_Result_Operation_SpecialBat > 0) {
                        chart_Graph_Rate_PowerSource.Series[strGraphName].Points.AddXY("専用蓄電池", int_Result_Operation_SpecialBat);
                    }
                    chart_Graph_Rate_PowerSource.Series[strGraphName].Label = "#VALX #VALY";
                    chart_Graph_Rate_PowerSource.Series[strGraphName].Font = fontSetup;

                    // The energy chart compares only the three external sources: generator,
                    // general-purpose battery and dedicated battery.
                    if (int_Result_Operation_GeneratorP > 0) {
                        chart_Graph_Rate_Energy.Series[strGraphName].Points.AddXY("発電機", int_Result_Operation_GeneratorP);
                    }
                    if (int_Result_Operation_NormalBatt > 0) {
                        chart_Graph_Rate_Energy.Series[strGraphName].Points.AddXY("汎用蓄電池", int_Result_Operation_NormalBatt);
                    }
                    if (int_Result_Operation_SpecialBat > 0) {
                        chart_Graph_Rate_Energy.Series[strGraphName].Points.AddXY("専用蓄電池", int_Result_Operation_SpecialBat);
                    }
                    chart_Graph_Rate_Energy.Series[strGraphName].Label = "#VALX #VALY";
                    chart_Graph_Rate_Energy.Series[strGraphName].Font = fontSetup;
                } catch (Exception ex) {
                    // The error text combines the message, HResult, Source and TargetSite.
                    // TargetSite can be null, so it is read through the null-conditional operator.
                    string strError = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n" + ex.Message + "\r\n\r\n" + "[Error Code] (HResult): " + "\r\n" + ex.HResult + "\r\n\r\n" + "[Object] (Source): " + "\r\n" + ex.Source + "\r\n\r\n" + "[Method] (TargetSite): " + "\r\n" + ex.TargetSite?.ToString(); ;
                    // The error is prepended, so the newest entry sits at the top of the process
                    // display.
                    this.txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                    // This catch sits inside the outer try, so a chart failure is reported and the
                    // method then goes on to write the text and HTML report.
                    MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    System.Console.WriteLine(ex.Message);
                } finally {
                }


                // str_Header serves as a scratch label for every section heading and table row
                // that follows.
                string str_Header = "シミュレーション全工程";
                // The total in hours and minutes. For example, 1500 rows give 1500/60 = 25時間 and
                // 1500%60 = 0分.
                txb_Summary.Text = str_Header + "\t" + (int_Result_TotalTimeSpan / 60).ToString() + "時間" + (int_Result_TotalTimeSpan % 60).ToString() + "分(" + string.Format("{0,4}", int_Result_TotalTimeSpan) + "分間)";
                txb_HTML.Text = txb_HTML.Text + "<a name=\"smep\"></a>\r\n";
                // The overview heading starts the HTML text that every later line appends to.
                txb_HTML.Text = "<h2>医療機器概況</h2>\r\n\r\n";
                // Days/hours/minutes split. For 1500 minutes: 1500/1440 = 1日間, 1500/60%24 = 1時間,
                // 1500%60 = 0分, followed by the 25時間0分 form.
                txb_HTML.Text = txb_HTML.Text + "<a>" + "　" + str_Header + "（停電期間）は" + (int_Result_TotalTimeSpan / 1440).ToString() + "日間" + (int_Result_TotalTimeSpan / 60 % 24).ToString() + "時間" + (int_Result_TotalTimeSpan % 60).ToString() + "分 (" + (int_Result_TotalTimeSpan / 60).ToString() + "時間" + (int_Result_TotalTimeSpan % 60).ToString() + "分 = " + string.Format("{0,4}", int_Result_TotalTimeSpan) + "分間) でした。条件は</a>\r\n";
                // Records the power-supply mode number and the text of the selected combo-box item
                // under 条件.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + "条件：Mode=" + int_Power_Supply_Order.ToString() + "\r\n" + cmb_GbxTab02_10_01.Text + "\r\n";

                // Each mode number 0–9 gets its own fixed description of the power-supply order.
                // Any other value adds no text, and the paragraph ends with "条件は" and no
                // description.
                switch (int_Power_Supply_Order) {
                    // Modes 0 and 1 use the batteries first and prefer the dedicated battery. In
                    // mode 0 the generator, once started, keeps running until its fuel is gone.
                    case 0:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "発電機温存型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n蓄電池を優先使用したのちに発電機を使用します。蓄電池は専用電池を優先使用します。一度発電機が起動すると燃料切れになるまで連続運転します。" + "</a><br>\r\n\r\n";
                        break;
                    // Mode 1 keeps the same order, but the generator charges the batteries and is
                    // stopped when either battery is full.
                    case 1:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "発電機温存・燃料温存型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n蓄電池を優先使用したのちに発電機を使用します。蓄電池は専用電池を優先使用します。発電機起動により蓄電池への充電が行われます。いずれかの蓄電池が満充電に達すると発電機を停止し燃料を温存します。" + "</a><br>\r\n\r\n";
                        break;
                    // Modes 2 and 3 mirror modes 0 and 1, with the general-purpose battery
                    // preferred instead of the dedicated one.
                    case 2:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "発電機温存型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n蓄電池を優先使用したのちに発電機を使用します。蓄電池は汎用電池を優先使用します。一度発電機が起動すると燃料切れになるまで連続運転します。" + "</a><br>\r\n\r\n";
                        break;
                    case 3:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "発電機温存・燃料温存型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n蓄電池を優先使用したのちに発電機を使用します。蓄電池は汎用電池を優先使用します。発電機起動により蓄電池への充電が行われます。いずれかの蓄電池が満充電に達すると発電機を停止し燃料を温存します。" + "</a><br>\r\n\r\n";
                        break;
                    // Modes 4 and 5 draw on the dedicated battery before the generator and hold
                    // the general-purpose battery in reserve. Mode 5 stops the generator when the
                    // dedicated battery is full.
                    case 4:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "汎用蓄電池温存型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n専用蓄電池を優先使用したのちに発電機を使用します。汎用蓄電池は温存します。一度発電機が起動すると燃料切れになるまで連続運転します。" + "</a><br>\r\n\r\n";
                        break;
                    case 5:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "汎用蓄電池温存・燃料温存型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n専用蓄電池を優先使用したのちに発電機を使用します。汎用蓄電池は温存します。発電機起動により蓄電池への充電が行われます。専用蓄電池が満充電に達すると発電機を停止し燃料を温存します。" + "</a><br>\r\n\r\n";
                        break;
                    // Modes 6 and 7 swap the roles: the general-purpose battery is used first and
                    // the dedicated battery is held in reserve.
                    case 6:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "専用蓄電池温存型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n汎用蓄電池を優先使用したのちに発電機を使用します。専用蓄電池は温存します。一度発電機が起動すると燃料切れになるまで連続運転します。" + "</a><br>\r\n\r\n";
                        break;
                    case 7:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "専用蓄電池温存・燃料温存型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n汎用蓄電池を優先使用したのちに発電機を使用します。専用蓄電池は温存します。発電機起動により蓄電池への充電が行われます。汎用蓄電池が満充電に達すると発電機を停止し燃料を温存します。" + "</a><br>\r\n\r\n";
                        break;
                    // Modes 8 and 9 run the generator first and fall back to the batteries, mode 8
                    // preferring the dedicated battery and mode 9 the general-purpose one. Both
                    // use the batteries while the generator is being refuelled.
                    case 8:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "発電機優先型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n発電機を優先使用したのちに蓄電池を使用します。蓄電池は専用電池を優先使用します。発電機燃料補充時は蓄電池を使用します。" + "</a><br>\r\n\r\n";
                        break;
                    case 9:
                        txb_HTML.Text = txb_HTML.Text + "<a>" + "発電機優先型（Mode=" + int_Power_Supply_Order.ToString() + "）でした。\r\n発電機を優先使用したのちに蓄電池を使用します。蓄電池は汎用電池を優先使用します。発電機燃料補充時は蓄電池を使用します。" + "</a><br>\r\n\r\n";
                        break;
                    default:
                        break;
                }
                txb_HTML.Text = txb_HTML.Text + "<br>";

                // On a parse failure TryParse sets int_DataCheck to 0, so the start time of the
                // first backup supply prints as 0 minutes instead of stopping the summary.
                if (int.TryParse(txb_GbxTab02_10_12.Text, out int_DataCheck)) {
                }
                // D2 pads the minute part to two digits. For example, 65 prints as 1時間05分.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + "初動補助電源開始時期" + "\t" + (int_DataCheck / 60).ToString() + "時間" + String.Format("{0:D2}", int_DataCheck % 60) + "分(" + string.Format("{0,4}", int_DataCheck) + "分)";
                // The HTML sentence gives days, hours and minutes first, then the padded hour
                // form. For 1505 minutes it reads 1日間1時間5分 (25時間05分 = 1505分間).
                txb_HTML.Text = txb_HTML.Text + "<a>" + "　停電発生後の初動対応により補助電源が供給され始めるまでの期間は" + (int_DataCheck / 1440).ToString() + "日間" + (int_DataCheck / 60 % 24).ToString() + "時間" + (int_DataCheck % 60).ToString() + "分 (" + (int_DataCheck / 60).ToString() + "時間" + String.Format("{0:D2}", int_DataCheck % 60) + "分 = " + string.Format("{0,4}", int_DataCheck) + "分間) でした。" + "</a>\r\n\r\n";

                // Equality means the respirator ran in every row of the log. Otherwise the last
                // running minute and the total bag-valve-mask time are reported.
                if (int_Result_Operation_Respirator == int_Result_TotalTimeSpan) {
                    // With an empty log both counts are 0 and therefore equal, so this branch also
                    // reports that the respirator ran to the end.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "人工呼吸器は期間中最後まで動作";
                    // The sentence saying no bag-valve-mask ventilation took place is chosen by
                    // the equality alone.
                    txb_HTML.Text = txb_HTML.Text + "<a>" + "人工呼吸器は期間中最後まで動作し続けました。用手換気(BVM)は実施していません。";
                } else {
                    // The stop time is printed as hours with two-digit minutes. For example, a
                    // last running minute of 605 gives 10時間05分.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "人工呼吸器停止時期" + "\t" + (int_EndTime_Respirator / 60).ToString() + "時間" + String.Format("{0:D2}", int_EndTime_Respirator % 60) + "分(" + string.Format("{0,4}", int_EndTime_Respirator) + "分)";
                    // The end time is the value in column 0 of the last running row, not a row
                    // count. The day/hour split assumes column 0 holds elapsed minutes.
                    txb_HTML.Text = txb_HTML.Text + "<a>" + "人工呼吸器の最終動作時期は発災後" + (int_EndTime_Respirator / 1440).ToString() + "日目" + (int_EndTime_Respirator / 60 % 24).ToString() + "時間" + (int_EndTime_Respirator % 60).ToString() + "分（" + (int_EndTime_Respirator / 60).ToString() + "時間" + String.Format("{0:D2}", int_EndTime_Respirator % 60) + "分 = " + string.Format("{0,4}", int_EndTime_Respirator) + "分間）でした。" + "</a>\r\n";

                    // The bag-valve-mask total is a row count, so it includes every such minute
                    // whether or not they form one stretch.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "用手換気実施総時間" + "\t" + (int_Result_Operation_BagValMask / 60).ToString() + "時間" + String.Format("{0:D2}", int_Result_Operation_BagValMask % 60) + "分(" + string.Format("{0,4}", int_Result_Operation_BagValMask) + "分)";
                    txb_HTML.Text = txb_HTML.Text + "<a>" + "用手換気(BVM)の実施総時間は" + (int_Result_Operation_BagValMask / 1440).ToString() + "日間" + (int_Result_Operation_BagValMask / 60 % 24).ToString() + "時間" + (int_Result_Operation_BagValMask % 60).ToString() + "分 (" + (int_Result_Operation_BagValMask / 60).ToString() + "時間" + String.Format("{0:D2}", int_Result_Operation_BagValMask % 60) + "分 = " + string.Format("{0,4}", int_Result_Operation_BagValMask) + "分間）でした。";
                }
                // This closing tag and the two breaks follow either branch and end the respirator
                // paragraph.
                txb_HTML.Text = txb_HTML.Text + "</a><br><br>\r\n\r\n";

                //酸素
                if (int_Result_Operation_Oxygen_Gas == int_Result_TotalTimeSpan) {
                    // Equality means column 11 was above 0 in every row of the log.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "人工呼吸器用の酸素は期間中枯渇せず供給";
                    txb_HTML.Text = txb_HTML.Text + "<a>" + "　人工呼吸器用の酸素は期間中最後まで枯渇せず供給し続けました。";
                } else {
                    str_Header = "酸素完全空瓶期間";

                    // Minutes without oxygen are total rows minus rows with column 11 > 0. For a
                    // 1440-row run with 1000 oxygen rows, that is 440 minutes.
                    dtCount = int_Result_TotalTimeSpan - int_Result_Operation_Oxygen_Gas;

                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "酸素枯渇総時間" + "\t" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分(" + string.Format("{0,4}", dtCount) + "分)";
                    // If column 11 was never above 0, the end time stays 0 and the depletion
                    // moment prints as 0時間00分.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "酸素枯渇時期" + "\t" + (int_EndTime_Oxygen_Gas / 60).ToString() + "時間" + String.Format("{0:D2}", int_EndTime_Oxygen_Gas % 60) + "分(" + string.Format("{0,4}", int_EndTime_Oxygen_Gas) + "分)" + "\r\n";
                    // The HTML sentence reports the depletion moment first and then the total
                    // length of the shortage, using the same day, hour and minute split as the
                    // earlier paragraphs.
                    txb_HTML.Text = txb_HTML.Text + "<a>" + "　人工呼吸器用の酸素は発災後" + (int_EndTime_Oxygen_Gas / 1440).ToString() + "日目" + (int_EndTime_Oxygen_Gas / 60 % 24).ToString() + "時間" + (int_EndTime_Oxygen_Gas % 60).ToString() + "分（" + (int_EndTime_Oxygen_Gas / 60).ToString() + "時間" + String.Format("{0:D2}", int_EndTime_Oxygen_Gas % 60) + "分 = " + string.Format("{0,4}", int_EndTime_Oxygen_Gas) + "分間）で枯渇しました。" + "</a>供給できない期間が" + (dtCount / 1440).ToString() + "日間" + (dtCount / 60 % 24).ToString() + "時間" + (dtCount % 60).ToString() + "分（" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分 = " + string.Format("{0,4}", dtCount) + "分間）ありました。";
                }

                txb_HTML.Text = txb_HTML.Text + "</a><br><br>\r\n\r\n";

                // This advice is based only on the bag-valve-mask minute count. Exactly 0 gives
                // the reassuring remark. More than 360 (six hours) gives the staffing warning.
                // From 1 to 360 inclusive, no remark is added.
                if (int_Result_Operation_BagValMask == 0) {
                    // Whole days only. A run of 1439 minutes prints "0日間".
                    txb_HTML.Text = txb_HTML.Text + "　結果の所見として、" + (int_Result_TotalTimeSpan / 1440).ToString() + "日間は用手換気(Bag Valve Mask)を実施することなく人工呼吸器のみで過ごすことができ、籠城せざるを得ない場合であっても一定の安全性が確保できていると考えられます。";
                } else if (int_Result_Operation_BagValMask > 360) {  //6時間以上

                    // This sentence always opens the warning. One of the two length-specific
                    // sentences below follows it.
                    txb_HTML.Text = txb_HTML.Text + "　発災後の救援人員の確保や備蓄の増強についてご検討ください。";
                    // Above 1440 the message names whole days. For example, 3000 minutes →
                    // 3000/1440 = 2日以上. Otherwise it names whole hours: 400 → 6時間以上.
                    if (int_Result_Operation_BagValMask > 1440) {
                        txb_HTML.Text = txb_HTML.Text + (int_Result_Operation_BagValMask / 1440).ToString() + "日以上の用手換気(Bag Valve Mask)の実施期間中には、患者を支える周囲の人の食事やトイレの時間が必要になります。十分な人手が無ければ持続困難です。";
                    } else {
                        // Exactly 1440 minutes takes this branch and prints 24時間以上, and 361
                        // minutes prints 6時間以上.
                        txb_HTML.Text = txb_HTML.Text + (int_Result_Operation_BagValMask / 60).ToString() + "時間以上の用手換気(Bag Valve Mask)実施は容易なことではありません。";
                    }

                    // This is added whenever the respirator ran less than a full day (1440
                    // minutes) in a run that needed more than six hours of bag-valve-mask
                    // ventilation.
                    if (int_Result_Operation_Respirator < 1440) {
                        // This check uses the respirator count, which is a total of running
                        // minutes, not the stop time.
                        txb_HTML.Text = txb_HTML.Text + "交通渋滞や外出困難な状況を鑑みて人工呼吸器は1日以上の動作期間確保をお勧めします。";
                    }
                }
                txb_HTML.Text = txb_HTML.Text + "</a><br><br>\r\n\r\n";
                // The image paths are relative to the HTML file. They expect Rate_Ventiration.png,
                // Rate_PowerSource.png and Rate_Energy.png inside str_Childs_Folder_Name next to
                // the saved report, so those file names must match wherever the charts are
                // exported.
                txb_HTML.Text = txb_HTML.Text + "<table border='0'  cellpadding='5'  align=\"center\">\r\n\r\n<tr>\r\n<td align=\"center\" width=\"33%\"><img src=\"./" + str_Childs_Folder_Name + "/Rate_Ventiration.png\" alt=\"ZenneLio\" title=\"ZenneLio\" width=\"100%\"><b>人工呼吸器対用手換気［分］</b></td>\r\n<td align=\"center\" width=\"33%\"><img src=\"./" + str_Childs_Folder_Name + "/Rate_PowerSource.png\" alt=\"ZenneLio\" title=\"ZenneLio\" width=\"100%\"><b>動力源（電力・人力）［分］</b></td>\r\n<td align=\"center\" width=\"33%\"><img src=\"./" + str_Childs_Folder_Name + "/Rate_Energy.png\" alt=\"ZenneLio\" title=\"ZenneLio\" width=\"100%\"><b>外部電源比［分］</b></td></tr></table>\r\n\r\n";
                // page-break-after is a CSS print rule, so the break appears when the report is
                // printed, not in the on-screen view.
                txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>";
                txb_Summary.Text = txb_Summary.Text + "\r\n";
                txb_HTML.Text = txb_HTML.Text + "<br><br>";
                // The five header cells are the event name, the share of the whole run, total
                // minutes, hours and minutes, and days plus hours and minutes. Every row below
                // fills them in this order.
                txb_HTML.Text = txb_HTML.Text + "<table border='1'  cellpadding='5'  align=\"center\">\r\n\r\n<tr>\r\n<th align=\"center\">イベント（期間名）</th>\r\n<th align=\"center\">全工程比</th>\r\n<th align=\"center\">総計</th>\r\n<th align=\"center\">HH:MM</th>\r\n<th align=\"center\">Days+HH:MM</th>\r\n</tr>\r\n\r\n";

                str_Header = "シミュレーション";
                // The simulation row is fixed at 100.00% because it is the denominator for every
                // other percentage in the table.
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">100.00%</td>\r\n<td align=\"right\">" + int_Result_TotalTimeSpan.ToString() + "分間</td>\r\n<td align=\"right\">" + (int_Result_TotalTimeSpan / 60).ToString() + "時間" + String.Format("{0:D2}", int_Result_TotalTimeSpan % 60) + "分</td>\r\n<td align=\"right\">" + (int_Result_TotalTimeSpan / 1440).ToString() + "日間 " + String.Format("{0:D2}", int_Result_TotalTimeSpan / 60 % 24) + "時間 " + String.Format("{0:D2}", int_Result_TotalTimeSpan % 60) + "分</td></tr>\r\n\r\n";

                str_Header = "人工呼吸器運転（動作）";
                // {0,7:F2} right-aligns the percentage in seven characters with two decimals so
                // the tab-separated summary lines up. For example, 720 of 1440 minutes gives "
                // 50.00%".
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int_Result_Operation_Respirator) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(int_Result_Operation_Respirator) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                // The last column pads hours and minutes to two digits, so 1505 minutes prints as
                // 1日間 01時間 05分.
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_Operation_Respirator) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + int_Result_Operation_Respirator.ToString() + "分間</td>\r\n<td align=\"right\">" + (int_Result_Operation_Respirator / 60).ToString() + "時間" + String.Format("{0:D2}", int_Result_Operation_Respirator % 60) + "分</td>\r\n<td align=\"right\">" + (int_Result_Operation_Respirator / 1440).ToString() + "日間 " + String.Format("{0:D2}", int_Result_Operation_Respirator / 60 % 24) + "時間 " + String.Format("{0:D2}", int_Result_Operation_Respirator % 60) + "分</td>\r\n</tr>\r\n\r\n";

                str_Header = "人工呼吸器内部電源運転";
                // This is the same column-1 = 0 count as
                // int_Result_Operation_SelfBattMoving_Respirator, recomputed here for the
                // internal-battery row.
                dtCount = dt_SimEng.Select(dt_SimEng.Columns[1].ColumnName + " = 0").Count();
                // The next row subtracts this same count from the respirator total, so dtCount
                // must keep this value until that subtraction.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";

                str_Header = "人工呼吸器外部電源運転";
                // External-power minutes are derived as respirator running minutes minus
                // internal-battery minutes. For example, 1200 - 300 = 900. Nothing here checks
                // that the two sets of minutes overlap.
                dtCount = int_Result_Operation_Respirator - dtCount;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";

                str_Header = "人工呼吸器満充電状態";
                // A minute counts as fully charged when column 20 is at least 1.
                dtCount = dt_SimEng.Select(dt_SimEng.Columns[20].ColumnName + " >= 1").Count();
                // Column 20 is compared with >= 1, so a value such as 0.99 does not count as fully
                // charged.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";

                str_Header = "用手換気使用";
                // Unlike the rows after it, this row has no zero branch, so 0 minutes prints as
                // 0分間 with 00 fields, not dashes.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int_Result_Operation_BagValMask) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(int_Result_Operation_BagValMask) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_Operation_BagValMask) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + int_Result_Operation_BagValMask.ToString() + "分間</td>\r\n<td align=\"right\">" + (int_Result_Operation_BagValMask / 60).ToString() + "時間" + String.Format("{0:D2}", int_Result_Operation_BagValMask % 60) + "分</td>\r\n<td align=\"right\">" + (int_Result_Operation_BagValMask / 1440).ToString() + "日間 " + String.Format("{0:D2}", int_Result_Operation_BagValMask / 60 % 24) + "時間 " + String.Format("{0:D2}", int_Result_Operation_BagValMask % 60) + "分</td>\r\n</tr>\r\n\r\n";

                str_Header = "酸素供給可能";
                // The oxygen-available row reuses the column-11 count taken at the top of the
                // method.
                dtCount = int_Result_Operation_Oxygen_Gas;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";

                str_Header = "酸素完全空瓶";
                // Empty-cylinder minutes are the complement of oxygen-available minutes. When the
                // cylinder never ran out, this is 0 and the HTML row shows dashes.
                dtCount = int_Result_TotalTimeSpan - int_Result_Operation_Oxygen_Gas;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;

                // For zero minutes the HTML row shows 0.00% and "－" cells instead of "0分間". The
                // plain-text summary always prints the number.
                if (dtCount > 0) {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";
                } else {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">0.00%</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n</tr>\r\n\r\n";
                }

                str_Header = "加温加湿器";
                // The heater-humidifier, suction-pump and electrical-product rows reuse the counts
                // from columns 13, 14 and 15.
                dtCount = int_Result_Operation_HeatHumidi;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                if (dtCount > 0) {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";
                } else {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">0.00%</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n</tr>\r\n\r\n";
                }

                str_Header = "喀痰吸引器";
                dtCount = int_Result_Operation_SuctionPmp;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                if (dtCount > 0) {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";
                } else {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">0.00%</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n</tr>\r\n\r\n";
                }

                str_Header = "電化製品";
                dtCount = int_Result_Operation_ElecProdct;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                if (dtCount > 0) {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";
                } else {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">0.00%</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n</tr>\r\n\r\n";
                }

                str_Header = "発電機稼働";
                // The generator row reads the count field directly instead of copying it into
                // dtCount.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int_Result_Operation_GeneratorP) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(int_Result_Operation_GeneratorP) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                if (int_Result_Operation_GeneratorP > 0) {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_Operation_GeneratorP) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + int_Result_Operation_GeneratorP.ToString() + "分間</td>\r\n<td align=\"right\">" + (int_Result_Operation_GeneratorP / 60).ToString() + "時間" + String.Format("{0:D2}", int_Result_Operation_GeneratorP % 60) + "分</td>\r\n<td align=\"right\">" + (int_Result_Operation_GeneratorP / 1440).ToString() + "日間 " + String.Format("{0:D2}", int_Result_Operation_GeneratorP / 60 % 24) + "時間 " + String.Format("{0:D2}", int_Result_Operation_GeneratorP % 60) + "分</td>\r\n</tr>\r\n\r\n";
                } else {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">0.00%</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n</tr>\r\n\r\n";
                }

                str_Header = "発電機燃料補給";
                // Minutes with column 2 above 0 are reported as time spent refuelling the
                // generator.
                dtCount = dt_SimEng.Select(dt_SimEng.Columns[2].ColumnName + " > 0").Count();
                // Column 2 is compared with > 0 here and with = 0 below, so a negative value falls
                // into neither count.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                if (dtCount > 0) {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";
                } else {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">0.00%</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n</tr>\r\n\r\n";
                }
                // This second row for the same header is a count of rows whose column 2 is exactly
                // 0, printed as "回" with no percentage.
                dtCount = dt_SimEng.Select(dt_SimEng.Columns[2].ColumnName + " = 0").Count();
                // The text line leaves the percentage column blank with a tab, a space and a tab,
                // so the label stays in the third column.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + dtCount.ToString() + " 回\t \t" + str_Header;
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td></td>\r\n<td align=\"right\">" + dtCount.ToString() + "回</td>\r\n<td></td>\r\n<td></td>\r\n</tr>\r\n\r\n";

                str_Header = "汎用蓄電池稼働";
                // The two battery rows reuse the counts from columns 17 and 18.
                dtCount = int_Result_Operation_NormalBatt;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                if (dtCount > 0) {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";
                } else {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">0.00%</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n</tr>\r\n\r\n";
                }

                str_Header = "専用蓄電池稼働";
                dtCount = int_Result_Operation_SpecialBat;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", dtCount) + "分間\t" + string.Format("{0,7:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%\t" + str_Header;
                if (dtCount > 0) {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(dtCount) / int_Result_TotalTimeSpan)) + "%</td>\r\n<td align=\"right\">" + dtCount.ToString() + "分間</td>\r\n<td align=\"right\">" + (dtCount / 60).ToString() + "時間" + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n<td align=\"right\">" + (dtCount / 1440).ToString() + "日間 " + String.Format("{0:D2}", dtCount / 60 % 24) + "時間 " + String.Format("{0:D2}", dtCount % 60) + "分</td>\r\n</tr>\r\n\r\n";
                } else {
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + str_Header + "</td>\r\n<td align=\"right\">0.00%</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n<td align=\"center\">－</td>\r\n</tr>\r\n\r\n";
                }
                // Closes the event table before the page break and the power-overview section.
                txb_HTML.Text = txb_HTML.Text + "\r\n</table><br>\r\n\r\n";

                txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>";

                //発電概況
                int int_Result_Generator_Total = int_Result_Generator_00_25 + int_Result_Generator_25_50 + int_Result_Generator_50_75 + int_Result_Generator_75_99;
                //汎充率
                int int_Result_NormalBatt_Total = int_Result_NormalBatt_00_25 + int_Result_NormalBatt_25_50 + int_Result_NormalBatt_50_75 + int_Result_NormalBatt_75_99;
                // The power-overview heading, the anchor and the back-to-top link are added only
                // if the generator or the general-purpose battery has at least one banded minute.
                // Otherwise the whole section is left out.
                if (int_Result_Generator_Total > 0 || int_Result_NormalBatt_Total > 0) {
                    // The link targets the anchor named top and carries the no-print class, like
                    // the other back-to-top links in this method.
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n\r\n\r\n\r\n";

                    // Anchor sepw lets in-page links jump to the power-overview section.
                    txb_HTML.Text = txb_HTML.Text + "<a name=\"sepw\"></a>\r\n";
                    // This heading and table opener appear once, ahead of whichever of the
                    // generator and battery paragraphs follow.
                    txb_HTML.Text = txb_HTML.Text + "<h2>電源概況</h2>\r\n<table border='0'  cellpadding='3'>\r\n";
                }

                if (int_Result_Generator_Total > 0) {
                    // The figure is the banded total, not int_Result_Operation_GeneratorP. Minutes
                    // are not padded here, so 150 prints as 2時間30分.
                    txb_HTML.Text = txb_HTML.Text + "　発電機は" + int_Result_Generator_Total.ToString() + "分間（" + (int_Result_Generator_Total / 60).ToString() + "時間" + (int_Result_Generator_Total % 60).ToString() + "分）稼働するシミュレーションでした。";
                    // The bands measure load, so the two lower bands (<0.50) mean at least 50%
                    // headroom. Integer halving: with 101 running minutes, more than 50 low-load
                    // minutes are needed.
                    if (int_Result_Generator_00_25 + int_Result_Generator_25_50 > int_Result_Generator_Total / 2) { //どちらかまたは両方が全期間の半分以上
                        // For example, with 100 banded minutes split 30, 25, 25 and 20 from the
                        // lowest band up, the two low bands give 55, which exceeds 50, so this
                        // sentence is chosen.
                        txb_HTML.Text = txb_HTML.Text + "発電機稼働期間の半分以上の期間で、出力電力（使用可能負荷）に対して５割以上の余力を残している期間があります。";
                    } else if (int_Result_Generator_00_25 + int_Result_Generator_25_50 > 0) {   //それ以外
                        // Reached when some low-load minutes exist but make up at most half the
                        // total, such as 30 of 100.
                        txb_HTML.Text = txb_HTML.Text + "発電機が稼働している間、出力電力（使用可能負荷）に対して５割以上の余力を残している期間があります。";
                    } else if (int_Result_Generator_00_25 + int_Result_Generator_25_50 + int_Result_Generator_50_75 > 0) {  //上記以外
                        // Reached when both low bands are empty but some minutes fall between 0.50
                        // and 0.75. If every minute is at 0.75 or more, no remark is added.
                        txb_HTML.Text = txb_HTML.Text + "発電機が稼働している間、出力電力（使用可能負荷）に対して25%以上の余力を残している期間があります。";
                    }
                    // This note about surplus output follows whichever remark was chosen, and is
                    // added even when none was.
                    txb_HTML.Text = txb_HTML.Text + "出力電力の大小が燃費に影響しない発電機の場合、余力はすなわちロスになります。余力（余剰電力）を有効活用するために蓄電池の増設や、調理家電の利用などが検討できます。";
                    txb_HTML.Text = txb_HTML.Text + "\r\n<br><br>\r\n";

                    txb_HTML.Text = txb_HTML.Text + "<div align=\"center\">発電機稼働中の電源出力の余力</div>";
                    txb_HTML.Text = txb_HTML.Text + "<table border='1'  cellpadding='3' align=\"center\">\r\n";
                    // The generator and battery tables use the same header cells.
                    txb_HTML.Text = txb_HTML.Text + "<tr><td align=\"center\">単位</td><td align=\"center\">余力25%未満</td><td align=\"center\">25%以上50%未満</td><td align=\"center\">50%以上75%未満</td><td align=\"center\">余力75%以上</td></tr>\r\n";
                    // The columns are headed by remaining headroom, so the load bands appear in
                    // reverse. The 75_99 load band fills "余力25%未満" and 00_25 fills "余力75%以上". Keep
                    // this order if the headings change.
                    txb_HTML.Text = txb_HTML.Text + "<tr><td align=\"center\">［分］</td><td align=\"right\">" + int_Result_Generator_75_99.ToString() + "分</td><td align=\"right\">" + int_Result_Generator_50_75.ToString() + "分</td><td align=\"right\">" + int_Result_Generator_25_50.ToString() + "分</td><td align=\"right\">" + int_Result_Generator_00_25.ToString() + "分</td></tr>\r\n";
                    // The divisor is the banded total, not the whole simulation, so the four
                    // percentages add up to 100. The enclosing check guarantees it is nonzero.
                    txb_HTML.Text = txb_HTML.Text + "<tr><td align=\"center\">［％］</td><td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_Generator_75_99) / int_Result_Generator_Total)) + " %</td><td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_Generator_50_75) / int_Result_Generator_Total)) + " %</td><td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_Generator_25_50) / int_Result_Generator_Total)) + " %</td><td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_Generator_00_25) / int_Result_Generator_Total)) + " %</td></tr></table>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n<br>\r\n";
                }
                //汎用蓄電池稼働率
                if (int_Result_NormalBatt_Total > 0) {
                    // Uses the banded battery total, with unpadded minutes as in the generator
                    // paragraph.
                    txb_HTML.Text = txb_HTML.Text + "　汎用蓄電池を" + int_Result_NormalBatt_Total.ToString() + "分間（" + (int_Result_NormalBatt_Total / 60).ToString() + "時間" + (int_Result_NormalBatt_Total % 60).ToString() + "分）利用するシミュレーションでした。";
                    // High-load remark: load of 0.75 or more for more than half the battery-use
                    // minutes (integer half, e.g. 101/2 = 50).
                    if (int_Result_NormalBatt_75_99 > int_Result_NormalBatt_Total / 2) {
                        txb_HTML.Text = txb_HTML.Text + "汎用蓄電池の出力の75%以上を使う高負荷の期間が蓄電池使用中の５割以上を占めています。";
                    }
                    // This is not an else: both remarks can appear. It fires when minutes at load
                    // 0.50 or more exceed a quarter of use (e.g. 200/4 = 50).
                    if (int_Result_NormalBatt_75_99 + int_Result_NormalBatt_50_75 > int_Result_NormalBatt_Total / 4) {
                        txb_HTML.Text = txb_HTML.Text + "汎用蓄電池の使用期間中に最大出力の50%以上の負荷が使われている期間が見られます。";
                    }
                    // This closing note about battery energy is always appended after the remarks.
                    txb_HTML.Text = txb_HTML.Text + "蓄電池は負荷の大きさと時間でエネルギーが消費されていくため、高負荷状態が多ければ短い時間でエネルギーが枯渇します。電池の出力や容量について検討する事で改善される場合があります。";
                    txb_HTML.Text = txb_HTML.Text + "\r\n<br><br>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"center\">汎用蓄電池稼働中の電源出力の余力</div>";
                    txb_HTML.Text = txb_HTML.Text + "<table border='1'  cellpadding='3' align=\"center\">\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr><td align=\"center\">単位</td><td align=\"center\">余力25%未満</td><td align=\"center\">25%以上50%未満</td><td align=\"center\">50%以上75%未満</td><td align=\"center\">余力75%以上</td></tr>\r\n";
                    // As with the generator table, the load bands are listed in reverse under the
                    // headroom headings.
                    txb_HTML.Text = txb_HTML.Text + "<tr><td align=\"center\">［分］</td><td align=\"right\">" + int_Result_NormalBatt_75_99.ToString() + "分</td><td align=\"right\">" + int_Result_NormalBatt_50_75.ToString() + "分</td><td align=\"right\">" + int_Result_NormalBatt_25_50.ToString() + "分</td><td align=\"right\">" + int_Result_NormalBatt_00_25.ToString() + "分</td></tr>\r\n";
                    // Percentages divide by the banded battery total, so the four cells add up to
                    // 100 apart from rounding.
                    txb_HTML.Text = txb_HTML.Text + "<tr><td align=\"center\">［％］</td><td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_NormalBatt_75_99) / int_Result_NormalBatt_Total)) + " %</td><td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_NormalBatt_50_75) / int_Result_NormalBatt_Total)) + " %</td><td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_NormalBatt_25_50) / int_Result_NormalBatt_Total)) + " %</td><td align=\"right\">" + string.Format("{0:F2}", (100 * Convert.ToDouble(int_Result_NormalBatt_00_25) / int_Result_NormalBatt_Total)) + " %</td></tr></table>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n<br>\r\n";
                }
                //表記
                if (int_Result_Generator_Total > 0 || int_Result_NormalBatt_Total > 0) {
                    // Uses the same condition as the opening block, so the back-to-top link and
                    // page break appear only when the section was opened.
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n\r\n\r\n\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>";
                }



                // Counter for page breaks in the conditions section. It starts at 1, so the first
                // optional section raises it to 2 and forces a break after it. After that a break
                // comes after every second enabled section, because each break resets the counter
                // to 0.
                int int_Page_Break = 1;

                //入力値の条件を出力
                str_Header = txb_GbxTab02_01_41.Text;
                // The section heading comes from a text box, so whatever was typed there is
                // printed inside the brackets.
                txb_Summary.Text = txb_Summary.Text + "\r\n\r\n" + "【" + str_Header + "】";
                // Parse throws on an empty or non-numeric box. The outer catch then reports
                // it, and the remaining condition sections are skipped, but the finally block
                // still wraps and shows the summary.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_01_11.Text)) + lbl_GbxTab02_01_Sub_11.Text + " " + lbl_GbxTab02_01_11.Text;
                // double.Parse follows the current culture, so the expected decimal separator
                // depends on the system's regional settings.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_01_13.Text)) + lbl_GbxTab02_01_Sub_13.Text + " " + lbl_GbxTab02_01_13.Text;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_01_14.Text)) + lbl_GbxTab02_01_Sub_14.Text + " " + lbl_GbxTab02_01_14.Text;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_01_21.Text)) + lbl_GbxTab02_01_Sub_21.Text + " " + lbl_GbxTab02_01_21.Text;
                // Box 24 is read with int.Parse, so a decimal entry such as 1.5 throws and stops
                // the rest of the condition output.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_01_24.Text)) + lbl_GbxTab02_01_Sub_24.Text + " " + lbl_GbxTab02_01_24.Text;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_01_31.Text)) + lbl_GbxTab02_01_Sub_31.Text + " " + lbl_GbxTab02_01_31.Text;
                txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_01_33.Text)) + lbl_GbxTab02_01_Sub_33.Text + " " + lbl_GbxTab02_01_33.Text;
                // The remarks heading is always printed, even when all four remark boxes below are
                // empty.
                txb_Summary.Text = txb_Summary.Text + "\r\n" + "［備考］";
                // Free-text remarks are added only when not empty. They are inserted into the HTML
                // as entered, without encoding.
                if (string.IsNullOrEmpty(txb_GbxTab02_01_34.Text)) {
                    //なにもしない
                } else {
                    // Box 34 is printed with its label, while the other three remark boxes are
                    // printed as bare text.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + lbl_GbxTab02_01_34.Text + " " + txb_GbxTab02_01_34.Text;
                }
                if (string.IsNullOrEmpty(txb_GbxTab02_01_42.Text)) {
                    //なにもしない
                } else {
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_01_42.Text;
                }
                if (string.IsNullOrEmpty(txb_GbxTab02_01_51.Text)) {
                    //なにもしない
                } else {
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_01_51.Text;
                }
                if (string.IsNullOrEmpty(txb_GbxTab02_01_52.Text)) {
                    //なにもしない
                } else {
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_01_52.Text;
                }

                // Anchor srsp marks the start of the first conditions section in the HTML.
                txb_HTML.Text = txb_HTML.Text + "<a name=\"srsp\"></a>\r\n";
                txb_HTML.Text = txb_HTML.Text + "<h2>" + str_Header + "</h2>\r\n<table border='0'  cellpadding='3'>\r\n";
                // The parsed number is joined through its default string form, so an entry of 3.50
                // appears as 3.5 in the HTML. The label columns stay as typed.
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_01_11.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_01_11.Text) + "</td><td>" + lbl_GbxTab02_01_Sub_11.Text + "</td></tr>\r\n";
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_01_13.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_01_13.Text) + "</td><td>" + lbl_GbxTab02_01_Sub_13.Text + "</td></tr>\r\n";
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_01_14.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_01_14.Text) + "</td><td>" + lbl_GbxTab02_01_Sub_14.Text + "</td></tr>\r\n";
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_01_21.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_01_21.Text) + "</td><td>" + lbl_GbxTab02_01_Sub_21.Text + "</td></tr>\r\n";
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_01_24.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_01_24.Text) + "</td><td>" + lbl_GbxTab02_01_Sub_24.Text + "</td></tr>\r\n";
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_01_31.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_01_31.Text) + "</td><td>" + lbl_GbxTab02_01_Sub_31.Text + "</td></tr>\r\n";
                txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_01_33.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_01_33.Text) + "</td><td>" + lbl_GbxTab02_01_Sub_33.Text + "</td></tr>\r\n";
                txb_HTML.Text = txb_HTML.Text + "\r\n</table><br>\r\n\r\n";
                txb_HTML.Text = txb_HTML.Text + "\r\n" + "［備考］<br>\r\n";
                if (string.IsNullOrEmpty(txb_GbxTab02_01_34.Text)) {
                    //なにもしない
                } else {
                    txb_HTML.Text = txb_HTML.Text + lbl_GbxTab02_01_34.Text + " " + txb_GbxTab02_01_34.Text + "<br>\r\n";
                }
                if (string.IsNullOrEmpty(txb_GbxTab02_01_42.Text)) {
                    //なにもしない
                } else {
                    txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_01_42.Text + "<br>\r\n";
                }
                if (string.IsNullOrEmpty(txb_GbxTab02_01_51.Text)) {
                    //なにもしない
                } else {
                    txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_01_51.Text + "<br>\r\n";
                }
                if (string.IsNullOrEmpty(txb_GbxTab02_01_52.Text)) {
                    //なにもしない
                } else {
                    txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_01_52.Text + "<br>\r\n";
                }
                // Each conditions section ends with its own back-to-top link.
                txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n";

                // The counter is still 1 here, so no break follows the first fixed conditions
                // section.
                if (int_Page_Break > 1) { int_Page_Break = 0; txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>"; }

                //シミュレーション機器２の条件を出力
                if (chx_GbxTab02_02_Use.Checked) {

                    // Each enabled section adds one to the counter, and the check after it inserts
                    // a break once two sections have piled up.
                    int_Page_Break += 1;

                    // Device 2's heading also comes from its own text box, and the whole section
                    // is written only when its Use box is checked.
                    str_Header = txb_GbxTab02_02_41.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n\r\n" + "【" + str_Header + "】";
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_02_11.Text)) + lbl_GbxTab02_02_Sub_11.Text + " " + lbl_GbxTab02_02_11.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_02_13.Text)) + lbl_GbxTab02_02_Sub_13.Text + " " + lbl_GbxTab02_02_13.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_02_14.Text)) + lbl_GbxTab02_02_Sub_14.Text + " " + lbl_GbxTab02_02_14.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_02_21.Text)) + lbl_GbxTab02_02_Sub_21.Text + " " + lbl_GbxTab02_02_21.Text;
                    // Boxes 23 and 24 are read with int.Parse here, so both must hold whole
                    // numbers while the section is enabled.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_02_23.Text)) + lbl_GbxTab02_02_Sub_23.Text + " " + lbl_GbxTab02_02_23.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_02_24.Text)) + lbl_GbxTab02_02_Sub_24.Text + " " + lbl_GbxTab02_02_24.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "［備考］";
                    if (string.IsNullOrEmpty(txb_GbxTab02_02_42.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_02_42.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_02_51.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_02_51.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_02_52.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_02_52.Text;
                    }

                    // Anchor shmd marks this section for in-page links.
                    txb_HTML.Text = txb_HTML.Text + "<a name=\"shmd\"></a>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<h2>" + str_Header + "</h2>\r\n<table border='0'  cellpadding='3'>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_02_11.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_02_11.Text) + "</td><td>" + lbl_GbxTab02_02_Sub_11.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_02_13.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_02_13.Text) + "</td><td>" + lbl_GbxTab02_02_Sub_13.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_02_14.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_02_14.Text) + "</td><td>" + lbl_GbxTab02_02_Sub_14.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_02_21.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_02_21.Text) + "</td><td>" + lbl_GbxTab02_02_Sub_21.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_02_23.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_02_23.Text) + "</td><td>" + lbl_GbxTab02_02_Sub_23.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_02_24.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_02_24.Text) + "</td><td>" + lbl_GbxTab02_02_Sub_24.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n</table><br>\r\n\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n" + "［備考］<br>\r\n";
                    if (string.IsNullOrEmpty(txb_GbxTab02_02_42.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_02_42.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_02_51.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_02_51.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_02_52.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_02_52.Text + "<br>\r\n";
                    }
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n";
                }

                // This break fires when device 2 was enabled, because the counter then reaches 2.
                // It resets the counter to 0.
                if (int_Page_Break > 1) { int_Page_Break = 0; txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>"; }

                //シミュレーション機器３の条件を出力
                if (chx_GbxTab02_03_Use.Checked) {

                    int_Page_Break += 1;

                    // Device 3 repeats the device 2 layout field for field, with its own controls
                    // and anchor.
                    str_Header = txb_GbxTab02_03_41.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n\r\n" + "【" + str_Header + "】";
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_03_11.Text)) + lbl_GbxTab02_03_Sub_11.Text + " " + lbl_GbxTab02_03_11.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_03_13.Text)) + lbl_GbxTab02_03_Sub_13.Text + " " + lbl_GbxTab02_03_13.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_03_14.Text)) + lbl_GbxTab02_03_Sub_14.Text + " " + lbl_GbxTab02_03_14.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_03_21.Text)) + lbl_GbxTab02_03_Sub_21.Text + " " + lbl_GbxTab02_03_21.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_03_23.Text)) + lbl_GbxTab02_03_Sub_23.Text + " " + lbl_GbxTab02_03_23.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_03_24.Text)) + lbl_GbxTab02_03_Sub_24.Text + " " + lbl_GbxTab02_03_24.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "［備考］";
                    if (string.IsNullOrEmpty(txb_GbxTab02_03_42.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_03_42.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_03_51.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_03_51.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_03_52.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_03_52.Text;
                    }

                    // Anchor ssct marks this section for in-page links.
                    txb_HTML.Text = txb_HTML.Text + "<a name=\"ssct\"></a>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<h2>" + str_Header + "</h2>\r\n<table border='0'  cellpadding='3'>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_03_11.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_03_11.Text) + "</td><td>" + lbl_GbxTab02_03_Sub_11.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_03_13.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_03_13.Text) + "</td><td>" + lbl_GbxTab02_03_Sub_13.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_03_14.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_03_14.Text) + "</td><td>" + lbl_GbxTab02_03_Sub_14.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_03_21.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_03_21.Text) + "</td><td>" + lbl_GbxTab02_03_Sub_21.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_03_23.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_03_23.Text) + "</td><td>" + lbl_GbxTab02_03_Sub_23.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_03_24.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_03_24.Text) + "</td><td>" + lbl_GbxTab02_03_Sub_24.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n</table><br>\r\n\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n" + "［備考］<br>\r\n";
                    if (string.IsNullOrEmpty(txb_GbxTab02_03_42.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_03_42.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_03_51.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_03_51.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_03_52.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_03_52.Text + "<br>\r\n";
                    }
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n";
                }
                // If devices 2 and 3 are both enabled, the counter reached 2 after device 2 and
                // was reset to 0. After device 3 it is 1, so no break is added here.
                if (int_Page_Break > 1) { int_Page_Break = 0; txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>"; }

                //全身状態の条件を出力
                if (chx_GbxTab02_07_Use.Checked) {

                    int_Page_Break += 1;

                    // This section prints only three numeric fields, boxes 14, 23 and 24, and
                    // reads the last two as whole numbers.
                    str_Header = txb_GbxTab02_07_41.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n\r\n" + "【" + str_Header + "】";
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_07_14.Text)) + lbl_GbxTab02_07_Sub_14.Text + " " + lbl_GbxTab02_07_14.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_07_23.Text)) + lbl_GbxTab02_07_Sub_23.Text + " " + lbl_GbxTab02_07_23.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_07_24.Text)) + lbl_GbxTab02_07_Sub_24.Text + " " + lbl_GbxTab02_07_24.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "［備考］";
                    if (string.IsNullOrEmpty(txb_GbxTab02_07_42.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_07_42.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_07_51.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_07_51.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_07_52.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_07_52.Text;
                    }

                    // Anchor seld marks this section for in-page links.
                    txb_HTML.Text = txb_HTML.Text + "<a name=\"seld\"></a>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<h2>" + str_Header + "</h2>\r\n<table border='0'  cellpadding='3'>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_07_14.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_07_14.Text) + "</td><td>" + lbl_GbxTab02_07_Sub_14.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_07_23.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_07_23.Text) + "</td><td>" + lbl_GbxTab02_07_Sub_23.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_07_24.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_07_24.Text) + "</td><td>" + lbl_GbxTab02_07_Sub_24.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n</table><br>\r\n\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n" + "［備考］<br>\r\n";
                    if (string.IsNullOrEmpty(txb_GbxTab02_07_42.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_07_42.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_07_51.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_07_51.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_07_52.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_07_52.Text + "<br>\r\n";
                    }
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n";

                }
                // The break check after each section runs whether or not that section was enabled,
                // and a skipped section leaves the counter unchanged.
                if (int_Page_Break > 1) { int_Page_Break = 0; txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>"; }

                //発電機の条件を出力
                if (chx_GbxTab02_04_Use.Checked) {

                    int_Page_Break += 1;
                    // The generator conditions section follows the same pattern, with five numeric
                    // fields.
                    str_Header = txb_GbxTab02_04_41.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n\r\n" + "【" + str_Header + "】";
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_04_11.Text)) + lbl_GbxTab02_04_Sub_11.Text + " " + lbl_GbxTab02_04_11.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_04_13.Text)) + lbl_GbxTab02_04_Sub_13.Text + " " + lbl_GbxTab02_04_13.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_04_14.Text)) + lbl_GbxTab02_04_Sub_14.Text + " " + lbl_GbxTab02_04_14.Text;
                    // Box 21 must be a whole number, while the other numeric boxes in this section
                    // are parsed as double.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_04_21.Text)) + lbl_GbxTab02_04_Sub_21.Text + " " + lbl_GbxTab02_04_21.Text;
                    // This value is parsed as double, as the simulation reads it, so a decimal
                    // entry is accepted here.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_04_22.Text)) + lbl_GbxTab02_04_Sub_22.Text + " " + lbl_GbxTab02_04_22.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "［備考］";

                    // Boxes 23 and 24 are not parsed in this section. They are optional remarks
                    // printed with their labels.
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_23.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + lbl_GbxTab02_04_23.Text + " " + txb_GbxTab02_04_23.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_24.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + lbl_GbxTab02_04_24.Text + " " + txb_GbxTab02_04_24.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_42.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_04_42.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_51.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_04_51.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_52.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_04_52.Text;
                    }

                    // Anchor sgen marks this section for in-page links.
                    txb_HTML.Text = txb_HTML.Text + "<a name=\"sgen\"></a>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<h2>" + str_Header + "</h2>\r\n<table border='0'  cellpadding='3'>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_04_11.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_04_11.Text) + "</td><td>" + lbl_GbxTab02_04_Sub_11.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_04_13.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_04_13.Text) + "</td><td>" + lbl_GbxTab02_04_Sub_13.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_04_14.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_04_14.Text) + "</td><td>" + lbl_GbxTab02_04_Sub_14.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_04_21.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_04_21.Text) + "</td><td>" + lbl_GbxTab02_04_Sub_21.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_04_22.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_04_22.Text) + "</td><td>" + lbl_GbxTab02_04_Sub_22.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n</table><br>\r\n\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n" + "［備考］<br>\r\n";
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_23.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + lbl_GbxTab02_04_23.Text + " " + txb_GbxTab02_04_23.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_24.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + lbl_GbxTab02_04_24.Text + " " + txb_GbxTab02_04_24.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_42.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_04_42.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_51.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_04_51.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_04_52.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_04_52.Text + "<br>\r\n";
                    }
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n";

                }
                if (int_Page_Break > 1) { int_Page_Break = 0; txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>"; }

                //汎用蓄電池の条件を出力
                if (chx_GbxTab02_05_Use.Checked) {

                    int_Page_Break += 1;
                    // The general-purpose battery section adds two combo-box lines to its remarks.
                    str_Header = txb_GbxTab02_05_41.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n\r\n" + "【" + str_Header + "】";
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_05_11.Text)) + lbl_GbxTab02_05_Sub_11.Text + " " + lbl_GbxTab02_05_11.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_05_13.Text)) + lbl_GbxTab02_05_Sub_13.Text + " " + lbl_GbxTab02_05_13.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_05_14.Text)) + lbl_GbxTab02_05_Sub_14.Text + " " + lbl_GbxTab02_05_14.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_05_21.Text)) + lbl_GbxTab02_05_Sub_21.Text + " " + lbl_GbxTab02_05_21.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_05_23.Text)) + lbl_GbxTab02_05_Sub_23.Text + " " + lbl_GbxTab02_05_23.Text;
                    // Box 24 is the only integer field here. Box 23, read as an integer in the
                    // device sections, is parsed as double in this section.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_05_24.Text)) + lbl_GbxTab02_05_Sub_24.Text + " " + lbl_GbxTab02_05_24.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "［備考］";
                    // The two combo-box selections always print under the remarks heading, even
                    // when empty. The text boxes after them are printed only when filled.
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + lbl_GbxTab02_05_31.Text + ": " + cmb_GbxTab02_05_01.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + lbl_GbxTab02_05_33.Text + ": " + cmb_GbxTab02_05_02.Text;
                    if (string.IsNullOrEmpty(txb_GbxTab02_05_42.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_05_42.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_05_51.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_05_51.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_05_52.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_05_52.Text;
                    }

                    // Anchor snmb marks this section for in-page links.
                    txb_HTML.Text = txb_HTML.Text + "<a name=\"snmb\"></a>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<h2>" + str_Header + "</h2>\r\n<table border='0'  cellpadding='3'>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_05_11.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_05_11.Text) + "</td><td>" + lbl_GbxTab02_05_Sub_11.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_05_13.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_05_13.Text) + "</td><td>" + lbl_GbxTab02_05_Sub_13.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_05_14.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_05_14.Text) + "</td><td>" + lbl_GbxTab02_05_Sub_14.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_05_21.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_05_21.Text) + "</td><td>" + lbl_GbxTab02_05_Sub_21.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_05_23.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_05_23.Text) + "</td><td>" + lbl_GbxTab02_05_Sub_23.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_05_24.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_05_24.Text) + "</td><td>" + lbl_GbxTab02_05_Sub_24.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n</table><br>\r\n\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n" + "［備考］<br>\r\n";
                    // Both combo-box values are written to the HTML unconditionally, matching the
                    // plain-text output.
                    txb_HTML.Text = txb_HTML.Text + "" + lbl_GbxTab02_05_31.Text + ": " + cmb_GbxTab02_05_01.Text + "<br>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "" + lbl_GbxTab02_05_33.Text + ": " + cmb_GbxTab02_05_02.Text + "<br>\r\n";
                    if (string.IsNullOrEmpty(txb_GbxTab02_05_42.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_05_42.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_05_51.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_05_51.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_05_52.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_05_52.Text + "<br>\r\n";
                    }
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n";

                }
                // Taken together, the checks put a break after the first, third and fifth enabled
                // section, counting only the sections that are switched on.
                if (int_Page_Break > 1) { int_Page_Break = 0; txb_HTML.Text = txb_HTML.Text + "\r\n<div style=\"page-break-after: always;\"></div>"; }

                //専用蓄電池の条件を出力
                if (chx_GbxTab02_06_Use.Checked) {

                    int_Page_Break += 1;
                    // The dedicated battery section mirrors the general-purpose battery section,
                    // with its own controls.
                    str_Header = txb_GbxTab02_06_41.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n\r\n" + "【" + str_Header + "】";
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_06_11.Text)) + lbl_GbxTab02_06_Sub_11.Text + " " + lbl_GbxTab02_06_11.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_06_13.Text)) + lbl_GbxTab02_06_Sub_13.Text + " " + lbl_GbxTab02_06_13.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_06_14.Text)) + lbl_GbxTab02_06_Sub_14.Text + " " + lbl_GbxTab02_06_14.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_06_21.Text)) + lbl_GbxTab02_06_Sub_21.Text + " " + lbl_GbxTab02_06_21.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", double.Parse(txb_GbxTab02_06_23.Text)) + lbl_GbxTab02_06_Sub_23.Text + " " + lbl_GbxTab02_06_23.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + string.Format("{0,4}", int.Parse(txb_GbxTab02_06_24.Text)) + lbl_GbxTab02_06_Sub_24.Text + " " + lbl_GbxTab02_06_24.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + "［備考］";
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + lbl_GbxTab02_06_31.Text + ": " + cmb_GbxTab02_06_01.Text;
                    txb_Summary.Text = txb_Summary.Text + "\r\n" + lbl_GbxTab02_06_33.Text + ": " + cmb_GbxTab02_06_02.Text;
                    if (string.IsNullOrEmpty(txb_GbxTab02_06_42.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_06_42.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_06_51.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_06_51.Text;
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_06_52.Text)) {
                        //なにもしない
                    } else {
                        txb_Summary.Text = txb_Summary.Text + "\r\n" + txb_GbxTab02_06_52.Text;
                    }

                    // Anchor sspb marks this section for in-page links.
                    txb_HTML.Text = txb_HTML.Text + "<a name=\"sspb\"></a>\r\n";

                    txb_HTML.Text = txb_HTML.Text + "<h2>" + str_Header + "</h2>\r\n<table border='0'  cellpadding='3'>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_06_11.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_06_11.Text) + "</td><td>" + lbl_GbxTab02_06_Sub_11.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_06_13.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_06_13.Text) + "</td><td>" + lbl_GbxTab02_06_Sub_13.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_06_14.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_06_14.Text) + "</td><td>" + lbl_GbxTab02_06_Sub_14.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_06_21.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_06_21.Text) + "</td><td>" + lbl_GbxTab02_06_Sub_21.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_06_23.Text + "</td><td align=\"right\">" + double.Parse(txb_GbxTab02_06_23.Text) + "</td><td>" + lbl_GbxTab02_06_Sub_23.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "<tr>\r\n<td>" + lbl_GbxTab02_06_24.Text + "</td><td align=\"right\">" + int.Parse(txb_GbxTab02_06_24.Text) + "</td><td>" + lbl_GbxTab02_06_Sub_24.Text + "</td></tr>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n</table><br>\r\n\r\n";
                    txb_HTML.Text = txb_HTML.Text + "\r\n［備考］<br>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "" + lbl_GbxTab02_06_31.Text + ": " + cmb_GbxTab02_06_01.Text + "<br>\r\n";
                    txb_HTML.Text = txb_HTML.Text + "" + lbl_GbxTab02_06_33.Text + ": " + cmb_GbxTab02_06_02.Text + "<br>\r\n";
                    if (string.IsNullOrEmpty(txb_GbxTab02_06_42.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_06_42.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_06_51.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_06_51.Text + "<br>\r\n";
                    }
                    if (string.IsNullOrEmpty(txb_GbxTab02_06_52.Text)) {
                        //なにもしない
                    } else {
                        txb_HTML.Text = txb_HTML.Text + txb_GbxTab02_06_52.Text + "<br>\r\n";
                    }
                    // This is the last section, and no page-break check follows it.
                    txb_HTML.Text = txb_HTML.Text + "<div align=\"right\"><a href=\"#top\"><p class=\"no-print\"><br><br>" + str_LinkName_PageTop + "<br><br></p></a></div><br>\r\n";
                }
            } catch (Exception ex) {
                // Any exception in counting, text building or field parsing ends up here. The text
                // built so far stays in the boxes and the finally block still runs.
                string strError = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n" + ex.Message + "\r\n\r\n" + "[Error Code] (HResult): " + "\r\n" + ex.HResult + "\r\n\r\n" + "[Object] (Source): " + "\r\n" + ex.Source + "\r\n\r\n" + "[Method] (TargetSite): " + "\r\n" + ex.TargetSite?.ToString();
                // The error text is prepended to the process display before the message box opens,
                // using the same layout as the chart-error report.
                this.txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                // The dialog is modal, so the finally block runs only after it is closed.
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                System.Console.WriteLine(ex.Message);
            } finally {

                // This runs on success and on failure alike. It prepends the heading and appends
                // the simulation log, so the summary box always ends in the same layout.
                txb_Summary.Text = "【Simulation Summaries】\r\n" + txb_Summary.Text + "\r\n\r\n\r\n【Simulation Logs】\r\n" + txb_Log.Text + "\r\n\r\n" + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + "Create a summary";

                //****** 処理表示 ******
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString() + " シミュレーション実施\r\n\r\n" + this.txb_Summary.Text + "\r\n\r\n" + this.txb_ProcDisplay.Text;
                // This console marker is written after the summary box has been wrapped and copied
                // into the process display.
                Console.WriteLine(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + "Summary output.");

                // Focus moves to the next button once the summary is shown.
                btn_tab2_12_01.Focus();
            }

        }

    }
}
