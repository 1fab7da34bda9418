using System.Drawing;
using System.Windows.Forms;

using Sunny.UI;

namespace Obsalin
{
    partial class FrmGalroVelSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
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
            this.BtnReset = new UISymbolButton();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            // 
            // Tab1
            // 
            this.Tab1.Name = "Tab1";
            this.Tab1.Location = new Point(0, 0);
            this.Tab1.Size = new Size(520, 360);
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            // 
            // TabOptions
            // 
            this.TabOptions.Name = "TabOptions";
            Place(this.TabOptions, this.LblLogin, "LblLogin", 10, 10, 0);
            Place(this.TabOptions, this.LblUsername, "LblUsername", 20, 40, 0);
            Place(this.TabOptions, this.Username, "Username", 130, 37, 220);
            Place(this.TabOptions, this.LblPassword, "LblPassword", 20, 70, 0);
            Place(this.TabOptions, this.Password, "Password", 130, 67, 220);
            Place(this.TabOptions, this.LblOptions, "LblOptions", 10, 105, 0);
            Place(this.TabOptions, this.IsSaveOnlyHasPhone, "IsSaveOnlyHasPhone", 20, 130, 0);
            Place(this.TabOptions, this.LblInterval, "LblInterval", 10, 165, 0);
            Place(this.TabOptions, this.LblIntervalList, "LblIntervalList", 20, 195, 0);
            Place(this.TabOptions, this.IntervalListMin, "IntervalListMin", 130, 192, 50);
            Place(this.TabOptions, this.uiLabel11, "uiLabel11", 185, 195, 0);
            Place(this.TabOptions, this.IntervalListMax, "IntervalListMax", 205, 192, 50);
            Place(this.TabOptions, this.LblSecond1, "LblSecond1", 260, 195, 0);
            Place(this.TabOptions, this.LblIntervalNextPage, "LblIntervalNextPage", 20, 225, 0);
            Place(this.TabOptions, this.IntervalNextPageMin, "IntervalNextPageMin", 130, 222, 50);
            Place(this.TabOptions, this.uiLabel7, "uiLabel7", 185, 225, 0);
            Place(this.TabOptions, this.IntervalNextPageMax, "IntervalNextPageMax", 205, 222, 50);
            Place(this.TabOptions, this.LblSecond2, "LblSecond2", 260, 225, 0);
            Place(this.TabOptions, this.LblIntervalDetail, "LblIntervalDetail", 20, 255, 0);
            Place(this.TabOptions, this.IntervalDetailMin, "IntervalDetailMin", 130, 252, 50);
            Place(this.TabOptions, this.uiLabel1, "uiLabel1", 185, 255, 0);
            Place(this.TabOptions, this.IntervalDetailMax, "IntervalDetailMax", 205, 252, 50);
            Place(this.TabOptions, this.LblSecond3, "LblSecond3", 260, 255, 0);
            Place(this.TabOptions, this.BtnReset, "BtnReset", 20, 290, 150);
            this.uiLabel11.Text = "-";
            this.uiLabel7.Text = "-";
            this.uiLabel1.Text = "-";
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // TabFilters
            // 
            this.TabFilters.Name = "TabFilters";
            Place(this.TabFilters, this.LblFilterUrls, "LblFilterUrls", 10, 10, 0);
            Place(this.TabFilters, this.FilterUrls, "FilterUrls", 10, 35, 490);
            Place(this.TabFilters, this.LblPhoneFormat, "LblPhoneFormat", 10, 200, 0);
            Place(this.TabFilters, this.PhoneFormat, "PhoneFormat", 150, 197, 120);
            Place(this.TabFilters, this.LblFilterPhoneInitial, "LblFilterPhoneInitial", 10, 235, 0);
            Place(this.TabFilters, this.FilterPhoneInitial, "FilterPhoneInitial", 150, 232, 350);
            Place(this.TabFilters, this.FilterPhoneInitialInfo, "FilterPhoneInitialInfo", 10, 265, 490);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = ScrollBars.Vertical;
            this.FilterUrls.Height = 150;
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.Add("+52 ");
            this.LblFilterPhoneInitial.Text = "Phone initial filter";
            this.FilterPhoneInitialInfo.Height = 60;
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // FrmGalroVelSetting
            // 
            this.Name = "FrmGalroVelSetting";
            this.ClientSize = new Size(520, 395);
            this.Controls.Add(this.Tab1);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Load += new System.EventHandler(this.FrmGalroVelSetting_Load);
        }

        /// <summary>
        /// Names a control and puts it on a page at (x, y); a width of 0 sizes it to its text.
        /// </summary>
        private static void Place(Control page, Control control, string name, int x, int y, int width)
        {
            control.Name = name;
            control.Location = new Point(x, y);
            if (width > 0) control.Width = width;
            else control.AutoSize = true;
            page.Controls.Add(control);
        }
    }
}
