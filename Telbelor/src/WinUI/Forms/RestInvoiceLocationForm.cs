/*
 * Edits one location record, a name plus the FewButton count, and writes it through
 * RestInvoiceLocationDA. NewMode decides whether Save inserts or updates, and whether the
 * duplicate-name question is asked at all. The form shares static state with
 * RestInvoiceLocationList: the grid dv and its ColumnSearch, myWhereStr and _SortMode. Navigation
 * reads the grid, and every successful save rebuilds that grid and reselects the saved row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی مکان رستوران (سالن و تعداد میزهای آن) (RestInvoiceLocationList): one form adds (parameterless constructor) and edits (constructor taking a
    /// record). The navigation buttons move the shared grid RestInvoiceLocationList.dv and reload each record from the
    /// database by its id.
    /// </summary>
    public partial class RestInvoiceLocationForm : BaseForm1
    {
        /// <summary>
        /// Used for the id lookup during navigation, the duplicate-name scan, insert, update and
        /// the list reload.
        /// </summary>
        private RestInvoiceLocationDA m_RestInvoiceLocationDA;
        /// <summary>
        /// This is the record the form fills from and writes back to. ShowRecord replaces it on
        /// navigation, and save-and-new replaces it with a fresh instance.
        /// </summary>
        public RestInvoiceLocationDATA RestInvoiceLocation_Data;
        /// <summary>
        /// Set to true when Save rejects a blank name; it is cleared again once the name box gets
        /// non-blank text.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// True means Save inserts and checks for a duplicate name; false means Save updates the
        /// current record.
        /// </summary>
        private Boolean NewMode;

        public RestInvoiceLocationForm()
        {
            InitializeComponent();
            NewMode = true;
            RestInvoiceLocation_Data = new RestInvoiceLocationDATA();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            this.Text = "معرفی مکان";

            this.textBox_LocationName.Select();
        }

        public RestInvoiceLocationForm(RestInvoiceLocationDATA myRestInvoiceLocationDATA)
        {
            InitializeComponent();
            NewMode = false;
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            RestInvoiceLocation_Data = myRestInvoiceLocationDATA;
            this.Text = "اصلاح مکان";

            // This must run after InitializeComponent, because the controls it writes to are
            // created there.
            FillForm(this.RestInvoiceLocation_Data);
            this.textBox_LocationName.Select();
        }

        private void FillForm(RestInvoiceLocationDATA myRestInvoiceLocationDATA)
        {
            textBox_LocationName.Text = myRestInvoiceLocationDATA.LocationName;
            integerUpDown_FewButton.Value = myRestInvoiceLocationDATA.FewButton;
        }

        private void ClearMyForm()
        {
            this.textBox_LocationName.Text = "";
            // Resetting to 0 also makes a new record start with a count of 0 unless the user
            // changes it.
            integerUpDown_FewButton.Value = 0;
        }

        /// <summary>
        /// Moving CurrentCell is what makes CurrentRow point at the target row, and Next and
        /// Previous read CurrentRow.Index on their next click. The id is then read from that row,
        /// and the full record is reloaded from the database rather than taken from the grid.
        /// Example: with 5 rows and the current row at 2, Next calls ShowRecord(3).
        /// </summary>
        private void ShowRecord(int _GridIndex)
        {
            NewMode = false;
            RestInvoiceLocationList.dv.CurrentCell = RestInvoiceLocationList.dv.Rows[_GridIndex].Cells[RestInvoiceLocationList.ColumnSearch];
            int _ID = Convert.ToInt32(RestInvoiceLocationList.dv.CurrentRow.Cells["LocationId"].Value);
            RestInvoiceLocation_Data = m_RestInvoiceLocationDA.GetById(_ID);
            FillForm(RestInvoiceLocation_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // This guard matters on an empty grid, where RowCount - 1 is -1 and Rows[-1] would
            // throw.
            if (RestInvoiceLocationList.dv.RowCount > 0)
            {
                ShowRecord(RestInvoiceLocationList.dv.RowCount - 1);
            }
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no current row or when already on the last row (for
            // example, index 4 of 5).
            if (RestInvoiceLocationList.dv.CurrentRow != null && RestInvoiceLocationList.dv.CurrentRow.Index < RestInvoiceLocationList.dv.RowCount - 1)
            {
                ShowRecord(RestInvoiceLocationList.dv.CurrentRow.Index + 1);
            }
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            // Stops at row 0, so the first record cannot step back any further.
            if (RestInvoiceLocationList.dv.CurrentRow != null && RestInvoiceLocationList.dv.CurrentRow.Index > 0)
            {
                ShowRecord(RestInvoiceLocationList.dv.CurrentRow.Index - 1);
            }
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RestInvoiceLocationList.dv.RowCount > 0)
            {
                ShowRecord(0);
            }
        }

        private void textBox_LocationName_TextChanged(object sender, EventArgs e)
        {
            // A blank name does not raise the error here; only Save sets it.
            if (textBox_LocationName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_LocationName, "");
            }
        }

        /// <summary>
        /// Checks and saves the record; returns false when nothing was saved. A duplicate name of a
        /// new record is only a question. The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            if (textBox_LocationName.Text.Trim() != "")
            { _Error = false; }
            else
            { _Error = true; errorProvider1.SetError(textBox_LocationName, "لطفا نام مکان را وارد کنید"); return false; }


            // The name is normalized by SafeFarsiStr before both the duplicate comparison and the
            // store, so the comparison uses the same text that will be saved.
            string name = SafeFarsiStr(textBox_LocationName.Text);
            // With an empty filter, FindDTO returns the list to scan. The comparison is an exact
            // string match, and an edited record is never checked against other names.
            if (NewMode == true && m_RestInvoiceLocationDA.FindDTO("").Any(s => s.LocationName == name))
            {
                // Any answer other than OK abandons the save, and the form stays as it was.
                if (MsgBox.ShowMessage(0, "نام مکان تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                {
                    return false;
                }
            }

            // For an update the row is found again by the record's own id. For an insert the id is
            // replaced by the one Insert returns, so the reload loop can locate the new row.
            int _ID = RestInvoiceLocation_Data.LocationId;
            RestInvoiceLocation_Data.LocationName = name;
            RestInvoiceLocation_Data.FewButton = integerUpDown_FewButton.Value;
            if (NewMode == true)
            {
                _ID = m_RestInvoiceLocationDA.Insert(RestInvoiceLocation_Data);
            }
            else
            {
                int NetWorkCode = 0;
                m_RestInvoiceLocationDA.Update(RestInvoiceLocation_Data, out NetWorkCode);
                // Even when NetWorkCode is non-zero and the message is shown, Save goes on to
                // reload the list and return true.
                if (NetWorkCode != 0)
                { System.Windows.Forms.MessageBox.Show("مکان مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مکان ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                // Returning to new mode means the next save from the cleared form inserts a record
                // instead of updating this one.
                NewMode = true;
            }

            // The grid is re-queried with the list's current filter, then sorted on its search
            // column with its sort mode, so the user's view is kept.
            RestInvoiceLocationList.dv.DataSource = m_RestInvoiceLocationDA.FindDTO(RestInvoiceLocationList.myWhereStr + " Order by " + RestInvoiceLocationList.ColumnSearch + RestInvoiceLocationList._SortMode);
            // This is a linear search for the saved id. When the row is found it is selected and
            // scrolled to the top. If the filter hides it, the selection stays wherever the reload
            // left it.
            for (int i = 0; i < RestInvoiceLocationList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(RestInvoiceLocationList.dv.Rows[i].Cells["LocationId"].Value) == _ID)
                {
                    RestInvoiceLocationList.dv.CurrentCell = RestInvoiceLocationList.dv.Rows[i].Cells[RestInvoiceLocationList.ColumnSearch];
                    RestInvoiceLocationList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open for another record.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearMyForm();
                // The fresh record is created after the save, so the next insert does not reuse
                // the LocationId of the record just saved.
                RestInvoiceLocation_Data = new RestInvoiceLocationDATA();
                this.textBox_LocationName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                // The form closes only after a successful save; a blank name, or declining the
                // duplicate question, keeps it open.
                this.Close();
            }
        }
    }
}
