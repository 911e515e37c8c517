/*
 * Drives the settings dialog as a shown, non-modal form: it finds controls by name, fills or
 * clicks them, then checks the session's AppSettings. The tests pin the round trip. Load fills the
 * controls from settings and CT captions, and OK writes all fields with a UTC LastUpdate, or none
 * on a bad number. The stored password differs from the typed one yet shows again in a new dialog.
 * Reset refills from AppSettings defaults, and the check box and combo box write without OK.
 */
using System;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class SettingsFormTests
    {
        // Opens the dialog for a session as the host does, shown so that Load runs and buttons click.
        private static FrmExpatriatesComEthiopiaSetting Open(AppSession session)
        {
            var form = new FrmExpatriatesComEthiopiaSetting(session);
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Controls.Find with true searches nested containers, so it reaches controls inside
            // the tab pages; a missing name throws IndexOutOfRangeException and a control of
            // another type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static AppSession NewSession()
        {
            // Every test gets its own AppSettings, so values set in one test do not reach another.
            return new AppSession("ExpatriatesComEthiopia", "expatriates.com Ethiopia", new AppSettings());
        }

        [Fact]
        public void OpeningShowsTheSessionSettingsAndCaptions()
        {
            var session = NewSession();
            // These are set before Open, since the assertions read what the dialog put into its
            // controls when it opened.
            session.Cfg.Username = "abebe";
            session.Cfg.IsSaveOnlyHasPhone = true;
            session.Cfg.IntervalNextPageMax = 9;
            session.Cfg.FilterUrls = "https://example.com/spam";
            using (var form = Open(session))
            {
                Assert.Equal("abebe", Find<TextBox>(form, "Username").Text);
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("9", Find<TextBox>(form, "IntervalNextPageMax").Text);
                Assert.Equal("https://example.com/spam", Find<TextBox>(form, "FilterUrls").Text);
                Assert.Equal(CT.Current.Filters, Find<TabPage>(form, "TabFilters").Text);
                Assert.Equal(CT.Current.ResetDefault, Find<Button>(form, "BtnReset").Text);
                Assert.EndsWith(CT.Current.PhoneInitial, Find<Label>(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void OkWritesTheFieldsIntoTheSettings()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                Find<TextBox>(form, "Username").Text = "abebe";
                Find<TextBox>(form, "Password").Text = "secret";
                Find<TextBox>(form, "IntervalListMin").Text = "7";
                Find<TextBox>(form, "IntervalDetailMax").Text = "12";
                Find<TextBox>(form, "FilterUrls").Text = "https://example.com/spam";
                // MinValue lies outside the range checked below, so passing proves the OK click
                // set LastUpdate.
                session.LastUpdate = DateTime.MinValue;
                var before = DateTime.UtcNow;
                Find<Button>(form, "btnOK").PerformClick();
                Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
                Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            }
            Assert.Equal("abebe", session.Cfg.Username);
            // Together with the next test, this shows the stored password is changed on save yet
            // turned back into the typed text when a dialog opens.
            Assert.False(string.IsNullOrEmpty(session.Cfg.Password));
            Assert.NotEqual("secret", session.Cfg.Password);
            Assert.Equal(7, session.Cfg.IntervalListMin);
            Assert.Equal(12, session.Cfg.IntervalDetailMax);
            Assert.Equal("https://example.com/spam", session.Cfg.FilterUrls);
        }

        [Fact]
        public void ASavedPasswordShowsAgainInANewDialog()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                Find<TextBox>(form, "Password").Text = "secret";
                Find<Button>(form, "btnOK").PerformClick();
            }
            // A second dialog on the same session must show the typed text, not the stored one.
            using (var form = Open(session))
                Assert.Equal("secret", Find<TextBox>(form, "Password").Text);
        }

        [Fact]
        public void OkWithANonNumberIntervalSavesNothingAndKeepsTheDialogOpen()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                Find<TextBox>(form, "Username").Text = "abebe";
                Find<TextBox>(form, "IntervalListMin").Text = "7";
                Find<TextBox>(form, "IntervalDetailMax").Text = "soon";
                Find<Button>(form, "btnOK").PerformClick();
                // Button.OnClick sets the form's DialogResult to the button's OK before Click
                // handlers run, so None here means the OK handler cleared it.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            // Username and IntervalListMin were valid, yet neither is written, so one bad field
            // blocks the whole save; 1 is what a new AppSettings holds.
            Assert.NotEqual("abebe", session.Cfg.Username);
            Assert.Equal(1, session.Cfg.IntervalListMin);
        }

        [Fact]
        public void ResetDefaultFillsTheFieldsWithTheDefaults()
        {
            var session = NewSession();
            session.Cfg.Username = "abebe";
            session.Cfg.IntervalListMax = 30;
            session.Cfg.FilterPhoneInitial = "9";
            using (var form = Open(session))
            {
                Find<Button>(form, "BtnReset").PerformClick();
                // Expected values come from a fresh AppSettings, not from the session, whose
                // values were changed above.
                var defaults = new AppSettings();
                Assert.Equal(defaults.Username, Find<TextBox>(form, "Username").Text);
                Assert.Equal(defaults.IntervalListMax.ToString(), Find<TextBox>(form, "IntervalListMax").Text);
                Assert.Equal(defaults.FilterPhoneInitial, Find<TextBox>(form, "FilterPhoneInitial").Text);
            }
        }

        [Fact]
        public void TickingAndChoosingWriteTheSettingsAtOnce()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                var phoneFormat = Find<ComboBox>(form, "PhoneFormat");
                // Index 1 is the second item the designer adds, "Local 【0】"; the stored setting is
                // the chosen item's text.
                phoneFormat.SelectedIndex = 1;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
                Assert.Equal(phoneFormat.Text, session.Cfg.PhoneFormat);
                Assert.Contains("【0】", session.Cfg.PhoneFormat);
            }
        }
    }
}
