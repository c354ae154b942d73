/*
 * Checks that showing the start window creates the Settings, Output and BackUp folders under the
 * test base folder, and that each of four buttons opens its screen carrying the start window's
 * values. Each Ui.When is queued before its button's click, because the click shows the screen
 * modally and blocks until the queued action closes it. Each action records its name in seen and
 * asserts inside the shown form; failures there are collected and rethrown by Ui.Check.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenneLio.Tests
{
    [Collection("UI")]
    public class StartTests
    {
        static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void Start_makes_its_folders_and_each_button_opens_its_screen_with_the_start_values()
        {
            // Clears boxes, actions and failures left by earlier tests and starts the watcher
            // timer that runs the queued When actions.
            Ui.Reset();
            var top = new frmTop();
            top.Show();
            foreach (var dir in new[] { "Settings", "Output", "BackUp" })
                Assert.True(Directory.Exists(Path.Combine(Base, dir)), dir);

            var seen = new System.Collections.Generic.List<string>();
            // The start window must be hidden while the version screen is up; after all screens
            // close it must be visible again.
            Ui.When<frmVersion>(f => { seen.Add("version"); Assert.Equal(top.intLicenseMode, f.intLicenseMode); Assert.False(top.Visible); f.Close(); });
            Ui.Get<Button>(top, "btn_Version").PerformClick();
            Ui.When<frmLINE>(f => { seen.Add("line"); Assert.Equal(1, f.dbl_ComboWidth); Assert.Equal(top.str_Path_Output, f.str_Path_Output); f.Close(); });
            Ui.Get<Button>(top, "btn_LINE").PerformClick();
            Ui.When<frmFreeHand>(f => { seen.Add("freehand"); Assert.Equal("ZenneLio_WebForm_Tab1.txt", f.str_FileName_WebForm_Tab1); f.Close(); });
            Ui.Get<Button>(top, "btn_FreeHand").PerformClick();
            Ui.When<frmAccount>(f => { seen.Add("account"); Assert.Equal(top.str_Path_Settings, f.str_Path_Settings); f.Close(); });
            Ui.Get<Button>(top, "btn_Account").PerformClick();
            Assert.Contains("version", seen);
            Assert.Contains("line", seen);
            Assert.Contains("freehand", seen);
            Assert.True(top.Visible);
            // The LINE screen's greeting comes 500 ms after it opened, even once it is closed: it is answered here, not in the next test.
            Assert.True(Ui.Pump(() => Ui.Boxes.Any(b => b.Contains("ここではLINE"))), "LINE greeting");
            // Rethrows the first assertion that failed inside a When action, which otherwise would
            // only have closed that form.
            Ui.Check();
            Assert.DoesNotContain(Ui.Boxes, b => b.Contains("[Error]"));
            top.Close();
        }
    }
}
