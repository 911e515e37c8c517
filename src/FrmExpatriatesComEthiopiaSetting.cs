/*
 * Settings dialog that loads a session's AppSettings into its controls, shows a prefixed preview
 * of phone-prefix filters, and writes the edited values back to Session.Cfg when OK is clicked.
 * Load fills the controls through SetCfg and only then sets SdhInit, so the preview is not rebuilt
 * while the fields are still being filled. The phone-format and save-only-with-phone handlers
 * write to Session.Cfg as soon as they change, before OK is clicked. btnOK_Click parses and stores
 * the remaining fields and keeps the dialog open if any step throws.
 */
using AngleSharp.Dom;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmExpatriatesComEthiopiaSetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so change events raised by SetCfg do not
        /// rebuild the preview from half-loaded values.
        /// </summary>
        private bool SdhInit = false;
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

        public FrmExpatriatesComEthiopiaSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // The tab pages take the form's background colour so they match the dialog.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This write happens even before SdhInit is set, so the format chosen during loading
            // is stored right away.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if(SdhInit)
                SetFilterPhoneInitial();
        }

        private void FrmExpatriatesComEthiopiaSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset to defaults. Most values reach Session.Cfg only on OK,
            // but the phone-format and checkbox handlers store theirs as soon as these controls
            // change.
            SetCfg(new AppSettings());
        }
        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the save got, so the log entry shows which stage threw.
            int step = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;

                if (IntervalListMin.Text == "悃")
                    IntervalListMin.Text = "2";
                if (IntervalListMax.Text == "\uF8D3")
                    IntervalListMax.Text = "3";

                if (IntervalNextPageMin.Text == "쬎")
                    IntervalNextPageMin.Text = "2";
                if (IntervalNextPageMax.Text == "誇")
                    IntervalNextPageMax.Text = "3";

                if (IntervalDetailMin.Text == "㫚")
                    IntervalDetailMin.Text = "2";
                if (IntervalDetailMax.Text == "薇")
                    IntervalDetailMax.Text = "3";

                if (FilterUrls.Text.Right(1) == "\uF2BF") FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                step = 3;

                // All six interval texts are parsed before any of them is stored. A non-numeric or
                // out-of-range value throws here, before the user name, password, flag, intervals
                // and URLs are written.
                foreach (var interval in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax })
                    Convert.ToInt32(interval.Text);
                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text.EncryptRSA("…″‥‴\u2006\u2066\u2064″\u2065‛‾\u2001„“\u2066\u2003․‾\u200A“");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Marks the session as changed, using UTC.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"btnOK_Click Error 步骤{step} {ex.Message}", "DefaultProfile");
                // Resetting DialogResult keeps the edit form open after a failed save, so the user
                // can correct the input.
                DialogResult = DialogResult.None;
            }
        }
         
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if(SdhInit)
                SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The password box is cleared first, so a config with no stored password leaves it
            // empty and does not keep the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // Selects the list entry whose text exactly matches the stored format. If no entry
            // matches, FindStringExact returns -1.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // The decrypt runs only when a stored value exists. A failure here is not caught and
            // reaches the caller.
            if (string.IsNullOrEmpty(cfg.Password) == false)
                Password.Text = cfg.Password.DecryptRSA("…″‥‴\u2006\u2066\u2064″\u2065‛‾\u2001„“\u2066\u2003․‾\u200A“");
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
            // Every caption comes from the current language's string set.
            var t = BaseConfig<CT>.Current;
            Text = t.Options;
            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;
            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;
            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetList;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;
            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;
            LblFilterUrls.Text = t.FilterBlockedUrls;
            BtnReset.Text = t.ResetDefault;
        }
        /// <summary>
        /// Rebuilds the preview label. Each line of the filter box gets the prefix taken from
        /// between 【 and 】 in the selected phone format and a ⤵⤵ suffix, and the lines are joined
        /// with CRLF. For example, format "【7】…" with filter lines "91" and "92" gives "791⤵⤵" and
        /// "792⤵⤵" on separate lines.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var str = "";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("", "");
                // The filter text is stored in the session on every rebuild, not only on OK.
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                // If either the format or the filter is empty, str stays empty and the label shows
                // only a blank line followed by the hint text.
                if (string.IsNullOrEmpty(PhoneFormat.Text) == false
                    && string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                {
                    var prefix = PhoneFormat.Text.GetBetween("【", "】");
                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        // Splitting only on "\n" means a CRLF-typed line keeps its trailing "\r"
                        // inside the preview line.
                        var arr = FilterPhoneInitial.Text.Split("\n", StringSplitOptions.None);
                        var tmp = new List<string>();
                        foreach (var s in arr)
                            tmp.Add($"{prefix}{s}⤵⤵");
                        str = string.Join("\r\n", tmp);
                    }
                }

            }
            catch (Exception ex) { App.Debug("" + ex.Message, "UC"); }            
            // The label is set even after a caught exception. The translated hint text is always
            // appended after the preview.
            FilterPhoneInitialInfo.Text = $"{str}\r\n{BaseConfig<CT>.Current.PhoneInitial}";
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was created.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
