/*
 * A form that sets its title-bar text in its own InitializeComponent, which the constructor calls.
 * It carries public auto-properties for other code to set and read: a license mode, a deadline,
 * two sets of POP3 host, port, user and password strings, output and backup paths, and a width.
 */
using System;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmSeminar : Form
    {
        public frmSeminar()
        {
            InitializeComponent();
        }

        public int intLicenseMode { get; set; }
        public DateTime dtDeadLineDate { get; set; }
        public string MailAccount_POP3host { get; set; }
        public string MailAccount_POP3port { get; set; }
        public string MailAccount_POP3user { get; set; }
        public string MailAccount_POP3pass { get; set; }
        public string str_Path_Output { get; set; }
        public string str_Path_BackUp { get; set; }
        public string strZenneLio_Open_Test_Mail_POP3host { get; set; }
        public string strZenneLio_Open_Test_Mail_POP3port { get; set; }
        public string strZenneLio_Open_Test_Mail_POP3user { get; set; }
        public string strZenneLio_Open_Test_Mail_POP3pass { get; set; }
        public double dbl_ComboWidth { get; set; }

        private void InitializeComponent()
        {
            this.Text = "ZenneLio | Audience Response System";
        }
    }
}
