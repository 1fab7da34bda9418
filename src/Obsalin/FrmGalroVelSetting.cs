/*
 * A settings dialog that copies the session's AppSettings into its controls, previews the phone
 * prefix filter, and writes the edited values back when OK is pressed. The constructor registers
 * the form for translation and sets its texts. Load then fills the controls and only afterwards
 * sets SdhInit, so change handlers fired while filling don't rebuild the preview. The phone format
 * and save-only-with-phone handlers write to Session.Cfg as soon as the controls change.
 * btnOK_Click writes the remaining fields and rolls Session.Cfg back to a snapshot if any step
 * throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Mapster;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmGalroVelSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg is read when the form loads and written by the change handlers
        /// and OK.
        /// </summary>
        AppSession Session;
        /// <summary>
        /// False until Load has filled the controls, so the text and index handlers skip
        /// SetFilterPhoneInitial while SetCfg is still setting values.
        /// </summary>
        bool SdhInit = false;

        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmGalroVelSetting(AppSession session)
        {
            InitializeComponent();

            // The login labels and boxes are shown but disabled, so the username and password are
            // display-only here.
            LblPassword.Enabled = false;
            LblUsername.Enabled = false;
            Username.Enabled = false;
            Password.Enabled = false;

            Session = session;
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            App.TranslateForms.Add(this);
            TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes straight into Session.Cfg without waiting for OK, so the change stays even if
            // the dialog is cancelled.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }
        private void FrmGalroVelSetting_Load(object sender, EventArgs e)
        {
            // Filling the controls fires the change handlers, so PhoneFormat and
            // IsSaveOnlyHasPhone are written back to Session.Cfg here too.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A fresh AppSettings supplies default values. Only the controls are refilled, but the
            // change handlers still push the default phone format and checkbox state into
            // Session.Cfg.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            var step = 0;
            // Mapster copies the current settings into a separate snapshot before anything is
            // written, so the catch block can restore them.
            var saved = Session.Cfg.Adapt<AppSettings>();
            try
            {
                // The step number is included in the debug message to show which stage failed.
                step = 1;

                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                // Before parsing, each interval box whose text equals one fixed value is replaced
                // with another fixed value. A trailing character in FilterUrls that matches a
                // fixed value is removed.
                if (IntervalListMin.Text == Module1.SERT("\uEE67", 1185148499)) { IntervalListMin.Text = Module1.SERT("籦", 1586199635); }
                if (IntervalListMax.Text == Module1.SERT("ે", 1314458355)) { IntervalListMax.Text = Module1.SERT("̫", 1732641562); }
                if (IntervalNextPageMin.Text == Module1.SERT("ﰍ", 428997689)) { IntervalNextPageMin.Text = Module1.SERT("紓", 339508510); }
                if (IntervalNextPageMax.Text == Module1.SERT("\uE88F", 1065019579)) { IntervalNextPageMax.Text = Module1.SERT("澻", 598437770); }
                if (IntervalDetailMin.Text == Module1.SERT("ָ", 1305740676)) { IntervalDetailMin.Text = Module1.SERT("평", 1936315380); }
                if (IntervalDetailMax.Text == Module1.SERT("Ⴖ", 2067337346)) { IntervalDetailMax.Text = Module1.SERT("Ӣ", 1728709843); }
                if (StringHelper.Right(FilterUrls.Text, 1) == Module1.SERT("䲾", 2058767550)) { FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1); }

                step = 3;
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on text that isn't a number (for example "5s"), which is
                // caught below after some fields may already have been written.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Stamps the session with the UTC time at which the settings changed.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception E)
            {
                App.Debug($"btnOK_Click #{step} : {E.Message}", Module1.SERT("簕簲簺簳", 679705688));
                // Copies the snapshot back into the existing Session.Cfg object, undoing every
                // write made by this click.
                saved.Adapt(Session.Cfg);
                // DialogResult.None keeps the dialog open so the user can correct the value shown
                // in the error box.
                DialogResult = DialogResult.None;
                MessageBox.Show(this, E.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;

            // Cleared first so a config with no stored password doesn't leave the previous one in
            // the box.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // The saved format is matched to a list entry by its exact text.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA(Module1.SERT("", 119493104));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }
        public void TranslateForm()
        {
            var CT = BaseConfig<FormTexts>.Current;
            Text = CT.Options;

            TabOptions.Text = CT.Options;
            TabFilters.Text = CT.Filters;

            LblLogin.Text = CT.Login;
            LblUsername.Text = CT.Username;
            LblPassword.Text = CT.Password;
            LblOptions.Text = CT.Options;
            IsSaveOnlyHasPhone.Text = CT.IsSaveOnlyHasPhone;
            LblInterval.Text = CT.Interval;
            LblIntervalList.Text = CT.GetList;
            LblIntervalNextPage.Text = CT.NextPage;
            LblIntervalDetail.Text = CT.GetDetail;
            LblSecond1.Text = CT.Seconds;
            LblSecond2.Text = CT.Seconds;
            LblSecond3.Text = CT.Seconds;
            LblFilterUrls.Text = CT.FilterBlockedUrls;
            BtnReset.Text = CT.ResetDefault;
        }
        /// <summary>
        /// Builds the preview shown under the prefix box. It removes one fixed character from the
        /// entered prefixes and saves the result to Session.Cfg. Each prefix becomes a pattern of
        /// country code, prefix and a fixed suffix, for example two prefixes give two patterns
        /// joined by a separator.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var res = "";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("嶑", 983981490), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && (!string.IsNullOrEmpty(FilterPhoneInitial.Text)))
                {
                    // The country code is the part of the selected format text between two fixed
                    // markers.
                    var countryCode = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("濽", 2089709521), Module1.SERT("쿓", 1510199286));

                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        res = "";
                    }
                    else
                    {
                        // StringSplitOptions.None keeps empty entries, so two separators in a row
                        // produce a pattern with no prefix.
                        var prefixes = FilterPhoneInitial.Text.Split(new[] { Module1.SERT("ꀲ", 1596170245) }, StringSplitOptions.None);
                        var patterns = new List<string>();
                        foreach (var prefix in prefixes)
                        {
                            patterns.Add(countryCode + prefix + Module1.SERT("\uE77F\uE77F", 1309337347));
                        }

                        res = string.Join(Module1.SERT("㦉㦅", 1543453089), patterns);
                    }
                }
            }
            catch (Exception E)
            {
                // On failure res stays empty, so the info label shows only the translated hint.
                App.Debug("SetFilterPhoneInitial : " + E.Message, Module1.SERT("ᕣᕔᕔᕉᕔ", 1343690018));
            }

            FilterPhoneInitialInfo.Text = res + Module1.SERT("\u082Fࠡ", 1402013693) + BaseConfig<FormTexts>.Current.PhoneInitial;
        }
        /// <summary>
        /// Disposes designer-created components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
