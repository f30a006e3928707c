using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The maker's pages of the help menu, read only, opened at the page its caller names: 2 other products,
    /// 3 the company's introduction, 4 contact, 6 the software's advantages. Each page points to the maker's site
    /// and e-mail address.
    /// </summary>
    public partial class CompanyForm : Form
    {
        // The site HomePage's and Help_UserControl's site items open.
        private const string SiteAddress = "http://www.vendor-site.example";

        public CompanyForm(int _Page)
        {
            InitializeComponent();
            label_OtherProducts.Text = "براي آشنايي با ديگر محصولات شرکت به سايت شرکت مراجعه نماييد :\n\n" + SiteAddress;
            label_Company.Text = "براي آشنايي با شرکت به سايت شرکت مراجعه نماييد :\n\n" + SiteAddress;
            label_Contact.Text = "سايت : " + SiteAddress + "\n\nپست الکترونيک : " + SplashForm._SecurityEmailId;
            label_Mazaya.Text = "براي آشنايي با مزاياي نرم افزار به راهنماي نرم افزار يا سايت شرکت مراجعه نماييد :\n\n" + SiteAddress;
            switch (_Page)
            {
                case 2:
                    tabControl1.SelectedTab = tabPage_OtherProducts;
                    break;
                case 4:
                    tabControl1.SelectedTab = tabPage_Contact;
                    break;
                case 6:
                    tabControl1.SelectedTab = tabPage_Mazaya;
                    break;
                default:
                    tabControl1.SelectedTab = tabPage_Company;
                    break;
            }
            this.Text = tabControl1.SelectedTab.Text;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = tabControl1.SelectedTab.Text;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
