using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmCarousellPhSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });

            LblLogin = Put(new UILabel { Font = new Font(Font, FontStyle.Bold) }, TabOptions, "LblLogin", 10, 10);
            LblUsername = Put(new UILabel(), TabOptions, "LblUsername", 20, 40);
            Username = Put(new UITextBox(), TabOptions, "Username", 150, 38, 250);
            LblPassword = Put(new UILabel(), TabOptions, "LblPassword", 20, 70);
            Password = Put(new UITextBox { PasswordChar = '*' }, TabOptions, "Password", 150, 68, 250);

            LblOptions = Put(new UILabel { Font = new Font(Font, FontStyle.Bold) }, TabOptions, "LblOptions", 10, 105);
            IsSaveOnlyHasPhone = Put(new UICheckBox(), TabOptions, "IsSaveOnlyHasPhone", 20, 130, 380);
            LblPhoneFormat = Put(new UILabel { Text = "Phone format" }, TabOptions, "LblPhoneFormat", 20, 162);
            PhoneFormat = Put(new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, TabOptions, "PhoneFormat", 150, 160, 250);
            PhoneFormat.Items.AddRange(new object[] { "+63 9XX XXX XXXX [+63]", "63 9XX XXX XXXX [63]", "09XX XXX XXXX [0]" });
            LblFilterPhoneInitial = Put(new UILabel { Text = "Phone initials" }, TabOptions, "LblFilterPhoneInitial", 20, 192);
            FilterPhoneInitial = Put(new UITextBox(), TabOptions, "FilterPhoneInitial", 150, 190, 250);
            FilterPhoneInitialInfo = Put(new UILabel { Height = 45 }, TabOptions, "FilterPhoneInitialInfo", 150, 218, 250);

            LblInterval = Put(new UILabel { Font = new Font(Font, FontStyle.Bold) }, TabOptions, "LblInterval", 10, 270);
            LblIntervalList = Put(new UILabel(), TabOptions, "LblIntervalList", 20, 300);
            IntervalListMin = Put(new UITextBox(), TabOptions, "IntervalListMin", 150, 298, 50);
            uiLabel11 = Put(new UILabel { Text = "~" }, TabOptions, "uiLabel11", 205, 300, 20);
            IntervalListMax = Put(new UITextBox(), TabOptions, "IntervalListMax", 230, 298, 50);
            LblSecond1 = Put(new UILabel(), TabOptions, "LblSecond1", 290, 300);
            LblIntervalNextPage = Put(new UILabel(), TabOptions, "LblIntervalNextPage", 20, 330);
            IntervalNextPageMin = Put(new UITextBox(), TabOptions, "IntervalNextPageMin", 150, 328, 50);
            uiLabel7 = Put(new UILabel { Text = "~" }, TabOptions, "uiLabel7", 205, 330, 20);
            IntervalNextPageMax = Put(new UITextBox(), TabOptions, "IntervalNextPageMax", 230, 328, 50);
            LblSecond2 = Put(new UILabel(), TabOptions, "LblSecond2", 290, 330);
            LblIntervalDetail = Put(new UILabel(), TabOptions, "LblIntervalDetail", 20, 360);
            IntervalDetailMin = Put(new UITextBox(), TabOptions, "IntervalDetailMin", 150, 358, 50);
            uiLabel1 = Put(new UILabel { Text = "~" }, TabOptions, "uiLabel1", 205, 360, 20);
            IntervalDetailMax = Put(new UITextBox(), TabOptions, "IntervalDetailMax", 230, 358, 50);
            LblSecond3 = Put(new UILabel(), TabOptions, "LblSecond3", 290, 360);
            BtnReset = Put(new UISymbolButton(), TabOptions, "BtnReset", 150, 395, 150);

            LblFilterUrls = Put(new UILabel(), TabFilters, "LblFilterUrls", 10, 10, 400);
            FilterUrls = Put(new UITextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 380 }, TabFilters, "FilterUrls", 10, 35, 410);

            Name = "FrmCarousellPhSetting";
            ClientSize = new Size(460, 520);
            Controls.Add(Tab1);
            Tab1.BringToFront();
            Load += FrmCarousellPhSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
            btnOK.Click += btnOK_Click;
        }

        private static T Put<T>(T control, Control parent, string name, int x, int y, int width = 125) where T : Control
        {
            control.Name = name;
            control.Location = new Point(x, y);
            control.Width = width;
            parent.Controls.Add(control);
            return control;
        }
    }
}
