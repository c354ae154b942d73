/*
 * A dialog form whose setup only sets its window title. Callers fill the output and backup paths,
 * combo width and FTP upload target, folders and login before showing it. Both FTP flags start at
 * 1.
 */
using System;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmSimCity : Form
    {
        public frmSimCity()
        {
            InitializeComponent();
        }

        public string str_Path_Output { get; set; }
        public string str_Path_BackUp { get; set; }
        public double dbl_ComboWidth { get; set; }
        public string str_FTP_UploadFile { get; set; }
        public string str_FTP_InitialFolder_Original { get; set; }
        public string str_FTP_InitialFolder { get; set; }
        public string str_FTP_ID { get; set; }
        public string str_FTP_Password { get; set; }
        public int int_FTP_Ascii { get; set; } = 1;
        public int int_FTP_PASV { get; set; } = 1;

        private void InitializeComponent()
        {
            this.Text = "ZenneLio | 災害対策本部・ＢＣＰ関連";
        }
    }
}
