/*
 * Fills a drop-down list with the names from GetListOfReportName and selects the first one. On
 * confirm the selected name is copied into _RepName and the form closes with OK.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// انتخاب طرح برچسب تخفیف (PrintOfTicketDiscountList, when more than one layout is saved): the
    /// saved discount-ticket layouts are listed by name; on OK the caller reads _RepName.
    /// </summary>
    public partial class SelectTicketDiscountTarhForm : BaseForm1
    {
        private ProductDiscountCartDesignDA m_ProductDiscountCartDesignDA;
        /// <summary>
        /// Stays empty unless a confirm succeeds, so callers should check DialogResult before they
        /// use it.
        /// </summary>
        public string _RepName;

        public SelectTicketDiscountTarhForm()
        {
            InitializeComponent();
            m_ProductDiscountCartDesignDA = new ProductDiscountCartDesignDA();
            _RepName = "";
            foreach (string name in m_ProductDiscountCartDesignDA.GetListOfReportName())
            {
                comboBox_Tarh.Items.Add(name);
            }
            if (comboBox_Tarh.Items.Count > 0)
            {
                comboBox_Tarh.SelectedIndex = 0;
            }
        }

        private void SelectTicketDiscountTarhForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Takes the height of the hidden tool strip off the form, so no blank band is left.
            Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With no saved names the list is empty and SelectedItem is null, so the error is
            // shown and the dialog stays open.
            if (comboBox_Tarh.SelectedItem == null)
            {
                errorProvider1.SetError(comboBox_Tarh, "لطفا طرح را انتخاب نمایید");
                return;
            }
            _RepName = Convert.ToString(comboBox_Tarh.SelectedItem);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here, so _RepName keeps its empty value.
            Close();
        }
    }
}
