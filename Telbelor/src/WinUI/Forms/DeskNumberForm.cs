/*
 * Shows a dialog for a restaurant seat, taking the hall from the locations RestInvoiceLocationDA
 * returns, bound to the combo, and the table number and guest count from two up-down boxes. OK
 * won't close until a hall is picked, then copies the three values into the public fields for the
 * caller.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// مکان و شماره میز (InvoiceForm, on saving a restaurant invoice where this machine uses tables):
    /// the hall, the table number and the number of guests. On OK the caller reads myLocationId,
    /// myDeskNumber and FewGuest.
    /// </summary>
    public partial class DeskNumberForm : BaseForm1
    {
        private RestInvoiceLocationDA m_RestInvoiceLocationDA;
        public int FewGuest;
        public decimal myDeskNumber;
        public int myLocationId;

        public DeskNumberForm()
        {
            InitializeComponent();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            FillLocations();
            // Binding a non-empty DataSource selects its first row, so this clears the selection
            // to force an explicit choice.
            comboBox_Location.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens with the invoice's current hall, table and guests.
        /// </summary>
        public DeskNumberForm(int LocationId, decimal DeskNumber, int Guests)
        {
            InitializeComponent();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            FillLocations();
            comboBox_Location.SelectedValue = LocationId;
            // Convert.ToInt32 rounds a fractional decimal to the nearest even integer: 2.5 becomes
            // 2 and 3.5 becomes 4.
            integerUpDown_DeskNumber.Value = Convert.ToInt32(DeskNumber);
            integerUpDown_FewGuest.Value = Guests;
        }

        private void FillLocations()
        {
            System.Data.DataSet dsLocation = m_RestInvoiceLocationDA.FindAllLocation();
            comboBox_Location.DataSource = dsLocation.Tables["RestInvoiceLocation"];
            comboBox_Location.DisplayMember = "LocationName";
            comboBox_Location.ValueMember = "LocationId";
            // Only drops the local reference; the table stays in use as the combo's DataSource.
            dsLocation = null;
        }

        private void DeskNumberForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no empty band is left.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void comboBox_Location_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Location.SelectedValue != null)
                errorProvider1.SetError(comboBox_Location, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // SelectedValue is null while SelectedIndex is -1, which is how the parameterless
            // constructor opens.
            if (comboBox_Location.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Location, "لطفا مکان را انتخاب نمایید");
                return;
            }
            myLocationId = Convert.ToInt32(comboBox_Location.SelectedValue);
            // The int from the up-down box widens to decimal without loss.
            myDeskNumber = integerUpDown_DeskNumber.Value;
            FewGuest = integerUpDown_FewGuest.Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Also reached by Esc through CancelButton; closing a modal form without setting
        /// DialogResult reports Cancel, so the caller leaves the fields unread.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
