/*
 * A dialog form whose setup only sets its window title. Callers fill the SMTP account, the test
 * sender and recipient, the output and backup paths and the combo width before showing it.
 */
using System;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmTest : Form
    {
        public frmTest()
        {
            InitializeComponent();
        }

        public string MailAccount_SMTPhost { get; set; }
        public string MailAccount_SMTPport { get; set; }
        public string MailAccount_SMTPuser { get; set; }
        public string MailAccount_SMTPpass { get; set; }
        public string MailAccount_TestFrom { get; set; }
        public string MailAccount_TestTo { get; set; }
        public string str_Path_Output { get; set; }
        public string str_Path_BackUp { get; set; }
        public double dbl_ComboWidth { get; set; }

        private void InitializeComponent()
        {
            this.Text = "ZenneLio | 架空人物疑似試験送信";
        }
    }
}
