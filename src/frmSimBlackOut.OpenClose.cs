/*
 * Handles the opening and closing of the blackout simulation form. Load rejects license levels
 * below 5 by showing a notice and closing the form. Shown then sets the title texts and creates
 * the output folder and its simulation subfolder. It sets the four XML and schema paths inside
 * that subfolder, sets up the grid, and awaits the data pre-check. After that it fills the option
 * combo boxes with fixed choices and defaults, and widens each drop-down to fit its longest entry.
 * str_Path_Output and intLicenseMode must be assigned before the form is shown, since both
 * handlers read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using MailKit;
using System.Web;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace ZenneLio {
    public partial class frmSimBlackOut : Form {
        //Page Top 用リンク文字列
        private string str_LinkName_PageTop = "▲  ページトップ  ▲";

        //開発モード [ 0: 非 ] [ 1: 画像 ] [ 99: コードスニペット ] :  2024.05.31
        private int int_ExportMode = 0;

        //ZenneLio_HTML_Childs 格納元フォルダ
        private string str_Childs_Folder_Name = "img_ZenneLio";

        //モード名
        private string[] strModeName = { 
            "人工呼吸器内蔵電源",
            "",
            "人工呼吸器専用蓄電池",
            "汎用蓄電池", 
            "発電機", 
            "",
            "",
            "",
            "",
            "用手換気"
        };

        /// <summary>
        /// Designer-style container for components that need disposal; nothing in this file assigns
        /// it, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //フォームレベル
        public string str_Path_Output { get; set; }

        //フォームレベル
        public int intLicenseMode { get; set; }

        public frmSimBlackOut() {
            // Builds the controls that the Load and Shown handlers read and fill, so it must run
            // before either handler.
            InitializeComponent();
        }

        private void frmSimBlackOut_Load(object sender, EventArgs e) {
            Console.WriteLine("frmSimBlackOut_Load");

            //エラートラップ
            try {
                //ライセンスモード確認 Ver.3.3.0
                if (5 > intLicenseMode) {
                    // Any intLicenseMode below 5 (for example 3) ends up here; a value of 5 or
                    // more skips the block and the form opens normally.
                    MessageBox.Show(
                        ZenneLio.Properties.Resources.str_Message_Operation_is_not_available + "\r\n\r\n" +
                        ZenneLio.Properties.Resources.str_Message_Operation_is_not_Covered_License + "\r\n\r\n" +
                        ZenneLio.Properties.Resources.str_Message_Process_stopped,
                        ZenneLio.Properties.Resources.str_Message_Box_Title,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    // The return after Close keeps the rest of Load from running once the form has
                    // been asked to close.
                    this.Close();
                    return;
                }
            } catch(Exception err) {
                //エラー情報
                string eMsg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + err.Message + "\r\n\r\n"
                                    + "[Error Code] (HResult): \r\n" + err.HResult + "\r\n\r\n"
                                    + "[Object] (Source): \r\n" + err.Source + "\r\n\r\n"
                                    + "[Method] (TargetSite): \r\n" + err.TargetSite;
                // The error text goes in front of the existing log, so the newest entry is always
                // at the top of txb_ProcDisplay.
                txb_ProcDisplay.Text = eMsg + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                
                // Shows the same timestamped details that were written to the log, so the user
                // sees them even if the log box is not visible.
                MessageBox.Show(
                    ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + eMsg,
                    ZenneLio.Properties.Resources.str_Message_Box_Title,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                Console.WriteLine(err.Message);
            }
        }  //frmSimBlackOut_Load

        /// <summary>
        /// Async so the data pre-check can be awaited without blocking the UI thread; the setup
        /// steps before that await run in order first.
        /// </summary>
        async private void frmSimBlackOut_Shown(object sender, EventArgs e) {
            Console.WriteLine("frmSimBlackOut_Shown");

            Console.WriteLine(str_Path_Output);

            //基礎変数の定義と番号名称セット
            str_General_Title = "医療機器・人工呼吸器停電シミュレーション";
            str_Copyright = "Copyright of TalmeTix and Zennelio Project.";
            str_Title = str_General_Title + " | " + str_Copyright;
            this.Text = str_General_Title + " | " + str_Copyright;
            tabPage1.Text = "グラフィック";
            tabPage2.Text = "セットアップ";


            // Startup is logged at the top in the same newest-first order the error path uses.
            txb_ProcDisplay.Text = DateTime.Now.ToString() + " Startup\r\n" + txb_ProcDisplay.Text;
            // Opens on the tab at index 1 rather than the first tab.
            tabControl1.SelectedIndex = 1;

            //出力格納先フォルダ
            if (Directory.Exists(str_Path_Output))
            {
            } else
            {
                // If str_Path_Output is null, Directory.Exists returns false and CreateDirectory
                // then throws; no catch is present here to handle that.
                DirectoryInfo diFolderIndex = Directory.CreateDirectory(str_Path_Output);
            } 
            // The subfolder path is joined with a literal backslash, so str_Path_Output is
            // expected without a trailing separator.
            string strPath_BlackOut = str_Path_Output + @"\ZenneLio_Simulation_BlackOut";
            if (Directory.Exists(strPath_BlackOut))
            {
            } else
            {
                DirectoryInfo diFolderIndex = Directory.CreateDirectory(strPath_BlackOut);
            }

            //xmlファイル名 絶対パス設定
            str_XML_Simulation_Energy_XML_FullPath = strPath_BlackOut + @"\BlackOut_Sim_ZenneLio_Data.xml";
            // Both data files and the setup files below live in the simulation subfolder created
            // just above, so these paths point to an existing directory.
            str_XML_Simulation_Energy_Schema_FullPath = strPath_BlackOut + @"\BlackOut_Sim_ZenneLio_Schema.xsd";

            //Setup xmlファイル名 絶対パス設定
            str_XML_SimBlkOut_Setup_XML_FullPath = strPath_BlackOut + @"\BlackOut_Sim_ZenneLio__Setup.xml";
            str_XML_SimBlkOut_Setup_Schema_FullPath = strPath_BlackOut + @"\BlackOut_Sim_ZenneLio__SetupSchema.xsd";

            //表示初期化
            DataGridView_Setup();

            //主たる処理
            await Data_Pre_Check();
            // Short yield after the pre-check before the controls are filled.
            await Task.Delay(5);

            // 共通コンポ
            chx_GbxTab02_01_Use.Checked=true;
            // Each of the six use check boxes starts out checked.
            chx_GbxTab02_02_Use.Checked=true;
            chx_GbxTab02_03_Use.Checked=true;
            chx_GbxTab02_04_Use.Checked=true;
            chx_GbxTab02_05_Use.Checked=true;
            chx_GbxTab02_06_Use.Checked=true;

            // Items are cleared before they are added, so each combo holds exactly the entries
            // listed here, in this order.
            cmb_GbxTab02_05_01.Items.Clear();
            cmb_GbxTab02_05_01.Items.Add("人工呼吸器専用蓄電池を充電");
            cmb_GbxTab02_05_01.Items.Add("専用蓄電池を充電しない");
            cmb_GbxTab02_05_01.SelectedIndex = 0;
            // DropDownList lets the user pick only from the listed entries and blocks free typing.
            cmb_GbxTab02_05_01.DropDownStyle = ComboBoxStyle.DropDownList;

            cmb_GbxTab02_05_02.Items.Clear();
            cmb_GbxTab02_05_02.Items.Add("喀痰吸引器に給電する");
            cmb_GbxTab02_05_02.Items.Add("喀痰吸引器へ給電しない");
            cmb_GbxTab02_05_02.SelectedIndex = 0;
            cmb_GbxTab02_05_02.DropDownStyle = ComboBoxStyle.DropDownList;

            cmb_GbxTab02_06_01.Items.Clear();
            cmb_GbxTab02_06_01.Items.Add("人工呼吸器内蔵電池と独立");
            cmb_GbxTab02_06_01.Items.Add("人工呼吸器連動（一体動作）");
            cmb_GbxTab02_06_01.SelectedIndex = 0;
            cmb_GbxTab02_06_01.DropDownStyle = ComboBoxStyle.DropDownList;

            cmb_GbxTab02_06_02.Items.Clear();
            cmb_GbxTab02_06_02.Items.Add("加温加湿器に給電する");
            cmb_GbxTab02_06_02.Items.Add("加温加湿器へ給電しない");
			// Unlike the other two-entry combos, this one defaults to index 1, the second entry.
			cmb_GbxTab02_06_02.SelectedIndex = 1;
            cmb_GbxTab02_06_02.DropDownStyle = ComboBoxStyle.DropDownList;

            cmb_GbxTab02_10_01.Items.Clear();
            cmb_GbxTab02_10_01.Items.Add("[発電機温存] 専用⇒汎用⇒発電機（発電機給油まで運転継続）");
            cmb_GbxTab02_10_01.Items.Add("[発電機温存] 専用⇒汎用⇒発電機（電池満充電後発電機停止）");
            cmb_GbxTab02_10_01.Items.Add("[発電機温存] 汎用⇒専用⇒発電機（発電機給油まで運転継続）");
            cmb_GbxTab02_10_01.Items.Add("[発電機温存] 汎用⇒専用⇒発電機（電池満充電後発電機停止）");
            cmb_GbxTab02_10_01.Items.Add("[汎用温存] 専用⇒発電機⇒汎用（発電機給油まで運転継続）");
            cmb_GbxTab02_10_01.Items.Add("[汎用温存] 専用⇒発電機⇒汎用（電池満充電後発電機停止）");
            cmb_GbxTab02_10_01.Items.Add("[専用温存] 汎用⇒発電機⇒専用（発電機給油まで運転継続）");
            cmb_GbxTab02_10_01.Items.Add("[専用温存] 汎用⇒発電機⇒専用（電池満充電後発電機停止）");
            cmb_GbxTab02_10_01.Items.Add("[電池温存] 発電機⇒専用⇒汎用");
            cmb_GbxTab02_10_01.Items.Add("[電池温存] 発電機⇒汎用⇒専用");
            // Index 6 is the seventh entry in the list above.
            cmb_GbxTab02_10_01.SelectedIndex = 6;
            // The order value is set directly to the same number as the selected index, so the two
            // start out in step.
            int_Power_Supply_Order = 6;
            cmb_GbxTab02_10_01.DropDownStyle = ComboBoxStyle.DropDownList;

            cmb_GbxTab02_12_Function.Items.Clear();
            cmb_GbxTab02_12_Function.Items.Add("全モード シミュレーション実行・出力");
            cmb_GbxTab02_12_Function.Items.Add("選択中モード シミュレーション実行・出力");
            cmb_GbxTab02_12_Function.Items.Add("選択中モード シミュレーション実行");
            cmb_GbxTab02_12_Function.Items.Add("選択中モード シミュレーション出力");
            cmb_GbxTab02_12_Function.Items.Add("出力済ファイル総括");
            cmb_GbxTab02_12_Function.Items.Add("表示初期化");
            cmb_GbxTab02_12_Function.Items.Add("Excelファイル インポート");
            cmb_GbxTab02_12_Function.Items.Add("設定パラメーター呼出(読込)");
            cmb_GbxTab02_12_Function.Items.Add("設定パラメーター保存");
            cmb_GbxTab02_12_Function.Items.Add("設定リスト選択行削除");
            cmb_GbxTab02_12_Function.Items.Add("終了(閉じる)");

            // Index 0 selects the first entry, the all-mode run-and-output choice.
            cmb_GbxTab02_12_Function.SelectedIndex = 0;
            cmb_GbxTab02_12_Function.DropDownStyle = ComboBoxStyle.DropDownList;

            // Scale factor on the width formula below; at 1 the width is simply the byte count
            // times the font size.
            double dbl_ComboWidth = 1;  //Label より わずかに広いサイズ

            // Shift_JIS counts full-width Japanese characters as 2 bytes and ASCII as 1, so the
            // byte count roughly tracks how wide the text will draw.
            Encoding byte_Shift_JIS = Encoding.GetEncoding("Shift_JIS");				//EUCなら euc-jp とする
            // Reset to 0 before each combo's loop so the maximum from one combo does not carry
            // over to the next.
            int int_Max = 0;

            // intRound is a class-level counter, not a local; each for loop resets it to 0.
            for(intRound=0; intRound<cmb_GbxTab02_05_01.Items.Count; intRound++) {
                int_Max = Math.Max( int_Max, byte_Shift_JIS.GetByteCount( cmb_GbxTab02_05_01.Items[intRound].ToString() ) );
            }
            // Width is the font size times the longest item's byte count, rounded up. For example,
            // 専用蓄電池を充電しない has 11 full-width characters, or 22 bytes; at a 9-point font that gives
            // 9 × 22 × 1 = 198.
            cmb_GbxTab02_05_01.DropDownWidth = (int)Math.Ceiling( cmb_GbxTab02_05_01.Font.Size * int_Max * dbl_ComboWidth);

            int_Max = 0;
            for(intRound=0; intRound<cmb_GbxTab02_05_02.Items.Count; intRound++) {
                int_Max = Math.Max( int_Max, byte_Shift_JIS.GetByteCount( cmb_GbxTab02_05_02.Items[intRound].ToString() ) );
            }
            cmb_GbxTab02_05_02.DropDownWidth = (int)Math.Ceiling( cmb_GbxTab02_05_02.Font.Size * int_Max * dbl_ComboWidth);

            int_Max = 0;
            for(intRound=0; intRound<cmb_GbxTab02_06_01.Items.Count; intRound++) {
                int_Max = Math.Max( int_Max, byte_Shift_JIS.GetByteCount( cmb_GbxTab02_06_01.Items[intRound].ToString() ) );
            }
            cmb_GbxTab02_06_01.DropDownWidth = (int)Math.Ceiling( cmb_GbxTab02_06_01.Font.Size * int_Max * dbl_ComboWidth);

            int_Max = 0;
            for(intRound=0; intRound<cmb_GbxTab02_06_02.Items.Count; intRound++) {
                int_Max = Math.Max( int_Max, byte_Shift_JIS.GetByteCount( cmb_GbxTab02_06_02.Items[intRound].ToString() ) );
            }
            cmb_GbxTab02_06_02.DropDownWidth = (int)Math.Ceiling( cmb_GbxTab02_06_02.Font.Size * int_Max * dbl_ComboWidth);

            int_Max = 0;
            for(intRound=0; intRound<cmb_GbxTab02_10_01.Items.Count; intRound++) {
                int_Max = Math.Max( int_Max, byte_Shift_JIS.GetByteCount( cmb_GbxTab02_10_01.Items[intRound].ToString() ) );
            }
            // This combo has the longest entries, so its drop-down comes out the widest of the
            // six.
            cmb_GbxTab02_10_01.DropDownWidth = (int)Math.Ceiling( cmb_GbxTab02_10_01.Font.Size * int_Max * dbl_ComboWidth);

            int_Max = 0;
            for(intRound=0; intRound<cmb_GbxTab02_12_Function.Items.Count; intRound++) {
                int_Max = Math.Max( int_Max, byte_Shift_JIS.GetByteCount( cmb_GbxTab02_12_Function.Items[intRound].ToString() ) );
            }
            cmb_GbxTab02_12_Function.DropDownWidth = (int)Math.Ceiling( cmb_GbxTab02_12_Function.Font.Size * int_Max * dbl_ComboWidth);

            //換気時間
            txb_GbxTab02_12_41.Focus();
        }  //frmSimBlackOut_Shown

        private void frmSimBlackOut_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Closing only writes a trace line; nothing is saved and the close is not cancelled.
            Console.WriteLine("frmSimBlackOut_FormClosing");
        }
    }

}
