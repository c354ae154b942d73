/*
 * Provides the settings window for the POP3 and SMTP accounts, the receive interval and two
 * language codes, and launches other feature windows from a function drop-down. On load the
 * encrypted account file is decrypted into the MailAccount_* properties and copied into the text
 * boxes. On Shown the tabs, tooltips and combo boxes are prepared, and PreText takes a snapshot of
 * every editable value into strPreTexts. Saving validates the ports and the interval, encrypts the
 * fields with AES into the settings file, writes the language file, copies the values back into
 * the properties and takes a new snapshot. Closing compares the controls with that snapshot, asks
 * before discarding any differences, and writes the operation log held in txb_ProcDisplay to the
 * backup folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using MailKit.Net.Smtp;
using MailKit.Net.Pop3;
using MimeKit;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Diagnostics;
using ZenneLio.Properties;


namespace ZenneLio
{
    public partial class frmAccount : Form
    {
        /// <summary>
        /// Display names shown in the two language combo boxes. Language_Code_to_Chr derives them
        /// from the codes, and Language_Chr_to_Code copies them from the combos after converting
        /// the other way.
        /// </summary>
        string str_Language_System_ViewChr = null;    // 画面表示用言語
        string str_Language_Windows_UI_ViewChr = null; // 画面表示用言語
        /// <summary>
        /// Language codes compared against "en", "zh" and "fr". Load seeds them from CultureInfo
        /// names, ComboBox_Setup may replace them from the language file, Language_Chr_to_Code
        /// rewrites them from the combos, and Language_Adjustment writes them out.
        /// </summary>
        string str_Language_System_Code = null;    // コンピュータの既定言語
        string str_Language_Windows_UI_Code = null; // MS-Windowsの言語設定
        /// <summary>
        /// AES key and IV shared by EncryptToBase64 and DecryptFromBase64. The 32-byte key selects
        /// AES-256 and the IV fills one 16-byte block. The account file can only be read back with
        /// the same pair it was written with.
        /// </summary>
        byte[] key = Encoding.ASCII.GetBytes("YOUR-32-BYTE-AES-KEY-PLACEHOLDER");
        byte[] iv = Encoding.ASCII.GetBytes("YOUR-16-BYTE-IV!");
        /// <summary>
        /// Snapshot of the 13 editable values, filled by PreText. The index order is 0–3 POP3, 4–7
        /// SMTP, 8–9 test addresses, 10 interval and 11–12 language combos. frmAccount_FormClosing
        /// compares against the same indices, so both places must change together.
        /// </summary>
        string[] strPreTexts = new string[13];

        /// <summary>
        /// Counts refusals of the developer menu item in btnFunction_Click. When it reaches 5, the
        /// next run enables the developer group.
        /// </summary>
        int int_Development_Mode = 0;

        public frmAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passed through unchanged to the web-site, seminar and simulation forms when they are
        /// opened.
        /// </summary>
        public int intLicenseMode { get; set; }
        public DateTime dtDeadLineDate { get; set; }
        /// <summary>
        /// Mail settings filled by AccountRead and AccountWrite. They mirror what was last saved,
        /// not unsaved edits in the text boxes, and they are what Mail_Server_Delete and the child
        /// forms receive.
        /// </summary>
        public string MailAccount_POP3host { get; set; }
        public string MailAccount_POP3port { get; set; }
        public string MailAccount_POP3user { get; set; }
        public string MailAccount_POP3pass { get; set; }
        public string MailAccount_SMTPhost { get; set; }
        public string MailAccount_SMTPport { get; set; }
        public string MailAccount_SMTPuser { get; set; }
        public string MailAccount_SMTPpass { get; set; }
        public string MailAccount_TestFrom { get; set; }
        public string MailAccount_TestTo { get; set; }
        /// <summary>
        /// Receive interval in seconds. It is parsed from the fourth decrypted line or from the
        /// text box, and 300 is used when the text is not an integer.
        /// </summary>
        public int int_Mail_AutoRecieve { get; set; }
        /// <summary>
        /// Folder paths for output data, backup and log files, and the account settings file. Each
        /// one is used by appending a backslash and a file name.
        /// </summary>
        public string str_Path_Output { get; set; }
        public string str_Path_BackUp { get; set; }
        public string str_Path_Settings { get; set; }
        public string str_FileName_WebForm_Tab1 { get; set; }
        /// <summary>
        /// Demonstration POP3 settings assigned in frmAccount_Load. Mail_Account_Demonstration
        /// copies them into the text boxes, and Mail_Server_Delete compares against them to refuse
        /// deleting that account.
        /// </summary>
        public string strZenneLio_Open_Test_Mail_POP3host { get; set; }
        public string strZenneLio_Open_Test_Mail_POP3port { get; set; }
        public string strZenneLio_Open_Test_Mail_POP3user { get; set; }
        public string strZenneLio_Open_Test_Mail_POP3pass { get; set; }
        /// <summary>
        /// Multiplier in the drop-down width formula of ComboBox_Setup. It is also handed to every
        /// child form opened from here.
        /// </summary>
        public double dbl_ComboWidth { get; set; }

        // ■起動時の処理
        private async void frmAccount_Load(object sender, EventArgs e)
        {
            // AccountRead runs first so the text boxes hold the saved values before Shown takes
            // its snapshot. This handler is async void, so WinForms carries on as soon as it
            // reaches an await that has not completed. The lines after Task.Delay therefore run
            // later on the UI thread, possibly after the Shown handler has started.
            try
            {
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " Account Form Load.\r\n" + txb_ProcDisplay.Text;

                await AccountRead();

                // Culture names include a region, such as "ja-JP" or "en-US". Such names match
                // none of "en", "zh" or "fr" in Language_Code_to_Chr, so the combos fall back to
                // 日本語 unless the language file supplies a two-letter code.
                str_Language_System_Code = string.Format("{0}", CultureInfo.CurrentCulture.Name);
                str_Language_Windows_UI_Code = string.Format("{0}", CultureInfo.CurrentUICulture.Name);
                Console.WriteLine(str_Language_System_Code + "\t" + str_Language_Windows_UI_Code);

                await Task.Delay(10);

                // Demonstration account values used by Mail_Account_Demonstration and by the guard
                // in Mail_Server_Delete.
                strZenneLio_Open_Test_Mail_POP3host = "mail.demo-server.example";
                strZenneLio_Open_Test_Mail_POP3port = "110";
                strZenneLio_Open_Test_Mail_POP3user = "demo.user@demo-server.example";
                strZenneLio_Open_Test_Mail_POP3pass = "YOUR_DEMO_ACCOUNT_PASSWORD";
            }
            catch (Exception er)
            {
                // Error report layout repeated in every catch block here: timestamp, message,
                // HResult, Source and TargetSite. The report is prepended to the log box and also
                // shown in a dialog. The null-conditional on TargetSite keeps a missing method
                // from breaking the report.
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }

        private async void frmAccount_Shown(object sender, EventArgs e)
        {
            // The order matters. StartView names the tabs, Tool_Tip_Setup attaches help texts, and
            // ComboBox_Setup fills the combos and selects the saved languages. PreText runs last
            // so its snapshot includes those selections; taking it earlier would make FormClosing
            // report the language combos as changed.
            await StartView();
            Tool_Tip_Setup();
            await ComboBox_Setup();
            await PreText();
        }

        private void frmAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            // n counts the differing fields and numbers each entry of the summary s, e.g. two
            // changes produce entries "1." and "2.".
            int n = 0;
            string s = "○変更箇所（上段：変更後／下段：変更前）\r\n";
            string caption = "基本設定";

            // Each check compares the current control text with the snapshot from PreText. A
            // differing field adds its label caption, then the new value, then the old value,
            // matching the "after / before" heading in s.
            if (strPreTexts[0] != txtPOP3host.Text)
            {
                n++;
                s += "\r\n" + n + "." + lblPOP3host.Text + "\r\n" + txtPOP3host.Text + "\r\n" + strPreTexts[0] + "\r\n";
            }
            if (strPreTexts[1] != txtPOP3port.Text)
            {
                n++;
                s += "\r\n" + n + "." + lblPOP3port.Text + "\r\n" + txtPOP3port.Text + "\r\n" + strPreTexts[1] + "\r\n";
            }
            if (strPreTexts[2] != txtPOP3user.Text)
            {
                n++;
                s += "\r\n" + n + "." + lblPOP3user.Text + "\r\n" + txtPOP3user.Text + "\r\n" + strPreTexts[2] + "\r\n";
            }
            // Passwords are reported only as changed. Neither the old nor the new value is placed
            // in the summary.
            if (strPreTexts[3] != txtPOP3pass.Text)
            {
                n++;
                s += "\r\n" + n + ".受信パスワード（変更点秘匿）\r\n";
            }

            if (strPreTexts[4] != txtSMTPhost.Text)
            {
                n++;
                s += "\r\n" + n + "." + lblSMTPhost.Text + "\r\n" + txtSMTPhost.Text + "\r\n" + strPreTexts[4] + "\r\n";
            }
            if (strPreTexts[5] != txtSMTPport.Text)
            {
                n++;
                s += "\r\n" + n + "." + lblSMTPport.Text + "\r\n" + txtSMTPport.Text + "\r\n" + strPreTexts[5] + "\r\n";
            }
            if (strPreTexts[6] != txtSMTPuser.Text)
            {
                n++;
                s += "\r\n" + n + "." + lblSMTPname.Text + "\r\n" + txtSMTPuser.Text + "\r\n" + strPreTexts[6] + "\r\n";
            }
            if (strPreTexts[7] != txtSMTPpass.Text)
            {
                n++;
                s += "\r\n" + n + ".送信パスワード（変更点秘匿）\r\n";
            }

            if (strPreTexts[8] != txtTestFrom.Text)
            {
                n++;
                s += "\r\n" + n + "." + lblTestFrom.Text + "\r\n" + txtTestFrom.Text + "\r\n" + strPreTexts[8] + "\r\n";
            }
            if (strPreTexts[9] != txtTestTo.Text)
            {
                n++;
                s += "\r\n" + n + "." + lblTestTo.Text + "\r\n" + txtTestTo.Text + "\r\n" + strPreTexts[9] + "\r\n";
            }
            if (strPreTexts[10] != txt_AutoRecieve.Text)
            {
                n++;
                s += "\r\n" + n + "." + grp_AutoRecieve.Text + "\r\n" + txt_AutoRecieve.Text + "\r\n" + strPreTexts[10] + "\r\n";
            }
            // The two language entries compare combo texts, which are display names such as
            // "English", not the codes.
            if (strPreTexts[11] != cmb_Language_System.Text)
            {
                n++;
                s += "\r\n" + n + "." + groupBox3.Text + " " + lbl_Language_ZenneLio_UI.Text + "\r\n" + cmb_Language_System.Text + "\r\n" + strPreTexts[11] + "\r\n";
            }
            if (strPreTexts[12] != cmb_Language_Windows_UI.Text)
            {
                n++;
                s += "\r\n" + n + "." + groupBox3.Text + " " + lbl_Language_Windows_UI.Text + "\r\n" + cmb_Language_Windows_UI.Text + "\r\n" + strPreTexts[12] + "\r\n";
            }

            // With any difference, the dialog defaults to its second button. Yes lets the form
            // close and discards the edits, while No or Cancel sets e.Cancel and keeps the form
            // open. With no difference, the form closes without asking.
            if (n > 0)
            {
                DialogResult result = MessageBox.Show("\u3000" + caption + "は変更されています。" + ("\u3000保存せずに、変更を破棄して画面を閉じてもよろしいですか？\r\n" + "\r\n" + s), Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                }
                else
                {
                    e.Cancel = true;
                }
            }

            // The log is written whether or not the close was cancelled. Each header is prepended,
            // so the file starts with the last one added: the intro line, "(Account Form)", the
            // dash line, then the exit line, followed by the earlier log entries, newest first.
            txb_ProcDisplay.Text = DateTime.Now.ToString() + " Preparing to exit ZenneLio. good bye....\r\n" + txb_ProcDisplay.Text;
            txb_ProcDisplay.Text = " - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - \r\n" + txb_ProcDisplay.Text;
            txb_ProcDisplay.Text = "(Account Form)\r\n" + txb_ProcDisplay.Text;
            txb_ProcDisplay.Text = "This is the operation log of ZenneLio.\r\n" + txb_ProcDisplay.Text;
            // The file name carries the time to the second and the writer does not append, so two
            // closes within the same second produce one file holding the later log.
            string savefile_path_backup_log = str_Path_BackUp + "\\ZenneLio_Operation_Log(" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ")[Account].txt";
            var file_backup_operation_log = new StreamWriter(savefile_path_backup_log, false, Encoding.UTF8);
            file_backup_operation_log.WriteLine(txb_ProcDisplay.Text);
            file_backup_operation_log.Close();
        }

        private void frmAccount_Closed(object sender, EventArgs e)
        {

        }

        // ----- サブルーチン ----- //
        // ・画面変更時のテキスト変更で使う変数
        private async Task PreText()
        {
            // Copies every editable value into strPreTexts so FormClosing can detect edits. It is
            // called from Shown after ComboBox_Setup and again after each successful save, which
            // makes just-saved values count as unchanged.
            await Task.Delay(1);
            strPreTexts[0] = txtPOP3host.Text;
            strPreTexts[1] = txtPOP3port.Text;
            strPreTexts[2] = txtPOP3user.Text;
            strPreTexts[3] = txtPOP3pass.Text;
            strPreTexts[4] = txtSMTPhost.Text;
            strPreTexts[5] = txtSMTPport.Text;
            strPreTexts[6] = txtSMTPuser.Text;
            strPreTexts[7] = txtSMTPpass.Text;
            strPreTexts[8] = txtTestFrom.Text;
            strPreTexts[9] = txtTestTo.Text;
            strPreTexts[10] = txt_AutoRecieve.Text;
            strPreTexts[11] = cmb_Language_System.Text;
            strPreTexts[12] = cmb_Language_Windows_UI.Text;
        }

        private async Task Language_Adjustment()
        {
            try
            {
                // Writes "systemCode,uiCode", for example "ja,en", to a Settings folder under the
                // application directory. ComboBox_Setup reads the same file; it is separate from
                // str_Path_Settings. The only caller here runs AccountWrite first, and
                // AccountWrite converts the combos to codes. A missing Settings folder makes the
                // writer throw, and the catch reports it.
                string TextFile_AccountFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\Settings\\ZenneLio_Language.txt";
                var fileCSVwrite = new StreamWriter(TextFile_AccountFilePath, false, Encoding.UTF8);
                fileCSVwrite.Write(str_Language_System_Code + "," + str_Language_Windows_UI_Code);
                fileCSVwrite.Close();
                await Task.Delay(10);
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }

        // ・画面変更時の言語テキスト・コード間変換処理
        // ・コード→テキスト
        private async Task Language_Code_to_Chr()
        {
            try
            {
                // Maps each code to a display name. Any other value becomes 日本語, including "ja",
                // null and region-tagged names such as "en-US".
                await Task.Delay(10);
                if (str_Language_System_Code == "en")
                {
                    str_Language_System_ViewChr = "English";
                }
                else if (str_Language_System_Code == "zh")
                {
                    str_Language_System_ViewChr = "Chinese";
                }
                else if (str_Language_System_Code == "fr")
                {
                    str_Language_System_ViewChr = "French";
                }
                else
                {
                    str_Language_System_ViewChr = "日本語";
                }


                if (str_Language_Windows_UI_Code == "en")
                {
                    str_Language_Windows_UI_ViewChr = "English";
                }
                else if (str_Language_Windows_UI_Code == "zh")
                {
                    str_Language_Windows_UI_ViewChr = "Chinese";
                }
                else if (str_Language_Windows_UI_Code == "fr")
                {
                    str_Language_Windows_UI_ViewChr = "French";
                }
                else
                {
                    str_Language_Windows_UI_ViewChr = "日本語";
                }

                await Task.Delay(10);
                // IndexOf returns -1 when the name is not among the combo items. Setting
                // SelectedIndex to -1 clears the selection rather than throwing.
                cmb_Language_System.SelectedIndex = cmb_Language_System.Items.IndexOf(str_Language_System_ViewChr);
                cmb_Language_Windows_UI.SelectedIndex = cmb_Language_Windows_UI.Items.IndexOf(str_Language_Windows_UI_ViewChr);
                Console.WriteLine("コード⇒テキスト\t" + str_Language_System_Code + "\t" + str_Language_System_ViewChr + "\t" + str_Language_Windows_UI_Code + "\t" + str_Language_Windows_UI_ViewChr);
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }

        // ・画面変更時の言語テキスト・コード間変換処理
        // ・テキスト→コード
        private async Task Language_Chr_to_Code()
        {
            try
            {
                // Reverse of Language_Code_to_Chr. An empty or unlisted combo text yields "ja", so
                // the written language file always holds one of the four codes.
                switch (cmb_Language_System.Text)
                {
                    case "日本語": str_Language_System_Code = "ja"; break;
                    case "English": str_Language_System_Code = "en"; break;
                    case "Chinese": str_Language_System_Code = "zh"; break;
                    case "French": str_Language_System_Code = "fr"; break;
                    default: str_Language_System_Code = "ja"; break;
                }
                switch (cmb_Language_Windows_UI.Text)
                {
                    case "日本語": str_Language_Windows_UI_Code = "ja"; break;
                    case "English": str_Language_Windows_UI_Code = "en"; break;
                    case "Chinese": str_Language_Windows_UI_Code = "zh"; break;
                    case "French": str_Language_Windows_UI_Code = "fr"; break;
                    default: str_Language_Windows_UI_Code = "ja"; break;
                }
                await Task.Delay(10);
                // Keeps the display-name fields equal to the combos after the conversion, so both
                // representations describe the same selection.
                str_Language_System_ViewChr = cmb_Language_System.Text;
                str_Language_Windows_UI_ViewChr = cmb_Language_Windows_UI.Text;
                Console.WriteLine("テキスト⇒コード\t" + str_Language_System_ViewChr + "\t" + str_Language_System_Code + "\t" + str_Language_Windows_UI_ViewChr + "\t" + str_Language_Windows_UI_Code);
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }

        // 画面初期化
        private async Task StartView()
        {
            // Tab captions are set in code here, so they replace whatever text the designer gave
            // the pages.
            tabPage1.Text = "基本設定";
            tabPage2.Text = "アカウント";

            await Task.Delay(10);
        }

        // 推奨解像度の設定（だいたい→幅1024×高1024）
        private void Display_Size_Adjustment()
        {

            try
            {
                // Resizes and repositions tabControl1 in proportion to the display scale, keeping
                // the proportions designed for a 1024×1024 form. The control is hidden during the
                // change and shown again in finally, even if a step throws.
                tabControl1.Visible = false;

                // 作業解像度
                double double_Screen_Size_Width = System.Windows.SystemParameters.PrimaryScreenWidth;
                // SystemParameters (WPF) gives the primary screen size in device-independent
                // units, and Screen.Bounds gives the size seen by WinForms. Their height ratio
                // becomes the scale factor double_Display_Size_Depth: for example 1440 / 960 =
                // 1.5, and exactly 1 when both report the same height.
                double double_Screen_Size_Height = System.Windows.SystemParameters.PrimaryScreenHeight;

                // 現在の解像度
                double double_Display_Size_Width = Screen.PrimaryScreen.Bounds.Width;
                double double_Display_Size_Height = Screen.PrimaryScreen.Bounds.Height;

                // 現在の解像度（深度）
                double double_Display_Size_Depth = double_Display_Size_Height / double_Screen_Size_Height;

                double double_Location_X;
                double double_Location_Y;
                int int_Location_X;
                int int_Location_Y;
                int Account_Basic_Setting_TabControl_Location_X;
                int Account_Basic_Setting_TabControl_Location_Y;
                int Account_Basic_Setting_TabControl_Width_Start;
                int Account_Basic_Setting_TabControl_Height_Start;
                int Form_Width = this.Width;
                int Form_Height = this.Height;
                // Design-time reference values: a 1024×1024 form holding the tab control at (12,
                // 52) with size 984×625. The margins derived from them are 1024 − 12 − 984 = 28 on
                // the right and 1024 − 52 − 625 = 347 below.
                int Account_Basic_Setting_TabControl_Width_Original_Start = 1024;
                int Account_Basic_Setting_TabControl_Height_Original_Start = 1024;
                int Account_Basic_Setting_TabControl_Width;
                int Account_Basic_Setting_TabControl_Height;
                int Account_Basic_Setting_TabControl_Location_X_Original = 12;
                int Account_Basic_Setting_TabControl_Location_Y_Original = 52;
                int Account_Basic_Setting_TabControl_Width_Original_Delivery = 984;
                int Account_Basic_Setting_TabControl_Height_Original_Delivery = 625;

                // TabPage設定 - - - - - - - - - - - - - - - -
                Account_Basic_Setting_TabControl_Location_X = tabControl1.Location.X;
                Account_Basic_Setting_TabControl_Location_Y = tabControl1.Location.Y;

                // 比率計算 - - - - - - - - - - - - - - - - - -
                double_Location_X = Account_Basic_Setting_TabControl_Location_X_Original * double_Display_Size_Depth;
                double_Location_Y = Account_Basic_Setting_TabControl_Location_Y_Original * double_Display_Size_Depth;

                // Convert.ToInt32 rounds halves to the even neighbour. At factor 1.5, the origin
                // (12, 52) becomes (18, 78); at factor 1 it stays (12, 52).
                int_Location_X = Convert.ToInt32(double_Location_X);
                int_Location_Y = Convert.ToInt32(double_Location_Y);

                Account_Basic_Setting_TabControl_Width_Start = tabControl1.Width;
                Account_Basic_Setting_TabControl_Height_Start = tabControl1.Height;

                // 幅と高さについて
                Account_Basic_Setting_TabControl_Width = Form_Width - int_Location_X - Convert.ToInt32((Account_Basic_Setting_TabControl_Width_Original_Start - Account_Basic_Setting_TabControl_Location_X_Original - Account_Basic_Setting_TabControl_Width_Original_Delivery) * double_Display_Size_Depth);
                // The tab control fills the form minus the scaled origin and the scaled right and
                // bottom margins. At factor 1.5, width = Form_Width − 18 − 42 and height =
                // Form_Height − 78 − Convert.ToInt32(520.5), which rounds to 520. At factor 1, the
                // results are Form_Width − 40 and Form_Height − 399.
                Account_Basic_Setting_TabControl_Height = Form_Height - int_Location_Y - Convert.ToInt32((Account_Basic_Setting_TabControl_Height_Original_Start - Account_Basic_Setting_TabControl_Location_Y_Original - Account_Basic_Setting_TabControl_Height_Original_Delivery) * double_Display_Size_Depth);

                // Anchoring is removed while size and location are forced. All four sides are then
                // anchored again, so later resizes of the form stretch the control starting from
                // its new bounds.
                tabControl1.Anchor = AnchorStyles.None;

                tabControl1.Width = Account_Basic_Setting_TabControl_Width;
                tabControl1.Height = Account_Basic_Setting_TabControl_Height;
                tabControl1.Location = new Point(int_Location_X, int_Location_Y);

                tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right
                                      | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;

                // この処理の目的
                // 最初にタブコントロールの位置やサイズを指定した上でアンカー機能で
                // 拡大縮小に対応させているが、高解像度(大きく見せたくなるような)環境
                // そのままだとアンカー機能は有効にならない（位置・サイズは固定のまま画面全体だけ拡大する)ため
                // そのまま強制的に指定ピクセルに合わせている。
                // 初期値は 1024 と 625（全体は1024x1024だから下半分ちょっとが隠れる）


                string strMessage = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Tab Position Adjustment" + "\r\n" + "App Default Value (ZenneLio Form)" + "\r\n" + "  \u3000\u3000\u3000" + "\tWidth\tHeight\tX(Left)\tY(Top)" + "\r\n" + "  \u3000\u3000\u3000" + "\t" + Form_Width.ToString() + "\t" + Form_Height.ToString() + "\t" + this.Location.X.ToString() + "\t" + this.Location.Y.ToString() + "\r\n" + "TabControl on ZenneLio" + "\r\n" + "  既定値\t" + Account_Basic_Setting_TabControl_Width_Original_Delivery.ToString() + "\t" + Account_Basic_Setting_TabControl_Height_Original_Delivery.ToString() + "\t" + Account_Basic_Setting_TabControl_Location_X_Original.ToString() + "\t" + Account_Basic_Setting_TabControl_Location_Y_Original.ToString() + "\r\n" + "  起動時\t" + Account_Basic_Setting_TabControl_Width_Start.ToString() + "\t" + Account_Basic_Setting_TabControl_Height_Start.ToString() + "\t" + Account_Basic_Setting_TabControl_Location_X.ToString() + "\t" + Account_Basic_Setting_TabControl_Location_Y.ToString() + "\r\n" + "  指示値\t" + Account_Basic_Setting_TabControl_Width.ToString() + "\t" + Account_Basic_Setting_TabControl_Height.ToString() + "\t" + int_Location_X.ToString() + "\t" + int_Location_Y.ToString() + "\r\n" + "  実行時\t" + tabControl1.Width.ToString() + "\t" + tabControl1.Height.ToString() + "\t" + tabControl1.Location.X.ToString() + "\t" + tabControl1.Location.Y.ToString();

                // Maximizes the form when the screen, measured in device-independent units, is
                // narrower or shorter than 1024.
                if ((double_Screen_Size_Width < Account_Basic_Setting_TabControl_Width_Original_Start) || (double_Screen_Size_Height < Account_Basic_Setting_TabControl_Height_Original_Start))
                {
                    WindowState = FormWindowState.Maximized;
                }

                // The table built above records design, start-up, requested and resulting geometry
                // into the log box. The "実行時" row is read after the assignments, so it shows what
                // the control actually accepted.
                txb_ProcDisplay.Text = strMessage + "\r\n\r\n" + txb_ProcDisplay.Text;


                // 表示倍率・解像度の通知(MessageBox)
                strMessage = "";
                // At most one notice is shown. Any scale factor that is not exactly 1 takes
                // precedence over the small-screen notice, and neither appears when both checks
                // pass.
                if (double_Display_Size_Depth != 1)
                {
                    strMessage = "\u3000ご使用のパソコンはディスプレイの拡大縮小設定が『100%』以外の設定になっている可能性があります。\r\n\r\n\u3000画面の伸縮やスクロールバーが上手く機能しない可能性があります。\r\n\r\n";
                }
                else if ((double_Screen_Size_Width < Account_Basic_Setting_TabControl_Width_Original_Start) || (double_Screen_Size_Height < Account_Basic_Setting_TabControl_Height_Original_Start))
                {
                    strMessage = "\u3000ご使用のパソコンのディスプレイ解像度は幅" + Account_Basic_Setting_TabControl_Width_Original_Start.ToString() + "×高さ" + Account_Basic_Setting_TabControl_Height_Original_Start.ToString() + "より小さい可能性があります。\r\n\r\n\u3000画面から見えない部分にボタンや表示が存在する可能性があります。AmpiTaの画面内にスクロールバーの表示がある場合、それを動かすことで隠れているコンテンツを表示することができます。\r\n\r\n";
                }

                if (!string.IsNullOrEmpty(strMessage))
                {
                    MessageBox.Show(strMessage + "\r\n\r\n\u3000ディスプレイ設定はWindowsの ［設定］ >> ［システム］ >> ［ディスプレイ］ を選択、あるいは ［コントロールパネル］ >> ［ディスプレイ］ を選択することで調整できます。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Console.WriteLine(er.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the control never stays hidden and the
                // first tab is active afterwards.
                tabControl1.SelectedIndex = 0;
                tabControl1.Visible = true;
            }
        }

        // ツールチップコントロールの初期化
        private void Tool_Tip_Setup()
        {
            // A new ToolTip replaces the field's instance. InitialDelay 0 shows hints at once,
            // AutoPopDelay keeps them up for 60 seconds, and ShowAlways shows them even when the
            // form is not active.
            toolTip1 = new ToolTip();
            toolTip1.InitialDelay = 0;
            toolTip1.ReshowDelay = 1000;
            toolTip1.AutoPopDelay = 60000;
            toolTip1.ShowAlways = true;

            string s;


            // When SetToolTip is called twice for one control, the later text wins. The port and
            // password texts set further down therefore replace the group texts on those labels
            // and boxes, so these assignments must stay in this order.
            s = "\u3000この画面(GUI)で実行する機能をドロップダウンリストで選択し、機能ボタンで実行します。";
            toolTip1.SetToolTip(cmbFunction, s);
            toolTip1.SetToolTip(btnFunction, s);

            s = "\u3000メールサーバからメッセージを受信するためのPOP3アカウント設定です。\r\n\u3000サーバ名とポート番号は通信事業者のウェブサイトなどから確認できます。\r\n\u3000サーバ名にはドメイン名(xxx.ne.jp)などアットマーク(＠)以降の文字が使われることがあります。\r\n\u3000ユーザ名には＠の前の部分、あるいはメールアドレス全体が使われることがあります。\r\n\u3000ユーザー名とパスワードは個別性が高い情報のためサーバ管理者が把握していると考えられます。\r\n\u3000これらの情報はAmpiTaの所定のファイルに暗号化して保存されます。";
            toolTip1.SetToolTip(grp_POP, s);
            toolTip1.SetToolTip(lblPOP3host, s);
            toolTip1.SetToolTip(lblPOP3port, s);
            toolTip1.SetToolTip(lblPOP3user, s);
            toolTip1.SetToolTip(lblPOP3pass, s);
            toolTip1.SetToolTip(txtPOP3host, s);
            toolTip1.SetToolTip(txtPOP3port, s);
            toolTip1.SetToolTip(txtPOP3user, s);
            toolTip1.SetToolTip(txtPOP3pass, s);
            toolTip1.SetToolTip(btnReciveTest, "\u3000POP接続が確立しているか確認するためのボタンです。");
            s = "\u3000メールサーバへ送信する際に使用するSMTP設定です。\r\n\u3000サーバ名とポート番号は通信事業者のウェブサイトなどから確認できます。\r\n\u3000メールアドレスとパスワードは個別性が高い情報のためサーバ管理者が把握していると考えられます。\r\n\u3000これらの情報はAmpiTaの所定のファイルに暗号化して保存されます。";
            toolTip1.SetToolTip(grp_SMTP, s);
            toolTip1.SetToolTip(lblSMTPhost, s);
            toolTip1.SetToolTip(lblSMTPport, s);
            toolTip1.SetToolTip(lblSMTPname, s);
            toolTip1.SetToolTip(lblSMTPpass, s);
            toolTip1.SetToolTip(txtSMTPhost, s);
            toolTip1.SetToolTip(txtSMTPport, s);
            toolTip1.SetToolTip(txtSMTPuser, s);
            toolTip1.SetToolTip(txtSMTPpass, s);
            toolTip1.SetToolTip(btnSendTest, "\u3000SMTP接続が確立しているか確認するためのボタンです。");
            s = "\u3000メールサーバのポート番号を指定します。\r\n\u3000構造的には1～65535番まで指定可能ですが、一般的には2～3桁の数字が使われます。\r\n\u3000受信(POP)ではSSLありは995、無しは110などが使われます。\r\n\u3000送信(SMTP)ではSSLは465、無しは587や25などが使われます。\r\n\u3000ご使用の環境でのポート番号はサーバ管理者などにお問い合わせください。";
            toolTip1.SetToolTip(lblPOP3port, s);
            toolTip1.SetToolTip(txtPOP3port, s);
            toolTip1.SetToolTip(lblSMTPport, s);
            toolTip1.SetToolTip(txtSMTPport, s);
            s = "\u3000パスワードは表示できません。マスク表示していますが、マスクを外す事はできません。\r\n\u3000入力済のパスワードをコピー(複製)することもできません。キーボードの Ctrl+C などを使ってもクリップボードにコピーされません。\r\n\u3000パスワードの削除、上書きはできますが、入力済のパスワードが何と入力されているか確認する方法はありませんので、送受信試験を実施して成功すれば正しいパスワードが入力されていることになります。\r\n\u3000メールのパスワード、特に受信用は他人の手紙を勝手に読めることにつながりますので厳格に管理されるべきデータです。\r\n\u3000パスワードは暗号化されて保存されているため、保存ファイルを開いても確認できません。";
            toolTip1.SetToolTip(lblPOP3pass, s);
            toolTip1.SetToolTip(txtPOP3pass, s);
            toolTip1.SetToolTip(lblSMTPpass, s);
            toolTip1.SetToolTip(txtSMTPpass, s);
            // ・マスク解除機能をOnにしたまま他人に見えないようにする
            btnPOP3pass.Enabled = false; // マスク機能を強制的にありにしているのでユーザーの操作では機能させない
            // Both mask-toggle buttons are disabled here, so btnPOP3pass_Click and
            // btnSMTPpass_Click cannot run from a user click while they stay disabled.
            btnSMTPpass.Enabled = false; // マスク機能を強制的にありにしているのでユーザーの操作では機能させない
            s = "\u3000このボタンはパスワードに掛けられている＊マークのマスクをOn/Offするものです。\r\n\u3000パスワード漏洩対策としてこのボタンは使用できなくなっています。";
            toolTip1.SetToolTip(btnPOP3pass, s);
            toolTip1.SetToolTip(btnSMTPpass, s);

            s = "\u3000各種機能でAmpiTaからの送受信に使うメールアドレスを指定します。\r\n\u3000送信用アドレスは本システムから送信されるメールの差出人として利用されます。手紙の差出人は自由に記載できるように、ここに誤ったメールアドレスを登録していても差出人として利用できてしまいますので誤入力がないか慎重にご確認ください。\r\n\u3000宛先は安否情報などを入力フォームで登録・送信した際にメッセージが届けられる宛先です。本システムの根幹となる部分ですので設定後に受信状態をご確認ください。\r\n\u3000これらの情報はAmpiTaの所定のファイルに暗号化して保存されます。";
            toolTip1.SetToolTip(grp_Sender, s);
            toolTip1.SetToolTip(lblTestFrom, s);
            toolTip1.SetToolTip(lblTestTo, s);
            toolTip1.SetToolTip(txtTestFrom, s);
            toolTip1.SetToolTip(txtTestTo, s);
        }

        // コンボボックスの初期化
        private async Task ComboBox_Setup()
        {
            // Fills the language and function combos, sizes their drop-down lists, and restores
            // the language codes from the language file before selecting the matching names. Any
            // exception stops the rest of the setup and is reported by the catch.
            int intRound, n;
            try
            {
                // [UI言語切り替え]
                string str_Language = "日本語";
                {
                    // Each pass adds the same name to both language combos. This keeps their item
                    // lists identical, so a single DropDownWidth fits both and the same display
                    // names resolve in both.
                    intRound = 0;
                    while (intRound < 1)
                    {
                        n = intRound;
                        switch (n)
                        {
                            case 0: str_Language = "日本語"; break;
                            case 1: str_Language = "English"; break;
                            case 2: str_Language = "Chinese"; break;
                            case 3: str_Language = "French"; break;
                            default: break;
                        }
                        cmb_Language_System.Items.Add(str_Language);
                        cmb_Language_Windows_UI.Items.Add(str_Language);
                        n = intRound;
                        intRound = n + 1;
                    }
                }

                // DropDownList forbids typing, so each combo's Text is one of its items, or empty
                // when nothing is selected. This keeps Language_Chr_to_Code within its listed
                // cases or its "ja" default.
                cmb_Language_System.SelectedIndex = 0;
                cmb_Language_Windows_UI.SelectedIndex = 0;
                cmb_Language_System.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb_Language_Windows_UI.DropDownStyle = ComboBoxStyle.DropDownList;

                // コンボボックスの幅
                int int_Max = 0;
                // Width heuristic: Shift_JIS counts a Japanese character as two bytes and an ASCII
                // character as one, roughly matching their on-screen widths. For example, "日本語" is
                // 6 bytes, so with a 9-point font and dbl_ComboWidth 1.0 the drop-down is
                // Math.Ceiling(9 × 6 × 1.0) = 54 pixels wide.
                Encoding byte_Shift_JIS = Encoding.GetEncoding("shift_jis");
                for (intRound = 0; intRound < cmb_Language_System.Items.Count; intRound++)
                {
                    int_Max = Math.Max(int_Max, byte_Shift_JIS.GetByteCount(cmb_Language_System.Items[intRound].ToString()));
                }
                cmb_Language_System.DropDownWidth = (int)Math.Ceiling(cmb_Language_System.Font.Size * int_Max * dbl_ComboWidth);
                cmb_Language_Windows_UI.DropDownWidth = cmb_Language_System.DropDownWidth;

                // 言語設定ファイルの存在を確認して動作モードを判別
                string TextFile_AccountFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\Settings\\ZenneLio_Language.txt";
                // When the language file exists, its first line is split on commas. Field 0
                // replaces the system code and field 1 the UI code, but an empty field keeps the
                // culture-derived code set in Load. Further fields are ignored. An empty file
                // makes ReadFields return null, and the Count call then throws into the catch.
                if (File.Exists(TextFile_AccountFilePath))
                {
                    Microsoft.VisualBasic.FileIO.TextFieldParser MailAuthentication = new Microsoft.VisualBasic.FileIO.TextFieldParser(TextFile_AccountFilePath, Encoding.GetEncoding("Shift_JIS"));
                    MailAuthentication.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    MailAuthentication.SetDelimiters(",");
                    string[] mlAccount = MailAuthentication.ReadFields();
                    intRound = 0;
                    while (intRound < mlAccount.Count())
                    {
                        n = intRound;
                        switch (n)
                        {
                            case 0:
                                if (!string.IsNullOrEmpty(mlAccount[0]))
                                {
                                    str_Language_System_Code = mlAccount[0];
                                }
                                break;

                            case 1:
                                if (!string.IsNullOrEmpty(mlAccount[1]))
                                {
                                    str_Language_Windows_UI_Code = mlAccount[1];
                                }
                                break;

                            default:
                                break;
                        }
                        n = intRound;
                        intRound = n + 1;
                    }
                }
                // Converts the final codes to display names and selects them in both combos. This
                // must come after the file read so that saved choices win over the culture.
                await Language_Code_to_Chr();


                // [機能]
                cmbFunction.Items.Add("[機能]ウェブサイト自動生成");
                cmbFunction.Items.Add("[機能]Audience Response System");
                cmbFunction.Items.Add("[機能]架空人物疑似試験送信");
                cmbFunction.Items.Add("[保存]アカウント情報保存");
                cmbFunction.Items.Add("[展開]バックアップファイル群(OPEN)");
                cmbFunction.Items.Add("[削除]AmpiTaデータファイル群一斉削除");
                cmbFunction.Items.Add("[試用]デモンストレーション受信設定");
                cmbFunction.Items.Add("[参考]Website Open");
                cmbFunction.Items.Add("[参考]製品ライセンス");
                cmbFunction.Items.Add("[準備中]開発者機能");
                cmbFunction.Items.Add("閉じる（終了）");
                cmbFunction.SelectedIndex = 0;
                cmbFunction.DropDownStyle = ComboBoxStyle.DropDownList;

                // コンボボックスの幅
                int_Max = 0;
                for (intRound = 0; intRound < cmbFunction.Items.Count; intRound++)
                {
                    int_Max = Math.Max(int_Max, byte_Shift_JIS.GetByteCount(cmbFunction.Items[intRound].ToString()));
                }
                // Uses the same byte-count formula as the language combos, based on the longest
                // function item text.
                cmbFunction.DropDownWidth = (int)Math.Ceiling(cmbFunction.Font.Size * int_Max * dbl_ComboWidth);
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Console.WriteLine(er.Message);
            }
        }

        // 【機能】ボタン
        private void btnFunction_Click(object sender, EventArgs e)
        {
            // Dispatches the selected function item. Each run is first logged with the item's
            // text, even when the user then declines.
            string strLogHeader;
            strLogHeader = DateTime.Now.ToString();
            strLogHeader += " [処理名] " + cmbFunction.Text + "\r\n";
            txb_ProcDisplay.Text = strLogHeader + txb_ProcDisplay.Text;

            try
            {
                DialogResult result;
                // The first three items need explicit consent; any answer but Yes ends the
                // handler. Each of them copies the needed settings into a new modal form, hides
                // this window during ShowDialog and shows it again afterwards. Nothing is read
                // back from the child form.
                if ((cmbFunction.SelectedIndex == 0) || (cmbFunction.SelectedIndex == 1) || (cmbFunction.SelectedIndex == 2))
                {
                    result = MessageBox.Show("\u3000この機能はサポート外の特別提供機能です。\n" + "\u3000正常動作については提供者側で検証を重ねて出荷していますが、ご利用環境に依存するような動作不良についてはサポートできません。\n\n" + "\u3000ユーザー様の利便性向上に寄与する機能の追加や更新は継続して参りますので、お気づきの点はお気軽にお聞かせ願います。\n\n" + "\u3000サポート外にご同意頂けなければ本機能は使用できません。このまま続行してよろしいですか？", Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        if (cmbFunction.SelectedIndex == 0)
                        {
                            MessageBox.Show("\u3000ウェブサイト自動生成機能は、AmpiTaの開発環境下で正常動作したファイル群と同じ構造のPHPファイルやHTMLファイル等が自動生成されます。\n\n\u3000多種多様な環境で動作検証しておりますが、すべてを網羅している訳ではございません。\n\n\u3000ウェブサーバ上で正しく動作しない場合はプロバイダやウェブ制作会社などへご相談くださいますようお願い申し上げます。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            frmWebSiteCreate frmWebSiteCreate = new frmWebSiteCreate();
                            frmWebSiteCreate.intLicenseMode = this.intLicenseMode;
                            frmWebSiteCreate.dtDeadLineDate = this.dtDeadLineDate;
                            frmWebSiteCreate.MailAccount_TestFrom = this.MailAccount_TestFrom;
                            frmWebSiteCreate.MailAccount_TestTo = this.MailAccount_TestTo;
                            frmWebSiteCreate.str_Path_Output = this.str_Path_Output;
                            frmWebSiteCreate.str_Path_BackUp = this.str_Path_BackUp;
                            frmWebSiteCreate.str_Path_Settings = this.str_Path_Settings;
                            frmWebSiteCreate.str_FileName_WebForm_Tab1 = this.str_FileName_WebForm_Tab1;
                            frmWebSiteCreate.dbl_ComboWidth = this.dbl_ComboWidth;
                            this.Hide();
                            frmWebSiteCreate.ShowDialog();
                            this.Show();
                        }
                        else if (cmbFunction.SelectedIndex == 1)
                        {
                            Console.WriteLine(cmbFunction.Text);
                            // The seminar form receives the saved POP3 properties and the
                            // demonstration POP3 values, not the text boxes.
                            frmSeminar frmSeminar1 = new frmSeminar();
                            frmSeminar1.intLicenseMode = this.intLicenseMode;
                            frmSeminar1.dtDeadLineDate = this.dtDeadLineDate;
                            frmSeminar1.MailAccount_POP3host = this.MailAccount_POP3host;
                            frmSeminar1.MailAccount_POP3port = this.MailAccount_POP3port;
                            frmSeminar1.MailAccount_POP3user = this.MailAccount_POP3user;
                            frmSeminar1.MailAccount_POP3pass = this.MailAccount_POP3pass;
                            frmSeminar1.str_Path_Output = this.str_Path_Output;
                            frmSeminar1.str_Path_BackUp = this.str_Path_BackUp;
                            frmSeminar1.strZenneLio_Open_Test_Mail_POP3host = this.strZenneLio_Open_Test_Mail_POP3host;
                            frmSeminar1.strZenneLio_Open_Test_Mail_POP3port = this.strZenneLio_Open_Test_Mail_POP3port;
                            frmSeminar1.strZenneLio_Open_Test_Mail_POP3user = this.strZenneLio_Open_Test_Mail_POP3user;
                            frmSeminar1.strZenneLio_Open_Test_Mail_POP3pass = this.strZenneLio_Open_Test_Mail_POP3pass;
                            frmSeminar1.dbl_ComboWidth = this.dbl_ComboWidth;
                            this.Hide();
                            frmSeminar1.ShowDialog();
                            this.Show();
                        }
                        else if (cmbFunction.SelectedIndex == 2)
                        {
                            // The test form receives the saved SMTP properties and test addresses,
                            // so unsaved edits here do not reach it.
                            frmTest frmTest = new frmTest();
                            frmTest.MailAccount_SMTPhost = this.MailAccount_SMTPhost;
                            frmTest.MailAccount_SMTPport = this.MailAccount_SMTPport;
                            frmTest.MailAccount_SMTPuser = this.MailAccount_SMTPuser;
                            frmTest.MailAccount_SMTPpass = this.MailAccount_SMTPpass;
                            frmTest.MailAccount_TestFrom = this.MailAccount_TestFrom;
                            frmTest.MailAccount_TestTo = this.MailAccount_TestTo;
                            frmTest.str_Path_Output = this.str_Path_Output;
                            frmTest.str_Path_BackUp = this.str_Path_BackUp;
                            frmTest.dbl_ComboWidth = this.dbl_ComboWidth;
                            this.Hide();
                            frmTest.ShowDialog();
                            this.Show();
                        }

                    }
                }
                else if (cmbFunction.Text == "[保存]アカウント情報保存")
                {
                    // Same path as btnSave_Click, including validation and the success dialog.
                    Account_Data_Save();
                }
                else if (cmbFunction.Text == "[展開]バックアップファイル群(OPEN)")
                {
                    Program.Open(str_Path_BackUp);
                }
                else if (cmbFunction.Text == "[削除]AmpiTaデータファイル群一斉削除")
                {
                    File_Folder_Delete();
                }
                else if (cmbFunction.Text == "[試用]デモンストレーション受信設定")
                {
                    // Fills the POP3 boxes only. Nothing is saved until Account_Data_Save runs.
                    Mail_Account_Demonstration();
                }
                else if (cmbFunction.Text == "[参考]Website Open")
                {
                    // Pages are opened only when a local network interface reports being
                    // available. This checks adapter state, not whether the sites can be reached.
                    if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                    {
                        Program.Open(Resources.str_Basic_URL_ZenneLio_Jp);
                        Program.Open("https://www.partner-site-one.example");
                        Program.Open("https://www.partner-site-two.example");
                    }
                    else
                    {
                        MessageBox.Show("\u3000インターネット接続が確認できません。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (cmbFunction.Text == "[Website]QRコード作成")
                {
                    DialogResult dr = MessageBox.Show("\u3000QRコードが無料作成できる外部サイトをご紹介します。当方とは一切関係のないサイトです。QRコードはこのサイトで作成しなくても何ら問題ありません。\n" + "\u3000QRコードを事前に配っておくことで、安否確認・参集確認の入力画面へたどり着きやすくなります。\n\n" + "\u3000サイトを開いてもよろしいですか？", Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.Yes)
                    {
                        Program.Open("https://qr.quel.jp");
                    }

                }
                else if (cmbFunction.Text == "Delete(サーバ内データ抹消)")
                {
                    // This item exists in the drop-down only after btn_Mail_Delete_Click has added
                    // it.
                    Mail_Server_Delete();      // メールサーバ内データの削除
                }
                else if (cmbFunction.Text == "隠しファイル")
                {
                    Hidden_File_Maker();      // 隠しファイル作成
                }
                else if (cmbFunction.Text == "★ライセンスキー管理★")
                {
                    Key_MasterLicense();
                }
                else if (cmbFunction.Text == "[参考]製品ライセンス")
                {
                    MessageBox.Show("\u3000製品のライセンス関連情報はメイン画面からバージョン情報を開いてご確認ください。\r\n\u3000ライセンスキー登録画面もバージョン情報内に設置されています。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (cmbFunction.Text == "[準備中]開発者機能")
                {
                    // Developer access works by repetition. The first five runs show the not-ready
                    // message and raise int_Development_Mode from 0 to 5. The sixth run finds 5
                    // and enables grp_Development, and later runs keep it enabled because the
                    // counter no longer changes.
                    if (int_Development_Mode == 5)
                    {
                        grp_Development.Enabled = true;
                        grp_Development.Text = "開発者機能";
                    }
                    else
                    {
                        MessageBox.Show("\u3000この機能は準備中です。現在ご利用になれません。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        int_Development_Mode += 1;
                        grp_Development.Enabled = false;
                    }
                }
                else if (cmbFunction.Text == "閉じる（終了）")
                {
                    // Close raises frmAccount_FormClosing, so the unsaved-change check and the log
                    // file still apply.
                    this.Close();
                }
                else
                {
                }
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }

        }

        // ライセンス管理
        private void Key_MasterLicense()
        {
        }

        // 隠しファイル作成機能
        // バックアップフォルダにファイルを作り、隠しファイルとします。
        private void Hidden_File_Maker()
        {
            // Writes a small text file named with the current time into the backup folder. The
            // Hidden attribute is then added with |= so any attributes the file already has stay
            // set.
            string path = str_Path_BackUp + "\\Hidden" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".txt";
            var file = new StreamWriter(path, false, Encoding.UTF8);
            //書込み
            file.WriteLine("隠しファイル");
            //ファイルを閉じる
            file.Close();

            //ファイルを隠しファイルにする
            var f = new FileInfo(path);
            f.Attributes |= FileAttributes.Hidden;

            txb_ProcDisplay.Text = DateTime.Now.ToString() + " 隠しファイル作成\r\n" + txb_ProcDisplay.Text;

        }

        // WEB①
        private void btn_Web_Click(object sender, EventArgs e)
        {
            // Routes through btnFunction_Click, so the consent dialog for item 0 still applies.
            cmbFunction.SelectedIndex = 0;
            btnFunction.PerformClick();
        }

        // WEB②
        private void btn_ARS_Click(object sender, EventArgs e)
        {
            // Same routing for item 1, keeping the consent step in a single place.
            cmbFunction.SelectedIndex = 1;
            btnFunction.PerformClick();
        }

        // デモンストレーション用アカウント自動入力
        private void Mail_Account_Demonstration()
        {
            // Replaces the POP3 box contents with the demonstration values assigned in Load. The
            // SMTP and address boxes are left as they are.
            txtPOP3host.Text = strZenneLio_Open_Test_Mail_POP3host;
            txtPOP3port.Text = strZenneLio_Open_Test_Mail_POP3port;
            txtPOP3user.Text = strZenneLio_Open_Test_Mail_POP3user;
            txtPOP3pass.Text = strZenneLio_Open_Test_Mail_POP3pass;
            // Switches to tab index 1 so the filled fields are visible. The message that follows
            // states that nothing has been saved yet.
            tabControl1.SelectedIndex = 1;
            MessageBox.Show(Resources.str_Message_Setting_Demonstration_Data_Entered + "\r\n\r\n" + Resources.str_Message_Setting_Not_Final_Saved + "\r\n\r\n" + Resources.str_Message_Setting_Demonstration_Data_for_ZenneLio_User + "\r\n" + Resources.str_Message_Account_are_Confidential + "\r\n" + Resources.str_Message_Account_may_not_be_used, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Mail削除準備解除
        private void btn_Mail_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog defaults to its second button. On Yes, a separator entry and the
                // delete entry are appended to cmbFunction and this button is disabled, so the
                // entries are added only once. The separator text matches no branch in
                // btnFunction_Click, so choosing it does nothing.
                DialogResult result = MessageBox.Show("\u3000メールサーバーにある安否連絡等のメール（データ）の削除機能を有効にするボタンが押されました。\n\n" + "\u3000ただちに削除が行われるものではありません。画面左上のドロップダウンメニューに削除機能を表示する機能が動作中です。\n\n" + "\u3000この処理を実行するとドロップダウンメニューにはデータ削除のための項目が追加されます。それを実行するとメールサーバからデータが削除されます。\n\n" + "\u3000データ削除を実施するためのメニューをドロップダウンメニューに表示しても良いですか？", Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    cmbFunction.Items.Add(" - - - - - - - - - -");
                    cmbFunction.Items.Add("Delete(サーバ内データ抹消)");
                    btn_Mail_Delete.Enabled = false;
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " 削除機能起動に同意(ドロップダウンメニューに表示追加)\r\n" + txb_ProcDisplay.Text;
                }
                else
                {
                    return;
                }

            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }



        // Mail削除実処理
        private async void Mail_Server_Delete()
        {
            try
            {
                // 処理確認（GUI）
                DialogResult result;
                // Deletes every message in the saved POP3 mailbox after a confirmation that
                // defaults to its second button. The checks run in this order: the port must parse
                // as an integer, host, user and password must be non-empty, and the account must
                // not be the demonstration one.
                result = MessageBox.Show("\u3000メールサーバーにあるメールを全て削除します。この作業は不可逆的です。データの真正性を保つためリカバリ機能は存在しません。\n\n" + "\u3000削除を実行しても良いですか？", Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                }
                else
                {
                    return;
                }

                // 処理開始
                txb_ProcDisplay.Text = "－－－－－－\u3000メール削除を開始\u3000－－－－－－" + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " メール設定を読み込み中....\r\n" + txb_ProcDisplay.Text;
                // メールサーバー設定情報の確認
                int portNumber = 110;
                // TryParse always writes its out argument, so the 110 initializer never reaches
                // the connection. A failed parse logs the failure and returns before any network
                // use.
                bool tryParseResult = int.TryParse(MailAccount_POP3port, out portNumber);
                if (tryParseResult == false)
                {
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " [Error] Email initialization failure.\r\n" + txb_ProcDisplay.Text;
                    MessageBox.Show("\u3000メール設定のポート(PORT)情報が正しくありません。\r\n" + "\r\n" + "\u3000メールアカウント情報に不備があるため正しく処理できません。処理を終了します。\r\n" + "\r\n" + "\u3000基本設定画面からメールアカウント情報をご確認ください。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (string.IsNullOrEmpty(MailAccount_POP3host) || string.IsNullOrEmpty(MailAccount_POP3user) || string.IsNullOrEmpty(MailAccount_POP3pass))
                {
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " [Error] Email initialization failure.\r\n" + txb_ProcDisplay.Text;
                    MessageBox.Show("\u3000メール設定の必要情報（サーバ名・認証情報等）が揃っていません。\r\n" + "\r\n" + "\u3000メールアカウント情報に不備があるため正しく処理できません。処理を終了します。\r\n" + "\r\n" + "\u3000メールアカウント情報をご確認ください。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // デモンストレーションアカウントの削除禁止
                if ((strZenneLio_Open_Test_Mail_POP3user == MailAccount_POP3user) || (strZenneLio_Open_Test_Mail_POP3pass == MailAccount_POP3pass))
                {
                    // Reached when either the user name or the password equals its demonstration
                    // value; either match alone blocks deletion.
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " [Error] Email initialization failure.\r\n" + txb_ProcDisplay.Text;
                    MessageBox.Show("\u3000このアカウントはAmpiTaのデモンストレーション用です。削除できません。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // メールサーバー情報の入力
                string pop3HostName = MailAccount_POP3host;
                int pop3Port = (int)portNumber;
                string pop3AuthUser = MailAccount_POP3user;
                string pop3AuthPassword = MailAccount_POP3pass;
                // Logs host, port and user but not the password. The lines are prepended in the
                // order user, port, server, heading, so they read heading, server, port, user from
                // the top.
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " 　├認証ユーザ名：" + pop3AuthUser + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " 　├ポート名：" + portNumber.ToString() + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " 　├サーバ名：" + pop3HostName + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " メール設定\r\n" + txb_ProcDisplay.Text;

                // The using block disposes the client even when a return or an exception leaves
                // it. If connecting or authenticating fails, the client is disconnected, the error
                // is reported, and the method ends without deleting anything.
                using (Pop3Client pop3Svr = new Pop3Client())
                {
                    try
                    {
                        await pop3Svr.ConnectAsync(pop3HostName, pop3Port, MailKit.Security.SecureSocketOptions.Auto);
                        await pop3Svr.AuthenticateAsync(pop3AuthUser, pop3AuthPassword);
                    }
                    catch (Exception er)
                    {
                        await pop3Svr.DisconnectAsync(true);
                        Console.WriteLine("切断");
                        string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                        txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                        MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Console.WriteLine(er.Message);
                        return;
                    }

                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " " + Resources.str_Text_Mail_Server_Connect + "\r\n" + Resources.str_Text_Mail_Server_Authentivate + "\r\n" + txb_ProcDisplay.Text;

                    // 全件削除
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " 削除開始\r\n" + txb_ProcDisplay.Text;
                    int intRound;
                    // DeleteMessage only marks messages. Under POP3, marked messages are removed
                    // when the session ends with QUIT, which DisconnectAsync(true) sends below, so
                    // a session that drops before then leaves the mailbox unchanged. pop3Svr.Count
                    // is the message count known after login.
                    for (intRound = 0; intRound < pop3Svr.Count; intRound++)
                    {
                        pop3Svr.DeleteMessage(intRound);
                        // Every 500th index (0, 500, 1000, …) yields for 10 ms so the log box can
                        // repaint. With 1200 messages, the log shows 0, 500 and 1000, and the
                        // final dialog reports intRound, which ends equal to the count: 1200.
                        if (intRound % 500 == 0)
                        {
                            await Task.Delay(10);
                            txb_ProcDisplay.Text = DateTime.Now.ToString() + " " + "Completed " + intRound.ToString() + " processes.\r\n" + txb_ProcDisplay.Text;
                        }
                    }
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " 削除完了\r\n" + txb_ProcDisplay.Text;
                    Console.WriteLine("削除完了");

                    await pop3Svr.DisconnectAsync(true);
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " サーバ切断(Disconnect)\r\n" + txb_ProcDisplay.Text;
                    Console.WriteLine("切断");

                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " 試験終了\r\n" + txb_ProcDisplay.Text;
                    MessageBox.Show("\u3000メールの削除を実施しました。\r\n" + "全" + intRound.ToString() + "件のデータを削除しました。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }

        }

        // ボタン「パスワード：マスク解除」
        private void btnPOP3pass_Click(object sender, EventArgs e)
        {
            // Mask(*) が設定されている場合
            if (txtPOP3pass.PasswordChar == '*')
            {
                // マスク設定解除
                txtPOP3pass.PasswordChar = '\0';
                // PasswordChar '\0' shows the text plainly. The caption then names the action the
                // next click will take, which is masking again.
                btnPOP3pass.Text = "マスク(*)";
            }
            else
            {
                // マスク設定
                txtPOP3pass.PasswordChar = '*';
                btnPOP3pass.Text = "マスク解除";
            }
        }

        // ボタン「パスワード：マスク解除」
        private void btnSMTPpass_Click(object sender, EventArgs e)
        {
            // Mask(*) が設定されている場合
            if (txtSMTPpass.PasswordChar == '*')
            {
                // マスク設定解除
                txtSMTPpass.PasswordChar = '\0';
                // Same toggle as btnPOP3pass_Click, applied to the SMTP password box and its
                // button.
                btnSMTPpass.Text = "マスク(*)";
            }
            else
            {
                // マスク設定
                txtSMTPpass.PasswordChar = '*';
                btnSMTPpass.Text = "マスク解除";
            }
        }

        // 基本設定の記録機能
        private void btnSave_Click(object sender, EventArgs e)
        {
            Account_Data_Save();

        }


        private async void Account_Data_Save()
        {
            // Validates, saves, then takes a new snapshot. An empty port box is allowed. A
            // non-empty one must parse to at least 1, and text that fails to parse leaves intTemp
            // at 0 and is rejected as well. For example, "110" passes, "abc" and "-5" are
            // rejected, and "70000" passes because there is no upper limit.
            txb_ProcDisplay.Text = DateTime.Now.ToString() + " " + "基本設定保存開始" + "\r\n" + txb_ProcDisplay.Text;

            int intTemp;
            if (string.IsNullOrEmpty(txtPOP3port.Text))
            {
            }
            else
            {
                int.TryParse(txtPOP3port.Text, out intTemp);
                if (intTemp < 1)
                {
                    MessageBox.Show("\u3000" + lblPOP3port.Text + "欄は 1 以上の整数以外は入力できません。\r\n\r\n\u3000整数に変更してください。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (string.IsNullOrEmpty(txtSMTPport.Text))
            {
            }
            else
            {
                int.TryParse(txtSMTPport.Text, out intTemp);
                if (intTemp < 1)
                {
                    MessageBox.Show("\u3000" + lblSMTPport.Text + "欄は 1 以上の整数以外は入力できません。\r\n\r\n\u3000整数に変更してください。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The interval has no empty-box exemption: empty or non-numeric text parses to 0 and
            // is rejected. txt_AutoRecieve_Leave normally has already raised smaller values to 30
            // by this point.
            int.TryParse(txt_AutoRecieve.Text, out intTemp);
            if (intTemp < 1)
            {
                MessageBox.Show("\u3000" + grp_AutoRecieve.Text + "欄は 1 以上の整数以外は入力できません。\r\n\r\n\u3000整数に変更してください。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 処理実施
            try
            {
                // 基本設定の保存
                if (!await AccountWrite()) { return; }
                // Runs only after AccountWrite returned true. AccountWrite has already converted
                // the combos to codes, so the language file receives the current selection.
                // PreText then resets the snapshot so FormClosing no longer reports the saved
                // fields as changed.
                await Language_Adjustment();
                await PreText();
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " " + "基本設定保存成功" + "\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show("\u3000基本設定（アカウント設定）を保存しました。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }

        }



        // ボタン「POP受信試験」
        private void btnReciveTest_Click(object sender, EventArgs e)
        {

            // ReciveMailAsync is async void, so this handler returns at once while the test
            // continues across awaits on the UI thread. Its errors are handled inside it.
            ReciveMailAsync();
        }


        // メール受信試験
        private async void ReciveMailAsync()
        {
            try
            {
                // The test uses the text boxes, not the saved properties, so unsaved edits can be
                // tried before saving.
                MessageBox.Show("\u3000試験は画面に表示されているアカウント情報で実施します。保存されているデータの参照ではない事にご注意ください。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // 処理開始
                txb_ProcDisplay.Text = "－－－－－－\u3000メール受信テストを開始\u3000－－－－－－" + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " メール設定を読み込み中....\r\n" + txb_ProcDisplay.Text;
                // メールサーバー設定情報の確認
                int portNumber = 110;
                // TryParse always assigns portNumber, so the 110 initializer is not a fallback.
                // Non-integer text aborts before connecting.
                bool tryParseResult = int.TryParse(txtPOP3port.Text, out portNumber);
                if (tryParseResult == false)
                {
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " ポート名の不備による中止\r\n" + txb_ProcDisplay.Text;
                    MessageBox.Show("\u3000メール設定のポート情報が正しくありません。\r\n" + "\r\n" + "\u3000ポートには整数以外は使用できません。\r\n" + "\r\n" + "\u3000メールアカウント情報に不備があるため正しく処理できません。処理を終了します。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // メールサーバー情報の入力
                string pop3HostName = txtPOP3host.Text;
                int pop3Port = (int)portNumber;
                string pop3AuthUser = txtPOP3user.Text;
                string pop3AuthPassword = txtPOP3pass.Text;
                // Logs server, port and user name together; the password is not logged.
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " メール設定\r\n" + "\t├サーバ名：" + pop3HostName + "\r\n" + "\t├ポート名：" + portNumber.ToString() + "\r\n" + "\t├認証ユーザ名：" + pop3AuthUser + "\r\n" + txb_ProcDisplay.Text;

                using (Pop3Client pop3Svr = new Pop3Client())
                {
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " MailKit.Net.Pop3のUsingスタート\r\n" + txb_ProcDisplay.Text;
                    Console.WriteLine("MailKit.Net.Pop3のUsingスタート");

                    try
                    {
                        // SecureSocketOptions.Auto lets MailKit choose between implicit TLS and
                        // STARTTLS from the port and the server's capabilities.
                        await pop3Svr.ConnectAsync(pop3HostName, pop3Port, MailKit.Security.SecureSocketOptions.Auto);
                        txb_ProcDisplay.Text = DateTime.Now.ToString() + " POP3サーバ接続(Connect)実施\r\n" + txb_ProcDisplay.Text;

                        await pop3Svr.AuthenticateAsync(pop3AuthUser, pop3AuthPassword);
                        txb_ProcDisplay.Text = DateTime.Now.ToString() + " POP3サーバ認証(Authenticate)実施\r\n" + txb_ProcDisplay.Text;
                    }
                    catch (Exception er)
                    {
                        // A connect or authentication failure disconnects, reports and returns, so
                        // the count below runs only on an authenticated session.
                        await pop3Svr.DisconnectAsync(true);
                        Console.WriteLine("切断");

                        string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                        txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                        MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Console.WriteLine(er.Message);
                        return;
                    }

                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " " + Resources.str_Text_Mail_Server_Connect + "\r\n" + Resources.str_Text_Mail_Server_Authentivate + "\r\n" + txb_ProcDisplay.Text;
                    Console.WriteLine("認証完了");

                    // Only the message count is read. Nothing is downloaded or marked for
                    // deletion, and DisconnectAsync(true) ends the session normally.
                    int intMailServerCount = await pop3Svr.GetMessageCountAsync();
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " ［受信試験］サーバ件数確認 [" + intMailServerCount.ToString() + " 件]\r\n" + txb_ProcDisplay.Text;

                    Console.WriteLine("受信完了");

                    await pop3Svr.DisconnectAsync(true);
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " ［受信試験］サーバ切断(Disconnect)\r\n" + txb_ProcDisplay.Text;
                    Console.WriteLine("切断");

                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " ［受信試験］試験終了\r\n" + txb_ProcDisplay.Text;
                    MessageBox.Show("\u3000メールの受信試験を実施しました。\r\n" + "\u3000メールサーバには " + intMailServerCount.ToString() + " 件のデータが保管されている事が確認できました。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }

        }

        // ボタン「試験送信」
        private void btnSendTest_Click(object sender, EventArgs e)
        {

            try
            {
                // Both test addresses must be non-empty. Their format is not checked here; MimeKit
                // or the server decides later.
                if (txtTestFrom.Text == "" || txtTestTo.Text == "")
                {
                    MessageBox.Show("テスト送受信用メールアドレスをご入力ください。");
                    return;
                }
                DialogResult dr = MessageBox.Show("\u3000メールの送信試験を実施しますか？\n\n" + "\u3000これは本システムからメールが送信できるか否かを確認する手段です。実際に送信されたか否かは、宛先(To)で設定したアドレスでメールを受信してご確認ください。\n" + "\u3000確認方法は、普通のメーラーソフトで受信するだけです。Gmailなどで構いません。", Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    // Async void call: this handler finishes before the send does. Exceptions
                    // inside SendMailAsync are handled there, not by the catch below.
                    SendMailAsync("Send!");
                }
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }

        // メール送信試験
        private async void SendMailAsync(string mail)
        {
            try
            {
                // Builds and sends one plain-text test mail using the on-screen SMTP settings and
                // test addresses. Each stage is logged so a failure shows how far the exchange
                // got.
                MessageBox.Show("\u3000この試験は、画面に表示されているアカウント情報で実施します。\r\n\r\n" + "\u3000アカウント設定ファイルに保存されているデータの参照ではない事にご注意ください。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // 処理開始
                txb_ProcDisplay.Text = "－－－－－－\u3000メール送信テストを開始\u3000－－－－－－" + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " メール設定を読み込み中....\r\n" + txb_ProcDisplay.Text;
                // メールサーバー情報の確認
                int portNumber = 110;
                // A non-integer port stops the test before any message is built or any connection
                // is opened.
                bool tryParseResult = int.TryParse(txtSMTPport.Text, out portNumber);
                if (tryParseResult == false)
                {
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " ポート名の不備による中止\r\n" + txb_ProcDisplay.Text;
                    MessageBox.Show("\u3000メール設定のポート情報が正しくありません。\r\n" + "\r\n" + "\u3000ポートには整数以外は使用できません。\r\n" + "\r\n" + "\u3000メールアカウント情報に不備があるため正しく処理できません。処理を終了します。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // メールサーバー情報の入力
                string smtpHostName = txtSMTPhost.Text;
                // int.Parse repeats the successful TryParse above, so it yields the same value as
                // portNumber.
                int smtpPort = int.Parse(txtSMTPport.Text);
                string smtpAuthUser = txtSMTPuser.Text;
                string smtpAuthPassword = txtSMTPpass.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " 　├認証ユーザ名：" + smtpAuthUser + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " 　├ポート名：" + smtpPort.ToString() + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " 　├サーバ名：" + smtpHostName + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " メール設定" + "\r\n" + txb_ProcDisplay.Text;
                // MimeKit設定
                string adsFrom = txtTestFrom.Text;
                // The sender display name carries the send time to the second, so repeated test
                // mails can be told apart in the receiving mailbox.
                string adsFromName = "Test(Send) [" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "]";
                string adrTo = txtTestTo.Text;
                string adrToname = "ReciveTester";
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " 送信者アドレス：" + adsFrom + "\r\n" + txb_ProcDisplay.Text;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " 受信者アドレス：" + adrTo + "\r\n" + txb_ProcDisplay.Text;
                // MimeKit builds the message with one sender, one recipient, a fixed subject, and
                // a plain-text body containing the same text in English and Japanese.
                var message = new MimeMessage();
                message.From.Add(new MimeKit.MailboxAddress(adsFromName, adsFrom));
                message.To.Add(new MimeKit.MailboxAddress(adrToname, adrTo));

                string mlSubject = "ZenneLio test mail";
                message.Subject = mlSubject;
                txb_ProcDisplay.Text = DateTime.Now.ToString() + " ［送信試験］メール件名設定『" + mlSubject + "』" + "\r\n" + txb_ProcDisplay.Text;

                TextPart textPart = new TextPart(MimeKit.Text.TextFormat.Text);
                textPart.Text =

                    "[Mail test]\n" +
                    "*.Sending Success.*\n" +
                    "\n" +
                    "This message was sent as a test for ZenneLio (Emergency Communication System). If the sender or recipient is unknown, you may delete this message.\n" +
                    "\n" +
                    "Date " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\n" +
                    "Sender on setting " + adsFrom + "\n" +
                    "Recipient on setting " + adrTo + "\n" +
                    "\n" +
                    "If you are receiving this email, the system has been successfully set up to send email." +
                    "\n\n\n\n" +
                    "【試験送信】\n" +
                    "*.送信成功.*\n" +
                    "\n" +
                    "\u3000このメッセージは多用途安否確認システム ZenneLio の送信試験として送信されたものです。送信元や宛先などの情報にお心当たりがない場合、このメッセージは削除（抹消）して頂いて結構です。\n" +
                    "\n" +
                    "送信日時 " + DateTime.Now.ToString("yyyy年MM月dd日 HH時mm分ss秒") + "\n" +
                    "設定上の送信者 " + adsFrom + "\n" +
                    "設定上の受信者 " + adrTo + "\n" +
                    "\n" +
                    "\u3000安否確認（参集確認）送信試験のメール本文です。\n" +
                    "\u3000このメールが受信できていればシステムからの送信は正常にセットアップされています。";

                txb_ProcDisplay.Text = DateTime.Now.ToString() + " ［送信試験］送信試験用メール本文設定" + "\r\n" + txb_ProcDisplay.Text;
                message.Body = textPart;

                // Connecting and authenticating are guarded, and a failure disconnects, reports
                // and returns before SendAsync. Exceptions from SendAsync itself reach the outer
                // catch, with the using still disposing the client.
                using (SmtpClient client = new SmtpClient())
                {
                    try
                    {
                        await client.ConnectAsync(smtpHostName, smtpPort, MailKit.Security.SecureSocketOptions.Auto);
                        await client.AuthenticateAsync(smtpAuthUser, smtpAuthPassword);
                    }
                    catch (Exception er)
                    {
                        await client.DisconnectAsync(true);
                        Console.WriteLine("切断");

                        string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                        txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                        MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Console.WriteLine(er.Message);
                        return;
                    }


                    await client.SendAsync(message);
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " ［送信試験］送信完了" + "\r\n" + txb_ProcDisplay.Text;
                    Console.WriteLine("送信完了");

                    await client.DisconnectAsync(true);
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " ［送信試験］サーバ切断(Disconnect)" + "\r\n" + txb_ProcDisplay.Text;
                    Console.WriteLine("切断");

                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " ［送信試験］試験終了" + "\r\n" + txb_ProcDisplay.Text;
                    MessageBox.Show("\u3000試験メールを送信しました。メーラーソフトなどで結果をご確認ください。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }

        }

        private void txt_AutoRecieve_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_AutoRecieve_Leave(object sender, EventArgs e)
        {
            // Runs when the box loses focus. Non-numeric text or a value below 30 shows the
            // minimum and replaces the text with "30". For example, "10" and "abc" both become 30,
            // while "45" stays.
            int intDefaultMin = 30;     // 30秒
            int int_Writevalue;
            if (int.TryParse(txt_AutoRecieve.Text, out int_Writevalue))
            {
                if (int_Writevalue < intDefaultMin)
                {
                    MessageBox.Show("\u3000受信間隔は" + intDefaultMin.ToString() + "秒以上に設定する必要があります。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_AutoRecieve.Text = intDefaultMin.ToString();
                }

            }
            else
            {
                MessageBox.Show("\u3000受信間隔は" + intDefaultMin.ToString() + "秒以上に設定する必要があります。", Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_AutoRecieve.Text = intDefaultMin.ToString();
            }
        }



        // データフォルダの削除
        private void File_Folder_Delete()
        {
            //①開始処理
            txb_ProcDisplay.Text = DateTime.Now.ToString() + " Prepare to delete a group of data files.\r\n" + "ZenneLio data folder:\r\n" + str_Path_Output + "\r\n" + txb_ProcDisplay.Text;
            // The output folder is handed to Program.Open before the question is asked, so this
            // happens even when the answer is not Yes.
            Program.Open(str_Path_Output);

            try
            {
                // ②確認選択画面
                DialogResult dialogResult;
                dialogResult = MessageBox.Show("\u3000AmpiTaに関連するデータファイル等を抹消します。\r\n" + "\r\n" + "\u3000これは、個人情報の流出防止策として実施します。フォルダ内にある個人情報を個別に抹消せずファイルを丸ごと削除します。\r\n" + "\r\n" + "\u3000個人情報を含まないファイルも同時に抹消されます。\r\n" + "\r\n" + "\u3000対象となるファイルは『.xml』『.xsd』『.csv』です。その他の操作履歴（ログ）ファイル等は抹消しません。\r\n" + "\u3000XMLやXSDファイルはサーバから最新情報を受信すると自動的に新設されます。すなわち、この操作でサーバのデータは抹消されません。\r\n" + "\r\n" + "\u3000抹消することに不安がある場合、AmpiTa関連ファイルのバックアップをお勧めします。\r\n" + "\r\n" + "\u3000このまま抹消してよろしいですか？", Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    // ③実施処理（削除）
                    DirectoryInfo di = new DirectoryInfo(str_Path_Output);
                    // The searches include all subfolders. .xml and .xsd files are taken from
                    // str_Path_Output and .csv files from str_Path_BackUp. Other extensions, such
                    // as the .txt operation logs, are untouched. An exception stops the sequence
                    // where it occurs, and files already deleted stay deleted.
                    FileInfo[] files = di.GetFiles("*.xml", SearchOption.AllDirectories);
                    foreach (FileInfo file in files)
                    {
                        txb_ProcDisplay.Text = "[Delete] " + file.Name + "\r\n" + txb_ProcDisplay.Text;
                        file.Delete();
                    }
                    files = di.GetFiles("*.xsd", SearchOption.AllDirectories);
                    foreach (FileInfo file in files)
                    {
                        txb_ProcDisplay.Text = "[Delete] " + file.Name + "\r\n" + txb_ProcDisplay.Text;
                        file.Delete();
                    }
                    di = new DirectoryInfo(str_Path_BackUp);
                    files = di.GetFiles("*.csv", SearchOption.AllDirectories);
                    foreach (FileInfo file in files)
                    {
                        txb_ProcDisplay.Text = "[Delete] " + file.Name + "\r\n" + txb_ProcDisplay.Text;
                        file.Delete();
                    }
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " Deletion of ZenneLio data file group implemented (completed)\r\n" + ".xml" + "\tDeleted\r\n" + ".xsd" + "\tDeleted\r\n" + ".csv" + "\tDeleted\r\n" + txb_ProcDisplay.Text;
                }
                else
                {
                    txb_ProcDisplay.Text = DateTime.Now.ToString() + " Deletion of ZenneLio data file group was not performed (stop)\r\n" + txb_ProcDisplay.Text;
                }
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }








        // 文字暗号関連
        // 文字列を暗号化
        private static async Task<string> EncryptToBase64(string plainText, byte[] key, byte[] iv)
        {
            // 文字列をバイト型配列に変換
            var src = Encoding.Unicode.GetBytes(plainText);
            // The text is converted to UTF-16LE bytes, two per character, then encrypted with
            // AesManaged's default CBC mode and PKCS7 padding and Base64-encoded. For example, a
            // 10-character text gives 20 bytes, padded to 32 cipher bytes and 44 Base64
            // characters. The CryptoStream is closed before ToArray so the final padded block is
            // flushed into outStream; MemoryStream.ToArray still works after closing.
            Console.WriteLine(string.Format("平文のバイト型配列の長さ={0}", src.Length));

            using (var am = new AesManaged())
            {
                using (var encryptor = am.CreateEncryptor(key, iv))
                {
                    // 暗号化
                    using (var outStream = new MemoryStream())
                    {
                        using (var cs = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
                        {
                            await cs.WriteAsync(src, 0, src.Length);
                        }

                        // Base64でエンコードされた文字列を取得
                        var dst = outStream.ToArray();
                        Console.WriteLine(string.Format("暗号のバイト型配列の長さ={0}", dst.Length));

                        return Convert.ToBase64String(dst);
                    }
                }
            }
        }

        // アカウント設定のファイル保存機能
        private async Task<bool> AccountWrite()
        {
            try
            {
                // Converts the combo selections to codes first. Account_Data_Save later relies on
                // these codes when it writes the language file.
                await Language_Chr_to_Code();

                // Plain-text layout read back by AccountRead line by line: POP3
                // host,port,user,pass, then SMTP host,port,user,pass, then from,to, then the
                // interval, then a trailing line holding only a comma, which the reader ignores. A
                // value containing a comma or a line break would shift the fields when read back.
                string plainText = txtPOP3host.Text + ","
                                 + txtPOP3port.Text + ","
                                 + txtPOP3user.Text + ","
                                 + txtPOP3pass.Text + "\r\n"

                                 + txtSMTPhost.Text + ","
                                 + txtSMTPport.Text + ","
                                 + txtSMTPuser.Text + ","
                                 + txtSMTPpass.Text + "\r\n"

                                 + txtTestFrom.Text + ","
                                 + txtTestTo.Text + "\r\n"

                                 + txt_AutoRecieve.Text + "\r\n"
                                 + ","
                    ;


                // コードを暗号化
                string encrypted = await EncryptToBase64(plainText, key, iv);

                // 暗号化したコードを保存
                string CSVsaveFilePath = str_Path_Settings + "\\ZenneLio_MailAccount.txt";
                // The Base64 text replaces the whole file, because the writer does not append. An
                // exception here skips the property updates below and returns false.
                var fileCSVwrite = new StreamWriter(CSVsaveFilePath, false, Encoding.UTF8);

                fileCSVwrite.Write(encrypted);
                fileCSVwrite.Close();

                // Mail接続情報についてグローバル変数に代入
                MailAccount_POP3host = txtPOP3host.Text;
                // Properties are updated only after the file write succeeded, so they keep
                // mirroring the file. Child forms opened later and Mail_Server_Delete read these
                // values.
                MailAccount_POP3port = txtPOP3port.Text;
                MailAccount_POP3user = txtPOP3user.Text;
                MailAccount_POP3pass = txtPOP3pass.Text;
                MailAccount_SMTPhost = txtSMTPhost.Text;
                MailAccount_SMTPport = txtSMTPport.Text;
                MailAccount_SMTPuser = txtSMTPuser.Text;
                MailAccount_SMTPpass = txtSMTPpass.Text;
                MailAccount_TestFrom = txtTestFrom.Text;
                MailAccount_TestTo = txtTestTo.Text;
                // その他の情報についてグローバル変数に代入
                // 受信間隔（秒）
                int intTemp = 300;
                // Non-numeric text stores 300. Account_Data_Save has already rejected values below
                // 1 before this runs.
                if (int.TryParse(txt_AutoRecieve.Text, out intTemp))
                {
                    int_Mail_AutoRecieve = intTemp;          // Mail受信間隔(秒)
                }
                else
                {
                    int_Mail_AutoRecieve = 300;              // (規定値)
                }
                Console.WriteLine("暗号文の記録時インターバルタイム" + int_Mail_AutoRecieve.ToString());
                return true;
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
                return false;
            }
        }

        // 文字列を復号
        private static async Task<string> DecryptFromBase64(string base64Text, byte[] key, byte[] iv)
        {
            // Reverses EncryptToBase64 with the same key, IV and UTF-16LE decoding, reading
            // through the CryptoStream in 4096-byte chunks until it returns 0. Text that is not
            // valid Base64 throws FormatException. Data encrypted under another key or IV usually
            // fails padding removal with CryptographicException. AccountRead's catch reports both.
            var src = Convert.FromBase64String(base64Text);

            using (var am = new AesManaged())
            using (var decryptor = am.CreateDecryptor(key, iv))
            using (var inStream = new MemoryStream(src, false))
            using (var outStream = new MemoryStream())
            {
                using (var cs = new CryptoStream(inStream, decryptor, CryptoStreamMode.Read))
                {
                    var buffer = new byte[4096];
                    var len = 0;
                    while ((len = await cs.ReadAsync(buffer, 0, 4096)) > 0)
                    {
                        outStream.Write(buffer, 0, len);
                    }
                }

                var result = outStream.ToArray();

                return Encoding.Unicode.GetString(result);
            }
        }

        // アカウント設定の読込機能
        private async Task AccountRead()
        {
            int intRound;
            try
            {
                // Loads the encrypted account file into the MailAccount_* properties and then into
                // the text boxes. A missing file is created empty and an empty file returns early;
                // in both cases the boxes keep their designer contents.
                string CSVaccountFilePath = str_Path_Settings + "\\ZenneLio_MailAccount.txt";

                if (File.Exists(CSVaccountFilePath))
                {
                    var MailAuthentication
                        = new Microsoft.VisualBasic.FileIO.TextFieldParser(CSVaccountFilePath, Encoding.GetEncoding("Shift_JIS"));
                    // 最初に、ただテキストを読んでみる
                    string cryptogram = MailAuthentication.ReadToEnd();
                    MailAuthentication.Close();



                    // まだ暗号されていない新規セットアップ時はエラーが発生する可能性がある
                    if ((string.IsNullOrEmpty(cryptogram)))
                    {
                        return;
                    }

                    // コードを復号
                    string decrypted = await DecryptFromBase64(cryptogram, key, iv);

                    StringReader strReadLineText = new StringReader(decrypted);

                    // 読み込んだメール情報をグローバル変数に代入
                    int int_Now_Round_Count = 0;
                    // Lines are handled by position: 0 POP3, 1 SMTP, 2 test addresses, 3 interval,
                    // and later lines are ignored. Extra fields on a line are ignored, and missing
                    // trailing fields leave the earlier property values in place. For example, a
                    // POP3 line "host,110" sets only the host and the port.
                    while (strReadLineText.Peek() > -1)    //.ReadLine()で1行分ずつゲット
                    {
                        string[] mlAccount = strReadLineText.ReadLine().Split(',');
                        switch (int_Now_Round_Count)
                        {
                            case 0: // 第0行目
                                intRound = 0;
                                while (intRound < mlAccount.Count())
                                {
                                    switch (intRound)
                                    {
                                        case 0:
                                            MailAccount_POP3host = mlAccount[0];
                                            break;
                                        case 1:
                                            MailAccount_POP3port = mlAccount[1];
                                            break;
                                        case 2:
                                            MailAccount_POP3user = mlAccount[2];
                                            break;
                                        case 3:
                                            MailAccount_POP3pass = mlAccount[3];
                                            break;
                                        default: break;
                                    }
                                    intRound++;
                                }
                                break;
                            case 1: // 第1行目
                                intRound = 0;
                                while (intRound < mlAccount.Count())
                                {
                                    switch (intRound)
                                    {
                                        case 0:
                                            MailAccount_SMTPhost = mlAccount[0];
                                            break;
                                        case 1:
                                            MailAccount_SMTPport = mlAccount[1];
                                            break;
                                        case 2:
                                            MailAccount_SMTPuser = mlAccount[2];
                                            break;
                                        case 3:
                                            MailAccount_SMTPpass = mlAccount[3];
                                            break;
                                        default:
                                            break;
                                    }
                                    intRound++;
                                }
                                break;
                            case 2: // 第2行目
                                intRound = 0;
                                while (intRound < mlAccount.Count())
                                {
                                    switch (intRound)
                                    {
                                        case 0:
                                            MailAccount_TestFrom = mlAccount[0];
                                            break;
                                        case 1:
                                            MailAccount_TestTo = mlAccount[1];
                                            break;
                                        default: break;
                                    }
                                    intRound++;
                                }
                                break;
                            case 3: // 第3行目
                                string str_Cryptogram = mlAccount[0];
                                int intTemp = 300;
                                // A non-numeric interval stores 300. A file with fewer than four
                                // lines never reaches this case, so int_Mail_AutoRecieve keeps
                                // whatever value it had.
                                if (int.TryParse(str_Cryptogram, out intTemp))
                                {
                                    int_Mail_AutoRecieve = intTemp;          // Mail受信間隔(秒)
                                }
                                else
                                {
                                    int_Mail_AutoRecieve = 300;              // (規定値)
                                }
                                break;
                            default: break;
                        }
                        int_Now_Round_Count += 1;
                    }
                    // ファイルを閉じる
                    MailAuthentication.Close();


                    // 読み込んだメール情報を画面のコントロールの値として反映
                    txtPOP3host.Text = MailAccount_POP3host;
                    // The boxes receive the properties after parsing. txt_AutoRecieve therefore
                    // shows the parsed number, so saved non-numeric interval text appears as 300.
                    txtPOP3port.Text = MailAccount_POP3port;
                    txtPOP3user.Text = MailAccount_POP3user;
                    txtPOP3pass.Text = MailAccount_POP3pass;

                    txtSMTPhost.Text = MailAccount_SMTPhost;
                    txtSMTPport.Text = MailAccount_SMTPport;
                    txtSMTPuser.Text = MailAccount_SMTPuser;
                    txtSMTPpass.Text = MailAccount_SMTPpass;

                    txtTestFrom.Text = MailAccount_TestFrom;
                    txtTestTo.Text = MailAccount_TestTo;

                    txt_AutoRecieve.Text = int_Mail_AutoRecieve.ToString();
                }
                else
                {
                    // Creates an empty file, so later loads take the empty-file return above
                    // instead of this branch.
                    var CSV_file_Create = new StreamWriter(CSVaccountFilePath, false, Encoding.UTF8);
                    CSV_file_Create.Close();
                }
            }
            catch (Exception er)
            {
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult + "\r\n\r\n[Object] (Source): \r\n" + er.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strError, Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }


        private void btn_Development_Click(object sender, EventArgs e)
        {
            // Opens the simulation form only when the box text equals the literal exactly; any
            // other text does nothing. The form is modal and this window is hidden until it
            // closes.
            if (txt_Development.Text == "0121")
            {
                var form = new frmSimBlackOut();
                this.Hide();
                form.intLicenseMode = this.intLicenseMode;
                form.str_Path_Output = this.str_Path_Output;
                form.ShowDialog();
                this.Show();
            }
        }

        private void txt_Development_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the box acts like clicking btn_Development.
            if (e.KeyChar == (char)Keys.Enter)
                btn_Development.PerformClick();
        }
    }
}
