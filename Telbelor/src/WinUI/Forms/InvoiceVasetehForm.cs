/*
 * Edits the intermediary rows of one invoice, or of one invoice line, in an unbound Janus grid and
 * writes them back to the invoice's TheInvoiceVaseteh list. The constructors fill the grid and
 * leave an empty row under the cursor. The picker handlers, reached by column button or by
 * keypress, fill an intermediary's id, name, percent, price, commission and a default expense
 * account, and CellValueChanged recomputes Value_Porsant as percent / 100 * Price while the user
 * edits. Finishing a row with Enter runs a pass that deletes incomplete rows, and the confirm
 * button rebuilds the invoice list and sets _Error, which FormClosing reads to keep the dialog
 * open. Load and FormClosed restore and save the form bounds and column widths for the current
 * user through m_SetupNetDA, under the same names.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Telbelor.Model;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog that edits the intermediary rows of an invoice. It has an invoice-level mode and a
    /// per-line mode, set by IsRowVaseteh.
    /// </summary>
    public class InvoiceVasetehForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Assigned only by the invoice-level constructor. uiButton1_Click clears and refills its
        /// TheInvoiceVaseteh list and compares the commission total with its TotalPrice in both
        /// modes, and the pickers read its TotalPrice when IsRowVaseteh is false.
        /// </summary>
        public InvoiceData myInvoiceData;
        public InvoiceVasetehDATA myInvoiceVasetehDATA;
        /// <summary>
        /// These four data-access objects are created only by the two parameterized constructors.
        /// The grid handlers, Load and FormClosed all call through them.
        /// </summary>
        CustomerDA m_CustomerDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SarfaslDA m_SarfaslDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set by the confirm button when the commission total exceeds the invoice total. It blocks
        /// closing.
        /// </summary>
        Boolean _Error = false;
        /// <summary>
        /// True only after the per-line constructor. Both picker handlers test it to decide whether
        /// Price is overwritten with the invoice total.
        /// </summary>
        bool IsRowVaseteh = false;

        /// <summary>
        /// Designer container that owns contextMenuStrip1 and errorProvider1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Unbound grid: rows exist only through AddItem, and SetValue and GetValue act on the row
        /// that Row currently points at.
        /// </summary>
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem حذفیکسطرToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفکلسطرهاToolStripMenuItem;
        /// <summary>
        /// Shows the over-total message beside uiButton1. uiButton1_Click sets it and clears it.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;

        /// <summary>
        /// Runs only the designer setup. No data-access objects are created and IsRowVaseteh stays
        /// false.
        /// </summary>
        public InvoiceVasetehForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Invoice-level mode. It loads the invoice's existing intermediaries, then adds an empty
        /// row for new entry.
        /// </summary>
        public InvoiceVasetehForm(InvoiceData Invoice_Data)
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();

            myInvoiceData = Invoice_Data;

            // Grid row i mirrors TheInvoiceVaseteh[i]. Radif is 1-based.
            for (int i = 0; i < myInvoiceData.TheInvoiceVaseteh.Count; i++)
            {
                gridEX1.AddItem();
                // SetValue writes to the current row, so Row is moved to the newly added row
                // before its cells are filled.
                gridEX1.Row = i;
                gridEX1.SetValue("InvoiceVasetehId", myInvoiceData.TheInvoiceVaseteh[i].InvoiceVasetehId);
                gridEX1.SetValue("Radif", i + 1);
                gridEX1.SetValue("VasetehId", myInvoiceData.TheInvoiceVaseteh[i].VasetehId);
                // The display name is rebuilt from the customer record as first name, a space and
                // last name. It is not taken from the stored invoice line.
                CustomerData m_CustomerData = m_CustomerDA.GetById(myInvoiceData.TheInvoiceVaseteh[i].VasetehId);
                gridEX1.SetValue("VasetehName", m_CustomerData.FirstName + " " + m_CustomerData.LastName);
                gridEX1.SetValue("Price", myInvoiceData.TheInvoiceVaseteh[i].Price);
                // The percent passes through FixedMyNumber, the same formatting the pickers and
                // CellEdited apply.
                gridEX1.SetValue("Darsad_Porsant", m_CommonDA.FixedMyNumber(myInvoiceData.TheInvoiceVaseteh[i].Darsad_Porsant.ToString()));
                gridEX1.SetValue("Value_Porsant", myInvoiceData.TheInvoiceVaseteh[i].Value_Porsant);
                gridEX1.SetValue("CommentLinePlus", myInvoiceData.TheInvoiceVaseteh[i].CommentLinePlus);
                gridEX1.SetValue("HazinehSarfaslCode", myInvoiceData.TheInvoiceVaseteh[i].HazinehSarfaslCode);

                // Only the account code is stored on the invoice line, so the name shown in the
                // grid is fetched by that code.
                SarfaslDATA _SarfaslData = m_SarfaslDA.GetSarfaslByCode(myInvoiceData.TheInvoiceVaseteh[i].HazinehSarfaslCode);
                gridEX1.SetValue("HazinehSarfaslName", _SarfaslData.SarfaslName);
            }
            // The trailing empty row receives the cursor so the user can type a new intermediary
            // straight away.
            gridEX1.AddItem();
            gridEX1.Select();
            gridEX1.Row = gridEX1.RowCount - 1;
            // The cursor column is chosen by index rather than by key, so reordering the layout's
            // columns moves where typing starts.
            gridEX1.Col = 3;
        }
        /// <summary>
        /// Per-line mode. Price is fixed from the product and cannot be edited.
        /// </summary>
        public InvoiceVasetehForm(int myRow, Product_AnbarDATA myProduct_Anbar ,decimal Price)
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            IsRowVaseteh = true;
            this.gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.NoEdit;

            // The priced row is created first and made current, so the SetValue below lands on it.
            gridEX1.AddItem();
            gridEX1.Row = 0;
            // Per-line mode starts the first row with the product's VasetehPercent times the given
            // price. For example, 0.1 * 500,000 gives 50,000. Price is read-only in this mode, so
            // that value stays.
            gridEX1.SetValue("Price", myProduct_Anbar.TheProduct.VasetehPercent * Price);
            
            // A second empty row is appended and takes the cursor, as in the invoice-level
            // constructor.
            gridEX1.AddItem();
            gridEX1.Select();
            gridEX1.Row = gridEX1.RowCount - 1;
            gridEX1.Col = 3;
        }

        /// <summary>
        /// Hides the inherited toolbar, sets the title and restores the layout the current user
        /// saved in FormClosed.
        /// </summary>
        private void InvoiceVasetehForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The hidden toolbar's height is removed from the form so no empty band remains.
            this.Height -= toolStrip1.Height;
            this.Text = "    انتخاب واسطه های فاکتور   ";

            // Each value is read by user id and a fixed name. FormClosed writes the same four
            // names.
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceVasetehFormLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceVasetehFormTop");
            int _Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceVasetehFormHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceVasetehFormWidth");
            // Stored bounds are applied only when both height and width are positive, so a zero
            // keeps the designer size.
            if (_Height > 0 && _Width > 0)
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _Height;
                this.Width = _Width;
            }

            // Column widths are stored under the column's own key, so a renamed key loses its
            // saved width.
            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                int _Width1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, gridEX1.RootTable.Columns[i].Key);
                // A stored width of 0 keeps the designer width of that column.
                if (_Width1 != 0)
                {
                    gridEX1.RootTable.Columns[i].Width = _Width1;
                }
            }
        }

        /// <summary>
        /// Opens the picker that belongs to the clicked column's button. KeyPress repeats the same
        /// two branches for typed characters.
        /// </summary>
        private void gridEX1_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            switch (e.Column.Key)
            {
                #region VasetehName
                case "VasetehName":
                    VasetehList f1 = new VasetehList();
                    // A pick counts only when the dialog returns OK and a positive id was chosen.
                    // Otherwise the row is left as it was.
                    if (f1.ShowDialog() == DialogResult.OK && f1.VasetehId > 0)
                    {
                        // The customer record supplies both the display name and the default
                        // commission percent from its Porsant.
                        CustomerData m_CustomerData = m_CustomerDA.GetById(f1.VasetehId);

                        gridEX1.SetValue("VasetehId", f1.VasetehId);
                        // Radif is set from the grid position, so it is 1-based. For example, the
                        // third row gets 3.
                        gridEX1.SetValue("Radif",gridEX1.Row + 1);
                        gridEX1.SetValue("VasetehName", m_CustomerData.FirstName + " " + m_CustomerData.LastName);
                        gridEX1.SetValue("Darsad_Porsant", m_CommonDA.FixedMyNumber(m_CustomerData.Porsant.ToString()));
                        // In per-line mode Price already holds the line's share, so only
                        // invoice-level mode overwrites it with the invoice total.
                        if (IsRowVaseteh == false)
                        {
                            gridEX1.SetValue("Price", myInvoiceData.TotalPrice);
                        }
                        // Commission is percent / 100 * Price, with a '/' in the percent read as a
                        // decimal point. For example, 2/5 percent of 1,000,000 gives 2.5 / 100 *
                        // 1,000,000 = 25,000.
                        gridEX1.SetValue("Value_Porsant", Convert.ToDecimal(gridEX1.GetValue("Darsad_Porsant").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("Price")));
                        // Every newly picked intermediary gets this default expense account. The
                        // HazinehSarfaslName button or a keypress in that column can replace it.
                        gridEX1.SetValue("HazinehSarfaslCode", "6010008");
                        gridEX1.SetValue("HazinehSarfaslName", "هزینه کمیسیون واسطه");
                        
                        // The queued Enter moves focus to the next cell, because EnterKeyBehavior
                        // is NextCell. It is processed after this handler returns.
                        SendKeys.Send("{ENTER}");
                    }
                    break;
                #endregion
                #region HazinehSarfaslName
                case "HazinehSarfaslName":
                    // The account picker opens only on a row that already has an intermediary.
                    if (gridEX1.CurrentRow.Cells["VasetehId"].Value != null)
                    {
                        // Only accounts of group 6 with Col_Code filled and empty Moien_Code and
                        // Tafzili_Code are offered.
                        System.Data.DataSet ds_Sarfasl = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                        // The list is filled from ds_Sarfasl. On OK, _ret holds the chosen row's
                        // id, which GetById receives below.
                        DynamicSearchList Form1 = new DynamicSearchList(' ', ds_Sarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
                        if (Form1.ShowDialog() == DialogResult.OK)
                        {
                            if (Form1._ret > 0)
                            {
                                // The full account record is read so that both the code and the
                                // name can be copied into the row.
                                SarfaslDATA _SarfaslData = m_SarfaslDA.GetById(Form1._ret);

                                gridEX1.SetValue("HazinehSarfaslCode", _SarfaslData.SarfaslCode);
                                gridEX1.SetValue("HazinehSarfaslName", _SarfaslData.SarfaslName);
                            }
                        }
                    }
                    break;
                #endregion
                // Columns without a picker do nothing on a button click.
                default:
                    break;
            }
        }

        /// <summary>
        /// Enter in the other columns is left to the grid, which moves to the next cell.
        /// </summary>
        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridEX1.CurrentColumn == null) return;

            if (gridEX1.CurrentColumn.Key == "CommentLinePlus" || 
                gridEX1.CurrentColumn.Key == "HazinehSarfaslName")
            {
            // Enter in the last two columns finishes the row. It is swallowed until VasetehId,
            // VasetehName and Value_Porsant are all filled.
            if ((e.KeyCode == Keys.Return))
            {
                    // Each of the three required values counts as missing when it is null or
                    // converts to an empty string. Setting e.Handled keeps the grid from acting on
                    // the Enter.
                    if (gridEX1.CurrentRow.Cells["VasetehId"].Value == null)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                        if (Convert.ToString(gridEX1.CurrentRow.Cells["VasetehId"].Value) == "")
                        {
                            e.Handled = true;
                            return;
                        }
                    if (gridEX1.CurrentRow.Cells["VasetehName"].Value == null)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                        if (Convert.ToString(gridEX1.CurrentRow.Cells["VasetehName"].Value) == "")
                        {
                            e.Handled = true;
                            return;
                        }
                    if (gridEX1.CurrentRow.Cells["Value_Porsant"].Value == null)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                        if (Convert.ToString(gridEX1.CurrentRow.Cells["Value_Porsant"].Value) == "")
                        {
                            e.Handled = true;
                            return;
                        }

                    // Every row still missing one of those three values is removed before a fresh
                    // empty row is appended for the next entry.
                    for (int i = 0; i < gridEX1.RowCount; i++)
                    {
                        // Moving Row to i makes GetValue and CurrentRow.Delete act on row i.
                        gridEX1.Row = i;
                        if (gridEX1.GetValue("VasetehId") == null)
                        {
                            gridEX1.CurrentRow.Delete();
                        }
                        else
                            if (Convert.ToString(gridEX1.GetValue("VasetehId")) == "")
                            {
                                gridEX1.CurrentRow.Delete();
                            }
                        else
                            if (gridEX1.GetValue("VasetehName") == null)
                            {
                              gridEX1.CurrentRow.Delete();
                            }
                            else
                                if (Convert.ToString(gridEX1.GetValue("VasetehName")) == "")
                                {
                                    gridEX1.CurrentRow.Delete();
                                }
                            else
                            if (gridEX1.GetValue("Value_Porsant") == null)
                            {
                               gridEX1.CurrentRow.Delete();
                            }
                            else
                                if (Convert.ToString(gridEX1.GetValue("Value_Porsant")) == "")
                                {
                                    gridEX1.CurrentRow.Delete();
                                }
                    }

                    // The new empty row becomes current so the next intermediary can be typed
                    // straight away.
                    gridEX1.AddItem();
                    gridEX1.Refresh();
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.Col = -1;
            }
            }
        }

        /// <summary>
        /// Runs before FormClosing, because uiButton1 closes the form with DialogResult OK. The
        /// _Error it sets therefore decides whether that close goes through.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The list is rebuilt from scratch, so rows deleted in the grid disappear from the
            // invoice as well.
            myInvoiceData.TheInvoiceVaseteh.Clear();

            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                // Rows without an intermediary and rows whose commission converts to zero are not
                // saved.
                if (gridEX1.GetValue("VasetehId") == null) continue;
                // Convert.ToDecimal turns null into 0, so a row with no commission value is
                // skipped here as well.
                if (Convert.ToDecimal(gridEX1.GetValue("Value_Porsant")) == 0) continue;   

                InvoiceVasetehDATA m_InvoiceVaseteh = new InvoiceVasetehDATA();
                m_InvoiceVaseteh.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                // InvoiceId and SanadId come from the invoice, so every rebuilt line is tied to
                // the invoice being edited.
                m_InvoiceVaseteh.InvoiceId = myInvoiceData.InvoiceId;
                m_InvoiceVaseteh.SanadId = myInvoiceData.SanadId;
                // The same '/' to '.' conversion as in the grid. For example, "2/5" is stored as
                // 2.5.
                m_InvoiceVaseteh.Darsad_Porsant = Convert.ToDecimal(gridEX1.GetValue("Darsad_Porsant").ToString().Replace('/', '.'));
                m_InvoiceVaseteh.Price = Convert.ToDecimal((gridEX1.GetValue("Price")));
                // The stored commission is the grid value as shown. It is not recomputed from the
                // percent and price here.
                m_InvoiceVaseteh.Value_Porsant = Convert.ToDecimal(gridEX1.GetValue("Value_Porsant"));
                m_InvoiceVaseteh.CommentLinePlus = Convert.ToString(gridEX1.GetValue("CommentLinePlus"));
                m_InvoiceVaseteh.HazinehSarfaslCode = Convert.ToString(gridEX1.GetValue("HazinehSarfaslCode"));
                // The account object is looked up by code so that each saved line carries the
                // account as well as its code.
                m_InvoiceVaseteh.TheHazinehSarfasl = m_SarfaslDA.GetSarfaslByCode(m_InvoiceVaseteh.HazinehSarfaslCode);

                myInvoiceData.TheInvoiceVaseteh.Add(m_InvoiceVaseteh);
            }

            // The value read at this position is treated as the intermediaries' commission total
            // and compared with the invoice total. When it is larger, _Error keeps the dialog open
            // through FormClosing and the error icon shows on the confirm button.
            gridEX1.Row = gridEX1.RowCount;
            decimal _vasetehPrice = Convert.ToDecimal(gridEX1.GetValue("Value_Porsant"));
            if (_vasetehPrice > myInvoiceData.TotalPrice)
            {
                _Error = true;
                this.errorProvider1.SetError(uiButton1, "ارزش کل کار واسطه ها از مبلغ کل فاکتور بیشتر شده است ");
            }
            else
            {
                _Error = false;
                // An empty message removes the error icon left by an earlier failed confirm.
                this.errorProvider1.SetError(uiButton1, "");
            }



        }

        /// <summary>
        /// Recomputes commission for the current row when Price or Darsad_Porsant changes. Other
        /// columns are ignored.
        /// </summary>
        private void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any conversion failure is swallowed, so an unparsable percent or price leaves
            // Value_Porsant as it was.
            try
            {
                // In per-line mode Price is NoEdit, so this branch runs only when code sets Price,
                // for example from a picker.
                if (e.Column.Key == "Price")
                {
                    if (gridEX1.GetValue("Price") != null)
                    {
                        string _Vasetehprice = gridEX1.GetValue("Price").ToString();
                        if (_Vasetehprice == "") return;
                        // Changing Price recomputes commission with the current percent. An empty
                        // Price leaves commission unchanged.
                        gridEX1.SetValue("Value_Porsant", Convert.ToDecimal(gridEX1.GetValue("Darsad_Porsant").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("Price")));
                    }
                    return;
                }
                if (e.Column.Key == "Darsad_Porsant")
                {
                    // Without a Price there is nothing to multiply, so the percent edit leaves
                    // Value_Porsant untouched.
                    if (gridEX1.GetValue("Price") != null)
                    {
                        string _Vasetehprice = gridEX1.GetValue("Price").ToString();
                        if (_Vasetehprice == "") return;
                        // Percent is capped at 100, so commission can never exceed the row's
                        // Price. For example, 120 becomes 100 and Value_Porsant equals Price.
                        if (Convert.ToDecimal(gridEX1.GetValue("Darsad_Porsant").ToString().Replace('/', '.')) > 100)
                            gridEX1.SetValue("Darsad_Porsant", 100);
                        // The percent is read again after the cap, so a capped value of 100 yields
                        // Value_Porsant equal to Price.
                        gridEX1.SetValue("Value_Porsant", Convert.ToDecimal(gridEX1.GetValue("Darsad_Porsant").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("Price")));
                    }
                    return;

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bound to F4 through the context menu's shortcut. The user must confirm before the row is
        /// deleted.
        /// </summary>
        private void حذفیکسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only record rows can be deleted. The row below keeps at least one editable row in
            // the grid.
            if (gridEX1.CurrentRow.RowType == RowType.Record)
            {
            if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                gridEX1.CurrentRow.Delete();
                // Deleting the last remaining row adds a fresh empty one, so the grid never ends
                // up with no rows.
                if (gridEX1.RowCount == 0)
                    gridEX1.AddItem();
            }
            }
        }

        /// <summary>
        /// Bound to F8 through the context menu. The user must confirm with OK before any row is
        /// deleted.
        /// </summary>
        private void حذفکلسطرهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                // Row 0 is deleted RowCount - 1 times, so the last row survives. An empty row is
                // then added for entry.
                int _RowCount = gridEX1.RowCount - 1;
                // For example, with 5 rows _RowCount is 4, so row 0 is deleted four times and one
                // row remains before AddItem.
                for (int i = 0; i < _RowCount; i++)
                {
                    gridEX1.Row = 0;
                    // A row at position 0 that is not a record row is left in place.
                    if (gridEX1.CurrentRow.RowType == RowType.Record)
                        gridEX1.CurrentRow.Delete();
                }
                gridEX1.AddItem();
            }
        }

        /// <summary>
        /// Typing in VasetehName or HazinehSarfaslName opens the same pickers as the column
        /// buttons, with the same field updates.
        /// </summary>
        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX1.CurrentColumn != null)
            {
                switch (gridEX1.CurrentColumn.Key)
                {
                    #region VasetehName
                    case "VasetehName":

                        // The typed character is passed on to the list as its starting text.
                        // e.Handled is set only when the list returns OK, so otherwise the
                        // character still reaches the cell.
                        VasetehList f1 = new VasetehList(e.KeyChar.ToString());
                        if (f1.ShowDialog() == DialogResult.OK)
                        {
                            e.Handled = true;
                        // OK with no positive id consumes the character but changes nothing in the
                        // row.
                        if (f1.VasetehId > 0)
                        {
                        CustomerData m_CustomerData = m_CustomerDA.GetById(f1.VasetehId);

                        gridEX1.SetValue("VasetehId", f1.VasetehId);
                        gridEX1.SetValue("Radif", gridEX1.Row + 1);
                        gridEX1.SetValue("VasetehName", m_CustomerData.FirstName + " " + m_CustomerData.LastName);
                        gridEX1.SetValue("Darsad_Porsant", m_CommonDA.FixedMyNumber(m_CustomerData.Porsant.ToString()));
                        // As in the button handler, per-line mode keeps the product-based Price.
                        if (IsRowVaseteh == false)
                        {
                            gridEX1.SetValue("Price", myInvoiceData.TotalPrice); 
                        }
                        // Same formula as the button handler. For example, 3 percent of 2,000,000
                        // gives 3 / 100 * 2,000,000 = 60,000.
                        gridEX1.SetValue("Value_Porsant", Convert.ToDecimal(gridEX1.GetValue("Darsad_Porsant").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("Price")));
                        gridEX1.SetValue("HazinehSarfaslCode", "6010008");
                        gridEX1.SetValue("HazinehSarfaslName", "هزینه کمیسیون واسطه");

                        // The queued Enter moves to the next cell, because EnterKeyBehavior is
                        // NextCell.
                        SendKeys.Send("{ENTER}");
                        }
                        }
                        break;
                    #endregion
                    #region HazinehSarfaslName
                    case "HazinehSarfaslName":
                        // The account list opens only once the row has an intermediary. Here the
                        // typed character is not passed to the list.
                        if (gridEX1.CurrentRow.Cells["VasetehId"].Value != null)
                        {
                            System.Data.DataSet ds_Sarfasl = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                            DynamicSearchList Form1 = new DynamicSearchList(' ', ds_Sarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", @"کد سرفصل", "SarfaslName", @"نام سرفصل");
                            if (Form1.ShowDialog() == DialogResult.OK)
                            {
                                if (Form1._ret > 0)
                                {
                                    SarfaslDATA _SarfaslData = m_SarfaslDA.GetById(Form1._ret);

                                    gridEX1.SetValue("HazinehSarfaslCode", _SarfaslData.SarfaslCode);
                                    gridEX1.SetValue("HazinehSarfaslName", _SarfaslData.SarfaslName);
                                }
                            }
                        }
                        break;
                    #endregion
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Closing with Cancel or Esc is never blocked, because the check requires DialogResult OK.
        /// </summary>
        private void InvoiceVasetehForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // uiButton1 has DialogResult OK, so clicking it always tries to close the form. A true
            // _Error cancels that close so the user can correct the amounts.
            e.Cancel = _Error && this.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// Only Darsad_Porsant is reformatted. Any exception raised while reformatting is swallowed
        /// and leaves the typed text.
        /// </summary>
        private void gridEX1_CellEdited(object sender, ColumnActionEventArgs e)
        {
            try
            {
                switch (e.Column.Key)
                {
                    case "Darsad_Porsant":
                        // After an edit the percent is passed through FixedMyNumber, the same
                        // formatting used when a percent is loaded or picked.
                        if(gridEX1.GetValue("Darsad_Porsant") != null)
                            gridEX1.SetValue("Darsad_Porsant", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Darsad_Porsant").ToString()));
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A non-empty percent that fails decimal conversion, after '/' becomes '.', shows the
        /// exception message and sets e.Cancel. An empty percent is replaced with 0.
        /// </summary>
        private void gridEX1_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "Darsad_Porsant")
                if (e.Value != null)
                {
                    if (e.Value.ToString() != "")
                    {
                        try
                        {
                            // The converted value is discarded. The call only tests that the text
                            // parses.
                            Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                        }
                        catch (Exception _Err)
                        {
                            System.Windows.Forms.MessageBox.Show(_Err.Message);
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Value = 0;
                }

        }

        /// <summary>
        /// Runs only after a close has gone through, so a close cancelled in FormClosing saves no
        /// layout.
        /// </summary>
        private void InvoiceVasetehForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position, size and each column width are saved per user. Column widths are stored
            // under the column key, which is the same key that Load reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceVasetehFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceVasetehFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceVasetehFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceVasetehFormWidth", Width);

            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, gridEX1.RootTable.Columns[i].Key, gridEX1.RootTable.Columns[i].Width);
            }
        }

        /// <summary>
        /// Releases the designer container and the components it owns, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. gridEX1 is unbound, its column layout comes from the form's
        /// resources, EnterKeyBehavior is NextCell (which the queued Enter in the pickers relies
        /// on), and a fixed total row sits at the bottom. contextMenuStrip1 carries the two delete
        /// items with F4 and F8 shortcuts. uiButton1 returns OK and runs uiButton1_Click, and
        /// uiButton2 returns Cancel and is the CancelButton, so Esc closes without the _Error
        /// check. Load, FormClosing and FormClosed are wired here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceVasetehForm));
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.حذفیکسطرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکلسطرهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.gridEX1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(923, 415);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 474);
            this.uiGroupBox2.Size = new System.Drawing.Size(923, 62);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(123, 18);
            this.uiButton2.Size = new System.Drawing.Size(106, 37);
            this.uiButton2.Text = "انصراف  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(12, 18);
            this.uiButton1.Size = new System.Drawing.Size(106, 38);
            this.uiButton1.Text = "تائید F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // gridEX1
            // 
            this.gridEX1.AcceptsEscape = false;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX1.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            this.gridEX1.ColumnAutoResize = true;
            this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
            gridEX1_DesignTimeLayout.LayoutString = resources.GetString("gridEX1_DesignTimeLayout.LayoutString");
            this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.gridEX1.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridEX1.GroupByBoxVisible = false;
            this.gridEX1.Location = new System.Drawing.Point(3, 2);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.gridEX1.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.SelectedFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.Size = new System.Drawing.Size(917, 410);
            this.gridEX1.TabIndex = 0;
            this.gridEX1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.TotalRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX1.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridEX1_KeyPress);
            this.gridEX1.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellEdited);
            this.gridEX1.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_CellValueChanged);
            this.gridEX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridEX1_KeyDown);
            this.gridEX1.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX1_EditingCell);
            this.gridEX1.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_ColumnButtonClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفیکسطرToolStripMenuItem,
            this.حذفکلسطرهاToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 48);
            // 
            // حذفیکسطرToolStripMenuItem
            // 
            this.حذفیکسطرToolStripMenuItem.Name = "حذفیکسطرToolStripMenuItem";
            this.حذفیکسطرToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.حذفیکسطرToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.حذفیکسطرToolStripMenuItem.Text = "حذف یک سطر";
            this.حذفیکسطرToolStripMenuItem.Click += new System.EventHandler(this.حذفیکسطرToolStripMenuItem_Click);
            // 
            // حذفکلسطرهاToolStripMenuItem
            // 
            this.حذفکلسطرهاToolStripMenuItem.Name = "حذفکلسطرهاToolStripMenuItem";
            this.حذفکلسطرهاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.حذفکلسطرهاToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.حذفکلسطرهاToolStripMenuItem.Text = "حذف کل سطرها";
            this.حذفکلسطرهاToolStripMenuItem.Click += new System.EventHandler(this.حذفکلسطرهاToolStripMenuItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // InvoiceVasetehForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(923, 536);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "InvoiceVasetehForm";
            this.Text = "InvoiceVasetehForm";
            this.Load += new System.EventHandler(this.InvoiceVasetehForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceVasetehForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceVasetehForm_FormClosing);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
