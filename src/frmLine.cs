/*
 * Lets an operator write a short broadcast text in txb_Talk, from fixed templates or a text file,
 * and send it either as one LINE Notify post or as individual emails through an SMTP account using
 * MailKit. Email recipients move in two steps. Load_Mail_CSV takes one column of a chosen CSV into
 * a DataTable and writes it as an XSD plus XML pair under str_Path_Output, and SendMail_CSV_Async
 * later reads that pair back and mails each row; closing the form offers to delete the pair. The
 * LINE token is stored AES-encrypted as Base64 in a settings file, written by AccountWrite and
 * read into strLineToken by AccountRead during load. Every step prepends a timestamped line to
 * txb_ProcDisplay, so the newest entry is on top, and that text is saved as a log file when the
 * form closes.
 */
using System;

namespace ZenneLio
{
    using MimeKit;
    using MailKit.Net.Smtp;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class frmLINE : Form
    {
        /// <summary>
        /// Plaintext token sent as the Bearer credential to LINE; filled by AccountRead at load and
        /// by AccountWrite after a save, and rejected by Line_Talk_Send when null or shorter than
        /// 43 characters.
        /// </summary>
        public string strLineToken { get; set; }
        /// <summary>
        /// SMTP settings supplied by the caller before the form is shown; SendMail_CSV_Async
        /// refuses to run unless all four are non-empty, and parses the port string with int.Parse
        /// at send time, so a non-numeric port shows up as an error dialog from that method's outer
        /// catch.
        /// </summary>
        public string MailAccount_SMTPhost { get; set; }
        public string MailAccount_SMTPport { get; set; }
        public string MailAccount_SMTPuser { get; set; }
        public string MailAccount_SMTPpass { get; set; }
        /// <summary>
        /// Folder holding the XML_eMail_Sender schema and data files that carry addresses from
        /// Load_Mail_CSV to SendMail_CSV_Async, and the starting folder of both open-file dialogs;
        /// the caller must set it before the form opens.
        /// </summary>
        public string str_Path_Output { get; set; }
        /// <summary>
        /// Folder that receives the operation log written when the form closes.
        /// </summary>
        public string str_Path_BackUp { get; set; }
        /// <summary>
        /// Folder holding the encrypted token file that AccountRead reads, or creates empty, at
        /// load and that AccountWrite overwrites on save.
        /// </summary>
        public string str_Path_Settings { get; set; }
        /// <summary>
        /// Multiplier applied to font size times Shift_JIS byte count when frmLINE_Load sizes the
        /// drop-down lists; left at 0 it yields a width of 0, which the ComboBox rejects, so the
        /// load handler jumps to its catch and skips the token read.
        /// </summary>
        public double dbl_ComboWidth { get; set; }

        public frmLINE()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on every close attempt, whether from the 閉じる（終了） function or the window button.
        /// When the address data file exists, the user is asked Yes/No/Cancel: Yes deletes the
        /// schema and data files and carries on, while No or Cancel sets e.Cancel and returns, so
        /// the form stays open and no log is written. With no data file, or after the deletion, the
        /// log text is saved to str_Path_BackUp.
        /// </summary>
        private void frmLINE_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The same two paths that Load_Mail_CSV writes and SendMail_CSV_Async reads; all three
            // places build them identically and must stay in step.
            string XML_Schema_FilePath = str_Path_Output + "\\XML_eMail_Sender_Schema.xsd";
            string XML_Data_FilePath = str_Path_Output + "\\XML_eMail_Sender_Data.xml";
            if (System.IO.File.Exists(XML_Data_FilePath) == true)
            {
                // The default button is No, so pressing Enter keeps the form open and the address
                // files in place.
                DialogResult result = MessageBox.Show("　この画面を閉じる際にインポートした電子メールアドレスファイル群(XMLファイル群)は抹消します。\r\n\r\n　この処理はAmpiTaが個人情報管理方針に従って実施されます。ご不便をお掛けします。\r\n\r\n　対象となるのはAmpiTaで生成したファイルのみです。参照元となったCSVファイルは残ります。\r\n\r\n　この画面を閉じてもよろしいですか？",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                        + " メールアドレス関連ファイル抹消(AmpiTa生成ファイルのみ)\r\n" + this.txb_ProcDisplay.Text;
                    // Deletion is logged before the log file is written below, so the saved log
                    // records it; File.Delete does not raise an error when a file is already
                    // absent.
                    System.IO.File.Delete(XML_Schema_FilePath);　//XMLデータ捨てる。自分のファイルは捨てて良い
                    System.IO.File.Delete(XML_Data_FilePath);
                }
                else if (result == DialogResult.No || result == DialogResult.Cancel)
                {
                    e.Cancel = true;  //閉じるのキャンセル
                    return;
                }
            }
            // The closing line and then a banner are prepended, so the saved file opens with the
            // banner and lists the entries newest first.
            this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                + " Preparing to exit form 『" + this.Text + "』\r\n" + this.txb_ProcDisplay.Text;      //現在処理表示枠
            this.txb_ProcDisplay.Text = " - - - - - - - - This is the operation log of ZenneLio. - - - - - - - - \r\n" + this.txb_ProcDisplay.Text;
            // The timestamp to the second keeps each close from overwriting an earlier log; a
            // close at 14:05:09 gives a name ending in -140509)[LINE-eMail].txt.
            string str_Path_Log_File = str_Path_BackUp + "\\ZenneLio_Operation_Log(" + System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + ")[LINE-eMail].txt";
            // Passing false creates or truncates the file, and UTF-8 keeps the Japanese log text
            // as it is.
            StreamWriter objFile = new System.IO.StreamWriter(str_Path_Log_File, false, Encoding.UTF8);
            objFile.WriteLine(this.txb_ProcDisplay.Text);
            objFile.Close();
        }

        /// <summary>
        /// Fills the three drop-downs, sizes their lists, then starts AccountRead and
        /// Start_Message. Both are async void and are not awaited, so this handler returns before
        /// they finish, and exceptions they raise after their first await do not reach this catch.
        /// </summary>
        private void frmLINE_Load(object sender, EventArgs e)
        {
            try
            {
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " Message Sender Form Load.\r\n" + this.txb_ProcDisplay.Text;
                this.cmbFunction.Items.Add("LINE送信");
                this.cmbFunction.Items.Add("LINEトークン保存");
                this.cmbFunction.Items.Add("LINEトークン抹消（クリア）");
                this.cmbFunction.Items.Add("電子メール送信");
                this.cmbFunction.Items.Add("閉じる（終了）");
                this.cmbFunction.SelectedIndex = 0;
                int intFontSize_max = 0;
                // Width is estimated from Shift_JIS byte counts, where ASCII characters take one
                // byte and full-width Japanese characters take two, which roughly tracks how wide
                // each item is drawn.
                Encoding n = Encoding.GetEncoding("shift_jis");
                for (int i = 0; i < cmbFunction.Items.Count; i++)
                {
                    // Worked example: the widest item is LINEトークン抹消（クリア）, with 4 ASCII bytes plus
                    // 11 full-width characters at 2 bytes each, giving 26.
                    intFontSize_max = Math.Max(intFontSize_max, n.GetByteCount(this.cmbFunction.Items[i].ToString()));
                }
                // Width = ceiling(font size × max bytes × dbl_ComboWidth). With the 14 pt font, 26
                // bytes and a multiplier of 0.5, this gives 182 pixels.
                this.cmbFunction.DropDownWidth = (int)Math.Ceiling((this.cmbFunction.Font.Size) * intFontSize_max * this.dbl_ComboWidth);

                // The first entry is a no-op choice in btn_BodyMessage_Click, and every string
                // here must match that method's literal comparisons exactly, since it dispatches
                // on the selected Text.
                this.cmb_BodyMessage.Items.Add("本文テキストデータ読込");
                this.cmb_BodyMessage.Items.Add("定型１：非常事態です");
                this.cmb_BodyMessage.Items.Add("定型２：到着予定日時");
                this.cmb_BodyMessage.Items.Add("定型３：新規連絡");
                this.cmb_BodyMessage.Items.Add("定型４：受信希望");
                this.cmb_BodyMessage.Items.Add("定型５：希望調査");
                this.cmb_BodyMessage.Items.Add("定型６：現況");
                this.cmb_BodyMessage.Items.Add("テキストファイル読込");                          //テキストファイルから本文へ
                this.cmb_BodyMessage.Items.Add("本文保存（.txt）");                              //本文をテキストファイルへ
                this.cmb_BodyMessage.Items.Add("本文抹消（クリア）");
                this.cmb_BodyMessage.SelectedIndex = 0;
                // Reset so the second list is sized from its own items only, not from the function
                // list's maximum.
                intFontSize_max = 0;
                for (int i = 0; i < cmb_BodyMessage.Items.Count; i++)
                {
                    intFontSize_max = Math.Max(intFontSize_max, n.GetByteCount(this.cmb_BodyMessage.Items[i].ToString()));
                }
                this.cmb_BodyMessage.DropDownWidth = (int)Math.Ceiling((this.cmb_BodyMessage.Font.Size) * intFontSize_max * this.dbl_ComboWidth);

                // Column choices run from 1 to 9, one-based; Load_Mail_CSV subtracts one to index
                // the CSV fields, so the default selection index 0 means the first CSV column.
                for (int i = 1; i < 10; i++)
                {
                    this.cmb_eMail_Number.Items.Add(i);
                }
                this.cmb_eMail_Number.SelectedIndex = 0;

                // Relies on str_Path_Settings already being set; it creates an empty token file
                // when none exists yet.
                AccountRead();
                Start_Message();
            }
            catch (Exception ex)
            {
                // The same error block recurs in every handler. It prepends the message, HResult,
                // Source and TargetSite to the log and repeats them in a dialog, and TargetSite?.
                // covers a null method.
                string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                    + "\r\n" + ex.Message
                    + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                    + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                    + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shows the introductory dialog half a second after load, so the form has time to appear
        /// before the modal box covers it.
        /// </summary>
        private async void Start_Message()
        {
            await Task.Delay(500);
            MessageBox.Show($"　ここではLINEや電子メールを使って情報の一斉配信を行います。\r\n\r\n　LINEで配信する場合には、事前にNotifyのアカウント取得など各種設定が必要です。AmpiTaにはLINEのトークンを記憶させる必要があります。AmpiTaはトークンを暗号化して記憶します。記憶したトークンを表示させる機能はありませんので、盗み見ることはできません。\r\n\r\n　電子メールの送信者は予めAmpiTaの基本設定機能で設定をお済ませください。送信先アドレスは毎回、外部のCSVファイルを読込む必要があります。個人情報を持たないことで個人情報保護を図るシステムゆえの仕組みです。\r\n\r\n　想定するメッセージは短文です。指定URLを開いて安否を登録してもらうなどの案内に留め、細かい説明などは入れない方がメール容量が軽くなり、到達可能性が高まると考えられます。",
                    Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the entry chosen in cmbFunction by comparing its text with the literal item strings
        /// added in frmLINE_Load, so renaming an item there needs the same change here.
        /// </summary>
        private void btnFunction_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbFunction.Text == "LINE送信")
                {
                    Line_Talk_Send();
                }
                else if (cmbFunction.Text == "LINEトークン保存")
                {
                    LINE_Token_Save();
                }
                else if (cmbFunction.Text == "LINEトークン抹消（クリア）")
                {
                    // This option only explains how to clear the token; the real path is saving an
                    // empty token box through LINE_Token_Save.
                    MessageBox.Show("　この操作ではトークンを抹消しません。\n\n　既存の内容を抹消したい場合は入力欄（テキストボックス）を空欄にして保存してください。\n\n　LINEトークンはLINEからは再発行されません。AmpiTaではトークンを表示する機能がありません。抹消後にAmpiTaから復元はできません。\n\n　誤操作で抹消しないよう多重チェックするため手間を増やしております。ご理解願います。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbFunction.Text == "電子メール送信")
                {
                    // A fire-and-forget async void call, so this try only catches errors raised
                    // before its first await; later errors are handled by the method's own catch
                    // blocks.
                    SendMail_CSV_Async();
                }
                else if (cmbFunction.Text == "電子メール送信先読込")
                {
                    Load_Mail_CSV();
                }
                else if (cmbFunction.Text == "閉じる（終了）")
                {
                    // Closing goes through frmLINE_FormClosing, which can still cancel it while
                    // address files exist.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("　不明な処理が行われました。再度機能を選択し直してください。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                    + "\r\n" + ex.Message
                    + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                    + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                    + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Acts on the entry chosen in cmb_BodyMessage. Templates replace the whole body, the file
        /// options load or save it, and the clear option empties it. Existing body text is replaced
        /// without asking.
        /// </summary>
        private void btn_BodyMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // The placeholder first entry, selected at load, deliberately does nothing.
                if (cmb_BodyMessage.Text == "本文テキストデータ読込")
                {
                }
                else if (cmb_BodyMessage.Text == "定型１：非常事態です")
                {
                    // Each template stamps the current local time in its last line, and its URL
                    // line is meant to be edited by the operator before sending, as the arrow note
                    // in the text says.
                    txb_Talk.Text = "【非常事態です】連絡乞う！\r\n\r\n"
                        + "https://www.safety-portal.example     ← ← ← 臨機応変に書き換える\r\n\r\n"
                        + "※．上記URLを開いて入力\r\n"
                        + "※．これは本番です。\r\n"
                        + "※．" + System.DateTime.Now.ToString("yyyy年MM月dd日HH時mm分") + " 作成";
                }
                else if (cmb_BodyMessage.Text == "定型２：到着予定日時")
                {
                    txb_Talk.Text = "【参集確認】到着予定日時の連絡を！\r\n\r\n"
                        + "https://www.arrival-check.example     ← ← ← 臨機応変に書き換える\r\n\r\n"
                        + "※．上記URLを開いて入力\r\n"
                        + "※．" + System.DateTime.Now.ToString("yyyy年MM月dd日HH時mm分") + " 作成";
                }
                else if (cmb_BodyMessage.Text == "定型３：新規連絡")
                {
                    // Templates three to six also put a short month-day-hour-minute stamp without
                    // the year into the heading, while the last line carries the full form with
                    // the year.
                    txb_Talk.Text = "【新しい連絡】" + System.DateTime.Now.ToString("M月d日HH時mm分") + "\r\n\r\n"
                        + "状況が変わりました。下記URL至急確認・入力を！\r\n\r\n"
                        + "https://www.disaster-info.example     ← ← ← 臨機応変に書き換える\r\n\r\n"
                        + "※．上記URLを開いて入力\r\n"
                        + "※．先程までと違う、新規連絡要請です。\r\n"
                        + "※．" + System.DateTime.Now.ToString("yyyy年MM月dd日HH時mm分") + " 作成";
                }
                else if (cmb_BodyMessage.Text == "定型４：受信希望")
                {
                    txb_Talk.Text = "【受診希望調査】" + System.DateTime.Now.ToString("M月d日HH時mm分") + "\r\n\r\n"
                        + "受診方法ご登録ください。\r\n\r\n"
                        + "http://www.clinic-request.example     ← ← ← 臨機応変に書き換える\r\n\r\n"
                        + "※．上記URLを開いて入力\r\n"
                        + "※．連絡が無ければ受診調整できません。ご協力ください。\r\n"
                        + "※．" + System.DateTime.Now.ToString("yyyy年MM月dd日HH時mm分") + " 作成";
                }
                else if (cmb_BodyMessage.Text == "定型５：希望調査")
                {
                    txb_Talk.Text = "【希望調査】" + System.DateTime.Now.ToString("M月d日HH時mm分") + "\r\n\r\n"
                        + "あなたのご希望の連絡（入力）を要請します。必ず連絡して下さい。\r\n\r\n"
                        + "https://www.safety-portal.example     ← ← ← 臨機応変に書き換える\r\n\r\n"
                        + "※．上記URLを開いて入力\r\n"
                        + "※．連絡が無ければ対応しません。余力がありません。\r\n"
                        + "※．" + System.DateTime.Now.ToString("yyyy年MM月dd日HH時mm分") + " 作成";
                }
                else if (cmb_BodyMessage.Text == "定型６：現況")
                {
                    txb_Talk.Text = "【現況】" + System.DateTime.Now.ToString("M月d日HH時mm分") + "\r\n\r\n"
                        + "　当院は被災し、職員も被災者となりました。現況や今後については公式サイト（災害モード）で随時ご案内致します。\r\n\r\n"
                        + "https://www.disaster-info.example     ← ← ← 臨機応変に書き換える\r\n\r\n"
                        + "※．これは訓練ではありません。\r\n"
                        + "※．" + System.DateTime.Now.ToString("yyyy年MM月dd日HH時mm分") + " 作成";
                }
                else if (cmb_BodyMessage.Text == "テキストファイル読込")
                {
                    // Yes goes on to the file dialog; No and Cancel end the handler with the body
                    // untouched.
                    DialogResult result = MessageBox.Show("　テキストファイル(.txt)から本文のテキストデータを読込みます。CSVファイルなど他の形式のファイルからでも読込める場合がありますが、文字化けする可能性もあります。\n\n　開いたファイルから自動的にテキストデータを読取ります。\n\n　次の画面で読込対象のファイルを指定ください。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

                        ofd.InitialDirectory = this.str_Path_Output + "\\";
                        ofd.Filter = "TXT(*.txt)|*.txt|Anything(*.*)|*.*";
                        ofd.Title = ZenneLio.Properties.Resources.str_Text_File_Select_Import_File;   //ファイルを選択してください
                        ofd.RestoreDirectory = true;
                        Console.WriteLine(ofd.FileName);

                        if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            string strTextFilePath = ofd.FileName;
                            // The file is read as UTF-8, the same encoding the save option writes,
                            // so saved bodies load back unchanged; files in other encodings may
                            // come in garbled, as the prompt warns.
                            System.IO.StreamReader objCSVtextRead = new System.IO.StreamReader(strTextFilePath, System.Text.Encoding.UTF8);
                            txb_Talk.Text = objCSVtextRead.ReadToEnd();　//本文のテキストに落とし込み
                            objCSVtextRead.Close();
                            this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                                + " TXTファイル読込\r\n" + strTextFilePath + "\r\n\r\n" + this.txb_ProcDisplay.Text;
                        }
                        else
                        {
                            // Dismissing the dialog reports that no file was selected and leaves
                            // the body as it was.
                            MessageBox.Show(Properties.Resources.str_Message_File_not_selected + Properties.Resources.str_Message_process_not_implemented, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;   //以下の処理を中止させる
                        }
                    }
                    else if (result == DialogResult.No || result == DialogResult.Cancel)
                    {
                        return;   //以下の処理を中止させる
                    }
                }
                else if (cmb_BodyMessage.Text == "本文保存（.txt）")
                {
                    // An empty body is refused, so no empty file is created.
                    if (string.IsNullOrEmpty(this.txb_Talk.Text))
                    {
                        MessageBox.Show(" 本文（テキストボックス）が空白です。\r\n\r\n　保存する情報がありません。",
                                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Saved on the desktop under a yyMMdd_HHmmss_ prefix; two saves in the
                        // same second produce the same path, and because the writer does not
                        // append, the second replaces the first.
                        string ZenneLio_SaveCSVpath_SmallAmount = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory)
                            + "\\" + System.DateTime.Now.ToString("yyMMdd_HHmmss_") + "AmpiTa送信メッセージ本文.txt";
                        StreamWriter ZenneLio_CSVwrite_SmallAmount = new StreamWriter(ZenneLio_SaveCSVpath_SmallAmount, false, System.Text.Encoding.UTF8);
                        ZenneLio_CSVwrite_SmallAmount.Write(this.txb_Talk.Text);
                        ZenneLio_CSVwrite_SmallAmount.Close();
                        MessageBox.Show(" テキストファイルとして保存しました。\r\n\r\n" + ZenneLio_SaveCSVpath_SmallAmount,
                                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                            + " TXTファイル出力\r\n" + ZenneLio_SaveCSVpath_SmallAmount + "\r\n\r\n" + this.txb_ProcDisplay.Text;
                    }
                }
                else if (cmb_BodyMessage.Text == "本文抹消（クリア）")
                {
                    this.txb_Talk.Text = "";
                }
                else
                {
                    MessageBox.Show("　不明な処理が行われました。再度機能を選択し直してください。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                    + "\r\n" + ex.Message
                    + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                    + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                    + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Reads the email column chosen in cmb_eMail_Number from a user-selected CSV, keeps each
        /// non-empty field that contains @, and writes the result as the XSD and XML files that
        /// SendMail_CSV_Async consumes. Each load replaces the previous file pair rather than
        /// adding to it.
        /// </summary>
        private async void Load_Mail_CSV()
        {
            try
            {
                string CSV_Load_FilePath = "";
                // The default button is No, so pressing Enter cancels the import.
                DialogResult result = MessageBox.Show("　CSVファイルから電子メールアドレスのみを読込みます。\n\n　CSVファイルの何列目にメールアドレスが記録されているか読込ボタン横のドロップダウンメニューから選択してください。\n　メールアドレスは１行を１アドレスとして読取ります。\n\n　電子メールアドレスの読込みを開始します。次の画面でファイル名を指定ください。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                    ofd.InitialDirectory = str_Path_Output + "\\"; //カレントディレクトリを指定する。
                    ofd.Filter = "CSV(*.csv)|*.csv";　//csv形式のファイルで表示する
                    ofd.Title = ZenneLio.Properties.Resources.str_Text_File_Select_Import_File;
                    ofd.RestoreDirectory = true;
                    Console.WriteLine(ofd.FileName);

                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        CSV_Load_FilePath = ofd.FileName;
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.str_Message_File_not_selected + Properties.Resources.str_Message_process_not_implemented, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;   //以下の処理を中止させる
                    }
                }
                else if (result == DialogResult.No || result == DialogResult.Cancel)
                {
                    // Only Yes with a chosen file gets past this point, so CSV_Load_FilePath is
                    // never empty below.
                    return;   //以下の処理を中止させる
                }

                //★メールアドレス用テーブル定義
                DataSet dsMailReceive = new DataSet();
                // One string column named eMail in a table named dtMail; the send method reloads
                // the table under the same name, so both names must match there.
                DataTable dtMail = new DataTable();
                dtMail.Columns.Add("eMail");
                dtMail.Columns[0].DataType = typeof(string);
                dtMail.TableName = "dtMail";
                dsMailReceive.Tables.Add(dtMail);

                System.Console.WriteLine("電子メールアドレス読込ファイル名");
                System.Console.WriteLine(CSV_Load_FilePath);

                //OpenFiledialogで決めたパスからCSVを開く。
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " CSVファイルを開く（電子メールアドレス読込用）\r\n" + CSV_Load_FilePath + "\r\n\r\n" + this.txb_ProcDisplay.Text;
                // The CSV is decoded as Shift_JIS and split on commas; addresses made of plain
                // ASCII read the same in either Shift_JIS or UTF-8.
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(CSV_Load_FilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));  //ルートのCSVファイル変数化
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(",");                                                  //区切り形式定義
                // One-based selection to zero-based index: choosing 3 gives index 2. The list
                // holds only numbers, so int.Parse always gets a digit.
                int intSelectColumn = int.Parse(this.cmb_eMail_Number.Text) - 1;            //コンボボックスの数値を参照して抽出元情報の列番号を変数に置き換え
                // Counts each record read, header row included, so the numbers in the log refer to
                // rows of the file.
                int intCount = 0;
                while (parser.EndOfData == false)
                {
                    intCount = intCount + 1;                                        //読込回数のカウント
                    string[] mlNameCSV = parser.ReadFields();                       //カンマ区切りでカラムに代入
                    int intCol = mlNameCSV.Length;
                    // Rows too short for the chosen column are logged as NG with their field
                    // count; with column 3 chosen, a row of two fields fails because 2 is not
                    // greater than index 2.
                    if (intCol > intSelectColumn)                                   //対象列数が存在する場合のみ
                    {
                        string strMailAddress = "";                                 //値クリア
                        strMailAddress = mlNameCSV[intSelectColumn];　     //データが入っている区切り文字を抽出し変数に代入
                        // Empty fields are logged and skipped, never added to the table.
                        if (string.IsNullOrEmpty(strMailAddress) == true)
                        {
                            this.txb_ProcDisplay.Text = "※.NG[" + intCount.ToString() + "行目]空白(Blank)\r\n"
                                + this.txb_ProcDisplay.Text;
                        }
                        else
                        {
                            // The only validity test is an @ anywhere in the field. A header cell
                            // such as eMail has none and is logged as NG, and duplicate addresses
                            // are all kept, so each copy is mailed separately.
                            if (strMailAddress.Contains("@"))
                            {
                                DataRow dtRow_eMail_Temp = dsMailReceive.Tables[0].NewRow();
                                dtRow_eMail_Temp[0] = strMailAddress;
                                dsMailReceive.Tables[0].Rows.Add(dtRow_eMail_Temp);
                                // Log lines are prepended, so the per-row results appear in
                                // reverse file order.
                                this.txb_ProcDisplay.Text = "OK[" + intCount.ToString() + "]" + strMailAddress + "\r\n" + this.txb_ProcDisplay.Text;
                            }
                            else
                            {
                                this.txb_ProcDisplay.Text = "※.NG[" + intCount.ToString() + "行目]" + strMailAddress + "\r\n" + this.txb_ProcDisplay.Text;
                            }
                        }
                    }
                    else
                    {
                        this.txb_ProcDisplay.Text = "※.NG[" + intCount.ToString() + "行目]総列数" + intCol.ToString() + " (No data in column " + this.cmb_eMail_Number.Text + ")\r\n"
                            + this.txb_ProcDisplay.Text;
                    }
                }
                parser.Close();  //CSVを解放する

                string XML_Schema_FilePath = str_Path_Output + "\\XML_eMail_Sender_Schema.xsd";
                string XML_Data_FilePath = str_Path_Output + "\\XML_eMail_Sender_Data.xml";
                // Writing the schema lets SendMail_CSV_Async call ReadXmlSchema before ReadXml and
                // rebuild the same column. A load that found no valid address still writes an
                // empty table, so the send step then finds the file but mails nobody.
                dtMail.WriteXmlSchema(XML_Schema_FilePath);
                dtMail.WriteXml(XML_Data_FilePath);

                // A short yield before the summary dialog; the row count it shows is taken before
                // Clear below.
                await Task.Delay(10);
                MessageBox.Show(dtMail.Rows.Count.ToString() + "件のメールアドレスが登録されています。\r\n\r\n　登録されたメールアドレスは、個人情報保護と誤送信防止のため、この画面を閉じると抹消されます。読込に使用したCSVファイルは残ります(AmpiTaでは抹消しません)。",
                    Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only the in-memory table is cleared; the XML files stay for sending until the
                // form closes.
                dtMail.Clear();    //メールアドレス読込後の解放

            }
            catch (Exception ex)
            {
                string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                    + "\r\n" + ex.Message
                    + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                    + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                    + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Mails the body to every address stored by Load_Mail_CSV, one message per recipient over
        /// a single SMTP connection. Checks run in order: network, data file, SMTP settings, CC and
        /// BCC format, then a non-empty body. Any failing check shows a dialog and returns before a
        /// connection is opened.
        /// </summary>
        private async void SendMail_CSV_Async()
        {
            // GetIsNetworkAvailable only reports that some network interface is up, not that the
            // SMTP host can be reached; connection failures are handled at ConnectAsync.
            if (NetworkInterface.GetIsNetworkAvailable() == true)
            {
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " " + Properties.Resources.str_Text_Internet_Connect_Success + "\r\n" + this.txb_ProcDisplay.Text;
            }
            else
            {
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " " + Properties.Resources.str_Text_Internet_Connect_Failure + "\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Text_Internet_Connect_Failure + Properties.Resources.str_Message_process_not_implemented,
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;  //以下の処理を中止させる
            }

            try
            {
                string XML_Schema_FilePath = str_Path_Output + "\\XML_eMail_Sender_Schema.xsd";
                string XML_Data_FilePath = str_Path_Output + "\\XML_eMail_Sender_Data.xml";
                // Without the data file there is nothing to send, so the user must run the
                // recipient import first.
                if (System.IO.File.Exists(XML_Data_FilePath) == true)
                {
                    //process
                }
                else
                {
                    MessageBox.Show("　メールアドレスを集めたXMLファイルを用意して下さい。ファイルが見つからないため処理は継続できません。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " メールアドレス一覧取得\r\n" + this.txb_ProcDisplay.Text;
                if (string.IsNullOrEmpty(MailAccount_SMTPhost) || string.IsNullOrEmpty(MailAccount_SMTPport) || string.IsNullOrEmpty(MailAccount_SMTPuser) || string.IsNullOrEmpty(MailAccount_SMTPpass))
                {   //メール送信方式のアカウント設定がまだされていない場合
                    MessageBox.Show(Properties.Resources.str_Message_Mail_Account_Imcomplete, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " メール設定読込中\r\n" + this.txb_ProcDisplay.Text;


                // CC and BCC each hold a single address, and only a missing @ is rejected here,
                // the same test the Leave handlers apply as mere warnings.
                string strMailAddress_CC = this.txb_CC.Text;
                if (string.IsNullOrEmpty(strMailAddress_CC))       //テキストボックスが空だったらスルー
                {
                    //process
                }
                else if (strMailAddress_CC.Contains("@"))
                {
                    //process
                }
                else
                {
                    MessageBox.Show("　CC欄の『" + strMailAddress_CC + "』には＠がありません。AmpiTaの仕様上、アットマークがない宛先にメール送信できません。" +
                        "\r\n\r\n　CC欄に＠を書き足すか、テキストボックスを削除（空欄化）してください。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string strMailAddress_BCC = this.txb_BCC.Text;
                if (string.IsNullOrEmpty(strMailAddress_BCC))       //テキストボックスが空だったらスルー
                {
                    //process
                }
                else if (strMailAddress_BCC.Contains("@"))
                {
                    //process
                }
                else
                {
                    MessageBox.Show("　BCC欄の『" + strMailAddress_BCC + "』には＠がありません。AmpiTaの仕様上、アットマークがない宛先にメール送信できません。" +
                        "\r\n\r\n　BCC欄に＠を書き足すか、テキストボックスを削除（空欄化）してください。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (string.IsNullOrEmpty(this.txb_Talk.Text))
                {
                    MessageBox.Show("　メール本文が入力されていないようです。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;                     //以下の処理を中止させる
                }

                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " メール本文読込中\r\n" + this.txb_ProcDisplay.Text;
                string SMTPhostName = this.MailAccount_SMTPhost;
                // A non-numeric port throws FormatException here, which the outer catch reports
                // before any connection is attempted.
                int intPort = int.Parse(this.MailAccount_SMTPport);
                string smtpAuthUser = this.MailAccount_SMTPuser;
                string smtpAuthPassword = this.MailAccount_SMTPpass;
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " メール送信セットアップ\r\n" + this.txb_ProcDisplay.Text;
                var message = new MimeMessage();

                //差出人アドレス
                string adsFrom = MailAccount_SMTPuser;                      //送信元-差出人アドレス
                // The sender address is always the SMTP login user; txb_From only changes the
                // display name, and this default is used when that box is empty.
                string adsFromName = "多用途安否確認システムAmpiTa（アンピタ）";
                if (string.IsNullOrEmpty(this.txb_From.Text))
                {
                    //process
                }
                else
                {
                    adsFromName = this.txb_From.Text;
                }
                message.From.Add(new MailboxAddress(adsFromName, adsFrom)); //差出人アドレスを送信元に追加

                //標題名
                string mlSubject = "【重要】多用途安否確認システムよりメッセージ(ZenneLio)";     //標題未入力の場合
                // An empty subject box falls back to the default subject set just above.
                if (string.IsNullOrEmpty(this.txb_Subject.Text))
                {
                    //process
                }
                else
                {
                    mlSubject = this.txb_Subject.Text;
                }
                message.Subject = mlSubject;
                //メール本文内容
                var textPart = new TextPart(MimeKit.Text.TextFormat.Text);    //テキストメール用
                // Plain text only; this one TextPart is reused unchanged for every recipient.
                textPart.Text = this.txb_Talk.Text;                             //送信本文データをコピー
                message.Body = textPart;

                if (string.IsNullOrEmpty(strMailAddress_CC))    //テキストボックスが空だったらスルー 
                {
                    //process
                }
                else
                {
                    // CC and BCC are added once here with fixed display names and are removed
                    // after the first send in the loop below, so they receive only one copy.
                    message.Cc.Add(new MailboxAddress("CC", strMailAddress_CC));
                }

                if (string.IsNullOrEmpty(strMailAddress_BCC))   //テキストボックスが空だったらスルー 
                {
                    //process
                }
                else
                {
                message.Bcc.Add(new MailboxAddress("BCC", strMailAddress_BCC));
                }

                DataSet dsMailReceive = new DataSet();
                DataTable dtMail = new DataTable();
                dtMail.TableName = "dtMail";
                // The schema is read first so the eMail column and its string type exist before
                // the rows load; the table name must be dtMail to match what Load_Mail_CSV wrote.
                dtMail.ReadXmlSchema(XML_Schema_FilePath);
                dtMail.ReadXml(XML_Data_FilePath);

                //送信前に内容を表示
                this.txb_ProcDisplay.Text = " = = = = = = = = = = = = = = = = "
                    + "\r\n差出人（標題）：" + adsFromName
                    + "\r\n差出人アドレス：" + adsFrom
                    + "\r\nメールタイトル：" + mlSubject
                    + "\r\nCC：" + strMailAddress_CC
                    + "\r\nBCC：" + strMailAddress_BCC
                    + "\r\n本文：\r\n" + this.txb_Talk.Text
                    + "\r\n = = = = = = = = = = = = = = = = \r\n"
                    + this.txb_ProcDisplay.Text;
                System.Console.WriteLine(System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "【送信開始】");

                //差出人アカウントの送信接続関連
                using (var client = new SmtpClient())
                {
                    try
                    {
                        // SecureSocketOptions.Auto lets MailKit choose between SSL on connect and
                        // STARTTLS based on the port and the server's capabilities.
                        await client.ConnectAsync(SMTPhostName, intPort, MailKit.Security.SecureSocketOptions.Auto);    //サーバ接続及び自動暗号化
                        await client.AuthenticateAsync(smtpAuthUser, smtpAuthPassword);                                     //アカウント認証
                    }
                    catch (Exception ex)
                    {

                        // On a connect or authentication failure the client is disconnected and
                        // the method returns without sending, so the completion dialog is not
                        // shown.
                        await client.DisconnectAsync(true);　//SMTPサーバとの切断
                        System.Console.WriteLine("切断");
                        string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                            + "\r\n" + ex.Message
                            + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                            + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                            + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                        this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                        MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Console.WriteLine(ex.Message);
                        return;   //メール送信が出来ない（接続や認証ができないのでメール送信の処理を中止させる）
                    }
                    this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                        + " " + Properties.Resources.str_Text_Mail_Server_Connect + "\r\n" + Properties.Resources.str_Text_Mail_Server_Authentivate + "\r\n"
                        + this.txb_ProcDisplay.Text;
                    try
                    {
                        string adrToname = "送信先";
                        // Worked example: with three rows and a CC address, SendAsync runs three
                        // times, each time with one To address, and the CC address receives only
                        // the first of the three.
                        foreach (DataRow dtRow in dtMail.Rows)                  //eMailアドレスがなくなるまでLOOP
                        {                                                       //拾ったメールアドレスを順次宛先にして一通ずつ送信
                            System.Console.WriteLine(dtRow[0].ToString());

                            string adrTo = dtRow[0].ToString();
                            // To is emptied after each send, so every message carries exactly one
                            // recipient and no recipient sees another's address.
                            message.To.Add(new MailboxAddress(adrToname, adrTo));        //送信先アドレスを宛先に追加

                            // If any send throws, the loop stops and later addresses stay unsent;
                            // the catch logs the error, the finally disconnects, and the
                            // completion dialog below still appears.
                            await client.SendAsync(message);                                        //実際のメール送信（投函操作）
                            message.To.Clear();   //宛先をクリア
                            message.Cc.Clear();   //CCは初回のみ
                            message.Bcc.Clear();  //BCCは初回のみ
                            System.Console.WriteLine("送信完了");
                            // Each delivered address is logged, so after a failure the newest [送信]
                            // line shows how far the run got.
                            this.txb_ProcDisplay.Text = "[送信]" + adrTo + "\r\n" + this.txb_ProcDisplay.Text;
                        }
                    }
                    catch (Exception ex)
                    {
                        string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                            + "\r\n" + ex.Message
                            + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                            + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                            + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                        this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                        MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Console.WriteLine(ex.Message);
                    }
                    finally
                    {
                        // Runs whether the loop finishes or fails, so an authenticated connection
                        // is always closed.
                        await client.DisconnectAsync(true);　//SMTPサーバとの切断
                        System.Console.WriteLine("切断");
                        this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                            + " メール切断\r\n" + this.txb_ProcDisplay.Text;
                    }
                }
                MessageBox.Show("　名簿の流し込によるメール送信を終えました。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                    + "\r\n" + ex.Message
                    + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                    + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                    + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
                return;
            }
            finally
            {
            }
        }

        private void txtTalk_TextChanged(object sender, EventArgs e)
        {

        }

        private void btn_LINE_Send_Click(object sender, EventArgs e)
        {
            Line_Talk_Send();
        }

        /// <summary>
        /// Clears only the body, not the token or any mail field.
        /// </summary>
        private void btn_LINE_Clear_Click(object sender, EventArgs e)
        {
            this.txb_Talk.Text = "";

        }

        private void btn_Mail_Load_Click(object sender, EventArgs e)
        {
            Load_Mail_CSV();
        }

        private void btn_Mail_Send_Click(object sender, EventArgs e)
        {
            SendMail_CSV_Async();
        }

        private void txt_CC_TextChanged(object sender, EventArgs e)
        {

        }

        private void lbl_CC_Click(object sender, EventArgs e)
        {

        }


        private void lbl_BCC_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Warns on leaving the CC box when it holds text without @, but does not stop the focus
        /// change; SendMail_CSV_Async repeats the check and refuses to send.
        /// </summary>
        private void txt_CC_Leave(object sender, EventArgs e)
        {
            //CCやBCCの入力内容からアットマークが抜け落ちている場合、確認ダイアログを表示しない限りAmpiTaの処理が進まなくなるリスクを防止する
            //要は処理時のエラーになる動きを渡さないためチェック処理

            string strMailAddress_CC = this.txb_CC.Text;
            if (string.IsNullOrEmpty(strMailAddress_CC))   //テキストボックスが空だったらスルー 
            {
                //process
            }
            else if (strMailAddress_CC.Contains("@"))
            {
                //process
            }
            else
            {
                MessageBox.Show("　CC欄の『" + this.txb_CC.Text + "』には＠がありません。AmpiTaの仕様上、アットマークがない宛先にメール送信できません。" +
                    "\r\n\r\n　CC欄に＠を書き足すか、テキストボックスを削除（空欄化）してください。",
                    Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The same warning-only check for the BCC box; blocking happens only at send time.
        /// </summary>
        private void txt_BCC_Leave(object sender, EventArgs e)
        {
            string strMailAddress_BCC = this.txb_BCC.Text;
            if (string.IsNullOrEmpty(strMailAddress_BCC))   //テキストボックスが空だったらスルー 
            {
                //process
            }
            else if (strMailAddress_BCC.Contains("@"))
            {
                //process
            }
            else
            {
                MessageBox.Show("　BCC欄の『" + this.txb_BCC.Text + "』には＠がありません。AmpiTaの仕様上、アットマークがない宛先にメール送信できません。" +
                    "\r\n\r\n　BCC欄に＠を書き足すか、テキストボックスを削除（空欄化）してください。",
                    Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Posts the body as one LINE Notify message authorised by strLineToken. The network check
        /// and the token and body checks run first, and an error from the HTTP call is reported
        /// through the catch.
        /// </summary>
        private async void Line_Talk_Send()
        {
            if (NetworkInterface.GetIsNetworkAvailable() == true)
            {
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " " + Properties.Resources.str_Text_Internet_Connect_Success + "\r\n" + this.txb_ProcDisplay.Text;
            }
            else
            {
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " " + Properties.Resources.str_Text_Internet_Connect_Failure + "\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Text_Internet_Connect_Failure + Properties.Resources.str_Message_process_not_implemented,
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;  //以下の処理を中止させる
            }

            // Yields once before the checks; under the WinForms synchronization context the rest
            // resumes on the UI thread, so the controls can still be used.
            await Task.Delay(10);
            try
            {
            // The token counts as missing when it is null or shorter than 43 characters, which
            // covers both a token that was never loaded and one cleared to empty.
            if (this.strLineToken == null || strLineToken.Length < 43)
            {
                MessageBox.Show("　LINEのトークンを設定されましたか？\n\n　トーンのデータが格納されていないようです。お手数ですがもう一度登録をお願い致します。\n\n　LINEトークンの取得方法や設定方法はLINE Notifyなどをご参照ください。",
                    Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (string.IsNullOrWhiteSpace(this.txb_Talk.Text))
            {
                MessageBox.Show("　送信ボックスが空です。\n\n　LINEで送信するメッセージを入力してください。",
                    Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                string token = strLineToken;                         //設定画面で保存されたトークン
                string strMsg = this.txb_Talk.Text;
                // The endpoint comes from the application's config file under LINE_Notify_URL; a
                // missing key gives null, and the upload then throws into the catch.
                string LINE_url = System.Configuration.ConfigurationManager.AppSettings["LINE_Notify_URL"];

                Encoding enc = Encoding.UTF8;
                // Form-encoded UTF-8 body; for example, the text a b&c becomes message=a+b%26c, so
                // & or = inside the text cannot split the field.
                string payload = "message=" + System.Web.HttpUtility.UrlEncode(strMsg, enc);	// メッセージ生成
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    client.Encoding = enc;
                    client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    // The Bearer header carries the token; a rejected token comes back as an error
                    // status, which WebClient raises as a WebException handled below.
                    client.Headers.Add("Authorization", "Bearer " + token);
                    // UploadString is synchronous, so the UI thread waits for the response.
                    client.UploadString(LINE_url, payload);				//LINE送信
                }

                // Logged only after the upload returned without an exception.
                this.txb_ProcDisplay.Text = System.DateTime.Now.ToString()
                    + " 送信メッセージ（LINE）\r\n" + this.txb_Talk.Text
                    + "\r\n = = = = = = = = = = = = = = = = \r\n" + this.txb_ProcDisplay.Text;

                    // Only Yes clears the body; No or Cancel keeps it for a resend or for the
                    // email path.
                    DialogResult result = MessageBox.Show("メッセージを送信しました。\n\n" + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")
                + "\n\n送信本文欄をクリアして良いですか？", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        this.txb_Talk.Text = "";             //送信本文クリア
                    }
                    else
                    {
                        //process
                    }

            }
            }
            catch (Exception ex)
            {
                string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                    + "\r\n" + ex.Message
                    + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                    + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                    + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
            }
            finally
            {
            }
        }

        private void btn_LINE_Save_Click(object sender, EventArgs e)
        {
            LINE_Token_Save();
        }
        /// <summary>
        /// Asks for confirmation before overwriting the stored token, with No as the default on
        /// both prompts. An empty token box needs a second confirmation, because saving it writes
        /// an empty file, which clears the stored token.
        /// </summary>
        private void LINE_Token_Save()
        {
            try
            {
            DialogResult result = MessageBox.Show("　LINEのトークンを保存しようとしています。\n\n　既にデータがある場合は上書きされます。\n\n　LINEトークンの上書保存を実施します。よろしいですか？",
                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                if (string.IsNullOrEmpty(this.txb_Token.Text))
                {
                    result = MessageBox.Show("　LINEトークンの入力欄は空欄です。\n\n　このまま処理を進めればLINEトークンを抹消（クリア）することになります。\n\n　LINEトークン抹消（クリア）の処理で間違いないですか？",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        AccountWrite();    //上記条件ならちゃんと抹消する
                    }
                    else
                    {
                        MessageBox.Show("　中止しました。LINEトークンは以前のままです。",
                        Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    AccountWrite();
                }
            }
            else
            {
                MessageBox.Show("　中止しました。LINEトークンは以前のままです。",
                    Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            }
            catch (Exception ex)
            {
                string strMessage = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]"
                    + "\r\n" + ex.Message
                    + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString()
                    + "\r\n\r\n[Object] (Source): \r\n" + ex.Source
                    + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strMessage + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strMessage, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Encrypts the UTF-16 bytes of the text with AES, using the given key and IV, and returns
        /// Base64. AesManaged defaults to CBC with PKCS7 padding, so the output is the input
        /// rounded up to the next 16-byte block: a 43-character token is 86 bytes, padded to 96,
        /// giving 128 Base64 characters.
        /// </summary>
        private static async Task<string> EncryptToBase64(string plainText, byte[] key, byte[] iv)
        {
            var src = Encoding.Unicode.GetBytes(plainText);
            using (var am = new AesManaged())
            using (var encryptor = am.CreateEncryptor(key, iv))
            using (var outStream = new MemoryStream())
            {
                // The CryptoStream must be disposed before ToArray so the final padded block is
                // flushed into outStream; reading the stream inside this using would lose that
                // block.
                using (var cs = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
                {
                    await cs.WriteAsync(src, 0, src.Length);
                }
                var result = outStream.ToArray();
                return Convert.ToBase64String(result);
            }
        }
        /// <summary>
        /// Overwrites the token file: an empty box writes an empty file, otherwise the encrypted
        /// Base64 text. The key and IV here must be identical to those in AccountRead, or the saved
        /// file can no longer be decrypted at the next load.
        /// </summary>
        private async void AccountWrite()
        {  // 共通鍵（実際の鍵に置き換えること）
            var key = new byte[32];
            var iv = new byte[16];
            string plainText = this.txb_Token.Text;
            string CSVsaveFilePath = str_Path_Settings + "\\ZenneLio_SNS.txt";
            // Opening with append set to false truncates the file at once, before encryption runs.
            StreamWriter fileCSVwrite = new StreamWriter(CSVsaveFilePath, false, Encoding.UTF8);
            if (string.IsNullOrEmpty(plainText))    //AmpiTaは空欄更新＝消去（初期化）
            {
                fileCSVwrite.Write("");
                MessageBox.Show("　LINEのトークンを抹消（クリア）しました。\n\n\n※．空欄で保存を実行したため空白を保存しました。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string encrypted = await EncryptToBase64(plainText, key, iv);
                fileCSVwrite.Write(encrypted);
                MessageBox.Show("　LINEのトークンを保存しました。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            fileCSVwrite.Close();
            // The in-memory copy is updated with the plaintext, so sending works without a reload;
            // an empty box sets it to empty, which Line_Talk_Send treats as missing.
            strLineToken = this.txb_Token.Text;
        }
        /// <summary>
        /// Loads the token at form load. A missing file is created empty and the method returns,
        /// and an empty file only shows a notice; strLineToken stays unchanged in both cases.
        /// Otherwise the content is Base64-decoded and decrypted, and its first line becomes
        /// strLineToken.
        /// </summary>
        private async void AccountRead()
        {
            // 共通鍵（実際の鍵に置き換えること）
            var key = new byte[32];
            // Same sizes as AccountWrite, a 32-byte key for AES-256 and a one-block 16-byte IV;
            // the values must equal those used when the file was written.
            var iv = new byte[16];
            string CSVaccountFilePath = str_Path_Settings + "\\ZenneLio_SNS.txt";
            if (System.IO.File.Exists(CSVaccountFilePath) == true)
            {
                //プロセス
            }
            else
            {
                System.IO.StreamWriter CSV_file_Create = new System.IO.StreamWriter(CSVaccountFilePath, false, System.Text.Encoding.UTF8);
                CSV_file_Create.Write("");
                CSV_file_Create.Close();
                return; //① パスが設定されておらずファイル探せない事態を防止する。中止させる処理。
            }
            // Base64 text is pure ASCII, so reading it as Shift_JIS while AccountWrite writes
            // UTF-8 yields the same characters.
            Microsoft.VisualBasic.FileIO.TextFieldParser MailAuthentication = new Microsoft.VisualBasic.FileIO.TextFieldParser(CSVaccountFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
            // CSVファイルをストリームで開く
            string plainText = MailAuthentication.ReadToEnd();
            MailAuthentication.Close();
            if (string.IsNullOrEmpty(plainText))
            {
                MessageBox.Show("　まだLINEのトークンが設定されていないようです。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return; //① 過去の成形情報が無いのでプロセス中止
            }
            // Content not produced by AccountWrite with the same key and IV, or edited by hand,
            // makes the Base64 decode or the padding check throw here.
            string decrypted = await DecryptFromBase64(plainText, key, iv);

            System.IO.StringReader strReadLineText = new System.IO.StringReader(decrypted);
            // Only the first line of the decrypted text is kept; a null line, which only empty
            // text produces, leaves strLineToken unchanged.
            string SNS_Account = strReadLineText.ReadLine();
            string strAccount = SNS_Account;
            if (strAccount == null)
            {
                //プロセス
            }
            else
            {
                strLineToken = strAccount;
            }
            MailAuthentication.Close();
        }
        /// <summary>
        /// Reverses EncryptToBase64: it Base64-decodes the text, decrypts it in 4096-byte chunks
        /// until ReadAsync returns 0, and decodes the bytes as UTF-16. Padding is checked and
        /// stripped when the last block is read, so a wrong key usually surfaces as a
        /// CryptographicException.
        /// </summary>
        private static async Task<string> DecryptFromBase64(string base64Text, byte[] key, byte[] iv)
        {
            var src = Convert.FromBase64String(base64Text);
            using (var am = new AesManaged())
            using (var decryptor = am.CreateDecryptor(key, iv))
            using (var inStream = new MemoryStream(src, false))
            using (var outStream = new MemoryStream())
            using (var cs = new CryptoStream(inStream, decryptor, CryptoStreamMode.Read))
            {
                var buffer = new byte[4096];
                var len = 0;
                while ((len = await cs.ReadAsync(buffer, 0, 4096)) > 0)
                {
                    outStream.Write(buffer, 0, len);
                }
                var result = outStream.ToArray();
                return Encoding.Unicode.GetString(result);
            }
        }
    }
}
