/*
 * Drives the settings form on the shared UI thread through the Ui helpers Run, Find and Click, and
 * checks what reaches the session's Cfg. Each test builds its own AppSession, fills named controls
 * and presses a named button. It then checks either the stored settings or the fields of a
 * reopened form. The second test closes the expected modal box with a timer, because the click
 * does not return while that box is open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Obsalin.Tests.Ui;

namespace Obsalin.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OkStoresTheFieldsAndTheNextOpenShowsThem()
        {
            var session = new AppSession("test", "test", new AppSettings());
            Run(() =>
            {
                var form = new FrmCarousellPhSetting(session);
                form.Show();
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "917;905";
                Find<TextBox>(form, "Password").Text = "s3cret";
                // The test expects this 0 to be stored as 1, and the trailing ';' in the URL
                // filter below to be dropped.
                Find<TextBox>(form, "IntervalDetailMin").Text = "0";
                Find<TextBox>(form, "IntervalListMax").Text = "9";
                Find<TextBox>(form, "FilterUrls").Text = "*/a*;*/b*;";
                Click(form, "btnOK");
                form.Dispose();
            });

            Assert.Equal("+63 9XX XXX XXXX [+63]", session.Cfg.PhoneFormat);
            Assert.Equal("917;905", session.Cfg.FilterPhoneInitial);
            Assert.Equal(1, session.Cfg.IntervalDetailMin);
            Assert.Equal(9, session.Cfg.IntervalListMax);
            Assert.Equal("*/a*;*/b*", session.Cfg.FilterUrls);
            // The password is expected not to be kept as typed, yet the next open of the form must
            // show it again as typed.
            Assert.NotEqual("s3cret", session.Cfg.Password);

            Run(() =>
            {
                var form = new FrmCarousellPhSetting(session);
                form.Show();
                Assert.Equal("s3cret", Find<TextBox>(form, "Password").Text);
                // The reopened form must turn the stored format text back into combo index 0.
                Assert.Equal(0, Find<ComboBox>(form, "PhoneFormat").SelectedIndex);
                form.Dispose();
            });
        }

        [Fact]
        public void OkWithAnIntervalThatIsNoNumberStoresNothingAndSaysSo()
        {
            var session = new AppSession("test", "test", new AppSettings());
            string told = null;
            Run(() =>
            {
                var form = new FrmCarousellPhSetting(session);
                form.Show();
                Find<TextBox>(form, "Username").Text = "bob";
                Find<TextBox>(form, "IntervalListMax").Text = "abc";
                Find<TextBox>(form, "IntervalNextPageMin").Text = "7";
                // Clicking OK is expected to open a modal box whose own message loop keeps
                // PerformClick from returning. This timer ticks inside that loop every 100 ms,
                // records the box's caption and closes it so the click can return.
                var timer = new Timer { Interval = 100, Enabled = true };
                timer.Tick += (sender, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
                    told = box?.Text;
                    box?.Close();
                };
                Click(form, "btnOK");
                timer.Dispose();
                // DialogResult still being None means the form stayed open after the failed check.
                Assert.Equal(DialogResult.None, form.DialogResult);
                form.Dispose();
            });

            Assert.Equal("Options", told);
            // The valid Username and IntervalNextPageMin typed beside the bad number are expected
            // to stay unstored, so OK stores all fields or none.
            Assert.Equal("", session.Cfg.Username);
            Assert.Equal(1, session.Cfg.IntervalNextPageMin);
        }

        [Fact]
        public void ThePreviewFollowsTheFieldsAndResetBringsBackTheDefaults()
        {
            // Non-default values are seeded so the reset below can be seen to replace them.
            var session = new AppSession("test", "test", new AppSettings { FilterPhoneInitial = "917;905", IntervalDetailMax = 30, FilterUrls = "*/x*" });
            Run(() =>
            {
                var form = new FrmCarousellPhSetting(session);
                form.Show();
                var preview = Find<Label>(form, "FilterPhoneInitialInfo");
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                // The preview label is expected to rebuild whenever the format or the prefix field
                // changes: index 0 with two prefixes gives one form, and index 2 with prefix 998
                // gives another.
                Assert.StartsWith("+63917[3..]，+63905[3..]", preview.Text);
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 2;
                Find<TextBox>(form, "FilterPhoneInitial").Text = "998";
                Assert.StartsWith("0998[3..]", preview.Text);

                Click(form, "BtnReset");
                // After reset no format is selected (index -1), and IntervalDetailMax reads 5
                // instead of the seeded 30.
                Assert.Equal(-1, Find<ComboBox>(form, "PhoneFormat").SelectedIndex);
                Assert.Equal("5", Find<TextBox>(form, "IntervalDetailMax").Text);
                Assert.Equal("", Find<TextBox>(form, "FilterUrls").Text);
                Assert.Equal("", Find<TextBox>(form, "FilterPhoneInitial").Text);
                form.Dispose();
            });
        }
    }
}
