/*
 * Drives the settings dialog through real Windows Forms controls. Each test builds an AppSession
 * around an AppSettings and shows the form so that its Load handler fills the fields. It then
 * finds controls by name, types text, clicks buttons or changes selections, and checks the values
 * in the session's Cfg and on screen. The tests share static state: FormTexts.Current,
 * App.TranslateForms and, in one test, the console writer. For that reason the assembly attribute
 * turns parallel runs off.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    public class FrmGalroVelSettingTests
    {
        // Opens the dialog as the start builds it, and shows it so that Load runs.
        static FrmGalroVelSetting Show(AppSession session)
        {
            var form = new FrmGalroVelSetting(session);
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches the whole control tree, tab pages included, by Name. Single throws when a name
        /// matches no control or more than one, so every lookup also checks that the names stay
        /// unique.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Interval box names in min and max pairs for list, next page and detail.
        /// OkWritesFieldsToSettings types 10 to 15 in this order and compares them with the
        /// settings in the same order.
        /// </summary>
        static string[] Intervals = { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };

        [Fact]
        public void OpenFillsFieldsFromSettingsAndTexts()
        {
            // Encrypts with RSA OAEP in the key container that DecryptRSA uses when given an empty
            // key. The form is expected to show the plain text again in the Password box.
            string cipher;
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "Obsalin" }))
            {
                cipher = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), true));
            }
            var cfg = new AppSettings { Username = "ana", Password = cipher, IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4, IntervalNextPageMax = 5, IntervalDetailMin = 6, IntervalDetailMax = 7, FilterUrls = "a.com" };
            using (var form = Show(new AppSession("olx", "OLX", cfg)))
            {
                Assert.Equal("ana", Get<TextBox>(form, "Username").Text);
                Assert.Equal("s3cret", Get<TextBox>(form, "Password").Text);
                // Each integer setting is expected to appear as plain decimal text, in the order
                // of Intervals.
                Assert.Equal(new[] { "2", "3", "4", "5", "6", "7" }, Intervals.Select(n => Get<TextBox>(form, n).Text));
                Assert.Equal("a.com", Get<TextBox>(form, "FilterUrls").Text);
                Assert.True(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("+52 ", Get<ComboBox>(form, "PhoneFormat").Text);
                // The login fields and their labels are expected to be disabled even though they
                // are filled.
                Assert.All(new[] { "Username", "Password", "LblUsername", "LblPassword" }, n => Assert.False(Get<Control>(form, n).Enabled));
                // Showing the form is expected to register it for retranslation and to apply the
                // current FormTexts to its caption and labels.
                Assert.Contains(form, App.TranslateForms);
                Assert.Equal(FormTexts.Current.Options, form.Text);
                Assert.Equal(FormTexts.Current.FilterBlockedUrls, Get<Label>(form, "LblFilterUrls").Text);
            }
        }

        [Fact]
        public void TranslateFormShowsChangedTexts()
        {
            // FormTexts.Current is one shared instance, so the old text is kept here and put back
            // for the other tests.
            var old = FormTexts.Current.Seconds;
            using (var form = Show(new AppSession("olx", "OLX", new AppSettings())))
            {
                FormTexts.Current.Seconds = "segundos";
                // TranslateForm is expected to read FormTexts again, so the second seconds label
                // picks up the new word.
                form.TranslateForm();
                Assert.Equal("segundos", Get<Label>(form, "LblSecond2").Text);
            }
            FormTexts.Current.Seconds = old;
        }

        [Fact]
        public void OkWritesFieldsToSettings()
        {
            var session = new AppSession("olx", "OLX", new AppSettings());
            // DateTime.MinValue has Kind Unspecified, so a UTC kind afterwards shows that OK
            // stamped LastUpdate again.
            session.LastUpdate = DateTime.MinValue;
            using (var form = Show(session))
            {
                for (var i = 0; i < Intervals.Length; i++) Get<TextBox>(form, Intervals[i]).Text = (10 + i).ToString();
                Get<TextBox>(form, "FilterUrls").Text = "a.com";
                Get<TextBox>(form, "FilterPhoneInitial").Text = "55";
                // PerformClick runs the OK click handler, which is expected to parse every
                // interval box and copy the filters into Cfg.
                Get<Button>(form, "btnOK").PerformClick();
            }
            var cfg = session.Cfg;
            Assert.Equal(new[] { 10, 11, 12, 13, 14, 15 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
            Assert.Equal("a.com", cfg.FilterUrls);
            Assert.Equal("55", cfg.FilterPhoneInitial);
            // No format was picked, yet Cfg is expected to hold the combo box's only entry.
            Assert.Equal("+52 ", cfg.PhoneFormat);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        }

        [Fact]
        public void OkWithBadIntervalShowsErrorAndKeepsSettings()
        {
            var session = new AppSession("olx", "OLX", new AppSettings());
            // Kept to show that a failed OK leaves LastUpdate as it was.
            var stamp = session.LastUpdate;
            // Console output goes to a StringWriter so the error line can be caught. The finally
            // block restores the old writer even if an assert fails.
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            string shown = null;
            try
            {
                using (var form = Show(session))
                using (var timer = new Timer { Interval = 100 })
                {
                    // Closes the error box that OK opens, and notes its caption.
                    timer.Tick += (s, e) =>
                    {
                        // Application.OpenForms holds both the dialog and the error box, so any
                        // form that is not the dialog is taken as the box. Ticks before the box
                        // opens just return. The timer keeps firing inside the box's modal loop,
                        // which is what lets PerformClick return.
                        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                        if (box == null) return;
                        shown = box.Text;
                        box.Close();
                    };
                    timer.Start();
                    // Only the middle box holds no number; 9 is typed before it and 8 after. The
                    // asserts below therefore show that nothing is written, not even the values
                    // parsed before the failure.
                    Get<TextBox>(form, "IntervalListMax").Text = "9";
                    Get<TextBox>(form, "IntervalNextPageMin").Text = "x";
                    Get<TextBox>(form, "IntervalDetailMax").Text = "8";
                    Get<Button>(form, "btnOK").PerformClick();
                    // DialogResult None means OK did not accept the form.
                    Assert.Equal(DialogResult.None, form.DialogResult);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // The FormatException message is taken from the runtime itself, so the check holds
            // whatever language the messages use.
            var message = Assert.Throws<FormatException>(() => Convert.ToInt32("x")).Message;
            Assert.Contains("btnOK_Click #3 : " + message, log.ToString());
            Assert.Equal(FormTexts.Current.Options, shown);
            // The expected 5, 1 and 5 are what a new AppSettings holds here. None of the three
            // typed values got through.
            Assert.Equal(5, session.Cfg.IntervalListMax);
            Assert.Equal(1, session.Cfg.IntervalNextPageMin);
            Assert.Equal(5, session.Cfg.IntervalDetailMax);
            Assert.Equal(stamp, session.LastUpdate);
        }

        [Fact]
        public void ResetShowsDefaults()
        {
            // Non-default values are set first, so Reset visibly changes each field the test
            // checks.
            var cfg = new AppSettings { IsSaveOnlyHasPhone = true, IntervalDetailMax = 9, FilterUrls = "a.com" };
            using (var form = Show(new AppSession("olx", "OLX", cfg)))
            {
                Get<Button>(form, "BtnReset").PerformClick();
                // Reset is expected to put the defaults into the controls; the test reads only the
                // controls, not Cfg.
                Assert.Equal("5", Get<TextBox>(form, "IntervalDetailMax").Text);
                Assert.Equal("", Get<TextBox>(form, "FilterUrls").Text);
                Assert.False(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            }
        }

        [Fact]
        public void PhoneFilterAndFormatWriteAtOnce()
        {
            // An empty phone format means the selection below must change the setting for the
            // assert to pass.
            var session = new AppSession("olx", "OLX", new AppSettings { PhoneFormat = "" });
            using (var form = Show(session))
            {
                // Setting SelectedIndex raises SelectedIndexChanged, whose handler is expected to
                // write Cfg at once, without OK.
                Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
                Assert.Equal("+52 ", session.Cfg.PhoneFormat);
                Get<TextBox>(form, "FilterPhoneInitial").Text = "55";
                Assert.Equal("55", session.Cfg.FilterPhoneInitial);
                // The info label is expected to read the typed initials followed by the
                // PhoneInitial text. For example, "55" with the defaults ends in "Phone initials".
                var info = Get<Label>(form, "FilterPhoneInitialInfo").Text;
                Assert.StartsWith("55", info);
                Assert.EndsWith(FormTexts.Current.PhoneInitial, info);
            }
        }

        [Fact]
        public void SaveOnlyHasPhoneWritesAtOnce()
        {
            var session = new AppSession("olx", "OLX", new AppSettings());
            using (var form = Show(session))
            {
                // Setting Checked raises CheckedChanged, whose handler is expected to write the
                // setting straight away, without OK.
                Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }
    }
}
