/*
 * UI tests for the free-hand entry form, which is reached from the start window's btn_FreeHand
 * button. Each test first resets the standard Tab 1 template and deletes the saved waiting-list
 * XML and XSD, so every run starts from the same form definition and an empty list. Open builds
 * the start window with the local mail account and runs a test body on the free-hand form once
 * that form has loaded. The form is closed afterwards, and any failure in the body is rethrown to
 * the test. The helpers press buttons as a user would and read results back from the form's
 * controls, its DataTable, the exported files, the mail drop folder and the operation log.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZenneLio.Tests
{
    /// <summary>
    /// The xUnit collection keeps these tests from running in parallel with the other classes in
    /// the UI collection, because they share one application folder, one template file and one mail
    /// folder.
    /// </summary>
    [Collection("UI")]
    public class FreeHandTests
    {
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// The standard template that the form loads when it opens and that
        /// btn_Default_WebForm_Txt_Import reloads. Clean rewrites it before each test.
        /// </summary>
        static readonly string Std = Path.Combine(Base, "Settings", "ZenneLio_WebForm_Tab1.txt");
        /// <summary>
        /// On closing with a waiting list, the form saves the list here together with ListXml's
        /// schema. It reads them back on the next opening and deletes them once the list is empty.
        /// </summary>
        static readonly string ListXml = Path.Combine(Base, "Output", "XML_Manual_Input.xml");
        static readonly string ListXsd = Path.Combine(Base, "Output", "XML_Manual_Input_Schema.xsd");
        /// <summary>
        /// Mails are looked for in this folder. Mails picks out a test's own mails by the recipient
        /// address.
        /// </summary>
        const string Maildir = "/tmp/zennelio-servers/Maildir/new";

        // The Tab 1 form as the website screen saves it: title, eight rows "000000" + carry-over + type, closing text.
        static readonly string[] Safety = { "安否確認", "00000011,,,True,氏名,安否確認対象者氏名", "00000002,,,True,安否,安全・無事,それ以外",
            "00000004,,,False,症状,せき,鼻水,該当なし", "00000001,,,False,連絡先,（任意）電話番号", "00000000,,,False,,", "00000000,,,False,,",
            "00000000,,,False,,", "00000000,,,False,,", "現況をお知らせください。" };
        /// <summary>
        /// The second row is not required and the third is, which the second test checks after this
        /// template replaces the standard one.
        /// </summary>
        static readonly string[] Gather = { "参集", "00000002,,,False,参集,参集済,移動中", "00000011,,,True,所属,（任意）所属", "00000000,,,False,,",
            "00000000,,,False,,", "00000000,,,False,,", "00000000,,,False,,", "00000000,,,False,,", "00000000,,,False,,", "以下フォームでご連絡ください。" };

        /// <summary>
        /// Writes the lines joined by CRLF, with a trailing CRLF, as UTF-8, and creates the folder
        /// first so that a fresh Settings or temp folder works.
        /// </summary>
        static void Template(string path, params string[] lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", Encoding.UTF8);
        }

        /// <summary>Opens frmFreeHand from the start window with the local account and runs the body on it; the form is closed after.</summary>
        static void Open(string to, Action<frmFreeHand> body, bool account = true)
        {
            Ui.Reset();
            var top = new frmTop();
            // With account false, the SMTP host is null, which is the case the first Open in the
            // send-now test expects to be refused as an incomplete account.
            top.MailAccount_SMTPhost = account ? "127.0.0.1" : null;
            top.MailAccount_SMTPport = "2525";
            top.MailAccount_SMTPuser = "zennelio";
            top.MailAccount_SMTPpass = "zennelio-pass";
            top.MailAccount_TestFrom = "f7-from@localhost";
            top.MailAccount_TestTo = to;
            top.Show();
            // Set inside the posted action and read after the click returns, so a failed assertion
            // in the body reaches the test instead of being lost in the form's message loop.
            Exception error = null;
            // The body runs from the form's message loop, not inside the watcher's timer tick, so boxes and dialogs it opens get answered.
            Ui.When<frmFreeHand>(f => f.BeginInvoke(new Action(() =>
            {
                try
                {
                    // The form counts as loaded when cmbRef_08 holds its 100 entries and, if the
                    // standard template exists, the list table has its 10 columns. Without the
                    // template the table stays at 0 columns, as the last test checks.
                    Assert.True(Ui.Pump(() => Ui.Get<ComboBox>(f, "cmbRef_08").Items.Count == 100 && (!File.Exists(Std) || List(f).Columns.Count == 10)));
                    body(f);
                }
                catch (Exception e) { error = e; }
                // Closing runs even after a failure, so the form cannot stay open. An error raised
                // while closing is reported only if the body itself did not fail.
                try { f.Close(); } catch (Exception e) { error = error ?? e; }
            })));
            Ui.Get<Button>(top, "btn_FreeHand").PerformClick();
            top.Close();
            // The original exception is kept as the inner exception, so its stack trace stays
            // available.
            if (error != null) throw new Exception(error.Message, error);
        }

        static DataTable List(frmFreeHand f) => Ui.Get<DataTable>(f, "dataTable_Manual_Input_List");
        /// <summary>
        /// Names are built as a prefix plus a single digit, so i is meant to run from 1 to 9.
        /// </summary>
        static ComboBox Box(frmFreeHand f, int i) => Ui.Get<ComboBox>(f, "cmb_Contents_0" + i);
        static string Title(frmFreeHand f, int i) => Ui.Get<TextBox>(f, "txb_FormTitle_0" + i).Text;
        static bool Must(frmFreeHand f, int i) => Ui.Get<CheckBox>(f, "chb_Required_or_Optional_0" + i).Checked;
        /// <summary>Opens the tab that holds the button, as the user does, and clicks it.</summary>
        static void Press(frmFreeHand f, string button)
        {
            var b = Ui.Get<Button>(f, button);
            // Walks from the button up through its parents and selects every TabPage on the way,
            // so a button on a hidden tab is on the shown tab when it is clicked.
            for (Control c = b; c != null; c = c.Parent)
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            b.PerformClick();
        }

        /// <summary>Presses the button and waits for the message box that ends its job, answering it.</summary>
        static void Press(frmFreeHand f, string button, string answer)
        {
            // The count taken before pressing lets the condition below pass only on a new entry in
            // Ui.Boxes. The button name is the assertion message if none comes.
            int seen = Ui.Boxes.Count;
            Ui.Answer(answer);
            Press(f, button);
            Assert.True(Ui.Pump(() => Ui.Boxes.Count > seen), button);
        }

        /// <summary>Holds an entry with this name (the other fields keep their values).</summary>
        static void Hold(frmFreeHand f, string name)
        {
            Box(f, 1).Text = name;
            // Answering "No" keeps the fields, as the send-now test shows, so a later Hold changes
            // only the first box.
            Press(f, "btn_OnePerson_Hold_Send", "No");
        }

        /// <summary>
        /// A unique address per test keeps mails from other tests or earlier runs out of the
        /// result.
        /// </summary>
        static string[] Mails(string to) => Directory.GetFiles(Maildir).Where(p => File.ReadAllText(p).Contains(to)).ToArray();

        static void Clean()
        {
            // File.Delete does not throw for a missing file, so this works whether or not an
            // earlier test left a list behind.
            foreach (var p in new[] { ListXml, ListXsd }) File.Delete(p);
            Template(Std, Safety);
        }

        [Fact]
        public void Titles_and_choices_come_from_the_website_template_at_open_and_from_both_template_buttons()
        {
            Clean();
            var other = Path.Combine(Ui.TempDir("f7"), "form.txt");
            Template(other, Gather);
            Open("f7@localhost", f =>
            {
                // The tab caption is a fixed prefix followed by the template's first line.
                Assert.Equal("［手入力］ 安否確認", Ui.Get<TabPage>(f, "tabPage1").Text);
                Assert.Equal(new[] { "氏名", "安否", "症状", "連絡先" }, Enumerable.Range(1, 4).Select(i => Title(f, i)));
                // The required flags come from the fourth field of each row: True, True, False,
                // False.
                Assert.Equal(new[] { true, true, false, false }, Enumerable.Range(1, 4).Select(i => Must(f, i)));
                // Rows coded 00000011, 00000002 and 00000004 show as Simple, DropDownList and
                // DropDown boxes. Only the coded boxes list the row's choices.
                Assert.Equal(ComboBoxStyle.Simple, Box(f, 1).DropDownStyle);
                Assert.Equal(ComboBoxStyle.DropDownList, Box(f, 2).DropDownStyle);
                Assert.Equal(new object[] { "安全・無事", "それ以外" }, Box(f, 2).Items.Cast<object>());
                Assert.Equal(ComboBoxStyle.DropDown, Box(f, 3).DropDownStyle);
                Assert.Equal(new object[] { "せき", "鼻水", "該当なし" }, Box(f, 3).Items.Cast<object>());

                Ui.Pick(other);
                Press(f, "btn_WebForm_Txt_Import", "OK");
                // The third title is empty because the third row of Gather has no title.
                Assert.Equal(new[] { "参集", "所属", "" }, Enumerable.Range(1, 3).Select(i => Title(f, i)));
                Assert.Equal(new object[] { "参集済", "移動中" }, Box(f, 1).Items.Cast<object>());
                // List column 0 is not a field. Column 1 takes its name from the first row's
                // title, so the list structure follows the imported template.
                Assert.Equal("参集", List(f).Columns[1].ColumnName);

                // No answer is given here and no box is awaited, so the rename of column 1 is the
                // sign that the reload has finished.
                Press(f, "btn_Default_WebForm_Txt_Import");
                Assert.True(Ui.Pump(() => List(f).Columns[1].ColumnName == "氏名"));
                Assert.Equal("安否", Title(f, 2));
            });
        }

        [Fact]
        public void The_standard_template_is_not_reloaded_while_an_entry_waits()
        {
            Clean();
            var other = Path.Combine(Ui.TempDir("f7"), "form.txt");
            Template(other, Gather);
            Open("f7@localhost", f =>
            {
                Ui.Pick(other);
                Press(f, "btn_WebForm_Txt_Import", "OK");
                // Box 2 is required in Gather, so it is filled before holding. Box 1 gets one of
                // the row's choices.
                Box(f, 2).Text = "総務部";
                Hold(f, "参集済");
                // With an entry waiting, the reload is refused, and the titles, required flags and
                // list columns all stay as the Gather template set them.
                Press(f, "btn_Default_WebForm_Txt_Import", "OK");
                Assert.Equal("\u3000送信待ちリストにデータがある状態でこの処理はできません。", Ui.Boxes.Last());
                Assert.Equal(new[] { "参集", "所属" }, Enumerable.Range(1, 2).Select(i => Title(f, i)));
                Assert.Equal(new[] { false, true }, Enumerable.Range(1, 2).Select(i => Must(f, i)));
                Assert.Equal("参集", List(f).Columns[1].ColumnName);
                // Clearing the list before closing means the close does not save a list file for
                // the next test.
                Press(f, "btn_Mail_List_Clear", "Yes");
            });
        }

        [Fact]
        public void Send_now_mails_one_entry_to_the_test_address_and_refuses_a_blank_required_field_a_missing_account_or_address()
        {
            Clean();
            // The GUID makes the address unique to this run, so Mails finds exactly the mail sent
            // here.
            var to = "f7-now-" + Guid.NewGuid().ToString("N") + "@localhost";
            Open(to, f =>
            {
                // This Open has no SMTP host, so the account check fires first and is the only
                // entry.
                Press(f, "btn_OnePerson_Send");
                Assert.True(Ui.Pump(() => Ui.Boxes.Count == 1));
                Assert.Equal("メールアカウントの設定が不完全です。", Ui.Boxes[0]);
            }, account: false);
            Open(to, f =>
            {
                Press(f, "btn_OnePerson_Send");
                Assert.True(Ui.Pump(() => Ui.Boxes.Count == 1));
                // Box 1 is required and empty. Box 2 is also required but already shows its first
                // choice.
                Assert.Equal("必須項目が空欄です。", Ui.Boxes[0]);

                Box(f, 1).Text = "山田 太郎";
                Box(f, 3).Text = "鼻水";
                // The empty test address is refused only after the required fields are filled, so
                // the address check comes after the field check.
                Ui.Get<TextBox>(f, "txtTestTo").Text = "";
                Press(f, "btn_OnePerson_Send");
                Assert.Equal("メールアドレスを設定してください。", Ui.Boxes[1]);

                Ui.Get<TextBox>(f, "txtTestTo").Text = to;
                // Answering "No" keeps the typed entry in place after sending.
                Press(f, "btn_OnePerson_Send", "No");
                Assert.Equal("山田 太郎", Box(f, 1).Text);
            });
            var mail = Mails(to);
            Assert.Single(mail);
            // One line per row, each ended by a newline, with CR removed first. The three filled
            // rows are followed by five empty lines for rows 4 to 8, which gives eight newlines in
            // all.
            Assert.Equal("山田 太郎\n安全・無事\n鼻水\n\n\n\n\n", MimeKit.MimeMessage.Load(mail[0]).TextBody.Replace("\r", ""));
        }

        [Fact]
        public void Hold_adds_the_entry_to_the_waiting_list_and_clears_the_fields_when_asked()
        {
            Clean();
            Open("f7@localhost", f =>
            {
                Box(f, 1).Text = "佐藤";
                // Answering "Yes" clears the fields after holding and shows the list on tab index
                // 1.
                Press(f, "btn_OnePerson_Hold_Send", "Yes");
                var row = List(f).Rows.Cast<DataRow>().Single();
                // Columns 1 to 4 hold the four field values (box 4 was left empty), and column 9
                // holds the row's status, "unsent" for a newly held row.
                Assert.Equal(new object[] { "佐藤", "安全・無事", "せき", "", "unsent" }, new[] { 1, 2, 3, 4, 9 }.Select(i => row[i]));
                Assert.Equal("", Box(f, 1).Text);
                Assert.Equal(1, Ui.Get<TabControl>(f, "tabControl1").SelectedIndex);
                Assert.Equal(1, Ui.Get<DataGridView>(f, "dataGridView1").Rows.Count);
                Press(f, "btn_Mail_List_Clear", "Yes");
            });
        }

        [Fact]
        public void A_CSV_file_adds_one_row_per_line_from_the_chosen_columns_after_those_already_waiting()
        {
            Clean();
            var csv = Path.Combine(Ui.TempDir("f7"), "names.csv");
            // The CSV is written in code page 932, with CRLF lines and no header.
            File.WriteAllText(csv, "1,鈴木,090-1\r\n2,高橋,090-2\r\n", Encoding.GetEncoding(932));
            Open("f7@localhost", f =>
            {
                Hold(f, "佐藤");
                Ui.Get<RadioButton>(f, "rdb_All").Checked = true;
                // The expected rows show that index 2 takes the second field of each line (the
                // name) and cmbRef_04 with index 3 takes the third (the phone number). Rows
                // without a chosen column take the box values shown on the form.
                Ui.Get<ComboBox>(f, "cmbRef_01").SelectedIndex = 2;
                Ui.Get<ComboBox>(f, "cmbRef_04").SelectedIndex = 3;
                Box(f, 3).Text = "せき";
                Ui.Pick(csv);
                Press(f, "btn_CSV_enter", "OK");
                // The held row comes first and the CSV lines follow in file order. The held row
                // has no phone number.
                Assert.Equal(new[] { "佐藤|安全・無事|せき|", "鈴木|安全・無事|せき|090-1", "高橋|安全・無事|せき|090-2" },
                    List(f).Rows.Cast<DataRow>().Select(r => string.Join("|", r[1], r[2], r[3], r[4])));
                Press(f, "btn_Mail_List_Clear", "Yes");
            });
        }

        [Fact]
        public void Sending_the_waiting_list_mails_each_row_over_one_connection_and_empties_the_list()
        {
            Clean();
            var to = "f7-list-" + Guid.NewGuid().ToString("N") + "@localhost";
            Open(to, f =>
            {
                Hold(f, "伊藤");
                Hold(f, "渡辺");
                // Two Hold entries plus two more from sending make the four awaited in Ui.Boxes.
                Ui.Answer("Yes");
                Press(f, "btn_Mail_List_Send");
                Assert.True(Ui.Pump(() => Ui.Boxes.Count == 4));
                Assert.Equal(0, List(f).Rows.Count);
            });
            var mails = Mails(to).Select(p => MimeKit.MimeMessage.Load(p)).ToList();
            Assert.Equal(new[] { "伊藤", "渡辺" }, mails.Select(m => m.TextBody.Split('\n')[0]).OrderBy(x => x));
            // All mails carry the same X-Peer value, which the test takes as the sign that they
            // came over one connection.
            Assert.Single(mails.Select(m => m.Headers["X-Peer"]).Distinct());
        }

        [Fact]
        public void The_selected_row_or_the_whole_list_can_be_deleted()
        {
            Clean();
            Open("f7@localhost", f =>
            {
                foreach (var name in new[] { "加藤", "吉田", "山本" }) Hold(f, name);
                var grid = Ui.Get<DataGridView>(f, "dataGridView1");
                // Putting the current cell in the middle row makes that row the one deleted.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Ui.Answer("Yes");
                Press(f, "btn_Mail_List_Delete");
                Assert.True(Ui.Pump(() => List(f).Rows.Count == 2));
                Assert.Equal(new[] { "加藤", "山本" }, List(f).Rows.Cast<DataRow>().Select(r => (string)r[1]));
                Ui.Answer("Yes");
                Press(f, "btn_Mail_List_Clear");
                // Clearing removes the rows but keeps the ten columns built from the template.
                Assert.True(Ui.Pump(() => List(f).Rows.Count == 0 && List(f).Columns.Count == 10));
            });
        }

        [Fact]
        public void The_waiting_list_is_exported_to_the_chosen_CSV_file()
        {
            Clean();
            var csv = Path.Combine(Ui.TempDir("f7"), "list.csv");
            Open("f7@localhost", f =>
            {
                Hold(f, "中村");
                Ui.Pick(csv);
                Press(f, "btn_CSV_Export", "OK");
                // The export has no header: the single line is the one held row, ending in its
                // status.
                Assert.EndsWith(",中村,安全・無事,せき,,,,,,unsent", File.ReadAllLines(csv).Single());
                // A value with a comma is quoted; a file that another program holds open is reported.
                Hold(f, "田中,一郎");
                // A second file name keeps this export apart from the first file, which is locked
                // below.
                var csv2 = Path.ChangeExtension(csv, ".txt");
                Ui.Pick(csv2);
                Press(f, "btn_CSV_Export", "OK");
                Assert.EndsWith(",\"田中,一郎\",安全・無事,せき,,,,,,unsent", File.ReadAllLines(csv2)[1]);
                // Opening the file with FileShare.None makes the next export fail to write it. The
                // export then reports a message containing "[Error]" and does not throw.
                using (File.Open(csv, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    Ui.Pick(csv);
                    Press(f, "btn_CSV_Export");
                    Assert.True(Ui.Pump(() => Ui.Boxes.Any(b => b.Contains("[Error]"))));
                }
                Press(f, "btn_Mail_List_Clear", "Yes");
            });
        }

        [Fact]
        public void Closing_keeps_a_waiting_list_for_the_next_opening_deletes_an_empty_one_and_saves_the_log()
        {
            Clean();
            // One second earlier than now, so a log file written within this same second still
            // passes the write-time filter.
            var start = DateTime.Now.AddSeconds(-1);
            Open("f7@localhost", f =>
            {
                Hold(f, "小林");
            });
            // Ui.Boxes[0] comes from the Hold, so the close's notice about waiting data is
            // Ui.Boxes[1].
            Assert.Contains("送信待ちデータが残っています", Ui.Boxes[1]);
            Assert.True(File.Exists(ListXml) && File.Exists(ListXsd));
            Open("f7@localhost", f =>
            {
                // The reopened form reloads the saved list with its single row.
                Assert.True(Ui.Pump(() => List(f).Rows.Count == 1));
                Assert.Equal("小林", List(f).Rows[0][1]);
                Ui.Answer("Yes");
                Press(f, "btn_Mail_List_Clear");
                Assert.True(Ui.Pump(() => List(f).Rows.Count == 0 && List(f).Columns.Count == 10));
            });
            // Closing with an empty list deletes both saved files.
            Assert.False(File.Exists(ListXml) || File.Exists(ListXsd));
            // The log name has a wildcard part in the parentheses. The write-time filter keeps
            // only logs from this run.
            var logs = Directory.GetFiles(Path.Combine(Base, "BackUp"), "ZenneLio_Operation_Log(*)[FreeHand].txt").Where(p => File.GetLastWriteTime(p) >= start);
            Assert.Contains(logs, p => File.ReadAllText(p).Contains("(Free Hand Create Form)"));
        }

        [Fact]
        public void Without_the_standard_template_an_entry_held_from_a_chosen_template_is_kept_at_closing()
        {
            Clean();
            File.Delete(Std);
            var other = Path.Combine(Ui.TempDir("f7"), "form.txt");
            Template(other, Safety);
            Open("f7@localhost", f =>
            {
                // Without the standard template, the list has no columns until a template is
                // imported.
                Assert.Equal(0, List(f).Columns.Count);
                Ui.Pick(other);
                Press(f, "btn_WebForm_Txt_Import", "OK");
                Hold(f, "松本");
            });
            // The import, the hold and the close each add one entry, so the close's notice is the
            // third.
            Assert.Contains("送信待ちデータが残っています", Ui.Boxes[2]);
            Assert.Contains("松本", File.ReadAllText(ListXml));
            // Restores the standard template and removes the saved list that this test left
            // behind.
            Clean();
        }
    }
}
