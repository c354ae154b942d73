/*
 * Builds a summary HTML report for a folder of simulation runs that the user picks. Each immediate
 * subfolder holding an index.html is read as comma-separated text. Its second record supplies a
 * mode, settings and operating minutes, which are stored in form-level fields. Those values become
 * one summary-table row and one block of descriptive HTML, and are added to running totals. After
 * the loop an average row closes the table, ZenneLio.html is written into the chosen folder with
 * the table followed by one section per run, and its path is passed to Program.Open.
 */
namespace ZenneLio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.FileIO;
    using ZenneLio;
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// Shows modal dialogs owned by this form and writes to txb_ProcDisplay, so it is called
        /// from the form's UI thread.
        /// </summary>
        void Compiling_Simulation_Files()
        {
            // Rev.3.3.2
            #region Select the folder
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            // RootFolder limits browsing to the desktop tree, and SelectedPath starts the dialog
            // there.
            folderBrowser.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            folderBrowser.Description = "フォルダをご指定ください。";
            folderBrowser.RootFolder = Environment.SpecialFolder.Desktop;
            // Only OK proceeds: the empty branch falls through to the code after the region.
            // Cancel or closing the dialog shows a notice and leaves before any file is read or
            // written.
            if (folderBrowser.ShowDialog(this) == DialogResult.OK)
            {
            }
            else
            {
                MessageBox.Show("　キャンセルされました。処理は進めていません。", "ZenneLio");
                return;
            }
            #endregion
            string str_Folder_Name = folderBrowser.SelectedPath;
            // str_Folders and str_Text_SimResult grow together, one slot per run with an
            // index.html, so index i in both refers to the same subfolder when the detail sections
            // are written.
            string[] str_Folders = new string[0];
            string[] str_Text_SimResult = new string[0];
            // The summary table is accumulated as one string: a header row here, one row per run
            // in the loop, and the average row plus the closing tag afterwards.
            string str_HTML_Result = "<table border='1'  cellpadding='5'  align=\"center\" width=\"100%\">\r\n";
            
            str_HTML_Result += "<tr><td align=\"center\">Mode</td><td align=\"center\">人工呼吸</td><td align=\"center\">用手換気</td><td align=\"center\">自家発電</td><td align=\"center\">汎用電池</td><td align=\"center\">専用電池</td><td align=\"center\">Total</td><td align=\"center\">Case</td></tr>\r\n";
            System.IO.DirectoryInfo outer_folder = new System.IO.DirectoryInfo(str_Folder_Name);
            // GetDirectories runs before the try block, so its exceptions are not handled by the
            // catch below. Only immediate subfolders are scanned, not nested ones.
            System.IO.DirectoryInfo[] inner_folders = outer_folder.GetDirectories();
            try
            {
                // Slots 0 to 4 sum the five operating-minute fields, slot 5 sums int_Minuite, and
                // slot 6 counts the runs read, which later divides every average.
                int[] int_Result_Tally = new int[7] { 0, 0, 0, 0, 0, 0,0 };
                foreach (System.IO.DirectoryInfo di in inner_folders)
                {
                    string item_folder = di.Name;
                    // Only subfolders with an index.html directly inside them count as runs.
                    string item_file = str_Folder_Name + "\\" + item_folder + "\\index.html";
                    if (System.IO.File.Exists(item_file))
                    {
                        // Both arrays are resized before parsing, so the cases below append this
                        // run's description to the last slot.
                        Array.Resize(ref str_Folders, str_Folders.Length + 1);
                        str_Folders[str_Folders.Length-1]= item_folder;
                        Array.Resize(ref str_Text_SimResult, str_Text_SimResult.Length + 1);
                        #region SimResult
                        TextFieldParser FileRead = new TextFieldParser(item_file, Encoding.GetEncoding("utf-8"));
                        FileRead.TextFieldType = FieldType.Delimited;
                        FileRead.SetDelimiters(",");
                        // The first record is read and discarded, and the second record holds the
                        // values. If the file has fewer than two records, ReadFields returns null
                        // and AddRange throws, sending control to the catch.
                        string[] ResultRead = FileRead.ReadFields();
                        ResultRead = FileRead.ReadFields();
                        int int_read_line = 0;
                        List<string> list_read = new List<string>();
                        list_read.AddRange(ResultRead);
                        foreach (var strRead in list_read)
                        {
                            // Field position selects the meaning: 0 mode, 1 battery setting, 2
                            // start delay, 3 the value shown under Total, and 4 to 8 the five
                            // operating-minute counts. Fields past position 8 are only echoed to
                            // the console.
                            switch (int_read_line)
                            {
                                case 0:
                                    // The mode number is also an index into
                                    // cmb_GbxTab02_10_01.Items, so a value outside the item range
                                    // throws and aborts the whole report.
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                        str_Text_SimResult[str_Text_SimResult.Length - 1] += "Mode=" + strRead + "    " + cmb_GbxTab02_10_01.Items[int_DataCheck].ToString() + "<br>";
                                    }
                                    // Assigned even when parsing fails, because int.TryParse sets
                                    // its out argument to 0 in that case, so a non-numeric mode is
                                    // stored as 0.
                                    int_Power_Supply_Order = int_DataCheck;
                                    break;
                                case 1:
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                        // Here : Depends on the index.html file created by ZenneLio v3.3.x
                                        str_Text_SimResult[str_Text_SimResult.Length - 1] += "専用蓄電池は" + cmb_GbxTab02_06_01.Items[int_DataCheck].ToString() + "<br>";
                                    }
                                    break;
                                case 2:
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                        str_Text_SimResult[str_Text_SimResult.Length - 1] += int_DataCheck.ToString()+"分後から初期対応<br>";
                                    }
                                    break;
                                // Cases 3 to 8 keep the parsed value whether or not parsing
                                // succeeded, so a field that fails to parse is stored as 0.
                                case 3:
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                    }
                                    int_Minuite = int_DataCheck;
                                    break;
                                case 4:
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                    }
                                    int_Result_Operation_Respirator = int_DataCheck;
                                    // Minutes are split with integer division and remainder. For
                                    // example, 125 gives 125/60 = 2 hours and 125%60 = 5 minutes,
                                    // followed by the raw 125 in brackets.
                                    str_Text_SimResult[str_Text_SimResult.Length - 1] += "人工呼吸器は" + (int_DataCheck/60).ToString()+"時間" + (int_DataCheck%60).ToString()+"分（" + int_DataCheck.ToString()+"分間）動作<br>";
                                    break;
                                case 5:
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                    }
                                    int_Result_Operation_BagValMask = int_DataCheck;
                                    break;
                                case 6:
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                    }
                                    int_Result_Operation_GeneratorP = int_DataCheck;
                                    break;
                                case 7:
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                    }
                                    int_Result_Operation_NormalBatt = int_DataCheck;
                                    break;
                                case 8:
                                    if (int.TryParse(strRead, out int_DataCheck))
                                    {
                                    }
                                    int_Result_Operation_SpecialBat = int_DataCheck;
                                    break;
                            }
                            int_read_line += 1;
                            Console.WriteLine(int_read_line.ToString() + "\t" + strRead);
                        }
                        #endregion
                        // Columns follow the header order: mode, the five operation counts,
                        // int_Minuite under Total, and a link to the run's index.html relative to
                        // the report's folder.
                        str_HTML_Result += "<tr>\r\n" +
                            "<td align=\"center\">" + int_Power_Supply_Order.ToString() + "</td>\r\n" +
                            "<td align=\"right\">" + int_Result_Operation_Respirator.ToString() + "</td>\r\n" +
                            "<td align=\"right\">" + int_Result_Operation_BagValMask.ToString() + "</td>\r\n" +
                            "<td align=\"right\">" + int_Result_Operation_GeneratorP.ToString() + "</td>\r\n" +
                            "<td align=\"right\">" + int_Result_Operation_NormalBatt.ToString() + "</td>\r\n" +
                            "<td align=\"right\">" + int_Result_Operation_SpecialBat.ToString() + "</td>\r\n" +
                            "<td align=\"right\">" + int_Minuite.ToString() + "</td>\r\n" +
                            "<td align =\"left\"><a href=\"" + item_folder + "/index.html\" target=\"_blank\">" + item_folder +
                            "</td></tr>\r\n";
                        FileRead.Close();
                        // Totals take whatever the fields hold after parsing, including zeros from
                        // fields that did not parse, so such runs pull the averages down.
                        int_Result_Tally[0]+= int_Result_Operation_Respirator;
                        int_Result_Tally[1]+= int_Result_Operation_BagValMask;
                        int_Result_Tally[2]+= int_Result_Operation_GeneratorP;
                        int_Result_Tally[3]+= int_Result_Operation_NormalBatt;
                        int_Result_Tally[4]+= int_Result_Operation_SpecialBat;
                        int_Result_Tally[5]+= int_Minuite;
                        int_Result_Tally[6]+= 1;
                    }
                    else
                    {
                        // Subfolders without index.html are only noted on the console and add
                        // nothing to the arrays or totals.
                        Console.WriteLine("-NG\t" + item_file);
                    }
                }
                // Returning here, before the averages, guarantees that int_Result_Tally[6] is at
                // least 1, so the divisions below never divide by zero. No report file is written
                // in this case.
                if(str_Folders.Length< 1)
                {
                    MessageBox.Show("　指定フォルダ内に対象ファイルは存在しませんでした。\r\n\r\n" + str_Folder_Name, "ZenneLio");
                    return;
                }
                // Averages use integer division and truncate: a total of 301 over 3 runs shows
                // 100.
                str_HTML_Result += "\r\n<tr>\r\n" +
                    "<td align=\"center\"><font size=\"-1\"><i>Ave.</i></font></td>\r\n" +
                    "<td align=\"right\"><font size=\"-1\"><i>" + (int_Result_Tally[0]/ int_Result_Tally[6]).ToString() + "</i></font></td>\r\n" +
                    "<td align=\"right\"><font size=\"-1\"><i>" + (int_Result_Tally[1] / int_Result_Tally[6]).ToString() + "</i></font></td>\r\n" +
                    "<td align=\"right\"><font size=\"-1\"><i>" + (int_Result_Tally[2] / int_Result_Tally[6]).ToString() + "</i></font></td>\r\n" +
                    "<td align=\"right\"><font size=\"-1\"><i>" + (int_Result_Tally[3] / int_Result_Tally[6]).ToString() + "</i></font></td>\r\n" +
                    "<td align=\"right\"><font size=\"-1\"><i>" + (int_Result_Tally[4] / int_Result_Tally[6]).ToString() + "</i></font></td>\r\n" +
                    "<td align=\"right\"><font size=\"-1\"><i>" + (int_Result_Tally[5] / int_Result_Tally[6]).ToString() + "</i></font></td>\r\n" +
                    "<td></td></tr>\r\n</table>\r\n";
                // Passing false to the append parameter overwrites any earlier ZenneLio.html in the
                // chosen folder.
                StreamWriter sw = new StreamWriter(str_Folder_Name + "\\" + "ZenneLio.html", false, Encoding.UTF8);
                sw.WriteLine("<!DOCTYPE html>");
                sw.WriteLine("<html lang=\"ja\">");
                sw.WriteLine("<head>");
                sw.WriteLine("\t<meta charset=\"utf-8\">");
                sw.WriteLine("\t<meta name=\"viewport\" content=\"width = device-width, initial-scale = 1\">");
                sw.WriteLine("\t<meta http-equiv=\"X - UA - Compatible\" content=\"IE = edge\">");
                sw.WriteLine("\t<meta name=\"robots\" content=\"noindex\">");
                sw.WriteLine("\t<title>"+str_General_Title+"総括レポート［ＮＥＳ株式会社］</title>");
                sw.WriteLine("</head>");
                sw.WriteLine("<body>");
                sw.WriteLine("<div align=\"center\">\r\n");
                sw.WriteLine("<h2>" + str_General_Title + "総括レポート<br>［ＮＥＳ株式会社］</h2>\r\n");
                sw.WriteLine(str_HTML_Result + "<i>" + str_Copyright + "</i><br><br>\r\n");
                sw.WriteLine("</div>\r\n");
                // Puts the summary on its own printed page ahead of the per-run sections.
                sw.WriteLine("<div style=\"page-break-after: always;\"></div>\r\n");
                // The report sits in the chosen folder itself, so the relative links and image
                // paths written here resolve into the scanned subfolders. intRound is a form
                // member rather than a local, so it keeps the value str_Folders.Length after the
                // loop.
                for (intRound = 0; intRound<str_Folders.Length; intRound++)
                {
                    sw.WriteLine("<h2>");
                    sw.WriteLine("<a href=\"" + str_Folders[intRound] + "/index.html\" target=\"_blank\">" + str_Folders[intRound] + "</a>");
                    sw.WriteLine("</h2>\r\n\r\n");
                    sw.WriteLine(str_Text_SimResult[intRound]);
                    sw.WriteLine("<table border='0'  cellpadding='5'  align=\"center\" width=\"100%\">\r\n<tr>\r\n");
                    sw.WriteLine("<td align=\"center\">\r\n" +
                        "<a href=\"" + str_Folders[intRound] + "/index.html\" target=\"_blank\">\r\n" +
                        "<img src=\"./" + str_Folders[intRound] + "/img_ZenneLio/" + str_Folders[intRound] + "_Setup.png\" alt=\"ZenneLio\" title=\"ZenneLio\" width=\"100%\">\r\n" +
                        "</a></td>\r\n");
                    sw.WriteLine("<td align=\"center\">\r\n" +
                        "<a href=\"" + str_Folders[intRound] + "/index.html\" target=\"_blank\">\r\n" +
                        "<img src=\"./" + str_Folders[intRound] + "/img_ZenneLio/" + str_Folders[intRound] + "_Draw.png\" alt=\"ZenneLio\" title=\"ZenneLio\" width=\"100%\">\r\n" +
                        "</a></td>\r\n");
                    sw.WriteLine("</tr>\r\n</table>\r\n<br>\r\n");
                    // Inserts a page break after every second run but never after the last. With
                    // five runs, breaks follow indexes 1 and 3, leaving the fifth run alone on the
                    // final page.
                    if (intRound % 2 == 1 && intRound < str_Folders.Length-1)
                    {
                        sw.WriteLine("<div style=\"page-break-after: always;\"></div>");
                    }
                }
                sw.WriteLine("<hr>");
                sw.WriteLine("<div align=\"center\">\r\n<font size=\"1\">");
                // The footer stamps the write date as yyMMdd and the current year, both taken from
                // the local clock.
                sw.WriteLine("This web file was provided by BRIRAVAN Corporation and ZenneLio Project. [" + DateTime.Now.ToString("yyMMdd") + "] (C)2013-"+ DateTime.Now.ToString("yyyy"));
                sw.WriteLine("</font></div>");
                sw.WriteLine("</body>");
                sw.WriteLine("</html>");
                sw.Close();
                // Passes Program.Open the full path of the report just written, combining the
                // chosen folder and the file name.
                Program.Open(Path.Combine(str_Folder_Name, "ZenneLio.html"));
            }
            catch (Exception eFile)
            {
                // The error text is timestamped with the local clock and gathers the exception's
                // message, HResult, Source and TargetSite.
                string str_errMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]";
                str_errMsg += "\r\n" + eFile.Message;
                str_errMsg += "\r\n\r\n" + "[Error Code] (HResult): " + "\r\n" + eFile.HResult;
                str_errMsg += "\r\n\r\n" + "[Object] (Source): " + "\r\n" + eFile.Source;
                str_errMsg += "\r\n\r\n" + "[Method] (TargetSite): " + "\r\n" + eFile.TargetSite;
                // The error is prepended rather than appended, so the newest error appears at the
                // top of txb_ProcDisplay, above earlier output.
                txb_ProcDisplay.Text = str_errMsg + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + str_errMsg, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(eFile.Message);
            }
            finally { }
        }
    }
}
