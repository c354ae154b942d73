/*
 * Loads a patient case from an .xlsx workbook the user picks into the tab-02 text boxes and Use
 * check boxes, and separately binds a setup table read from XML into dataGridView2. The import
 * reads fixed cell positions from the first worksheet and copies each non-empty value as text into
 * its control. It collects the label of every blank or unrecognised cell in one accumulating
 * string, which it writes to the txb_ProcDisplay log at the end. The form is disabled only inside
 * the try, and a finally block turns it back on, so an exception still leaves the form usable. The
 * grid setup does nothing unless both the XML data file and its schema file exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {

        /// <summary>
        /// Runs synchronously on the UI thread in this order: open dialog, existence check, log
        /// line, disable, clear tab 02, read cells, re-enable. Cells are read and checked one at a
        /// time, so if reading stops with an exception, fields read before the failing cell keep
        /// their imported values and later ones stay as the clear left them.
        /// </summary>
        private void Patient_Case_Excel_File_Import()
        {
            //
            // 患家ケース情報を記したExcelファイルを指定し読み込む。
            // 

            string str_ExcelFilePath;
            OpenFileDialog f3 = new OpenFileDialog();

            // The dialog starts at the desktop, and because RestoreDirectory is set, the process
            // current directory is put back after the dialog closes, so later relative paths are
            // unaffected.
            f3.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

            // 使用者に対して引用するファイルの拡張子や
            // 引用の要否などを指定させるダイアログボックスを起動します。
            //
            f3.Filter = "Excelファイル(*.xlsx)|*.xlsx";                // ファイルの形式を設定する。
            f3.Title = "患家情報ファイル選択";
            f3.RestoreDirectory = true;

            // [ファイルを開く] が実行された場合です。
            //
            if (f3.ShowDialog() == DialogResult.OK)
            {
                // FileName is the full path of the chosen file, used both for reading and for the
                // log line.
                str_ExcelFilePath = f3.FileName;
            }
            else
            {
                // Cancelling or closing the dialog leaves before anything on the form is touched,
                // including the clear of tab 02.
                return;
            }

            //ファイルがないなら、リターン
            if (File.Exists(str_ExcelFilePath) == false)
            {

                // The form is left exactly as it was, because this return comes before the clear
                // and before the form is disabled.
                MessageBox.Show("　指定したファイルが見当たりません。ファイルは予め指定した場所に無ければなりません。", "ZenneLio");

                return;
            }

            // Log entries are prepended, so txb_ProcDisplay always shows the newest entry at the
            // top; this one records the time and the file that was opened.
            txb_ProcDisplay.Text = System.DateTime.Now.ToString() + " " + str_ExcelFilePath + "\r\n" + txb_ProcDisplay.Text;

            // Input is blocked during the read; the finally block below is the only place that
            // enables the form again, which is why nothing that can throw sits between this line
            // and the try.
            this.Enabled = false;

            // Clearing first means a field the workbook leaves blank, or one that is skipped by an
            // exception, shows the cleared value rather than data from a previously loaded case.
            Text_All_Clear_Tab02();

            string _reply;

            
            // Serves as both a sentinel and an accumulator: each blank or unrecognised cell
            // appends "\r\n" plus its label. For example, a blank row 2 column 0 cell turns it
            // into "入力空欄検出\r\n人工呼吸器：充電期間". If it still equals the starting text in the finally
            // block, nothing is reported.
            string exception1 = "入力空欄検出";

            // Any exception while opening, parsing or indexing a cell goes to the catch, and the
            // finally runs afterwards in every case.
            try
            {
                // Open the Excel file using OpenXML
                using (var stream = File.Open(str_ExcelFilePath, FileMode.Open, FileAccess.Read))
                {
                    // The OpenXML reader matches the *.xlsx filter of the dialog above.
                    using (var reader = ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(stream))
                    {
                        // AsDataSet with no configuration treats the first sheet row as data, so
                        // Rows[n] is sheet row n+1 and column index c is sheet column c+1 (0 is
                        // A). Empty cells come back as DBNull, whose ToString() is an empty
                        // string, and that is what each IsNullOrEmpty check catches.
                        var result = reader.AsDataSet();

                        // The result of each spreadsheet is in result.Tables
                        DataTable ceTable = result.Tables[0];

                        // Values are copied as raw cell text without any numeric check. A cell
                        // holding only spaces counts as filled, because IsNullOrEmpty does not
                        // trim.
                        _reply = ceTable.Rows[1][0].ToString(); // Seal:人工呼吸器：内蔵電池動作期間
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_11.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：内蔵電池動作期間"; }

                        _reply = ceTable.Rows[2][0].ToString(); // Seal:人工呼吸器：充電期間
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_21.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：充電期間"; }

                        _reply = ceTable.Rows[3][0].ToString(); // Seal:人工呼吸器：消費電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_14.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：消費電力"; }

                        _reply = ceTable.Rows[4][0].ToString(); // Seal:人工呼吸器：毎分酸素消費
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_31.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：毎分酸素消費"; }

                        _reply = ceTable.Rows[5][0].ToString(); // Seal:人工呼吸器：酸素備蓄量
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_33.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：酸素備蓄量"; }

                        // This value comes from row 50 column 5 (sheet cell F51), away from the
                        // column-A block used by the other ventilator entries.
                        _reply = ceTable.Rows[50][5].ToString(); // Seal:人工呼吸器：酸素荷姿
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_34.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：酸素荷姿"; }

                        // Rows 39 to 45 form a device table with one row per device: ventilator,
                        // humidifier, suction unit, appliance, generator, general battery,
                        // dedicated battery. Column 1 is the name, 5 the model number, 6 the maker
                        // and 7 the remark used as graph title.
                        _reply = ceTable.Rows[39][1].ToString(); // Seal:人工呼吸器：機器名称
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_42.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：機器名称"; }

                        _reply = ceTable.Rows[39][5].ToString(); // Seal:人工呼吸器：型式番号
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_51.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：型式番号"; }

                        _reply = ceTable.Rows[39][6].ToString(); // Seal:人工呼吸器：企業名
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_52.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：企業名"; }

                        _reply = ceTable.Rows[39][7].ToString(); // Seal:人工呼吸器：備考欄（グラフ標題）
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_01_41.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "人工呼吸器：備考欄（グラフ標題）"; }

                        // The comparison is exact. "使う" leaves the check box as the clear left it,
                        // and "不使用" unticks it. Anything else, including a blank cell or extra
                        // spaces, only appends an Unknown entry and leaves the box unchanged.
                        _reply = ceTable.Rows[6][0].ToString(); // Seal:加温加湿器：Use or Not
                        if (_reply == "使う")
                        {
                            // Nothing to do;
                        }
                        else if (_reply == "不使用")
                        {
                            chx_GbxTab02_02_Use.Checked = false;
                        }
                        else
                        {
                            exception1 = exception1 + "\r\n" + "加温加湿器：Use or Not = Unknown";
                        }

                        // Rows 8 and 9 are read only when this cell says "ある". With "無い" they are
                        // skipped and their text boxes keep the cleared values. Any other text
                        // logs the flag as unclear without reading those two rows.
                        _reply = ceTable.Rows[7][0].ToString(); // Seal:加温加湿器：充電機能
                        if (_reply == "ある")
                        {
                            // _reply is overwritten inside the branch; the outer if/else-if has
                            // already been decided, so the new value does not re-enter that chain.
                            _reply = ceTable.Rows[8][0].ToString(); // Seal:加温加湿器：内蔵電池動作期間
                            if (!string.IsNullOrEmpty(_reply))
                            { txb_GbxTab02_02_11.Text = _reply; }
                            else { exception1 = exception1 + "\r\n" + "加温加湿器：内蔵電池動作期間"; }

                            _reply = ceTable.Rows[9][0].ToString(); // Seal:加温加湿器：充電期間
                            if (!string.IsNullOrEmpty(_reply))
                            { txb_GbxTab02_02_21.Text = _reply; }
                            else { exception1 = exception1 + "\r\n" + "加温加湿器：充電期間"; }
                        }
                        else if (_reply == "無い")
                        {
                            // Nothing to do;
                        }
                        else
                        {
                            exception1 = exception1 + "\r\n" + "加温加湿器：充電機能有無が不明";
                        }

                        // The power draw is read whatever the charge flag said, so a blank here is
                        // reported even for a device without a charge function.
                        _reply = ceTable.Rows[10][0].ToString(); // Seal:加温加湿器：消費電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_02_14.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "加温加湿器：消費電力"; }

                        _reply = ceTable.Rows[40][1].ToString(); // Seal:加温加湿器：機器名称
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_02_42.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "加温加湿器：機器名称"; }

                        _reply = ceTable.Rows[40][5].ToString(); // Seal:加温加湿器：型式番号
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_02_51.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "加温加湿器：型式番号"; }

                        _reply = ceTable.Rows[40][6].ToString(); // Seal:加温加湿器：企業名
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_02_52.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "加温加湿器：企業名"; }

                        _reply = ceTable.Rows[40][7].ToString(); // Seal:加温加湿器：備考欄（グラフ標題）
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_02_41.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "加温加湿器：備考欄（グラフ標題）"; }

                        // Same Use-flag handling as the humidifier, with the flag at row 11
                        // driving the suction unit check box.
                        _reply = ceTable.Rows[11][0].ToString(); // Seal:喀痰吸引器：Use or Not
                        if (_reply == "使う")
                        {
                            // Nothing to do;
                        }
                        else if (_reply == "不使用")
                        {
                            chx_GbxTab02_03_Use.Checked = false;
                        }
                        else
                        {
                            exception1 = exception1 + "\r\n" + "喀痰吸引器：Use or Not = Unknown";
                        }


                        // The layout mirrors the humidifier charge block, with the flag at row 12
                        // and its two dependent values at rows 13 and 14.
                        _reply = ceTable.Rows[12][0].ToString(); // Seal:喀痰吸引器：充電機能
                        if (_reply == "ある")
                        {
                            _reply = ceTable.Rows[13][0].ToString(); // Seal:喀痰吸引器：内蔵電池動作期間
                            if (!string.IsNullOrEmpty(_reply))
                            { txb_GbxTab02_03_11.Text = _reply; }
                            else { exception1 = exception1 + "\r\n" + "喀痰吸引器：内蔵電池動作期間"; }

                            _reply = ceTable.Rows[14][0].ToString(); // Seal:喀痰吸引器：充電期間
                            if (!string.IsNullOrEmpty(_reply))
                            { txb_GbxTab02_03_21.Text = _reply; }
                            else { exception1 = exception1 + "\r\n" + "喀痰吸引器：充電期間"; }
                        }
                        else if (_reply == "無い")
                        {
                            // Nothing to do;
                        }
                        else
                        {
                            exception1 = exception1 + "\r\n" + "喀痰吸引器：充電機能有無が不明";
                        }

                        _reply = ceTable.Rows[15][0].ToString(); // Seal:喀痰吸引器：消費電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_03_14.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "喀痰吸引器：消費電力"; }

                        // Only the suction unit (rows 16 and 17) and the appliances (rows 20 and
                        // 21) carry a usage cycle and a single-use duration. The log labels here
                        // add "(頻度)" and "期間", so they differ slightly from the cell notes.
                        _reply = ceTable.Rows[16][0].ToString(); // Seal:喀痰吸引器：使用周期
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_03_24.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "喀痰吸引器：使用周期(頻度)"; }

                        _reply = ceTable.Rows[17][0].ToString(); // Seal:喀痰吸引器：単回使用
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_03_23.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "喀痰吸引器：単回使用期間"; }

                        _reply = ceTable.Rows[41][1].ToString(); // Seal:喀痰吸引器：機器名称
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_03_42.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "喀痰吸引器：機器名称"; }

                        _reply = ceTable.Rows[41][5].ToString(); // Seal:喀痰吸引器：型式番号
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_03_51.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "喀痰吸引器：型式番号"; }

                        _reply = ceTable.Rows[41][6].ToString(); // Seal:喀痰吸引器：企業名
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_03_52.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "喀痰吸引器：企業名"; }

                        _reply = ceTable.Rows[41][7].ToString(); // Seal:喀痰吸引器：備考欄（グラフ標題）
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_03_41.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "喀痰吸引器：備考欄（グラフ標題）"; }

                        // Unlike the other devices, both recognised values set this box
                        // explicitly, so the result does not depend on the state the clear left
                        // behind; an unrecognised value still leaves it untouched.
                        _reply = ceTable.Rows[18][0].ToString(); // Seal:電化製品：Use or Not
                        if (_reply == "使う")
                        {
                            // Text_All_Clear_Tab02 unticks the appliances, so "使う" ticks them again.
                            chx_GbxTab02_07_Use.Checked = true;
                        }
                        else if (_reply == "不使用")
                        {
                            chx_GbxTab02_07_Use.Checked = false;
                        }
                        else
                        {
                            exception1 = exception1 + "\r\n" + "電化製品：Use or Not = Unknown";
                        }

                        _reply = ceTable.Rows[19][0].ToString(); // Seal:電化製品：消費電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_07_14.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "電化製品：消費電力"; }

                        _reply = ceTable.Rows[20][0].ToString(); // Seal:電化製品：使用周期
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_07_24.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "電化製品：使用周期(頻度)"; }

                        _reply = ceTable.Rows[21][0].ToString(); // Seal:電化製品：単回使用
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_07_23.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "電化製品：単回使用期間"; }

                        _reply = ceTable.Rows[42][1].ToString(); // Seal:電化製品：機器名称
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_07_42.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "電化製品：機器名称"; }

                        _reply = ceTable.Rows[42][5].ToString(); // Seal:電化製品：型式番号
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_07_51.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "電化製品：型式番号"; }

                        _reply = ceTable.Rows[42][6].ToString(); // Seal:電化製品：企業名
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_07_52.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "電化製品：企業名"; }

                        _reply = ceTable.Rows[42][7].ToString(); // Seal:電化製品：備考欄（グラフ標題）
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_07_41.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "電化製品：備考欄（グラフ標題）"; }

                        // The generator has no charge flag, so its three values at rows 23 to 25
                        // are read unconditionally after the Use flag.
                        _reply = ceTable.Rows[22][0].ToString(); // Seal:発電機：Use or Not
                        if (_reply == "使う")
                        {
                            // Nothing to do;
                        }
                        else if (_reply == "不使用")
                        {
                            chx_GbxTab02_04_Use.Checked = false;
                        }
                        else
                        {
                            exception1 = exception1 + "\r\n" + "発電機：Use or Not = Unknown";
                        }

                        _reply = ceTable.Rows[23][0].ToString(); // Seal:発電機：燃料１回での発電時間
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_04_11.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "発電機：燃料１回での発電時間"; }

                        _reply = ceTable.Rows[24][0].ToString(); // Seal:発電機：交換用燃料備蓄量
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_04_22.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "発電機：交換用燃料備蓄"; }

                        _reply = ceTable.Rows[25][0].ToString(); // Seal:発電機：出力電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_04_14.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "発電機：出力電力"; }

                        _reply = ceTable.Rows[43][1].ToString(); // Seal:発電機：機器名称
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_04_42.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "発電機：機器名称"; }

                        _reply = ceTable.Rows[43][5].ToString(); // Seal:発電機：型式番号
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_04_51.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "発電機：型式番号"; }

                        _reply = ceTable.Rows[43][6].ToString(); // Seal:発電機：企業名
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_04_52.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "発電機：企業名"; }

                        _reply = ceTable.Rows[43][7].ToString(); // Seal:発電機：備考欄（グラフ標題）
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_04_41.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "発電機：備考欄（グラフ標題）"; }


                        // The two battery blocks share one layout of Use flag, watt-hours, charge
                        // period, power draw and supplyable power. The general battery uses rows
                        // 26 to 30 and controls 05; the dedicated battery uses rows 31 to 35 and
                        // controls 06.
                        _reply = ceTable.Rows[26][0].ToString(); // Seal:汎用蓄電池：Use or Not
                        if (_reply == "使う")
                        {
                            // Nothing to do;
                        }
                        else if (_reply == "不使用")
                        {
                            chx_GbxTab02_05_Use.Checked = false;
                        }
                        else
                        {
                            exception1 = exception1 + "\r\n" + "汎用蓄電池：Use or Not = Unknown";
                        }

                        _reply = ceTable.Rows[27][0].ToString(); // Seal:汎用蓄電池：ワット時
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_05_11.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "汎用蓄電池：ワット時"; }

                        _reply = ceTable.Rows[28][0].ToString(); // Seal:汎用蓄電池：充電期間
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_05_21.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "汎用蓄電池：充電期間"; }

                        _reply = ceTable.Rows[29][0].ToString(); // Seal:汎用蓄電池：消費電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_05_14.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "汎用蓄電池：消費電力"; }

                        _reply = ceTable.Rows[30][0].ToString(); // Seal:汎用蓄電池：供給可能電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_05_23.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "汎用蓄電池：供給可能電力"; }

                        _reply = ceTable.Rows[44][1].ToString(); // Seal:汎用蓄電池：機器名称
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_05_42.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "汎用蓄電池：機器名称"; }

                        _reply = ceTable.Rows[44][5].ToString(); // Seal:汎用蓄電池：型式番号
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_05_51.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "汎用蓄電池：型式番号"; }

                        _reply = ceTable.Rows[44][6].ToString(); // Seal:汎用蓄電池：企業名
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_05_52.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "汎用蓄電池：企業名"; }

                        _reply = ceTable.Rows[44][7].ToString(); // Seal:汎用蓄電池：備考欄（グラフ標題）
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_05_41.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "汎用蓄電池：備考欄（グラフ標題）"; }


                        _reply = ceTable.Rows[31][0].ToString(); // Seal:専用蓄電池：Use or Not
                        if (_reply == "使う")
                        {
                            // Nothing to do;
                        }
                        else if (_reply == "不使用")
                        {
                            chx_GbxTab02_06_Use.Checked = false;
                        }
                        else
                        {
                            exception1 = exception1 + "\r\n" + "専用蓄電池：Use or Not = Unknown";
                        }

                        _reply = ceTable.Rows[32][0].ToString(); // Seal:専用蓄電池：ワット時
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_06_11.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "専用蓄電池：ワット時"; }

                        _reply = ceTable.Rows[33][0].ToString(); // Seal:専用蓄電池：充電期間
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_06_21.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "専用蓄電池：充電期間"; }

                        _reply = ceTable.Rows[34][0].ToString(); // Seal:専用蓄電池：消費電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_06_14.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "専用蓄電池：消費電力"; }

                        _reply = ceTable.Rows[35][0].ToString(); // Seal:専用蓄電池：供給可能電力
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_06_23.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "専用蓄電池：供給可能電力"; }

                        _reply = ceTable.Rows[45][1].ToString(); // Seal:専用蓄電池：機器名称
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_06_42.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "専用蓄電池：機器名称"; }

                        _reply = ceTable.Rows[45][5].ToString(); // Seal:専用蓄電池：型式番号
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_06_51.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "専用蓄電池：型式番号"; }

                        _reply = ceTable.Rows[45][6].ToString(); // Seal:専用蓄電池：企業名
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_06_52.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "専用蓄電池：企業名"; }

                        _reply = ceTable.Rows[45][7].ToString(); // Seal:専用蓄電池：備考欄（グラフ標題）
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_06_41.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "専用蓄電池：備考欄（グラフ標題）"; }

                        // Row 63 column 4 (sheet cell E64) is the deepest row read, so the first
                        // sheet must yield at least 64 rows. Otherwise the Rows indexer throws and
                        // the catch runs with all earlier fields already filled.
                        _reply = ceTable.Rows[63][4].ToString(); // Seal:ケース名称
                        if (!string.IsNullOrEmpty(_reply))
                        { txb_GbxTab02_12_41.Text = _reply; }
                        else { exception1 = exception1 + "\r\n" + "ケース名称空欄"; }
                    }
                }

                // These three boxes are not filled from the workbook; they only get a fixed
                // background colour, and only after every cell above was read without an
                // exception.
                txb_GbxTab02_04_21.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
                txb_GbxTab02_10_11.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
                txb_GbxTab02_10_12.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);

            }
            catch (Exception ex)
            {

                // Builds one report from the time, message, HResult, source and failing method.
                // TargetSite can be null, and the ?. operator then leaves that section empty
                // instead of throwing inside the catch.
                string str_ErrorMessageDetail = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                ex.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + (ex.HResult).ToString() +
                "\r\n\r\n[Object] (Source): \r\n" + ex.Source +
                "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();

                // Prepended like every other log entry, with a separator line so the error block
                // stands apart from older entries below it.
                txb_ProcDisplay.Text = str_ErrorMessageDetail + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;

                // The lead-in text and caption come from the project resources; the Hand icon
                // shows the box as an error.
                MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + str_ErrorMessageDetail, ZenneLio.Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                Console.WriteLine(ex.Message);

            }
            finally
            {

                // Runs after success and after an exception alike, so the form is never left
                // disabled by this method.
                this.Enabled = true;

                // An unchanged string means nothing was appended. If an exception stopped the
                // read, the list holds only the cells checked before the failure.
                if (exception1 == "入力空欄検出")
                {
                    // Nothing to do;
                }
                else
                {
                    // The whole missing-field list goes in as one prepended entry under a single
                    // timestamp.
                    txb_ProcDisplay.Text = System.DateTime.Now.ToString() + "\r\n" + exception1 + "\r\n" + txb_ProcDisplay.Text;
                }

                // Written on every path through the try, including after an error. Because it is
                // prepended last, it sits above the missing-field list and any error block.
                txb_ProcDisplay.Text = System.DateTime.Now.ToString() + " Excel file import completed.\r\n" + txb_ProcDisplay.Text;

            }

        }

        /// <summary>
        /// Binds the setup table to dataGridView2 as a read-only view sorted on column 2. If either
        /// the data or the schema file is missing, it returns at once and the grid keeps whatever
        /// it showed before.
        /// </summary>
        private void DataGridView_Setup()
        {
            
            if (File.Exists(str_XML_SimBlkOut_Setup_XML_FullPath) == true &&
                File.Exists(str_XML_SimBlkOut_Setup_Schema_FullPath) == true)
            {
                // Nothing to do;
            }
            else
            {
                return;
            }

            // The DataSet only holds the table; the grid binds directly to dt_Work2.
            DataSet ds = new DataSet();

            DataTable dt_Work2 = new DataTable();
            // ReadXml matches XML elements by table name, so this name must agree with the table
            // name used in the setup XML and schema.
            dt_Work2.TableName = "dt_SimBlkSet";

            // The schema is loaded first so the table has its columns and types before ReadXml
            // brings in rows; swapping these two calls would leave ReadXml without column
            // definitions.
            dt_Work2.ReadXmlSchema(str_XML_SimBlkOut_Setup_Schema_FullPath);
            dt_Work2.ReadXml(str_XML_SimBlkOut_Setup_XML_FullPath);

            ds.Tables.Add(dt_Work2);

            dataGridView2.DataSource = dt_Work2;

            // intRound is a field rather than a local, so these loops overwrite it and leave it at
            // 170. Columns 2 to 4 and 8 to 169 are hidden, leaving columns 0, 1, 5, 6, 7 and any
            // from 170 onward visible. The table must have at least 170 columns, or the Columns
            // indexer throws.
            for (intRound = 2; intRound < 5; intRound++)
            {
                dataGridView2.Columns[intRound].Visible = false;
            }

            for (intRound = 8; intRound < 170; intRound++)
            {
                dataGridView2.Columns[intRound].Visible = false;
            }

            // 追加と削除を禁じる
            dataGridView2.AllowUserToAddRows = false;
            // Together with ReadOnly below, the grid becomes view-only: no new rows, no deletions,
            // no cell edits.
            dataGridView2.AllowUserToDeleteRows = false;

            // セルの値を編集不可能にする
            dataGridView2.ReadOnly = true;

            // フォント変更
            dataGridView2.Font = new System.Drawing.Font("Meiryo UI", 8.0F);
            // セルが入力内容に応じ自動調整されるようにセット
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // Sorting is by column 2 even though the loops above hide it, so rows are ordered by a
            // value the user cannot see, with the largest first.
            dataGridView2.Sort(dataGridView2.Columns[2], ListSortDirection.Descending);

            // Without this check, setting the current cell on an empty grid would throw, because
            // dataGridView2[0, 0] does not exist when there are no rows.
            if (dataGridView2.Rows.Count > 0)
            {
                // カレントセルを[0, 0] に変更
                dataGridView2.CurrentCell = dataGridView2[0, 0];
            }


        }

    }
}
