using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmExpatriatesComEthiopiaSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl();
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            LblLogin = new UILabel();
            LblUsername = new UILabel();
            Username = new UITextBox();
            LblPassword = new UILabel();
            Password = new UITextBox();
            LblOptions = new UILabel();
            IsSaveOnlyHasPhone = new UICheckBox();
            LblInterval = new UILabel();
            LblIntervalList = new UILabel();
            IntervalListMin = new UITextBox();
            uiLabel11 = new UILabel();
            IntervalListMax = new UITextBox();
            LblSecond1 = new UILabel();
            LblIntervalNextPage = new UILabel();
            IntervalNextPageMin = new UITextBox();
            uiLabel7 = new UILabel();
            IntervalNextPageMax = new UITextBox();
            LblSecond2 = new UILabel();
            LblIntervalDetail = new UILabel();
            IntervalDetailMin = new UITextBox();
            uiLabel1 = new UILabel();
            IntervalDetailMax = new UITextBox();
            LblSecond3 = new UILabel();
            LblPhoneFormat = new UILabel();
            PhoneFormat = new UIComboBox();
            LblFilterPhoneInitial = new UILabel();
            FilterPhoneInitial = new UITextBox();
            FilterPhoneInitialInfo = new UILabel();
            LblFilterUrls = new UILabel();
            FilterUrls = new UITextBox();
            BtnReset = new UISymbolButton();
            // 
            // Tab1
            // 
            Tab1.Controls.Add(TabOptions);
            Tab1.Controls.Add(TabFilters);
            Tab1.Name = "Tab1";
            Tab1.SetBounds(10, 10, 580, 380);
            Tab1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // 
            // TabOptions
            // 
            TabOptions.Name = "TabOptions";
            TabOptions.Controls.AddRange(new Control[] {
                LblLogin, LblUsername, Username, LblPassword, Password,
                LblOptions, IsSaveOnlyHasPhone, LblInterval,
                LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3 });
            LblLogin.Name = "LblLogin";
            LblLogin.SetBounds(15, 15, 300, 23);
            LblUsername.Name = "LblUsername";
            LblUsername.SetBounds(35, 45, 120, 23);
            Username.Name = "Username";
            Username.SetBounds(160, 42, 250, 23);
            LblPassword.Name = "LblPassword";
            LblPassword.SetBounds(35, 75, 120, 23);
            Password.Name = "Password";
            Password.SetBounds(160, 72, 250, 23);
            Password.UseSystemPasswordChar = true;
            LblOptions.Name = "LblOptions";
            LblOptions.SetBounds(15, 115, 300, 23);
            IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            IsSaveOnlyHasPhone.SetBounds(35, 142, 400, 23);
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            LblInterval.Name = "LblInterval";
            LblInterval.SetBounds(15, 185, 300, 23);
            LblIntervalList.Name = "LblIntervalList";
            LblIntervalList.SetBounds(35, 215, 120, 23);
            IntervalListMin.Name = "IntervalListMin";
            IntervalListMin.SetBounds(160, 212, 60, 23);
            uiLabel11.Name = "uiLabel11";
            uiLabel11.Text = "-";
            uiLabel11.SetBounds(225, 215, 15, 23);
            IntervalListMax.Name = "IntervalListMax";
            IntervalListMax.SetBounds(245, 212, 60, 23);
            LblSecond1.Name = "LblSecond1";
            LblSecond1.SetBounds(315, 215, 100, 23);
            LblIntervalNextPage.Name = "LblIntervalNextPage";
            LblIntervalNextPage.SetBounds(35, 245, 120, 23);
            IntervalNextPageMin.Name = "IntervalNextPageMin";
            IntervalNextPageMin.SetBounds(160, 242, 60, 23);
            uiLabel7.Name = "uiLabel7";
            uiLabel7.Text = "-";
            uiLabel7.SetBounds(225, 245, 15, 23);
            IntervalNextPageMax.Name = "IntervalNextPageMax";
            IntervalNextPageMax.SetBounds(245, 242, 60, 23);
            LblSecond2.Name = "LblSecond2";
            LblSecond2.SetBounds(315, 245, 100, 23);
            LblIntervalDetail.Name = "LblIntervalDetail";
            LblIntervalDetail.SetBounds(35, 275, 120, 23);
            IntervalDetailMin.Name = "IntervalDetailMin";
            IntervalDetailMin.SetBounds(160, 272, 60, 23);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Text = "-";
            uiLabel1.SetBounds(225, 275, 15, 23);
            IntervalDetailMax.Name = "IntervalDetailMax";
            IntervalDetailMax.SetBounds(245, 272, 60, 23);
            LblSecond3.Name = "LblSecond3";
            LblSecond3.SetBounds(315, 275, 100, 23);
            // 
            // TabFilters
            // 
            TabFilters.Name = "TabFilters";
            TabFilters.Controls.AddRange(new Control[] {
                LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial,
                FilterPhoneInitialInfo, LblFilterUrls, FilterUrls });
            LblPhoneFormat.Name = "LblPhoneFormat";
            LblPhoneFormat.Text = "Phone format";
            LblPhoneFormat.SetBounds(15, 15, 140, 23);
            PhoneFormat.Name = "PhoneFormat";
            PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            PhoneFormat.Items.AddRange(new object[] { "International 【+251】", "Local 【0】" });
            PhoneFormat.SetBounds(160, 12, 250, 23);
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            LblFilterPhoneInitial.Text = "Phone initials";
            LblFilterPhoneInitial.SetBounds(15, 50, 140, 23);
            FilterPhoneInitial.Name = "FilterPhoneInitial";
            FilterPhoneInitial.Multiline = true;
            FilterPhoneInitial.ScrollBars = ScrollBars.Vertical;
            FilterPhoneInitial.SetBounds(160, 47, 150, 130);
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            FilterPhoneInitialInfo.SetBounds(320, 47, 240, 130);
            LblFilterUrls.Name = "LblFilterUrls";
            LblFilterUrls.SetBounds(15, 190, 140, 23);
            FilterUrls.Name = "FilterUrls";
            FilterUrls.Multiline = true;
            FilterUrls.ScrollBars = ScrollBars.Vertical;
            FilterUrls.SetBounds(160, 187, 400, 150);
            // 
            // BtnReset
            // 
            BtnReset.Name = "BtnReset";
            BtnReset.SetBounds(10, 400, 150, 30);
            BtnReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtnReset.Click += BtnReset_Click;
            // 
            // FrmExpatriatesComEthiopiaSetting
            // 
            ClientSize = new Size(600, 440);
            Controls.Add(Tab1);
            Controls.Add(BtnReset);
            Name = "FrmExpatriatesComEthiopiaSetting";
            Load += FrmExpatriatesComEthiopiaSetting_Load;
            btnOK.Click += btnOK_Click;
        }
    }
}
