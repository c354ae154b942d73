/*
 * Tests the version and licence screen opened by the start window's version button. The cases are
 * the trial fallback, the version text, the manual link, registering and erasing a key, and the
 * three ways to close. WithLicense swaps the licence file under Settings for the length of one
 * test and restores it in a finally block. OnVersion opens the screen, waits until its version
 * text is filled in, runs the test's checks and disposes the screen. All tests use the real
 * application folders, so each one puts back what it changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenneLio.Tests
{
    [Collection("UI")]
    public class VersionTests
    {
        /// <summary>
        /// Application base folder; the Settings and BackUp folders these tests read and write are
        /// under it.
        /// </summary>
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string LicenseFile = Path.Combine(Base, "Settings", "ZenneLio_License.txt");
        /// <summary>
        /// The exact text the erase test expects in the licence file after erasing; it is compared
        /// after Trim.
        /// </summary>
        const string Erased = "0KGGTKA3FsN2nY0yPvt0t5Fo5SyQy7rKc/tng0OL7s52yBQO9LEqIv7UhIvP1dk6";

        // Runs with the licence file holding the given text (null: no file), then puts the old file back.
        static void WithLicense(string text, Action act)
        {
            // Creating Settings first means the write below does not fail in a fresh output
            // folder; CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(LicenseFile));
            // A null here records that there was no licence file, so the finally block deletes the
            // file instead of rewriting it.
            string old = File.Exists(LicenseFile) ? File.ReadAllText(LicenseFile) : null;
            try
            {
                // A null text stands for the case with no licence file at all; File.Delete does
                // not throw when the file is missing.
                if (text == null) File.Delete(LicenseFile); else File.WriteAllText(LicenseFile, text);
                act();
            }
            finally
            {
                // This runs even when act fails an assertion, so a failing test does not leave its
                // licence text behind for the next test.
                if (old == null) File.Delete(LicenseFile); else File.WriteAllText(LicenseFile, old);
            }
        }

        // Opens the version screen with frmTop's button (a new frmTop started as Program does, unless given); act runs on the shown screen.
        static frmTop OnVersion(Action<frmVersion> act, frmTop top = null)
        {
            // own records whether this call made the start window, so only a window made here is
            // closed at the end; a window passed in stays open for the caller's later checks.
            bool own = top == null;
            if (own) { top = new frmTop(); top.Show(); }
            // seen stays null if the version screen never appeared, and the assert after the click
            // turns that into a named failure.
            frmVersion seen = null;
            Ui.When<frmVersion>(f =>
            {
                seen = f;
                // The wait condition is that the version text box holds text, so act sees a
                // filled-in screen.
                Ui.Pump(() => Ui.Get<TextBox>(f, "txb_Version").Text.Length > 0, 3000);
                act(f);
                // act may already have closed the screen, as the close tests do, so Close is
                // called only while the screen is still visible.
                if (f.Visible) f.Close();
            });
            Ui.Get<Button>(top, "btn_Version").PerformClick();
            Assert.True(seen != null, "version screen shown");
            // The screen is disposed after it has closed, whichever way it was closed.
            seen.Dispose();
            if (own) top.Close();
            // Returns the start window so the caller can check the licence values it holds; when
            // the window was made here, it is already closed.
            return top;
        }

        [Theory]
        [InlineData(null)]
        [InlineData("this is not a licence key")]
        public void Start_without_a_readable_licence_is_trial_and_hands_that_on(string license)
        {
            Ui.Reset();
            WithLicense(license, () =>
            {
                var top = OnVersion(f =>
                {
                    Assert.Equal(0, f.intLicenseMode);
                    Assert.Equal("ZenneLio-Trial", f.strLicenseMode);
                    // The edition line in the version text has a tab after the label and ends with
                    // CRLF.
                    Assert.Contains("Edition Name:\tZenneLio-Trial\r\n", Ui.Get<TextBox>(f, "txb_Version").Text);
                });
                Assert.Equal(0, top.intLicenseMode);
                Assert.Equal("ZenneLio-Trial", top.strLicenseMode);
                Assert.Empty(Ui.Boxes);
            });
        }

        [Fact]
        public void Version_screen_shows_product_version_and_the_licence_values_start_read()
        {
            Ui.Reset();
            // A deadline six months after today is a valid future date; its short date string is
            // what the screen must print.
            var deadline = DateTime.Today.AddMonths(6);
            // The licence fields are set by hand between construction and Show, so the test sees
            // what the version screen copies from this window rather than anything read from a
            // file.
            var top = new frmTop { intLicenseMode = 1, strLicenseMode = "Product-ZenneLio", strSerialNumber = "SN-0042", dtDeadLineDate = deadline };
            top.Show();
            OnVersion(f =>
            {
                string text = Ui.Get<TextBox>(f, "txb_Version").Text;
                // The expected version is read from frmTop's assembly, so this check follows
                // whatever version the build stamps on it.
                Assert.StartsWith("Product Name:\tZenneLio\r\nVersion Name:\t" + typeof(frmTop).Assembly.GetName().Version + "\r\n"
                    + "Edition Name:\tProduct-ZenneLio\r\nSerial Number:\tSN-0042\r\nAvailable deadline:\t" + deadline.ToShortDateString() + "\r\n", text);
                Assert.NotNull(Ui.Get<PictureBox>(f, "pictureBox1").Image);
            }, top);
            top.Close();
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void Manual_goes_to_the_desktop_opener_without_an_error_box()
        {
            Ui.Reset();
            // The browser script writes its first argument into opened.txt, which lets the test
            // read the address that the button handed to the desktop opener.
            string dir = Ui.TempDir("manual"), opened = Path.Combine(dir, "opened.txt"), browser = Path.Combine(dir, "browser.sh");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            // The script must be executable for the opener to run it; WaitForExit makes sure chmod
            // has finished before the button is clicked.
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            // Both variables are saved for the finally block because environment changes last for
            // the whole test process.
            string old = Environment.GetEnvironmentVariable("BROWSER"), oldData = Environment.GetEnvironmentVariable("XDG_DATA_DIRS");
            Environment.SetEnvironmentVariable("BROWSER", browser);   // xdg-open hands the URL to it; nothing leaves the machine
            Environment.SetEnvironmentVariable("XDG_DATA_DIRS", dir); // and finds no installed browser before it
            try
            {
                OnVersion(f =>
                {
                    Ui.Get<Button>(f, "btn_Manual").PerformClick();
                    // The wait condition is that the script has written a line that is not empty,
                    // because the opener runs outside the test process.
                    Assert.True(Ui.Pump(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0, 10000), "opener called");
                });
            }
            finally { Environment.SetEnvironmentVariable("BROWSER", old); Environment.SetEnvironmentVariable("XDG_DATA_DIRS", oldData); }
            // Trim removes the newline that echo adds after the address.
            Assert.Equal("https://www.project.example/manual/", File.ReadAllText(opened).Trim());
            Assert.Empty(Ui.Boxes);
        }

        [Fact]
        public void Key_register_refuses_an_empty_box_and_a_key_that_does_not_decrypt_and_keeps_the_file()
        {
            Ui.Reset();
            WithLicense("kept licence line\r\n", () => OnVersion(f =>
            {
                // The licence button must show the key box and the activate button; both are
                // checked as visible before anything is typed.
                Ui.Get<Button>(f, "btn_License").PerformClick();
                var box = Ui.Get<TextBox>(f, "txb_License");
                Assert.True(box.Visible && Ui.Get<Button>(f, "btn_KeyActivate").Visible);
                box.Text = "";
                Ui.Get<Button>(f, "btn_KeyActivate").PerformClick();
                // An empty key box must produce the not-found message.
                Assert.True(Ui.Pump(() => Ui.Boxes.Contains("文字が見つかりません。")));
                box.Text = "not-a-licence-key";
                Ui.Get<Button>(f, "btn_KeyActivate").PerformClick();
                // A key that does not decrypt produces the failure message. The activate button
                // must stay up, and the licence file must keep its earlier text.
                Assert.True(Ui.Pump(() => Ui.Boxes.Any(b => b.StartsWith("ライセンス処理に失敗しました。"))));
                Assert.True(Ui.Get<Button>(f, "btn_KeyActivate").Visible);
                Assert.Equal("kept licence line\r\n", File.ReadAllText(LicenseFile));
            }));
        }

        [Fact]
        public void Erase_writes_the_fixed_line_only_after_two_yes_and_start_then_reads_trial()
        {
            Ui.Reset();
            WithLicense("kept licence line\r\n", () =>
            {
                OnVersion(f =>
                {
                    Ui.Get<Button>(f, "btn_License").PerformClick();
                    // Two refusals are tried: No at the first question, and Yes followed by No.
                    // Each must end with the not-erased message and leave the file unchanged.
                    foreach (var answers in new[] { new[] { "No" }, new[] { "Yes", "No" } })
                    {
                        // Clearing Boxes before each press makes Last() refer to that press alone.
                        Ui.Boxes.Clear();
                        Ui.Answer(answers);
                        Ui.Get<Button>(f, "btn_DeleteLicense").PerformClick();
                        Assert.Equal("ライセンスは消去されませんでした。", Ui.Boxes.Last());
                        Assert.Equal("kept licence line\r\n", File.ReadAllText(LicenseFile));
                    }
                    Ui.Boxes.Clear();
                    // Answering Yes to both questions is the only path that erases the licence.
                    Ui.Answer("Yes", "Yes");
                    Ui.Get<Button>(f, "btn_DeleteLicense").PerformClick();
                    Assert.StartsWith("ライセンスを消去しました。", Ui.Boxes.Last());
                });
                // Trim drops any line ending the screen writes after the fixed line.
                Assert.Equal(Erased, File.ReadAllText(LicenseFile).Trim());
                Ui.Boxes.Clear();
                // The mode is checked without Show, so the new start window must already have read
                // the erased file while it was being constructed; it must fall back to trial with
                // no entry in Boxes.
                var top = new frmTop();
                Assert.Equal(0, top.intLicenseMode);
                Assert.Equal("ZenneLio-Trial", top.strLicenseMode);
                Assert.Empty(Ui.Boxes);
                // Dispose is used instead of Close because this window was never shown.
                top.Dispose();
            });
        }

        [Fact]
        public void Closing_by_button_picture_or_window_writes_the_log_and_the_start_window_opens_it_again()
        {
            Ui.Reset();
            string backup = Path.Combine(Base, "BackUp");
            var top = new frmTop();
            top.Show();
            // The three ways to close are the close button, the picture's click handler and
            // closing the window itself.
            foreach (var how in new[] { "btn_Close", "pictureBox1", "window" })
            {
                // Older version logs are deleted before each round, so the check after the round
                // can pass only on a log that this close wrote.
                foreach (var old in Directory.GetFiles(backup, "*[Version and License].txt")) File.Delete(old);
                OnVersion(f =>
                {
                    // The picture's handler is reached by its method name rather than by a click.
                    if (how == "btn_Close") Ui.Get<Button>(f, how).PerformClick(); else if (how == "window") f.Close(); else Ui.Click(f, "pictureBox1_Click");
                    Assert.False(f.Visible, how);
                }, top);
                // The wildcard matches whatever the log name holds in parentheses; the file's text
                // must start with the log header that names the version form.
                Assert.Contains(Directory.GetFiles(backup, "ZenneLio_Operation_Log(*)[Version and License].txt"),
                    p => File.ReadAllText(p).StartsWith("This is the operation log of ZenneLio.\r\n(Version and License Form)"));
            }
            // The same start window serves all three rounds, which also checks that it opens the
            // version screen again after each close.
            top.Close();
            Assert.Empty(Ui.Boxes);
        }
    }
}
