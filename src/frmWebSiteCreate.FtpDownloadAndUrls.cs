using System;
using System.IO;
using System.Net;  // FtpWebRequest や WebRequestMethods.Ftp用
using System.Net.NetworkInformation;  //  イントラネット・インターネット接続確認用
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmWebSiteCreate : Form
    {
        /// <summary>
        /// Runs in order: network check, file choice, save-folder dialog, download, then an
        /// optional delete. Every early return before the try block leaves both the server and the
        /// disk untouched.
        /// </summary>
        private void btn_OfficialSite_Download_Index_Click(object sender, EventArgs e)
        {
            // GetIsNetworkAvailable only reports whether some network interface is up, not whether
            // the FTP host can be reached. An unreachable host therefore passes this check and
            // fails later inside the download try block.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                // インターネット接続：オンライン
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Internet_Connect_Success + "\r\n" + this.txb_ProcDisplay.Text;
            }
            else
            {
                // インターネット接続：オフライン
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Internet_Connect_Failure + "\r\n" + this.txb_ProcDisplay.Text;
                // Offline is reported both in the log and in a blocking dialog, and the handler
                // stops before any dialog or request.
                MessageBox.Show(Properties.Resources.str_Text_Internet_Connect_Failure + Properties.Resources.str_Message_process_not_implemented, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //  php提出先切り替え
            string SourceFileName;
            // The radio button's Text is used verbatim as the remote and local file name. Any
            // state other than rdb_Index_01 being checked falls through to rdb_Index_02's text.
            if (this.rdb_Index_01.Checked)
            {
                SourceFileName = rdb_Index_01.Text;
            }
            else
            {
                SourceFileName = rdb_Index_02.Text;
            }

            //  ウェブサーバの転送先フォルダ/ファイル名設定
            string TargetURL = "ftp://" + txb_WebAccount_Host.Text + "/" + this.txb_WebAccount_Folder.Text + "/" + this.txb_OfficialSite_WebFolder.Text + "/" + SourceFileName;
            // Built from four text fields joined with "/", so an empty folder field gives "//" in
            // the path, and a leading or trailing slash in a field doubles it. A field with
            // characters not valid in a URI makes the Uri constructor throw inside the try block
            // below, whose catch reports it.
            Uri TargetUri;

            //ダウンロードファイル名  FolderBrowserDialog にて保存先フォルダを新規作成/選択する。
            string TargetFilePath;
            // The dialog opens at the desktop and lets the user create a folder. Its selected path
            // becomes the local destination directory.
            FolderBrowserDialog DialogDownloadFile = new FolderBrowserDialog();
            DialogDownloadFile.Description = Properties.Resources.str_Text_File_Select_folder_to_save;      //  ダイヤログ枠に表示される文字列を指定する
            DialogDownloadFile.RootFolder = System.Environment.SpecialFolder.Desktop;                       //  ルートフォルダを指定する
            DialogDownloadFile.ShowNewFolderButton = true;                                                   //  [新しいフォルダ作成] ボタンを表示する

            // Cancelling here returns before the URI is built or any request is sent, so nothing
            // is downloaded or deleted.
            if (DialogDownloadFile.ShowDialog(this) == DialogResult.OK)
            {
                // Example: a SelectedPath of C:\Work and the file name index.php give
                // C:\Work\index.php. A file of that name already there is overwritten, because the
                // stream below opens with FileMode.Create.
                TargetFilePath = DialogDownloadFile.SelectedPath + @"\" + SourceFileName;
            }
            else
            {
                return;
            }

            // Any failure from here on, whether in URI parsing, login, transfer or local file
            // creation, is caught by the single catch below, which logs it and ends the handler.
            try
            { 
                // The Uri constructor rejects a malformed address before any connection is
                // attempted.
                TargetUri = new Uri(TargetURL);

                Console.WriteLine("URI..." + TargetUri.ToString());

                //FtpWebRequestの作成
                var req = (FtpWebRequest)WebRequest.Create(TargetUri);

                //資格情報の設定
                req.Credentials = new NetworkCredential(this.txb_WebAccount_User.Text, this.txb_WebAccount_Password.Text);
                //メソッドの指定（ファイルのダウンロード）
                req.Method = WebRequestMethods.Ftp.DownloadFile;

                //要求の完了後に接続を閉じる（リクエストの終了を確定し、サーバーとの接続を閉じる）
                req.KeepAlive = false;

                //アップロード・ダウンロード形式（Windows 環境であれば bool 値を true（＝Binary）に設定する）（Ftp クラスのメンバ変数）（なお、初期値は true＝Bainary）
                req.UseBinary = true;
                // UseBinary ends up true only when chb_WebAccount_Ascii is checked, and false
                // whenever it is unchecked. The delete request repeats the same mapping.
                if (this.chb_WebAccount_Ascii.Checked == false)
                {
                    req.UseBinary = false;
                }

                //パッシブモードの指定
                req.UsePassive = true;
                // Passive mode follows the checkbox directly: checked gives passive and unchecked
                // gives active.
                if (this.chb_WebAccount_PASV.Checked == false)
                {
                    req.UsePassive = false;
                }

                //FtpWebRequest を GetResponse() を使って実行することによって FTP サーバにリクエストを行い応答を受取る
                var resp = (FtpWebResponse)req.GetResponse();

                // The server sends the file contents through this stream. The byte count is not
                // known in advance, so the loop below reads until the stream ends.
                Stream responseStream = resp.GetResponseStream();  //読み込みストリーム

                //ローカルに保存するファイルを作成
                FileStream fileStream = new FileStream(TargetFilePath, FileMode.Create, FileAccess.Write);

                //ファイル転送用のバッファを作る
                byte[] buffer = new byte[1024];

                // Write to the above FileStream
                while (true)
                {
                    // Read returns at most 1024 bytes and returns 0 only at the end of the stream.
                    // A 2500-byte file, for example, can come in as 1024, 1024 and 452 bytes,
                    // followed by 0.
                    int n = responseStream.Read(buffer, 0, buffer.Length);
                    // A zero-byte read is the only way out of the loop. A read error throws
                    // instead and goes to the catch.
                    if (n == 0)
                    {
                        break;
                    }

                    // Only n bytes are written, so a short final chunk (452 in the example) is not
                    // padded with stale buffer contents from the previous read.
                    fileStream.Write(buffer, 0, n);
                }

                // The local file is closed first so that its data is flushed before the streams
                // from the server are released.
                fileStream.Close();       //  ファイル作成終了
                responseStream.Close();   //  読み込みストリーム終了

                //ステータスをコンソールに表示
                Console.WriteLine("{0}: {1}", resp.StatusCode, resp.StatusDescription);   //ここだけ日本語不要

                // The status is read before Close because the response object is released here.
                resp.Close();  //FtpWebResponse リソースを解放します。

                //コンソールに表示される進捗状態
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Download_Complete + "\t" + SourceFileName + "\r\n" + TargetFilePath + "\r\n" + this.txb_ProcDisplay.Text;
            }
            catch (Exception ex)
            {
                //  エラーログ作成
                string ErrorCatch = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + ex.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + ex.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();

                //コンソール表示データ・エラーログ作成
                this.txb_ProcDisplay.Text = ErrorCatch + "\r\n" + " = - = -  Error information ends here. Sorry.  - = - = " + "\r\n\r\n" + this.txb_ProcDisplay.Text;

                //エラー表示
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + ErrorCatch, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The console gets only the message, while the text box and the dialog get the
                // full detail block.
                Console.WriteLine(ex.Message);
                // This return does two things. It skips the delete prompt after a failed download,
                // and because it ends the catch, the compiler can treat TargetUri as definitely
                // assigned for its use in the delete step.
                return;
            }

            //ここから Delete! ===================================================================

            DialogResult DR4DeleFile;
            // The default button is Button2 (No), so pressing Enter keeps the file on the server.
            DR4DeleFile = MessageBox.Show("　ウェブサーバから " + SourceFileName + " をダウンロードしました。" + "\r\n\r\n" +
                                        "　ウェブサーバから " + SourceFileName + " を削除することができます（『はい(Y)』を選択の場合）。" + "\r\n\r\n" +
                                        "　PHPファイルとHTMLファイルが混在する場合、いずれかのindexファイルが優先表示されます。意図した動作が得られない場合は削除をご検討ください。" + "\r\n" +
                                        "　" + SourceFileName + " ファイルはダウンロード済であるため、サーバから削除後に再びアップロードすることで復元可能であると考えられますが、お使いの環境によっては『.htaccess』などの周辺ファイルの改編が必要な場合があります。" + "\r\n" +
                                        "　復元が上手くいかない場合はサイト管理者にご相談ください。" + "\r\n\r\n\r\n" +
                                        "　" + SourceFileName + " をサーバから削除しますか？", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
            // Only Yes continues. No, Cancel and closing the box all return.
            if (DR4DeleFile == DialogResult.Yes)
            {
                //何もしない
            }
            else
            {
                // Declining leaves the downloaded local copy in place and writes no log entry.
                return;
            }

            // A new FtpWebRequest is created because a WebRequest cannot be reused once
            // GetResponse has been called. The account fields are read again here, so any edits
            // made while the dialogs were open take effect.
            try
            {
                //FtpWebRequestの作成
                var req4DeleFile = (FtpWebRequest)WebRequest.Create(TargetUri);

                //資格情報の設定
                req4DeleFile.Credentials = new NetworkCredential(this.txb_WebAccount_User.Text, this.txb_WebAccount_Password.Text);
                //メソッドの指定（ファイルの削除）
                req4DeleFile.Method = WebRequestMethods.Ftp.DeleteFile;

                //要求の完了後に接続を閉じる（リクエストの終了を確定し、サーバーとの接続を閉じる）
                req4DeleFile.KeepAlive = false;

                //アップロード・ダウンロード形式（Windows 環境であれば bool 値を true（＝Binary）に設定する）（Ftp クラスのメンバ変数）（なお、初期値は true＝Bainary）
                req4DeleFile.UseBinary = true;
                // The transfer type and passive settings mirror the download request, so both
                // commands use the same connection behaviour.
                if (this.chb_WebAccount_Ascii.Checked == false)
                {
                    req4DeleFile.UseBinary = false;
                }

                //パッシブモードの指定
                req4DeleFile.UsePassive = true;
                if (this.chb_WebAccount_PASV.Checked == false)
                {
                    req4DeleFile.UsePassive = false;
                }

                //FtpWebRequest を GetResponse() を使って実行することによって FTP サーバにリクエストを行い応答を受取る
                using (var resp = (FtpWebResponse)req4DeleFile.GetResponse())
                { 
                    // 応答は使用しない
                }

                // This line and the log entry below run only after GetResponse has returned, which
                // means the server accepted the delete without throwing.
                Console.WriteLine("URI..." + TargetUri.ToString());     //ここだけ日本語不要

                //コンソールに表示される進捗状態
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Completed_file_deletion_from_server + "\t" + SourceFileName + "\r\n" + this.txb_ProcDisplay.Text;
            }
            catch (Exception ex)
            {
                //  エラーログ作成
                string ErrorCatch = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + ex.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + ex.HResult.ToString() + "\r\n\r\n[Object] (Source): \r\n" + ex.Source + "\r\n\r\n[Method] (TargetSite): \r\n" + ex.TargetSite?.ToString();

                //コンソール表示データ・エラーログ作成
                this.txb_ProcDisplay.Text = ErrorCatch + "\r\n" + " = - = -  Error information ends here. Sorry.  - = - = " + "\r\n\r\n" + this.txb_ProcDisplay.Text;

                //エラー表示
                MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + ErrorCatch, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // There is no return here because this is the handler's last step. A failed delete
                // leaves the local copy and the server file as they were.
                Console.WriteLine(ex.Message);
            }
        }
        
        /// <summary>
        /// Runs when the host field loses focus. The preview labels are refreshed first, so they
        /// change even when a warning follows. The backslash warning and the slash warning can both
        /// appear, one after the other.
        /// </summary>
        private void txt_WebAccount_Host_Leave(object sender, EventArgs e)
        {
            //推定URL書換
            Presume_URL();

            //入力ミス対応付き注意喚起
            if (this.txb_WebAccount_Host.Text.Contains(@"\"))
            {
                // The check is for a backslash. The message calls it a yen mark because that is
                // how the character is displayed in Japanese fonts.
                MessageBox.Show("　FTPサーバ名に円マーク（￥）が含まれています。" + "\r\n\r\n" +
                                "　一般的に￥マークは使わずスラッシュ（／）やドット（．）が使われます。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、この￥マークを削除・置き換えすることで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            //入力ミス対応付き注意喚起
            string WarnPart4 = "";
            // Both ends are tested first so the combined wording wins. Example: "/" alone and
            // "/a/" both match here, while "/a" reaches only the next branch.
            if (this.txb_WebAccount_Host.Text.StartsWith(@"/") && this.txb_WebAccount_Host.Text.EndsWith(@"/"))
            {
                WarnPart4 = "先頭および末尾";
            }
            else if (this.txb_WebAccount_Host.Text.StartsWith(@"/"))
            {
                WarnPart4 = "先頭";
            }
            else if (this.txb_WebAccount_Host.Text.EndsWith(@"/"))
            {
                WarnPart4 = "末尾";
            }
            else
            {
                //何もしない
            }
            // An empty WarnPart4 means no branch matched, so no slash dialog is shown.
            if (string.IsNullOrEmpty(WarnPart4))
            {
                //何もしない
            }
            else
            {
                // WarnPart4 fills in which end, or both, of the host text ends in a slash. The
                // field text itself is not changed.
                MessageBox.Show("　FTPサーバの" + WarnPart4 + "がスラッシュ（／）になっています。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、このスラッシュを削除することで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Applies the same preview refresh and warnings to the account's starting folder. This
        /// field forms the second segment of the download address.
        /// </summary>
        private void txt_WebAccount_Folder_Leave(object sender, EventArgs e)
        {
            //推定URL書換
            Presume_URL();

            //入力ミス対応付き注意喚起
            if (this.txb_WebAccount_Folder.Text.Contains(@"\"))
            {
                MessageBox.Show(@"　FTPサーバの初期フォルダ(ディレクトリ)名に円マーク（￥）が含まれています。" + "\r\n\r\n" +
                                "　一般的に￥マークは使わずスラッシュ（／）やドット（．）が使われます。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、この￥マークを削除・置き換えすることで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            //入力ミス対応付き注意喚起
            string WarnPart4 = "";
            // The same precedence as in the host check: both ends, then leading, then trailing.
            if (this.txb_WebAccount_Folder.Text.StartsWith(@"/") && this.txb_WebAccount_Folder.Text.EndsWith(@"/"))
            {
                WarnPart4 = "先頭および末尾";
            }
            else if (this.txb_WebAccount_Folder.Text.StartsWith(@"/"))
            {
                WarnPart4 = "先頭";
            }
            else if (this.txb_WebAccount_Folder.Text.EndsWith(@"/"))
            {
                WarnPart4 = "末尾";
            }
            else
            {
                //何もしない
            }
            if (string.IsNullOrEmpty(WarnPart4))
            {
                //何もしない
            }
            else
            {
                // A slash at the edge here produces a doubled slash once the text is joined
                // between "/" separators in the download address.
                MessageBox.Show("　FTPサーバの初期フォルダ(ディレクトリ)名の" + WarnPart4 + "がスラッシュ（／）になっています。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、このスラッシュを削除することで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Checks the post-site folder field. In this file that field only feeds the post-site
        /// preview label, not the download address.
        /// </summary>
        private void txt_PostSite_WebFolder_Leave(object sender, EventArgs e)
        {
            //推定URL書換
            Presume_URL();

            //入力ミス対応付き注意喚起
            if (this.txb_PostSite_WebFolder.Text.Contains(@"\"))
            {
                MessageBox.Show("　転送先のウェブサーバ上のフォルダ(ディレクトリ)名に円マーク（￥）が含まれています。" + "\r\n\r\n" +
                                "　一般的に￥マークは使わずスラッシュ（／）が使われます。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、この￥マークを削除・置き換えすることで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            //入力ミス対応付き注意喚起
            string WarnPart4 = "";
            // The same precedence as the other Leave handlers, so "/" alone gets the combined
            // wording.
            if (this.txb_PostSite_WebFolder.Text.StartsWith(@"/") && this.txb_PostSite_WebFolder.Text.EndsWith(@"/"))
            {
                WarnPart4 = "先頭および末尾";
            }
            else if (this.txb_PostSite_WebFolder.Text.StartsWith(@"/"))
            {
                WarnPart4 = "先頭";
            }
            else if (this.txb_PostSite_WebFolder.Text.EndsWith(@"/"))
            {
                WarnPart4 = "末尾";
            }
            else
            {
                //何もしない
            }
            if (string.IsNullOrEmpty(WarnPart4))
            {
                //何もしない
            }
            else
            {
                // This message is shared word for word with the official-site and data-share
                // handlers.
                MessageBox.Show("　フォルダ(ディレクトリ)名の" + WarnPart4 + "がスラッシュ（／）になっています。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、このスラッシュを削除することで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Checks the official-site folder, which is the third segment of the download address.
        /// Warnings here bear directly on the address the download button builds.
        /// </summary>
        private void txt_OfficialSite_WebFolder_Leave(object sender, EventArgs e)
        {
            //推定URL書換
            Presume_URL();

            //入力ミス対応付き注意喚起
            if (this.txb_OfficialSite_WebFolder.Text.Contains(@"\"))
            {
                MessageBox.Show("　転送先のウェブサーバ上のフォルダ(ディレクトリ)名に円マーク（￥）が含まれています。" + "\r\n\r\n" +
                                "　一般的に￥マークは使わずスラッシュ（／）が使われます。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、この￥マークを削除・置き換えすることで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            //入力ミス対応付き注意喚起
            string WarnPart4 = "";
            // The same precedence as the other Leave handlers.
            if (this.txb_OfficialSite_WebFolder.Text.StartsWith(@"/") && this.txb_OfficialSite_WebFolder.Text.EndsWith(@"/"))
            {
                WarnPart4 = "先頭および末尾";
            }
            else if (this.txb_OfficialSite_WebFolder.Text.StartsWith(@"/"))
            {
                WarnPart4 = "先頭";
            }
            else if (this.txb_OfficialSite_WebFolder.Text.EndsWith(@"/"))
            {
                WarnPart4 = "末尾";
            }
            else
            {
                //何もしない
            }
            if (string.IsNullOrEmpty(WarnPart4))
            {
                //何もしない
            }
            else
            {
                // This only advises. The download still uses the text exactly as entered.
                MessageBox.Show("　フォルダ(ディレクトリ)名の" + WarnPart4 + "がスラッシュ（／）になっています。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、このスラッシュを削除することで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Checks the data-share folder. In this file that field only feeds the data-share preview
        /// label.
        /// </summary>
        private void txt_DataShare_WebFolder_Leave(object sender, EventArgs e)
        {
            //推定URL書換
            Presume_URL();

            //入力ミス対応付き注意喚起
            if (this.txb_DataShare_WebFolder.Text.Contains(@"\"))
            {
                MessageBox.Show("　転送先のウェブサーバ上のフォルダ(ディレクトリ)名に円マーク（￥）が含まれています。" + "\r\n\r\n" +
                                "　一般的に￥マークは使わずスラッシュ（／）が使われます。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、この￥マークを削除・置き換えすることで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            //入力ミス対応付き注意喚起
            string WarnPart4 = "";
            // The same precedence as the other Leave handlers.
            if (this.txb_DataShare_WebFolder.Text.StartsWith(@"/") && this.txb_DataShare_WebFolder.Text.EndsWith(@"/"))
            {
                WarnPart4 = "先頭および末尾";
            }
            else if (this.txb_DataShare_WebFolder.Text.StartsWith(@"/"))
            {
                WarnPart4 = "先頭";
            }
            else if (this.txb_DataShare_WebFolder.Text.EndsWith(@"/"))
            {
                WarnPart4 = "末尾";
            }
            else
            {
                //何もしない
            }
            if (string.IsNullOrEmpty(WarnPart4))
            {
                //何もしない
            }
            else
            {
                // This message is identical to the one shown by the post-site and official-site
                // handlers.
                MessageBox.Show("　フォルダ(ディレクトリ)名の" + WarnPart4 + "がスラッシュ（／）になっています。" + "\r\n\r\n" +
                                "　ただちに問題がある訳ではありませんが、アップロードが上手くいかない場合、このスラッシュを削除することで改善する場合があります。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Called only from the Leave handlers in this file, so the labels show the field values as
        /// of the last time one of those fields lost focus. Typing alone does not update them.
        /// </summary>
        private void Presume_URL()
        {
            // Without a host, no label shows a partial address such as "/www". All four labels are
            // blanked instead, even if the folder fields are filled.
            if (string.IsNullOrEmpty(this.txb_WebAccount_Host.Text))
            {
                // Setting each label to empty (rather than leaving it) clears any address left
                // over from an earlier host value.
                lbl_WebAccount_Presume_URL.Text = "";
                lbl_PostSite_Presume_URL.Text = "";
                lbl_OfficialSite_Presume_URL.Text = "";
                lbl_DataShare_Presume_URL.Text = "";
            }
            else
            {
                lbl_WebAccount_Presume_URL.Text = "推定URI  ftp://" + this.txb_WebAccount_Host.Text + "/" + this.txb_WebAccount_Folder.Text;
                // The three site labels show host/folder with no scheme. Example: host h and post
                // folder blog give "推定URL  h/blog".
                lbl_PostSite_Presume_URL.Text = "推定URL  " + this.txb_WebAccount_Host.Text + "/" + this.txb_PostSite_WebFolder.Text;
                lbl_OfficialSite_Presume_URL.Text = "推定URL  " + this.txb_WebAccount_Host.Text + "/" + this.txb_OfficialSite_WebFolder.Text;
                lbl_DataShare_Presume_URL.Text = "推定URL  " + this.txb_WebAccount_Host.Text + "/" + this.txb_DataShare_WebFolder.Text;
            }
        }
    }
}
