/*
 * Dialog for picking a kitchen. The constructor fills a drop-down with the kitchens returned by
 * FindAllKitchen(""), showing KitchenName and keeping KitchenId as the value. The OK button copies
 * the choice into _KitchenId and _KitchenName for the caller to read. Load hides the inherited
 * toolbar and shrinks the form by the toolbar's height.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class PublicRestPrinterKitchenForm : BaseForm1
    {
        private Telbelor.DA.KitchenDA m_KitchenDA;

        public int _KitchenId;
        public String _KitchenName;
        public PublicRestPrinterKitchenForm()
        {
            InitializeComponent();
            m_KitchenDA = new Telbelor.DA.KitchenDA();

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_KitchenDA.FindAllKitchen("");
            comboBox_Kitchen.DataSource = ds.Tables["Kitchen"];
            comboBox_Kitchen.DisplayMember = "KitchenName";
            comboBox_Kitchen.ValueMember = "KitchenId";
            ds = null;
        }

        private void PublicRestPrinterKitchenForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false ;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // When nothing is selected, both fields keep their previous values.
            if (comboBox_Kitchen.SelectedValue != null)
            {
                _KitchenId = Convert.ToInt32(comboBox_Kitchen.SelectedValue);
                _KitchenName = comboBox_Kitchen.Text;
            }
        }
    }
}
