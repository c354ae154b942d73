/*
 * Exercises the LINE and bulk-mail screen: each test opens the start window, clicks its LINE
 * button, waits for the opening notice, acts on the screen and closes it. Results are then checked
 * in the token settings file, the address XML files, the JSON-lines record at Received, the
 * Maildir and the BackUp logs. A static constructor first settles the configuration system so that
 * settings come from the test assembly's own config. Helpers save a token, load a Shift_JIS
 * address CSV and wait for a notice text.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZenneLio.Tests
{
    [Collection("UI")]
    public class LineTests
    {
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Holds the saved token; tests delete it, check that the token is not in it as plain text,
        /// and check that an empty save empties it.
        /// </summary>
        static readonly string Sns = Path.Combine(Base, "Settings", "ZenneLio_SNS.txt");
        /// <summary>
        /// Address list files written when a CSV is loaded and deleted when the screen closes.
        /// </summary>
        static readonly string Xml = Path.Combine(Base, "Output", "XML_eMail_Sender_Data.xml");
        static readonly string Xsd = Path.Combine(Base, "Output", "XML_eMail_Sender_Schema.xsd");
        const string Token = "ZenneLioLineNotifyTestToken0123456789abcdef";   // scripts/servers.sh の LINE_TOKEN
        const string Received = "/tmp/zennelio-servers/line_notify.jsonl";     // LINE Notify 代替サーバの受信記録
        /// <summary>
        /// Address CSVs are written in this encoding by LoadList.
        /// </summary>
        static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");

        static LineTests()
        {   // Mono では System.Web の初回使用で設定系が差し替わる。
            // 差し替えを先に済ませてから、このアセンブリの .config（tests/App.config）を読む既定の設定系に戻す
            var field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // The current client is saved before Init so it can be put back afterwards.
            var client = field.GetValue(null);
            Type.GetType("System.Web.Configuration.WebConfigurationManager, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Ui.Set(client, "cfg", ConfigurationManager.OpenExeConfiguration(typeof(LineTests).Assembly.Location));
            // Puts the saved client back into the static field, undoing the swap that Init made.
            field.SetValue(null, client);
        }

        // 起動画面から frmLINE を開き、開始案内が出た後で act を行って閉じる（読込中の案内の最中には始めない）
        static void OnLine(Action<frmLINE> act, Action<frmTop> setup = null)
        {
            Ui.Reset();
            var top = new frmTop();
            top.Show();
            // Setup runs after Show and before the click, so account fields are in place when
            // frmLINE opens.
            setup?.Invoke(top);
            Exception err = null;
            Ui.When<frmLINE>(f =>
            {
                var end = DateTime.Now.AddSeconds(15);
                // A Windows Forms timer ticks on the UI thread, so act runs there too.
                var t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    bool ready = Ui.Boxes.Exists(b => b.Contains("一斉配信"));
                    // Keeps polling every 100 ms until the notice appears or 15 seconds pass.
                    if (!ready && DateTime.Now < end) return;
                    // Disposing stops further ticks, so act runs only once.
                    t.Dispose();
                    // On timeout ready is false, and the assertion fails the test instead of
                    // running act.
                    try { Assert.True(ready, "開始案内"); act(f); }
                    catch (Exception ex) { err = ex; }
                    // act may already have closed the screen, as the close test does.
                    if (f.Visible) f.Close();
                };
                t.Start();
            });
            Ui.Get<Button>(top, "btn_LINE").PerformClick();
            top.Close();
            Ui.Check();
            if (err != null) throw new Exception(err.Message, err);
        }

        static void Click(frmLINE f, string button) => Ui.Get<Button>(f, button).PerformClick();
        static TextBox Box(frmLINE f, string name) => Ui.Get<TextBox>(f, name);
        static void Wait(string text) => Assert.True(Ui.Pump(() => Ui.Boxes.Exists(b => b.Contains(text))), text);

        static void SaveToken(frmLINE f, string token)
        {
            Box(f, "txb_Token").Text = token;
            Ui.Answer("Yes");
            Click(f, "btn_LINE_Save");
            // Waiting on strLineToken confirms that the "Yes" answer let the save finish.
            Assert.True(Ui.Pump(() => f.strLineToken == token));
        }

        static void LoadList(frmLINE f, params string[] rows)
        {
            // The same file name is reused and overwritten on every load.
            var csv = Path.Combine(Ui.TempDir("line-list"), "名簿.csv");
            File.WriteAllLines(csv, rows, Sjis);
            Ui.Answer("Yes");
            Ui.Pick(csv);
            Click(f, "btn_Mail_Load");
            Wait("件のメールアドレスが登録されています");
        }

        /// <summary>
        /// A missing record counts as zero, so before-and-after counts work on a first run.
        /// </summary>
        static int ReceivedCount() => File.Exists(Received) ? File.ReadAllLines(Received).Length : 0;

        [Fact]
        public void Token_saved_encrypted_is_read_on_reopen_even_after_a_fresh_install_and_an_empty_save_clears_it()
        {
            // Deleting the settings file mimics a fresh install.
            File.Delete(Sns);
            OnLine(f => { });
            // The second opening after the delete must show the no-token notice without any error.
            OnLine(f => Assert.Null(f.strLineToken));
            Assert.Contains(Ui.Boxes, b => b.Contains("まだLINEのトークンが設定されていない"));
            Assert.DoesNotContain(Ui.Boxes, b => b.Contains("エラー"));
            OnLine(f => { SaveToken(f, Token); Wait("トークンを保存しました"); });
            // The file must not contain the token as plain text.
            Assert.DoesNotContain(Token, File.ReadAllText(Sns));
            OnLine(f =>
            {
                Assert.True(Ui.Pump(() => f.strLineToken == Token));
                // Two answers are queued because clearing with an empty box asks twice.
                Ui.Answer("Yes", "Yes");
                Box(f, "txb_Token").Text = "";
                Click(f, "btn_LINE_Save");
                Wait("抹消（クリア）しました");
            });
            Assert.Contains(Ui.Boxes, b => b.Contains("入力欄は空欄です"));
            // An empty save leaves the file empty, so the next opening finds no token.
            Assert.Equal("", File.ReadAllText(Sns));
            OnLine(f => Assert.Null(f.strLineToken));
        }

        [Fact]
        public void Line_message_reaches_the_stand_in_under_the_saved_token()
        {
            string msg = "安否確認 LINE " + Guid.NewGuid().ToString("N");
            OnLine(f =>
            {
                SaveToken(f, Token);
                Box(f, "txb_Talk").Text = msg;
                Ui.Answer("Yes");
                Click(f, "btn_LINE_Send");
                // The talk box empties only after a successful send.
                Assert.True(Ui.Pump(() => Box(f, "txb_Talk").Text == ""));
            });
            Assert.Contains("メッセージを送信しました", Ui.Boxes.Last());
            // The exact JSON spacing must match the lines the server records.
            Assert.Contains(File.ReadAllLines(Received), l => l.Contains("\"token\": \"" + Token + "\"") && l.Contains("\"message\": \"" + msg + "\""));
        }

        [Fact]
        public void Line_send_stops_on_a_short_token_or_empty_body_and_reports_a_refused_token()
        {
            int before = ReceivedCount();
            OnLine(f =>
            {
                // One character short, so the length check stops it before anything is sent.
                SaveToken(f, Token.Substring(1));
                Box(f, "txb_Talk").Text = "短いトークン";
                Click(f, "btn_LINE_Send");
                Wait("トークンを設定されましたか");
                SaveToken(f, Token);
                Box(f, "txb_Talk").Text = "";
                Click(f, "btn_LINE_Send");
                Wait("送信ボックスが空です");
                // One character too long: accepted locally but refused by the server with 401.
                SaveToken(f, "X" + Token);
                Box(f, "txb_Talk").Text = "拒否されるトークン";
                Click(f, "btn_LINE_Send");
                Wait("エラーが発生しました");
                Assert.Contains("401", Ui.Boxes.Last());
                // A failed send keeps the body for another try.
                Assert.Equal("拒否されるトークン", Box(f, "txb_Talk").Text);
            });
            // None of the three attempts reached the record.
            Assert.Equal(before, ReceivedCount());
        }

        [Fact]
        public void Body_gets_each_fixed_text_loads_a_txt_saves_it_to_the_desktop_and_clears()
        {
            var dir = Ui.TempDir("line-body");
            var src = Path.Combine(dir, "本文.txt");
            File.WriteAllText(src, "読込んだ本文\r\n二行目", Encoding.UTF8);
            string desktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
            // The desktop folder is pointed at the temp folder so the save lands where the test
            // can find it; finally restores the old value.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", dir);
            try
            {
                OnLine(f =>
                {
                    var cmb = Ui.Get<ComboBox>(f, "cmb_BodyMessage");
                    var talk = Box(f, "txb_Talk");
                    string[] heads = { "【非常事態です】", "【参集確認】", "【新しい連絡】", "【受診希望調査】", "【希望調査】", "【現況】" };
                    for (int i = 0; i < heads.Length; i++)
                    {
                        // Index 0 is skipped; indexes 1 to 6 insert the six fixed texts.
                        cmb.SelectedIndex = i + 1;
                        Click(f, "btn_BodyMessage");
                        Assert.StartsWith(heads[i], talk.Text);
                    }
                    // Index 7 loads the picked text file, 8 saves the body to the desktop and 9
                    // clears it.
                    cmb.SelectedIndex = 7;
                    Ui.Answer("Yes");
                    Ui.Pick(src);
                    Click(f, "btn_BodyMessage");
                    Assert.Equal("読込んだ本文\r\n二行目", talk.Text);
                    cmb.SelectedIndex = 8;
                    Click(f, "btn_BodyMessage");
                    Wait("テキストファイルとして保存しました");
                    cmb.SelectedIndex = 9;
                    Click(f, "btn_BodyMessage");
                    Assert.Equal("", talk.Text);
                });
            }
            finally { Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop); }
            // The saved file is found by its name suffix; Single fails if more than one matches.
            var saved = Directory.GetFiles(dir, "*送信メッセージ本文.txt").Single();
            Assert.Equal("読込んだ本文\r\n二行目", File.ReadAllText(saved));
        }

        [Fact]
        public void Address_list_takes_the_chosen_column_of_a_shift_jis_csv_into_the_xml_files()
        {
            OnLine(f =>
            {
                // With this choice the second CSV column is taken, as the assertion shows.
                Ui.Get<ComboBox>(f, "cmb_eMail_Number").SelectedIndex = 1;
                // Only two rows count: an empty address, text without an address and a missing
                // column are skipped, and a quoted name with a comma stays one field.
                LoadList(f, "山田太郎,yamada@example.test", "鈴木花子,", "佐藤次郎,住所なし", "田中", "\"高橋,三郎\",takahashi@example.test");
                Assert.StartsWith("2件", Ui.Boxes.Last());
                var dt = new DataTable();
                // The schema is read first so ReadXml fills a typed table.
                dt.ReadXmlSchema(Xsd);
                dt.ReadXml(Xml);
                Assert.Equal(new[] { "yamada@example.test", "takahashi@example.test" }, dt.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            });
        }

        [Fact]
        public void Mail_goes_to_every_address_on_the_list_and_once_to_cc_and_bcc_through_the_local_smtp()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 10);
            string[] to = { "a-" + id + "@example.test", "b-" + id + "@example.test" };
            OnLine(f =>
            {
                // One address per line, in the first column.
                LoadList(f, to[0], to[1]);
                Box(f, "txb_CC").Text = "cc-" + id + "@example.test";
                Box(f, "txb_BCC").Text = "bcc-" + id + "@example.test";
                Box(f, "txb_Talk").Text = "一斉送信の本文";
                Click(f, "btn_Mail_Send");
                Wait("メール送信を終えました");
            }, top =>
            {
                top.MailAccount_SMTPhost = "127.0.0.1"; top.MailAccount_SMTPport = "2525";
                top.MailAccount_SMTPuser = "zennelio"; top.MailAccount_SMTPpass = "zennelio-pass";
            });
            Assert.DoesNotContain(Ui.Boxes, b => b.Contains("エラー"));
            // Every Maildir subfolder is searched, and only the first X-RcptTo line of each file
            // is kept.
            var rcpt = Directory.GetFiles("/tmp/zennelio-servers/Maildir", "*", SearchOption.AllDirectories)
                .Select(File.ReadAllLines).Select(m => m.FirstOrDefault(l => l.StartsWith("X-RcptTo:")) ?? "").Where(r => r.Contains(id)).ToList();
            Assert.Equal(2, rcpt.Count);
            // Two mails, with cc and bcc only on the first, show that cc and bcc go out once
            // rather than to every address.
            Assert.Contains(rcpt, r => r.Contains(to[0]) && r.Contains("cc-" + id) && r.Contains("bcc-" + id));
            Assert.Contains(rcpt, r => r.Contains(to[1]) && !r.Contains("cc-" + id));
        }

        [Fact]
        public void Mail_send_without_a_list_or_without_an_account_gets_its_message()
        {
            OnLine(f =>
            {
                // Deleting the list inside act means the send finds no XML.
                File.Delete(Xml);
                Box(f, "txb_Talk").Text = "本文";
                Click(f, "btn_Mail_Send");
                Wait("XMLファイルを用意して下さい");
                LoadList(f, "nobody@example.test");
                Click(f, "btn_Mail_Send");
                // With a list loaded, the missing host is the next thing refused.
                Wait("メールアカウントの設定が不完全です");
            }, top => top.MailAccount_SMTPhost = null);
        }

        [Fact]
        public void Close_keeps_the_screen_on_no_or_cancel_then_deletes_the_xml_files_and_logs_to_BackUp()
        {
            var backup = Path.Combine(Base, "BackUp");
            // A snapshot before the run lets the new log be told apart.
            var before = Directory.GetFiles(backup, "*[LINE-eMail].txt");
            OnLine(f =>
            {
                LoadList(f, "close@example.test");
                foreach (var answer in new[] { "No", "Cancel" })
                {
                    Ui.Answer(answer);
                    f.Close();
                    // "No" and "Cancel" both keep the screen open and the files in place.
                    Assert.True(f.Visible && File.Exists(Xml) && File.Exists(Xsd), answer);
                }
            });
            // The last close is the one in OnLine, made while the screen is still visible.
            Assert.Contains("電子メールアドレスファイル群(XMLファイル群)は抹消します", Ui.Boxes.Last());
            Assert.False(File.Exists(Xml) || File.Exists(Xsd));
            var log = Directory.GetFiles(backup, "*[LINE-eMail].txt").Except(before).Single();
            Assert.Contains("メールアドレス関連ファイル抹消", File.ReadAllText(log));
        }
    }
}
