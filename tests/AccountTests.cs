using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenneLio.Tests
{
    /// <summary>The settings screen (frmAccount) as the start window opens it, against the local SMTP/POP3 servers.</summary>
    [Collection("UI")]
    public class AccountTests : IDisposable
    {
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Deleted before and after each test, so every test starts as a fresh install; tests read
        /// it back to see what a save wrote.
        /// </summary>
        static readonly string AccountFile = Path.Combine(Base, "Settings", "ZenneLio_MailAccount.txt");
        static readonly string LangFile = Path.Combine(Base, "Settings", "ZenneLio_Language.txt");
        static readonly string Output = Path.Combine(Base, "Output"), BackUp = Path.Combine(Base, "BackUp");
        /// <summary>
        /// Mail() searches this folder's new and cur subfolders for mail the servers received.
        /// </summary>
        const string Maildir = "/tmp/zennelio-servers/Maildir", Host = "127.0.0.1", User = "zennelio", Pass = "zennelio-pass";
        /// <summary>
        /// Pairs of text-box name and value for Type, covering both the receive (POP3) and send
        /// (SMTP) settings and the test sender.
        /// </summary>
        static readonly string[] Account = { "txtPOP3host", Host, "txtPOP3port", "1110", "txtPOP3user", User, "txtPOP3pass", Pass,
            "txtSMTPhost", Host, "txtSMTPport", "2525", "txtSMTPuser", User, "txtSMTPpass", Pass, "txtTestFrom", "a4@localhost" };
        /// <summary>
        /// The previous BROWSER and XDG_DATA_DIRS are kept so Dispose can put them back even after
        /// a failed test.
        /// </summary>
        readonly string opened, oldBrowser = Environment.GetEnvironmentVariable("BROWSER"), oldData = Environment.GetEnvironmentVariable("XDG_DATA_DIRS");

        public AccountTests()
        {
            Ui.Reset();
            File.Delete(AccountFile);
            File.Delete(LangFile);
            // xdg-open hands folders and URLs to $BROWSER (no desktop files to pick another): a script that writes them down
            string dir = Ui.TempDir("account"), browser = Path.Combine(dir, "browser.sh");
            opened = Path.Combine(dir, "opened.txt");
            // The script appends its first argument as one line per call, so counting lines in
            // opened counts the opener calls.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            // Without the execute bit the opener could not run the script.
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            Environment.SetEnvironmentVariable("XDG_DATA_DIRS", dir);
        }

        public void Dispose()
        {
            File.Delete(AccountFile);
            File.Delete(LangFile);
            Environment.SetEnvironmentVariable("BROWSER", oldBrowser);
            Environment.SetEnvironmentVariable("XDG_DATA_DIRS", oldData);
        }

        // Opens the settings screen with the start window's button, runs the steps once the screen is ready, closes both.
        static frmTop Open(Action<frmAccount> steps, frmTop top = null)
        {
            // A caller can pass in a start window so that its preset account reaches the screen,
            // or so that its properties can be checked after a save.
            top = top ?? new frmTop();
            top.Show();
            Ui.When<frmAccount>(f =>
            {
                // The screen counts as ready once element 12 of strPreTexts is filled; steps run
                // only after that.
                Assert.True(Ui.Pump(() => Ui.Get<string[]>(f, "strPreTexts")[12] != null), "screen ready");
                steps(f);
                // Steps may already have closed the screen or set a dialog result; it is closed
                // here only if it is still open with neither.
                if (f.Visible && f.DialogResult == DialogResult.None) f.Close();
            });
            // The handler above is registered before this click, because the steps must run on the
            // screen that the click opens.
            Ui.Get<Button>(top, "btn_Account").PerformClick();
            top.Close();
            Ui.Check();
            return top;
        }

        static void Type(frmAccount f, params string[] boxValue)
        {
            // Arguments are read in pairs (box name, then text), so the count must be even.
            for (int i = 0; i < boxValue.Length; i += 2) Ui.Get<TextBox>(f, boxValue[i]).Text = boxValue[i + 1];
        }

        static string Box(frmAccount f, string box) => Ui.Get<TextBox>(f, box).Text;

        static void Menu(frmAccount f, string item)
        {
            // The item is picked by its exact text and then run with btnFunction, so these strings
            // must match the screen's list.
            Ui.Get<ComboBox>(f, "cmbFunction").SelectedItem = item;
            Ui.Get<Button>(f, "btnFunction").PerformClick();
        }

        // Brings the button's tab to the front (a hidden button does not click) and clicks it.
        static void Press(frmAccount f, string button)
        {
            var b = Ui.Get<Button>(f, button);
            for (Control c = b; c != null; c = c.Parent) if (c is TabPage page) Ui.Get<TabControl>(f, "tabControl1").SelectedTab = page;
            b.PerformClick();
        }

        /// <summary>
        /// Boxes accumulate over a whole test, so a second identical message needs times = 2. The
        /// wait is 30000 ms, and on failure every recorded box is listed.
        /// </summary>
        static void Await(string text, int times = 1) =>
            Assert.True(Ui.Pump(() => Ui.Boxes.Count(b => b.Contains(text)) >= times, 30000), text + " | " + string.Join(" | ", Ui.Boxes));

        // The Maildir file (new or cur) whose text holds the mark, or null.
        static string Mail(string mark) => new[] { "new", "cur" }.SelectMany(d => Directory.GetFiles(Path.Combine(Maildir, d)))
            .FirstOrDefault(p => { try { return File.ReadAllText(p).Contains(mark); } catch (IOException) { return false; } });

        /// <summary>
        /// Each call gives a new address, so Mail finds only this test's message among any mail
        /// left by earlier runs.
        /// </summary>
        static string Mark() => "a4-" + Guid.NewGuid().ToString("N") + "@localhost";

        [Fact]
        public void Fresh_install_opens_twice_without_a_box_then_both_saves_write_what_reopening_and_the_start_window_read()
        {
            // Opening on a fresh install shows empty boxes and leaves behind an empty account
            // file; the second open must raise no box at all.
            Open(f => Assert.Equal("", Box(f, "txtPOP3host")));
            Assert.Equal("", File.ReadAllText(AccountFile));
            Open(f => { });
            Assert.Empty(Ui.Boxes);

            var top = Open(f => { Type(f, Account); Press(f, "btnSave"); Await("保存しました"); });
            // The password must not appear in plain text in the file, yet a new start window still
            // hands it to frmFreeHand, so the value is stored in a form that can be read back.
            Assert.DoesNotContain(Pass, File.ReadAllText(AccountFile));
            Assert.Equal(Host, top.MailAccount_SMTPhost);
            string pass = null;
            Ui.When<frmFreeHand>(h => { pass = h.MailAccount_SMTPpass; h.Close(); });
            top = new frmTop();
            top.Show();
            Ui.Get<Button>(top, "btn_FreeHand").PerformClick();
            Assert.Equal(Pass, pass);

            Open(f =>
            {
                // Reopening shows the saved values in order: host, port and user for receiving,
                // then the password, then the send host and port.
                Assert.Equal(new[] { Host, "1110", User, Pass, Host, "2525" },
                    new[] { "txtPOP3host", "txtPOP3port", "txtPOP3user", "txtPOP3pass", "txtSMTPhost", "txtSMTPport" }.Select(b => Box(f, b)));
                Type(f, "txtTestTo", "to@localhost");
                Menu(f, "[保存]アカウント情報保存");
                // This is the second save in the test, so two saved messages are needed.
                Await("保存しました", 2);
            }, top);
            Assert.Equal("to@localhost", new frmTop().MailAccount_TestTo);
            // Nothing but the two saved messages has appeared so far.
            Assert.Equal(2, Ui.Boxes.Count);

            // A file that cannot be written gets the error box and no saved message.
            try
            {
                Open(f =>
                {
                    File.Delete(AccountFile);
                    // With a directory at the file's path the write fails; the 2000 ms check
                    // confirms that no third saved message follows the error.
                    Directory.CreateDirectory(AccountFile);
                    Press(f, "btnSave");
                    Await("[Error]");
                    Assert.False(Ui.Pump(() => Ui.Boxes.Count(b => b.Contains("保存しました")) > 2, 2000));
                });
            }
            finally { Directory.Delete(AccountFile); }
        }

        [Fact]
        public void Receive_test_counts_the_typed_mailbox_and_a_bad_port_or_password_gives_a_box()
        {
            // Save refuses the non-numeric port, so later in this test the account file stays
            // empty.
            Open(f =>
            {
                Type(f, Account);
                Type(f, "txtPOP3port", "port");
                Press(f, "btnSave");
                Await("1 以上の整数以外は入力できません");
                // Steps in order: bad port, then wrong password ([Error]), then the right
                // password, which reports the stored count.
                Press(f, "btnReciveTest");
                Await("ポート情報が正しくありません");
                Type(f, "txtPOP3port", "1110", "txtPOP3pass", "wrong");
                Press(f, "btnReciveTest");
                Await("[Error]");
                Type(f, "txtPOP3pass", Pass);
                Press(f, "btnReciveTest");
                Await("件のデータが保管");
            });
            Assert.Equal("", File.ReadAllText(AccountFile));
        }

        [Fact]
        public void Send_test_mail_lands_in_the_maildir_and_the_receive_test_counts_it()
        {
            string to = Mark();
            Open(f =>
            {
                Type(f, Account);
                Type(f, "txtTestTo", to);
                // The reply is queued before the press, because sending asks for confirmation
                // first.
                Ui.Answer("Yes");
                Press(f, "btnSendTest");
                Await("試験メールを送信しました");
                Assert.True(Ui.Pump(() => Mail(to) != null, 10000), "mail in the Maildir");
                Press(f, "btnReciveTest");
                Await("件のデータが保管");
            });
            // The count in the last receive report (the digits before " 件") must be at least 1,
            // since the test mail is on the server.
            Assert.True(int.Parse(Regex.Match(Ui.Boxes.Last(b => b.Contains("件のデータが保管")), @"(\d+) 件").Groups[1].Value) >= 1);
            Assert.Contains("ZenneLio test mail", File.ReadAllText(Mail(to)));
        }

        [Fact]
        public void Delete_on_the_server_empties_the_saved_mailbox_and_refuses_the_demo_account()
        {
            string to = Mark();   // a mail on the server: a file in the Maildir that dovecot serves
            File.WriteAllText(Path.Combine(Maildir, "new", Guid.NewGuid().ToString("N") + ".a4"), "From: a4@localhost\r\nTo: " + to + "\r\nSubject: a4\r\n\r\nx\r\n");
            // The start window is preset with the account, so the screen opens with it filled in,
            // with no file.
            var top = new frmTop { MailAccount_POP3host = Host, MailAccount_POP3port = "1110", MailAccount_POP3user = User, MailAccount_POP3pass = Pass };
            Open(f =>
            {
                Ui.Answer("Yes");
                Press(f, "btn_Mail_Delete");
                // Both the button and the menu item ask for confirmation, and each answer is
                // queued before its action.
                Ui.Answer("Yes");
                Menu(f, "Delete(サーバ内データ抹消)");
                Await("メールの削除を実施しました");
                Assert.Null(Mail(to));
                // Once the demo receive settings are saved, the same delete is refused with the
                // demonstration message.
                Menu(f, "[試用]デモンストレーション受信設定");
                Menu(f, "[保存]アカウント情報保存");
                Await("保存しました");
                Ui.Answer("Yes");
                Menu(f, "Delete(サーバ内データ抹消)");
                Await("デモンストレーション用です");
            }, top);
            Assert.DoesNotContain(Ui.Boxes, b => b.Contains("[Error]"));
        }

        [Fact]
        public void Demo_fills_the_receive_boxes_and_saves_nothing()
        {
            var top = Open(f =>
            {
                Menu(f, "[試用]デモンストレーション受信設定");
                // The demo values are the screen's public strZenneLio_Open_Test_Mail_* fields.
                Assert.Equal(new[] { f.strZenneLio_Open_Test_Mail_POP3host, f.strZenneLio_Open_Test_Mail_POP3port, f.strZenneLio_Open_Test_Mail_POP3user },
                    new[] { Box(f, "txtPOP3host"), Box(f, "txtPOP3port"), Box(f, "txtPOP3user") });
            });
            // The second box is the unsaved-changes question that Open's close raises. The file
            // stays empty and the start window gets no host.
            Assert.Contains("デモ用データを入力しました", Ui.Boxes[0]);
            Assert.Contains("変更されています", Ui.Boxes[1]);
            Assert.Equal("", File.ReadAllText(AccountFile));
            Assert.Null(top.MailAccount_POP3host);
        }

        [Fact]
        public void Web_and_ARS_buttons_open_their_screens_after_yes_and_no_stays_on_the_settings_screen()
        {
            bool web = false, seminar = false, stayed = false;
            Open(f =>
            {
                // "No" leaves the screen open; the two later "Yes" answers open the website screen
                // (ready once its tab control is visible and the form is enabled) and then the
                // seminar screen.
                Ui.Answer("No");
                Press(f, "btn_Web");
                stayed = f.Visible;
                Ui.When<frmWebSiteCreate>(w => { web = Ui.Pump(() => Ui.Get<TabControl>(w, "TabControl").Visible && w.Enabled); w.Close(); });
                Ui.Answer("Yes");
                Press(f, "btn_Web");
                Ui.When<frmSeminar>(s => { seminar = true; s.Close(); });
                Ui.Answer("Yes");
                Press(f, "btn_ARS");
            });
            Assert.True(stayed && web && seminar);
            // Each of the three presses shows an out-of-support notice, whatever the answer.
            Assert.Equal(3, Ui.Boxes.Count(b => b.Contains("サポート外")));
            Assert.DoesNotContain(Ui.Boxes, b => b.Contains("[Error]"));
        }

        [Fact]
        public void Backup_folder_and_websites_go_to_the_desktop_opener()
        {
            Open(f =>
            {
                Menu(f, "[展開]バックアップファイル群(OPEN)");
                Menu(f, "[参考]Website Open");
                // Four opener calls are expected in total; the backup folder and two addresses are
                // checked below.
                Assert.True(Ui.Pump(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 4, 10000), "opener called");
            });
            Assert.Empty(Ui.Boxes);
            var seen = File.ReadAllLines(opened);
            Assert.Contains(seen, s => Path.GetFullPath(s) == Path.GetFullPath(BackUp));
            Assert.Contains("https://www.project.example/", seen);
            Assert.Contains("https://www.partner-site-two.example", seen);
        }

        [Fact]
        public void Data_file_delete_removes_xml_xsd_under_output_and_csv_under_backup_only()
        {
            string sub = Directory.CreateDirectory(Path.Combine(Output, "a4-sub")).FullName;
            // Only .xml and .xsd files under Output, subfolders included, and .csv files under
            // BackUp should go; the kept files vary the extension or the folder.
            string[] gone = { Path.Combine(Output, "a4.xml"), Path.Combine(sub, "a4.xsd"), Path.Combine(BackUp, "a4.csv") };
            string[] kept = { Path.Combine(Output, "a4.csv"), Path.Combine(sub, "a4.txt"), Path.Combine(BackUp, "a4.xml") };
            foreach (var p in gone.Concat(kept)) File.WriteAllText(p, "x");
            try
            {
                Open(f => { Ui.Answer("Yes"); Menu(f, "[削除]AmpiTaデータファイル群一斉削除"); });
                Assert.Single(Ui.Boxes);
                Assert.All(gone, p => Assert.False(File.Exists(p), p));
                Assert.All(kept, p => Assert.True(File.Exists(p), p));
            }
            finally
            {
                // Cleanup removes every file whatever the outcome, since the screen may have
                // deleted too few or too many.
                Directory.Delete(sub, true);
                foreach (var p in kept.Concat(gone)) File.Delete(p);
            }
        }

        [Fact]
        public void Licence_hint_points_to_the_version_screen()
        {
            Open(f => Menu(f, "[参考]製品ライセンス"));
            Assert.Contains("バージョン情報", Ui.Boxes.Single());
        }

        [Fact]
        public void Developer_item_chosen_six_times_enables_the_group_whose_screen_refuses_below_licence_level_5()
        {
            // Both flags start at the value opposite to the expected one, so the assertions prove
            // the reads happened.
            bool enabledAt5 = true, enabledAt6 = false;
            Open(f =>
            {
                // Five picks give five in-preparation boxes and leave the group disabled; the
                // sixth enables it without a box.
                for (int i = 0; i < 5; i++) Menu(f, "[準備中]開発者機能");
                enabledAt5 = Ui.Get<GroupBox>(f, "grp_Development").Enabled;
                Menu(f, "[準備中]開発者機能");
                enabledAt6 = Ui.Get<GroupBox>(f, "grp_Development").Enabled;
                // After the code is entered, the group's button answers with the not-available
                // box.
                Type(f, "txt_Development", "0121");
                Press(f, "btn_Development");
            });
            Assert.False(enabledAt5);
            Assert.True(enabledAt6);
            Assert.Equal(5, Ui.Boxes.Count(b => b.Contains("準備中")));
            Assert.Contains("この操作は利用できません", Ui.Boxes.Last());
        }

        [Fact]
        public void Language_choice_is_saved_and_read_at_the_next_start()
        {
            Open(f => { Type(f, Account); Press(f, "btnSave"); Await("保存しました"); });
            // Saving the account also writes the language file as "ja,ja".
            Assert.Equal("ja,ja", File.ReadAllText(LangFile));
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, ui = Thread.CurrentThread.CurrentUICulture;
            string[] seen = null;
            try
            {
                // Main runs under en-US and must switch both cultures to the saved "ja" before the
                // start window shows.
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Ui.When<frmTop>(t => { seen = new[] { Thread.CurrentThread.CurrentCulture.Name, Thread.CurrentThread.CurrentUICulture.Name }; t.Close(); });
                typeof(frmTop).Assembly.GetType("ZenneLio.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                // The thread's cultures are restored so later tests see the ones they started
                // with.
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = ui;
            }
            Assert.Equal(new[] { "ja", "ja" }, seen);
        }

        [Fact]
        public void Close_with_unsaved_changes_asks_first_and_leaves_the_operation_log_in_backup()
        {
            // One second is subtracted to allow for file time resolution when matching the fresh
            // log file.
            var before = DateTime.Now.AddSeconds(-1);
            bool stayed = false;
            Open(f =>
            {
                Type(f, "txtSMTPhost", Host);
                // "No" keeps the screen open and "Yes" lets it close; both questions name the
                // changed host.
                Ui.Answer("No");
                f.Close();
                stayed = f.Visible;
                Ui.Answer("Yes");
                f.Close();
            });
            Assert.True(stayed);
            Assert.Equal(2, Ui.Boxes.Count(b => b.Contains("変更されています") && b.Contains(Host)));
            Assert.Contains(Directory.GetFiles(BackUp, "ZenneLio_Operation_Log(*)[Account].txt"),
                p => File.GetLastWriteTime(p) >= before && File.ReadAllText(p).Contains("(Account Form)"));
        }
    }
}
