/*
 * Runs a two-tab form that builds plain-text mails from up to eight labelled input rows, and
 * either sends one mail at once over SMTP or queues rows in a DataTable for a later batch send.
 * The row layout (titles, required flags, choice lists) comes from a comma-separated settings text
 * file read by WebForm_Title_Setup. XML_Schema_Setup then names the queue table's columns after
 * those titles, so the two must run in that order. Rows enter the queue one at a time by hand, or
 * from a CSV whose columns are mapped to rows through the cmbRef combos; SendMail_from_XML mails
 * the queued rows in order and then empties the table. On close a non-empty queue is saved as an
 * XML file plus schema and read back in Shown, and the caller must set the account and path
 * properties before the form is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmFreeHand : Form
    {
        // XML添付
        private string strPath_XML_Manual_Input_XML_File;
        /// <summary>
        /// Full paths of the saved queue's XML data file and XSD schema file. Shown builds both
        /// from str_Path_Output, and FormClosing uses them to write the pair or delete it.
        /// </summary>
        private string strPath_XML_Manual_Input_Schema_File;
        private System.Data.DataSet dataSet_Mail_List = new System.Data.DataSet();       // 送信名簿読込用

        /// <summary>
        /// The send queue. Column 0 is Date_Time (typed DateTime), columns 1 to 8 hold the eight
        /// row texts under their titles, and column 9 is MessageID. XML_Schema_Setup and the
        /// list-clear button replace this object with a new table, so the grid must be bound again
        /// before it shows the new one.
        /// </summary>
        private System.Data.DataTable dataTable_Manual_Input_List = new System.Data.DataTable();       // 送信項目ごとのデータベース
        /// <summary>
        /// Bare file names; Shown joins them to str_Path_Output to form the two queue file paths.
        /// </summary>
        private string str_XML_Manual_Input_XML = "XML_Manual_Input.xml";
        private string str_XML_Manual_Input_Schema = "XML_Manual_Input_Schema.xsd";
        /// <summary>
        /// Path of the settings text file that WebForm_Title_Setup reads. Shown and the
        /// default-import button point it at str_Path_Settings plus str_FileName_WebForm_Tab1; the
        /// other import button points it at the file the user picks.
        /// </summary>
        private string str_Header_TextFilePath;
        /// <summary>
        /// intRound is a loop counter shared by Shown, WebForm_Title_Setup and Combo_Setup. None of
        /// those loops awaits inside its body, so on the UI thread they cannot interleave. intWords
        /// counts fields within one settings record, and mlCount counts rows added by one CSV
        /// import or mails sent by one batch.
        /// </summary>
        private int intRound;
        private int intWords;
        private int mlCount;


        /// <summary>
        /// メールアカウント（SMTPサーバ アドレス）を取得または設定する
        /// </summary>
        public string MailAccount_SMTPhost { get; set; }

        /// <summary>
        /// メールアカウント（SMTPサーバ ポート）を取得または設定する
        /// </summary>
        public string MailAccount_SMTPport { get; set; }

        /// <summary>
        /// メールアカウント（SMTPサーバ ユーザー名）を取得または設定する
        /// </summary>
        public string MailAccount_SMTPuser { get; set; }

        /// <summary>
        /// メールアカウント（SMTPサーバ パスワード）を取得または設定する
        /// </summary>
        public string MailAccount_SMTPpass { get; set; }

        /// <summary>
        /// メール送信者を取得または設定する
        /// </summary>
        public string MailAccount_TestFrom { get; set; }

        /// <summary>
        /// 送信先のメールアドレスを取得または設定する
        /// </summary>
        public string MailAccount_TestTo { get; set; }

        /// <summary>
        /// ファイル出力先 
        /// </summary>
        public string str_Path_Output { get; set; }

        /// <summary>
        /// 添付用データのバックアップ保存先 
        /// </summary>
        public string str_Path_BackUp { get; set; }

        /// <summary>
        /// AmpiTa設定フォルダのパス 
        /// </summary>
        public string str_Path_Settings { get; set; }

        /// <summary>
        /// フリーハンドフォーム用登録設定ファイル名（[手入力]タブ用） 
        /// </summary>
        public string str_FileName_WebForm_Tab1 { get; set; }

        /// <summary>
        /// ComboBoxの横幅調整値
        /// </summary>
        public double dbl_ComboWidth { get; set; }

        /// <summary>
        /// The public properties are set by the caller after this constructor and before Show.
        /// Nothing here reads them, while Load and Shown do.
        /// </summary>
        public frmFreeHand()
        {
            InitializeComponent();
        }


        /// <summary>
        /// フォーム ロード
        /// </summary>
        private void frmFreeHand_Load(object sender, EventArgs e)
        {
            // Log entries are prepended, so the newest entry sits at the top of txb_ProcDisplay.
            // Every later log write in this form follows the same pattern, and FormClosing saves
            // the whole text as the operation log.
            txb_ProcDisplay.Text = DateTime.Now + " Free Hand Create Form Load.\r\n\r\n見出しや送信内容等はAmpiTaのWebsite作成機能のファイルを参照しています。\r\n" + txb_ProcDisplay.Text;
            // The two address boxes show the property values. btn_OnePerson_Send_Click checks only
            // that these boxes are not empty, while both send methods take the addresses from the
            // properties themselves.
            txtTestFrom.Text = MailAccount_TestFrom;
            txtTestTo.Text = MailAccount_TestTo;
            // AllCells sizes every column to its widest cell, header included.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // The grid gets a 10-point font here, smaller than the form's 14-point default set in
            // the designer.
            dataGridView1.Font = new System.Drawing.Font("Meiryo UI", 10f);    // フォーム初期化プロパティ 


        }

        /// <summary>
        /// Runs once the form is first visible, after Load. It fills the reference combos, builds
        /// the file paths, reads the row layout, and then either restores a saved queue or builds
        /// an empty one.
        /// </summary>
        private async void frmFreeHand_Shown(object sender, EventArgs e)
        {
            // This must run first, because WebForm_Title_Setup sets each cmbRef combo's
            // SelectedIndex to 0, which needs the "-" entry added there.
            Combo_Setup();

            str_Header_TextFilePath = str_Path_Settings + "\\" + str_FileName_WebForm_Tab1;

            // The queue paths are built before the existence check below, so FormClosing has them
            // even when Shown returns early.
            strPath_XML_Manual_Input_XML_File = str_Path_Output + "\\" + str_XML_Manual_Input_XML;
            strPath_XML_Manual_Input_Schema_File = str_Path_Output + "\\" + str_XML_Manual_Input_Schema;

            // The default settings file decides whether any layout is read at all.
            if(System.IO.File.Exists(str_Header_TextFilePath))
            {
                // OK
            }
            else
            {
                // Without the default settings file, Shown stops here. No layout is read and the
                // queue table keeps no columns until an import button builds them.
                return;
            }

            // Yields once to the UI message loop, so the form can paint before the settings file
            // is read.
            await System.Threading.Tasks.Task.Delay(1);

            // Fills titles, required flags and choice lists from str_Header_TextFilePath.
            await WebForm_Title_Setup();

            // A saved queue is used only when both files exist. With just one of them present, a
            // fresh empty table is built instead.
            if (System.IO.File.Exists(strPath_XML_Manual_Input_XML_File) && System.IO.File.Exists(strPath_XML_Manual_Input_Schema_File))   // XML添付記録ファイルがあれば
            {
                // The schema is read first so the columns and their types exist before ReadXml
                // adds the rows; Date_Time comes back typed as DateTime.
                dataTable_Manual_Input_List.ReadXmlSchema(strPath_XML_Manual_Input_Schema_File);
                dataTable_Manual_Input_List.ReadXml(strPath_XML_Manual_Input_XML_File);
                // The grid shows the restored table directly.
                dataGridView1.DataSource = dataTable_Manual_Input_List;
                // Opens the waiting-list tab so the restored rows are seen at once.
                tabControl1.SelectedIndex = 1;

                // 読込件数カウント
                intRound = 0;
                // The restored table's column names overwrite the titles just read from the
                // settings file, so the titles shown match the saved rows. Example: saved columns
                // Date_Time, Status, 02, and so on, up to MessageID, set txb_FormTitle_01 to
                // Status and txb_FormTitle_02 to 02.
                while (intRound < dataTable_Manual_Input_List.Columns.Count)
                {
                    switch (intRound)
                    {
                        // Index 0 is Date_Time and is not shown as a title. Indexes past 8, such
                        // as MessageID at 9, match no case and change nothing.
                        case 0:
                            break;

                        case 1:
                            txb_FormTitle_01.Text = dataTable_Manual_Input_List.Columns[intRound].ToString();
                            break;

                        case 2:
                            txb_FormTitle_02.Text = dataTable_Manual_Input_List.Columns[intRound].ToString();
                            break;

                        case 3:
                            txb_FormTitle_03.Text = dataTable_Manual_Input_List.Columns[intRound].ToString();
                            break;

                        case 4:
                            txb_FormTitle_04.Text = dataTable_Manual_Input_List.Columns[intRound].ToString();
                            break;

                        case 5:
                            txb_FormTitle_05.Text = dataTable_Manual_Input_List.Columns[intRound].ToString();
                            break;

                        case 6:
                            txb_FormTitle_06.Text = dataTable_Manual_Input_List.Columns[intRound].ToString();
                            break;

                        case 7:
                            txb_FormTitle_07.Text = dataTable_Manual_Input_List.Columns[intRound].ToString();
                            break;

                        case 8:
                            txb_FormTitle_08.Text = dataTable_Manual_Input_List.Columns[intRound].ToString();
                            break;
                    }

                    // Moves on to the next column; the loop ends at the column count of the
                    // restored table.
                    intRound += 1;
                }

            }
            else
            {
                // No saved queue: build an empty table whose columns are named after the titles
                // set by WebForm_Title_Setup.
                await XML_Schema_Setup();
            }

        }

        /// <summary>
        /// フォーム「閉じる」ボタンクリック
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves or deletes the queue files and writes the log
            // file.
            Close();
        }

        /// <summary>
        /// フォーム クローズ
        /// </summary>
        private void frmFreeHand_FormClosing(object sender, FormClosingEventArgs e)
        {
            // XML添付
            if (dataTable_Manual_Input_List.Rows.Count > 0)     // もし送信待ち内容があったら
            {
                // メールリストをXMLで再保存
                dataTable_Manual_Input_List.TableName = "dtMail";
                // The TableName set just above is needed, because a DataTable without a name
                // cannot be written as XML. The schema goes to its own file so that Shown can read
                // the column types back before the rows.
                dataTable_Manual_Input_List.WriteXmlSchema(strPath_XML_Manual_Input_Schema_File);
                dataTable_Manual_Input_List.WriteXml(strPath_XML_Manual_Input_XML_File);

                // The message tells the user that reopening this screen brings the rows back,
                // which Shown does by reading this file pair.
                System.Windows.Forms.MessageBox.Show("\u3000送信待ちデータが残っています。残されていた未送信データは、この画面を再び開くことで呼び出されます。", ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else
            {
                // An empty queue removes any earlier saved pair, so a later Shown does not bring
                // back rows that have since been sent or cleared.
                if(System.IO.File.Exists(strPath_XML_Manual_Input_XML_File))
                {
                    System.IO.File.Delete(strPath_XML_Manual_Input_XML_File);
                }
                if (System.IO.File.Exists(strPath_XML_Manual_Input_Schema_File))
                {
                    System.IO.File.Delete(strPath_XML_Manual_Input_Schema_File);
                }

            }


            // A header and a closing line go on top of the log text just before it is saved.
            txb_ProcDisplay.Text = " - - - - - - - - This is the operation log of ZenneLio. - - - - - - - - " + "\r\n(Free Hand Create Form)\r\n" +
                                DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " Preparing to exit ZenneLio. good bye....\r\n" +
                                             txb_ProcDisplay.Text;

            // ログ保存
            string strLogFilePath = str_Path_BackUp + "\\" + "ZenneLio_Operation_Log(" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ")[FreeHand].txt";
            // Writes one log file per close into str_Path_BackUp, named with the time to the
            // second. The false argument overwrites a file of the same name, and the whole text
            // box is written as UTF-8.
            System.IO.StreamWriter stwriter_Operation_Log = new System.IO.StreamWriter(strLogFilePath, false, System.Text.Encoding.UTF8);
            stwriter_Operation_Log.WriteLine(txb_ProcDisplay.Text);
            stwriter_Operation_Log.Close();

        }

        /// <summary>
        /// XMLスキーマ設定　お一人様・一括処理で共通の処理
        /// </summary>
        async System.Threading.Tasks.Task XML_Schema_Setup()
        {
            string strError;
            try
            {
                // A new table object replaces the old one, so every queued row and column is
                // dropped. A grid bound to the old table keeps showing it until it is bound again.
                dataTable_Manual_Input_List = new System.Data.DataTable();
                dataTable_Manual_Input_List.Columns.Add("Date_Time");

                // Only Date_Time gets a type; every other column keeps the default string type.
                dataTable_Manual_Input_List.Columns[0].DataType = typeof(System.DateTime);

                // Yields once to the message loop before the title columns are added.
                await System.Threading.Tasks.Task.Delay(1);

                // Each content column is named after its title box, or after a two-digit number
                // when the box is empty. Example: titles Status and blank give columns Status and
                // 02. The order of these additions fixes indexes 1 to 8, which the queueing and
                // sending code use.
                if (string.IsNullOrEmpty(txb_FormTitle_01.Text))
                {
                    dataTable_Manual_Input_List.Columns.Add("01");
                }
                else
                {
                    dataTable_Manual_Input_List.Columns.Add(txb_FormTitle_01.Text);
                }

                if (string.IsNullOrEmpty(txb_FormTitle_02.Text))
                {
                    dataTable_Manual_Input_List.Columns.Add("02");
                }
                else
                {
                    dataTable_Manual_Input_List.Columns.Add(txb_FormTitle_02.Text);
                }

                if (string.IsNullOrEmpty(txb_FormTitle_03.Text))
                {
                    dataTable_Manual_Input_List.Columns.Add("03");
                }
                else
                {
                    dataTable_Manual_Input_List.Columns.Add(txb_FormTitle_03.Text);
                }


                if (string.IsNullOrEmpty(txb_FormTitle_04.Text))
                {
                    dataTable_Manual_Input_List.Columns.Add("04");
                }
                else
                {
                    dataTable_Manual_Input_List.Columns.Add(txb_FormTitle_04.Text);
                }


                if (string.IsNullOrEmpty(txb_FormTitle_05.Text))
                {
                    dataTable_Manual_Input_List.Columns.Add("05");
                }
                else
                {
                    dataTable_Manual_Input_List.Columns.Add(txb_FormTitle_05.Text);
                }


                if (string.IsNullOrEmpty(txb_FormTitle_06.Text))
                {
                    dataTable_Manual_Input_List.Columns.Add("06");
                }
                else
                {
                    dataTable_Manual_Input_List.Columns.Add(txb_FormTitle_06.Text);
                }


                if (string.IsNullOrEmpty(txb_FormTitle_07.Text))
                {
                    dataTable_Manual_Input_List.Columns.Add("07");
                }
                else
                {
                    dataTable_Manual_Input_List.Columns.Add(txb_FormTitle_07.Text);
                }

                if (string.IsNullOrEmpty(txb_FormTitle_08.Text))
                {
                    dataTable_Manual_Input_List.Columns.Add("08");
                }
                else
                {
                    dataTable_Manual_Input_List.Columns.Add(txb_FormTitle_08.Text);
                }

                // Index 9. Queued rows get "unsent" here, and it is not part of any mail body.
                dataTable_Manual_Input_List.Columns.Add("MessageID");

            }
            catch (Exception er)
            {
                // The error text holds the time, the message, HResult, Source and TargetSite, one
                // item per line. It is prepended to the log and shown in a box, and every catch in
                // this form uses the same layout.
                strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                er.Message + "\r\n" +
                           "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                           "[Object] (Source): \r\n" + er.Source + "\r\n" +
                           "[Method] (TargetSite): \r\n" + er.TargetSite;
                // The closing marker separates this error block from older log entries below it.
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                System.Console.WriteLine(er.Message);
            }
        }

        /// <summary>
        /// Webフォーム設定呼込（手打ち専用タブ）
        /// </summary>
        private async void btn_WebForm_Txt_Import_Click(object sender, EventArgs e)
        {
            // 送信待ちリスト(dataTable_Manual_Input_List)が残っているときはこの操作はさせない。

            if (dataTable_Manual_Input_List.Rows.Count > 0)     // もし送信待ち内容があったら
            {
                // Importing rebuilds the queue table from new titles, which would drop the queued
                // rows, so it is refused while any row is waiting.
                System.Windows.Forms.MessageBox.Show("\u3000送信待ちリストにデータがある状態でこの処理はできません。", ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            
            try
            {
                System.Windows.Forms.OpenFileDialog openfiledialogTXT = new System.Windows.Forms.OpenFileDialog();
                // Opens in the ZenneLio_Utility folder below the output path. RestoreDirectory
                // puts the process's current directory back after the dialog closes.
                openfiledialogTXT.InitialDirectory = str_Path_Output + "\\ZenneLio_Utility\\";
                openfiledialogTXT.Filter = "TXT(*.txt)|*.txt";
                
                openfiledialogTXT.Title = ZenneLio.Properties.Resources.str_Text_File_Select_Import_File;
                openfiledialogTXT.RestoreDirectory = true;
                // Cancelling the dialog leads to the not-selected message at the end of this
                // block.
                if (openfiledialogTXT.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen file becomes the shared settings path, so WebForm_Title_Setup
                    // below reads this file, and it stays the path until an import button changes
                    // it.
                    str_Header_TextFilePath = openfiledialogTXT.FileName;

                    if (System.IO.File.Exists(str_Header_TextFilePath))
                    {
                        // ファイル存在
                        // 送信待ちリスト(dataTable_Manual_Input_List)が残っているときはこの操作はさせない。

                        if (dataTable_Manual_Input_List.Rows.Count > 0)     // もし送信待ち内容があったら
                        {
                            // Repeats the empty-queue check made before the dialog, with the
                            // resource message this time.
                            System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Mail_Stop_Processing_Data_exists, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            return;
                        }

                        // Titles come first and the table second, because XML_Schema_Setup names
                        // its columns from the title boxes that WebForm_Title_Setup fills.
                        await WebForm_Title_Setup();

                        // Any earlier table is replaced here; the queue was checked above to be
                        // empty.
                        await XML_Schema_Setup();

                        // The success message is shown even when WebForm_Title_Setup reported an
                        // error in its own catch, since that error does not reach this method.
                        System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Process_implemented + "\r\n" + ZenneLio.Properties.Resources.str_Message_Header_Set, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_File_not_selected + ZenneLio.Properties.Resources.str_Message_process_not_implemented, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                    }
                }
                else
                {
                    // Dialog cancelled: nothing is changed.
                    System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_File_not_selected + ZenneLio.Properties.Resources.str_Message_process_not_implemented, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception er)
            {
                string strError;
                strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                er.Message + "\r\n" +
                           "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                           "[Object] (Source): \r\n" + er.Source + "\r\n" +
                           "[Method] (TargetSite): \r\n" + er.TargetSite;
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                System.Console.WriteLine(er.Message);
            }

        }

        /// <summary>
        /// Webフォーム設定　標準登録フォーム（送信待ちリスト空のもののみ）
        /// </summary>
        private async void btn_Default_WebForm_Txt_Import_Click(object sender, EventArgs e)
        {
            // Points the shared settings path back at the default file, undoing an earlier pick by
            // the other import button. It is set before the queue check, so the path changes even
            // when the import is refused.
            str_Header_TextFilePath = str_Path_Settings + "\\" + str_FileName_WebForm_Tab1;

            // Same guard as the other import button: a waiting row blocks the rebuild.
            if (dataTable_Manual_Input_List.Rows.Count > 0)     // もし送信待ち内容があったら
            {
                System.Windows.Forms.MessageBox.Show("\u3000送信待ちリストにデータがある状態でこの処理はできません。", ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // Same order as the other import: titles first, then the table named after them.
            await WebForm_Title_Setup();

            await XML_Schema_Setup();
        }

        /// <summary>
        /// Reads the settings text file at str_Header_TextFilePath and lays out the eight input
        /// rows from it. The first record names the tab. Each of the next records, up to eight,
        /// sets one row in file order: field 0 holds the input type, field 3 the required flag,
        /// field 4 the title, and fields 5 onward the choices.
        /// </summary>
        private async System.Threading.Tasks.Task WebForm_Title_Setup()
        {
            // 毎回初期化
            cmb_Contents_01.Items.Clear();
            // Every row is reset before reading, so nothing from an earlier import survives when
            // the new file has fewer records.
            cmb_Contents_02.Items.Clear();
            cmb_Contents_03.Items.Clear();
            cmb_Contents_04.Items.Clear();
            cmb_Contents_05.Items.Clear();
            cmb_Contents_06.Items.Clear();
            cmb_Contents_07.Items.Clear();
            cmb_Contents_08.Items.Clear();

            // (不使用) marks a row that has no record in the file, and it stays when the file ends
            // early.
            txb_FormTitle_01.Text = "(不使用)";
            txb_FormTitle_02.Text = "(不使用)";
            txb_FormTitle_03.Text = "(不使用)";
            txb_FormTitle_04.Text = "(不使用)";
            txb_FormTitle_05.Text = "(不使用)";
            txb_FormTitle_06.Text = "(不使用)";
            txb_FormTitle_07.Text = "(不使用)";
            txb_FormTitle_08.Text = "(不使用)";

            // Required flags start off; only a record's field 3 turns one on.
            chb_Required_or_Optional_01.Checked = false;
            chb_Required_or_Optional_02.Checked = false;
            chb_Required_or_Optional_03.Checked = false;
            chb_Required_or_Optional_04.Checked = false;
            chb_Required_or_Optional_05.Checked = false;
            chb_Required_or_Optional_06.Checked = false;
            chb_Required_or_Optional_07.Checked = false;
            chb_Required_or_Optional_08.Checked = false;


            try
            {
                // Reads the file as code page 932 (Shift_JIS) with comma delimiters;
                // TextFieldParser handles quoted fields by default.
                Microsoft.VisualBasic.FileIO.TextFieldParser textFieldParser_Web_Form_Txt = new Microsoft.VisualBasic.FileIO.TextFieldParser(str_Header_TextFilePath, System.Text.Encoding.GetEncoding(932));
                textFieldParser_Web_Form_Txt.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                textFieldParser_Web_Form_Txt.SetDelimiters(new string[] { "," });

                // ReadFields returns null only at end of data, so an empty file leaves every row
                // in its reset state.
                string[] str_HeaderText = textFieldParser_Web_Form_Txt.ReadFields();
                if (str_HeaderText != null)
                {
                    // Field 0 of the first record becomes the tab caption after the fixed prefix.
                    tabPage1.Text = "［手入力］ " + str_HeaderText[0];

                    // Yields once so the new caption can paint before the rows are set.
                    await System.Threading.Tasks.Task.Delay(1);

                    // Every row starts grey in Simple style. A row that gets a record below turns
                    // white, so grey together with Simple marks an unused row.
                    cmb_Contents_01.BackColor = System.Drawing.Color.WhiteSmoke;
                    cmb_Contents_01.DropDownStyle = ComboBoxStyle.Simple;

                    cmb_Contents_02.BackColor = System.Drawing.Color.WhiteSmoke;
                    cmb_Contents_02.DropDownStyle = ComboBoxStyle.Simple;

                    cmb_Contents_03.BackColor = System.Drawing.Color.WhiteSmoke;
                    cmb_Contents_03.DropDownStyle = ComboBoxStyle.Simple;

                    cmb_Contents_04.BackColor = System.Drawing.Color.WhiteSmoke;
                    cmb_Contents_04.DropDownStyle = ComboBoxStyle.Simple;

                    cmb_Contents_05.BackColor = System.Drawing.Color.WhiteSmoke;
                    cmb_Contents_05.DropDownStyle = ComboBoxStyle.Simple;

                    cmb_Contents_06.BackColor = System.Drawing.Color.WhiteSmoke;
                    cmb_Contents_06.DropDownStyle = ComboBoxStyle.Simple;

                    cmb_Contents_07.BackColor = System.Drawing.Color.WhiteSmoke;
                    cmb_Contents_07.DropDownStyle = ComboBoxStyle.Simple;

                    cmb_Contents_08.BackColor = System.Drawing.Color.WhiteSmoke;
                    cmb_Contents_08.DropDownStyle = ComboBoxStyle.Simple;


                    // Reads up to eight more records, one per input row; intRound picks the row.
                    // Records beyond the eighth are not read.
                    for (intRound = 0; intRound < 8; intRound++)
                    {
                        // At end of file ReadFields returns null, and this row and the ones after
                        // it keep their reset state.
                        str_HeaderText = textFieldParser_Web_Form_Txt.ReadFields();
                        if (str_HeaderText == null)
                        {
                            // エラー表示せず便宜上の抜け道
                        }
                        else
                        {
                            // intWords numbers the fields of this record from 0, so the choice
                            // list below starts after index 4.
                            intWords = 0;
                            // The website screen writes "000000" + carry-over flag + input type;
                            // the type (digit 7) is the code compared below.
                            string strInputLabelWord = str_HeaderText[0].PadLeft(8, '0').Substring(7, 1);
                            // Type code worked through: a field 0 of "4" pads to "00000004" and
                            // gives "4", and "000012" pads to "00000012" and gives "2". A field of
                            // eight or more characters is not padded, and its eighth character is
                            // read.
                            switch (intRound)
                            {
                                // Case 0 sets row 01. Cases 1 to 7 repeat the same steps for rows
                                // 02 to 08, each with its own controls.
                                case 0:  // 01つまり列名
                                    // Types 2 and 4 get a choice list: 2 makes a DropDownList that
                                    // accepts only listed values, and 4 an editable DropDown. Any
                                    // other type keeps Simple style, a plain text box with no
                                    // list.
                                    if ((strInputLabelWord == "2") || (strInputLabelWord == "4"))
                                    {
                                        if (strInputLabelWord == "2") //ドロップダウン 
                                        {
                                            cmb_Contents_01.DropDownStyle = ComboBoxStyle.DropDownList;
                                        }
                                        else
                                        {
                                            cmb_Contents_01.DropDownStyle = ComboBoxStyle.DropDown;
                                        }

                                        // Fields from index 5 on become the choices. Example: the
                                        // record 2,,,True,Status,Safe,Hurt gives items Safe and
                                        // Hurt with Safe selected, the Must box checked and the
                                        // title Status.
                                        foreach (string strWord in str_HeaderText)
                                        {
                                            if (intWords > 4)
                                            {
                                                cmb_Contents_01.Items.Add(strWord);
                                            }
                                            intWords += 1;
                                        }

                                        cmb_Contents_01.Enabled = true;
                                        // Selecting index 0 needs at least one choice. A type 2 or
                                        // 4 record with only five fields throws here, and the
                                        // catch below then ends the whole setup with the later
                                        // rows still in their reset state.
                                        cmb_Contents_01.SelectedIndex = 0;

                                        // Puts this row's CSV mapping back to "-", meaning typed
                                        // input.
                                        cmbRef_01.SelectedIndex = 0;
                                    }

                                    // White marks the row as in use, whatever its type.
                                    cmb_Contents_01.BackColor = System.Drawing.Color.White;

                                    // A record needs at least five fields, or the indexing here
                                    // and below throws. Convert.ToBoolean accepts True or False in
                                    // any letter case; other text throws, and the catch reports
                                    // it.
                                    if (str_HeaderText[3] != null)
                                    {
                                        chb_Required_or_Optional_01.Checked = Convert.ToBoolean(str_HeaderText[3]);
                                    }

                                    // Field 4 is the title shown at the right, and
                                    // XML_Schema_Setup later uses it as the column name.
                                    txb_FormTitle_01.Text = str_HeaderText[4];
                                    break;

                                // Row 02, with the same steps as row 01.
                                case 1:
                                    if ((strInputLabelWord == "2") || (strInputLabelWord == "4"))
                                    {
                                        if (strInputLabelWord == "2") //ドロップダウン 
                                        {
                                            cmb_Contents_02.DropDownStyle = ComboBoxStyle.DropDownList;
                                        }
                                        else
                                        {
                                            cmb_Contents_02.DropDownStyle = ComboBoxStyle.DropDown;
                                        }

                                        foreach (string strWord in str_HeaderText)
                                        {
                                            if (intWords > 4)
                                            {
                                                cmb_Contents_02.Items.Add(strWord);
                                            }
                                            intWords += 1;
                                        }
                                        cmb_Contents_02.Enabled = true;
                                        cmb_Contents_02.SelectedIndex = 0;
                                        cmbRef_02.SelectedIndex = 0;
                                    }
                                    cmb_Contents_02.BackColor = System.Drawing.Color.White;

                                    if (str_HeaderText[3] != null)
                                    {
                                        chb_Required_or_Optional_02.Checked = Convert.ToBoolean(str_HeaderText[3]);
                                    }
                                    txb_FormTitle_02.Text = str_HeaderText[4];
                                    break;

                                // Row 03, with the same steps as row 01.
                                case 2:
                                    if ((strInputLabelWord == "2") || (strInputLabelWord == "4"))
                                    {
                                        if (strInputLabelWord == "2") //ドロップダウン 
                                        {
                                            cmb_Contents_03.DropDownStyle = ComboBoxStyle.DropDownList;
                                        }
                                        else
                                        {
                                            cmb_Contents_03.DropDownStyle = ComboBoxStyle.DropDown;
                                        }

                                        foreach (string strWord in str_HeaderText)
                                        {
                                            if (intWords > 4)
                                            {
                                                cmb_Contents_03.Items.Add(strWord);
                                            }
                                            intWords += 1;
                                        }
                                        cmb_Contents_03.Enabled = true;
                                        cmb_Contents_03.SelectedIndex = 0;
                                        cmbRef_03.SelectedIndex = 0;
                                    }
                                    cmb_Contents_03.BackColor = System.Drawing.Color.White;

                                    if (str_HeaderText[3] != null)
                                    {
                                        chb_Required_or_Optional_03.Checked = Convert.ToBoolean(str_HeaderText[3]);
                                    }
                                    txb_FormTitle_03.Text = str_HeaderText[4];
                                    break;

                                // Row 04, with the same steps as row 01.
                                case 3:
                                    if ((strInputLabelWord == "2") || (strInputLabelWord == "4"))
                                    {
                                        if (strInputLabelWord == "2") //ドロップダウン 
                                        {
                                            cmb_Contents_04.DropDownStyle = ComboBoxStyle.DropDownList;
                                        }
                                        else
                                        {
                                            cmb_Contents_04.DropDownStyle = ComboBoxStyle.DropDown;
                                        }

                                        foreach (string strWord in str_HeaderText)
                                        {
                                            if (intWords > 4)
                                            {
                                                cmb_Contents_04.Items.Add(strWord);
                                            }
                                            intWords += 1;
                                        }
                                        cmb_Contents_04.Enabled = true;
                                        cmb_Contents_04.SelectedIndex = 0;
                                        cmbRef_04.SelectedIndex = 0;
                                    }
                                    cmb_Contents_04.BackColor = System.Drawing.Color.White;

                                    if (str_HeaderText[3] != null)
                                    {
                                        chb_Required_or_Optional_04.Checked = Convert.ToBoolean(str_HeaderText[3]);
                                    }

                                    txb_FormTitle_04.Text = str_HeaderText[4];
                                    break;

                                // Row 05, with the same steps as row 01.
                                case 4:
                                    if ((strInputLabelWord == "2") || (strInputLabelWord == "4"))
                                    {
                                        if (strInputLabelWord == "2") //ドロップダウン 
                                        {
                                            cmb_Contents_05.DropDownStyle = ComboBoxStyle.DropDownList;
                                        }
                                        else
                                        {
                                            cmb_Contents_05.DropDownStyle = ComboBoxStyle.DropDown;
                                        }

                                        foreach (string strWord in str_HeaderText)
                                        {
                                            if (intWords > 4)
                                            {
                                                cmb_Contents_05.Items.Add(strWord);
                                            }
                                            intWords += 1;
                                        }
                                        cmb_Contents_05.Enabled = true;
                                        cmb_Contents_05.SelectedIndex = 0;
                                        cmbRef_05.SelectedIndex = 0;
                                    }
                                    cmb_Contents_05.BackColor = System.Drawing.Color.White;

                                    if (str_HeaderText[3] != null)
                                    {
                                        chb_Required_or_Optional_05.Checked = Convert.ToBoolean(str_HeaderText[3]);
                                    }
                                    txb_FormTitle_05.Text = str_HeaderText[4];
                                    break;

                                // Row 06, with the same steps as row 01.
                                case 5:
                                    if ((strInputLabelWord == "2") || (strInputLabelWord == "4"))
                                    {
                                        if (strInputLabelWord == "2") //ドロップダウン 
                                        {
                                            cmb_Contents_06.DropDownStyle = ComboBoxStyle.DropDownList;
                                        }
                                        else
                                        {
                                            cmb_Contents_06.DropDownStyle = ComboBoxStyle.DropDown;
                                        }

                                        foreach (string strWord in str_HeaderText)
                                        {
                                            if (intWords > 4)
                                            {
                                                cmb_Contents_06.Items.Add(strWord);
                                            }
                                            intWords += 1;
                                        }
                                        cmb_Contents_06.Enabled = true;
                                        cmb_Contents_06.SelectedIndex = 0;
                                        cmbRef_06.SelectedIndex = 0;
                                    }
                                    cmb_Contents_06.BackColor = System.Drawing.Color.White;

                                    if (str_HeaderText[3] != null)
                                    {
                                        chb_Required_or_Optional_06.Checked = Convert.ToBoolean(str_HeaderText[3]);
                                    }
                                    txb_FormTitle_06.Text = str_HeaderText[4];
                                    break;

                                // Row 07, with the same steps as row 01.
                                case 6:
                                    if ((strInputLabelWord == "2") || (strInputLabelWord == "4"))
                                    {
                                        if (strInputLabelWord == "2") //ドロップダウン 
                                        {
                                            cmb_Contents_07.DropDownStyle = ComboBoxStyle.DropDownList;
                                        }
                                        else
                                        {
                                            cmb_Contents_07.DropDownStyle = ComboBoxStyle.DropDown;
                                        }

                                        foreach (string strWord in str_HeaderText)
                                        {
                                            if (intWords > 4)
                                            {
                                                cmb_Contents_07.Items.Add(strWord);
                                            }
                                            intWords += 1;
                                        }
                                        cmb_Contents_07.Enabled = true;
                                        cmb_Contents_07.SelectedIndex = 0;
                                        cmbRef_07.SelectedIndex = 0;
                                    }
                                    cmb_Contents_07.BackColor = System.Drawing.Color.White;

                                    if (str_HeaderText[3] != null)
                                    {
                                        chb_Required_or_Optional_07.Checked = Convert.ToBoolean(str_HeaderText[3]);
                                    }
                                    txb_FormTitle_07.Text = str_HeaderText[4];
                                    break;

                                // Row 08, the last row; a ninth record is never read, since the
                                // loop stops at eight.
                                case 7:
                                    if ((strInputLabelWord == "2") || (strInputLabelWord == "4"))
                                    {
                                        if (strInputLabelWord == "2") //ドロップダウン 
                                        {
                                            cmb_Contents_08.DropDownStyle = ComboBoxStyle.DropDownList;
                                        }
                                        else
                                        {
                                            cmb_Contents_08.DropDownStyle = ComboBoxStyle.DropDown;
                                        }

                                        foreach (string strWord in str_HeaderText)
                                        {
                                            if (intWords > 4)
                                            {
                                                cmb_Contents_08.Items.Add(strWord);
                                            }
                                            intWords += 1;
                                        }
                                        cmb_Contents_08.Enabled = true;
                                        cmb_Contents_08.SelectedIndex = 0;
                                        cmbRef_08.SelectedIndex = 0;
                                    }
                                    cmb_Contents_08.BackColor = System.Drawing.Color.White;

                                    if (str_HeaderText[3] != null)
                                    {
                                        chb_Required_or_Optional_08.Checked = Convert.ToBoolean(str_HeaderText[3]);
                                    }
                                    txb_FormTitle_08.Text = str_HeaderText[4];
                                    break;
                            }
                        }
                    }

                }
            }
            catch (Exception er)
            {
                // A malformed record ends the setup here, so the rows it did not reach keep their
                // reset state.
                string strError;
                strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                er.Message + "\r\n" +
                           "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                           "[Object] (Source): \r\n" + er.Source + "\r\n" +
                           "[Method] (TargetSite): \r\n" + er.TargetSite;
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                System.Console.WriteLine(er.Message);
            }
        }


        /// <summary>
        /// DropDown幅等 コンボボックスの初期設定
        /// </summary>
        private void Combo_Setup()
        {
            // Sets the caption above the mapping combos.
            lbl_ref.Text = "列番号";
            // Index 0 is "-", meaning the row is typed in, and index n (1 to 99) maps the row to
            // CSV column n. The SelectedIndexChanged handlers and the CSV import both test for
            // this "-" text.
            cmbRef_01.Items.Add("-");
            cmbRef_02.Items.Add("-");
            cmbRef_03.Items.Add("-");
            cmbRef_04.Items.Add("-");
            cmbRef_05.Items.Add("-");
            cmbRef_06.Items.Add("-");
            cmbRef_07.Items.Add("-");
            cmbRef_08.Items.Add("-");

            // Column numbers 1 to 99 are added as int items; their displayed text is the plain
            // number, which the CSV import parses back.
            for (int i = 1; i <= 99; i++)
            {
                cmbRef_01.Items.Add(i);
                cmbRef_02.Items.Add(i);
                cmbRef_03.Items.Add(i);
                cmbRef_04.Items.Add(i);
                cmbRef_05.Items.Add(i);
                cmbRef_06.Items.Add(i);
                cmbRef_07.Items.Add(i);
                cmbRef_08.Items.Add(i);
            }



            // DropDown幅リサイズ
            int maxWidth = 0;
            // Shift_JIS byte counts approximate display width in East Asian fonts: one byte for a
            // half-width character and two for a full-width one.
            System.Text.Encoding e = System.Text.Encoding.GetEncoding("shift_jis");

            // 東アジアのフォントにおいて, 半角文字の文字数を概算
            for (intRound = 0; intRound < cmbRef_01.Items.Count; intRound++)
            {
                // The widest item is "99" at 2 bytes, so maxWidth ends at 2.
                maxWidth = Math.Max(maxWidth, e.GetByteCount(cmbRef_01.Items[intRound].ToString()));

            }

            // Width = ceil(font size × widest byte count × dbl_ComboWidth). Example: a 12-point
            // font, 2 bytes and a dbl_ComboWidth of 1.5 give ceil(36) = 36 pixels.
            cmbRef_01.DropDownWidth = (int)Math.Ceiling(cmbRef_01.Font.Size * maxWidth * dbl_ComboWidth);

            // All eight combos hold the same items, so they share row 01's width.
            cmbRef_02.DropDownWidth = cmbRef_01.DropDownWidth;
            cmbRef_03.DropDownWidth = cmbRef_01.DropDownWidth;
            cmbRef_04.DropDownWidth = cmbRef_01.DropDownWidth;
            cmbRef_05.DropDownWidth = cmbRef_01.DropDownWidth;
            cmbRef_06.DropDownWidth = cmbRef_01.DropDownWidth;
            cmbRef_07.DropDownWidth = cmbRef_01.DropDownWidth;
            cmbRef_08.DropDownWidth = cmbRef_01.DropDownWidth;


            //DropDownの部分の操作 
            cmbRef_01.SelectedIndex = 0;
            // Starting at "-" leaves every row typed-in until the user picks a CSV column.
            cmbRef_02.SelectedIndex = 0;
            cmbRef_03.SelectedIndex = 0;
            cmbRef_04.SelectedIndex = 0;
            cmbRef_05.SelectedIndex = 0;
            cmbRef_06.SelectedIndex = 0;
            cmbRef_07.SelectedIndex = 0;
            cmbRef_08.SelectedIndex = 0;

            // DropDownList limits the text to the listed entries, so int.Parse in the CSV import
            // only ever sees "-" or a number from 1 to 99.
            cmbRef_01.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRef_02.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRef_03.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRef_04.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRef_05.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRef_06.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRef_07.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRef_08.DropDownStyle = ComboBoxStyle.DropDownList;


            // Checking rdb_One raises its CheckedChanged, which enables the one-person buttons and
            // locks the mapping combos. rdb_All has no handler of its own, because choosing it
            // unchecks rdb_One and raises the same event.
            rdb_One.Checked = true;
        }

        /* ComboBoxのSelectedIndexChanged */
        // 列番号「-」と内容の使用可否操作
        private void cmbRef_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A row mapped to a CSV column takes its value from the file, so its content box is
            // disabled; "-" enables it for typed input. The seven handlers below do the same for
            // rows 02 to 08.
            if (cmbRef_01.Text == "-")
            {
                cmb_Contents_01.Enabled = true;
            }
            else
            {
                cmb_Contents_01.Enabled = false;
            }
        }

        /// <summary>
        /// Row 02. The handler names differ, but each one only toggles its own row.
        /// </summary>
        private void cmbRef_Come_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRef_02.Text == "-")
            {
                cmb_Contents_02.Enabled = true;
            }
            else
            {
                cmb_Contents_02.Enabled = false;
            }
        }

        private void cmbRef_Dept_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRef_03.Text == "-")
            {
                cmb_Contents_03.Enabled = true;
            }
            else
            {
                cmb_Contents_03.Enabled = false;
            }
        }
        private void cmbRef_StID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRef_04.Text == "-")
            {
                cmb_Contents_04.Enabled = true;
            }
            else
            {
                cmb_Contents_04.Enabled = false;
            }
        }
        private void cmbRef_Tel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRef_05.Text == "-")
            {
                cmb_Contents_05.Enabled = true;
            }
            else
            {
                cmb_Contents_05.Enabled = false;
            }
        }
        private void cmbRef_Mail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRef_06.Text == "-")
            {
                cmb_Contents_06.Enabled = true;
            }
            else
            {
                cmb_Contents_06.Enabled = false;
            }
        }
        private void cmbRef_Adrs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRef_07.Text == "-")
            {
                cmb_Contents_07.Enabled = true;
            }
            else
            {
                cmb_Contents_07.Enabled = false;
            }
        }
        private void cmbRef_Note_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRef_08.Text == "-")
            {
                cmb_Contents_08.Enabled = true;
            }
            else
            {
                cmb_Contents_08.Enabled = false;
            }
        }


        /// <summary>
        /// Radioボタンで押した方のモードが有効
        /// </summary>
        private void rdb_One_CheckedChanged(object sender, EventArgs e)
        {
            // This runs both when rdb_One becomes checked and when it is unchecked by choosing
            // rdb_All, so the else branch sets up bulk mode.
            if (rdb_One.Checked)
            {
                // One-person mode turns on the immediate send and the queued single send and turns
                // off the CSV import; all content boxes become editable and the column mapping is
                // locked.
                btn_OnePerson_Send.Enabled = true;
                btn_OnePerson_Hold_Send.Enabled = true;
                btn_CSV_enter.Enabled = false;
                // ピックアップリストを使わず手打ちするとき
                cmb_Contents_01.Enabled = true;
                cmb_Contents_02.Enabled = true;
                cmb_Contents_03.Enabled = true;
                cmb_Contents_04.Enabled = true;
                cmb_Contents_05.Enabled = true;
                cmb_Contents_06.Enabled = true;
                cmb_Contents_07.Enabled = true;
                cmb_Contents_08.Enabled = true;

                cmbRef_01.Enabled = false;
                cmbRef_02.Enabled = false;
                cmbRef_03.Enabled = false;
                cmbRef_04.Enabled = false;
                cmbRef_05.Enabled = false;
                cmbRef_06.Enabled = false;
                cmbRef_07.Enabled = false;
                cmbRef_08.Enabled = false;
            }
            else
            {
                // Bulk mode makes the CSV import the only entry button and unlocks the mapping
                // combos.
                btn_OnePerson_Send.Enabled = false;
                btn_OnePerson_Hold_Send.Enabled = false;
                btn_CSV_enter.Enabled = true;
                // ↓ 一括登録するため
                cmbRef_01.Enabled = true;
                cmbRef_02.Enabled = true;
                cmbRef_03.Enabled = true;
                cmbRef_04.Enabled = true;
                cmbRef_05.Enabled = true;
                cmbRef_06.Enabled = true;
                cmbRef_07.Enabled = true;
                cmbRef_08.Enabled = true;


                // ↓ 該当列の列位置を指定しているか？
                // 列指定しているときはコンボをfalse useの方はtrueを設定
                if (cmbRef_01.Text == "-")
                {
                    // Same rule as the cmbRef handlers. It is applied here because switching mode
                    // does not change a combo's selection, so those handlers would not run.
                    cmb_Contents_01.Enabled = true;
                }
                else
                {
                    cmb_Contents_01.Enabled = false;
                }
                if (cmbRef_02.Text == "-")
                {
                    cmb_Contents_02.Enabled = true;
                }
                else
                {
                    cmb_Contents_02.Enabled = false;
                }
                if (cmbRef_03.Text == "-")
                {
                    cmb_Contents_03.Enabled = true;
                }
                else
                {
                    cmb_Contents_03.Enabled = false;
                }
                if (cmbRef_04.Text == "-")
                {
                    cmb_Contents_04.Enabled = true;
                }
                else
                {
                    cmb_Contents_04.Enabled = false;
                }
                if (cmbRef_05.Text == "-")
                {
                    cmb_Contents_05.Enabled = true;
                }
                else
                {
                    cmb_Contents_05.Enabled = false;
                }
                if (cmbRef_06.Text == "-")
                {
                    cmb_Contents_06.Enabled = true;
                }
                else
                {
                    cmb_Contents_06.Enabled = false;
                }
                if (cmbRef_07.Text == "-")
                {
                    cmb_Contents_07.Enabled = true;
                }
                else
                {
                    cmb_Contents_07.Enabled = false;
                }
                if (cmbRef_08.Text == "-")
                {
                    cmb_Contents_08.Enabled = true;
                }
                else
                {
                    cmb_Contents_08.Enabled = false;
                }
            }
        }

        // [input]欄の内容クリア
        private void btn_Cmb_Clear_Click(object sender, EventArgs e)
        {
            // Resets the eight input rows; the queue is not touched.
            ComboBox_Clear();
        }

        // [input]欄の内容クリア
        private void ComboBox_Clear()
        {
            // A DropDownList cannot hold free text, so it goes back to its first choice, which
            // needs at least one item; other styles are emptied. Rows 02 to 08 follow the same
            // rule below.
            if (cmb_Contents_01.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cmb_Contents_01.SelectedIndex = 0;
            }
            else
            {
                cmb_Contents_01.Text = "";
            }
            if (cmb_Contents_02.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cmb_Contents_02.SelectedIndex = 0;
            }
            else
            {
                cmb_Contents_02.Text = "";
            }
            if (cmb_Contents_03.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cmb_Contents_03.SelectedIndex = 0;
            }
            else
            {
                cmb_Contents_03.Text = "";
            }
            if (cmb_Contents_04.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cmb_Contents_04.SelectedIndex = 0;
            }
            else
            {
                cmb_Contents_04.Text = "";
            }
            if (cmb_Contents_05.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cmb_Contents_05.SelectedIndex = 0;
            }
            else
            {
                cmb_Contents_05.Text = "";
            }
            if (cmb_Contents_06.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cmb_Contents_06.SelectedIndex = 0;
            }
            else
            {
                cmb_Contents_06.Text = "";
            }
            if (cmb_Contents_07.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cmb_Contents_07.SelectedIndex = 0;
            }
            else
            {
                cmb_Contents_07.Text = "";
            }
            if (cmb_Contents_08.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                cmb_Contents_08.SelectedIndex = 0;
            }
            else
            {
                cmb_Contents_08.Text = "";
            }
        }

        /// <summary>
        /// 即時送信ボタンクリック
        /// </summary>
        private void btn_OnePerson_Send_Click(object sender, EventArgs e)
        {
            // Only the address boxes are checked here; SendMailAsync itself takes the addresses
            // from MailAccount_TestFrom and MailAccount_TestTo.
            if (string.IsNullOrEmpty(txtTestFrom.Text) || string.IsNullOrEmpty(txtTestTo.Text))
            {
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Mail_Set_your_address, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else
            {
                // 送信処理
                SendMailAsync();
            }
        }

        /// <summary>
        /// Sends the eight current row texts as one plain-text mail. As async void it is not
        /// awaited by the click handler, and its failures are caught inside. Checks run in order
        /// (network, account settings, required rows), and the first one that fails shows a message
        /// and stops.
        /// </summary>
        private async void SendMailAsync()
        {
            // [0]ネットが繋がってるか
            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                // GetIsNetworkAvailable only reports that some network interface is up, not that
                // the server can be reached; a failed connect is handled further down.
                txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Internet_Connect_Success + "\r\n" +
                                           txb_ProcDisplay.Text;
            }
            else
            {
                txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Internet_Connect_Failure + "\r\n" +
                                           txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Text_Internet_Connect_Failure + ZenneLio.Properties.Resources.str_Message_process_not_implemented, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // [1]アカウント設定状況の確認(念のため)
            if (string.IsNullOrEmpty(MailAccount_SMTPhost) || string.IsNullOrEmpty(MailAccount_SMTPport) ||
                string.IsNullOrEmpty(MailAccount_SMTPuser) || string.IsNullOrEmpty(MailAccount_SMTPpass))
            {
                // All four SMTP settings must be non-empty before any connection is tried.
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Mail_Account_Imcomplete, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // [2][必須]欄のフォームが未記入がないかチェック(任意は問わない)
            if (((chb_Required_or_Optional_01.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_01.Text))) ||
                ((chb_Required_or_Optional_02.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_02.Text))) ||
                ((chb_Required_or_Optional_03.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_03.Text))) ||
                ((chb_Required_or_Optional_04.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_04.Text))) ||
                ((chb_Required_or_Optional_05.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_05.Text))) ||
                ((chb_Required_or_Optional_06.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_06.Text))) ||
                ((chb_Required_or_Optional_07.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_07.Text))) ||
                ((chb_Required_or_Optional_08.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_08.Text)))
                )
            {
                // A row counts as missing only when its Must box is checked and its text is empty;
                // optional rows may stay blank.
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Required_field_blank, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }


            try
            {
                string smtpHostName = MailAccount_SMTPhost;                 //SMTPサーバー
                // int.Parse throws FormatException on a non-numeric port, and the outer catch
                // reports it.
                int smtpPort = int.Parse(MailAccount_SMTPport);             //SMTPサーバーのポート番号(通常は587)
                string smtpAuthUser = MailAccount_SMTPuser;              //SMTP認証のアカウント
                string smtpAuthPassword = MailAccount_SMTPpass;           //SMTP認証のパスワード
                string adsFrom = MailAccount_TestFrom;                       //送信元
                // The display names come from resources, and the addresses from the properties.
                string adsFromName = ZenneLio.Properties.Resources.str_Message_Mail_Sent_Agent_Name_From;            //送信元名
                string adrTo = MailAccount_TestTo;                           //宛先
                string adrToname = ZenneLio.Properties.Resources.str_Message_Mail_Sent_Agent_Name_To;             //宛先名

                //MIMEメッセージ作成
                var message = new MimeKit.MimeMessage();
                //送信者を作る
                message.From.Add(new MimeKit.MailboxAddress(adsFromName, adsFrom));
                //あて先を作る
                message.To.Add(new MimeKit.MailboxAddress(adrToname, adrTo));

                //件名を作る
                string mlSubject = ZenneLio.Properties.Resources.str_Message_Mail_Sent_Agent_Name_Subject + " [" + DateTime.Now.ToString("yyMMdd_HHmmss") + "]";
                // The subject is the resource text plus the send time in brackets as two-digit
                // year, month and day, an underscore, then hour, minute and second.
                message.Subject = mlSubject;

                //メール本文を作る
                var textPart = new MimeKit.TextPart(MimeKit.Text.TextFormat.Text)
                {
                    Text = cmb_Contents_01.Text + "\r\n" +
                                        cmb_Contents_02.Text + "\r\n" +
                                                             cmb_Contents_03.Text + "\r\n" +
                                                             cmb_Contents_04.Text + "\r\n" +
                                                             cmb_Contents_05.Text + "\r\n" +
                                                             cmb_Contents_06.Text + "\r\n" +
                                                             cmb_Contents_07.Text + "\r\n" +
                                                             cmb_Contents_08.Text

                };

                // The body has one line per row in order 01 to 08, with empty rows left as blank
                // lines, so a line's position shows which row it came from.
                message.Body = textPart;

                // smtpClientオブジェクトは using を使って、解放処理を書く必要が無いようにする
                using (var client = new MailKit.Net.Smtp.SmtpClient())
                {
                    try
                    {
                        // Auto lets MailKit choose between an SSL connection and STARTTLS, based
                        // on the port and on what the server offers.
                        await client.ConnectAsync(smtpHostName, smtpPort, MailKit.Security.SecureSocketOptions.Auto);
                        await client.AuthenticateAsync(smtpAuthUser, smtpAuthPassword);
                    }
                    catch (Exception er)
                    {
                        // Only connect and authenticate errors land here, and the using block
                        // disposes the client after the return. A SendAsync failure goes to the
                        // outer catch instead.
                        await client.DisconnectAsync(true);
                        System.Console.WriteLine("切断");

                        //↓ エラー発生時
                        string strError;
                        strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                        er.Message + "\r\n" +
                                   "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                                   "[Object] (Source): \r\n" + er.Source + "\r\n" +
                                   "[Method] (TargetSite): \r\n" + er.TargetSite;
                        txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                        System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        System.Console.WriteLine(er.Message);

                        //処理を抜ける
                        return;
                    }


                    // Connect and authenticate succeeded; this is logged before sending.
                    txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Mail_Server_Connect + "\r\n" + ZenneLio.Properties.Resources.str_Text_Mail_Server_Authentivate + "\r\n" +
                                               txb_ProcDisplay.Text;

                    //メール送信
                    await client.SendAsync(message);

                    // Logged only after SendAsync returned without an exception.
                    txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Mail_Sending_process_complete + "\r\n" +
                                   txb_ProcDisplay.Text;
                    System.Console.WriteLine("送信完了");

                    //切断
                    await client.DisconnectAsync(true);
                    System.Console.WriteLine("切断");
                }

                string strMessage;

                strMessage = ZenneLio.Properties.Resources.str_Message_Mail_1email_was_sent + "\r\n\r\n" +
                              ZenneLio.Properties.Resources.str_Message_You_want_to_delete;


                // The default button is No, so pressing Enter keeps the inputs for the next mail;
                // only Yes clears them.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(strMessage, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Yes clears the inputs; No and Cancel both keep them.
                    ComboBox_Clear();
                }
            }

            // 例外
            catch (Exception er)
            {
                string strError;
                strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                er.Message + "\r\n" +
                           "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                           "[Object] (Source): \r\n" + er.Source + "\r\n" +
                           "[Method] (TargetSite): \r\n" + er.TargetSite;
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                System.Console.WriteLine(er.Message);
            }



        }

        /// <summary>
        /// 保留名簿に１件ぶん送る
        /// </summary>
        private void btn_OnePerson_Hold_Send_Click(object sender, EventArgs e)
        {
            // Queues the current inputs without sending; the table is mailed later from the
            // waiting-list tab.
            SendMail_XML_Temporary_OnePerson();
        }


        /// <summary>
        /// XML お一人様
        /// </summary>
        private async void SendMail_XML_Temporary_OnePerson()
        {
            // まずは論理チェック

            // [2][必須]欄のフォームが未記入がないかチェック(任意は問わない)
            if (((chb_Required_or_Optional_01.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_01.Text))) ||
                ((chb_Required_or_Optional_02.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_02.Text))) ||
                ((chb_Required_or_Optional_03.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_03.Text))) ||
                ((chb_Required_or_Optional_04.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_04.Text))) ||
                ((chb_Required_or_Optional_05.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_05.Text))) ||
                ((chb_Required_or_Optional_06.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_06.Text))) ||
                ((chb_Required_or_Optional_07.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_07.Text))) ||
                ((chb_Required_or_Optional_08.Checked == true) && (string.IsNullOrEmpty(cmb_Contents_08.Text)))
                )
            {
                // Uses the same required-row rule as SendMailAsync. There is no network or account
                // check, because nothing is sent here.
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Required_field_blank, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // ここからデータを書き込む
            try
            {

                // 送信待ちリストバックアップ用
                System.Data.DataRow datarow_Mail_List = dataTable_Manual_Input_List.NewRow();

                // Indexes 0 to 9 follow the columns built by XML_Schema_Setup. A table without
                // them, as after Shown returned early, makes this indexer throw, and the catch
                // reports it.
                datarow_Mail_List[0] = DateTime.Now;                                // 日時
                datarow_Mail_List[1] = cmb_Contents_01.Text;
                datarow_Mail_List[2] = cmb_Contents_02.Text;
                datarow_Mail_List[3] = cmb_Contents_03.Text;
                datarow_Mail_List[4] = cmb_Contents_04.Text;
                datarow_Mail_List[5] = cmb_Contents_05.Text;
                datarow_Mail_List[6] = cmb_Contents_06.Text;
                datarow_Mail_List[7] = cmb_Contents_07.Text;
                datarow_Mail_List[8] = cmb_Contents_08.Text;
                // "unsent" goes into MessageID; no code in this form changes it afterwards.
                datarow_Mail_List[9] = "unsent";

                // The row joins the queue here, so FormClosing will save it if it is still there
                // on close.
                dataTable_Manual_Input_List.Rows.Add(datarow_Mail_List);
                // Yields once before logging and rebinding.
                await System.Threading.Tasks.Task.Delay(1);

                txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Message_Mail_Saved_Standby_field_1_case + "\r\n" + txb_ProcDisplay.Text;

                // Binding again shows the current table even if XML_Schema_Setup replaced it after
                // the grid was last bound.
                dataGridView1.DataSource = dataTable_Manual_Input_List;

                string strMessage;

                strMessage =
                    ZenneLio.Properties.Resources.str_Message_Mail_FreeHand_Prepared_data_sent + "\r\n" +
                    ZenneLio.Properties.Resources.str_Message_Mail_Not_yet_sent + "\r\n\r\n" +
                    ZenneLio.Properties.Resources.str_Message_Mail_1email_was_save + "\r\n\r\n" +
                    ZenneLio.Properties.Resources.str_Message_You_want_to_delete;


                // The default is No, which keeps the inputs for the next entry.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(strMessage, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    ComboBox_Clear();
                }

                // Switches to the waiting-list tab to show the new row.
                tabControl1.SelectedIndex = 1;
            }

            // 例外
            catch (Exception er)
            {
                string strError;
                strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                er.Message + "\r\n" +
                           "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                           "[Object] (Source): \r\n" + er.Source + "\r\n" +
                           "[Method] (TargetSite): \r\n" + er.TargetSite;
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                System.Console.WriteLine(er.Message);
            }

        }


        /// <summary>
        /// 複数名CSV登録
        /// </summary>
        private void btn_CSV_enter_Click(object sender, EventArgs e)
        {
            // Works only in bulk mode, since the button is enabled only there.
            SendMail_XML_Temporary_CSV();
        }

        /// <summary>
        /// XML独立のCSVリスト
        /// </summary>
        private async void SendMail_XML_Temporary_CSV()
        {
            string strError;

            try
            {
                // Queues one row per CSV record for the bulk send. A row mapped to "-" takes the
                // typed text, and a row mapped to a number takes that field of the record.
                string CSVsaveFilePath = "";

                System.Windows.Forms.OpenFileDialog opneFileDialog_CSV_File = new System.Windows.Forms.OpenFileDialog();
                // Opens in the output folder and lists only .csv files.
                opneFileDialog_CSV_File.InitialDirectory = str_Path_Output + "\\";
                opneFileDialog_CSV_File.Filter = "CSV(*.csv)|*.csv";

                opneFileDialog_CSV_File.Title = ZenneLio.Properties.Resources.str_Text_File_Select_Import_File;
                opneFileDialog_CSV_File.RestoreDirectory = true;
                if (opneFileDialog_CSV_File.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    CSVsaveFilePath = opneFileDialog_CSV_File.FileName;
                    // Stops with an error when the chosen path does not exist.
                    if (System.IO.File.Exists(CSVsaveFilePath))
                    {
                        // ファイル存在
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_We_cannnot_find_data, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        return;
                    }
                }
                else
                {
                    // Dialog cancelled: nothing is queued.
                    System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_File_not_selected + ZenneLio.Properties.Resources.str_Message_process_not_implemented, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                    return;
                }

                // An empty list gets a new table built from the current titles. Rows queued before
                // the import stay, and the imported rows are added after them.
                if (dataTable_Manual_Input_List.Rows.Count == 0)
                {
                    // XML_Schema_Setup names the new columns from the current title boxes.
                    await XML_Schema_Setup();
                }

                // intRound is reset but not used by the loop below.
                intRound = 0;

                // Read as Shift_JIS (code page 932), like the settings file. Every record, the
                // first line included, becomes a row, so a header line in the CSV is queued too.
                Microsoft.VisualBasic.FileIO.TextFieldParser textFieldParser_Mail_List = new Microsoft.VisualBasic.FileIO.TextFieldParser(CSVsaveFilePath, System.Text.Encoding.GetEncoding(932));
                textFieldParser_Mail_List.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                textFieldParser_Mail_List.SetDelimiters(new string[] { "," });

                // One timestamp for the whole import, so every row from this file gets the same
                // Date_Time.
                DateTime datetime_Entry = DateTime.Now;

                // Counts the rows added by this import for the log entry below.
                mlCount = 0;

                while (!textFieldParser_Mail_List.EndOfData)
                {

                    // Each record gets a fresh row shaped by the table's current columns.
                    System.Data.DataRow datarow_Mail_List = dataTable_Manual_Input_List.NewRow();

                    // 読込配列準備
                    string[] str_GaibuMeibo = textFieldParser_Mail_List.ReadFields();

                    // The shared import time goes into index 0.
                    datarow_Mail_List[0] = datetime_Entry;

                    // Mapping for row 01: "-" copies the typed text into every row, and a number n
                    // copies field n of the record. Example: mapping 3 on record a,b,c gives c. On
                    // record a,b, 3 exceeds the 2 fields and the cell stays unset (DBNull), which
                    // becomes an empty line in the mail.
                    if (cmbRef_01.Text == "-")
                    {
                        datarow_Mail_List[1] = cmb_Contents_01.Text;
                    }
                    else
                    {
                        // Count() is the number of fields in this record; a mapping above it
                        // leaves the cell unset.
                        if (int.Parse(cmbRef_01.Text) > str_GaibuMeibo.Count())
                        {
                            // 外部参照はするな
                        }
                        else
                        {
                            // Column numbers start at 1, so n − 1 is the array index.
                            datarow_Mail_List[1] = str_GaibuMeibo[int.Parse(cmbRef_01.Text) - 1];
                        }
                    }

                    // Rows 02 to 08 repeat the same mapping rule, each with its own combos.
                    if (cmbRef_02.Text == "-")
                    {
                        datarow_Mail_List[2] = cmb_Contents_02.Text;
                    }
                    else
                    {
                        if (int.Parse(cmbRef_02.Text) > str_GaibuMeibo.Count())
                        {
                            // 外部参照はするな
                        }
                        else
                        {
                            datarow_Mail_List[2] = str_GaibuMeibo[int.Parse(cmbRef_02.Text) - 1];
                        }
                    }

                    if (cmbRef_03.Text == "-")
                    {
                        datarow_Mail_List[3] = cmb_Contents_03.Text;
                    }
                    else
                    {
                        if (int.Parse(cmbRef_03.Text) > str_GaibuMeibo.Count())
                        {
                            // 外部参照はするな
                        }
                        else
                        {
                            datarow_Mail_List[3] = str_GaibuMeibo[int.Parse(cmbRef_03.Text) - 1];
                        }
                    }

                    if (cmbRef_04.Text == "-")
                    {
                        datarow_Mail_List[4] = cmb_Contents_04.Text;
                    }
                    else
                    {
                        if (int.Parse(cmbRef_04.Text) > str_GaibuMeibo.Count())
                        {
                            // 外部参照はするな
                        }
                        else
                        {
                            datarow_Mail_List[4] = str_GaibuMeibo[int.Parse(cmbRef_04.Text) - 1];
                        }
                    }

                    if (cmbRef_05.Text == "-")
                    {
                        datarow_Mail_List[5] = cmb_Contents_05.Text;
                    }
                    else
                    {
                        if (int.Parse(cmbRef_05.Text) > str_GaibuMeibo.Count())
                        {
                            // 外部参照はするな
                        }
                        else
                        {
                            datarow_Mail_List[5] = str_GaibuMeibo[int.Parse(cmbRef_05.Text) - 1];
                        }
                    }

                    if (cmbRef_06.Text == "-")
                    {
                        datarow_Mail_List[6] = cmb_Contents_06.Text;
                    }
                    else
                    {
                        if (int.Parse(cmbRef_06.Text) > str_GaibuMeibo.Count())
                        {
                            // 外部参照はするな
                        }
                        else
                        {
                            datarow_Mail_List[6] = str_GaibuMeibo[int.Parse(cmbRef_06.Text) - 1];
                        }
                    }

                    if (cmbRef_07.Text == "-")
                    {
                        datarow_Mail_List[7] = cmb_Contents_07.Text;
                    }
                    else
                    {
                        if (int.Parse(cmbRef_07.Text) > str_GaibuMeibo.Count())
                        {
                            // 外部参照はするな
                        }
                        else
                        {
                            datarow_Mail_List[7] = str_GaibuMeibo[int.Parse(cmbRef_07.Text) - 1];
                        }
                    }

                    if (cmbRef_08.Text == "-")
                    {
                        datarow_Mail_List[8] = cmb_Contents_08.Text;
                    }
                    else
                    {
                        if (int.Parse(cmbRef_08.Text) > str_GaibuMeibo.Count())
                        {
                            // 外部参照はするな
                        }
                        else
                        {
                            datarow_Mail_List[8] = str_GaibuMeibo[int.Parse(cmbRef_08.Text) - 1];
                        }
                    }


                    // Marks every imported row with "unsent" in MessageID, as the single-row
                    // queueing does.
                    datarow_Mail_List[9] = "unsent";

                    // リストに新たに追加
                    dataTable_Manual_Input_List.Rows.Add(datarow_Mail_List);

                    // Counts each record added, the first line included.
                    mlCount += 1;
                }
                await System.Threading.Tasks.Task.Delay(1);
                // Logs how many records this import added.
                txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Message_Mail_Saved_Standby_field_CSV_Batch + "\t" + ZenneLio.Properties.Resources.str_Text_Number_of_cases_processed_this_time + "\t" + mlCount.ToString() + "\r\n" + txb_ProcDisplay.Text;

                // The grid is bound again because XML_Schema_Setup may have created a new table
                // above.
                dataGridView1.DataSource = dataTable_Manual_Input_List;
                // Shows the waiting-list tab with the imported rows.
                tabControl1.SelectedIndex = 1;

                // Reminds the user that the rows are queued and not yet sent.
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Mail_FreeHand_Prepared_data_sent + "\r\n" + ZenneLio.Properties.Resources.str_Message_Mail_Not_yet_sent, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            // 例外
            catch (Exception er)
            {
                strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                er.Message + "\r\n" +
                           "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                           "[Object] (Source): \r\n" + er.Source + "\r\n" +
                           "[Method] (TargetSite): \r\n" + er.TargetSite;
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                System.Console.WriteLine(er.Message);
            }
        }

        /// <summary>
        /// 保留名簿を一括送信
        /// </summary>
        private void btn_Mail_List_Send_Click(object sender, EventArgs e)
        {
            // Sends the whole queue after the checks and a confirmation.
            SendMail_from_XML();
        }

        /// <summary>
        /// XML　一括送信
        /// </summary>
        private async void SendMail_from_XML()
        {
            // [0]ネットが繋がってるか
            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                // Mails each queued row in order over one SMTP connection, then empties the queue.
                // Checks run first: network, a non-empty queue, account settings, and finally a
                // Yes from the user.
                txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Internet_Connect_Success + "\r\n" +
                                           txb_ProcDisplay.Text;
            }
            else
            {
                txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Internet_Connect_Failure + "\r\n" +
                                           txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Text_Internet_Connect_Failure + ZenneLio.Properties.Resources.str_Message_process_not_implemented, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // [1]送信待ちリストが無いなら
            if (dataTable_Manual_Input_List.Rows.Count <= 0)
            {
                // An empty queue stops before any question is asked.
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_We_cannnot_find_data, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // [2]アカウント設定状況の確認(念のため)
            if (string.IsNullOrEmpty(MailAccount_SMTPhost) || string.IsNullOrEmpty(MailAccount_SMTPport) ||
                string.IsNullOrEmpty(MailAccount_SMTPuser) || string.IsNullOrEmpty(MailAccount_SMTPpass))
            {
                // All four SMTP settings must be set, the same rule as SendMailAsync.
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Mail_Account_Imcomplete, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // 送信実行するか確認
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Mail_Send_List_in_Batch + "\r\n" + ZenneLio.Properties.Resources.str_Message_May_we_implement_this, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            // The default is No; only Yes goes on to send.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // 送信続行
            }
            else
            {
                return;
            }

            // The whole form is disabled while sending, so no row can be added or removed during
            // the loop. The finally below enables it again, also after the early return in the
            // inner catch, because that return is inside this try.
            this.Enabled = false;
            try
            {
            string smtpHostName = MailAccount_SMTPhost;                   //SMTPサーバー
            // A non-numeric port throws here, and the outer catch reports it.
            int smtpPort = int.Parse(MailAccount_SMTPport);               //SMTPサーバーのポート番号(通常は587)
            string smtpAuthUser = MailAccount_SMTPuser;                //SMTP認証のアカウント
            string smtpAuthPassword = MailAccount_SMTPpass;             //SMTP認証のパスワード

            // Every queued row goes to the same MailAccount_TestTo; the row contents only fill the
            // body.
            string adsFrom = MailAccount_TestFrom;                       //送信元
            string adsFromName = ZenneLio.Properties.Resources.str_Message_Mail_Sent_Agent_Name_From;                     //送信元名

            string adrTo = MailAccount_TestTo;                           //宛先
            string adrToname = ZenneLio.Properties.Resources.str_Message_Mail_Sent_Agent_Name_To;                        //宛先名

            //MIMEメッセージ作成
            var message = new MimeKit.MimeMessage();
            //送信者を作る
            message.From.Add(new MimeKit.MailboxAddress(adsFromName, adsFrom));
            //あて先を作る
            message.To.Add(new MimeKit.MailboxAddress(adrToname, adrTo));

            //件名を作る
            string mlSubject = ZenneLio.Properties.Resources.str_Message_Mail_Sent_Agent_Name_Subject + " [" + DateTime.Now.ToString("yyMMdd_HHmmss") + "]";
            // One subject with one timestamp is built for the whole batch, so every mail in it
            // carries the same subject.
            message.Subject = mlSubject;

            //メール本文を作る
            var textPart = new MimeKit.TextPart(MimeKit.Text.TextFormat.Text);

                // smtpClientオブジェクトは using を使って、解放処理を書く必要が無いようにする
                using (var client = new MailKit.Net.Smtp.SmtpClient())
                {
                    try
                    {
                        // Connects and authenticates once for all rows.
                        await client.ConnectAsync(smtpHostName, smtpPort, MailKit.Security.SecureSocketOptions.Auto);
                        await client.AuthenticateAsync(smtpAuthUser, smtpAuthPassword);
                    }
                    catch (Exception er)
                    {
                        // Connect or authenticate failed: nothing has been sent and the queue is
                        // left as it was.
                        await client.DisconnectAsync(true);
                        System.Console.WriteLine("切断");

                        //↓ エラー発生時
                        string strError;
                        strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                        er.Message + "\r\n" +
                                   "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                                   "[Object] (Source): \r\n" + er.Source + "\r\n" +
                                   "[Method] (TargetSite): \r\n" + er.TargetSite;
                        txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                        System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        System.Console.WriteLine(er.Message);

                        //処理を抜ける
                        return;
                    }

                    // Counts the mails sent in this batch.
                    mlCount = 0;

                    // Columns 1 to 8 form the body in the same layout as SendMailAsync, with
                    // Date_Time and MessageID left out. The same MimeMessage goes out again with a
                    // new body for each row.
                    foreach (System.Data.DataRow datarow_Mail_List in dataTable_Manual_Input_List.Rows)
                    {
                        // メール本文を指定
                        textPart.Text = datarow_Mail_List[1].ToString() + "\r\n" +
                                        datarow_Mail_List[2].ToString() + "\r\n" +
                                        datarow_Mail_List[3].ToString() + "\r\n" +
                                        datarow_Mail_List[4].ToString() + "\r\n" +
                                        datarow_Mail_List[5].ToString() + "\r\n" +
                                        datarow_Mail_List[6].ToString() + "\r\n" +
                                        datarow_Mail_List[7].ToString() + "\r\n" +
                                        datarow_Mail_List[8].ToString();
                        // The same TextPart object is set as the body again after its Text
                        // changed.
                        message.Body = textPart;

                        //メール送信
                        await client.SendAsync(message);

                        // Counted only after SendAsync returned for this row.
                        mlCount += 1;
                    }
                    //切断
                    await client.DisconnectAsync(true);
                    System.Console.WriteLine("切断");

                    // Clear drops the rows but keeps the columns, so the table takes new rows
                    // without a call to XML_Schema_Setup. It runs only after the loop finished: an
                    // exception midway leaves all rows queued, the ones already sent included, and
                    // mlCount is not logged.
                    dataTable_Manual_Input_List.Clear();

                    // Logs the number of mails sent.
                    txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Mail_Sending_process_complete + "\t" + ZenneLio.Properties.Resources.str_Text_Mail_Total_number_of_sended_processes + "\t" + mlCount.ToString() + "\r\n" +
                                       txb_ProcDisplay.Text;

                    System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Text_Mail_Sending_process_complete + "\r\n\r\n" + ZenneLio.Properties.Resources.str_Text_Mail_Total_number_of_sended_processes + "\t" + mlCount.ToString(), ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    // Returns to the input tab.
                    tabControl1.SelectedIndex = 0;
                }
            }

            // 例外
            catch (Exception er)
            {
                string strError;
                strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                er.Message + "\r\n" +
                           "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n" +
                           "[Object] (Source): \r\n" + er.Source + "\r\n" +
                           "[Method] (TargetSite): \r\n" + er.TargetSite;
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                System.Console.WriteLine(er.Message);
            }

            finally
            {
                // Runs after success, after an exception, and after the inner catch's return.
                this.Enabled = true;
            }




        }

        /// <summary>
        /// 一括送信リストから削除
        /// </summary>
        private async void btn_Mail_List_Clear_Click(object sender, EventArgs e)
        {
            // 削除実行するか確認
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Delete_display_list + "\r\n\r\n" + ZenneLio.Properties.Resources.str_Message_May_we_implement_this, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            // The default is No; only Yes deletes.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                //削除続行

                txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Message_Deleted_data + "\t" + ZenneLio.Properties.Resources.str_Text_Number_of_cases_processed_this_time + "\t" + dataTable_Manual_Input_List.Rows.Count.ToString() + "\r\n" +
                               txb_ProcDisplay.Text;

                // The row count was logged above, before Clear emptied the table.
                dataTable_Manual_Input_List.Clear();
                await System.Threading.Tasks.Task.Delay(1);

                // A new, empty, column-less table replaces the cleared one and the grid is bound
                // to it. Having no rows, it always sends control into XML_Schema_Setup below,
                // which replaces the field once more with a table named after the current titles.
                dataTable_Manual_Input_List = new System.Data.DataTable();
                dataGridView1.DataSource = dataTable_Manual_Input_List;

                if (dataTable_Manual_Input_List.Rows.Count > 0)
                {
                }
                else
                {
                    // Rebuilds the columns so that rows queued later have indexes 0 to 9.
                    await XML_Schema_Setup();
                }

            }

        }

        /// <summary>
        /// Removes the row under the grid's current cell after a Yes.
        /// </summary>
        private async void btn_Mail_List_Delete_Click(object sender, EventArgs e)
        {
            // Without a current cell there is no row to remove.
            if (dataGridView1.CurrentCell == null)
            {
                return;
            }

            // Select対象を0列目へ移動
            dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Selected = true;

            // 削除実行するか確認
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Delete_selected_rows + "\r\n\r\n" + ZenneLio.Properties.Resources.str_Message_May_we_implement_this, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            // The default is No; anything but Yes leaves the list as it is.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                //削除続行
            }
            else
            {
                return;
            }

            // The row is removed from the table under the grid, and the bound grid follows; Mono's
            // Rows.RemoveAt on a bound grid drops a grid row but leaves the table as it was.
            dataTable_Manual_Input_List.Rows.Remove(((System.Data.DataRowView)dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].DataBoundItem).Row);

            // Logs the number of rows left after the removal.
            txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Message_Delete_1_removed + "\t" + ZenneLio.Properties.Resources.str_Text_Number_of_items_to_list + "\t" + dataTable_Manual_Input_List.Rows.Count.ToString() + "\r\n" +
                           txb_ProcDisplay.Text;

            // When the last row is gone, the table is rebuilt from the current titles, so rows
            // queued next get columns named after them.
            if (dataGridView1.Rows.Count > 0)
            {
            }
            else
            {
                // This replaces the table object; the grid stays bound to the old, now empty one
                // until a later add binds it again.
                await XML_Schema_Setup();
            }

        }



        /// <summary>
        /// データ リストCSVエクスポート  
        /// </summary>
        private void btn_CSV_Export_Click(object sender, EventArgs e)
        {
            // Writes the grid contents to a CSV file.
            exportList();
        }

        /// <summary>
        /// Formats one value as a CSV field. Convert.ToString turns null and DBNull into an empty
        /// string, and a value containing a comma, quote, CR or LF is wrapped in quotes with each
        /// inner quote doubled.
        /// </summary>
        private static string Csv_Field(object value)
        {
            string str_Value = Convert.ToString(value);
            // No special character means the value goes out as it is, for example abc.
            if (str_Value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return str_Value;
            }
            // Example: 5,"x" becomes "5,""x""" once its quote is doubled and the value is wrapped.
            return "\"" + str_Value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Writes the grid's rows, not the table, to a CSV file the user picks. No header line is
        /// written.
        /// </summary>
        private async void exportList()
        {
            // CSVファイル名
            System.Console.WriteLine("exportList");
            txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Export_File + "\r\n" +
                                                  txb_ProcDisplay.Text;

            // AllowUserToAddRows is false in the designer, so Rows.Count is the number of data
            // rows, with no blank new-row line counted.
            int rowCount = dataGridView1.Rows.Count;

            if (rowCount > 0)
            {
                // セーブファイルのダイヤログ
                System.Windows.Forms.SaveFileDialog saveFileDialog_CSV_File_Path = new System.Windows.Forms.SaveFileDialog();
                // The default file name starts with the current time as yyMMdd_HHmmss.
                saveFileDialog_CSV_File_Path.FileName = DateTime.Now.ToString("yyMMdd_HHmmss") + "_ZenneLio_Manual_List.csv";
                saveFileDialog_CSV_File_Path.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Filter index 1 selects the .csv/.txt entry first.
                saveFileDialog_CSV_File_Path.Filter = "CSV(*.csv;*.txt)|*.csv;*.txt|Anything(*.*)|*.*";
                saveFileDialog_CSV_File_Path.FilterIndex = 1;           //ファイルの種類初期値=１
                saveFileDialog_CSV_File_Path.Title = ZenneLio.Properties.Resources.str_Text_File_Select_file_to_save;
                saveFileDialog_CSV_File_Path.RestoreDirectory = true;

                // Anything but OK stops with a message.
                if (saveFileDialog_CSV_File_Path.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_File_not_selected + ZenneLio.Properties.Resources.str_Message_process_not_implemented, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;

                }

                // An empty file name also stops.
                if (string.IsNullOrEmpty(saveFileDialog_CSV_File_Path.FileName))
                {
                    System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_File_not_selected + ZenneLio.Properties.Resources.str_Message_process_not_implemented, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                // データ取得先をカレント名簿へ
                System.IO.StreamWriter file_CSV_write = null;
                string str_Temporary = "";
                int intColumns = dataGridView1.Columns.Count;

                try
                {
                    // Encoding.UTF8 makes the writer put a byte order mark at the start, and false
                    // overwrites an existing file.
                    file_CSV_write = new System.IO.StreamWriter(saveFileDialog_CSV_File_Path.FileName, false, System.Text.Encoding.UTF8);
                    // Rows are written in the grid's display order.
                    foreach (System.Windows.Forms.DataGridViewRow row_Focus_Now in dataGridView1.Rows)
                    {
                        // Each cell adds "," plus its field, and Remove(0, 1) then drops the
                        // leading comma. Example: cells A and B give ",A,B", written as A,B.
                        str_Temporary = "";
                        foreach (System.Windows.Forms.DataGridViewCell cell_Focus_Now in row_Focus_Now.Cells)
                        {
                            // 各行バッファ（CSV化）
                            str_Temporary += "," + Csv_Field(cell_Focus_Now.Value);
                        }
                        // The Date_Time cell is written by Convert.ToString in the current
                        // culture's date format.
                        file_CSV_write.WriteLine(str_Temporary.Remove(0, 1));
                    }

                    // Yields once before the success entries.
                    await System.Threading.Tasks.Task.Delay(1);
                    txb_ProcDisplay.Text = DateTime.Now + " " + ZenneLio.Properties.Resources.str_Text_Export_File + ": " + ZenneLio.Properties.Resources.str_Message_Process_Success_1 + "\r\n" +
                                           saveFileDialog_CSV_File_Path.FileName + "\r\n" +
                           txb_ProcDisplay.Text;
                    System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Text_Export_File + ": " + ZenneLio.Properties.Resources.str_Message_Process_Success_1 + "\r\n\r\n" + ZenneLio.Properties.Resources.str_Message_File_has_been_output, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    // Opens the output folder in Explorer after the success message. A backslash left in
                    // the chosen name by a Windows-style folder path counts as a separator here too.
                    Program.Open(System.IO.Path.GetDirectoryName(saveFileDialog_CSV_File_Path.FileName.Replace('\\', System.IO.Path.DirectorySeparatorChar)));         // エクスプローラで取出フォルダを開く
                }

                // 例外
                catch (Exception er)
                {
                    string strError;
                    strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" +
                                    er.Message + "\r\n\r\n" +
                               "[Error Code] (HResult): \r\n" + er.HResult.ToString() + "\r\n\r\n" +
                               "[Object] (Source): \r\n" + er.Source + "\r\n\r\n" +
                               "[Method] (TargetSite): \r\n" + er.TargetSite;
                    txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                    System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    System.Console.WriteLine(er.Message);
                }
                finally
                {
                    // Closes the writer whether writing succeeded or failed; on success this runs
                    // only after the message box and the folder opening above.
                    if (file_CSV_write != null)
                    {
                        file_CSV_write.Close();
                    }
                }
            }
            else
            {
                // An empty grid stops before any dialog opens.
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_We_cannnot_find_data + "\r\n\r\n" + ZenneLio.Properties.Resources.str_Message_Process_stopped, ZenneLio.Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

        }



    }
}
