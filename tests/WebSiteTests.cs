/*
 * Exercises the website-creation screen end to end: each test opens it through the start window
 * and the settings screen, acts on it inside a queued Ui.When action, then checks message box
 * texts, written files and the folders of the local FTP server. The constructor snapshots every
 * file in Settings, and Dispose deletes files made since and writes the snapshot back, so a save
 * in one test does not show up in the next. remote and local are new for each test because xUnit
 * builds a new class instance per test. Message boxes are answered by Ui's watcher: queued answers
 * first, otherwise OK or Yes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZenneLio.Tests
{
    /// <summary>The website screen (frmWebSiteCreate), opened from the start window through the settings screen; FTP jobs run against the local server.</summary>
    [Collection("UI")]
    public class WebSiteTests : IDisposable
    {
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Settings = Path.Combine(Base, "Settings");
        /// <summary>
        /// Folder where the screen writes its form templates and the disaster-mode test page;
        /// Templates and the disaster-mode test read it.
        /// </summary>
        static readonly string Utility = Path.Combine(Base, "Output", "ZenneLio_Utility");
        /// <summary>
        /// Disk folder of the local FTP server; a folder made here under remote is the account's
        /// initial folder, so uploads can be checked on disk.
        /// </summary>
        const string FtpRoot = "/tmp/zennelio-servers/ftp";
        /// <summary>
        /// Full path to file bytes for Settings as it was before the test; Dispose writes these
        /// back.
        /// </summary>
        readonly Dictionary<string, byte[]> before;
        /// <summary>
        /// Eight hex digits of a new Guid give each test its own server folder, so leftovers never
        /// mix between tests.
        /// </summary>
        readonly string remote = "w8-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string local = Ui.TempDir("w8");

        /// <summary>
        /// Static, so the settling pump runs once per test run, in the first instance built.
        /// </summary>
        static bool settled;

        public WebSiteTests()
        {
            Ui.Reset();
            // Boxes that screens of earlier test classes show late (after their delays) are answered before the first test.
            if (!settled) { Ui.Pump(1500); settled = true; }
            // Made first because GetFiles throws on a missing folder when this class runs before
            // anything else created it.
            Directory.CreateDirectory(Settings);
            before = Directory.GetFiles(Settings).ToDictionary(f => f, File.ReadAllBytes);
        }

        // Puts the Settings folder back as it was and removes this test's folders.
        public void Dispose()
        {
            // Files not in the snapshot are removed; the snapshot files are then rewritten whole,
            // which also restores any a test deleted, such as the account file.
            foreach (var f in Directory.GetFiles(Settings).Where(f => !before.ContainsKey(f))) File.Delete(f);
            foreach (var kv in before) File.WriteAllBytes(kv.Key, kv.Value);
            // Recursive delete; the Exists check covers tests that never made the server folder.
            foreach (var d in new[] { Path.Combine(FtpRoot, remote), local }) if (Directory.Exists(d)) Directory.Delete(d, true);
        }

        /// <summary>Start window → settings → menu item 0, Yes on the disclaimer; runs the body on the shown screen, which is closed after.</summary>
        static void Open(Action<frmWebSiteCreate> body)
        {
            // The start window is needed only as the way into the settings screen; it is closed
            // once the whole chain has returned.
            var top = new frmTop();
            top.Show();
            // btn_Account shows the settings screen modally, so its work is queued first and runs
            // when the watcher sees it; the click below blocks until acc closes.
            Ui.When<frmAccount>(acc =>
            {
                var cmb = Ui.Get<ComboBox>(acc, "cmbFunction");
                // The function list fills after the screen is shown, so choosing index 0 must wait
                // until it has items.
                Assert.True(Ui.Pump(() => cmb.Items.Count > 0));
                // Queued before btnFunction_Click, which shows the website screen modally and
                // blocks inside this action until the screen closes.
                Ui.When<frmWebSiteCreate>(w =>
                {
                    // Waits until the tab control is visible and the form enabled, meaning its
                    // load has finished.
                    Assert.True(Ui.Pump(() => Ui.Get<TabControl>(w, "TabControl").Visible && w.Enabled));
                    // Boxes shown while the screen loaded are dropped, so each body's assertions
                    // count only the boxes its own steps raise.
                    Ui.Boxes.Clear();
                    // finally closes the screen even when the body throws, so every modal loop
                    // unwinds; a body that already closed it, as the close menu item does, is left
                    // alone.
                    try { body(w); } finally { if (w.Visible) w.Close(); }
                });
                cmb.SelectedIndex = 0;
                // Answers the confirmation box that the settings screen shows before opening the
                // website screen.
                Ui.Answer("Yes");
                // Runs the handler by reflection with the form as sender; it returns only after
                // the website screen closes.
                Ui.Click(acc, "btnFunction_Click");
                acc.Close();
            });
            Ui.Get<Button>(top, "btn_Account").PerformClick();
            top.Close();
            // Rethrows the first failure from any action in the chain, since an exception inside a
            // When action only closed its form.
            Ui.Check();
        }

        static T C<T>(Form w, string name) => Ui.Get<T>(w, name);
        static TextBox T(Form w, string name) => Ui.Get<TextBox>(w, name);
        /// <summary>
        /// The 100 ms pump lets the tab switch and its events finish before the test touches the
        /// tab's controls.
        /// </summary>
        static void Tab(Form w, int i) { C<TabControl>(w, "TabControl").SelectedIndex = i; Ui.Pump(100); }
        static void Press(Form w, string button) => C<Button>(w, button).PerformClick();
        /// <summary>
        /// Calls the protected OnLeave to raise Leave as if focus moved away, so handlers that
        /// react on leave, such as the one that fills the estimated URL label, run.
        /// </summary>
        static void Leave(Form w, string box) => Ui.Call(T(w, box), "OnLeave", EventArgs.Empty);
        /// <summary>
        /// Waits up to the default 15 seconds for the total count since the last clear to reach n;
        /// false on timeout.
        /// </summary>
        static bool Boxes(int n) => Ui.Pump(() => Ui.Boxes.Count >= n);

        /// <summary>Runs the screen's menu item (cmbFunction + btnFunction).</summary>
        static void Menu(Form w, string item)
        {
            // Selected by text, so item must match an entry of the list exactly.
            C<ComboBox>(w, "cmbFunction").SelectedItem = item;
            Press(w, "btnFunction");
        }

        /// <summary>Types the FTP account of the local server, with this test's folder (made on the server) as the initial folder.</summary>
        void Account(Form w, string password = "zennelio-pass")
        {
            // The server folder is made before the screen uses it as its initial folder.
            Directory.CreateDirectory(Path.Combine(FtpRoot, remote));
            // Host text carries the port of the local server after a colon.
            T(w, "txb_WebAccount_Host").Text = "127.0.0.1:2121";
            T(w, "txb_WebAccount_Folder").Text = remote;
            T(w, "txb_WebAccount_User").Text = "zennelio";
            T(w, "txb_WebAccount_Password").Text = password;
        }

        /// <summary>
        /// The default address is replaced by an empty one in the test that checks the
        /// missing-address message.
        /// </summary>
        static void Mail(Form w, string to = "w8-to@localhost")
        {
            T(w, "txb_MLTo").Text = to;
            T(w, "txb_ToName").Text = "W8本部";
            T(w, "txb_Return").Text = "w8-return@localhost";
            T(w, "txb_ReturnName").Text = "W8返信";
        }

        /// <summary>The one folder the job made inside the chosen folder (named by time stamp).</summary>
        static string Made(string dir) => Directory.GetDirectories(dir).Single();

        /// <summary>
        /// Counts only files whose names start with the template prefix; an empty list when the
        /// folder does not exist yet.
        /// </summary>
        static IEnumerable<string> Templates() => Directory.Exists(Utility) ? Directory.GetFiles(Utility).Where(f => Path.GetFileName(f).StartsWith("[ZenneLio form]")) : new string[0];

        static string Read(params string[] path) => File.ReadAllText(Path.Combine(path));

        // A form definition as the screen saves it: title, eight rows (carry-over + type, required, label, input), headline.
        static readonly string[] Safety = { "W8安否確認", "00000011,,,True,氏名,本人氏名", "00000002,,,True,安否,無事,負傷", "00000004,,,False,症状,せき,発熱",
            "00000003,,,False,受付番号,", "00000000,,,False,,", "00000000,,,False,,", "00000000,,,False,,", "00000000,,,False,,", "W8見出し" };

        [Fact]
        public void Open_makes_the_templates_and_shows_the_saved_tab_definitions()
        {
            // Removing the account file makes the screen's load recreate it, checked after Open
            // returns.
            File.Delete(Path.Combine(Settings, "ZenneLio_WebSiteAccount.txt"));
            // Templates are deleted so that opening must write them again; fourteen are expected
            // afterwards.
            foreach (var f in Templates()) File.Delete(f);
            // Written with CRLF and a trailing newline, as the screen saves it, so the load sees
            // the same format.
            File.WriteAllText(Path.Combine(Settings, "ZenneLio_WebForm_Tab1.txt"), string.Join("\r\n", Safety) + "\r\n", Encoding.UTF8);
            // Tab 2 gets ten lines: title, one text row, seven blank rows from Repeat, and the
            // headline.
            File.WriteAllText(Path.Combine(Settings, "ZenneLio_WebForm_Tab2.txt"), "W8参集\r\n00000001,,,True,名前,氏名\r\n" + string.Concat(Enumerable.Repeat("00000000,,,False,,\r\n", 7)) + "W8参集見出し\r\n", Encoding.UTF8);
            Open(w =>
            {
                Assert.Equal(0, C<TabControl>(w, "TabControl").SelectedIndex);
                Assert.Equal("W8安否確認", T(w, "txb_Title_A").Text);
                // The row code's last digit is the input type index and the one before it the
                // carry-over flag: 00000011 gives carry-over on and type 1.
                Assert.True(C<CheckBox>(w, "chb_CarryOver_A_01").Checked);
                Assert.Equal(1, C<ComboBox>(w, "cmb_Input_A_01").SelectedIndex);
                Assert.Equal("入力例", C<Label>(w, "lbl_Input_A_01").Text);
                Assert.True(C<CheckBox>(w, "chb_Required_A_02").Checked);
                Assert.Equal("無事,負傷", T(w, "txb_Input_A_02").Text);
                // Row 3's code 00000004 selects input type 4.
                Assert.Equal(4, C<ComboBox>(w, "cmb_Input_A_03").SelectedIndex);
                Assert.Equal("受付番号", T(w, "txb_Label_A_04").Text);
                Assert.Equal("W8見出し", T(w, "txb_headline_text_A").Text);
                Assert.Equal("W8参集", T(w, "txb_Title_B").Text);
                Assert.Equal("名前", T(w, "txb_Label_B_01").Text);
                Assert.Equal("W8参集見出し", T(w, "txb_headline_text_B").Text);
                // Empty because the account file was removed before opening.
                Assert.Equal("", T(w, "txb_WebAccount_Host").Text);
            });
            Assert.Empty(Ui.Boxes);
            // Fourteen templates were regenerated by the screen's load.
            Assert.Equal(14, Templates().Count());
            Assert.True(File.Exists(Path.Combine(Settings, "ZenneLio_WebSiteAccount.txt")));
        }

        [Fact]
        public void Saved_mail_and_FTP_settings_show_again_on_reopening()
        {
            Open(w =>
            {
                Mail(w);
                Account(w);
                C<CheckBox>(w, "chb_WebAccount_PASV").Checked = false;
                T(w, "txb_PostSite_WebFolder").Text = "post";
                T(w, "txb_OfficialSite_Directory").Text = local;
                T(w, "txb_DataShare_WebFolder").Text = "share";
                T(w, "txb_DataShare_Directory").Text = local + "/share";
                var file = Path.Combine(Settings, "ZenneLio_WebSiteAccount.txt");
                // Content before the save, so the pump below waits until the save has actually
                // rewritten the file.
                var empty = File.ReadAllText(file);
                // Yes confirms the save prompt that the menu item shows.
                Ui.Answer("Yes");
                Menu(w, "送信先・FTP設定保存");
                Assert.True(Ui.Pump(() => File.ReadAllText(file) != empty));
                // Exactly one box is left, the confirmation, naming the FTP account.
                Assert.Contains("ウェブアカウント（FTP）", Ui.Boxes.Single());
            });
            // A second opening reads the file saved above and must refill every box.
            Open(w =>
            {
                Assert.Equal("w8-to@localhost", T(w, "txb_MLTo").Text);
                Assert.Equal("W8返信", T(w, "txb_ReturnName").Text);
                Assert.Equal(remote, T(w, "txb_WebAccount_Folder").Text);
                Assert.Equal("zennelio-pass", T(w, "txb_WebAccount_Password").Text);
                Assert.False(C<CheckBox>(w, "chb_WebAccount_PASV").Checked);
                // Never set by the test: the checked default was saved and loads back checked.
                Assert.True(C<CheckBox>(w, "chb_WebAccount_Ascii").Checked);
                Assert.Equal(local, T(w, "txb_OfficialSite_Directory").Text);
                Assert.Equal("share", T(w, "txb_DataShare_WebFolder").Text);
                Assert.Equal(local + "/share", T(w, "txb_DataShare_Directory").Text);
                // The estimate is the label prefix, two spaces, the host, a slash and the
                // post-site web folder; the account's initial folder is not part of it.
                Assert.Equal("推定URL  127.0.0.1:2121/post", C<Label>(w, "lbl_PostSite_Presume_URL").Text);
            });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void Clearing_empties_the_FTP_boxes()
        {
            Open(w =>
            {
                // Tab 4 holds the FTP account controls and its buttons.
                Tab(w, 4);
                Account(w);
                T(w, "txb_PostSite_WebFolder").Text = T(w, "txb_DataShare_WebFolder").Text = "post";
                T(w, "txb_DataShare_Directory").Text = local;
                // Unchecked so the test can show that the delete resets it to checked.
                C<CheckBox>(w, "chb_WebAccount_Ascii").Checked = false;
                // Yes confirms the delete prompt.
                Ui.Answer("Yes");
                Press(w, "btn_WebAccount_Delete");
                // All six boxes are joined, so any leftover text fails the check.
                Assert.Equal("", T(w, "txb_WebAccount_Host").Text + T(w, "txb_WebAccount_User").Text + T(w, "txb_WebAccount_Password").Text + T(w, "txb_PostSite_WebFolder").Text
                    + T(w, "txb_DataShare_WebFolder").Text + T(w, "txb_DataShare_Directory").Text);
                Assert.True(C<CheckBox>(w, "chb_WebAccount_Ascii").Checked);
            });
        }

        [Fact]
        public void Connection_test_lists_the_folder()
        {
            Open(w =>
            {
                Tab(w, 4);
                Account(w);
                // The connection test lists the remote folder; its result box is the only one left
                // when Open returns.
                Press(w, "btn_WebAccount_Connect");
            });
            Assert.Equal("正常に完了しました。\r\n\r\nサーバー接続テスト: 終了", Ui.Boxes.Single());
        }

        [Fact]
        public void Connection_test_with_a_wrong_password_shows_the_error()
        {
            Open(w =>
            {
                Tab(w, 4);
                Account(w, "wrong");
                Press(w, "btn_WebAccount_Connect");
                // The failure is written to the progress box as well as to a message box.
                Assert.Contains("[Error]", T(w, "txb_ProcDisplay").Text);
            });
            // 530 is the FTP reply for a refused login.
            Assert.Contains("530", Ui.Boxes.Single());
        }

        [Fact]
        public void With_an_empty_host_the_connection_test_the_index_download_and_the_upload_report_the_error()
        {
            Open(w =>
            {
                Tab(w, 4);
                // Yes confirms clearing the account, leaving the host empty for the three jobs
                // below.
                Ui.Answer("Yes");
                Press(w, "btn_WebAccount_Delete");
                Press(w, "btn_WebAccount_Connect");
                // Queued before the download button, whose folder dialog it answers.
                Ui.Pick(local);
                Press(w, "btn_OfficialSite_Download_Index");
                T(w, "txb_PostSite_Directory").Text = Site("site");
                Press(w, "btn_PostSite_Upload");
                // Four boxes: the clear confirmation and one error for each of the three jobs.
                Assert.True(Boxes(4));
                // Splitting on the end marker gives one piece more than there are markers, so 4
                // pieces mean 3 error blocks, one per job.
                Assert.Equal(3, T(w, "txb_ProcDisplay").Text.Split(new[] { "Error information ends here" }, StringSplitOptions.None).Length - 1);
                Assert.Contains("End of FTP upload process.", T(w, "txb_ProcDisplay").Text);
                // The screen stays open after the failed jobs.
                Assert.True(w.Visible);
            });
            Assert.Equal(4, Ui.Boxes.Count);
            // The first box is the clear confirmation; each later one reports an error.
            Assert.All(Ui.Boxes.Skip(1), b => Assert.Contains("[Error]", b));
        }

        /// <summary>A local site tree with a nested folder.</summary>
        string Site(string name)
        {
            // Builds index.html, img/a.txt and img/icons/b.txt, each containing name, so trees of
            // different sites differ in content.
            var dir = Path.Combine(local, name);
            Directory.CreateDirectory(Path.Combine(dir, "img", "icons"));
            File.WriteAllText(Path.Combine(dir, "index.html"), "<p>" + name + "</p>");
            File.WriteAllText(Path.Combine(dir, "img", "a.txt"), "a " + name);
            File.WriteAllText(Path.Combine(dir, "img", "icons", "b.txt"), "b " + name);
            return dir;
        }

        /// <summary>
        /// Compares the three files of a local tree with the same paths in the server folder.
        /// </summary>
        static void Arrived(string site, string web)
        {
            foreach (var f in new[] { "index.html", "img/a.txt", "img/icons/b.txt" })
                Assert.Equal(File.ReadAllText(Path.Combine(site, f)), File.ReadAllText(Path.Combine(web, f)));
        }

        [Fact]
        public void Upload_sends_each_folder_tree_to_its_site()
        {
            Open(w =>
            {
                Tab(w, 4);
                Account(w);
                foreach (var s in new[] { "PostSite", "OfficialSite", "DataShare" })
                {
                    // Box count before this site's upload, so the wait below looks for just one
                    // new box.
                    int n = Ui.Boxes.Count;
                    // The target folder exists on the server before the upload.
                    Directory.CreateDirectory(Path.Combine(FtpRoot, remote, s));
                    T(w, "txb_" + s + "_WebFolder").Text = s;
                    // Leave fills the estimated URL label from the host and the web folder just
                    // typed.
                    Leave(w, "txb_" + s + "_WebFolder");
                    Assert.Equal("推定URL  127.0.0.1:2121/" + s, C<Label>(w, "lbl_" + s + "_Presume_URL").Text);
                    // Queued before the browse button, whose folder dialog it answers with a new
                    // site tree.
                    Ui.Pick(Site(s));
                    Press(w, "btn_" + s + "_Directory_View");
                    // The folder chosen in the dialog lands in the directory box.
                    Assert.Equal(Path.Combine(local, s), T(w, "txb_" + s + "_Directory").Text);
                    Press(w, "btn_" + s + "_Upload");
                    // One new box, the completion message, means the upload has finished.
                    Assert.True(Boxes(n + 1));
                    Arrived(Path.Combine(local, s), Path.Combine(FtpRoot, remote, s));
                }
            });
            // One completion box per site and no other boxes.
            Assert.Equal(3, Ui.Boxes.Count(b => b.Contains("アップロードを実施しました")));
            Assert.Equal(3, Ui.Boxes.Count);
        }

        [Fact]
        public void A_second_upload_of_the_same_tree_goes_through()
        {
            Open(w =>
            {
                Tab(w, 4);
                Account(w);
                Directory.CreateDirectory(Path.Combine(FtpRoot, remote, "post"));
                T(w, "txb_PostSite_WebFolder").Text = "post";
                T(w, "txb_PostSite_Directory").Text = Site("site");
                // The second upload goes onto files already on the server and must complete the
                // same way.
                for (int i = 0; i < 2; i++)
                {
                    Press(w, "btn_PostSite_Upload");
                    Assert.True(Boxes(i + 1));
                }
            });
            Assert.All(Ui.Boxes, b => Assert.Contains("アップロードを実施しました", b));
            Arrived(Path.Combine(local, "site"), Path.Combine(FtpRoot, remote, "post"));
        }

        [Fact]
        public void Download_fetches_the_index_file_and_deletes_it_on_Yes()
        {
            // The index file is put on the server before the screen opens.
            Directory.CreateDirectory(Path.Combine(FtpRoot, remote, "official"));
            File.WriteAllText(Path.Combine(FtpRoot, remote, "official", "index.html"), "<p>W8 index</p>");
            Open(w =>
            {
                Tab(w, 4);
                Account(w);
                T(w, "txb_OfficialSite_WebFolder").Text = "official";
                // Answers the folder dialog that asks where to save the downloaded file.
                Ui.Pick(local);
                // Yes answers the prompt, shown after the download, asking whether to delete the
                // file on the server.
                Ui.Answer("Yes");
                Press(w, "btn_OfficialSite_Download_Index");
            });
            Assert.Equal("<p>W8 index</p>", Read(local, "index.html"));
            // Gone from the server because the prompt was answered Yes.
            Assert.False(File.Exists(Path.Combine(FtpRoot, remote, "official", "index.html")));
            Assert.Contains("index.html をサーバから削除しますか", Ui.Boxes.Single());
        }

        /// <summary>Types a Tab 1 form: text (carried over), radio (required), checkbox, hidden, and the last row as a free text.</summary>
        static void Form1(Form w)
        {
            // Title and headline of Tab 1; the rows below are typed into the same controls that a
            // loaded definition fills.
            T(w, "txb_Title_A").Text = "W8安否確認";
            T(w, "txb_headline_text_A").Text = "W8見出し";
            // Each row gives the input type index, label and input text; null rows are left as the
            // screen has them.
            string[][] rows = { new[] { "1", "氏名", "本人氏名" }, new[] { "2", "安否", "無事,負傷" }, new[] { "4", "症状", "せき,発熱" }, new[] { "3", "受付番号", "" }, null, null, null, new[] { "1", "自由記載", "400文字以内" } };
            for (int i = 0; i < 8; i++)
            {
                if (rows[i] == null) continue;
                // Names are built as _0 plus the row number, which fits rows 1 to 8.
                C<ComboBox>(w, "cmb_Input_A_0" + (i + 1)).SelectedIndex = int.Parse(rows[i][0]);
                T(w, "txb_Label_A_0" + (i + 1)).Text = rows[i][1];
                T(w, "txb_Input_A_0" + (i + 1)).Text = rows[i][2];
            }
            // Chained assignment checks both carry-over and required on row 1.
            C<CheckBox>(w, "chb_CarryOver_A_01").Checked = C<CheckBox>(w, "chb_Required_A_01").Checked = true;
            C<CheckBox>(w, "chb_Required_A_02").Checked = true;
        }

        [Fact]
        public void PHP_output_writes_the_registration_form_site_of_both_tabs()
        {
            Open(w =>
            {
                Mail(w);
                // A quote and a trailing backslash check escaping: they come out as \' and \\ in
                // mailvars.php.
                T(w, "txb_ToName").Text = @"W8's本部\";
                Form1(w);
                T(w, "txb_Title_B").Text = "W8参集";
                C<ComboBox>(w, "cmb_Input_B_01").SelectedIndex = 1;
                T(w, "txb_Label_B_01").Text = "名前";
                // Answers the output folder dialog the menu item opens.
                Ui.Pick(local);
                Menu(w, "登録フォームPHP出力");
            });
            // Backslashes become slashes so the expected folder path matches on either separator.
            Assert.Contains("全階層をサーバーにアップロード/nes/zennelio", Ui.Boxes.Single().Replace('\\', '/'));
            // The job makes one time-stamped folder inside the chosen one.
            var dir = Made(local);
            Assert.EndsWith("_ウェブサイト作成", dir);
            Assert.Contains("ZenneLio Project", Read(dir, "Readme.txt"));
            var libs = Path.Combine(dir, "全階層をサーバーにアップロード", "nes", "libs");
            Assert.Contains("function checkInput($var)", Read(libs, "functions.php"));
            Assert.Contains("define('MAIL_TO', 'w8-to@localhost');", Read(libs, "mailvars.php"));
            Assert.Contains("define('AUTO_REPLY_NAME', 'W8返信');", Read(libs, "mailvars.php"));
            Assert.Contains(@"define('MAIL_TO_NAME', 'W8\'s本部\\');", Read(libs, "mailvars.php"));
            Assert.Equal("Deny from all", Read(libs, ".htaccess").Trim());
            // index.php lies in the zennelio folder next to libs, both under nes.
            var page = Read(libs, "..", "zennelio", "index.php");
            Assert.Contains("<title>W8安否確認 | ZenneLio</title>", page);
            Assert.Contains("<p>W8見出し</p>", page);
            // Row 1 is a text input whose placeholder is its input text.
            Assert.Contains("type=\"text\" \r\nname=\"ZenneLio_Var_01\" \r\nplaceholder=\"本人氏名\"", page);
            // Required labels are shown in blue with (*).
            Assert.Contains("<font color=\"blue\">\r\n安否(*)\r\n</font>", page);
            // Row 2 is required, so the page checks it; row 3 is not, so it has no check.
            Assert.Contains("{$error['ZenneLio_Var_02'] = '*安否は必須項目（要入力）です。'; }", page);
            Assert.DoesNotContain("{$error['ZenneLio_Var_03']", page);
            Assert.Contains("value=\"負傷\" \r\n", page);
            Assert.Contains("<input type=\"checkbox\" name=\"ZenneLio_CheckBox_03[]\" value=\"発熱\"", page);
            Assert.Contains("<input type=\"hidden\" \r\nname=\"ZenneLio_Var_04\"", page);
            Assert.Contains("<textarea \r\nname=\"ZenneLio_Var_08\"", page);
            // Row 2 gets an empty start value; row 1, carried over, gets none.
            Assert.Contains("$ZenneLio_Var_02 = '';", page);
            Assert.DoesNotContain("$ZenneLio_Var_01 = '';", page);
            // The trial-version message is written into the page.
            Assert.Contains("試用版（無償）限定メッセージ", page);
            var page2 = Read(libs, "..", "zennelio", "index2.php");
            // Tab 2's form goes to index2.php with its own title.
            Assert.Contains("<h2>W8参集 [ZenneLio]</h2>", page2);
            Assert.Contains("<font color=\"blue\">\r\n名前(*)\r\n</font>", page2);
        }

        [Fact]
        public void PHP_output_with_an_empty_mail_address_asks_for_it()
        {
            Open(w =>
            {
                // An empty address makes the output stop with the message asking to fill the
                // boxes.
                Mail(w, "");
                Form1(w);
                Menu(w, "登録フォームPHP出力");
            });
            Assert.StartsWith("　上段のテキストボックスはすべて埋めてください。", Ui.Boxes.Single());
            Assert.Contains("送信先アドレス欄には", Ui.Boxes[0]);
            // No output folder was made, since no folder dialog was answered.
            Assert.Empty(Directory.GetDirectories(local));
        }

        [Fact]
        public void A_form_definition_is_saved_exported_and_loaded_back()
        {
            var export = Path.Combine(local, "w8form.txt");
            Open(w =>
            {
                Form1(w);
                // Yes confirms saving Tab 1 to Settings; Boxes(2) waits for the prompt and the
                // saved message.
                Ui.Answer("Yes");
                Press(w, "btn_Tab01_02");
                Assert.True(Boxes(2));
                // Answers the save dialog of the export button; the third box confirms the export.
                Ui.Pick(export);
                Press(w, "btn_Tab01_03");
                Assert.True(Boxes(3));
                // Changed so that loading the export back can be seen to restore the title.
                T(w, "txb_Title_A").Text = "changed";
                Ui.Pick(export);
                Press(w, "btn_Tab01_01");
                Assert.True(Ui.Pump(() => T(w, "txb_Title_A").Text == "W8安否確認"));
                Assert.Equal("無事,負傷", T(w, "txb_Input_A_02").Text);
                Assert.Equal(4, C<ComboBox>(w, "cmb_Input_A_03").SelectedIndex);
                Assert.True(C<CheckBox>(w, "chb_CarryOver_A_01").Checked);
            });
            var lines = File.ReadAllLines(export);
            // Row 8 of Form1 is type 1 without carry-over, so its code is 00000001.
            Assert.Equal(new[] { "W8安否確認", "00000011,,,True,氏名,本人氏名", "00000002,,,True,安否,無事,負傷", "00000004,,,False,症状,せき,発熱", "00000003,,,False,受付番号,",
                "00000000,,,False,,", "00000000,,,False,,", "00000000,,,False,,", "00000001,,,False,自由記載,400文字以内", "W8見出し" }, lines);
            // The Settings copy saved earlier matches the export line for line.
            Assert.Equal(lines, File.ReadAllLines(Path.Combine(Settings, "ZenneLio_WebForm_Tab1.txt")));
            Assert.Equal(3, Ui.Boxes.Count);
            Assert.All(Ui.Boxes.Skip(1), b => Assert.StartsWith("ファイルを保存しました。", b));
            // The export's saved message ends with the file's path.
            Assert.EndsWith(export, Ui.Boxes[2]);
            // An export file that another program holds open is reported.
            using (File.Open(export, FileMode.Open, FileAccess.Read, FileShare.None))
                Open(w =>
                {
                    Ui.Pick(export);
                    Press(w, "btn_Tab01_03");
                    Assert.True(Ui.Pump(() => Ui.Boxes.Any(b => b.Contains("[Error]"))));
                });
        }

        [Fact]
        public void Clearing_a_registration_form_empties_its_tab()
        {
            Open(w =>
            {
                Form1(w);
                T(w, "txb_Title_B").Text = "W8参集";
                // Clearing Tab 1 also selects it.
                Menu(w, "登録フォーム1初期化");
                Assert.Equal(0, C<TabControl>(w, "TabControl").SelectedIndex);
                Assert.Equal("", T(w, "txb_Title_A").Text + T(w, "txb_Label_A_02").Text + T(w, "txb_Input_A_02").Text + T(w, "txb_headline_text_A").Text);
                Assert.Equal(0, C<ComboBox>(w, "cmb_Input_A_03").SelectedIndex);
                Assert.False(C<CheckBox>(w, "chb_Required_A_02").Checked || C<CheckBox>(w, "chb_CarryOver_A_01").Checked);
                // Row 1's required box stays checked after clearing.
                Assert.True(C<CheckBox>(w, "chb_Required_A_01").Checked);
                // Tab 2 is untouched by clearing Tab 1.
                Assert.Equal("W8参集", T(w, "txb_Title_B").Text);
                Menu(w, "登録フォーム2初期化");
                Assert.Equal(1, C<TabControl>(w, "TabControl").SelectedIndex);
                Assert.Equal("", T(w, "txb_Title_B").Text);
            });
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void Personal_pages_are_made_for_each_CSV_row_with_the_list()
        {
            var csv = Path.Combine(local, "名簿.csv");
            // Shift-JIS CSV whose columns are a name, a department and an id used for file names.
            File.WriteAllText(csv, "山田太郎,営業部,yamada\r\n佐藤花子,総務部,sato\r\n", Encoding.GetEncoding("shift_jis"));
            var output = Directory.CreateDirectory(Path.Combine(local, "out")).FullName;
            Open(w =>
            {
                Tab(w, 3);
                T(w, "txb_D04_01").Text = "http://127.0.0.1/w8/index.php";
                C<ComboBox>(w, "cmb_D01_01").SelectedIndex = 3;
                C<RadioButton>(w, "rdbtn_D02_02").Checked = true;
                C<ComboBox>(w, "cmb_D05_02").SelectedIndex = 0;
                T(w, "txb_D05_02").Text = "W8固定";
                C<ComboBox>(w, "cmb_D05_03").SelectedIndex = 2;
                // Prefix put before each page's file name in the list CSV.
                T(w, "txb_D07_01").Text = "https://w8.example/p/";
                Ui.Pick(csv);
                Press(w, "btn_D06_01");
                // The chosen CSV path lands in the box.
                Assert.Equal(csv, T(w, "txb_D06_01").Text);
                Ui.Pick(output);
                // The output folder dialog is queued first; two boxes end the job.
                Press(w, "btn_Tab04_04");
                Assert.True(Boxes(2));
            });
            Assert.StartsWith("　個人用ウェブページを保存しました。", Ui.Boxes[1]);
            var dir = Path.Combine(Made(output), "個人用ウェブフォーム");
            // Pages are named from the third CSV column plus _01.
            Assert.Equal(new[] { "sato_01.html", "yamada_01.html" }, Directory.GetFiles(dir, "*.html").Select(Path.GetFileName).OrderBy(f => f));
            var page = Read(dir, "yamada_01.html");
            Assert.Contains("<h2>山田太郎</h2>", page);
            Assert.Contains("<form action=\"http://127.0.0.1/w8/index.php\" method=\"POST\"", page);
            Assert.Contains("<input type=\"submit\" value=\"マイページ\">", page);
            // Var_01 carries the CSV name, Var_02 the fixed text, Var_03 the department.
            Assert.Contains("<input type=\"hidden\" name=\"ZenneLio_Var_01\" value=\"山田太郎\">", page);
            Assert.Contains("<input type=\"hidden\" name=\"ZenneLio_Var_02\" value=\"W8固定\">", page);
            Assert.Contains("<input type=\"hidden\" name=\"ZenneLio_Var_03\" value=\"営業部\">", page);
            // No fourth field is written.
            Assert.DoesNotContain("ZenneLio_Var_04", page);
            // Each list line has ten fields: URL prefix plus file name, file name, the three
            // values, then five empty fields.
            Assert.Equal(new[] { "https://w8.example/p/yamada_01.html,yamada_01.html,山田太郎,W8固定,営業部,,,,,", "https://w8.example/p/sato_01.html,sato_01.html,佐藤花子,W8固定,総務部,,,,," },
                File.ReadAllLines(Directory.GetFiles(dir, "*.csv").Single()));
        }

        [Fact]
        public void Personal_pages_of_a_repeated_name_are_numbered_in_turn()
        {
            var csv = Path.Combine(local, "名簿.csv");
            // Both rows share the id yamada, so pages are numbered _01 and _02 in row order.
            File.WriteAllText(csv, "山田太郎,yamada\r\n山田花子,yamada\r\n", Encoding.GetEncoding("shift_jis"));
            Open(w =>
            {
                Tab(w, 3);
                T(w, "txb_D04_01").Text = "http://127.0.0.1/w8/index.php";
                C<ComboBox>(w, "cmb_D01_01").SelectedIndex = 2;
                Ui.Pick(csv);
                Press(w, "btn_D06_01");
                Ui.Pick(local);
                Press(w, "btn_Tab04_04");
                Assert.True(Boxes(2));
            });
            var dir = Path.Combine(Directory.GetDirectories(local).Single(), "個人用ウェブフォーム");
            Assert.Equal(new[] { "yamada_01.html", "yamada_02.html" }, Directory.GetFiles(dir, "*.html").Select(Path.GetFileName).OrderBy(f => f));
            // The list's second column is each page's file name.
            Assert.Equal(new[] { "yamada_01.html", "yamada_02.html" }, File.ReadAllLines(Directory.GetFiles(dir, "*.csv").Single()).Select(l => l.Split(',')[1]));
        }

        [Fact]
        public void Without_a_CSV_one_personal_page_is_made_and_the_settings_load_back()
        {
            Open(w =>
            {
                Tab(w, 3);
                T(w, "txb_D04_01").Text = "http://127.0.0.1/w8/index.php";
                C<ComboBox>(w, "cmb_D05_01").SelectedIndex = 0;
                T(w, "txb_D05_01").Text = "W8個人";
                // Saves this tab's settings; the boxes are then cleared, the combo changed, and
                // the settings loaded back.
                Press(w, "btn_Tab04_02");
                T(w, "txb_D04_01").Text = T(w, "txb_D05_01").Text = "";
                C<ComboBox>(w, "cmb_D05_01").SelectedIndex = 5;
                Press(w, "btn_Tab04_01");
                Assert.Equal("http://127.0.0.1/w8/index.php", T(w, "txb_D04_01").Text);
                Assert.Equal(0, C<ComboBox>(w, "cmb_D05_01").SelectedIndex);
                Assert.Equal("W8個人", T(w, "txb_D05_01").Text);
                Ui.Pick(local);
                Menu(w, "個人用プレ登録HTML出力");
                // Four boxes end the run; the first three are the save, load and output messages.
                Assert.True(Boxes(4));
            });
            Assert.Equal(new[] { "ファイルを保存しました。\r\n\r\n正常に完了しました。", "正常に完了しました。", "ファイルの保存先フォルダ：" }, Ui.Boxes.Take(3));
            var dir = Path.Combine(Made(local), "個人用ウェブフォーム");
            var page = Read(Directory.GetFiles(dir).Single());
            // With no CSV one page is made, named zennelio_0001.html.
            Assert.EndsWith("zennelio_0001.html", Directory.GetFiles(dir).Single());
            Assert.Contains("<h2>個人用フォーム</h2>", page);
            Assert.Contains("<input type=\"hidden\" name=\"ZenneLio_Var_01\" value=\"W8個人\">", page);
        }

        [Fact]
        public void Disaster_mode_page_with_its_template_helpers_save_load_and_preview()
        {
            Open(w =>
            {
                Tab(w, 2);
                var cmb = C<ComboBox>(w, "cmb_Tab03_Function");
                var body = T(w, "txb_Input_C_01");
                // Index 5, confirmed Yes, fills the disaster-mode title and body.
                cmb.SelectedIndex = 5;
                Ui.Answer("Yes");
                Press(w, "btn_Tab03_Function");
                Assert.Equal("【災害モード】臨時のお知らせ", T(w, "txb_Title_C").Text);
                // Index 2 appends the contact placeholder and a horizontal rule to the body.
                cmb.SelectedIndex = 2;
                Press(w, "btn_Tab03_Function");
                Assert.EndsWith("（連絡先を記入してください）\r\n<hr>", body.Text);
                T(w, "txb_Input_C_03").Text = "https://w8.example/info";
                // Caret at the end, so the link is inserted after the rule.
                body.SelectionStart = body.Text.Length;
                // Inserts an anchor built from the URL box at the caret.
                Press(w, "btn_Tab03_01");
                Assert.EndsWith("<hr><a href=\"https://w8.example/info\" target=\"_blank\">https://w8.example/info</a>", body.Text);
                var text = body.Text;
                // Index 4 saves title and body; after both are cleared, index 3 loads them back.
                cmb.SelectedIndex = 4;
                Press(w, "btn_Tab03_Function");
                T(w, "txb_Title_C").Text = body.Text = "";
                cmb.SelectedIndex = 3;
                Press(w, "btn_Tab03_Function");
                Assert.Equal("【災害モード】臨時のお知らせ", T(w, "txb_Title_C").Text);
                Assert.Equal(text, body.Text);
                // Leave on the body before output lets its leave handler run.
                Leave(w, "txb_Input_C_01");
                Ui.Pick(local);
                // Writes the page into a time-stamped folder under the chosen folder; the last box
                // starts with the mode name.
                Press(w, "btn_Tab03_02");
            });
            Assert.Equal(4, Ui.Boxes.Count);
            Assert.StartsWith("災害モード", Ui.Boxes[3]);
            // The output page and the test page in Utility carry the same content, with line
            // breaks as <br>.
            foreach (var page in new[] { Read(Made(local), "災害モード", "index.html"), Read(Utility, "ZenneLio_Saigai_Mode_TestPage.html") })
            {
                Assert.Contains("<h2>【災害モード】臨時のお知らせ</h2>", page);
                Assert.Contains("現在、災害の発生に伴い災害対応体制をとっています。<br>", page);
                Assert.Contains("<hr><a href=\"https://w8.example/info\" target=\"_blank\">https://w8.example/info</a><br>", page);
            }
        }

        [Fact]
        public void BCP_screen_gets_the_FTP_settings_and_returns()
        {
            // Set inside the actions and checked after Open returns.
            frmSimCity bcp = null;
            bool hidden = false;
            string output = null;
            Open(w =>
            {
                Account(w);
                C<CheckBox>(w, "chb_WebAccount_PASV").Checked = false;
                T(w, "txb_DataShare_WebFolder").Text = "share";
                T(w, "txb_DataShare_Directory").Text = local;
                output = w.str_Path_Output;
                // Records whether the website screen was hidden while the BCP screen was shown.
                Ui.When<frmSimCity>(f => { bcp = f; hidden = !w.Visible; f.Close(); });
                Menu(w, "災害対策本部・ＢＣＰ関連");
                // The website screen shows again once the BCP screen closes.
                Assert.True(w.Visible);
            });
            Assert.True(hidden);
            Assert.Equal("ftp://127.0.0.1:2121/" + remote + "/share", bcp.str_FTP_InitialFolder);
            // The data-share directory becomes the BCP screen's upload path.
            Assert.Equal(local, bcp.str_FTP_UploadFile);
            Assert.Equal("zennelio-pass", bcp.str_FTP_Password);
            Assert.Equal(output, bcp.str_Path_Output);
            // Ascii is 1 from its checked default; PASV is 0 because it was unchecked.
            Assert.Equal(1, bcp.int_FTP_Ascii);
            Assert.Equal(0, bcp.int_FTP_PASV);
        }

        [Fact]
        public void Closing_writes_the_operation_log_to_BackUp()
        {
            var backup = Path.Combine(Base, "BackUp");
            // One second back allows for coarse file time stamps.
            var start = DateTime.Now.AddSeconds(-1);
            // The menu item closes the screen itself, so Open's finally leaves it alone.
            Open(w => Menu(w, "閉じる（終了）"));
            // The newest log whose name ends with [Website].txt is taken, since earlier tests
            // write logs too.
            var log = Directory.GetFiles(backup).Where(f => f.EndsWith("[Website].txt")).OrderBy(File.GetLastWriteTime).Last();
            Assert.True(File.GetLastWriteTime(log) > start);
            Assert.StartsWith("This is the operation log of ZenneLio.\r\n(Website Create Form)\r\n - - -", File.ReadAllText(log));
            Assert.Contains("Website Create Form Load.", File.ReadAllText(log));
        }
    }
}
