/*
 * Moves the Web settings between the form and its stores, and builds the Tab 3 notice page.
 * StartView copies values already held in the str_Web_* fields into the input boxes, and
 * Tool_Tip_Setup attaches help texts to the controls. For Tab 3, the title, link URL and body
 * boxes are saved to and loaded from one UTF-8 text file in str_Path_Utility in the same line
 * order. They can also be filled from a built-in template, written to a fixed test HTML file
 * there, and given link tags at the body's caret. Every failure is reported the same way: a
 * timestamped block is prepended to txb_ProcDisplay and an error dialog is shown.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZenneLio.Properties;

namespace ZenneLio
{
    public partial class frmWebSiteCreate : Form
    {
        // 画面初期化：AccountReadで読み込んだ値を各入力欄へ表示（Save_Accountの逆）
        private async Task StartView()
        {
            try
            {
                txb_MLTo.Text = str_Web_Mail_To_Address;
                txb_ToName.Text = str_Web_Mail_To_Name;
                txb_Return.Text = str_Web_Mail_Receive_Address;
                txb_ReturnName.Text = str_Web_Mail_Receive_Name;

                txb_WebAccount_User.Text = str_Web_Account_ID;
                txb_WebAccount_Password.Text = str_Web_Account_Password;
                txb_WebAccount_Host.Text = str_Web_Initial_FTP_Server;
                txb_WebAccount_Folder.Text = str_Web_Initial_FTP_Directory;
                // Saved as "True"/"False"; an empty value (nothing saved yet) keeps the default
                // checked state, as btn_WebAccount_Delete_Click resets it.
                chb_WebAccount_Ascii.Checked = str_Web_Initial_FTP_Ascii != "False";
                // The PASV box follows the same rule as the ASCII box: only the exact text "False"
                // clears it, so "false" or an empty string leaves it checked.
                chb_WebAccount_PASV.Checked = str_Web_Initial_FTP_PASV != "False";
                txb_PostSite_WebFolder.Text = str_Web_PostSite_Directory;
                txb_PostSite_Directory.Text = str_Web_PostSite_LocalFolder;
                txb_OfficialSite_WebFolder.Text = str_Web_OfficialSite_Directory;
                txb_OfficialSite_Directory.Text = str_Web_OfficialSite_LocalFolder;
                // Crosswise, as Save_Account stores the DataShare boxes.
                txb_DataShare_Directory.Text = str_Web_DataShare_Directory;
                txb_DataShare_WebFolder.Text = str_Web_DataShare_LocalFolder;

                // Runs only after every assignment above, so whatever it reads from these boxes
                // already holds the restored values.
                Presume_URL();
                // This short delay is the method's only await, so the method gives up control once
                // before it completes.
                await Task.Delay(10);
            }
            catch (Exception er)
            {
                // The error block holds the timestamp and "[Error]", the message, HResult, Source
                // and TargetSite; the ?. turns a missing TargetSite into null, which the
                // concatenation treats as an empty string.
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                // Prepending keeps the newest entry at the top of the log box; older text is
                // pushed down, not replaced.
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }

        // ツールチップコントロールの初期化
        private void Tool_Tip_Setup()
        {
            // InitialDelay 0 shows a tip at once, ReshowDelay waits 1000 ms before the next tip
            // appears when the pointer moves between controls, AutoPopDelay keeps a tip up for
            // 60000 ms (one minute), and ShowAlways shows tips even while the form is inactive.
            toolTip1 = new ToolTip();
            toolTip1.InitialDelay = 0;
            toolTip1.ReshowDelay = 1000;
            toolTip1.AutoPopDelay = 60000;
            toolTip1.ShowAlways = true;

            // One string is reused: each block sets it, then assigns that same text to every
            // control in its group.
            string s;

            s = "\u3000この画面(GUI)で実行する機能をドロップダウンリストで選択し、機能ボタンで実行します。";
            toolTip1.SetToolTip(cmbFunction, s);
            toolTip1.SetToolTip(btnFunction, s);

            s = "\u3000登録フォーム(PHP)から送信されるメールの宛先と返信先です。\r\n\u3000PHP出力の前にすべて入力してください。\r\n\u3000これらの情報は送信先・FTP設定保存でZenneLioの所定のファイルに暗号化して保存されます。";
            toolTip1.SetToolTip(groupBox_CommonML, s);
            toolTip1.SetToolTip(txb_MLTo, s);
            toolTip1.SetToolTip(txb_ToName, s);
            toolTip1.SetToolTip(txb_Return, s);
            toolTip1.SetToolTip(txb_ReturnName, s);

            s = "\u3000入力欄の形式を選びます。\r\n\u3000テキスト入力は右欄に入力例、単一選択・複数選択は右欄に選択肢をカンマ区切りで入力します。";
            // All sixteen input-type combo boxes, A_01 to A_08 and B_01 to B_08, share one tip
            // text.
            foreach (ComboBox cmb in new[] { cmb_Input_A_01, cmb_Input_A_02, cmb_Input_A_03, cmb_Input_A_04, cmb_Input_A_05, cmb_Input_A_06, cmb_Input_A_07, cmb_Input_A_08,
                                             cmb_Input_B_01, cmb_Input_B_02, cmb_Input_B_03, cmb_Input_B_04, cmb_Input_B_05, cmb_Input_B_06, cmb_Input_B_07, cmb_Input_B_08 })
            {
                toolTip1.SetToolTip(cmb, s);
            }

            s = "\u3000災害時に掲示する簡易なお知らせページ(HTML)を作成します。\r\n\u3000本文の改行はそのままページの改行になります。";
            toolTip1.SetToolTip(txb_Title_C, s);
            toolTip1.SetToolTip(txb_Input_C_01, s);
            // The link button gets its own text instead of the notice-page tip set on the two
            // boxes above.
            toolTip1.SetToolTip(btn_Tab03_01, "\u3000リンクURL欄のアドレスを本文のカーソル位置にリンクとして挿入します。");

            s = "\u3000名簿CSVの各行から、登録フォームへ値を送る個人用ページ(HTML)を作成します。\r\n\u3000CSVを指定しない場合は1件だけ作成します。";
            toolTip1.SetToolTip(txb_D04_01, s);
            toolTip1.SetToolTip(txb_D06_01, s);
            toolTip1.SetToolTip(btn_Tab04_04, s);

            s = "\u3000ウェブサーバへのFTP接続設定です。\r\n\u3000サーバ名・ユーザー名・パスワードはプロバイダ等から提供される情報をご確認ください。\r\n\u3000これらの情報はZenneLioの所定のファイルに暗号化して保存されます。";
            toolTip1.SetToolTip(groupBox_E_01, s);
            toolTip1.SetToolTip(txb_WebAccount_Host, s);
            toolTip1.SetToolTip(txb_WebAccount_Folder, s);
            toolTip1.SetToolTip(txb_WebAccount_User, s);
            toolTip1.SetToolTip(txb_WebAccount_Password, s);
        }

        // 災害モード（Tab 3）設定保存：1行目タイトル、2行目リンクURL、3行目以降本文
        private void Save_HTML_Website_Settings_Saigai_Mode()
        {
            // Same path as in Load_HTML_Website_Settings_Saigai_Mode; both methods must change
            // together if the name or folder changes.
            string strFilePath = str_Path_Utility + "\\" + "ZenneLio_WebForm_HTML_Saigai_Mode.txt";

            // The false argument overwrites any earlier file, and Encoding.UTF8 writes a
            // byte-order mark, which the UTF-8 reader in the load method recognises and skips.
            StreamWriter cStreamWriter = new StreamWriter(strFilePath, false, Encoding.UTF8);

            try
            {
                // Title and URL take one line each, so a line break inside either would shift
                // every later field by one line on load.
                cStreamWriter.WriteLine(txb_Title_C.Text);
                cStreamWriter.WriteLine(txb_Input_C_03.Text);
                // The body may hold several lines, so it goes last and is read back to the end.
                cStreamWriter.Write(txb_Input_C_01.Text);

                MessageBox.Show(Resources.str_Message_File_has_been_Save + "\r\n\r\n" + Resources.str_Message_Process_Success_2, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + ex.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + ex.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
            }
            // Close runs after both the success path and the error path, flushing whatever was
            // written.
            cStreamWriter.Close();
        }

        // 災害モード（Tab 3）設定読込：Save_HTML_Website_Settings_Saigai_Mode と同じ順序
        private void Load_HTML_Website_Settings_Saigai_Mode()
        {
            string strFilePath = str_Path_Utility + "\\" + "ZenneLio_WebForm_HTML_Saigai_Mode.txt";

            // A missing file only warns; the three boxes keep their current text.
            if (File.Exists(strFilePath) == false)
            {
                MessageBox.Show(Resources.str_Message_File_not_selected + Resources.str_Message_process_not_implemented + "\r\n\r\n" + Resources.str_Text_File_save_Path + "\r\n" + strFilePath, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            StreamReader cStreamReader = new StreamReader(strFilePath, Encoding.UTF8);

            try
            {
                // If the file has fewer lines, ReadLine returns null and the box becomes empty,
                // and ReadToEnd then yields an empty body.
                txb_Title_C.Text = cStreamReader.ReadLine();
                txb_Input_C_03.Text = cStreamReader.ReadLine();
                txb_Input_C_01.Text = cStreamReader.ReadToEnd();

                MessageBox.Show(Resources.str_Message_Process_Success_2, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + ex.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + ex.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
            }
            cStreamReader.Close();
        }

        // 災害モード（Tab 3）組込みテンプレート
        private void WebSite_SaigaiTemplate_HardCode()
        {
            // Only an explicit Yes proceeds; answering No leaves every box unchanged.
            DialogResult result = MessageBox.Show(Resources.str_Text_Cmd_Fnc_Template_File_Read + "\r\n\r\n" + Resources.str_Message_May_we_implement_this, Resources.str_Message_Box_Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }

            // Title and body are replaced; the link URL box keeps what it holds.
            txb_Title_C.Text = "【災害モード】臨時のお知らせ";
            // Joining with Environment.NewLine matches the split used when pages are built, so
            // each template line, empty ones included, becomes one output line ending in <br>.
            txb_Input_C_01.Text = string.Join(Environment.NewLine, new[]
            {
                "現在、災害の発生に伴い災害対応体制をとっています。",
                "通常の業務・サービスの一部を縮小・休止しております。",
                "",
                "■ 最新情報",
                "（ここに状況や対応内容を記入してください）",
                "",
                "■ 安否確認・参集状況のご連絡",
                "登録フォームからご連絡ください。",
                "",
                "■ お問い合わせ先",
                "（連絡先を記入してください）"
            });
        }

        // 災害モード（Tab 3）テストページ：入力中の内容を資材フォルダへ書き出して確認用にする
        private void WebSite_SaigaiMode_TestPage()
        {
            // Skips only when title and body are both empty; one filled box is enough to write the
            // page.
            if (string.IsNullOrEmpty(txb_Title_C.Text) && string.IsNullOrEmpty(txb_Input_C_01.Text))
            {
                return;
            }

            try
            {
                // The fixed name in str_Path_Utility is overwritten on every call, so the file
                // always reflects the latest input.
                string strHTMLName = str_Path_Utility + @"\ZenneLio_Saigai_Mode_TestPage.html";
                StreamWriter strSRMHTML = new StreamWriter(strHTMLName, false, Encoding.UTF8);
                strSRMHTML.WriteLine("<!DOCTYPE html>");
                strSRMHTML.WriteLine("<html lang=\"ja\">");
                strSRMHTML.WriteLine("<head>");
                strSRMHTML.WriteLine("<title>" + txb_Title_C.Text + "</title>");
                strSRMHTML.WriteLine("<meta charset=\"UTF-8\">");
                strSRMHTML.WriteLine("<meta name=\"robots\" content=\"noindex\">");
                strSRMHTML.WriteLine("</head>");
                strSRMHTML.WriteLine("<body>");
                strSRMHTML.WriteLine("<h2>" + txb_Title_C.Text + "</h2>");
                // Splitting on Environment.NewLine ("\r\n" on Windows) maps each body line to one
                // output line: "A\r\n\r\nB" gives "A<br>", "<br>" and "B<br>", so blank lines
                // survive as extra breaks.
                foreach (string line in txb_Input_C_01.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    strSRMHTML.WriteLine(line + "<br>");
                }
                // The footer timestamp records when this test copy was generated.
                strSRMHTML.WriteLine("<br><hr><font size=\"1\"><p>Test Page " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " (Supported by ZenneLio Project)</p></font>");
                strSRMHTML.WriteLine("</body>");
                strSRMHTML.WriteLine("</html>");
                strSRMHTML.Close();

                // Success is only logged at the top of txb_ProcDisplay with the written path; no
                // dialog appears, so leaving a box stays quiet.
                txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Resources.str_Text_File_HTML_Saigai_Mode + " Test Page\r\n" + strHTMLName + "\r\n" + txb_ProcDisplay.Text;
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }

        // リンクURL欄のアドレスを本文のカーソル位置へ <a href> タグとして挿入
        private void Insert_HyperLink_HTML_Tag()
        {
            // An empty URL shows a warning naming the field by lbl_URL_C's caption, moves focus to
            // the URL box, and inserts nothing.
            if (string.IsNullOrEmpty(txb_Input_C_03.Text))
            {
                MessageBox.Show(Resources.str_Message_Please_Fill_in + "\r\n\r\n" + lbl_URL_C.Text, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txb_Input_C_03.Focus();
                return;
            }

            // The URL serves as both the href and the visible text, and the link opens in a new
            // window; for URL "u" the tag is <a href="u" target="_blank">u</a>, 33 characters.
            string strTag = "<a href=\"" + txb_Input_C_03.Text + "\" target=\"_blank\">" + txb_Input_C_03.Text + "</a>";
            // SelectionStart is read before Text is replaced, because assigning Text resets the
            // caret; if text is selected, the tag goes at the start of the selection and the
            // selected text stays.
            int intCaret = txb_Input_C_01.SelectionStart;
            txb_Input_C_01.Text = txb_Input_C_01.Text.Insert(intCaret, strTag);
            // Puts the caret right after the tag: body "ab" with caret 1 and URL "u" becomes "a",
            // the tag, then "b", with the caret at 1 + 33 = 34.
            txb_Input_C_01.SelectionStart = intCaret + strTag.Length;

            // Each insertion is logged with the URL that was used.
            txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Resources.str_Message_HTML_Insert_link + "\t" + txb_Input_C_03.Text + "\r\n" + txb_ProcDisplay.Text;
        }
    }
}
