/*
 * Restores and deletes saved setup records for the form. Both methods take the record's ID from
 * the fifth cell (index 4) of the current dataGridView2 row and ask the user to confirm. They then
 * load the XML data file against its separate schema into a new DataTable named dt_SimBlkSet.
 * Load_Setup filters that table to the chosen ID and copies fixed column positions into the
 * tab-two text boxes, check boxes and combo boxes, reusing the int_DataCheck field as scratch
 * space for each parsed number. Delete_Setup_Record_One removes the first row with a matching ID,
 * rewrites the data file and then calls DataGridView_Setup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// Fills the tab-two controls from the stored record whose ID matches the current grid row.
        /// It stops with a message box, leaving every control unchanged, when either file is
        /// missing, the user declines, the data file has no rows or the ID is not found. The layout
        /// is positional: group g starts at column 10 + 20 × (g − 1), with text at offsets 0–15,
        /// combo indexes (groups five and six) at offsets 16–17 and the Use flag at offset 19.
        /// </summary>
        private void Load_Setup()
        {

            // Both the data file and its schema are required, since the schema supplies the
            // columns the data is read into; this check runs before the grid or the dialog is
            // touched.
            if (System.IO.File.Exists(str_XML_SimBlkOut_Setup_XML_FullPath)
                && System.IO.File.Exists(str_XML_SimBlkOut_Setup_Schema_FullPath))
            {
            }
            else
            {
                MessageBox.Show("　データベースファイルを見つけられませんでした。\r\n\r\n　処理は失敗しました。", "復元処理失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string str_tmp_ID;
            // The direct cast accepts a null cell value but not a non-string one; this ID is both
            // shown in the dialog and used for the row filter below.
            str_tmp_ID = (string)dataGridView2.CurrentRow.Cells[4].Value;

            DialogResult tmp_DlgRes;
            tmp_DlgRes = MessageBox.Show("　選択中の行を設定値に反映させます。現在の設定内容は破棄されます。" + "\r\n"
                  + "Title" + "\t" + dataGridView2.CurrentRow.Cells[0].Value + "\r\n"
                  + "Mode" + "\t" + dataGridView2.CurrentRow.Cells[1].Value + "\r\n"
                  + "Date" + "\t" + dataGridView2.CurrentRow.Cells[2].Value + "\r\n"
                  + "ID" + "\t" + str_tmp_ID + "\r\n"
                  + "\r\n\n　設定呼出(復元)を実行します。よろしいですか？"
                   , Properties.Resources.str_Message_Box_Title
                   , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

            // Only Yes proceeds; No, Cancel and closing the dialog all return, and Button2 makes
            // No the default.
            if (tmp_DlgRes == DialogResult.Yes)
            {
            }
            else
            {
                return;
            }

            DataSet tmp_ds;
            tmp_ds = new DataSet();
            DataTable tmp_dt;
            tmp_dt = new DataTable();
            tmp_dt.TableName = "dt_SimBlkSet";
            // The schema is read before the data so the table has its columns in the schema's
            // order; every numeric index below depends on that order.
            tmp_dt.ReadXmlSchema(str_XML_SimBlkOut_Setup_Schema_FullPath);
            tmp_dt.ReadXml(str_XML_SimBlkOut_Setup_XML_FullPath);

            // An empty file is reported separately from a missing ID, so the user can tell which
            // check failed.
            if (tmp_dt.Rows.Count > 0)
            {
            }
            else
            {
                MessageBox.Show("　データベースファイルが空(データ数ゼロ)でした。\r\n\r\n　処理は失敗しました。", "復元処理失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string tmp_rowFilter;
            // Single quotes inside the ID are doubled for the Select expression syntax, and a null
            // ID becomes an empty string, so an ID of a'b yields the filter ID ='a''b'.
            tmp_rowFilter = "ID ='" + (str_tmp_ID ?? "").Replace("'", "''") + "'";

            if (tmp_dt.Select(tmp_rowFilter).Count() > 0)
            {
            }
            else
            {
                MessageBox.Show("　選択行のID(" + str_tmp_ID + ")がデータベース上に存在しませんでした。\r\n\r\n"
                    + "　処理は失敗しました。", "復元処理失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            // This line is reached only with at least one match, since CopyToDataTable throws on
            // an empty sequence. The copy keeps the column order, so the indexes below still hold,
            // and if several rows share the ID, Rows[0] is the first one Select returned.
            tmp_dt = tmp_dt.Select(tmp_rowFilter).CopyToDataTable();



            //*GbxTab01

            //*テキストボックス
            txb_GbxTab02_12_41.Text = tmp_dt.Rows[0][0].ToString();

            // Columns 1 to 9 are not read here; group one's sixteen text boxes take columns 10 to
            // 25 in order.
            txb_GbxTab02_01_11.Text = tmp_dt.Rows[0][10].ToString();
            txb_GbxTab02_01_12.Text = tmp_dt.Rows[0][11].ToString();
            txb_GbxTab02_01_13.Text = tmp_dt.Rows[0][12].ToString();
            txb_GbxTab02_01_14.Text = tmp_dt.Rows[0][13].ToString();
            txb_GbxTab02_01_21.Text = tmp_dt.Rows[0][14].ToString();
            txb_GbxTab02_01_22.Text = tmp_dt.Rows[0][15].ToString();
            txb_GbxTab02_01_23.Text = tmp_dt.Rows[0][16].ToString();
            txb_GbxTab02_01_24.Text = tmp_dt.Rows[0][17].ToString();
            txb_GbxTab02_01_31.Text = tmp_dt.Rows[0][18].ToString();
            txb_GbxTab02_01_32.Text = tmp_dt.Rows[0][19].ToString();
            txb_GbxTab02_01_33.Text = tmp_dt.Rows[0][20].ToString();
            txb_GbxTab02_01_34.Text = tmp_dt.Rows[0][21].ToString();
            txb_GbxTab02_01_41.Text = tmp_dt.Rows[0][22].ToString();
            txb_GbxTab02_01_42.Text = tmp_dt.Rows[0][23].ToString();
            txb_GbxTab02_01_51.Text = tmp_dt.Rows[0][24].ToString();
            txb_GbxTab02_01_52.Text = tmp_dt.Rows[0][25].ToString();

            //*チェックボックス
            int_DataCheck = 0;
            // TryParse writes 0 to int_DataCheck when the text does not parse, so a blank or
            // non-numeric flag leaves the box unchecked; any nonzero number, such as 1 or -1,
            // checks it.
            if (Int32.TryParse(tmp_dt.Rows[0][29].ToString(), out int_DataCheck)) { }
            if (int_DataCheck == 0)
            {
                chx_GbxTab02_01_Use.Checked = false;
            }
            else
            {
                chx_GbxTab02_01_Use.Checked = true;
            }



            //*GbxTab02

            //*テキストボックス
            txb_GbxTab02_02_11.Text = tmp_dt.Rows[0][30].ToString();
            txb_GbxTab02_02_12.Text = tmp_dt.Rows[0][31].ToString();
            txb_GbxTab02_02_13.Text = tmp_dt.Rows[0][32].ToString();
            txb_GbxTab02_02_14.Text = tmp_dt.Rows[0][33].ToString();
            txb_GbxTab02_02_21.Text = tmp_dt.Rows[0][34].ToString();
            txb_GbxTab02_02_22.Text = tmp_dt.Rows[0][35].ToString();
            txb_GbxTab02_02_23.Text = tmp_dt.Rows[0][36].ToString();
            txb_GbxTab02_02_24.Text = tmp_dt.Rows[0][37].ToString();
            txb_GbxTab02_02_31.Text = tmp_dt.Rows[0][38].ToString();
            txb_GbxTab02_02_32.Text = tmp_dt.Rows[0][39].ToString();
            txb_GbxTab02_02_33.Text = tmp_dt.Rows[0][40].ToString();
            txb_GbxTab02_02_34.Text = tmp_dt.Rows[0][41].ToString();
            txb_GbxTab02_02_41.Text = tmp_dt.Rows[0][42].ToString();
            txb_GbxTab02_02_42.Text = tmp_dt.Rows[0][43].ToString();
            txb_GbxTab02_02_51.Text = tmp_dt.Rows[0][44].ToString();
            txb_GbxTab02_02_52.Text = tmp_dt.Rows[0][45].ToString();


            //*チェックボックス
            int_DataCheck = 0;
            // Column 49 is offset 19 of group two's block (30 + 19); offsets 16 to 18 are not read
            // for this group.
            if (Int32.TryParse(tmp_dt.Rows[0][49].ToString(), out int_DataCheck)) { }
            if (int_DataCheck == 0)
            {
                chx_GbxTab02_02_Use.Checked = false;
            }
            else
            {
                chx_GbxTab02_02_Use.Checked = true;
            }



            //*GbxTab03

            //*テキストボックス
            txb_GbxTab02_03_11.Text = tmp_dt.Rows[0][50].ToString();
            txb_GbxTab02_03_12.Text = tmp_dt.Rows[0][51].ToString();
            txb_GbxTab02_03_13.Text = tmp_dt.Rows[0][52].ToString();
            txb_GbxTab02_03_14.Text = tmp_dt.Rows[0][53].ToString();
            txb_GbxTab02_03_21.Text = tmp_dt.Rows[0][54].ToString();
            txb_GbxTab02_03_22.Text = tmp_dt.Rows[0][55].ToString();
            txb_GbxTab02_03_23.Text = tmp_dt.Rows[0][56].ToString();
            txb_GbxTab02_03_24.Text = tmp_dt.Rows[0][57].ToString();
            txb_GbxTab02_03_31.Text = tmp_dt.Rows[0][58].ToString();
            txb_GbxTab02_03_32.Text = tmp_dt.Rows[0][59].ToString();
            txb_GbxTab02_03_33.Text = tmp_dt.Rows[0][60].ToString();
            txb_GbxTab02_03_34.Text = tmp_dt.Rows[0][61].ToString();
            txb_GbxTab02_03_41.Text = tmp_dt.Rows[0][62].ToString();
            txb_GbxTab02_03_42.Text = tmp_dt.Rows[0][63].ToString();
            txb_GbxTab02_03_51.Text = tmp_dt.Rows[0][64].ToString();
            txb_GbxTab02_03_52.Text = tmp_dt.Rows[0][65].ToString();


            //*チェックボックス
            int_DataCheck = 0;
            // Group three's flag is 50 + 19 = 69.
            if (Int32.TryParse(tmp_dt.Rows[0][69].ToString(), out int_DataCheck)) { }
            if (int_DataCheck == 0)
            {
                chx_GbxTab02_03_Use.Checked = false;
            }
            else
            {
                chx_GbxTab02_03_Use.Checked = true;
            }



            //*GbxTab04

            //*テキストボックス
            txb_GbxTab02_04_11.Text = tmp_dt.Rows[0][70].ToString();
            txb_GbxTab02_04_12.Text = tmp_dt.Rows[0][71].ToString();
            txb_GbxTab02_04_13.Text = tmp_dt.Rows[0][72].ToString();
            txb_GbxTab02_04_14.Text = tmp_dt.Rows[0][73].ToString();
            txb_GbxTab02_04_21.Text = tmp_dt.Rows[0][74].ToString();
            txb_GbxTab02_04_22.Text = tmp_dt.Rows[0][75].ToString();
            txb_GbxTab02_04_23.Text = tmp_dt.Rows[0][76].ToString();
            txb_GbxTab02_04_24.Text = tmp_dt.Rows[0][77].ToString();
            txb_GbxTab02_04_31.Text = tmp_dt.Rows[0][78].ToString();
            txb_GbxTab02_04_32.Text = tmp_dt.Rows[0][79].ToString();
            txb_GbxTab02_04_33.Text = tmp_dt.Rows[0][80].ToString();
            txb_GbxTab02_04_34.Text = tmp_dt.Rows[0][81].ToString();
            txb_GbxTab02_04_41.Text = tmp_dt.Rows[0][82].ToString();
            txb_GbxTab02_04_42.Text = tmp_dt.Rows[0][83].ToString();
            txb_GbxTab02_04_51.Text = tmp_dt.Rows[0][84].ToString();
            txb_GbxTab02_04_52.Text = tmp_dt.Rows[0][85].ToString();


            //*チェックボックス
            int_DataCheck = 0;
            // Group four's flag is 70 + 19 = 89.
            if (Int32.TryParse(tmp_dt.Rows[0][89].ToString(), out int_DataCheck)) { }
            if (int_DataCheck == 0)
            {
                chx_GbxTab02_04_Use.Checked = false;
            }
            else
            {
                chx_GbxTab02_04_Use.Checked = true;
            }



            //*GbxTab05

            //*テキストボックス
            txb_GbxTab02_05_11.Text = tmp_dt.Rows[0][90].ToString();
            txb_GbxTab02_05_12.Text = tmp_dt.Rows[0][91].ToString();
            txb_GbxTab02_05_13.Text = tmp_dt.Rows[0][92].ToString();
            txb_GbxTab02_05_14.Text = tmp_dt.Rows[0][93].ToString();
            txb_GbxTab02_05_21.Text = tmp_dt.Rows[0][94].ToString();
            txb_GbxTab02_05_22.Text = tmp_dt.Rows[0][95].ToString();
            txb_GbxTab02_05_23.Text = tmp_dt.Rows[0][96].ToString();
            txb_GbxTab02_05_24.Text = tmp_dt.Rows[0][97].ToString();
            txb_GbxTab02_05_31.Text = tmp_dt.Rows[0][98].ToString();
            txb_GbxTab02_05_32.Text = tmp_dt.Rows[0][99].ToString();
            txb_GbxTab02_05_33.Text = tmp_dt.Rows[0][100].ToString();
            txb_GbxTab02_05_34.Text = tmp_dt.Rows[0][101].ToString();
            txb_GbxTab02_05_41.Text = tmp_dt.Rows[0][102].ToString();
            txb_GbxTab02_05_42.Text = tmp_dt.Rows[0][103].ToString();
            txb_GbxTab02_05_51.Text = tmp_dt.Rows[0][104].ToString();
            txb_GbxTab02_05_52.Text = tmp_dt.Rows[0][105].ToString();


            //*コンボボックス
            int_DataCheck = 0;
            // SelectedIndex accepts only -1 up to the item count minus one, so a stored value
            // outside that range makes the setter throw and ends the restore partway, with earlier
            // controls already overwritten. An unparsable value selects item 0.
            if (Int32.TryParse(tmp_dt.Rows[0][106].ToString(), out int_DataCheck)) { }
            cmb_GbxTab02_05_01.SelectedIndex = int_DataCheck;

            int_DataCheck = 0;
            // Column 107 is offset 17 of group five's block (90 + 17); offset 18 is skipped, and
            // 109 below is the Use flag.
            if (Int32.TryParse(tmp_dt.Rows[0][107].ToString(), out int_DataCheck)) { }
            cmb_GbxTab02_05_02.SelectedIndex = int_DataCheck;


            //*チェックボックス
            int_DataCheck = 0;
            if (Int32.TryParse(tmp_dt.Rows[0][109].ToString(), out int_DataCheck)) { }
            if (int_DataCheck == 0)
            {
                chx_GbxTab02_05_Use.Checked = false;
            }
            else
            {
                chx_GbxTab02_05_Use.Checked = true;
            }



            //*GbxTab06

            //*テキストボックス
            txb_GbxTab02_06_11.Text = tmp_dt.Rows[0][110].ToString();
            txb_GbxTab02_06_12.Text = tmp_dt.Rows[0][111].ToString();
            txb_GbxTab02_06_13.Text = tmp_dt.Rows[0][112].ToString();
            txb_GbxTab02_06_14.Text = tmp_dt.Rows[0][113].ToString();
            txb_GbxTab02_06_21.Text = tmp_dt.Rows[0][114].ToString();
            txb_GbxTab02_06_22.Text = tmp_dt.Rows[0][115].ToString();
            txb_GbxTab02_06_23.Text = tmp_dt.Rows[0][116].ToString();
            txb_GbxTab02_06_24.Text = tmp_dt.Rows[0][117].ToString();
            txb_GbxTab02_06_31.Text = tmp_dt.Rows[0][118].ToString();
            txb_GbxTab02_06_32.Text = tmp_dt.Rows[0][119].ToString();
            txb_GbxTab02_06_33.Text = tmp_dt.Rows[0][120].ToString();
            txb_GbxTab02_06_34.Text = tmp_dt.Rows[0][121].ToString();
            txb_GbxTab02_06_41.Text = tmp_dt.Rows[0][122].ToString();
            txb_GbxTab02_06_42.Text = tmp_dt.Rows[0][123].ToString();
            txb_GbxTab02_06_51.Text = tmp_dt.Rows[0][124].ToString();
            txb_GbxTab02_06_52.Text = tmp_dt.Rows[0][125].ToString();


            //*コンボボックス
            int_DataCheck = 0;
            // Group six repeats group five's layout at base 110: its combos come from columns 126
            // and 127, and its Use flag from column 129.
            if (Int32.TryParse(tmp_dt.Rows[0][126].ToString(), out int_DataCheck)) { }
            cmb_GbxTab02_06_01.SelectedIndex = int_DataCheck;

            int_DataCheck = 0;
            if (Int32.TryParse(tmp_dt.Rows[0][127].ToString(), out int_DataCheck)) { }
            cmb_GbxTab02_06_02.SelectedIndex = int_DataCheck;


            //*チェックボックス
            int_DataCheck = 0;
            if (Int32.TryParse(tmp_dt.Rows[0][129].ToString(), out int_DataCheck)) { }
            if (int_DataCheck == 0)
            {
                chx_GbxTab02_06_Use.Checked = false;
            }
            else
            {
                chx_GbxTab02_06_Use.Checked = true;
            }



            //*GbxTab07

            //*テキストボックス
            txb_GbxTab02_07_11.Text = tmp_dt.Rows[0][130].ToString();
            txb_GbxTab02_07_12.Text = tmp_dt.Rows[0][131].ToString();
            txb_GbxTab02_07_13.Text = tmp_dt.Rows[0][132].ToString();
            txb_GbxTab02_07_14.Text = tmp_dt.Rows[0][133].ToString();
            txb_GbxTab02_07_21.Text = tmp_dt.Rows[0][134].ToString();
            txb_GbxTab02_07_22.Text = tmp_dt.Rows[0][135].ToString();
            txb_GbxTab02_07_23.Text = tmp_dt.Rows[0][136].ToString();
            txb_GbxTab02_07_24.Text = tmp_dt.Rows[0][137].ToString();
            txb_GbxTab02_07_31.Text = tmp_dt.Rows[0][138].ToString();
            txb_GbxTab02_07_32.Text = tmp_dt.Rows[0][139].ToString();
            txb_GbxTab02_07_33.Text = tmp_dt.Rows[0][140].ToString();
            txb_GbxTab02_07_34.Text = tmp_dt.Rows[0][141].ToString();
            txb_GbxTab02_07_41.Text = tmp_dt.Rows[0][142].ToString();
            txb_GbxTab02_07_42.Text = tmp_dt.Rows[0][143].ToString();
            txb_GbxTab02_07_51.Text = tmp_dt.Rows[0][144].ToString();
            txb_GbxTab02_07_52.Text = tmp_dt.Rows[0][145].ToString();


            //*チェックボックス
            int_DataCheck = 0;
            // Group seven ends the regular blocks with its flag at 149 (130 + 19); no group eight
            // or nine is read, and the next reads start at column 150.
            if (Int32.TryParse(tmp_dt.Rows[0][149].ToString(), out int_DataCheck)) { }
            if (int_DataCheck == 0)
            {
                chx_GbxTab02_07_Use.Checked = false;
            }
            else
            {
                chx_GbxTab02_07_Use.Checked = true;
            }



            //*GbxTab10

            //*テキストボックス
            txb_GbxTab02_10_11.Text = tmp_dt.Rows[0][150].ToString();
            txb_GbxTab02_10_12.Text = tmp_dt.Rows[0][151].ToString();


            // Group 10 does not follow the 20-column pattern. It reads columns 150–151, 154–156,
            // 158–160 and 162–166, so these indexes must be kept in step with the schema by
            // hand.
            txb_GbxTab02_10_21.Text = tmp_dt.Rows[0][154].ToString();
            txb_GbxTab02_10_22.Text = tmp_dt.Rows[0][155].ToString();
            txb_GbxTab02_10_23.Text = tmp_dt.Rows[0][156].ToString();


            txb_GbxTab02_10_31.Text = tmp_dt.Rows[0][158].ToString();
            txb_GbxTab02_10_32.Text = tmp_dt.Rows[0][159].ToString();
            txb_GbxTab02_10_33.Text = tmp_dt.Rows[0][160].ToString();


            txb_GbxTab02_10_41.Text = tmp_dt.Rows[0][162].ToString();
            txb_GbxTab02_10_42.Text = tmp_dt.Rows[0][163].ToString();


            txb_GbxTab02_10_51.Text = tmp_dt.Rows[0][164].ToString();
            txb_GbxTab02_10_52.Text = tmp_dt.Rows[0][165].ToString();

            //*コンボボックス
            int_DataCheck = 0;
            // Group ten's only combo comes from column 166 and follows the same SelectedIndex
            // range rule; group ten has no Use check box.
            if (Int32.TryParse(tmp_dt.Rows[0][166].ToString(), out int_DataCheck)) { }
            cmb_GbxTab02_10_01.SelectedIndex = int_DataCheck;


            // Runs only after every control has been filled, and is skipped on all of the early
            // returns.
            Text_All_Focus_Tab02();
        }


        /// <summary>
        /// Deletes one stored record chosen by the current grid row's ID after a confirmation,
        /// rewriting the data file in place and then rebuilding the grid.
        /// </summary>
        private void Delete_Setup_Record_One()
        {
            // Writes a timestamped row count to the console before any check, so the line appears
            // even when nothing is deleted.
            System.Console.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\t"
                + "dataGridView2 rows = " + "\t" + dataGridView2.Rows.Count.ToString());
            DialogResult tmp_DlgRes;

            // An empty grid returns at once, before CurrentRow is read for the dialog text.
            if (dataGridView2.Rows.Count < 1)
            {
                return;
            }
            else
            {
                tmp_DlgRes = MessageBox.Show("　選択中の行を削除します。"
                      + "\r\n\n" + "Title\t" + dataGridView2.CurrentRow.Cells[0].Value
                      + "\r\n\n" + "Mode\t" + dataGridView2.CurrentRow.Cells[1].Value
                      + "\r\n\n" + "Date\t" + dataGridView2.CurrentRow.Cells[2].Value
                      + "\r\n\n" + "ID\t" + dataGridView2.CurrentRow.Cells[4].Value
                      + "\r\n\n" + "　削除後、保存処理をしなければ結果は反映されません。"
                       , "行削除"
                       , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                // As in Load_Setup, only Yes continues, and No is the default button.
                if (tmp_DlgRes == DialogResult.Yes)
                {
                }
                else
                {
                    return;
                }

            }

            // The file check comes after confirmation, so a missing file is reported only once the
            // user has agreed.
            if (System.IO.File.Exists(str_XML_SimBlkOut_Setup_XML_FullPath)
                && System.IO.File.Exists(str_XML_SimBlkOut_Setup_Schema_FullPath))
            {

                DataSet tmp_ds;
                tmp_ds = new DataSet();
                DataTable tmp_dt;
                tmp_dt = new DataTable();

                tmp_dt.TableName = "dt_SimBlkSet";
                // Uses the same load sequence as Load_Setup, so column 4 here lines up with the ID
                // taken from the grid's cell 4.
                tmp_dt.ReadXmlSchema(str_XML_SimBlkOut_Setup_Schema_FullPath);
                tmp_dt.ReadXml(str_XML_SimBlkOut_Setup_XML_FullPath);

                foreach (DataRow dr in tmp_dt.Rows)
                {
                    // IDs are compared as strings on both sides, so a stored "7" matches a grid
                    // cell holding the number 7, because both become "7".
                    if (dr[4].ToString() == dataGridView2.CurrentRow.Cells[4].Value.ToString())
                    {
                        // Only the first matching row is removed, and the break leaves the loop
                        // before the enumerator advances over the changed collection, which would
                        // otherwise throw. If no row matches, nothing is removed, but the file is
                        // still rewritten.
                        tmp_dt.Rows.Remove(dr);
                        break;
                    }
                }

                // WriteXml with no mode writes the data without its schema and overwrites the
                // whole file; the separate schema file is not rewritten, so the next read still
                // uses it.
                tmp_dt.WriteXml(str_XML_SimBlkOut_Setup_XML_FullPath);

                // Called only after the file has been written.
                DataGridView_Setup();
            }
            else
            {
                // When either file is missing, the table is never read and nothing is written.
                MessageBox.Show("　データベースのXMLファイルが見つかりませんでした。"
                            + "この処理を中止します。削除した行は復元されます。", "削除処理失敗", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
    }

}
