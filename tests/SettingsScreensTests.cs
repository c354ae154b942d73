/*
 * Checks that pressing the account button on the top form opens the account screen, and that its
 * function combo then opens the website screen, the seminar screen and the test screen in turn.
 * The website screen must show five tab pages and must have placed every control field it declares
 * onto a parent. Each nested handler only records what it sees into the locals declared above. The
 * assertions run after the button click returns, so every result is checked on the test's own
 * stack.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenneLio.Tests
{
    [Collection("UI")]
    public class SettingsScreensTests
    {
        [Fact]
        public void Settings_opens_the_website_screen_with_every_control_and_the_three_new_screens()
        {
            Ui.Reset();
            var top = new frmTop();
            top.Show();
            string missing = null;
            int pages = 0;
            bool seminar = false, test = false, back = false;
            Ui.When<frmAccount>(acc =>
            {
                var cmb = Ui.Get<ComboBox>(acc, "cmbFunction");
                Assert.True(Ui.Pump(() => cmb.Items.Count > 0));
                Ui.When<frmWebSiteCreate>(w =>
                {
                    var tabs = Ui.Get<TabControl>(w, "TabControl");
                    Assert.True(Ui.Pump(() => tabs.Visible && w.Enabled));
                    pages = tabs.TabPages.Count;
                    // Reflection picks each private instance field whose type is a Control and
                    // lists the name of any field that is null or has no parent. An empty string
                    // therefore means every declared control was placed on the form.
                    missing = string.Join(",", typeof(frmWebSiteCreate).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => typeof(Control).IsAssignableFrom(f.FieldType))
                        .Where(f => !(f.GetValue(w) is Control c) || c.Parent == null).Select(f => f.Name));
                    w.Close();
                });
                // Indexes 0, 1 and 2 each get a Yes answer before the click. The handler for the
                // screen that index opens is set up before the index is chosen.
                cmb.SelectedIndex = 0;
                Ui.Answer("Yes");
                Ui.Click(acc, "btnFunction_Click");
                // Read straight after the first function returns, so it records whether the
                // account screen was still visible once the website screen closed.
                back = acc.Visible;
                Ui.When<frmSeminar>(f => { seminar = true; f.Close(); });
                cmb.SelectedIndex = 1;
                Ui.Answer("Yes");
                Ui.Click(acc, "btnFunction_Click");
                Ui.When<frmTest>(f => { test = true; f.Close(); });
                cmb.SelectedIndex = 2;
                Ui.Answer("Yes");
                Ui.Click(acc, "btnFunction_Click");
                acc.Close();
            });
            Ui.Get<Button>(top, "btn_Account").PerformClick();
            Assert.Equal(5, pages);
            Assert.Equal("", missing);
            Assert.True(back && seminar && test);
            Ui.Check();
            Assert.DoesNotContain(Ui.Boxes, b => b.Contains("[Error]"));
            top.Close();
        }
    }
}
