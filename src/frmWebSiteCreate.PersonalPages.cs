/*
 * Turns the Tab 4 settings into personal pre-filled pages and drives the Tab 3 notice page. With a
 * Shift_JIS CSV roster, each row becomes one HTML page whose POST form sends up to eight hidden
 * values, ZenneLio_Var_01 to _08, to the registration form URL. A UTF-8 list CSV records each page
 * with its values; without a CSV, one page with fixed values is written. File names, page titles
 * and values come from CSV columns chosen by combo-box indexes. The Tab 3 handlers route button
 * and drop-down choices to the disaster-mode methods, and the fields intPersonal_PreHTML_Mode and
 * intRound carry state between the steps.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.VisualBasic.FileIO;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using ZenneLio.Properties;

namespace ZenneLio
{
    public partial class frmWebSiteCreate : Form
    {
        /// <summary>
        /// Checks run in a fixed order: registration URL, CSV path, text defaults, then the folder
        /// dialog; every early return up to the dialog leaves the disk untouched.
        /// </summary>
        private async void Personal_preform_HTML_Website_Create()
        {
            System.Diagnostics.Stopwatch StopWathc01 = new System.Diagnostics.Stopwatch();

            // The registration form URL in txb_D04_01 is the only required field; without it,
            // focus moves there and nothing is written.
            if (string.IsNullOrEmpty(txb_D04_01.Text))
            {
                MessageBox.Show(Properties.Resources.str_Message_Required_field_blank, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txb_D04_01.Focus();
                return;
            }
            string CSV_ReferenceFilePath = txb_D06_01.Text;

            // Mode 0 reads the CSV and mode 1 writes a single page; it is reset on every run, so
            // an earlier run's mode never carries over.
            intPersonal_PreHTML_Mode = 0;

            if (string.IsNullOrEmpty(txb_D06_01.Text))
            {
                intPersonal_PreHTML_Mode = 1;
                Console.WriteLine("CSVファイル無指定のため１件だけ出力");
            }
            else if (!System.IO.File.Exists(CSV_ReferenceFilePath))
            {
                // A path that is given but does not exist stops the run instead of falling back to
                // single-page mode.
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_File_not_selected + "\r\n\r\n" + Properties.Resources.str_Message_Process_stopped + "\r\n\r\n" + Properties.Resources.str_Text_File_save_Path + "\r\n\r\n" + CSV_ReferenceFilePath, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // A blank title and a blank button label are filled from resource defaults and written
            // back into their boxes, so the user can see what was used.
            if (string.IsNullOrEmpty(txb_D02_01.Text))
            {
                txb_D02_01.Text = Properties.Resources.str_Text_WebForm_Personal;
            }
            if (string.IsNullOrEmpty(txb_D03_01.Text))
            {
                txb_D03_01.Text = Properties.Resources.str_Text_WebForm_Personal_MyPage;
            }
            System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_File_save_folder, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            System.Windows.Forms.FolderBrowserDialog selectFolder = new System.Windows.Forms.FolderBrowserDialog();
            selectFolder.Description = Properties.Resources.str_Text_File_Select_folder_to_save;
            selectFolder.RootFolder = System.Environment.SpecialFolder.Desktop;
            selectFolder.ShowNewFolderButton = true;
            // Only OK continues; cancelling reports that nothing was done and returns before any
            // folder exists.
            if (selectFolder.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_process_not_implemented, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // The outer folder name joins the chosen folder, a yyMMdd_HHmmss timestamp and a
            // resource label, so runs a second or more apart get separate folders; pages go one
            // level deeper.
            string strFolderNamePre = selectFolder.SelectedPath + @"\" + System.DateTime.Now.ToString("yyMMdd_HHmmss") + "_" + Properties.Resources.str_Text_File_HTML_WebSiteCreate;
            string webFolderZenneLio = strFolderNamePre + @"\" + Properties.Resources.str_Text_File_HTML_WebForm_Personal;
            // CreateDirectory creates both levels at once and does not fail if they already exist.
            DirectoryInfo diFolderIndex = System.IO.Directory.CreateDirectory(webFolderZenneLio);
            // Counts how often each file-name base has appeared, so repeated values get _01, _02
            // and so on.
            Dictionary<string, int> HTML_FileName_Statement = new Dictionary<string, int>();
            // Index 0 of cmb_D01_01 means numbered file names, and index n takes CSV column n - 1;
            // cmb_D02_01's index, by contrast, is used as the column number directly.
            int int_File_Name_Reason_Index = cmb_D01_01.SelectedIndex;
            int int_PageTitle_Reason_Index = cmb_D02_01.SelectedIndex;
            string str_Title = txb_D02_01.Text;
            string str_Send_Button_Label = txb_D03_01.Text;
            string str_WebForm_URL = txb_D04_01.Text;
            // Holds the eight fixed values; positions 0 to 7 match ZenneLio_Var_01 to _08.
            string[] str_Temp_Items = { txb_D05_01.Text, txb_D05_02.Text, txb_D05_03.Text, txb_D05_04.Text, txb_D05_05.Text, txb_D05_06.Text, txb_D05_07.Text, txb_D05_08.Text };

            int rowCount = 0;
            // Yields to the message loop once after the dialogs close, before the synchronous
            // writing below.
            await Task.Delay(1);

            // Timing starts after all dialogs, so it measures only file generation.
            StopWathc01.Start();
            
            try
            {
                if (intPersonal_PreHTML_Mode == 0)
                {
                    // TextFieldParser keeps quoted fields that contain commas intact; every row, a
                    // header row included, becomes a page.
                    TextFieldParser parser_Refernce_CSV_Meibo = new Microsoft.VisualBasic.FileIO.TextFieldParser(CSV_ReferenceFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));

                    parser_Refernce_CSV_Meibo.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    parser_Refernce_CSV_Meibo.SetDelimiters(",");
                    
                    // The list CSV sits beside the pages and is written as UTF-8, unlike the
                    // Shift_JIS input.
                    StreamWriter fileListCSV = new System.IO.StreamWriter(webFolderZenneLio + @"\" + System.DateTime.Now.ToString("yyMMdd_HHmmss") + "_" + Properties.Resources.str_Text_File_HTML_WebSiteCreate + ".csv", false, System.Text.Encoding.UTF8);

                    try
                    {
                        while (!parser_Refernce_CSV_Meibo.EndOfData)
                        {
                            // rowCount is 1 for the first row and feeds the numbered file names.
                            rowCount += 1;
                            Console.WriteLine("自動入力HTML\t" + rowCount.ToString());
                            // CSV 生データ
                            string[] str_HTML_Refernce_CSV_Meibo = parser_Refernce_CSV_Meibo.ReadFields();

                            string str_FileName_HTML;
                            // ファイル名の設定
                            if (int_File_Name_Reason_Index == 0)
                            {
                                // D4 pads to four digits: row 7 gives zennelio_0007.html, and row
                                // 12345 gives zennelio_12345.html.
                                str_FileName_HTML = "zennelio_" + string.Format("{0:D4}", rowCount) + ".html";
                            }
                            else
                            {
                                // A row shorter than the chosen column throws
                                // IndexOutOfRangeException, which ends the loop; the finally below
                                // closes both files and the outer catch reports the error.
                                str_FileName_HTML = str_HTML_Refernce_CSV_Meibo[int_File_Name_Reason_Index - 1];

                                int int_Dict_Temp_Count;
                                //Key数値を読み取り、ファイル名の重複を避ける
                                if (HTML_FileName_Statement.ContainsKey(str_FileName_HTML))
                                {
                                    int_Dict_Temp_Count = HTML_FileName_Statement[(str_FileName_HTML)] + 1;
                                    HTML_FileName_Statement[(str_FileName_HTML)] = int_Dict_Temp_Count;
                                }
                                else
                                {
                                    HTML_FileName_Statement.Add(str_FileName_HTML, 1);
                                    int_Dict_Temp_Count = 1;
                                }

                                // Every name gets a two-digit count suffix, even when it appears
                                // once: values "A", "B", "A" give A_01.html, B_01.html and
                                // A_02.html, and an empty field gives _01.html.
                                str_FileName_HTML = str_FileName_HTML + "_" + string.Format("{0:D2}", int_Dict_Temp_Count) + ".html";
                            }
                            string str_FilePath = webFolderZenneLio + @"\" + str_FileName_HTML;
                            // Both paths are resolved, and the page path must start with the base
                            // folder plus a trailing separator, so a column value such as "..\x"
                            // that lands outside the folder throws IOException; the separator
                            // keeps a sibling folder whose name merely starts the same from
                            // matching.
                            string str_BaseFolderFull = Path.GetFullPath(webFolderZenneLio).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                            if (!Path.GetFullPath(str_FilePath).StartsWith(str_BaseFolderFull, StringComparison.OrdinalIgnoreCase))
                            {
                                throw new IOException("Invalid file name: " + str_FileName_HTML);
                            }

                            // ページタイトルの設定
                            if (rdbtn_D02_02.Checked == true)
                            {
                                // The title column is checked against the row's field count;
                                // str_Title is shared across rows, so with the fixed-title option
                                // every row keeps the title from the box.
                                if (int_PageTitle_Reason_Index < str_HTML_Refernce_CSV_Meibo.Count())
                                {
                                    str_Title = str_HTML_Refernce_CSV_Meibo[int_PageTitle_Reason_Index];
                                }
                                else
                                {
                                    MessageBox.Show(Properties.Resources.str_Message_Column_not_exist + "\r\n\r\n" + Properties.Resources.str_Message_Error_Location + "\r\n    " + groupBox_D_02.Text, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    // Returning inside the try still runs the finally that closes
                                    // the parser and the list CSV; pages already written stay, and
                                    // no completion message is shown.
                                    return;
                                }
                            }

                            // The single-argument StreamWriter writes UTF-8 without a byte-order
                            // mark, consistent with the meta charset below.
                            StreamWriter fileHTML = new System.IO.StreamWriter(str_FilePath);
                            fileHTML.WriteLine("<!DOCTYPE html>");
                            fileHTML.WriteLine("<html lang=\"ja\">");
                            fileHTML.WriteLine("<head>");
                            fileHTML.WriteLine("<title>");
                            fileHTML.WriteLine(str_Title + " | " + Properties.Resources.str_Basic_ZenneLio_Software_Name_TM);
                            fileHTML.WriteLine("</title>");
                            fileHTML.WriteLine("<meta charset=\"UTF-8\">");
                            fileHTML.WriteLine("<meta name=\"robots\" content=\"noindex\">");

                            fileHTML.WriteLine("</head>");

                            fileHTML.WriteLine("");
                            fileHTML.WriteLine("<body>");

                            fileHTML.WriteLine("<div align=\"center\">");
                            fileHTML.WriteLine("<h2>" + str_Title + "</h2>");

                            // The form posts to the registration URL in a new window; each hidden
                            // input written below becomes one POST parameter.
                            fileHTML.WriteLine("<form action=\"" + str_WebForm_URL + "\" method=\"POST\"  value=\"\" target=\"_blank\">");
                            fileHTML.WriteLine("<input type=\"submit\" value=\"" + str_Send_Button_Label + "\">");
                            string str_CSV_Log_Text = "";
                            string str_Temp_WebForm_Message;
                            string strValueName;
                            // intRound is a class field rather than a local, and it holds 8 when
                            // the loop ends.
                            for (intRound = 0; intRound < 8; intRound++)
                            {
                                // Starts at 0, the fixed-value choice; the switch's default never
                                // changes it, because intRound stays within 0 to 7.
                                int int_Selected_Item_cmb_D05 = 0;
                                str_Temp_WebForm_Message = "";
                                strValueName = "ValueName";

                                // Valueの数値項目名 ZenneLio_Var_**
                                switch (intRound)
                                {
                                    case 0:
                                        strValueName = "ZenneLio_Var_01";
                                        int_Selected_Item_cmb_D05 = cmb_D05_01.SelectedIndex;
                                        break;
                                    case 1:
                                        strValueName = "ZenneLio_Var_02";
                                        int_Selected_Item_cmb_D05= cmb_D05_02.SelectedIndex;
                                        break;
                                    case 2:
                                        strValueName = "ZenneLio_Var_03";
                                        int_Selected_Item_cmb_D05 = cmb_D05_03.SelectedIndex;
                                        break;
                                    case 3:
                                        strValueName = "ZenneLio_Var_04";
                                        int_Selected_Item_cmb_D05 = cmb_D05_04.SelectedIndex;
                                        break;
                                    case 4:
                                        strValueName = "ZenneLio_Var_05";
                                        int_Selected_Item_cmb_D05 = cmb_D05_05.SelectedIndex;
                                        break;
                                    case 5:
                                        strValueName = "ZenneLio_Var_06";
                                        int_Selected_Item_cmb_D05 = cmb_D05_06.SelectedIndex;
                                        break;
                                    case 6:
                                        strValueName = "ZenneLio_Var_07";
                                        int_Selected_Item_cmb_D05 = cmb_D05_07.SelectedIndex;
                                        break;
                                    case 7:
                                        strValueName = "ZenneLio_Var_08";
                                        int_Selected_Item_cmb_D05 = cmb_D05_08.SelectedIndex;
                                        break;
                                    default:
                                        break;
                                }

                                // 入力データ
                                // 出力しない
                                if (int_Selected_Item_cmb_D05 == 9)
                                {
                                    str_Temp_WebForm_Message = "";
                                }

                                //フォームデータ
                                else if (int_Selected_Item_cmb_D05 == 0)
                                {
                                    str_Temp_WebForm_Message = str_Temp_Items[intRound];
                                }
                                else
                                {
                                    // cmbD05 の先頭は「項目なし」につき -1
                                    if (int_Selected_Item_cmb_D05 <= str_HTML_Refernce_CSV_Meibo.Count())
                                    {
                                        // An index past the row's field count leaves the value
                                        // empty instead of throwing, unlike the file-name column.
                                        str_Temp_WebForm_Message = str_HTML_Refernce_CSV_Meibo[int_Selected_Item_cmb_D05 - 1];
                                    }
                                }

                                // An empty value produces a blank line rather than a hidden input,
                                // so no empty parameter is posted.
                                if (string.IsNullOrEmpty(str_Temp_WebForm_Message))
                                {
                                    fileHTML.WriteLine(@"");
                                }
                                else
                                {
                                    fileHTML.WriteLine("<input type=\"hidden\" name=\"" + strValueName + "\" value=\"" + str_Temp_WebForm_Message + "\">");
                                }

                                // ログ用CSV
                                str_CSV_Log_Text = str_CSV_Log_Text + "," + str_Temp_WebForm_Message;
                            }

                            fileHTML.WriteLine("</form>");
                            fileHTML.WriteLine("<br><hr><font size=\"1\"><p>");
                            fileHTML.WriteLine(Properties.Resources.str_Basic_ZenneLio_Software_Name_FormName + " " + Properties.Resources.str_Basic_ZenneLio_Software_Name_TM);
                            fileHTML.WriteLine("</p>");
                            fileHTML.WriteLine("</font>");
                            fileHTML.WriteLine("</div>");
                            fileHTML.WriteLine("</body>");
                            fileHTML.WriteLine("</html>");
                            fileHTML.WriteLine("");
                            fileHTML.WriteLine("<!--");
                            fileHTML.WriteLine(Properties.Resources.str_Message_HTML_Provided_by + "\r\n"
                                                    + Properties.Resources.str_Basic_NES_Name + " " + Properties.Resources.str_Basic_URL_dalvanex_net + "\r\n"
                                                    + Properties.Resources.str_Basic_ZenneLio_Project_Name + " " + Properties.Resources.str_Basic_URL_ZenneLio_Jp);
                            fileHTML.WriteLine("-->");
                            fileHTML.Close();

                            // Each list row is txb_D07_01's text directly followed by the file
                            // name, then the file name again, then the eight values; nothing
                            // separates that prefix from the name.
                            fileListCSV.WriteLine(txb_D07_01.Text + str_FileName_HTML + "," + str_FileName_HTML + str_CSV_Log_Text);

                        }
                    }
                    finally
                    {
                        // Runs after success, after an exception and after the early return above.
                        parser_Refernce_CSV_Meibo.Close();
                        fileListCSV.Close();
                    }
                }
                else
                {
                    // Single mode always uses the first numbered name and ignores the file-name
                    // combo.
                    string str_FilePath = webFolderZenneLio + @"\zennelio_0001.html";

                    // Forces the fixed-title option, since there is no CSV row to take a title
                    // from.
                    rdbtn_D02_01.Checked = true;

                    StreamWriter fileHTML = new System.IO.StreamWriter(str_FilePath);
                    fileHTML.WriteLine("<!DOCTYPE html>");
                    fileHTML.WriteLine("<html lang=\"ja\">");
                    fileHTML.WriteLine("<head>");
                    fileHTML.WriteLine("<title>");
                    fileHTML.WriteLine(str_Title + " | " + Properties.Resources.str_Basic_ZenneLio_Software_Name_TM);
                    fileHTML.WriteLine("</title>");
                    fileHTML.WriteLine("<meta charset=\"UTF-8\">");
                    fileHTML.WriteLine("<meta name=\"robots\" content=\"noindex\">");

                    fileHTML.WriteLine("</head>");

                    fileHTML.WriteLine("");
                    fileHTML.WriteLine("<body>");

                    fileHTML.WriteLine("<div align=\"center\">");
                    fileHTML.WriteLine("<h2>" + str_Title + "</h2>");

                    fileHTML.WriteLine("<form action=\"" + str_WebForm_URL + "\" method=\"POST\"  value=\"\" target=\"_blank\">");
                    fileHTML.WriteLine("<input type=\"submit\" value=\"" + str_Send_Button_Label + "\">");
                    // Only positions set to the fixed-value choice with non-empty text become
                    // hidden inputs; positions set to CSV columns have no row to read from and are
                    // left out.
                    if (cmb_D05_01.SelectedIndex == 0 && !string.IsNullOrEmpty(str_Temp_Items[0]))
                    {
                        fileHTML.WriteLine("<input type=\"hidden\" name=\"ZenneLio_Var_01\" value=\"" + str_Temp_Items[0] + "\">");
                    }
                    if (cmb_D05_02.SelectedIndex == 0 && !string.IsNullOrEmpty(str_Temp_Items[1]))
                    {
                        fileHTML.WriteLine("<input type=\"hidden\" name=\"ZenneLio_Var_02\" value=\"" + str_Temp_Items[1] + "\">");
                    }
                    if (cmb_D05_03.SelectedIndex == 0 && !string.IsNullOrEmpty(str_Temp_Items[2]))
                    {
                        fileHTML.WriteLine("<input type=\"hidden\" name=\"ZenneLio_Var_03\" value=\"" + str_Temp_Items[2] + "\">");
                    }
                    if (cmb_D05_04.SelectedIndex == 0 && !string.IsNullOrEmpty(str_Temp_Items[3]))
                    {
                        fileHTML.WriteLine("<input type=\"hidden\" name=\"ZenneLio_Var_04\" value=\"" + str_Temp_Items[3] + "\">");
                    }
                    if (cmb_D05_05.SelectedIndex == 0 && !string.IsNullOrEmpty(str_Temp_Items[4]))
                    {
                        fileHTML.WriteLine("<input type=\"hidden\" name=\"ZenneLio_Var_05\" value=\"" + str_Temp_Items[4] + "\">");
                    }
                    if (cmb_D05_06.SelectedIndex == 0 && !string.IsNullOrEmpty(str_Temp_Items[5]))
                    {
                        fileHTML.WriteLine("<input type=\"hidden\" name=\"ZenneLio_Var_06\" value=\"" + str_Temp_Items[5] + "\">");
                    }
                    if (cmb_D05_07.SelectedIndex == 0 && !string.IsNullOrEmpty(str_Temp_Items[6]))
                    {
                        fileHTML.WriteLine("<input type=\"hidden\" name=\"ZenneLio_Var_07\" value=\"" + str_Temp_Items[6] + "\">");
                    }
                    if (cmb_D05_08.SelectedIndex == 0 && !string.IsNullOrEmpty(str_Temp_Items[7]))
                    {
                        fileHTML.WriteLine("<input type=\"hidden\" name=\"ZenneLio_Var_08\" value=\"" + str_Temp_Items[7] + "\">");
                    }
                    fileHTML.WriteLine("<br><hr><font size=\"1\"><p>");
                    fileHTML.WriteLine(Properties.Resources.str_Basic_ZenneLio_Software_Name_FormName + " " + Properties.Resources.str_Basic_ZenneLio_Software_Name_TM);
                    fileHTML.WriteLine("</p>");
                    fileHTML.WriteLine("</font>");
                    fileHTML.WriteLine("</form>");
                    fileHTML.WriteLine("</div>");
                    fileHTML.WriteLine("</body>");
                    fileHTML.WriteLine("</html>");
                    fileHTML.WriteLine("");
                    fileHTML.WriteLine("<!--");
                    fileHTML.WriteLine(Properties.Resources.str_Message_HTML_Provided_by + "\r\n"
                                                + Properties.Resources.str_Basic_NES_Name + " " + Properties.Resources.str_Basic_URL_dalvanex_net + "\r\n"
                                                + Properties.Resources.str_Basic_ZenneLio_Project_Name + " " + Properties.Resources.str_Basic_URL_ZenneLio_Jp);
                    fileHTML.WriteLine("-->");
                    fileHTML.Close();

                }

                StopWathc01.Stop();
                System.TimeSpan TimeSpan01 = StopWathc01.Elapsed;
                // Shows the elapsed time twice, as parts with resource unit labels and as
                // TimeSpan.ToString: 1.25 s gives 0, 0, 1 and 250 in the parts, and
                // 00:00:01.2500000 in brackets.
                txb_ProcDisplay.Text 
                    = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") 
                    + " " + Properties.Resources.str_Text_Time_Required_Time + "\t" 
                    + string.Format("{0}", TimeSpan01.Hours) + Properties.Resources.str_Text_Time_Hour
                    + string.Format("{0}", TimeSpan01.Minutes) + Properties.Resources.str_Text_Time_Min
                    + string.Format("{0}", TimeSpan01.Seconds) + Properties.Resources.str_Text_Time_Sec
                    + string.Format("{0}", TimeSpan01.Milliseconds) + Properties.Resources.str_Text_Time_Millisecond
                    + " (" + TimeSpan01.ToString() + ")\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show("　個人用ウェブページを保存しました。\n\n　作成されたフォルダをご確認ください。\n\n　ここで作成したファイル類は特殊です。ウェブページ自体はWindowsの『メモ帳』でも編集可能ですが、記述を誤るとウェブ上で動作しません。非常事態に直面する前の平時に動作確認を済ませておくことをお勧めします。\n\n\n保存先フォルダ名：\n\n" + strFolderNamePre, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Opens the outer timestamped folder through Program.Open once the dialog is
                // dismissed.
                Program.Open(strFolderNamePre);

            }
            catch (System.Exception er)
            {
                // Same error block as elsewhere; files already written are kept on disk.
                string strError = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" 
                                    + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" 
                                    + er.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" 
                                    + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" 
                                    + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }
        private void btn_Tab03_01_Click(object sender, EventArgs e)
        {
            Insert_HyperLink_HTML_Tag();
        }

        private void btn_Tab03_02_Click(object sender, EventArgs e)
        {
            // The separate write button calls the same method as the write choice in the function
            // drop-down.
            WebSite_SaigaiMode();
        }

        private void btn_Tab03_03_Click(object sender, EventArgs e)
        {
        }

        private void btn_Tab03_Function_Click(object sender, EventArgs e)
        {
            // The choice is matched on its displayed text against resource strings, so the
            // drop-down items and these resources must stay identical.
            if (cmb_Tab03_Function.Text == Properties.Resources.str_Text_Cmd_Fnc_HTML_File_Write)
            {
                WebSite_SaigaiMode();
            }
            else if (cmb_Tab03_Function.Text == Properties.Resources.str_Text_Cmd_Fnc_File_Import)
            {
                Load_HTML_Website_Settings_Saigai_Mode();
            }
            else if (cmb_Tab03_Function.Text == Properties.Resources.strT_ext_Cmd_Fnc_File_Save_Update)
            {
                Save_HTML_Website_Settings_Saigai_Mode();
            }
            else if (cmb_Tab03_Function.Text == Properties.Resources.str_Text_Cmd_Fnc_Template_File_Read)
            {
                WebSite_SaigaiTemplate_HardCode();
            }
            else if (cmb_Tab03_Function.Text == Properties.Resources.str_Message_HTML_Insert_line_horizontal)
            {
                // Appends <hr> on its own line; page building then emits it as "<hr><br>".
                txb_Input_C_01.Text = txb_Input_C_01.Text + "\r\n<hr>";
            }
            else
            {
                // Any text that matches nothing, an empty selection included, falls through to
                // link insertion.
                Insert_HyperLink_HTML_Tag();
            }
        }
        private void WebSite_SaigaiMode()
        {
            try
            {
                // Title and body are both required here, stricter than the test page, which needs
                // only one; the non-short-circuit | evaluates both checks, and neither has side
                // effects.
                if ((string.IsNullOrEmpty(txb_Title_C.Text)) | (string.IsNullOrEmpty(txb_Input_C_01.Text)))
                {
                    MessageBox.Show(Properties.Resources.str_Message_Please_Fill_in + "\r\n\r\n" + Properties.Resources.str_Message_Required_fields + "\r\n" + Properties.Resources.str_Text_Title + "\r\n" + Properties.Resources.str_Text_Body_of_letter, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Start is logged before the folder dialog, so a cancelled run leaves a start
                // entry with no matching finish entry.
                txb_ProcDisplay.Text = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_File_HTML_Saigai_Mode + "\t" + Properties.Resources.str_Text_File_HTML_WebFile_NoCode_Create + Properties.Resources.str_Text_Start + "\r\n" + txb_ProcDisplay.Text;

                System.Windows.Forms.FolderBrowserDialog objFolder = new System.Windows.Forms.FolderBrowserDialog();
                objFolder.Description = Properties.Resources.str_Text_File_Select_folder_to_save;
                objFolder.RootFolder = Environment.SpecialFolder.Desktop;
                Console.WriteLine(objFolder.RootFolder);
                objFolder.ShowNewFolderButton = true;
                if (objFolder.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                }
                else
                {
                    MessageBox.Show(Properties.Resources.str_Message_process_not_implemented, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Returning inside the try leaves the method at once, so the finish log after
                    // the catch is skipped.
                    return;
                }
                // The output layout is the chosen folder, then a yyMMdd_HHmmss timestamp with a
                // resource label, then a disaster-mode subfolder that holds index.html.
                string WebsiteFolder = objFolder.SelectedPath + @"\" + System.DateTime.Now.ToString("yyMMdd_HHmmss") + "_" + Properties.Resources.str_Text_File_HTML_WebSiteCreate;
                string webFolderZenneLio = WebsiteFolder + @"\" + Properties.Resources.str_Text_File_HTML_Saigai_Mode;
                System.IO.DirectoryInfo diFolderIndex = System.IO.Directory.CreateDirectory(webFolderZenneLio);
                txb_ProcDisplay.Text = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " ZenneLio created\r\n" + webFolderZenneLio + "\r\n" + txb_ProcDisplay.Text;
                string strHTMLName = webFolderZenneLio + @"\index.html";
                // The default StreamWriter encoding is UTF-8 without a byte-order mark, in line
                // with the meta charset written below.
                StreamWriter strSRMHTML = new System.IO.StreamWriter(strHTMLName);
                strSRMHTML.WriteLine("<!DOCTYPE html>");
                strSRMHTML.WriteLine("<html lang=\"ja\">");
                strSRMHTML.WriteLine("<head>");
                strSRMHTML.WriteLine("<title>");
                strSRMHTML.WriteLine(txb_Title_C.Text);
                strSRMHTML.WriteLine("</title>");
                strSRMHTML.WriteLine("<meta charset=\"UTF-8\">");
                strSRMHTML.WriteLine("</head>");

                strSRMHTML.WriteLine("<body>");
                strSRMHTML.WriteLine("<h2>" + txb_Title_C.Text + "</h2>");

                // Uses the same per-line <br> mapping as the test page, so the preview and the
                // written page lay out the body alike.
                string[] lines = txb_Input_C_01.Text.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.None);
                foreach (string line in lines)
                {
                    strSRMHTML.WriteLine(line + "<br>");
                }

                strSRMHTML.WriteLine("<br><hr><font size=\"1\"><p>");
                // The footer records when this page was generated.
                strSRMHTML.WriteLine("Last Update " + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " (Supported by ZenneLio Project)");
                strSRMHTML.WriteLine("</p>");
                strSRMHTML.WriteLine("</font>");
                strSRMHTML.WriteLine("</body>");
                strSRMHTML.WriteLine("</html>");
                strSRMHTML.WriteLine("<!--");
                strSRMHTML.WriteLine(Properties.Resources.str_Message_HTML_Provided_by + "\r\n"
                                        + Properties.Resources.str_Basic_NES_Name + " " + Properties.Resources.str_Basic_URL_dalvanex_net + "\r\n"
                                        + Properties.Resources.str_Basic_ZenneLio_Project_Name + " " + Properties.Resources.str_Basic_URL_ZenneLio_Jp);
                strSRMHTML.WriteLine("-->");
                strSRMHTML.Close();

                MessageBox.Show(Properties.Resources.str_Text_File_HTML_Saigai_Mode + "\r\n\r\n" + Properties.Resources.str_Text_File_HTML_WebFile_NoCode_Create + "\r\n\r\n\r\n" + Properties.Resources.str_Message_Process_Finish + "\r\n\r\n\r\n" + Properties.Resources.str_Text_File_save_Path + "\r\n" + WebsiteFolder, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Opens the page first, then its outer timestamped folder.
                Program.Open(strHTMLName);
                Program.Open(WebsiteFolder);

            }
            catch (System.Exception err)
            {
                string strError = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + err.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + err.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + err.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + err.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(err.Message);
            }
            // Runs after success or after a caught error, but not after the early returns for
            // missing input or a cancelled dialog.
            txb_ProcDisplay.Text = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_File_HTML_Saigai_Mode + "\t" + Properties.Resources.str_Text_File_HTML_WebFile_NoCode_Create + "\t" + Properties.Resources.str_Text_Finish + "\r\n" + txb_ProcDisplay.Text;

        }

        private void txb_Title_C_Leave(object sender, EventArgs e)
        {
            // The test page is rewritten each time the title loses focus;
            // WebSite_SaigaiMode_TestPage itself decides when to skip.
            WebSite_SaigaiMode_TestPage();
        }

        private void txb_Input_C_01_Leave(object sender, EventArgs e)
        {
            // Leaving the body box rewrites the test page the same way, so the preview follows
            // either field.
            WebSite_SaigaiMode_TestPage();
        }
    }
}
