/*
 * Loads a saved web-form layout from a comma-delimited Shift_JIS text file into one of two tab
 * pages, each with a title, eight item rows (label, input text, input type, required and
 * carry-over flags) and a headline. WebForm_Read_and_Write picks the file from the member
 * intSaveCode: a fixed file in the settings folder for tab 1 or tab 2, or a file the user chooses.
 * It then clears the target page with TabPage_1_All_Clear or TabPage_2_All_Clear and fills the
 * controls record by record from the parser. intSaveCode must be set before the call, and a value
 * other than 1 or 2 is left reduced by 10 afterwards. Errors while filling are prepended to
 * txb_ProcDisplay and shown in a message box. Two button handlers both start WebSite_Create.
 */
using System;
using System.Windows.Forms;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using System.Linq;

namespace ZenneLio
{
    public partial class frmWebSiteCreate : Form
    {

        /// <summary>
        /// Reads one saved form definition and writes it into the controls of tab 1 or tab 2. The
        /// file has a title record, up to eight item records and a headline record, in that order.
        /// The method is async void, so callers cannot await it. When the dialog path is taken,
        /// control returns to the caller at the await below, before any line of the file is read.
        /// Because the method changes intSaveCode and the shared member intRound, other code
        /// reading them afterwards sees the values this method left.
        /// </summary>
        private async void WebForm_Read_and_Write()
        {
            //    intSaveCode=1 : Tab 1、intSaveCode=2 : Tab 2、それ以外 : 任意ファイルから読み込み
            string var_TextFile_Path = str_Path_Settings + "\\" + str_FileName_WebForm_Tab1;    // intSaveCode=1 デフォルト値
            // Each path is the settings folder, a backslash and a file name. Values 1 and 2 only
            // swap the file name, and any other value falls through to the file dialog.
            if (intSaveCode == 1)
            {
                var_TextFile_Path = str_Path_Settings + "\\" + str_FileName_WebForm_Tab1;
            }
            else if (intSaveCode == 2)
            {
                // Value 2 reads the tab 2 file from the same settings folder. Its records are
                // still filled into tab 2 only because intSaveCode stays 2 for the branch test
                // further down.
                var_TextFile_Path = str_Path_Settings + "\\" + str_FileName_WebForm_Tab2;
            }
            else
            {
                // The dialog starts in the utility folder and lists only .txt files.
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so relative paths elsewhere keep working.
                OpenFileDialog OpenFile_Text_File_Path = new OpenFileDialog();
                OpenFile_Text_File_Path.InitialDirectory = str_Path_Utility + "\\";
                // Console output for debugging only; it has no effect on the dialog.
                Console.WriteLine(OpenFile_Text_File_Path.InitialDirectory);
                OpenFile_Text_File_Path.Filter = "TXT(*.txt)|*.txt";
                OpenFile_Text_File_Path.Title = Properties.Resources.str_Text_File_Select_Import_File;
                OpenFile_Text_File_Path.RestoreDirectory = true;
                Console.WriteLine(OpenFile_Text_File_Path.FileName);

                // Any result other than OK, such as Cancel or closing the window, warns the user
                // and returns before anything is cleared, so both tab pages keep their current
                // contents.
                if (OpenFile_Text_File_Path.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show(Properties.Resources.str_Message_File_not_selected + Properties.Resources.str_Message_process_not_implemented, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Awaiting the delay gives control back to the message loop once. When the method
                // was started on the UI thread, the rest of it continues there, so the control
                // updates below stay on the UI thread.
                await Task.Delay(1);
                // The full path chosen in the dialog replaces the default settings-file path set
                // at the top.
                var_TextFile_Path = OpenFile_Text_File_Path.FileName;
                // Maps a dialog request onto a tab. For example 11 becomes 1 and loads into tab 1,
                // and 12 becomes 2 and loads into tab 2. Any other result is not 1, so it takes
                // the tab 2 branch. The reduced value stays in intSaveCode after the method ends.
                intSaveCode -= 10;
            }

            // --- ファイルの内容挿入（csv形式文字列を取得）
            var txfParser_WebForm_Read_TXT = new Microsoft.VisualBasic.FileIO.TextFieldParser(var_TextFile_Path, Encoding.GetEncoding("Shift_JIS"));
            // Delimited mode with a comma delimiter makes every ReadFields call return one record
            // as an array of strings. At the end of the file it returns null, which every read
            // below checks.
            txfParser_WebForm_Read_TXT.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
            txfParser_WebForm_Read_TXT.SetDelimiters(",");                                                  // 区切り文字＝","

            // The first record holds the page title in field 0. On an empty file this is null and
            // the title stays cleared.
            var str_Input_Text = txfParser_WebForm_Read_TXT.ReadFields();                                   // 送信元のファイルを Split する
            // Holds the eight digits of one row's code. It is reused for every row, and each row
            // overwrites all eight entries, so no digits carry over from the previous row.
            int[] int_Item_Select = new int[8];
            string str_Item_Select;
            try
            {
                // Decides the target page from intSaveCode after any reduction by 10. Only exactly
                // 1 fills tab 1, and every other value fills tab 2.
                if (intSaveCode == 1)
                {
                    // Tab 1

                    // --- テキストボックス、コンボボックス等初期化
                    TabPage_1_All_Clear();

                    // Clearing runs before this check, so an empty file still leaves tab 1 reset.
                    if (!(str_Input_Text is null))
                        txb_Title_A.Text = str_Input_Text[0];
                    // Reads at most eight item records, one per row of controls. Record n of this
                    // loop, which is line n+1 of the file, goes to row n.
                    for (int int_Over_Round = 1, loopTo = 8; int_Over_Round <= loopTo; int_Over_Round++)
                    {
                        // Each row reads its own record, so rows are positional. A blank or
                        // missing record shifts nothing but ends the loop.
                        str_Input_Text = txfParser_WebForm_Read_TXT.ReadFields();
                        // If the file ends early, the remaining rows keep the defaults set by
                        // TabPage_1_All_Clear. The headline read after the loop then also gets
                        // null and is skipped.
                        if (str_Input_Text is null) break;
                        // The counter only selects which set of controls to fill. All eight cases
                        // decode a record the same way and differ only in the control name suffix.
                        var var_Switch = int_Over_Round;
                        switch (var_Switch)
                        {
                            case 1:
                                {
                                    // Field 0 is a numeric code whose last two digits are used.
                                    // Fields 1 and 2 of the record are not read here.
                                    str_Item_Select = str_Input_Text[0];
                                    // Left-pads the code with zeros to eight characters. For "13"
                                    // the loop runs for lengths 2 through 7, adding six zeros to
                                    // give "00000013". A code already eight or more characters
                                    // long is not padded, and only its first eight characters are
                                    // used. intRound is not local; it is a member declared outside
                                    // this method and is overwritten here.
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    // Splits the padded code into single digits. A non-digit
                                    // character makes int.Parse throw a FormatException, which
                                    // jumps to the catch below and leaves this and the later rows
                                    // partly filled.
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    // Digit 6 (the seventh) sets the carry-over box when it is
                                    // nonzero, and digit 7 (the last) becomes the input-type
                                    // combo's SelectedIndex. For "00000013" the box is checked and
                                    // index 3 is selected. An index past the combo's items throws
                                    // ArgumentOutOfRangeException, which the catch reports.
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_A_01.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_A_01.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_A_01.SelectedIndex = int_Item_Select[7];
                                    // Field 3 is parsed with Convert.ToBoolean, which accepts
                                    // "True" or "False" in any case and throws a FormatException
                                    // for anything else. A record with fewer than six fields
                                    // throws IndexOutOfRangeException on one of these reads.
                                    chb_Required_A_01.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    // Field 4 is the row's label text.
                                    txb_Label_A_01.Text = str_Input_Text[4];
                                    // Field 5 starts the input text. The parser split any commas
                                    // inside that text into separate fields.
                                    txb_Input_A_01.Text = str_Input_Text[5];
                                    // Joins fields 6 onward back on with commas, so the input text
                                    // is everything after field 4. For example, fields 5 to 7 of
                                    // "a", "b" and "c" give "a,b,c".
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_A_01.Text = txb_Input_A_01.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 2: same decoding as row 1, into the _A_02 controls.
                            case 2:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_A_02.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_A_02.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_A_02.SelectedIndex = int_Item_Select[7];
                                    chb_Required_A_02.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_A_02.Text = str_Input_Text[4];
                                    txb_Input_A_02.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_A_02.Text = txb_Input_A_02.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 3: same decoding, into the _A_03 controls.
                            case 3:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_A_03.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_A_03.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_A_03.SelectedIndex = int_Item_Select[7];
                                    chb_Required_A_03.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_A_03.Text = str_Input_Text[4];
                                    txb_Input_A_03.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_A_03.Text = txb_Input_A_03.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 4: same decoding, into the _A_04 controls.
                            case 4:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_A_04.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_A_04.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_A_04.SelectedIndex = int_Item_Select[7];
                                    chb_Required_A_04.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_A_04.Text = str_Input_Text[4];
                                    txb_Input_A_04.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_A_04.Text = txb_Input_A_04.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 5: same decoding, into the _A_05 controls.
                            case 5:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_A_05.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_A_05.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_A_05.SelectedIndex = int_Item_Select[7];
                                    chb_Required_A_05.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_A_05.Text = str_Input_Text[4];
                                    txb_Input_A_05.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_A_05.Text = txb_Input_A_05.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 6: same decoding, into the _A_06 controls.
                            case 6:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_A_06.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_A_06.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_A_06.SelectedIndex = int_Item_Select[7];
                                    chb_Required_A_06.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_A_06.Text = str_Input_Text[4];
                                    txb_Input_A_06.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_A_06.Text = txb_Input_A_06.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 7: same decoding, into the _A_07 controls.
                            case 7:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_A_07.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_A_07.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_A_07.SelectedIndex = int_Item_Select[7];
                                    chb_Required_A_07.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_A_07.Text = str_Input_Text[4];
                                    txb_Input_A_07.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_A_07.Text = txb_Input_A_07.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 8, the last one the loop reaches: same decoding, into the _A_08
                            // controls.
                            case 8:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_A_08.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_A_08.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_A_08.SelectedIndex = int_Item_Select[7];
                                    chb_Required_A_08.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_A_08.Text = str_Input_Text[4];
                                    txb_Input_A_08.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_A_08.Text = txb_Input_A_08.Text + "," + str_Input_Text[intRound];
                                    break;
                                }
                        }
                    }

                    // The record after the eighth item row is the headline, and only field 0 is
                    // used. Any records after it are ignored.
                    str_Input_Text = txfParser_WebForm_Read_TXT.ReadFields();
                    // If the file ends before this record, the headline keeps the empty text set
                    // by the clear.
                    if (!(str_Input_Text is null))
                        txb_headline_text_A.Text = str_Input_Text[0];
                }
                else
                {
                    // Tab 2

                    // --- テキストボックス、コンボボックス等初期化
                    TabPage_2_All_Clear();


                    // Tab 2 uses the same file layout as tab 1: title, eight item rows and
                    // headline, written into the B controls. It runs after TabPage_2_All_Clear has
                    // switched to the second page.
                    if (!(str_Input_Text is null))
                        txb_Title_B.Text = str_Input_Text[0];
                    // As on tab 1, at most eight item records are read, each into the row of the
                    // same position.
                    for (int int_Over_Round = 1, loopTo1 = 8; int_Over_Round <= loopTo1; int_Over_Round++)
                    {
                        // A null record means end of file. The rows not reached keep their cleared
                        // defaults.
                        str_Input_Text = txfParser_WebForm_Read_TXT.ReadFields();
                        if (str_Input_Text is null) break;
                        var var_Switch = int_Over_Round;
                        switch (var_Switch)
                        {
                            // Row 1 of tab 2: the padded eight-digit code gives carry-over from
                            // digit 6 and the combo index from digit 7. Field 3 gives the required
                            // flag, field 4 the label, and fields 5 onward the input text.
                            case 1:
                                {
                                    // Same example as tab 1: "5" pads to "00000005", which clears
                                    // carry-over and selects combo index 5.
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_B_01.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_B_01.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_B_01.SelectedIndex = int_Item_Select[7];
                                    chb_Required_B_01.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_B_01.Text = str_Input_Text[4];
                                    txb_Input_B_01.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_B_01.Text = txb_Input_B_01.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 2: same decoding, into the _B_02 controls.
                            case 2:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_B_02.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_B_02.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_B_02.SelectedIndex = int_Item_Select[7];
                                    chb_Required_B_02.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_B_02.Text = str_Input_Text[4];
                                    txb_Input_B_02.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_B_02.Text = txb_Input_B_02.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 3: same decoding, into the _B_03 controls.
                            case 3:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_B_03.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_B_03.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_B_03.SelectedIndex = int_Item_Select[7];
                                    chb_Required_B_03.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_B_03.Text = str_Input_Text[4];
                                    txb_Input_B_03.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_B_03.Text = txb_Input_B_03.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 4: same decoding, into the _B_04 controls.
                            case 4:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_B_04.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_B_04.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_B_04.SelectedIndex = int_Item_Select[7];
                                    chb_Required_B_04.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_B_04.Text = str_Input_Text[4];
                                    txb_Input_B_04.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_B_04.Text = txb_Input_B_04.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 5: same decoding, into the _B_05 controls.
                            case 5:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_B_05.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_B_05.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_B_05.SelectedIndex = int_Item_Select[7];
                                    chb_Required_B_05.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_B_05.Text = str_Input_Text[4];
                                    txb_Input_B_05.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_B_05.Text = txb_Input_B_05.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 6: same decoding, into the _B_06 controls.
                            case 6:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_B_06.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_B_06.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_B_06.SelectedIndex = int_Item_Select[7];
                                    chb_Required_B_06.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_B_06.Text = str_Input_Text[4];
                                    txb_Input_B_06.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_B_06.Text = txb_Input_B_06.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 7: same decoding, into the _B_07 controls.
                            case 7:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_B_07.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_B_07.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_B_07.SelectedIndex = int_Item_Select[7];
                                    chb_Required_B_07.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_B_07.Text = str_Input_Text[4];
                                    txb_Input_B_07.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_B_07.Text = txb_Input_B_07.Text + "," + str_Input_Text[intRound];
                                    break;
                                }

                            // Row 8: same decoding, into the _B_08 controls.
                            case 8:
                                {
                                    str_Item_Select = str_Input_Text[0];
                                    for (intRound = str_Item_Select.Length; intRound <= 7; intRound++)
                                        str_Item_Select = "0" + str_Item_Select;
                                    for (intRound = 0; intRound <= 7; intRound++)
                                        int_Item_Select[intRound] = int.Parse(str_Item_Select.Substring(intRound, 1));
                                    if (int_Item_Select[6] == 0)
                                        chb_CarryOver_B_08.Checked = false;
                                    // データの引き継ぎ 無効
                                    else
                                        chb_CarryOver_B_08.Checked = true;
                                    // データの引き継ぎ 有効
                                    cmb_Input_B_08.SelectedIndex = int_Item_Select[7];
                                    chb_Required_B_08.Checked = Convert.ToBoolean(str_Input_Text[3]);
                                    txb_Label_B_08.Text = str_Input_Text[4];
                                    txb_Input_B_08.Text = str_Input_Text[5];
                                    for (intRound = 6; intRound < str_Input_Text.Count(); intRound++)
                                        txb_Input_B_08.Text = txb_Input_B_08.Text + "," + str_Input_Text[intRound];
                                    break;
                                }
                        }
                    }

                    // Reads the tab 2 headline record. After an early end of file this read also
                    // returns null and is skipped.
                    str_Input_Text = txfParser_WebForm_Read_TXT.ReadFields();
                    if (!(str_Input_Text is null))
                        txb_headline_text_B.Text = str_Input_Text[0];
                }
            }
            catch (Exception er)
            {
                // Builds a report with the local time, the message, the HResult code, the
                // exception's Source and the method that threw. Controls filled before the failure
                // keep their new values, and controls after it keep their cleared values.
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n"
                                               + er.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite;
                // Prepends the report so the newest error appears at the top of txb_ProcDisplay,
                // above any earlier output.
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                // Shows the same report in a modal error box, using the localized error heading
                // and title from the resources.
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Also writes the message to the console for debugging.
                Console.WriteLine(er.Message);
            }
            finally
            {
                // Closing in finally releases the file handle whether filling succeeded or failed.
                txfParser_WebForm_Read_TXT.Close();
            }
        }

        /// <summary>
        /// Resets every tab 1 control to its blank default before a load. The same method also
        /// serves as a plain clear of the page.
        /// </summary>
        private void TabPage_1_All_Clear()
        {
            // --- テキストボックス、コンボボックス等初期化
            try
            {
                // Selecting page 0 brings tab 1 to the front, so the user sees the page being
                // loaded.
                TabControl.SelectedIndex = 0;
                // The chained assignment empties the title, the headline and the row 1 label in
                // one statement.
                txb_Title_A.Text = txb_headline_text_A.Text = txb_Label_A_01.Text = "";
                // Setting SelectedIndex to 0 needs at least one item in the combo. With none it
                // throws, the catch reports it, and the controls after that point are not reset.
                cmb_Input_A_01.SelectedIndex = 0;
                txb_Input_A_01.Text = "";
                // Row 1 starts as required, while rows 2 to 8 start as not required. A load
                // overwrites this with field 3 for every row it reads.
                chb_Required_A_01.Checked = true;
                // Carry-over starts off on every row.
                chb_CarryOver_A_01.Checked = false;
                txb_Label_A_02.Text = "";
                cmb_Input_A_02.SelectedIndex = 0;
                txb_Input_A_02.Text = "";
                chb_Required_A_02.Checked = false;
                chb_CarryOver_A_02.Checked = false;
                txb_Label_A_03.Text = "";
                cmb_Input_A_03.SelectedIndex = 0;
                txb_Input_A_03.Text = "";
                chb_Required_A_03.Checked = false;
                chb_CarryOver_A_03.Checked = false;
                txb_Label_A_04.Text = "";
                cmb_Input_A_04.SelectedIndex = 0;
                txb_Input_A_04.Text = "";
                chb_Required_A_04.Checked = false;
                chb_CarryOver_A_04.Checked = false;
                txb_Label_A_05.Text = "";
                cmb_Input_A_05.SelectedIndex = 0;
                txb_Input_A_05.Text = "";
                chb_Required_A_05.Checked = false;
                chb_CarryOver_A_05.Checked = false;
                txb_Label_A_06.Text = "";
                cmb_Input_A_06.SelectedIndex = 0;
                txb_Input_A_06.Text = "";
                chb_Required_A_06.Checked = false;
                chb_CarryOver_A_06.Checked = false;
                txb_Label_A_07.Text = "";
                cmb_Input_A_07.SelectedIndex = 0;
                txb_Input_A_07.Text = "";
                chb_Required_A_07.Checked = false;
                chb_CarryOver_A_07.Checked = false;
                txb_Label_A_08.Text = "";
                cmb_Input_A_08.SelectedIndex = 0;
                txb_Input_A_08.Text = "";
                chb_Required_A_08.Checked = false;
                chb_CarryOver_A_08.Checked = false;
            }
            catch (Exception e)
            {
                // Builds the same error report format as the loader, so all failures look the same
                // in txb_ProcDisplay.
                string strError2 = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + e.Message + "\r\n\r\n[Error Code] (HResult): \r\n"
                                   + e.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + e.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + e.TargetSite;
                // The newest error goes first, ahead of the existing display text.
                txb_ProcDisplay.Text = strError2 + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError2, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Same reset as TabPage_1_All_Clear, applied to the B controls of the second page.
        /// </summary>
        private void TabPage_2_All_Clear()
        {
            // --- テキストボックス、コンボボックス等初期化
            try
            {
                // Brings the second tab page (index 1) to the front.
                TabControl.SelectedIndex = 1;
                txb_Title_B.Text = txb_headline_text_B.Text = txb_Label_B_01.Text = "";
                cmb_Input_B_01.SelectedIndex = 0;
                txb_Input_B_01.Text = "";
                // Row 1 of tab 2 also defaults to required, and rows 2 to 8 default to not
                // required.
                chb_Required_B_01.Checked = true;
                chb_CarryOver_B_01.Checked = false;
                txb_Label_B_02.Text = "";
                cmb_Input_B_02.SelectedIndex = 0;
                txb_Input_B_02.Text = "";
                chb_Required_B_02.Checked = false;
                chb_CarryOver_B_02.Checked = false;
                txb_Label_B_03.Text = "";
                cmb_Input_B_03.SelectedIndex = 0;
                txb_Input_B_03.Text = "";
                chb_Required_B_03.Checked = false;
                chb_CarryOver_B_03.Checked = false;
                txb_Label_B_04.Text = "";
                cmb_Input_B_04.SelectedIndex = 0;
                txb_Input_B_04.Text = "";
                chb_Required_B_04.Checked = false;
                chb_CarryOver_B_04.Checked = false;
                txb_Label_B_05.Text = "";
                cmb_Input_B_05.SelectedIndex = 0;
                txb_Input_B_05.Text = "";
                chb_Required_B_05.Checked = false;
                chb_CarryOver_B_05.Checked = false;
                txb_Label_B_06.Text = "";
                cmb_Input_B_06.SelectedIndex = 0;
                txb_Input_B_06.Text = "";
                chb_Required_B_06.Checked = false;
                chb_CarryOver_B_06.Checked = false;
                txb_Label_B_07.Text = "";
                cmb_Input_B_07.SelectedIndex = 0;
                txb_Input_B_07.Text = "";
                chb_Required_B_07.Checked = false;
                chb_CarryOver_B_07.Checked = false;
                txb_Label_B_08.Text = "";
                cmb_Input_B_08.SelectedIndex = 0;
                txb_Input_B_08.Text = "";
                chb_Required_B_08.Checked = false;
                chb_CarryOver_B_08.Checked = false;
            }
            catch (Exception e)
            {
                // Same error report and display as the tab 1 clear.
                string strError2 = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + e.Message + "\r\n\r\n[Error Code] (HResult): \r\n"
                                   + e.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + e.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + e.TargetSite;
                txb_ProcDisplay.Text = strError2 + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError2, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// The tab 1 button and the tab 2 button run the same site-creation routine with no
        /// argument. Anything that depends on which tab was used must come from state that
        /// WebSite_Create reads itself.
        /// </summary>
        private void btn_Tab01_04_Click(object sender, EventArgs e)
        {
            WebSite_Create();
        }

        /// <summary>
        /// Same routine as the tab 1 button; neither handler passes which tab was used.
        /// </summary>
        private void btn_Tab02_04_Click(object sender, EventArgs e)
        {
            WebSite_Create();
        }
    }
}
