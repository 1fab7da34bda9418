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

        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static string[] Intervals = { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };

        [Fact]
        public void OpenFillsFieldsFromSettingsAndTexts()
        {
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
                Assert.Equal(new[] { "2", "3", "4", "5", "6", "7" }, Intervals.Select(n => Get<TextBox>(form, n).Text));
                Assert.Equal("a.com", Get<TextBox>(form, "FilterUrls").Text);
                Assert.True(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("+52 ", Get<ComboBox>(form, "PhoneFormat").Text);
                Assert.All(new[] { "Username", "Password", "LblUsername", "LblPassword" }, n => Assert.False(Get<Control>(form, n).Enabled));
                Assert.Contains(form, App.TranslateForms);
                Assert.Equal(FormTexts.Current.Options, form.Text);
                Assert.Equal(FormTexts.Current.FilterBlockedUrls, Get<Label>(form, "LblFilterUrls").Text);
            }
        }
    }
}
