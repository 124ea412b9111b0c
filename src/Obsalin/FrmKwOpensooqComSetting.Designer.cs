using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmKwOpensooqComSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.BtnReset = new UISymbolButton();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.uiLabel11 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.uiLabel7 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.Location = new Point(10, 10);
            this.Tab1.Size = new Size(460, 330);
            this.BtnReset.Location = new Point(10, 350);
            this.BtnReset.Size = new Size(120, 30);
            this.BtnReset.Click += this.BtnReset_Click;
            this.LblLogin.Location = new Point(10, 10);
            this.LblUsername.Location = new Point(20, 40);
            this.Username.Location = new Point(130, 37);
            this.Username.Size = new Size(200, 23);
            this.LblPassword.Location = new Point(20, 70);
            this.Password.Location = new Point(130, 67);
            this.Password.Size = new Size(200, 23);
            this.Password.UseSystemPasswordChar = true;
            this.LblOptions.Location = new Point(10, 105);
            this.IsSaveOnlyHasPhone.Location = new Point(20, 130);
            this.IsSaveOnlyHasPhone.Size = new Size(300, 24);
            this.IsSaveOnlyHasPhone.CheckedChanged += this.IsSaveOnlyHasPhone_CheckedChanged;
            this.LblInterval.Location = new Point(10, 165);
            this.LblIntervalList.Location = new Point(20, 195);
            this.IntervalListMin.Location = new Point(130, 192);
            this.IntervalListMin.Size = new Size(50, 23);
            this.IntervalListMin.TextChanged += this.Cfg_TextChanged;
            this.uiLabel11.Location = new Point(185, 195);
            this.uiLabel11.Size = new Size(15, 23);
            this.uiLabel11.Text = "-";
            this.IntervalListMax.Location = new Point(205, 192);
            this.IntervalListMax.Size = new Size(50, 23);
            this.IntervalListMax.TextChanged += this.Cfg_TextChanged;
            this.LblSecond1.Location = new Point(265, 195);
            this.LblIntervalNextPage.Location = new Point(20, 225);
            this.IntervalNextPageMin.Location = new Point(130, 222);
            this.IntervalNextPageMin.Size = new Size(50, 23);
            this.IntervalNextPageMin.TextChanged += this.Cfg_TextChanged;
            this.uiLabel7.Location = new Point(185, 225);
            this.uiLabel7.Size = new Size(15, 23);
            this.uiLabel7.Text = "-";
            this.IntervalNextPageMax.Location = new Point(205, 222);
            this.IntervalNextPageMax.Size = new Size(50, 23);
            this.IntervalNextPageMax.TextChanged += this.Cfg_TextChanged;
            this.LblSecond2.Location = new Point(265, 225);
            this.LblIntervalDetail.Location = new Point(20, 255);
            this.IntervalDetailMin.Location = new Point(130, 252);
            this.IntervalDetailMin.Size = new Size(50, 23);
            this.IntervalDetailMin.TextChanged += this.Cfg_TextChanged;
            this.uiLabel1.Location = new Point(185, 255);
            this.uiLabel1.Size = new Size(15, 23);
            this.uiLabel1.Text = "-";
            this.IntervalDetailMax.Location = new Point(205, 252);
            this.IntervalDetailMax.Size = new Size(50, 23);
            this.IntervalDetailMax.TextChanged += this.Cfg_TextChanged;
            this.LblSecond3.Location = new Point(265, 255);
            this.LblPhoneFormat.Location = new Point(10, 10);
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat.Location = new Point(130, 7);
            this.PhoneFormat.Size = new Size(200, 23);
            this.PhoneFormat.Items.AddRange(new object[] { "+965 XXXXXXXX", "XXXXXXXX" });
            this.PhoneFormat.SelectedIndexChanged += this.PhoneFormat_SelectedIndexChanged;
            this.LblFilterPhoneInitial.Location = new Point(10, 40);
            this.LblFilterPhoneInitial.Text = "Phone initial";
            this.FilterPhoneInitial.Location = new Point(130, 37);
            this.FilterPhoneInitial.Size = new Size(200, 23);
            this.FilterPhoneInitial.TextChanged += this.FilterPhoneInitial_TextChanged;
            this.FilterPhoneInitialInfo.Location = new Point(130, 65);
            this.FilterPhoneInitialInfo.Size = new Size(310, 23);
            this.LblFilterUrls.Location = new Point(10, 100);
            this.FilterUrls.Location = new Point(10, 125);
            this.FilterUrls.Size = new Size(430, 160);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.TextChanged += this.Cfg_TextChanged;
            this.Tab1.Controls.AddRange(new Control[] {
                this.TabOptions, this.TabFilters });
            this.TabOptions.Controls.AddRange(new Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblInterval, this.LblIntervalList,
                this.IntervalListMin, this.uiLabel11, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.uiLabel7, this.IntervalNextPageMax,
                this.LblSecond2, this.LblIntervalDetail, this.IntervalDetailMin, this.uiLabel1,
                this.IntervalDetailMax, this.LblSecond3 });
            this.TabFilters.Controls.AddRange(new Control[] {
                this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial, this.FilterPhoneInitial,
                this.FilterPhoneInitialInfo, this.LblFilterUrls, this.FilterUrls });
            this.Controls.AddRange(new Control[] {
                this.Tab1, this.BtnReset });
            this.ClientSize = new Size(480, 390);
            this.Load += this.FrmKwOpensooqComSetting_Load;
        }
    }
}
