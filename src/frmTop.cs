/*
 * Startup window that creates the Settings, Output and BackUp folders beside the executable and
 * loads the encrypted mail-account and license files into its properties. After that it acts as a
 * hub: each button builds a child form, copies the values that form needs into it, and shows it
 * modally while this window is hidden. Only the account form has its mail settings copied back, so
 * forms opened later receive the edited values.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZenneLio
{
    /// <summary>
    /// 起動画面（メインウィンドウ）：設定を読み込み、各画面を開く
    /// </summary>
    public partial class frmTop : Form
    {
        public string str_Path_Settings { get; set; }
        public string str_Path_Output { get; set; }
        public string str_Path_BackUp { get; set; }
        /// <summary>
        /// Default of 1 passed unchanged to every child form that takes a combo width.
        /// </summary>
        public double dbl_ComboWidth { get; set; } = 1;
        public string str_FileName_WebForm_Tab1 { get; set; } = Properties.Resources.str_WebForm_Tab1;

        public string strLicenseMode { get; set; }
        public int intLicenseMode { get; set; }
        public DateTime dtDeadLineDate { get; set; }
        public string strSerialNumber { get; set; }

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
        /// Kept at 300 when the account file has no fourth row or that row is not an integer.
        /// </summary>
        public int int_Mail_AutoRecieve { get; set; } = 300;

        // 暗号化キー（メールアカウント：frmAccount、ライセンス：frmVersion と同じ値）
        byte[] key = Encoding.ASCII.GetBytes("YOUR-32-BYTE-AES-KEY-PLACEHOLDER");
        byte[] iv = Encoding.ASCII.GetBytes("YOUR-16-BYTE-IV!");
        /// <summary>
        /// Used only by LicenseRead, separately from the mail-account key and IV above.
        /// </summary>
        private byte[] key_License = new byte[32];
        private byte[] iv_License = new byte[16];

        /// <summary>
        /// The paths must be set before AccountRead and LicenseRead, which build file names from
        /// str_Path_Settings. CreateDirectory does nothing when a folder already exists.
        /// </summary>
        public frmTop()
        {
            InitializeComponent();
            str_Path_Settings = AppDomain.CurrentDomain.BaseDirectory + @"\Settings";
            str_Path_Output = AppDomain.CurrentDomain.BaseDirectory + @"\Output";
            str_Path_BackUp = AppDomain.CurrentDomain.BaseDirectory + @"\BackUp";
            Directory.CreateDirectory(str_Path_Settings);
            Directory.CreateDirectory(str_Path_Output);
            Directory.CreateDirectory(str_Path_BackUp);
            AccountRead();
            LicenseRead();
        }

        // メールアカウントの読込（frmAccount.AccountRead と同じ形式）
        private void AccountRead()
        {
            // An empty array comes back when the file is missing, empty or cannot be decrypted.
            // Every Field call then yields nulls, and all mail properties become null.
            string[] lines = ReadDecrypted(str_Path_Settings + "\\ZenneLio_MailAccount.txt", key, iv);
            // Row layout: 0 holds POP3 host, port, user and password; 1 holds the same four for
            // SMTP; 2 holds test sender and recipient; 3 holds the receive interval.
            string[] pop = Field(lines, 0), smtp = Field(lines, 1), test = Field(lines, 2);
            MailAccount_POP3host = pop[0]; MailAccount_POP3port = pop[1]; MailAccount_POP3user = pop[2]; MailAccount_POP3pass = pop[3];
            MailAccount_SMTPhost = smtp[0]; MailAccount_SMTPport = smtp[1]; MailAccount_SMTPuser = smtp[2]; MailAccount_SMTPpass = smtp[3];
            MailAccount_TestFrom = test[0]; MailAccount_TestTo = test[1];
            // TryParse fails on null or text, keeping the previous value. For example, a row "600"
            // sets 600, while a missing row keeps 300.
            if (int.TryParse(Field(lines, 3)[0], out int intTemp)) int_Mail_AutoRecieve = intTemp;
        }

        // ライセンスの読込（frmVersion.AccountRead と同じ鍵と項目：モード、期間（月）、発行日、シリアル）
        private void LicenseRead()
        {
            // Trial values are set first so that every early return below leaves the form in trial
            // mode, with dtDeadLineDate and strSerialNumber untouched.
            intLicenseMode = 0;
            strLicenseMode = "ZenneLio-Trial";
            string[] f = Field(ReadDecrypted(str_Path_Settings + "\\ZenneLio_License.txt", key_License, iv_License), 0);
            // All four checks must pass: integer mode, non-zero integer month count, parsable
            // issue date and non-empty serial. Any failure stops before any field is changed.
            if (!int.TryParse(f[0], out int intMode) || !int.TryParse(f[1], out int intMonth) || intMonth == 0
                || !DateTime.TryParse(f[2], out DateTime dtMade) || string.IsNullOrEmpty(f[3]))
                return;
            intLicenseMode = intMode;
            // Any non-zero mode gives the product text, while intLicenseMode keeps the raw number;
            // a mode of 2 stores 2 but shows "Product-ZenneLio".
            strLicenseMode = intMode == 0 ? "ZenneLio-Trial" : "Product-ZenneLio";
            // The deadline is the issue date plus the month count, so 12 months lands on the same
            // day one year later. AddMonths clamps to the last day of a shorter month. A negative
            // count passes the check and yields an earlier date.
            dtDeadLineDate = dtMade.AddMonths(intMonth);
            strSerialNumber = f[3];
        }

        // 暗号化ファイルを復号して行に分ける。ファイルがない・空・復号できない時は空
        private static string[] ReadDecrypted(string path, byte[] key, byte[] iv)
        {
            try
            {
                // Trim drops surrounding whitespace and line breaks so an otherwise empty file
                // counts as empty.
                string cryptogram = File.Exists(path) ? File.ReadAllText(path).Trim() : "";
                if (cryptogram.Length == 0) return new string[0];
                // Decryption runs on a pool thread while this thread blocks on Result. CRLF is
                // turned into LF so either line ending splits the same way: "a\r\nb" gives
                // ["a","b"].
                return System.Threading.Tasks.Task.Run(() => frmVersion.DecryptFromBase64(cryptogram, key, iv)).Result.Replace("\r\n", "\n").Split('\n');
            }
            catch (Exception er)
            {
                // Failures, including exceptions raised through Result, are only printed. Callers
                // then see the same empty result as for a missing file.
                Console.WriteLine(er.Message);
                return new string[0];
            }
        }

        /// <summary>
        /// Always returns four slots, padding with null: row "x,y" gives ["x","y",null,null], and a
        /// missing row gives four nulls. A row must hold at most four comma-separated values,
        /// because CopyTo throws when there are more.
        /// </summary>
        private static string[] Field(string[] lines, int row)
        {
            string[] f = new string[4];
            if (row < lines.Length) lines[row].Split(',').CopyTo(f, 0);
            return f;
        }

        /// <summary>
        /// ShowDialog blocks until the child closes, so callers can read the child's properties
        /// right after this returns.
        /// </summary>
        private void Show_Form(Form form)
        {
            this.Hide();
            form.ShowDialog();
            this.Show();
        }

        private void btn_Account_Click(object sender, EventArgs e)
        {
            var form = new frmAccount();
            form.intLicenseMode = intLicenseMode;
            form.dtDeadLineDate = dtDeadLineDate;
            form.MailAccount_POP3host = MailAccount_POP3host;
            form.MailAccount_POP3port = MailAccount_POP3port;
            form.MailAccount_POP3user = MailAccount_POP3user;
            form.MailAccount_POP3pass = MailAccount_POP3pass;
            form.MailAccount_SMTPhost = MailAccount_SMTPhost;
            form.MailAccount_SMTPport = MailAccount_SMTPport;
            form.MailAccount_SMTPuser = MailAccount_SMTPuser;
            form.MailAccount_SMTPpass = MailAccount_SMTPpass;
            form.MailAccount_TestFrom = MailAccount_TestFrom;
            form.MailAccount_TestTo = MailAccount_TestTo;
            form.int_Mail_AutoRecieve = int_Mail_AutoRecieve;
            form.str_Path_Output = str_Path_Output;
            form.str_Path_BackUp = str_Path_BackUp;
            form.str_Path_Settings = str_Path_Settings;
            form.str_FileName_WebForm_Tab1 = str_FileName_WebForm_Tab1;
            form.dbl_ComboWidth = dbl_ComboWidth;
            Show_Form(form);
            // Copied back however the dialog was closed; whatever the account form leaves in these
            // properties becomes the hub's state.
            MailAccount_POP3host = form.MailAccount_POP3host;
            MailAccount_POP3port = form.MailAccount_POP3port;
            MailAccount_POP3user = form.MailAccount_POP3user;
            MailAccount_POP3pass = form.MailAccount_POP3pass;
            MailAccount_SMTPhost = form.MailAccount_SMTPhost;
            MailAccount_SMTPport = form.MailAccount_SMTPport;
            MailAccount_SMTPuser = form.MailAccount_SMTPuser;
            MailAccount_SMTPpass = form.MailAccount_SMTPpass;
            MailAccount_TestFrom = form.MailAccount_TestFrom;
            MailAccount_TestTo = form.MailAccount_TestTo;
            int_Mail_AutoRecieve = form.int_Mail_AutoRecieve;
        }

        /// <summary>
        /// Nothing is read back, so the license fields stay as LicenseRead set them.
        /// </summary>
        private void btn_Version_Click(object sender, EventArgs e)
        {
            var form = new frmVersion();
            form.strLicenseMode = strLicenseMode;
            form.intLicenseMode = intLicenseMode;
            form.dtDeadLineDate = dtDeadLineDate;
            form.strSerialNumber = strSerialNumber;
            form.str_Path_BackUp = str_Path_BackUp;
            Show_Form(form);
        }

        /// <summary>
        /// Receives only the SMTP login, not the test addresses or the web form file name.
        /// </summary>
        private void btn_LINE_Click(object sender, EventArgs e)
        {
            var form = new frmLINE();
            form.MailAccount_SMTPhost = MailAccount_SMTPhost;
            form.MailAccount_SMTPport = MailAccount_SMTPport;
            form.MailAccount_SMTPuser = MailAccount_SMTPuser;
            form.MailAccount_SMTPpass = MailAccount_SMTPpass;
            form.str_Path_Output = str_Path_Output;
            form.str_Path_BackUp = str_Path_BackUp;
            form.str_Path_Settings = str_Path_Settings;
            form.dbl_ComboWidth = dbl_ComboWidth;
            Show_Form(form);
        }

        private void btn_FreeHand_Click(object sender, EventArgs e)
        {
            var form = new frmFreeHand();
            form.MailAccount_SMTPhost = MailAccount_SMTPhost;
            form.MailAccount_SMTPport = MailAccount_SMTPport;
            form.MailAccount_SMTPuser = MailAccount_SMTPuser;
            form.MailAccount_SMTPpass = MailAccount_SMTPpass;
            form.MailAccount_TestFrom = MailAccount_TestFrom;
            form.MailAccount_TestTo = MailAccount_TestTo;
            form.str_Path_Output = str_Path_Output;
            form.str_Path_BackUp = str_Path_BackUp;
            form.str_Path_Settings = str_Path_Settings;
            form.str_FileName_WebForm_Tab1 = str_FileName_WebForm_Tab1;
            form.dbl_ComboWidth = dbl_ComboWidth;
            Show_Form(form);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
