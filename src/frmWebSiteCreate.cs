/*
 * A Windows Forms dialog that prepares its state asynchronously when first shown, then writes its
 * on-screen operation log to a timestamped text file when it closes. Callers set public properties
 * such as str_Path_Output, str_Path_Settings, str_Path_BackUp and str_FileName_WebForm_Tab1 before
 * showing the form. While setup runs, the form is disabled and its tab control is hidden. The
 * shared field intSaveCode is set to 1 and then 2 before each call to WebForm_Read_and_Write,
 * which tells that method which saved tab file it is handling. Log lines are always prepended, so
 * the newest entry sits at the top of txb_ProcDisplay.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmWebSiteCreate : Form
    {
        public frmWebSiteCreate()
        {
            InitializeComponent();
        }


        public int intLicenseMode { get; set; }


        public DateTime dtDeadLineDate { get; set; }


        private string str_Path_Utility;
        private string str_Web_Mail_To_Address;
        private string str_Web_Mail_To_Name;
        private string str_Web_Mail_Receive_Address;
        private string str_Web_Mail_Receive_Name;
        private string str_Web_Account_ID;
        private string str_Web_Account_Password;
        private string str_Web_Initial_FTP_Server;
        private string str_Web_Initial_FTP_Directory;
        private string str_Web_Initial_FTP_Ascii;
        private string str_Web_Initial_FTP_PASV;
        private string str_Web_PostSite_Directory;
        private string str_Web_PostSite_LocalFolder;
        private string str_Web_OfficialSite_Directory;
        private string str_Web_OfficialSite_LocalFolder;
        private string str_Web_DataShare_Directory;
        private string str_Web_DataShare_LocalFolder;
        private int intRound;
        private int intRound_X;
        private int intModeSelect;
        private int intPersonal_PreHTML_Mode;
        byte[] key = Encoding.ASCII.GetBytes("YOUR-32-BYTE-AES-KEY-PLACEHOLDER");
        byte[] iv = Encoding.ASCII.GetBytes("YOUR-16-BYTE-IV!");


        public string MailAccount_TestFrom { get; set; }
        public string MailAccount_TestTo { get; set; }
        public string URL_TestTo { get; set; }
        public string str_FTP_UploadFile { get; set; }
        public string str_FTP_InitialFolder_Original { get; set; }
        public string str_FTP_InitialFolder { get; set; }
        public string str_FTP_ID { get; set; }
        public string str_FTP_Password { get; set; }
        public int int_FTP_Ascii { get; set; }
        public int int_FTP_PASV { get; set; }


        public string str_Path_Output { get; set; }
        public string str_Path_BackUp { get; set; }
        public string str_Path_Settings { get; set; }


        public string str_FileName_WebForm_Tab1 { get; set; }
        /// <summary>
        /// The tab 2 settings file name is fixed here, while the tab 1 name comes from the caller
        /// through str_FileName_WebForm_Tab1.
        /// </summary>
        private string str_FileName_WebForm_Tab2 = "ZenneLio_WebForm_Tab2.txt";


        public string strCSV_File_Path { get; set; }


        public double dbl_ComboWidth { get; set; }


        NetworkCredential ftpCredential;


        string str_FormTemplate_FileName_SanShu = "[ZenneLio form] 参集状況・安否確認用（見本・雛型）";
        string str_FormTemplate_FileName_KansenQ1 = "[ZenneLio form] 感染症対策 1問確認用（見本・雛型）";
        string str_FormTemplate_FileName_ARS_YesNo = "[ZenneLio form] 研修会場Yes／No投票用（見本・雛型）";

        private void frmWebSiteCreate_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Starts at 0 and becomes 1, then 2, during Shown. It is assigned even when the matching
        /// file is absent, so it ends at 2 after a successful setup.
        /// </summary>
        private int intSaveCode = 0;
        /// <summary>
        /// Because the handler is async void, any exception from the awaited steps ends up in the
        /// catch below. In that case the form stays disabled and the tabs stay hidden, because the
        /// lines that restore them are skipped.
        /// </summary>
        private async void frmWebSiteCreate_Shown(object sender, EventArgs e)
        {
            try
            {
                txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Website Create Form Load." + "\r\n"
                                     + txb_ProcDisplay.Text;

                // str_Path_Output must be set by the caller before the form is shown; if it is
                // null the path becomes just "\ZenneLio_Utility".
                str_Path_Utility = str_Path_Output + @"\ZenneLio_Utility";
                WebSite_Sample();

                this.Enabled = false;
                TabControl.Visible = false;

                // Awaiting the delay hands control back to the message loop, so the disabled,
                // hidden state can repaint before the longer setup steps run.
                await Task.Delay(10);

                // Each step is awaited in turn, so the account read finishes before the combo
                // boxes and the start view are set up.
                await AccountRead();

                await ComboBox_Setup();
                await StartView();
                intSaveCode = 1;
                // Each file path is the settings folder plus a backslash plus the file name. A
                // missing file leaves that tab's saved values unread.
                if (File.Exists(str_Path_Settings + "\\" + str_FileName_WebForm_Tab1)) WebForm_Read_and_Write();
                intSaveCode = 2;
                if (File.Exists(str_Path_Settings + "\\" + str_FileName_WebForm_Tab2)) WebForm_Read_and_Write();
                Tool_Tip_Setup();
                await Task.Delay(10);
                TabControl.SelectedIndex = 0;

                TabControl.Visible = true;

                this.Enabled = true;

            }
            catch (Exception er)
            {
                // TargetSite can be null, and the ?. then yields null, which concatenates as an
                // empty string.
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n"
                                + er.Message + "\r\n\r\n"
                                + "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n\r\n"
                                + "[Object] (Source): \r\n"     + er.Source + "\r\n\r\n"
                                + "[Method] (TargetSite): \r\n" + er.TargetSite?.ToString()
                                ;

                txb_ProcDisplay.Text = strError + "\r\n" + " = - = -  Error information ends here. Sorry.  - = - = " + "\r\n\r\n" + txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }


        private void frmWebSiteCreate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // These four prepends run in order, so the saved log reads top-down as the title line,
            // "(Website Create Form)", the dashed rule, the good-bye line, then all earlier
            // entries.
            txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Preparing to exit ZenneLio. good bye...." + "\r\n"
                                + txb_ProcDisplay.Text;
            txb_ProcDisplay.Text = " - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - " + "\r\n"
                                + txb_ProcDisplay.Text;
            txb_ProcDisplay.Text = @"(Website Create Form)" + "\r\n" + txb_ProcDisplay.Text;
            txb_ProcDisplay.Text = @"This is the operation log of ZenneLio." + "\r\n" + txb_ProcDisplay.Text;


            // The file name embeds the closing time as yyyyMMdd-HHmmss. Two closes within the same
            // second produce the same name.
            String str = str_Path_BackUp + @"\ZenneLio_Operation_Log"
                       + "(" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ")"
                       + "[Website]"
                       + ".txt"
                       ;
            // Passing false overwrites any file of the same name. A failure here, such as a
            // missing backup folder, is not caught inside this handler.
            StreamWriter sw = new StreamWriter(str, false, Encoding.UTF8);
            sw.WriteLine(txb_ProcDisplay.Text);
            sw.Close();
        }
    }
}
