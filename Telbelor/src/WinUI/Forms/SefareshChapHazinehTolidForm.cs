/*
 * Shows the cost lines of a production order in a grid, lets the user add, edit or delete them,
 * and writes them back to the order when the dialog is confirmed. The constructor fills the grid
 * either from the order's in-memory cost list or from the database. From then on the grid rows are
 * the only working copy. The add, edit and delete handlers change those rows and then call
 * CalcSumHazineh to refresh the total. On confirm, uiButton1_Click rebuilds the order's list from
 * the rows, so nothing reaches the order unless the user confirms. In show-only mode the editing
 * buttons are hidden and confirm leaves the order's list untouched.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
#endregion

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshChapHazinehTolidForm : BaseForm1
    {
        /// <summary>
        /// Reads cost lines from the database in the constructor, but only when the order holds
        /// none in memory.
        /// </summary>
        Invoice_TolidHazinehSarfaslDA m_Invoice_TolidHazinehSarfaslDA;
        /// <summary>
        /// Refers to the order's own cost list, not a copy, so clearing and refilling it in
        /// uiButton1_Click changes the caller's order directly.
        /// </summary>
        public IList<Invoice_TolidHazinehSarfaslDATA> TheInvoice_TolidHazinehSarfasl;
        /// <summary>
        /// Looks up the code and name of a cost heading by its id whenever a line is added, edited
        /// or confirmed.
        /// </summary>
        SarfaslDA m_SarfaslDA;
        Invoice_TolidDATA my_Invoice_TolidDATA;
        /// <summary>
        /// When true, the form only displays the lines: the editing buttons are hidden and
        /// uiButton1_Click writes nothing back.
        /// </summary>
        bool OnlyShowHazibeh = false;
        /// <summary>
        /// Scratch list used to fill the grid; after construction the grid rows, not this list, are
        /// the working copy.
        /// </summary>
        IList<Invoice_TolidHazinehSarfaslDTO> myInvoice_TolidHazinehSarfaslList;

        /// <summary>
        /// The caller passes the order whose cost lines are shown and chooses show-only or editable
        /// mode.
        /// </summary>
        public SefareshChapHazinehTolidForm(Invoice_TolidDATA _my_Invoice_TolidDATA, bool _OnlyShowHazibeh)
        {
            InitializeComponent();
            m_Invoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            m_SarfaslDA = new SarfaslDA();
            my_Invoice_TolidDATA = _my_Invoice_TolidDATA;
            TheInvoice_TolidHazinehSarfasl = my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl;
            OnlyShowHazibeh = _OnlyShowHazibeh;

            button_NewHazineh.Visible = !OnlyShowHazibeh;
            button_EditHazineh.Visible = !OnlyShowHazibeh;
            button_DeleteHazineh.Visible = !OnlyShowHazibeh;
            // RowIndex and the three id columns are hidden but still hold values, because the
            // handlers read each row back from these cells.
            dataGridView_Hazineh.Columns.Add("RowIndex", "RowIndex");
            dataGridView_Hazineh.Columns.Add("Invoice_TolidHazinehSarfaslId", "Invoice_TolidHazinehSarfaslId");
            dataGridView_Hazineh.Columns.Add("Invoice_TolidId", "Invoice_TolidId");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslId", "HazinehSarfaslId");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslCode", "کد سرفصل هزینه");
            dataGridView_Hazineh.Columns.Add("HazinehSarfaslName", "نام سرفصل هزینه");
            dataGridView_Hazineh.Columns.Add("HazinehValue", "مبلغ هزینه");
            dataGridView_Hazineh.Columns["RowIndex"].Visible = false;
            dataGridView_Hazineh.Columns["Invoice_TolidHazinehSarfaslId"].Visible = false;
            dataGridView_Hazineh.Columns["Invoice_TolidId"].Visible = false;
            dataGridView_Hazineh.Columns["HazinehSarfaslId"].Visible = false;
            // N0 shows the amount with group separators and no decimals, so 1234567 appears as
            // 1,234,567.
            dataGridView_Hazineh.Columns["HazinehValue"].DefaultCellStyle.Format = "N0";
            dataGridView_Hazineh.Columns["HazinehSarfaslCode"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Hazineh.Columns["HazinehSarfaslName"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_Hazineh.Columns["HazinehValue"].SortMode = DataGridViewColumnSortMode.NotSortable;

            myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
            // Items are loaded from the database only when the order holds none in memory.
            // Otherwise the in-memory items are shown, whether or not the order has an id.
            if (_my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count == 0)
            {
                myInvoice_TolidHazinehSarfaslList = m_Invoice_TolidHazinehSarfaslDA.FindDTO(" WHERE (dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId = " + my_Invoice_TolidDATA.Invoice_TolidId
                    + ") ");
            }
            else
            {
                for (int i = 0; i < _my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                {
                    Invoice_TolidHazinehSarfaslDTO myTemp = new Invoice_TolidHazinehSarfaslDTO();
                    // Code and name come from the attached heading object, so each in-memory item
                    // must have TheSarfasl set; Invoice_TolidId is not copied here and keeps its
                    // default.
                    myTemp.HazinehSarfaslCode = _my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.SarfaslCode;
                    myTemp.HazinehSarfaslId = _my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehSarfaslId;
                    myTemp.HazinehSarfaslName = _my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.SarfaslName;
                    myTemp.HazinehValue = _my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                    myTemp.Invoice_TolidHazinehSarfaslId = _my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidHazinehSarfaslId;
                    myInvoice_TolidHazinehSarfaslList.Add(myTemp);
                }
            }
            for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
            {
                dataGridView_Hazineh.Rows.Add();
                // The current cell is moved to the visible name column first so that CurrentRow
                // points at the row just added; a hidden column cannot be made current.
                dataGridView_Hazineh.CurrentCell = dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"];
                // RowIndex starts as 0 to n-1; button_EditHazineh_Click later uses it to find the
                // row again.
                dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value = i;
                dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidHazinehSarfaslId;
                dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidId;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslId;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslCode;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslName"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslName;
                dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehValue;
            }
            // Shows the starting total before the form opens.
            CalcSumHazineh();
        }

        private void SefareshChapHazinehTolidForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited tool strip and shrinks the form by its height so that no empty
            // band is left.
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        private void button_NewHazineh_Click(object sender, EventArgs e)
        {
            // Rebuilds the list from the current grid rows so that earlier edits and deletions are
            // kept when the grid is refilled below.
            myInvoice_TolidHazinehSarfaslList = new List<Invoice_TolidHazinehSarfaslDTO>();
            for (int i = 0; i < dataGridView_Hazineh.RowCount; i++)
            {
                Invoice_TolidHazinehSarfaslDTO myTemp = new Invoice_TolidHazinehSarfaslDTO();
                // Rows are renumbered in grid order here, so gaps left by deletions disappear.
                myTemp.RowIndex = i;
                myTemp.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["Invoice_TolidHazinehSarfaslId"].Value);
                myTemp.Invoice_TolidId = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["Invoice_TolidId"].Value);
                myTemp.HazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslId"].Value);
                myTemp.HazinehSarfaslCode = Convert.ToString(dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslCode"].Value);
                myTemp.HazinehSarfaslName = Convert.ToString(dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"].Value);
                myTemp.HazinehValue = Convert.ToDecimal(dataGridView_Hazineh.Rows[i].Cells["HazinehValue"].Value);
                myInvoice_TolidHazinehSarfaslList.Add(myTemp);
            }
            // The parameterless dialog opens empty for a new line; if it is cancelled, the grid
            // stays unchanged.
            Invoice_TolidHazinehForm myForm = new Invoice_TolidHazinehForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                Invoice_TolidHazinehSarfaslDATA myInvoice_TolidHazinehSarfasl = myForm.MyInvoice_TolidHazinehSarfasl;
                SarfaslDATA mySarfasl = m_SarfaslDA.GetById(myInvoice_TolidHazinehSarfasl.HazinehSarfaslId);
                Invoice_TolidHazinehSarfaslDTO myTemp = new Invoice_TolidHazinehSarfaslDTO();
                // The new line goes at the end: with two rows already present, it gets RowIndex 2.
                myTemp.RowIndex = dataGridView_Hazineh.RowCount;
                // An id of 0 marks a line that has not yet been saved to the database.
                myTemp.Invoice_TolidHazinehSarfaslId = 0;
                myTemp.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                myTemp.HazinehSarfaslId = mySarfasl.SarfaslId;
                myTemp.HazinehSarfaslCode = mySarfasl.SarfaslCode;
                myTemp.HazinehSarfaslName = mySarfasl.SarfaslName;
                myTemp.HazinehValue = myInvoice_TolidHazinehSarfasl.HazinehValue;
                myInvoice_TolidHazinehSarfaslList.Add(myTemp);
                // The grid is cleared and refilled from the list, so every row gets a fresh
                // RowIndex equal to its position.
                dataGridView_Hazineh.Rows.Clear();
                for (int i = 0; i < myInvoice_TolidHazinehSarfaslList.Count; i++)
                {
                    dataGridView_Hazineh.Rows.Add();
                    dataGridView_Hazineh.CurrentCell = dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"];
                    dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value = i;
                    dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidHazinehSarfaslId;
                    dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value = myInvoice_TolidHazinehSarfaslList[i].Invoice_TolidId;
                    dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslId;
                    dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslCode;
                    dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslName"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehSarfaslName;
                    dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value = myInvoice_TolidHazinehSarfaslList[i].HazinehValue;
                }
                CalcSumHazineh();
            }
        }

        /// <summary>
        /// Adds up the HazinehValue cell of every row; an empty cell counts as 0. For example, rows
        /// of 1000 and 2500 show 3500 in the read-only box.
        /// </summary>
        private void CalcSumHazineh()
        {
            decimal mydecimal = 0;
            for (int i = 0; i < dataGridView_Hazineh.RowCount; i++)
            {
                mydecimal += Convert.ToDecimal(dataGridView_Hazineh.Rows[i].Cells["HazinehValue"].Value);
            }
            numericEditBox_SumHazineh.Value = mydecimal;
        }

        private void button_EditHazineh_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (dataGridView_Hazineh.CurrentRow != null)
            {
                Invoice_TolidHazinehSarfaslDATA myInvoice_TolidHazinehSarfasl = new Invoice_TolidHazinehSarfaslDATA();
                myInvoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value);
                myInvoice_TolidHazinehSarfasl.Invoice_TolidId = Convert.ToInt32(dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value);
                myInvoice_TolidHazinehSarfasl.HazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value);
                myInvoice_TolidHazinehSarfasl.HazinehValue = Convert.ToDecimal(dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value);
                // The row's RowIndex is kept so the edited values can be written back to the same
                // row after the dialog closes.
                int RowIndex = Convert.ToInt32(dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value);
                string HazinehSarfaslCode = Convert.ToString(dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value);

                // The dialog opens with the row's values and heading code already filled in.
                Invoice_TolidHazinehForm myForm = new Invoice_TolidHazinehForm(myInvoice_TolidHazinehSarfasl , HazinehSarfaslCode);
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    myInvoice_TolidHazinehSarfasl = myForm.MyInvoice_TolidHazinehSarfasl;
                    SarfaslDATA mySarfasl = m_SarfaslDA.GetById(myInvoice_TolidHazinehSarfasl.HazinehSarfaslId);
                    Invoice_TolidHazinehSarfaslDTO myTemp = new Invoice_TolidHazinehSarfaslDTO();
                    myTemp.RowIndex = RowIndex;
                    // The edited row gets a stored-line id of 0, whatever id it had before.
                    myTemp.Invoice_TolidHazinehSarfaslId = 0;
                    myTemp.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                    myTemp.HazinehSarfaslId = myInvoice_TolidHazinehSarfasl.HazinehSarfaslId;
                    myTemp.HazinehSarfaslCode = mySarfasl.SarfaslCode;
                    myTemp.HazinehSarfaslName = mySarfasl.SarfaslName;
                    myTemp.HazinehValue = myInvoice_TolidHazinehSarfasl.HazinehValue;

                    // Looks for the row whose RowIndex matches the saved one. The values are
                    // unique, because deletions leave the others unchanged and a new line
                    // renumbers them all.
                    for (int i = 0; i < dataGridView_Hazineh.RowCount; i++)
                    {
                        int RowIndex2 = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["RowIndex"].Value);
                        if (RowIndex == RowIndex2)
                        {
                            // As in the constructor, the row is made current through a visible
                            // cell so that the writes below go to it.
                            dataGridView_Hazineh.CurrentCell = dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslName"];
                            dataGridView_Hazineh.CurrentRow.Cells["RowIndex"].Value = RowIndex;
                            dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidHazinehSarfaslId"].Value = myTemp.Invoice_TolidHazinehSarfaslId;
                            dataGridView_Hazineh.CurrentRow.Cells["Invoice_TolidId"].Value = myTemp.Invoice_TolidId;
                            dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslId"].Value = myTemp.HazinehSarfaslId;
                            dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslCode"].Value = myTemp.HazinehSarfaslCode;
                            dataGridView_Hazineh.CurrentRow.Cells["HazinehSarfaslName"].Value = myTemp.HazinehSarfaslName;
                            dataGridView_Hazineh.CurrentRow.Cells["HazinehValue"].Value = myTemp.HazinehValue;
                            break;
                        }
                    }
                    CalcSumHazineh();
                }
            }
        }

        private void button_DeleteHazineh_Click(object sender, EventArgs e)
        {
            // Deletion needs a selected row and a confirming answer; the remaining rows keep their
            // RowIndex values.
            if (dataGridView_Hazineh.CurrentRow != null)
            {
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    dataGridView_Hazineh.Rows.RemoveAt(dataGridView_Hazineh.CurrentRow.Index);
                    CalcSumHazineh();
                }
            }
        }

        /// <summary>
        /// uiButton1 is set to return DialogResult.OK, so the form closes with OK after this
        /// handler runs, in either mode.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!OnlyShowHazibeh)
            {
                // Replaces the order's lines with the grid contents. Each new line holds only the
                // order id, heading id and amount, plus the heading reloaded by its id, and its
                // line id is left at its default.
                my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();
                for (int i = 0; i < dataGridView_Hazineh.RowCount; i++)
                {
                    Invoice_TolidHazinehSarfaslDATA myInvoice_TolidHazinehSarfasl = new Invoice_TolidHazinehSarfaslDATA();
                    myInvoice_TolidHazinehSarfasl.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                    myInvoice_TolidHazinehSarfasl.HazinehSarfaslId = Convert.ToInt32(dataGridView_Hazineh.Rows[i].Cells["HazinehSarfaslId"].Value);
                    myInvoice_TolidHazinehSarfasl.HazinehValue = Convert.ToDecimal(dataGridView_Hazineh.Rows[i].Cells["HazinehValue"].Value);
                    myInvoice_TolidHazinehSarfasl.TheSarfasl = m_SarfaslDA.GetById(myInvoice_TolidHazinehSarfasl.HazinehSarfaslId);
                    my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Add(myInvoice_TolidHazinehSarfasl);
                }
                // Points the public field at the same refilled list, for callers that read the
                // result from the form.
                TheInvoice_TolidHazinehSarfasl = my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl;
            }
        }

        /// <summary>
        /// Draws a 1-based number on every row, so the first row shows 1.
        /// </summary>
        private void dataGridView_Hazineh_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Hazineh.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The number is drawn 60 pixels in from the grid's width, within the 61-pixel row
                // header.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Hazineh.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Hazineh.Width - 60, e.RowBounds.Location.Y);
            }
        }
    }
}
