/*
 * Settings dialog that loads an AppSettings object into its login, interval, phone-filter and
 * URL-filter controls and writes edits back into Session.Cfg. Load calls SetCfg with the session's
 * settings and only then sets SdhInit, so control events fired while filling the form skip
 * SetFilterPhoneInitial. The phone format, phone-prefix text and save-only-with-phone check box
 * update Session.Cfg as soon as they change. The other fields are copied only by btnOK_Click,
 * after it replaces zero intervals with 1 and confirms all six interval boxes parse as integers.
 * SetFilterPhoneInitial rebuilds a preview label from the selected phone format and the
 * semicolon-separated prefixes.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmCarousellPhSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg is read on load and written both by change handlers and by the
        /// OK button.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled every control, so the change handlers do not rebuild
        /// the preview from half-loaded values.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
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

        public FrmCarousellPhSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;

            // Tab pages get the form's background colour so they match the dialog.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // Registering in App.TranslateForms before the first TranslateForm call lets the
            // form's captions be set from the current language strings.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        /// <summary>
        /// Writes the selection into Session.Cfg at once, including while SetCfg runs during Load
        /// or on reset, because the write is not guarded by SdhInit.
        /// </summary>
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        private void FrmCarousellPhSetting_Load(object sender, EventArgs e)
        {
            // SdhInit must be set after SetCfg and before the explicit SetFilterPhoneInitial call,
            // so the preview is built once from the complete settings.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        /// <summary>
        /// Fills the controls from a freshly constructed AppSettings. Interval, login and URL
        /// values change only in the controls until OK is pressed, while the phone format and
        /// prefix handlers write to Session.Cfg immediately.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            AppSettings cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Recorded in the debug message so a caught exception shows whether it happened before
            // 2, during normalisation (2) or during validation and saving (3).
            int steps = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                steps = 2;
                // Only the exact text "0" becomes "1"; text such as "00" or a negative number is
                // left as it is and still passes the integer check.
                if (IntervalListMin.Text == "0")
                    IntervalListMin.Text = "1";
                if (IntervalListMax.Text == "0")
                    IntervalListMax.Text = "1";
                if (IntervalNextPageMin.Text == "0")
                    IntervalNextPageMin.Text = "1";
                if (IntervalNextPageMax.Text == "0")
                    IntervalNextPageMax.Text = "1";
                if (IntervalDetailMin.Text == "0")
                    IntervalDetailMin.Text = "1";
                if (IntervalDetailMax.Text == "0")
                    IntervalDetailMax.Text = "1";

                // A single trailing ';' is dropped, so "a;b;" is stored as "a;b".
                if (FilterUrls.Text.Right(1) == ";")
                    FilterUrls.Text = FilterUrls.Text.Left(FilterUrls.Text.Length - 1);

                steps = 3;
                // Finds the first interval box whose text is not an int, in the order list, next
                // page, detail, with min before max.
                var notNumber = new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax }
                    .FirstOrDefault(box => !int.TryParse(box.Text, out _));
                if (notNumber != null)
                {
                    // Clearing DialogResult keeps the dialog open, and focus moves to the bad box
                    // so the user can correct it before the warning appears.
                    DialogResult = DialogResult.None;
                    notNumber.Focus();
                    MessageBox.Show(this, BaseConfig<CT>.Current.IntervalNotNumber, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Session.Cfg.Username = Username.Text;
                // The password is kept encrypted in the settings; SetCfg decrypts it with the same
                // call pattern.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                // Stamped only when every field has been saved; the validation return and the
                // exception path both skip it.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug($"FrmCarousellPhSetting/btnOK_Click(steps={steps})/Exception:{ex.Message}", "");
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
            // Cleared first so an empty stored password leaves the box blank and does not keep the
            // previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, which leaves
            // no item selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (!String.IsNullOrEmpty(cfg.Password))
                Password.Text = cfg.Password.DecryptRSA("");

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
            var cfg = BaseConfig<CT>.Current;

            this.Text = cfg.Options;

            TabOptions.Text = cfg.Options;
            TabFilters.Text = cfg.Filters;

            LblLogin.Text = cfg.Login;
            LblUsername.Text = cfg.Username;
            LblPassword.Text = cfg.Password;

            LblOptions.Text = cfg.Options;
            IsSaveOnlyHasPhone.Text = cfg.IsSaveOnlyHasPhone;
            LblInterval.Text = cfg.Interval;
            LblIntervalList.Text = cfg.GetList;
            LblIntervalNextPage.Text = cfg.NextPage;
            LblIntervalDetail.Text = cfg.GetDetail;
            LblSecond1.Text = cfg.Seconds;
            LblSecond2.Text = cfg.Seconds;
            LblSecond3.Text = cfg.Seconds;

            LblFilterUrls.Text = cfg.FilterBlockedUrls;

            BtnReset.Text = cfg.ResetDefault;
        }
        /// <summary>
        /// Example: if GetBetween takes "66" from between the brackets of the format text and the
        /// prefixes are "8;9", the label shows "668[3..]，669[3..]" followed by the PhoneInitial
        /// text. Empty segments are kept, so "8;" also adds "66[3..]".
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string info = "▷‘รูปแบบ" + Environment.NewLine;
            try
            {
                // Line breaks are removed before the value is saved, so the stored prefix list is
                // a single line.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\r\n", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                // If either the format or the prefix text is empty, info keeps its default
                // heading.
                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    string phoneFormat = StringHelper.GetBetween(PhoneFormat.Text, "[", "]");

                    if (!String.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        string[] texts1 = FilterPhoneInitial.Text.Split(new string[] { ";" }, StringSplitOptions.None);
                        List<string> texts2 = new List<string>();

                        foreach (var text in texts1)
                        {
                            texts2.Add(phoneFormat + text + "[3..]");
                        }

                        info = String.Join("，", texts2);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug($"FrmCarousellPhSetting/SetFilterPhoneInitial()/Exception:{ex.Message}");
            }
            // Runs after the catch as well, so the label is still refreshed when building the
            // preview fails.
            FilterPhoneInitialInfo.Text = info + Environment.NewLine + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
