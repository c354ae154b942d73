/*
 * UI tests for the blackout simulator screen, opened at a given licence level with its output
 * folder and a temporary Desktop. The screen is shown as a modal dialog, and each test's actions
 * run once its function combo has its 11 entries. Device and setup values are entered by key into
 * the tab-2 text boxes and "use" check boxes. Results are then checked in several places: the
 * minute table the simulation writes as XML, the charts, the summary and log text boxes, the setup
 * grid, and the report folders written to the Desktop. The expected numbers follow from the
 * wattages and capacities typed in, such as minutes equal to watt-hours divided by watts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ZenneLio.Tests
{
    /// <summary>
    /// The blackout simulator, opened as settings → developer function opens it (licence level and
    /// output folder set, then modal), with the Desktop pointed at a fresh folder.
    /// </summary>
    [Collection("UI")]
    public class SimBlackOutTests
    {
        /// <summary>
        /// The summary box begins with this text once a simulation has finished, which Simulate
        /// uses to detect the end of a run.
        /// </summary>
        const string Summary = "【Simulation Summaries】";
        /// <summary>
        /// Pink marks a device box whose load the supplying battery cannot carry. White is the
        /// normal colour.
        /// </summary>
        static readonly Color Pink = Color.FromArgb(255, 235, 245), White = Color.FromArgb(255, 255, 255);

        // Opens the screen at the level with the output and Desktop folders; act runs once it has loaded.
        static void Open(int level, string output, string desk, Action<frmSimBlackOut> act)
        {
            // XDG_DESKTOP_DIR points the Desktop at desk, and the finally block restores it even
            // when the screen fails.
            string oldDesk = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desk);
            try
            {
                var form = new frmSimBlackOut();
                form.intLicenseMode = level;
                form.str_Path_Output = output;
                // The actions run once the 12_Function combo has all 11 entries. The form is
                // closed afterwards unless an action, such as pressing Enter, has already closed
                // it.
                Ui.When<frmSimBlackOut>(f =>
                {
                    try
                    {
                        Assert.True(Ui.Pump(() => Combo(f, "12_Function").Items.Count == 11), "screen loaded");
                        act(f);
                    }
                    finally { if (f.Visible) f.Close(); }
                });
                // ShowDialog returns only after the form closes, so the actions above finish
                // before the variable is restored.
                form.ShowDialog();
            }
            finally { Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", oldDesk); }
            Ui.Check();
        }

        static void Open(Action<frmSimBlackOut, string, string> act)
        {
            // Fresh output and Desktop folders per test, so earlier reports and setups cannot be
            // counted. Level 5 is the lowest level the screen accepts.
            string output = Ui.TempDir("sim-out"), desk = Ui.TempDir("sim-desk");
            Open(5, output, desk, f => act(f, output, desk));
        }

        static TextBox Box(frmSimBlackOut f, string key) => Ui.Get<TextBox>(f, "txb_GbxTab02_" + key);
        static ComboBox Combo(frmSimBlackOut f, string key) => Ui.Get<ComboBox>(f, "cmb_GbxTab02_" + key);
        static CheckBox Use(frmSimBlackOut f, string group) => Ui.Get<CheckBox>(f, "chx_GbxTab02_" + group + "_Use");
        static DataGridView Grid(frmSimBlackOut f) => Ui.Get<DataGridView>(f, "dataGridView2");
        static string Log(frmSimBlackOut f) => Ui.Get<TextBox>(f, "txb_ProcDisplay").Text;

        // "01_14=300" sets that box; "06=off" unticks that device.
        static void Set(frmSimBlackOut f, params string[] entries)
        {
            foreach (var e in entries)
            {
                var kv = e.Split('=');
                // A two-character key such as "06" names a device's check box, which is ticked
                // only for "on". Any longer key names a text box. "12_41=" sets a box to the empty
                // string.
                if (kv[0].Length == 2) Use(f, kv[0]).Checked = kv[1] == "on"; else Box(f, kv[0]).Text = kv[1];
            }
        }

        // Leaving a box raises its Leave event.
        static void Leave(frmSimBlackOut f, string key) => Ui.Call(Box(f, key), "OnLeave", EventArgs.Empty);

        // A short case: ventilator on its own battery, every other device and source off.
        static void SmallCase(frmSimBlackOut f, params string[] entries)
        {
            // The defaults come first and the given entries second, so an entry such as "06=on"
            // overrides them. With 10_11=180, the table has 180 minute rows.
            Set(f, "10_11=180", "10_12=1", "01_11=300", "01_13=100", "01_14=300", "01_21=120", "01_31=4", "01_33=6000",
                "02=off", "03=off", "04=off", "05=off", "06=off", "07=off");
            Set(f, entries);
        }

        // Picks the function and presses 機能 on the setup tab.
        static void Function(frmSimBlackOut f, int index)
        {
            // The function combo lives on the tab at index 1, so that tab is selected first.
            Ui.Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Combo(f, "12_Function").SelectedIndex = index;
            Ui.Get<Button>(f, "btn_tab2_12_Function").PerformClick();
        }

        // Simulate only, then the minutes as the program wrote them.
        static DataTable Simulate(frmSimBlackOut f, string output)
        {
            var summary = Ui.Get<TextBox>(f, "txb_Summary");
            // Emptying the summary first makes the wait pass only on this run's summary, not on an
            // earlier one.
            summary.Text = "";
            Function(f, 2);
            Assert.True(Ui.Pump(() => summary.Text.StartsWith(Summary), 30000), "simulated");
            var dir = Path.Combine(output, "ZenneLio_Simulation_BlackOut");
            // The table is named to match the schema, and the schema is read before the data so
            // the columns keep their types. This lets the tests cast a column such as 動作汎用蓄電池 to
            // int.
            var table = new DataTable("dt_SimEng");
            table.ReadXmlSchema(Path.Combine(dir, "BlackOut_Sim_ZenneLio_Schema.xsd"));
            table.ReadXml(Path.Combine(dir, "BlackOut_Sim_ZenneLio_Data.xml"));
            return table;
        }

        // A column minute by minute as runs of equal values, e.g. "2x5 3x4 0x171".
        static string Runs(DataTable t, string column)
        {
            var runs = new List<string>();
            object last = null; int n = 0;
            foreach (DataRow r in t.Rows)
            {
                // A run is closed when the value changes. For example, values 2, 2, 3 give "2x2
                // 3x1". Equals compares the boxed values, so typed columns match by value.
                if (n > 0 && !r[column].Equals(last)) { runs.Add(last + "x" + n); n = 0; }
                last = r[column]; n++;
            }
            // The last run is added after the loop. An empty table gives "x0".
            runs.Add(last + "x" + n);
            return string.Join(" ", runs);
        }

        /// <summary>
        /// Counts the rows whose value in the column is above zero, which for the 0/1 columns is
        /// the number of minutes that flag was set.
        /// </summary>
        static int Count(DataTable t, string column) => t.Rows.Cast<DataRow>().Count(r => Convert.ToDouble(r[column]) > 0);

        /// <summary>
        /// Only folders holding an index.html count. The name order puts a later export after an
        /// earlier one, which the export test relies on.
        /// </summary>
        static string[] Reports(string desk) =>
            Directory.GetDirectories(desk, "*_ZenneLio_BlkOutSim_*").Where(d => File.Exists(Path.Combine(d, "index.html"))).OrderBy(d => d).ToArray();

        // Every picture the report links exists beside it, and the folder holds the two screen captures.
        static void AssertReportComplete(string report)
        {
            string html = File.ReadAllText(Path.Combine(report, "index.html"));
            // Collects every relative src="./…" link from the page.
            var links = Regex.Matches(html, "src=\"\\./([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Contains("img_ZenneLio/G_01.png", links);
            Assert.Contains("img_ZenneLio/Rate_Energy_b.png", links);
            // FileInfo.Length throws for a missing file, so each link must point to an existing
            // file that is not empty.
            Assert.All(links, l => Assert.True(new FileInfo(Path.Combine(report, l)).Length > 0, l));
            string name = Path.GetFileName(report);
            // Apart from the pictures folder, index.html is the only file in the report folder.
            Assert.Equal(new[] { "index.html" }, Directory.GetFiles(report).Select(Path.GetFileName));
            foreach (var capture in new[] { "_Setup.png", "_Draw.png" })
                Assert.True(File.Exists(Path.Combine(report, "img_ZenneLio", name + capture)), capture);
        }

        [Fact]
        public void Below_level_5_the_screen_refuses_and_closes()
        {
            Ui.Reset();
            string output = Ui.TempDir("sim-refused");
            var form = new frmSimBlackOut();
            // Level 4 is below the required level, so the screen shows one refusal and closes
            // itself during ShowDialog.
            form.intLicenseMode = 4;
            form.str_Path_Output = output;
            form.ShowDialog();
            Assert.False(form.Visible);
            Assert.Equal(new[] { "この操作は利用できません。\r\n\r\nこの操作はライセンスの対象外です。\r\n\r\n処理を中止しました。" }, Ui.Boxes);
        }

        [Fact]
        public void Setups_are_saved_listed_on_opening_loaded_and_deleted_and_Enter_closes_the_screen()
        {
            Ui.Reset();
            string output = Ui.TempDir("sim-out"), desk = Ui.TempDir("sim-desk");
            Open(5, output, desk, f =>
            {
                // The defaults at opening: tab index 1, supply order 6, function 0, a length of
                // 4320 and no saved setups.
                Assert.Equal(1, Ui.Get<TabControl>(f, "tabControl1").SelectedIndex);
                Assert.Equal(6, Combo(f, "10_01").SelectedIndex);
                Assert.Equal(0, Combo(f, "12_Function").SelectedIndex);
                Assert.Equal("4320", Box(f, "10_11").Text);
                Assert.Equal(0, Grid(f).Rows.Count);
                Box(f, "12_41").Text = "case A";
                Box(f, "01_14").Text = "250";
                Box(f, "10_51").Text = "3";
                Box(f, "10_52").Text = "7";
                // Index 8 saves the setup under the name in 12_41 without asking, since no entry
                // is expected in Ui.Boxes.
                Function(f, 8);                       // save before any simulation
                Assert.True(Ui.Pump(() => Grid(f).Rows.Count == 1));
            });
            Assert.Empty(Ui.Boxes);
            Assert.True(File.Exists(Path.Combine(output, "ZenneLio_Simulation_BlackOut", "BlackOut_Sim_ZenneLio__SetupSchema.xsd")));

            Open(5, output, desk, f =>
            {
                // The reopened screen lists the setup saved in the earlier session.
                Assert.Equal("case A", Grid(f).Rows[0].Cells[0].Value);
                Box(f, "12_41").Text = "";
                Box(f, "01_14").Text = "999";
                Ui.Answer("Yes");
                // Index 7 loads the selected setup after "Yes" and overwrites the changed boxes,
                // the emptied name included.
                Function(f, 7);
                Assert.Equal("250", Box(f, "01_14").Text);
                Assert.Equal("7", Box(f, "10_52").Text);
                Assert.Equal("case A", Box(f, "12_41").Text);
                Ui.Answer("Yes");
                // Index 9 deletes the selected setup after "Yes". The saved XML no longer holds
                // its name, as checked after the screen closes.
                Function(f, 9);
                Assert.Equal(0, Grid(f).Rows.Count);
                Combo(f, "12_Function").SelectedIndex = 10;
                // An Enter key press on the combo with index 10 selected closes the screen.
                Ui.Call(Combo(f, "12_Function"), "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.False(f.Visible);
            });
            Assert.DoesNotContain("case A", File.ReadAllText(Path.Combine(output, "ZenneLio_Simulation_BlackOut", "BlackOut_Sim_ZenneLio__Setup.xml")));
        }

        [Fact]
        public void Device_entries_derive_per_minute_values_tint_overloads_and_reset_clears_after_yes()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                Use(f, "02").Checked = false;
                Assert.Equal("Not Used", Use(f, "02").Text);
                Use(f, "02").Checked = true;
                Assert.Equal("Use it.", Use(f, "02").Text);
                // Both derived values equal 100 divided by the entry, to two decimals: 100/240 =
                // 0.4166… gives "0.42", and 100/8 = 12.5 gives "12.50".
                Set(f, "01_11=240", "06_21=8");
                Leave(f, "01_11");
                Leave(f, "06_21");
                Assert.Equal("0.42", Box(f, "01_12").Text);
                Assert.Equal("12.50", Box(f, "06_22").Text);

                // The dedicated battery gives 300 W; the ventilator takes 250 W and the humidifier 100 W.
                Set(f, "05=off", "06=on", "06_14=300", "01_14=250", "02_14=100");
                Combo(f, "06_02").SelectedIndex = 0;      // 加温加湿器に給電する
                Leave(f, "02_14");
                // With 06_02 at index 0 the battery feeds both loads, 250 W + 100 W = 350 W over
                // its 300 W, so both boxes turn pink.
                Assert.Equal(Pink, Box(f, "02_14").BackColor);
                Assert.Equal(Pink, Box(f, "06_14").BackColor);
                // At index 1 only the 250 W ventilator is fed, which fits the 300 W, and leaving
                // the boxes restores white.
                Combo(f, "06_02").SelectedIndex = 1;      // 加温加湿器へ給電しない
                Leave(f, "06_14");
                Leave(f, "02_14");
                Assert.Equal(White, Box(f, "02_14").BackColor);
                Assert.Equal(White, Box(f, "06_14").BackColor);

                // Index 5 resets the entries only after "Yes". "No" leaves them as they were.
                Ui.Answer("No");
                Function(f, 5);
                Assert.Equal("250", Box(f, "01_14").Text);
                Ui.Answer("Yes");
                Function(f, 5);
                Assert.Equal("0", Box(f, "01_14").Text);
                // After reset the length is 7200, not the 4320 shown at opening, and device 07 is
                // unticked.
                Assert.Equal("7200", Box(f, "10_11").Text);
                Assert.False(Use(f, "07").Checked);
            });
            // One confirmation appears for each of the two reset attempts.
            Assert.Equal(2, Ui.Boxes.Count(b => b.StartsWith("　入力欄のデータがすべて消去され初期化されます。")));
        }

        [Fact]
        public void Simulate_only_draws_the_charts_and_a_full_summary_with_decimal_entries_and_the_suction_captions()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                // A decimal oxygen entry, the suction device with a 2-minute use time and device
                // 07 are switched on so that their captions appear in the summary.
                Set(f, "10_11=180", "01_31=0.5", "03=on", "03_23=2", "07=on");
                var minutes = Simulate(f, output);
                // One row and one chart point per minute of the 180-minute length.
                Assert.Equal(180, minutes.Rows.Count);
                Assert.Equal(180, Ui.Get<Chart>(f, "chart_Graph_Volume_Respirator").Series["Simulation"].Points.Count);
                Assert.True(Ui.Get<Chart>(f, "chart_Graph_Rate_PowerSource").Series["Simulation"].Points.Count > 0);
                string summary = Ui.Get<TextBox>(f, "txb_Summary").Text;
                Assert.Contains(" 0.5[L/M] 毎分酸素消費", summary);
                Assert.Contains("【専用蓄電池】", summary);                     // the last section: nothing cut off
                // The text is cut from the suction heading to the next note marker, so the checks
                // below look only at the suction section.
                string suction = summary.Substring(summary.IndexOf("【吸引器(内蔵電源)】"));
                suction = suction.Substring(0, suction.IndexOf("［備考］"));
                Assert.Contains("   2[分] 1回使用時間", suction);
                Assert.DoesNotContain("（未使用）", suction);
                Assert.Contains("<td>1回使用時間</td>", Ui.Get<TextBox>(f, "txb_HTML").Text);
                // Simulate-only writes no report to the Desktop.
                Assert.Empty(Reports(desk));
            });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void Simulate_and_export_writes_the_data_and_a_complete_report_and_saves_the_setup()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                Set(f, "10_11=180", "12_41=");
                Ui.Get<Button>(f, "btn_tab2_12_01").PerformClick();
                // An empty setup name is refused before anything runs, and that entry is the only
                // one in Ui.Boxes for the whole test.
                Assert.Equal(new[] { "　設定名称に何か入力してください。" }, Ui.Boxes);
                Box(f, "12_41").Text = "export case";
                Ui.Get<Button>(f, "btn_tab2_12_01").PerformClick();
                // The wait ends when the setup row appears and the tab control is visible again.
                Assert.True(Ui.Pump(() => Grid(f).Rows.Count == 1 && Ui.Get<TabControl>(f, "tabControl1").Visible, 60000), "exported");
                Assert.True(File.Exists(Path.Combine(output, "ZenneLio_Simulation_BlackOut", "BlackOut_Sim_ZenneLio_Data.xml")));
                Assert.StartsWith(Summary, Ui.Get<TextBox>(f, "txb_Summary").Text);
                var report = Assert.Single(Reports(desk));
                // The report folder ends with the supply order, here the default 6, which also
                // appears as Mode=6 in the page title.
                Assert.EndsWith("_ZenneLio_BlkOutSim_06", report);
                AssertReportComplete(report);
                Assert.Contains("<title>export case | Mode=6 |", File.ReadAllText(Path.Combine(report, "index.html")));

                // Report folders are named to the second, so a wait of more than one second gives
                // the second export its own folder.
                Ui.Pump(1100);                        // the report folder is named to the second
                Function(f, 3);                       // export only
                Assert.True(Ui.Pump(() => Reports(desk).Length == 2 && Ui.Get<TabControl>(f, "tabControl1").Visible, 60000), "exported again");
                AssertReportComplete(Reports(desk)[1]);
                // Export-only writes a second report but does not save another setup row.
                Assert.Equal(1, Grid(f).Rows.Count);
            });
            Assert.Single(Ui.Boxes);
        }

        [Fact]
        public void All_ten_orders_give_ten_reports_and_rows_and_the_summary_tabulates_them_with_their_pictures()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                Set(f, "10_11=180", "12_41=all orders");
                Ui.Get<Button>(f, "btn_tab2_12_02").PerformClick();
                // The ten orders together are given up to 180000 for the finishing message.
                Assert.True(Ui.Pump(() => Ui.Boxes.Any(b => b.Contains("処理を終えました。")), 180000), "all run");
                Assert.Contains(" - シミュレーション実施種類 = 10種類", Ui.Boxes.Last());
                var reports = Reports(desk);
                // One report per order, 00 to 09, in name order.
                Assert.Equal(Enumerable.Range(0, 10).Select(i => i.ToString("D2")), reports.Select(r => r.Substring(r.Length - 2)));
                Assert.Equal(10, Grid(f).Rows.Count);
                // After all orders have run, the order combo is back at its earlier index 6.
                Assert.Equal(6, Combo(f, "10_01").SelectedIndex);

                // The handler presses the OK button on the form that the summary function (index
                // 4) opens.
                Ui.When<Form>(d => d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
                Function(f, 4);
                string html = File.ReadAllText(Path.Combine(desk, "ZenneLio.html"));
                // Each report page's second line is a comma list of integers. The averages in the
                // summary are the sum over the ten cases divided by 10 with integer division, so a
                // sum of 1234 shows as 123.
                var cases = reports.Select(r => File.ReadAllLines(Path.Combine(r, "index.html"))[1].Split(',').Select(int.Parse).ToArray()).ToList();
                Assert.Equal(10, Regex.Matches(html, "<td align =\"left\"><a href=").Count);
                // Ave.: respirator, bag valve mask, generator, general, dedicated, total; whole minutes.
                Assert.Contains(string.Concat(new[] { 4, 5, 6, 7, 8, 3 }.Select(i => "<td align=\"right\"><font size=\"-1\"><i>" + cases.Sum(c => c[i]) / 10 + "</i></font></td>\r\n")), html);
                // Each report is linked from the summary page and shows its _Draw picture, which
                // must exist beside it.
                foreach (var r in reports.Select(Path.GetFileName))
                {
                    Assert.Contains("<a href=\"" + r + "/index.html\" target=\"_blank\">" + r + "</a>", html);
                    Assert.True(File.Exists(Path.Combine(desk, r, "img_ZenneLio", r + "_Draw.png")));
                    Assert.Contains("<img src=\"./" + r + "/img_ZenneLio/" + r + "_Draw.png\"", html);
                }
            });
        }

        [Fact]
        public void A_ventilator_of_0_W_stops_simulate_only_the_single_run_and_all_orders()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                // A ventilator of 0 W is refused by simulate-only, by the single run and by all
                // orders alike.
                const string Refusal = "　消費電力が『0』ではシミュレーションができません。";
                Set(f, "10_11=180", "01_14=0", "12_41=zero case");
                Function(f, 2);
                Ui.Get<Button>(f, "btn_tab2_12_01").PerformClick();
                Ui.Get<Button>(f, "btn_tab2_12_02").PerformClick();
                Assert.True(Ui.Pump(() => Ui.Boxes.Any(b => b.Contains("処理を終えました。")), 60000), "all run");
                Ui.Pump(1000);
                // The three refusals come first. The all-orders run still reports that it has
                // finished, having run 0 orders.
                Assert.Equal(new[] { Refusal, Refusal, Refusal }, Ui.Boxes.Take(3));
                Assert.Contains(" - シミュレーション実施種類 = 0種類", Assert.Single(Ui.Boxes.Skip(3)));
                // Nothing was written to the Desktop, no setup was saved, and the tab control is
                // shown again.
                Assert.Empty(Directory.GetDirectories(desk));
                Assert.Equal(0, Grid(f).Rows.Count);
                Assert.True(Ui.Get<TabControl>(f, "tabControl1").Visible);
            });
        }

        [Fact]
        public void Excel_import_fills_the_case_ticks_the_used_appliances_and_logs_the_blank_cells()
        {
            Ui.Reset();
            string xlsx = Path.Combine(Ui.TempDir("sim-case"), "case.xlsx");
            // The array index is the sheet row, from 0. Null entries leave that cell out of the
            // sheet, so the import finds it blank.
            string[] column0 = { null, "200", "120", "250", "0.5", "3000", "使う", "ある", "90", "60", "80", "不使用", "無い", null, null,
                "150", "60", "2", "使う", "600", "360", "5", "使う", "75", "6", "900", "使う", "600", "60", null, "200", "使う", "300", "45", "300", "300" };
            var cells = new Dictionary<(int, int), string>();
            for (int r = 1; r < column0.Length; r++) if (column0[r] != null) cells[(r, 0)] = column0[r];
            // Rows 39 to 45 get text in columns 1, 5, 6 and 7. The value for 06_41 comes from row
            // 45, column 7.
            for (int r = 39; r <= 45; r++) { cells[(r, 1)] = "機器" + r; cells[(r, 5)] = "型" + r; cells[(r, 6)] = "社" + r; cells[(r, 7)] = "題" + r; }
            // Removing one model cell gives the import a second blank cell to log.
            cells.Remove((44, 5));
            cells[(50, 5)] = "1500Lボンベ";
            // The cell in row 63, column 4 fills the setup name 12_41, and the cell in row 50,
            // column 5 fills 01_34.
            cells[(63, 4)] = "ケースX";
            WriteXlsx(xlsx, cells);
            Open((f, output, desk) =>
            {
                Ui.Pick(xlsx);
                Function(f, 6);
                Assert.Equal("ケースX", Box(f, "12_41").Text);
                Assert.Equal("0.5", Box(f, "01_31").Text);
                Assert.Equal("90", Box(f, "02_11").Text);
                Assert.Equal("題45", Box(f, "06_41").Text);
                Assert.Equal("1500Lボンベ", Box(f, "01_34").Text);
                Assert.True(Use(f, "07").Checked);
                Assert.False(Use(f, "03").Checked);
                // A blank wattage cell is entered as "0".
                Assert.Equal("0", Box(f, "05_14").Text);
                string log = Log(f);
                Assert.Contains("Excel file import completed.", log);
                // The log lists the blank cells under a heading, one per line, each as device and
                // field.
                Assert.Contains("入力空欄検出\r\n汎用蓄電池：消費電力\r\n汎用蓄電池：型式番号\r\n", log);
            });
        }

        // The smallest .xlsx: one sheet of inline-string cells keyed by (row, column), from 0.
        static void WriteXlsx(string path, Dictionary<(int, int), string> cells)
        {
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // A workbook needs only these five parts: content types, package relations, the
            // workbook, its relations, and one sheet.
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // Each part is written through its own StreamWriter, which is disposed so the
                // entry is complete before the next one is created.
                void Put(string name, string xml) { using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(xml); }
                Put("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Put("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Put("xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"case\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>");
                Put("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // Rows and cells are sorted, and each cell is written as an A1 reference: (63, 4)
                // becomes E64. The letter comes from 'A' plus the column, so columns 0 to 25 can
                // be written.
                var rows = cells.GroupBy(c => c.Key.Item1).OrderBy(g => g.Key).Select(g => "<row r=\"" + (g.Key + 1) + "\">"
                    + string.Concat(g.OrderBy(c => c.Key.Item2).Select(c => "<c r=\"" + (char)('A' + c.Key.Item2) + (g.Key + 1) + "\" t=\"inlineStr\"><is><t>" + c.Value + "</t></is></c>")) + "</row>");
                // Inline strings keep the text in the sheet itself, so no shared-strings part is
                // needed.
                Put("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + string.Concat(rows) + "</sheetData></worksheet>");
            }
        }

        [Fact]
        public void Before_backup_the_ventilator_starts_on_a_charged_dedicated_battery_else_on_its_own()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                // A dedicated battery but no general one: it carries the minutes before backup starts.
                SmallCase(f, "10_12=6", "06=on", "06_11=600", "06_13=100", "06_14=500", "06_21=45", "06_23=300");
                // With a 6-minute lead time before backup, the run begins in mode 2, the dedicated
                // battery.
                Assert.StartsWith("2x", Runs(Simulate(f, output), "動作モード"));
                // No usable dedicated battery: the ventilator's own battery, not the bag valve mask.
                SmallCase(f, "10_12=6", "06_11=0");
                // The second SmallCase leaves device 06 off, so every minute is mode 0 and the bag
                // valve mask is never used.
                var minutes = Simulate(f, output);
                Assert.Equal("0x180", Runs(minutes, "動作モード"));
                Assert.Equal(0, Count(minutes, "動作用手換気"));
            });
        }

        [Fact]
        public void The_humidifier_uses_its_own_wattage_and_starting_charge()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                // On the general battery (400 W out) with the 300 W ventilator, a 50 W humidifier fits; the suction box says 150 W.
                SmallCase(f, "05=on", "05_11=600", "05_13=100", "05_14=400", "05_21=60", "05_23=200",
                    "02=on", "02_11=0", "02_14=50", "03_14=150");
                // Index 2 puts the general battery first.
                Combo(f, "10_01").SelectedIndex = 2;
                var minutes = Simulate(f, output);
                var general = minutes.Rows.Cast<DataRow>().Where(r => (int)r["動作汎用蓄電池"] == 1).ToList();
                // 600 Wh / (300 W + 50 W) = 1.714 h, about 102.9 minutes, which is counted as 103
                // minutes on the general battery.
                Assert.Equal(103, general.Count);          // 600 Wh for 300 W + 50 W
                Assert.All(general, r => Assert.Equal(1, r["動作加温加湿器"]));
                // On the ventilator's own battery, the humidifier runs its 64 minutes from its own full charge.
                SmallCase(f, "02=on", "02_11=64", "02_13=100", "02_14=50", "03_13=0");
                // With 02_11=64 the humidifier runs for exactly 64 minutes on the ventilator's own
                // battery.
                Assert.Equal(64, Count(Simulate(f, output), "動作加温加湿器"));
            });
        }

        // Dedicated battery, general battery and generator: each battery and each fuel tank lasts 4 minutes; one spare tank, refuelled in 3 minutes.
        static readonly string[] Sources = { "06=on", "06_11=20", "06_13=100", "06_14=500", "06_21=45", "06_23=300",
            "05=on", "05_11=20", "05_13=100", "05_14=500", "05_21=60", "05_23=200",
            "04=on", "04_11=4", "04_13=100", "04_14=900", "04_21=3", "04_22=1" };

        [Fact]
        public void The_supply_order_picks_the_source_an_empty_battery_hands_over_and_the_generator_refuels()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                // Each 20 Wh battery at 300 W lasts 20/300 h = 4 minutes, matching the 4-minute
                // tank.
                SmallCase(f, Sources);
                Combo(f, "05_01").SelectedIndex = 1;       // the general battery does not charge the dedicated one
                var expected = new Dictionary<int, string>
                {
                    [0] = "2x5 3x4 4x4 0x3 4x4 0x160",    // dedicated, general, generator, own battery while refuelling
                    [2] = "2x1 3x4 2x4 4x4 0x3 4x4 0x160",  // general first
                    [8] = "2x1 4x4 2x3 4x4 2x1 3x4 0x163",  // generator first, the dedicated battery while refuelling
                };
                foreach (var order in expected)
                {
                    // In each order the runs add up to 180 minutes. Order 0, for example, gives 5
                    // + 4 + 4 + 3 + 4 + 160.
                    Combo(f, "10_01").SelectedIndex = order.Key;
                    var minutes = Simulate(f, output);
                    Assert.Equal(order.Value, Runs(minutes, "動作モード"));
                    // Every order uses the one spare tank: two tanks of 4 minutes make 8 generator
                    // minutes, with 3 minutes of refuelling between them.
                    Assert.Equal(3, Count(minutes, "発電機給油中"));
                    Assert.Equal(8, Count(minutes, "動作発電機"));
                    Assert.Equal(0, Count(minutes, "動作用手換気"));
                }
                string log = Ui.Get<TextBox>(f, "txb_Log").Text;
                // The log keeps entries from the runs above, and these three consecutive lines
                // must appear in it.
                Assert.Contains("  0時間04分 ［燃料切れ］\r\n  0時間06分 ［動力変更］人工呼吸器専用蓄電池\r\n  0時間07分 ［給油対応済］", log);
            });
        }

        [Fact]
        public void Batteries_without_a_charge_time_get_no_charge_from_the_generator()
        {
            Ui.Reset();
            Open((f, output, desk) =>
            {
                // The generator comes first with no spare tank; both batteries have a 0 charge time.
                SmallCase(f, Sources.Concat(new[] { "06_21=0", "05_21=0", "04_22=0" }).ToArray());
                // Index 8 starts with the generator. With no spare tank, it runs one 4-minute
                // tank, and neither battery shows a minute in use.
                Combo(f, "10_01").SelectedIndex = 8;
                var minutes = Simulate(f, output);
                Assert.Equal(4, Count(minutes, "動作発電機"));
                Assert.Equal(0, Count(minutes, "動作汎用蓄電池"));
                Assert.Equal(0, Count(minutes, "動作専用蓄電池"));
            });
        }
    }
}
