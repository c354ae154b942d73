/*
 * Shows product version and license details, and lets the user enter or erase a license key. The
 * caller sets the public properties before showing the form: the Shown handler reads the edition,
 * mode, deadline and serial, and the closing handler reads the backup folder. The key button runs
 * AccountRead first. AccountRead decrypts the typed key with DecryptFromBase64 and fills the
 * private strCheck fields and intLicenseCheckResult, which the button handler then checks before
 * writing the key to Settings\ZenneLio_License.txt. Every step adds a line to the top of the
 * hidden txb_ProcDisplay box, and that text is saved as an operation log file when the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmVersion : Form
    {
        /// <summary>
        /// The caller must set the public properties between construction and Show, since nothing
        /// here loads them.
        /// </summary>
        public frmVersion()
        {
            // Creates every control and wires the Load, Shown, FormClosing and click handlers that
            // the rest of the class relies on.
            InitializeComponent();
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        public string strLicenseMode { get; set; }
        /// <summary>
        /// 0 picks the temporary banner in the Shown handler; any other value picks the normal
        /// banner.
        /// </summary>
        public int intLicenseMode { get; set; }
        /// <summary>
        /// Compared with the current time when the form is shown; once it has passed, the deadline
        /// banner replaces the banner chosen by mode.
        /// </summary>
        public DateTime dtDeadLineDate { get; set; }

        /// <summary>
        /// Shown as-is in the version text; it is not checked against the serial inside a typed
        /// key.
        /// </summary>
        public string strSerialNumber { get; set; }
        /// <summary>
        /// Folder that receives the operation log when the form closes.
        /// </summary>
        public string str_Path_BackUp { get; set; }
        /// <summary>
        /// Edition label taken from the first decrypted key field: "ZenneLio-Trial" when the field
        /// is "0", otherwise "Product-ZenneLio".
        /// </summary>
        private string strNewLicenseMode = null; 
        /// <summary>
        /// Verdict shared between AccountRead and btn_KeyActivate_Click: 1 means the key is usable,
        /// 0 means it is rejected.
        /// </summary>
        private int intLicenseCheckResult = 0;
        /// <summary>
        /// The four strCheck fields hold the comma-separated fields of the decrypted key in order:
        /// mode, period, made date and serial.
        /// </summary>
        private string strCheck_LicenseMode = null;
        private string strCheck_LicensePeriod = null;
        private string strCheck_MadeDate = null;
        private string strCheck_Serial = null;

        /// <summary>
        /// 暗号化キー。必ず32バイト分にすること
        /// </summary>
        private byte[] key = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// 初期化ベクトル。必ず16バイト分にすること
        /// </summary>
        private byte[] iv = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };


        /// <summary>
        /// フォーム消去時に出力
        /// </summary>
        private void frmVersion_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each of these four lines puts its text in front of the log, so the saved file starts
            // with the header line, then the form name, the dashes and the goodbye line, and ends
            // with the older entries, newest first.
            this.txb_ProcDisplay.Text = DateTime.Now.ToString() + " Preparing to exit ZenneLio. good bye....\r\n" + this.txb_ProcDisplay.Text;
            this.txb_ProcDisplay.Text = " - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - " + "\r\n" + this.txb_ProcDisplay.Text;
            this.txb_ProcDisplay.Text = "(Version and License Form)" + "\r\n" + this.txb_ProcDisplay.Text;
            this.txb_ProcDisplay.Text = "This is the operation log of ZenneLio." + "\r\n" + this.txb_ProcDisplay.Text;
            // The timestamp is precise to the second, so closings more than a second apart produce
            // different file names.
            string TextFilePath_Operation = this.str_Path_BackUp + @"\" + "ZenneLio_Operation_Log(" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ")" + "[Version and License]" + ".txt";

            // The append flag is false, so an existing file with the same name is overwritten, and
            // the text is written as UTF-8.
            StreamWriter fileCSVwrite = new StreamWriter(TextFilePath_Operation, false, System.Text.Encoding.GetEncoding("utf-8"));
            fileCSVwrite.WriteLine(this.txb_ProcDisplay.Text);
            fileCSVwrite.Close();
        }

        /// <summary>
        /// フォーム起動前に出力
        /// </summary>
        private void frmVersion_Load(object sender, EventArgs e)
        {
            // Log entries are put in front of the existing text, so the newest entry is always on
            // top.
            this.txb_ProcDisplay.Text = DateTime.Now.ToString() + " " + this.Text + " Form Load." + "\r\n" + this.txb_ProcDisplay.Text;
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // Default banner shown until the Shown handler picks one by license mode and deadline.
            pictureBox1.Image = Properties.Resources.ZenneLio_Top;
            this.Toot_Tip_Setup();
        }

        /// <summary>
        /// フォーム起動後に出力
        /// </summary>
        private async void frmVersion_Shown(object sender, EventArgs e)
        {
            // The executing assembly is the one that contains this form, so its name and version
            // are the ones reported.
            var asbVer = System.Reflection.Assembly.GetExecutingAssembly();
            DateTime dtNow = DateTime.Now;
            double dblDaysPassed = (dtNow.Date - this.dtDeadLineDate.Date).TotalDays;
            // The deadline check below runs after this choice and can replace the banner, so an
            // expired license shows the deadline image whatever the mode.
            if(this.intLicenseMode == 0)
            {
                pictureBox1.Image = Properties.Resources.ZenneLio_Top_Temporary;
            } else
            {
                pictureBox1.Image = Properties.Resources.ZenneLio_Top;
            }
            // Full date-and-time comparison: if the deadline holds midnight of its day, any later
            // time on that same day already counts as expired.
            if (dtNow > dtDeadLineDate)
            {
                pictureBox1.Image = Properties.Resources.ZenneLio_Top_DeadLine;
            }
            // Builds the whole information text in one assignment; the credits block is appended
            // afterwards.
            this.txb_Version.Text =
            "Product Name:\t" + string.Format("{0}", asbVer.GetName().Name) + "\r\n"
            + "Version Name:\t" + string.Format("{0}", asbVer.GetName().Version) + "\r\n"
            + "Edition Name:\t" + this.strLicenseMode + "\r\n"
            + "Serial Number:\t" + this.strSerialNumber + "\r\n"
            + "Available deadline:\t" + this.dtDeadLineDate.ToShortDateString() + "\r\n"
            + "Assembly CodeBase:\t" + string.Format("{0}", asbVer.GetName().CodeBase) + "\r\n"
            + "\r\n"
            + "Copyright 2013-" + System.DateTime.Now.ToString("yyyy") + " ZenneLio Project All rights reserved.\r\nSupported by Example Co.,Ltd.\r\n"
            + "\r\n"
            + "Licenses:" + "\r\n"
            + "\tPlease be sure to read the License Agreement.\r\n"
            + "\tReference URL " + Properties.Resources.str_Basic_URL_ZenneLio_Jp;
            this.txb_Version.Text += "\r\n\r\n\r\n" + " = = =   External Licensing and Special Thanks   = = =" + "\r\n"
                + "\r\n"  + "MimeKit and MailKit are Copyright © 2013-2022 Alex Sample" + "\r\n" + "http://www.mimekit.net/docs/html/Introduction.htm"
                + "\r\n" + "\r\n"  + "felicalib is Copyright © 2007-2018 Chris Sample" + "\r\n" + "http://felicalib.example"
                + "\r\n" + "\r\n"  + "Microsoft CSharp and .NET Framework are Copyright © 2022 Microsoft Corporation" + "\r\n" +  "https://www.microsoft.com/ja-jp/useterms"
                + "\r\n" + "\r\n"  + "Thank you all.";
            // Puts the caret at the start with nothing selected, so the box opens at the top
            // rather than with its text highlighted.
            this.txb_Version.Select(0, 0);
            this.txb_ProcDisplay.Text = DateTime.Now.ToString() + " Version information was displayed." + "\r\n" + this.txb_ProcDisplay.Text;

            // A short yield at the end of the handler; no work follows it.
            await Task.Delay(10);
        }

        /// <summary>
        /// チップヘルプを設定する
        /// </summary>
        private void Toot_Tip_Setup()
        {
            // Replaces the ToolTip made by the designer, so only this new instance carries the
            // texts set below.
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            // Tips appear at once, reappear after 1000 ms when moving between controls, stay up
            // for 60000 ms (one minute), and show even when the form is not active.
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.ReshowDelay = 1000;
            this.toolTip1.AutoPopDelay = 60000;
            this.toolTip1.ShowAlways = true;

            string strToolTipMessage = String.Empty;
            strToolTipMessage = Properties.Resources.str_Text_Cmd_Fnc_Close_End;
            // The banner shares the close tip because clicking it also closes the form.
            this.toolTip1.SetToolTip(this.pictureBox1, strToolTipMessage);
            this.toolTip1.SetToolTip(this.btn_Close, strToolTipMessage);

            strToolTipMessage = Properties.Resources.str_Basic_URL_ZenneLio_Official_website;
            this.toolTip1.SetToolTip(this.btn_Manual, strToolTipMessage);

            // The same text is shown in the message box that btn_License_Click raises.
            strToolTipMessage = Properties.Resources.str_Message_License_Processing_Start;
            this.toolTip1.SetToolTip(this.btn_License, strToolTipMessage);
            this.toolTip1.SetToolTip(this.btn_KeyActivate, strToolTipMessage);

            strToolTipMessage = Properties.Resources.str_Message_License_Erase_Processing_Confirmation;
            this.toolTip1.SetToolTip(this.btn_DeleteLicense, strToolTipMessage);

            // Three resource strings joined as separate lines, shared by the key box and its
            // label.
            strToolTipMessage = Properties.Resources.str_Message_License_Inputbox_Entering_new_licensekey + "\r\n" + Properties.Resources.str_Message_License_Inputbox_will_not_displayed + "\r\n" + Properties.Resources.str_Message_License_Inputbox_cannot_be_pasted;
            this.toolTip1.SetToolTip(this.txb_License, strToolTipMessage);
            this.toolTip1.SetToolTip(this.lbl_key, strToolTipMessage);

        }

        /// <summary>
        /// 各ボタンがクリックされたとき
        /// </summary>

        private void txtVersion_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing by any route raises FormClosing, which writes the operation log.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Manual_Click(object sender, EventArgs e)
        {
            // Passes the manual address from resources to Program.Open.
            Program.Open(Properties.Resources.str_Basic_URL_ZenneLio_Jp_Manual);
        }


        /// <summary>
        /// ライセンスキーの各ボタンが押されたとき
        /// </summary>

        private void btn_License_Click(object sender, EventArgs e)
        {
            // Switches the form to its key-entry layout. The information controls are hidden and
            // the key controls shown, and no code in this class makes btn_License visible again.
            this.pictureBox1.Visible = false;
            this.txb_Version.Visible = false;
            this.btn_Manual.Visible = false;
            this.btn_License.Visible = false;
            this.BackColor = Color.FromArgb(200, 225, 240);
            this.btn_KeyActivate.Visible = true;
            this.btn_DeleteLicense.Visible = true;
            this.lbl_key.Visible = true;
            this.txb_License.Visible = true;
            this.txb_License.BackColor = Color.LightYellow;

            // Shown after the layout change, so the key controls are already visible behind the
            // message.
            MessageBox.Show(Properties.Resources.str_Message_License_Processing_Start + Properties.Resources.str_Message_Process_Irreversible, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void btn_DeleteLicense_Click(object sender, EventArgs e)
        {
            // Button2 is the default, so pressing Enter answers No rather than confirming the
            // erase.
            DialogResult result = MessageBox.Show(Properties.Resources.str_Message_License_Erase_Processing_Confirmation + "\r\n\r\n" + Properties.Resources.str_Message_May_I_perform_this_process, Properties.Resources.str_Message_Box_Title,
                                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                                                     MessageBoxDefaultButton.Button2);
            // Any answer other than Yes, including Cancel or closing the box, stops here and
            // leaves the file untouched.
            if (result != DialogResult.Yes)
            {
                MessageBox.Show(Properties.Resources.str_Message_License_Erase_Processing_Not_Erased, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A second, final confirmation; the erase only goes ahead after two Yes answers.
            result = MessageBox.Show(Properties.Resources.str_Message_License_Erase_Processing_Confirmation + "\r\n\r\n" + Properties.Resources.str_Message_May_I_perform_this_process + "\r\n\r\n" + Properties.Resources.str_Message_This_is_final, Properties.Resources.str_Message_Box_Title,
                                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information,
                                                     MessageBoxDefaultButton.Button2);
            if (result != DialogResult.Yes)
            {
                MessageBox.Show(Properties.Resources.str_Message_License_Erase_Processing_Not_Erased, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // BaseDirectory usually ends with a separator already, so the path contains a
                // doubled backslash, which Windows path handling accepts.
                string TextFilePath_License = AppDomain.CurrentDomain.BaseDirectory + @"\" + "Settings" + @"\" + "ZenneLio_License.txt";
                StreamWriter fileCSVwrite = new StreamWriter(TextFilePath_License, false, System.Text.Encoding.GetEncoding("utf-8"));
                // Overwrites the whole license file with this fixed stored line in place of any
                // user key.
                fileCSVwrite.WriteLine("0KGGTKA3FsN2nY0yPvt0t5Fo5SyQy7rKc/tng0OL7s52yBQO9LEqIv7UhIvP1dk6");
                fileCSVwrite.Close();

                // Logged only after the write succeeds; a failed write jumps to the catch and
                // skips this line and the restart prompt.
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString() + " " + Properties.Resources.str_Message_License_Erase_Processing_Erased + "\r\n" + this.txb_ProcDisplay.Text;

                MessageBox.Show(Properties.Resources.str_Message_License_Erase_Processing_Erased + "\r\n\r\n" + Properties.Resources.str_Message_Please_Restart, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception er)
            {
                // Same error layout as the other catch blocks: time, message, HResult, Source and
                // TargetSite, each under its own heading.
                string strError = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message
                   + "\r\n\r\n" + "[Error Code] (HResult): \r\n" + er.HResult.ToString()
                   + "\r\n\r\n" + "[Object] (Source): \r\n" + er.Source
                   + "\r\n\r\n" + "[Method] (TargetSite): \r\n" + er.TargetSite;
                // The error block goes in front of the log with a closing marker, so it appears
                // above the earlier entries in the saved file.
                this.txb_ProcDisplay.Text = strError + "\r\n" + " = - = -  Error information ends here. Sorry.  - = - = " + "\r\n\r\n" + this.txb_ProcDisplay.Text;



                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Also echoed to the console, alongside the log and the message box.
                Console.WriteLine(er.Message);
            }



        }


        /// <summary>
        /// Runs the whole activation: rejects empty input, decrypts and checks the key through
        /// AccountRead, validates two fields, asks for confirmation, then saves the key and shows a
        /// summary.
        /// </summary>
        private async void btn_KeyActivate_Click(object sender, EventArgs e)
        {

            // Only empty text is caught here; text that is not valid Base64 reaches AccountRead,
            // where decoding throws and its catch reports the error.
            if (string.IsNullOrEmpty(this.txb_License.Text))
            {
                MessageBox.Show(Properties.Resources.str_Message_We_cannnot_find_the_letter, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The verdict field outlives each click, and AccountRead returns early on empty or
            // failed input without setting it, so a verdict from an earlier success would remain
            // without this reset.
            this.intLicenseCheckResult = 0;

            // AccountRead catches its own exceptions; those come before it sets the verdict to 1,
            // so a failure leaves the verdict at 0.
            await this.AccountRead();

            if (this.intLicenseCheckResult > 0)
            {
                int intCheckNumeric;
                Boolean CheckNumeric = int.TryParse(this.strCheck_LicenseMode, out intCheckNumeric);
                // intCheckNumeric ends as 0 both for text that does not parse and for "0". For
                // example, "12" gives 12 and passes, while "abc" gives 0 and rejects the key.
                CheckNumeric = int.TryParse(this.strCheck_LicensePeriod, out intCheckNumeric);
                if (intCheckNumeric == 0)
                {
                    this.intLicenseCheckResult = 0;
                    System.Console.WriteLine("期間異常");
                }

                DateTime dtCheckDate;
                // The made date must parse under the current culture's date rules, or the key is
                // rejected.
                if (!DateTime.TryParse(this.strCheck_MadeDate, out dtCheckDate))
                {
                    this.intLicenseCheckResult = 0;
                    System.Console.WriteLine("日付異常");
                }
 
            }


            // A short yield before the verdict is acted on.
            await Task.Delay(10);

            // Covers every rejection at once: an empty or undecryptable key, missing fields, a
            // zero or non-numeric period, or a bad date.
            if (this.intLicenseCheckResult == 0 )
            {
                MessageBox.Show(Properties.Resources.str_Message_License_Processing_Failuar + "\r\n\r\n" + Properties.Resources.str_Message_License_Processing_Cancel, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // No is the default button, so only an explicit Yes saves the key.
            DialogResult result = MessageBox.Show(Properties.Resources.str_Message_License_Processing_Start_Q, Properties.Resources.str_Message_Box_Title,
                                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information,
                                                     MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                MessageBox.Show(Properties.Resources.str_Message_License_Processing_Start, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Properties.Resources.str_Message_License_Processing_Cancel, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                //テキストファイルに書き出す
                string TextFilePath_License = AppDomain.CurrentDomain.BaseDirectory + @"\" + "Settings" + @"\" + "ZenneLio_License.txt";
                // Stores the key text as typed, not the decrypted fields, and replaces whatever
                // the file held before.
                StreamWriter fileCSVwrite = new StreamWriter(TextFilePath_License, false, System.Text.Encoding.GetEncoding("utf-8"));
                fileCSVwrite.WriteLine(this.txb_License.Text);
                fileCSVwrite.Close();

                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString() + " " + Properties.Resources.str_Message_License_OK + "\r\n" + this.txb_ProcDisplay.Text;

                // Reuses the information box to show the result, and disables the key box so the
                // same text cannot be submitted again from this form.
                this.txb_Version.Visible = true;
                this.btn_KeyActivate.Visible = false;
                this.btn_DeleteLicense.Visible = false;
                this.txb_License.ReadOnly = true;
                this.txb_License.Enabled = false;
                // The summary comes from the fields AccountRead filled: the derived edition label,
                // the period, the made date and the serial.
                this.txb_Version.Text = Properties.Resources.str_Message_License_OK + "\r\n\r\n" + Properties.Resources.str_Message_License_Applied_Reboot + "\r\n\r\n" + Properties.Resources.str_Message_OverDays_Sorry +
                    "\r\n\r\n" + "Editon:\t" + this.strNewLicenseMode + "\r\n" + "Month:\t" + this.strCheck_LicensePeriod + "\r\n" + "Date:\t" + this.strCheck_MadeDate + "\r\n" + "Serial:\t" + this.strCheck_Serial;

                // Repeats the same summary text in a message box so the user sees it straight
                // away.
                MessageBox.Show(this.txb_Version.Text, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (System.Exception er)
            {

                string strError = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message
                   + "\r\n\r\n" + "[Error Code] (HResult): \r\n" + er.HResult.ToString()
                   + "\r\n\r\n" + "[Object] (Source): \r\n" + er.Source
                   + "\r\n\r\n" + "[Method] (TargetSite): \r\n" + er.TargetSite;
                this.txb_ProcDisplay.Text = strError + "\r\n" + " = - = -  Error information ends here. Sorry.  - = - = " + "\r\n\r\n" + this.txb_ProcDisplay.Text;

  

                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title,
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                Console.WriteLine(er.Message);
            }

        }

        /// <summary>
        /// Base64エンコードされたAES暗号文字列をデコードする。
        /// </summary>
        /// <param name="base64Text">Base64エンコードされたAES暗号文字列</param>
        /// <param name="key">復号化キー</param>
        /// <param name="iv">初期化ベクトル</param>
        /// <returns>復号化された文字列</returns>
        internal static async Task<string> DecryptFromBase64(string base64Text, byte[] key, byte[] iv)
        {
            // Base64文字列をバイナリに変換する。
            var src = Convert.FromBase64String(base64Text);

            // AesManaged defaults to CBC mode with PKCS7 padding; a 32-byte key selects AES-256,
            // and the IV must be 16 bytes.
            using (var am = new AesManaged())
            {
                using (var decryptor = am.CreateDecryptor(key, iv))
                {
                    using (var inStream = new MemoryStream(src, false))
                    using (var outStream = new MemoryStream())
                    {
                        // The crypto stream decrypts while reading from the ciphertext buffer, so
                        // the plaintext builds up in outStream.
                        using (var cs = new CryptoStream(inStream, decryptor, CryptoStreamMode.Read))
                        {
                            var buffer = new byte[4096];
                            var len = 0;
                            // Reads in 4096-byte chunks until ReadAsync returns 0. A wrong key or
                            // bad padding makes the final read throw, and the exception reaches
                            // AccountRead's catch.
                            while ((len = await cs.ReadAsync(buffer, 0, 4096)) > 0)
                            {
                                outStream.Write(buffer, 0, len);
                            }
                        }

                        var result = outStream.ToArray();
                        // The bytes are read as UTF-16 little-endian, so the plaintext must have
                        // been encoded that way; a result of zero bytes gives an empty string.
                        return Encoding.Unicode.GetString(result);
                    }
                }
            }
        }

        /// <summary>
        /// 実際の読み込み処理
        /// </summary>
        private async Task AccountRead()
        {
            // Every failure below, whether bad Base64, a decryption error or an empty first line,
            // ends in the catch and leaves the verdict unchanged.
            try
            {
                Console.WriteLine("暗号キーセットアップ");


                // 暗号化されたAES bas64 文字列 (入力されたライセンスキー)
                var plainText = this.txb_License.Text;

                // Returns without touching the verdict; the caller has already reset it to 0.
                if (string.IsNullOrEmpty(plainText))//入力がない
                {
                    return;
                }

                Console.WriteLine("ライセンスファイル存在確認");

                // 復号化する。
                var decrypted = await DecryptFromBase64(plainText, key, iv);

                // The decrypted plaintext is also written to the console.
                Console.WriteLine(decrypted);

                //復号化後の内容が空だと無効
                if (string.IsNullOrEmpty(decrypted))
                {
                    return;
                }


                // Only the first line of the plaintext is used; any further lines are ignored.
                System.IO.StringReader strReadLineText = new System.IO.StringReader(decrypted);
                // Splits on commas. For example, a plaintext of "1,12,<date>,AB12" gives four
                // fields, and any fields after the fourth are ignored.
                string[] LicenseFunction = strReadLineText.ReadLine().Split(',');
                Console.WriteLine("カンマ区切りの単語数\t" + LicenseFunction.Count().ToString());

                // Set to 1 before the checks so that each check below can clear it. The checks do
                // not stop at the first empty field, so every empty field gets reported.
                this.intLicenseCheckResult = 1;
                // Fewer than four fields returns before any index is read, so the lookups below
                // cannot go out of range.
                if (LicenseFunction.Count() < 4) //項目がたらない
                {
                    this.intLicenseCheckResult = 0;
                    return;  
                }

                if (string.IsNullOrEmpty(LicenseFunction[0]))
                {
                    this.intLicenseCheckResult = 0;
                    Console.WriteLine("空欄（第１項目）");
                }
                else
                {
                    this.strCheck_LicenseMode = LicenseFunction[0];
                    Console.WriteLine(this.strCheck_LicenseMode);
                    // Only the exact text "0" counts as trial; any other value, including
                    // non-numeric text, is labelled as the product edition.
                    if(this.strCheck_LicenseMode == "0")
                    {
                        this.strNewLicenseMode = "ZenneLio-Trial";
                    } else
                    {
                        this.strNewLicenseMode = "Product-ZenneLio";
                    }
                    
                }

                if (string.IsNullOrEmpty(LicenseFunction[1]))
                {
                    this.intLicenseCheckResult = 0;
                    Console.WriteLine("空欄（第２項目）");
                }
                else
                {
                    this.strCheck_LicensePeriod = LicenseFunction[1];
                    Console.WriteLine(this.strCheck_LicensePeriod);
                }

                if (string.IsNullOrEmpty(LicenseFunction[2]))
                {
                    this.intLicenseCheckResult = 0;
                    Console.WriteLine("空欄（第３項目）");
                }
                else
                {
                    this.strCheck_MadeDate = LicenseFunction[2];
                    Console.WriteLine(this.strCheck_MadeDate);
                }

                if (string.IsNullOrEmpty(LicenseFunction[3]))
                {
                    this.intLicenseCheckResult = 0;
                    Console.WriteLine("空欄（第４項目）");
                }
                else
                {
                    this.strCheck_Serial = LicenseFunction[3];
                    Console.WriteLine(this.strCheck_Serial);
                }

                Console.WriteLine("License Checked\t" + this.strCheck_LicenseMode + "\t" + this.strNewLicenseMode + "\t" + this.strCheck_LicensePeriod + "\t" + this.strCheck_MadeDate + "\t" + this.strCheck_Serial );

                // Logs approval only when all four fields were present; the period and date checks
                // happen later in the caller.
                if (this.intLicenseCheckResult > 0)
                {
                    this.txb_ProcDisplay.Text = System.DateTime.Now.ToString() + " " + Properties.Resources.str_Message_License_OK_Approved + "\r\n" + this.txb_ProcDisplay.Text;
                }

            }
            catch (System.Exception er)
            {

                // On error the verdict keeps whatever value it had, which is 0 here because every
                // throwing step comes before it is set to 1.
                string strError = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message
                   + "\r\n\r\n" + "[Error Code] (HResult): \r\n" + er.HResult.ToString()
                   + "\r\n\r\n" + "[Object] (Source): \r\n" + er.Source
                   + "\r\n\r\n" + "[Method] (TargetSite): \r\n" + er.TargetSite;
                this.txb_ProcDisplay.Text = strError + "\r\n" + " = - = -  Error information ends here. Sorry.  - = - = " + "\r\n\r\n" + this.txb_ProcDisplay.Text;


                // The error is shown to the user here, and then control returns to
                // btn_KeyActivate_Click, which reports the key as failed.
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title,
               MessageBoxButtons.OK, MessageBoxIcon.Error);

                Console.WriteLine(er.Message);
            }

        }


    }
}
