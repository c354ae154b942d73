/*
 * Handles the FTP side of the website-creation form: saving the account and folder settings,
 * testing a login, clearing the inputs, choosing local folders, and copying a local folder tree to
 * the server. The three upload buttons store a mode number in the shared intModeSelect field and
 * then call WebSiteUpload. That method reads the field to choose both the local source folder and
 * the server subfolder. It sends the top-level files first, then walks every subdirectory, listing
 * the folder's parent on the server to decide whether the folder must be created before its files
 * are sent. Each step and error is prepended to txb_ProcDisplay, so the newest entry sits at the
 * top.
 */
using System;
using System.Net;
using System.Drawing.Imaging;
using System.Collections;      // ArrayList名前空間
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Configuration; // appConfig XML保存用 


namespace ZenneLio
{
    public partial class frmWebSiteCreate : Form
    {
        // 設定保存
        private async void Save_Account()
        {
 
            // Lists the captions of the mail and FTP groups that will be saved and asks
            // Yes/No/Cancel; the answer is acted on only inside the try below.
            DialogResult result = System.Windows.Forms.MessageBox.Show("　この操作での保存対象は以下のとおりです。\r\n\r\n" +
                groupBox_CommonML.Text + "\r\n\t" + lbl_MLTo.Text + "\r\n\t" + lbl_ToName.Text + "\r\n\t" + lbl_Return.Text + "\r\n\t" + lbl_ReturnName.Text + "\r\n" +
                tabPage5.Text + "\r\n\t" + groupBox_E_01.Text + "\r\n\t" + groupBox_E_02.Text + "\r\n\t" + groupBox_E_03.Text + "\r\n\t" + groupBox_E_04.Text,
                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            try
            {
                // Only Yes copies the inputs and saves. No and Cancel both fall to the else
                // branch, which shows a notice and leaves the shared fields unchanged.
                if (result == DialogResult.Yes)
                {
                    // テキストボックスから共通変数に代入
                    str_Web_Mail_To_Address = this.txb_MLTo.Text;
                    str_Web_Mail_To_Name    = this.txb_ToName.Text;
                    str_Web_Mail_Receive_Address = this.txb_Return.Text;
                    str_Web_Mail_Receive_Name    = this.txb_ReturnName.Text;

                    // The FTP login, host and folder fields are overwritten even when their text
                    // boxes are empty, so saving with blank inputs is how stored values get
                    // erased, as the clear button's prompt tells the user.
                    str_Web_Account_ID = this.txb_WebAccount_User.Text;
                    str_Web_Account_Password = this.txb_WebAccount_Password.Text;
                    str_Web_Initial_FTP_Server = this.txb_WebAccount_Host.Text;
                    str_Web_Initial_FTP_Directory = this.txb_WebAccount_Folder.Text;
                    // The checkbox states are stored as the strings "True" or "False" produced by
                    // bool.ToString().
                    str_Web_Initial_FTP_Ascii = this.chb_WebAccount_Ascii.Checked.ToString();
                    str_Web_Initial_FTP_PASV = this.chb_WebAccount_PASV.Checked.ToString();
                    str_Web_PostSite_Directory = this.txb_PostSite_WebFolder.Text;
                    str_Web_PostSite_LocalFolder = this.txb_PostSite_Directory.Text;
                    str_Web_OfficialSite_Directory = this.txb_OfficialSite_WebFolder.Text;
                    str_Web_OfficialSite_LocalFolder = this.txb_OfficialSite_Directory.Text;
                    str_Web_DataShare_Directory = this.txb_DataShare_Directory.Text;
                    str_Web_DataShare_LocalFolder = this.txb_DataShare_WebFolder.Text;

                    // AccountWrite is awaited inside the try, so an exception it throws is caught
                    // and reported below instead of escaping this async void method.
                    await AccountWrite();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_process_not_implemented,Properties.Resources.str_Message_Box_Title,MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (Exception er)
            {
                // Builds a report from the message, HResult, Source and TargetSite. The
                // null-conditional stops a null TargetSite from throwing while the error itself is
                // being reported.
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult.ToString() +
                    "\r\n\r\n[Object] (Source): \r\n" + er.Source +
                    "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                // The report and a separator line go ahead of the existing log text, so the error
                // appears at the top.
                this.txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
        }

        //-------------------------------------------------------。FTP
        // 初期情報消去
        private void btn_WebAccount_Delete_Click(object sender, EventArgs e)
        {
            // Only Yes clears the boxes. Nothing here touches the saved fields, so the stored
            // settings stay as they were until Save_Account runs with the empty inputs.
            DialogResult result = System.Windows.Forms.MessageBox.Show("　FTPサーバ設定の入力欄を空にします。\r\n\r\n　入力欄が空になるだけでデータは抹消しません。\r\n\r\n　データを抹消するためには、空欄の状態で設定保存を行ってください。設定保存せずに終了した場合は、最後に保存された状態が呼び出されます。\r\n\r\n　処理を開始します。よろしいですか？",
                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                txb_WebAccount_User.Text = "";
                txb_WebAccount_Password.Text = "";
                txb_WebAccount_Host.Text = "";
                txb_WebAccount_Folder.Text = "";
                // The Ascii and PASV boxes are reset to checked, which means binary transfer and
                // passive mode.
                chb_WebAccount_Ascii.Checked = true;
                chb_WebAccount_PASV.Checked = true;
                // The server subfolder and local folder boxes for all three sites are emptied as
                // well.
                txb_PostSite_WebFolder.Text = "";
                txb_PostSite_Directory.Text = "";
                txb_OfficialSite_WebFolder.Text = "";
                txb_OfficialSite_Directory.Text = "";
                txb_DataShare_WebFolder.Text = "";
                txb_DataShare_Directory.Text = "";
            }
        }

        // FTPサーバ接続テスト
        private void btn_WebAccount_Connect_Click(object sender, EventArgs e)
        {
            //インターネットに接続されているかチェック
            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() == true)
            {
                // The availability check only tells whether some network interface is up; it does
                // not contact the server. The listing request below does that.
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Internet_Connect_Success + "\r\n" + this.txb_ProcDisplay.Text;
            }
            else
            {
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Internet_Connect_Failure + "\r\n" + this.txb_ProcDisplay.Text;
                // With no network the method returns before any URL or request is built.
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Text_Internet_Connect_Failure + Properties.Resources.str_Message_process_not_implemented,Properties.Resources.str_Message_Box_Title,MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // FTP設定
            string ftpInitialFolderPass = "ftp://" + txb_WebAccount_Host.Text + "/" + txb_WebAccount_Folder.Text;

            // Everything from parsing the URL to reading the listing is in one try, so a bad host,
            // a refused login or a missing folder all end in the same error report.
            try
            {
                // The Uri constructor throws if the host box is empty or invalid; the catch below
                // reports it.
                Uri url_ftpInitialFolder = new Uri(ftpInitialFolderPass);

                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Server_Connection_Test + ":\t" + Properties.Resources.str_Text_Start + "\r\n" + url_ftpInitialFolder.ToString() + "\r\n" + this.txb_ProcDisplay.Text;

                // FTPサーバーを使用するRequestの生成
                FtpWebRequest ftpReq = (FtpWebRequest)WebRequest.Create(url_ftpInitialFolder);

                // ユーザー名、パスワードを設定
                ftpReq.Credentials = new NetworkCredential(txb_WebAccount_User.Text, txb_WebAccount_Password.Text);

                // NLST コマンドを使用してファイル・フォルダの一覧を取得
                ftpReq.Method = System.Net.WebRequestMethods.Ftp.ListDirectory;

                // Closing the control connection after this single listing keeps a test from
                // leaving a pooled login connection open.
                ftpReq.KeepAlive = false;       // 接続を再利用しない（channel永続的設定をしない）

                ftpReq.UsePassive = true;       // 可変ポート機能で進む試行なのでパッシブ確定

                // 手動でパッシブ運用したい場合は、別途チェック外し

                if (chb_WebAccount_PASV.Checked == false)
                {
                    // An unchecked PASV box switches to active mode, in which the server opens the
                    // data connection back to this machine.
                    ftpReq.UsePassive = false;      // パッシブ機能不採用
                }

                // リクエストを送信して結果をFtpWebResponseで受け取る
                FtpWebResponse resFTPConnectTest = (FtpWebResponse)ftpReq.GetResponse();

                // ストリーム読み込み基本情報
                StreamReader srFtpServerResponse = new StreamReader(resFTPConnectTest.GetResponseStream());

                // The whole NLST reply is read before the reader and then the response are closed.
                string fileListText = srFtpServerResponse.ReadToEnd();    // ディレクトリやファイル一覧の内容を出力変数に格納

                // ストリームを閉じる
                srFtpServerResponse.Close();

                // The FTP status code and text go only to the console, not to the form log.
                Console.WriteLine("{0}: {1}", resFTPConnectTest.StatusCode, resFTPConnectTest.StatusDescription);

                // レスポンスを閉じる
                resFTPConnectTest.Close();

                // The finish entry and the success box are reached only if every call above
                // returned without throwing.
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Server_Connection_Test + ":\t" + Properties.Resources.str_Text_Finish + "\r\n" + this.txb_ProcDisplay.Text;

                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_Process_Success_2 + "\r\n\r\n" + Properties.Resources.str_Text_Server_Connection_Test + ": " + Properties.Resources.str_Text_Finish, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception er)
            {
                // Same report format as in Save_Account. Here the usual sources are a
                // UriFormatException from the URL or a WebException from the login or the listing.
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult.ToString() +
                    "\r\n\r\n[Object] (Source): \r\n" + er.Source +
                    "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
            finally
            {
            }
        }

        // ファイル選択:ウェブサーバのディレクトリ削除を主とする送出指示
        private void btn_WebAccount_DelServer_Click(object sender, EventArgs e)
        {
            // Server-side deletion is not offered. The button only shows this notice, which points
            // the user to a server file manager or a separate FTP client.
            System.Windows.Forms.MessageBox.Show("　申し訳ございません。AmpiTaからはウェブサーバ上のファイル(ページ)・フォルダ(ディレクトリ)を削除できません。\r\n\r\n　削除が必要な場合は、サーバ管理者(事業者)が提供するファイルマネジャー等でアクセスするか、FTPソフトウェアを用いた削除をお願い致します。\r\n\r\n　ソフトライブラリ(Vectorなど)では無料のFTPソフトが紹介されています。WinSCPやFFFTPは利用者の多いフリーソフトです。\r\n\r\n　ウェブサイトの誤削除による思わぬ混乱を避けるため、ご理解賜れれば幸いです。\r\n　ご不便をお掛けし申し訳ありません。",
                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // FTPにアップロード(軽便サイト、公式サイト、データ提供サイト)
        private async void WebSiteUpload()
        {
            //インターネットに接続されているかチェック
            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() == true)
            {
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Internet_Connect_Success + "\r\n" + this.txb_ProcDisplay.Text;
            }
            else
            {
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Text_Internet_Connect_Failure + "\r\n" + this.txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Text_Internet_Connect_Failure + Properties.Resources.str_Message_process_not_implemented,Properties.Resources.str_Message_Box_Title,MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string str_FTP_UploadFile;
            // intModeSelect, set by the upload button just before this call, picks the local
            // source: 0 is the post site, 1 is the official site, and any other value is the
            // data-share site.
            if (intModeSelect == 0)
            {
                str_FTP_UploadFile = "" + txb_PostSite_Directory.Text + "";
            }
            else if (intModeSelect == 1)
            {
                str_FTP_UploadFile = "" + txb_OfficialSite_Directory.Text + "";
            }
            else
            {
                str_FTP_UploadFile = "" + txb_DataShare_Directory.Text + "";
            }

            // 転送元
            if (Directory.Exists(str_FTP_UploadFile) == false)
            {
                // A missing path stops the upload here, before any connection is made.
                // Directory.Exists also returns false for an empty string, so a blank box ends up
                // here too.
                System.Windows.Forms.MessageBox.Show("　アップロード元となるローカルフォルダの存在が確認できません。",
                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // 転送先
            string str_FTP_InitialFolder_Original = "ftp://" + txb_WebAccount_Host.Text + "/" + txb_WebAccount_Folder.Text + "/";
            string str_FTP_InitialFolder;
            if (intModeSelect == 0)
            {
                str_FTP_InitialFolder = str_FTP_InitialFolder_Original + "" + txb_PostSite_WebFolder.Text + "";
            }
            else if (intModeSelect == 1)
            {
                str_FTP_InitialFolder = str_FTP_InitialFolder_Original + "" + txb_OfficialSite_WebFolder.Text + "";
            }
            else
            {
                str_FTP_InitialFolder = str_FTP_InitialFolder_Original + "" + txb_DataShare_WebFolder.Text + "";
            }
            this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 転送先メインディレクトリ " + str_FTP_InitialFolder + "\r\n" + this.txb_ProcDisplay.Text;

            // 転送サーバのID・パスワード
            string str_FTP_ID = "" + txb_WebAccount_User.Text + "";
            // The user and password are read once into locals and reused for every request in this
            // run.
            string str_FTP_Password = "" + txb_WebAccount_Password.Text + "";

            // The single yield returns control to the click handler. The continuation resumes on
            // the UI thread, so the synchronous FTP calls below still run there and the form
            // processes no messages until the upload ends.
            await Task.Delay(1);

            string[] strFTP_Upload_folders;
            string[] strFTP_Upload_files;

            // 送信処理開始
            try
            {
                //1.まずは転送元フォルダ直下のファイルを送信
                //1.-a　転送元フォルダ配下のファイルを取得
                strFTP_Upload_files = Directory.GetFiles(str_FTP_UploadFile, "*", SearchOption.TopDirectoryOnly);

                // This first pass sends only files directly inside the source folder. Each one
                // goes to the target folder under its own file name.
                foreach (string item_file in strFTP_Upload_files)
                {
                    // FTPファイル送信処理
                    Uri url_FTP_URL = new Uri(str_FTP_InitialFolder + "/" + Path.GetFileName(item_file));
                    Console.WriteLine(url_FTP_URL.ToString());

                    // Because each line is prepended, the source entry written second appears
                    // above its target entry in the log.
                    txb_ProcDisplay.Text = "転送先 ... " + url_FTP_URL.ToString() + "\r\n" + txb_ProcDisplay.Text;
                    txb_ProcDisplay.Text = "参照元 ... " + item_file + "\r\n" + txb_ProcDisplay.Text;

                    // Each file gets its own request. KeepAlive true lets the framework reuse the
                    // logged-in control connection for the next file.
                    FtpWebRequest ftpReq = (FtpWebRequest)FtpWebRequest.Create(url_FTP_URL);
                    ftpReq.Credentials = new NetworkCredential(str_FTP_ID, str_FTP_Password);
                    ftpReq.Method = WebRequestMethods.Ftp.UploadFile;
                    ftpReq.KeepAlive = true;

                    // Binary transfer is the default. Clearing the Ascii checkbox, captioned
                    // バイナリ転送, switches to ASCII; only its name reads the other way round.
                    ftpReq.UseBinary = true;        // ファイル送信時にbinaryデータ送信モードへ指定 固定

                    if(chb_WebAccount_Ascii.Checked == false)
                    {
                        ftpReq.UseBinary = false;
                    }

                    ftpReq.UsePassive = true;       // パッシブ通信モードで送信　固定
                    // The mode checkboxes are read again for every file, in the same way as in the
                    // connection test.
                    if (chb_WebAccount_PASV.Checked == false)
                    {
                        ftpReq.UsePassive = false;
                    }


                    // GetRequestStream connects and issues the upload command, so a refused target
                    // path fails here before the local file is opened.
                    Stream reqStrm = ftpReq.GetRequestStream();
                    FileStream fs = new FileStream(item_file, FileMode.Open, FileAccess.Read);
                    // Copies in 1024-byte chunks. A 2500-byte file is written as 1024, 1024 and
                    // 452 bytes; then Read returns 0 and the loop ends.
                    byte[] buffer = new byte[1024];
                    while (true)
                    {
                        int readSize = fs.Read(buffer, 0, buffer.Length);
                        if (readSize == 0)
                        {
                            break;
                        }
                        reqStrm.Write(buffer, 0, readSize);
                    }
                    fs.Close();
                    // Closing the request stream ends the data transfer. That has to happen before
                    // GetResponse reads the server's completion reply for the file.
                    reqStrm.Close();

                    FtpWebResponse ftpRes = (FtpWebResponse)ftpReq.GetResponse();
                    Console.WriteLine("{0}: {1}", ftpRes.StatusCode, ftpRes.StatusDescription);
                    ftpRes.Close();



                }

                //1.-b　配下のサブディレクトリを全階層たどって送信

                txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " サブディレクトリ処理開始\r\n" + txb_ProcDisplay.Text;

                Console.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " サブディレクトリ開始=============================================");

                // AllDirectories returns every nested folder at any depth as a full local path. A
                // folder's server directory is created only when its own entry is reached, so a
                // child can be created only if its parent was handled earlier in this array or
                // already exists.
                strFTP_Upload_folders = Directory.GetDirectories(str_FTP_UploadFile, "*", SearchOption.AllDirectories);
                foreach (string item_folder in strFTP_Upload_folders)
                {
                    //AllDirectoriesはtoplevel指定のフォルダ配下の全sub,sub^2、．．．．，sub^nをとってくるので、各地点の取得が必要

                    string strFTP_Upload_DirectoryPath = "";
                    // Strips the source path and the separator after it. With source C:\site and
                    // folder C:\site\img\icons this gives img\icons.
                    strFTP_Upload_DirectoryPath = item_folder.Substring(str_FTP_UploadFile.Length + 1);


                    txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " サブディレクトリ(" + strFTP_Upload_DirectoryPath + ")\r\n" + txb_ProcDisplay.Text;

                    Console.WriteLine("今回のサブディレクトリ(生)　" + item_folder);
                    Console.WriteLine("今回のサブディレクトリ(実)　" + strFTP_Upload_DirectoryPath);

                    string strFTP_Upload_DirectoryPath_Temp;
                    // The copy keeps the backslashes, and the test below uses them to tell a
                    // nested folder from a top-level one.
                    strFTP_Upload_DirectoryPath_Temp = strFTP_Upload_DirectoryPath;

                    // Windows -> \   ftp上 -> /  確認
                    strFTP_Upload_DirectoryPath = strFTP_Upload_DirectoryPath.Replace(@"\", "/");

                    // 指定されたサブディレクトリに含まれるファイルのリストを抜き出す string *はフィルタ
                    strFTP_Upload_files = Directory.GetFiles(item_folder, "*", SearchOption.TopDirectoryOnly);

                    //アップロードディレクトリのURL
                    Uri url_FTP_Directory_URL = new Uri(str_FTP_InitialFolder + "/" + strFTP_Upload_DirectoryPath);

                    // 親ディレクトリの抽出 light版　

                    // 対象ディレクトリのみ抽出したものから入力値を引いて(文字数)ディレクトリ一覧からの比較用のディレクトリを作る。
                    if (strFTP_Upload_DirectoryPath_Temp.Contains(Path.DirectorySeparatorChar.ToString()) == true)
                    {
                        Console.WriteLine("親ディレクトリ抽出中 ... " + strFTP_Upload_DirectoryPath_Temp);

                        // フォルダ名(最終)の文字数取得
                        int intDelLength = Path.GetFileName(strFTP_Upload_DirectoryPath).Length;
                        // 親ディレクトリ込みの総文字数
                        int intOrgLength = strFTP_Upload_DirectoryPath.Length;

                        // For img/icons, GetFileName gives icons (5 of 9 characters), and Remove(9
                        // - 5 - 1) keeps "img", the parent on the server. For a/b/c it keeps a/b.
                        strFTP_Upload_DirectoryPath_Temp = strFTP_Upload_DirectoryPath.Remove(intOrgLength - intDelLength - 1);
                        strFTP_Upload_DirectoryPath_Temp = strFTP_Upload_DirectoryPath_Temp.Replace(@"\", "/");

                        // -1しないと最後の/が残る
                    }
                    else
                    {
                        // A top-level folder has no parent. The empty value makes the listing
                        // below target the site's target folder itself.
                        strFTP_Upload_DirectoryPath_Temp = "";
                    }                    

                    Console.WriteLine("現ディレクトリ　" + strFTP_Upload_DirectoryPath);
                    Console.WriteLine("親ディレクトリ　" + strFTP_Upload_DirectoryPath_Temp);

                    //アップロードサブディレクトリが既に存在するかどうかをチェックする
                    Console.WriteLine("サブフォルダチェック　スタート");
                    
                    // 親ディレクトリの一覧(NLST)を取得して、今回の送信地点が含まれているかを調べる

                        // strFTP_Upload_DirectoryPath は今調べようとしている地点
                        // strFTP_Upload_DirectoryPath_Temp は今調べようとしている地点の一つ手前

                    Console.WriteLine(strFTP_Upload_DirectoryPath);
                    Console.WriteLine((str_FTP_InitialFolder + "/" + strFTP_Upload_DirectoryPath_Temp));

                    // Lists the parent directory with NLST; for a top-level folder the URL ends in
                    // a slash. If that directory does not exist, GetResponse throws and the whole
                    // upload stops in the catch.
                    Uri url_FTP_Dir = new Uri(str_FTP_InitialFolder + "/" + strFTP_Upload_DirectoryPath_Temp);
                    FtpWebRequest fwReqDirCheck = (FtpWebRequest)WebRequest.Create(url_FTP_Dir);

                    fwReqDirCheck.Credentials = new NetworkCredential(str_FTP_ID, str_FTP_Password);
                    fwReqDirCheck.Method = WebRequestMethods.Ftp.ListDirectory;    // "NLST";
                    fwReqDirCheck.KeepAlive = true;
                    fwReqDirCheck.UseBinary = true;        // ファイル送信時にbinaryデータ送信モードへ指定 固定
                    if (chb_WebAccount_Ascii.Checked == false)
                    {
                        fwReqDirCheck.UseBinary = false;
                    }

                    fwReqDirCheck.UsePassive = true;       // パッシブ通信モードで送信　固定
                    if (chb_WebAccount_PASV.Checked == false)
                    {
                        fwReqDirCheck.UsePassive = false;
                    }

                    FtpWebResponse fwResDirCheck = (FtpWebResponse)fwReqDirCheck.GetResponse();

                    StreamReader stmrdrDirCheck = new StreamReader(fwResDirCheck.GetResponseStream());

                    // The flag stays 0 unless some listing line names this folder, and 0 means the
                    // directory is created below.
                    int intCheckDigit = 0;

                    // 親ディレクトリなしの場合はフォルダ名のみ、ありの場合は親ディレクトリ付きで比較
                    string strTempDirectory = Path.GetFileName(item_folder);

                    // Builds the parent-qualified name used in the match: parent img and folder
                    // icons give img/icons, while a top-level folder keeps just its own name.
                    if (string.IsNullOrEmpty(strFTP_Upload_DirectoryPath_Temp) == false)
                    {
                        strFTP_Upload_DirectoryPath_Temp = strFTP_Upload_DirectoryPath_Temp + "/" + strTempDirectory;
                    }
                    else
                    {
                        strFTP_Upload_DirectoryPath_Temp = strTempDirectory;
                    }



                    // Peek returns -1 at the end of the reply, so every line is read. A match sets
                    // the flag but does not stop the loop.
                    while (stmrdrDirCheck.Peek() >= 0)
                    {
                        string strTempText = stmrdrDirCheck.ReadLine();

                        Console.WriteLine("参照先　" + strTempText);
                        Console.WriteLine("参照元　" + strFTP_Upload_DirectoryPath_Temp);

                        // This is an exact, case-sensitive string match against each NLST line.
                        // Servers list a subfolder's entries either with the parent path (e.g.
                        // "img/icons") or bare ("icons"), so either form counts as existing.
                        if (strTempText == strFTP_Upload_DirectoryPath_Temp || strTempText == strTempDirectory)
                        {
                                intCheckDigit = 1;
                        }
                    }

                    // ストリームを閉じる
                    stmrdrDirCheck.Close();

                    //Response
                    Console.WriteLine("{0}: {1}", fwResDirCheck.StatusCode, fwResDirCheck.StatusDescription);

                    // レスポンスを閉じる
                    fwResDirCheck.Close();



                    // サブ・ディレクトリが存在しなければ新設


                    // 処理にキモなので必ず確認
                    if (intCheckDigit == 0)
                    {
                        //転送用フォルダを新設
                        FtpWebRequest ftpReq_Dir = (FtpWebRequest)FtpWebRequest.Create(url_FTP_Directory_URL);
                        // MakeDirectory targets the folder's full relative path, such as
                        // www/blog/img/icons, so only the last level is created and its parent
                        // must already be on the server.
                        ftpReq_Dir.Credentials = new NetworkCredential(str_FTP_ID, str_FTP_Password);

                        ftpReq_Dir.KeepAlive = true;

                        // This request sets active mode without reading the PASV box, unlike the
                        // listing and upload requests.
                        ftpReq_Dir.UsePassive = false;
                        ftpReq_Dir.Method = WebRequestMethods.Ftp.MakeDirectory;      // MakeDirectory:


                        // The empty using block only sends the command and disposes the reply. A
                        // refusal from the server surfaces as an exception from GetResponse.
                        using ((FtpWebResponse)ftpReq_Dir.GetResponse())
                        {
                        }
                       Console.WriteLine("ディレクトリ新設　" + url_FTP_Directory_URL.ToString());
                    }



                    // The folder's files go to the same relative path on the server, such as
                    // C:\site\img\icons\a.png to .../blog/img/icons/a.png. The per-file request
                    // and the 1024-byte copy are the same as in the first pass.
                    foreach (string item_file in strFTP_Upload_files)
                    {
                        // FTPファイル送信処理
                        Uri url_FTP_URL = new Uri(str_FTP_InitialFolder + "/" + strFTP_Upload_DirectoryPath + "/" + Path.GetFileName(item_file));

                        txb_ProcDisplay.Text = "転送先 ... " + url_FTP_URL.ToString() + "\r\n" + txb_ProcDisplay.Text;
                        txb_ProcDisplay.Text = "参照元 ... " + item_file + "\r\n" + txb_ProcDisplay.Text;

                        FtpWebRequest ftpReq = (FtpWebRequest)FtpWebRequest.Create(url_FTP_URL);
                        ftpReq.Credentials = new NetworkCredential(str_FTP_ID, str_FTP_Password);

                        ftpReq.Method = WebRequestMethods.Ftp.UploadFile;  // UploadFile;
                        ftpReq.KeepAlive = true;
                        ftpReq.UseBinary = true;        // ファイル送信時にbinaryデータ送信モードへ指定 固定
                        if (chb_WebAccount_Ascii.Checked == false)
                        {
                            ftpReq.UseBinary = false;
                        }

                        ftpReq.UsePassive = true;       // パッシブ通信モードで送信　固定
                        if (chb_WebAccount_PASV.Checked == false)
                        {
                            ftpReq.UsePassive = false;
                        }

                        Stream reqStrm = ftpReq.GetRequestStream();
                        FileStream fs = new FileStream(item_file, FileMode.Open, FileAccess.Read);
                        byte[] buffer = new byte[1024];
                        while (true)
                        {
                            int readSize = fs.Read(buffer, 0, buffer.Length);
                            if (readSize == 0)
                            {
                                break;
                            }
                            reqStrm.Write(buffer, 0, readSize);
                        }
                        fs.Close();
                        reqStrm.Close();

                        // An exception on any file jumps to the catch. Files already sent stay on
                        // the server, and the remaining ones are skipped.
                        FtpWebResponse ftpRes = (FtpWebResponse)ftpReq.GetResponse();
                        Console.WriteLine("{0}: {1}", ftpRes.StatusCode, ftpRes.StatusDescription);
                        ftpRes.Close();


                    }

                }

                // ここまで
                txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " FTP転送正常終了\r\n" + this.txb_ProcDisplay.Text;
                // This message is shown once every request has returned. It does not compare the
                // server contents with the local folder.
                System.Windows.Forms.MessageBox.Show("　ウェブファイルのアップロードを実施しました。正常終了します。\r\n\r\n　URL間違い、ファイル不足などはFTP転送時にチェックしていません。\r\n　成否はウェブブラウザで実際に目視確認願います。",
                    Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception er)
            {
                // Same report format as the other handlers. The finally block below still runs
                // after it.
                string strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]\r\n" + er.Message + "\r\n\r\n[Error Code] (HResult): \r\n" + er.HResult.ToString() +
                    "\r\n\r\n[Object] (Source): \r\n" + er.Source +
                    "\r\n\r\n[Method] (TargetSite): \r\n" + er.TargetSite?.ToString();
                this.txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + this.txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(er.Message);
            }
            finally
            {
                // This runs after success or failure. It sends a PWD with KeepAlive off so that
                // the pooled keep-alive connections used by the upload get closed. Its own failure,
                // including a host that makes no valid address, is only logged.
                try
                {
                    // The target is the site folder plus index.html. With KeepAlive false, the
                    // connection this request uses is closed when it completes, after the
                    // keep-alive uploads.
                    FtpWebRequest ftpReq = (FtpWebRequest)FtpWebRequest.Create(str_FTP_InitialFolder + "/" + "index.html");
                    ftpReq.Credentials = new NetworkCredential(str_FTP_ID, str_FTP_Password);
                    // When the form's ftpCredential field is set, it replaces the user and
                    // password from the text boxes for this request.
                    if (ftpCredential != null) ftpReq.Credentials = ftpCredential;

                        ftpReq.Method = WebRequestMethods.Ftp.PrintWorkingDirectory ;  //PWD;
                    ftpReq.KeepAlive = false;

                    using (FtpWebResponse ftpRes = (FtpWebResponse)ftpReq.GetResponse())
                    {
                    }
                }
                catch (Exception er)
                {
                    Console.WriteLine(er.Message);
                }

                // These entries are written after success, failure, or a failing PWD request. The
                // early returns above come before the try, so they skip this block.
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " FTP接続を切断\r\n" + this.txb_ProcDisplay.Text;
                this.txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " End of FTP upload process.\r\n" + this.txb_ProcDisplay.Text;
                Console.WriteLine("終わり");
            }
        }

        // FTP転送指示　軽便サイト アップロードボタン
        private void btn_PostSite_Upload_Click(object sender, EventArgs e)
        {
            // The mode has to be set before the call, because WebSiteUpload reads intModeSelect
            // rather than taking a parameter. The method is async void, so this handler cannot
            // wait for it to finish.
            intModeSelect = 0;
            WebSiteUpload();
        }

        // FTP転送指示　公式サイト アップロードボタン
        private void btn_OfficialSite_Upload_Click(object sender, EventArgs e)
        {
            // 1 selects the official-site local folder and server subfolder.
            intModeSelect = 1;
            WebSiteUpload();
        }

        // FTP転送指示　データ提供サイト アップロードボタン
        private void btn_DataShare_Upload_Click(object sender, EventArgs e)
        {
            // Any value other than 0 or 1 selects the data-share folders; 2 is the value used
            // here.
            intModeSelect = 2;
            WebSiteUpload();
        }

        // 軽便サイトのフォルダ選択
        private void btn_PostSite_Directory_View_Click(object sender, EventArgs e)
        {
            // The chosen path only fills the text box, and Cancel leaves the box as it was. The
            // value is stored only when Save_Account runs.
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            fbd.Description = Properties.Resources.str_Text_File_Select_folder_to_Reference;

            //ルートフォルダを指定する
            //デフォルトでDesktop
            fbd.RootFolder = System.Environment.SpecialFolder.Desktop;
            //ユーザーが新しいフォルダを作成できないようにする
            fbd.ShowNewFolderButton = false;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                //選択されたフォルダを表示する
                this.txb_PostSite_Directory.Text = fbd.SelectedPath;
            }
            else
            {

            }
        }

        // 公式サイトのフォルダ選択
        private void btn_OfficialSite_Directory_View_Click(object sender, EventArgs e)
        {
            // Same dialog as for the post site, writing to the official-site local folder box.
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            fbd.Description = Properties.Resources.str_Text_File_Select_folder_to_Reference;

            //ルートフォルダを指定する
            //デフォルトでDesktop
            fbd.RootFolder = System.Environment.SpecialFolder.Desktop;
            //ユーザーが新しいフォルダを作成できないようにする
            fbd.ShowNewFolderButton = false;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                //選択されたフォルダを表示する
                this.txb_OfficialSite_Directory.Text = fbd.SelectedPath;
            }
            else
            {

            }
        }

        // データ提供サイトのフォルダ選択
        private void btn_DataShare_Directory_View_Click(object sender, EventArgs e)
        {
            // Same dialog again, writing to the data-share local folder box.
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            fbd.Description = Properties.Resources.str_Text_File_Select_folder_to_Reference;

            //ルートフォルダを指定する
            //デフォルトでDesktop
            fbd.RootFolder = System.Environment.SpecialFolder.Desktop;
            //ユーザーが新しいフォルダを作成できないようにする
            fbd.ShowNewFolderButton = false;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                //選択されたフォルダを表示する
                this.txb_DataShare_Directory.Text = fbd.SelectedPath;
            }
            else
            {

            }
        }

        // URL入力チェック
        private void txt_Input_C_03_Leave(object sender, EventArgs e)
        {
            //テキストボックスに何も入力されていなかったら何もしない
            if (string.IsNullOrEmpty(txb_Input_C_03.Text))
            {
                // An empty box is not checked, so leaving it blank shows no notice.
                return;
            }
            else
            {
                string str1st = this.txb_Input_C_03.Text;
                int return_s1_length = str1st.Length;
                Console.WriteLine(str1st.Length);

                {
                    // 始め4文字はhttpかhttpsで始まるべきである。
                    const int const_len = 4;   // h-t-t-p　定数

                    // httpまで切り出し
                    string return_s1_cut = return_s1_length >= const_len ? str1st.Substring(0, const_len) : str1st; // get first 4 character

                    //切出 httpは脱出
                    if (return_s1_cut == "http")
                    {
                        Console.WriteLine("脱出1 ");
                    }
                    else
                    {
                        // The notice is advisory only: the text is left as entered and nothing
                        // else is blocked.
                        System.Windows.Forms.MessageBox.Show("　一般的にURLの先頭には http や https が使われます。\r\n\n　アクセスの確実性を高めるには標準的な記述が推奨されます。",
                  Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
    }
}
