/*
 * A settings form that copies the session's AppSettings into its controls when it loads, then
 * writes each edit straight back into that same Session.Cfg object through the controls' change
 * handlers. Nothing is staged or committed separately. Login fields, six interval bounds, a
 * phone-format combo, phone-prefix filters and blocked URLs all share this in-place write-back.
 * The SdhInit flag holds back the phone-prefix preview until Load has filled every control. The
 * form registers itself in App.TranslateForms so its captions can be reapplied later.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Obsalin
{
    public partial class FrmKwOpensooqComSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Every handler writes to this session's Cfg directly, so edits take effect as they are
        /// typed.
        /// </summary>
        AppSession Session { get; set; }

        /// <summary>
        /// Stays false until Load has run SetCfg, so the prefix preview is not rebuilt from
        /// half-filled controls.
        /// </summary>
        bool SdhInit { get; set; }

        private IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmKwOpensooqComSetting(AppSession session)
        {
            InitializeComponent();

            this.Session = session;

            // The tab pages take the form's background colour so they blend with it.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // The form is registered for later retranslation, and the current language is applied
            // at once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The format is saved on every selection change, but the preview is only rebuilt after
            // initialisation.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        private void FrmKwOpensooqComSetting_Load(object sender, EventArgs e)
        {
            SetCfg(this.Session.Cfg);

            SdhInit = true;
            SetFilterPhoneInitial();
        }

        /// <summary>
        /// A fresh AppSettings supplies the default values. Session.Cfg changes only as far as the
        /// controls' change handlers copy those values back.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            var cfg = new AppSettings();
            this.SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        /// <summary>
        /// One handler is shared by the URL filter and the six interval boxes. For the interval
        /// boxes, text that does not parse (for example "5a" or an empty box) leaves the stored
        /// value as it was.
        /// </summary>
        private void Cfg_TextChanged(object sender, EventArgs e)
        {
            var cfg = Session.Cfg;
            // The URL filter is stored as raw text without parsing.
            if (sender == FilterUrls)
                cfg.FilterUrls = FilterUrls.Text;
            else if (int.TryParse(((Sunny.UI.UITextBox)sender).Text, out var value))
            {
                // Each number goes only to the field that matches the sending box. The code does
                // not check that a minimum is below its maximum.
                if (sender == IntervalListMin) cfg.IntervalListMin = value;
                if (sender == IntervalListMax) cfg.IntervalListMax = value;
                if (sender == IntervalNextPageMin) cfg.IntervalNextPageMin = value;
                if (sender == IntervalNextPageMax) cfg.IntervalNextPageMax = value;
                if (sender == IntervalDetailMin) cfg.IntervalDetailMin = value;
                if (sender == IntervalDetailMax) cfg.IntervalDetailMax = value;
            }
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The box is cleared first, so an empty stored password leaves it blank rather than
            // showing the previous value.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves no format selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (string.IsNullOrEmpty(cfg.Password) == false)
                Password.Text = cfg.Password.DecryptRSA("".SERT());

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
            // The captions come from the current CT configuration. All three seconds labels share
            // one string.
            var ct = Sunny.UI.BaseConfig<CT>.Current;
            Text = ct.Options;

            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;

            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;

            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;

            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;

            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text = ct.Seconds;
            LblSecond3.Text = ct.Seconds;

            LblFilterUrls.Text = ct.FilterBlockedUrls;

            BtnReset.Text = ct.ResetDefault;
        }

        /// <summary>
        /// Strips a marker from the prefix box, saves the result, and builds a preview line. The
        /// part of PhoneFormat between two markers is taken, the box text is split on a separator,
        /// and each piece gets that part in front and a suffix behind. With pieces "a" and "b" the
        /// list becomes s+"a"+suffix and s+"b"+suffix, joined by a separator.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var fi = "".SERT();
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("〼".SERT(), "");
                // The cleaned text is saved before the preview is built, so it is stored even if
                // building the preview throws.
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var s = StringHelper.GetBetween(PhoneFormat.Text, "懁".SERT(), "褼".SERT());
                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        var fs = FilterPhoneInitial.Text.Split("䘳".SERT(), StringSplitOptions.None);
                        var list = new List<string>();
                        foreach (var item in fs)
                            list.Add(s + item + "凐凐".SERT());
                        fi = string.Join("䋣䋯".SERT(), list);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is only logged, and the preview keeps its starting value.
                App.Debug("⣲⣄⣕⣧⣈⣍⣕⣄⣓⣱⣉⣎⣏⣄⣨⣏⣈⣕⣈⣀⣍⢛⢁".SERT() + ex.Message, "耞耩耩耴耩".SERT());
            }

            // The localized PhoneInitial text is always appended, even when no prefixes were
            // built.
            FilterPhoneInitialInfo.Text = fi + "僜僒".SERT() + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
