/*
 * Lets the user move an order to another table. The constructor loads every area into the first
 * combo box. Each area change rebuilds the second combo box with only that area's free table
 * numbers, where free means a LocationNumbers record exists for the number and its SpeedInvoiceId
 * is 0. OK reloads the chosen record into SelectedLocation and returns DialogResult.OK, and Cancel
 * leaves SelectedLocation null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// جابجایی میز (RestaurantForoshForm, F6): the user picks an area and one of its empty tables.
    /// On OK the caller reads SelectedLocation (with its RestInvoiceLocation); it stays null when
    /// the form is cancelled.
    /// </summary>
    public partial class ChangeMizForm : BaseForm1
    {
        #region Variables
        RestInvoiceLocationDA m_RestInvoiceLocationDA;
        LocationNumbersDA m_LocationNumbersDA;
        public LocationNumbersDATA SelectedLocation;
        #endregion

        public ChangeMizForm(string OldLocationName)
        {
            InitializeComponent();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            m_LocationNumbersDA = new LocationNumbersDA();
            label_OldLocationName.Text = OldLocationName;
            SelectedLocation = null;

            // Each area row also carries FewButton, the count of table numbers that
            // FillLocationNumbers walks through.
            System.Data.DataSet dsLocation = m_RestInvoiceLocationDA.FindAllLocation();
            comboBox_Location.DataSource = dsLocation.Tables["RestInvoiceLocation"];
            comboBox_Location.DisplayMember = "LocationName";
            comboBox_Location.ValueMember = "LocationId";
            // Filled once here for the area the binding selects first; the handler is attached
            // only afterwards, so the binding steps above do not run a refill.
            FillLocationNumbers();
            comboBox_Location.SelectedIndexChanged += new EventHandler(comboBox_Location_SelectedIndexChanged);
        }

        private void ChangeMizForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The hidden tool strip's height is taken off the form so its space is not left empty.
            Height = Height - toolStrip1.Height;
        }

        /// <summary>
        /// Lists the empty tables (numbers 1 to FewButton) of the chosen area, as the table buttons of
        /// RestaurantForoshForm number them.
        /// </summary>
        private void FillLocationNumbers()
        {
            // A new table is built on every call, so the list is replaced whole and numbers from
            // the previous area never remain.
            DataTable dtNumbers = new DataTable();
            dtNumbers.Columns.Add("LocationNumberId", typeof(int));
            dtNumbers.Columns.Add("LocationNumber", typeof(string));
            DataRowView row = comboBox_Location.SelectedItem as DataRowView;
            if (row != null)
            {
                int locationId = Convert.ToInt32(row["LocationId"]);
                int fewButton = Convert.ToInt32(row["FewButton"]);
                // Example: with FewButton 3 and table 2 busy (SpeedInvoiceId not 0), the list
                // shows "Name  1" and "Name  3"; a number with no record is skipped as well. Each
                // number costs two data calls: an id lookup, then a load.
                for (int j = 1; j <= fewButton; j++)
                {
                    int locationNumberId = m_LocationNumbersDA.GetIdByLocationIdLocationNumber(locationId, j);
                    LocationNumbersDATA theLocationNumber = m_LocationNumbersDA.GetById(locationNumberId);
                    if (theLocationNumber != null && theLocationNumber.SpeedInvoiceId == 0)
                    {
                        dtNumbers.Rows.Add(locationNumberId, Convert.ToString(row["LocationName"]) + "  " + j.ToString());
                    }
                }
            }
            // With no area selected or no free table, the list is empty, SelectedValue is null,
            // and OK shows the error instead of closing.
            comboBox_LocationNumber.DataSource = dtNumbers;
            comboBox_LocationNumber.DisplayMember = "LocationNumber";
            comboBox_LocationNumber.ValueMember = "LocationNumberId";
        }

        private void comboBox_Location_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillLocationNumbers();
        }

        private void comboBox_LocationNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LocationNumber.SelectedValue != null)
                errorProvider1.SetError(comboBox_LocationNumber, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_LocationNumber.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_LocationNumber, "لطفا میز خالی مورد نظر را انتخاب نمایید");
                return;
            }
            // The record is read again by id when OK is pressed, so the caller gets its current
            // state rather than the state the list was built from.
            SelectedLocation = m_LocationNumbersDA.GetById(Convert.ToInt32(comboBox_LocationNumber.SelectedValue));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cleared so a caller that reads the field after the form closes finds no table.
            SelectedLocation = null;
            Close();
        }
    }
}
