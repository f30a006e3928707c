/*
 * Fills a grid with one row per item of the given list, showing each cashier's day as a Shamsi
 * date, weekday, invoice count and an unconfirmed status. The confirm button in a row reads that
 * row's hidden UserId and shown date, converts the date back to Gregorian, and opens
 * TaeedeSandoghForm as a modal dialog with the invoice type, user and short date string. The row
 * is marked confirmed only when that dialog returns OK. A row already marked confirmed only shows
 * a message. Pressing Escape in the grid closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Lists quick-sale invoices grouped by cashier and day, and confirms one cashier's day per
    /// row button in TaeedeSandoghForm (the twin of SaveSeparateByDateForm for the till's
    /// confirmation).
    /// </summary>
    public partial class TaeedSeparateByDateForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        /// <summary>
        /// Passed unchanged to every TaeedeSandoghForm opened from this grid.
        /// </summary>
        private char _InvoiceType;

        public TaeedSeparateByDateForm(IList<TaeedSeparateByDateDTO> mylist, char InvoiceType)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();

            uiGroupBox2.Visible = false;
            _InvoiceType = InvoiceType;
            // The column is hidden but still filled, because the button handler reads it to know
            // whose day to confirm.
            gridEX1.RootTable.Columns["UserId"].Visible = false;
            gridEX1.RootTable.Columns["UserName"].Caption = "کاربر";
            gridEX1.RootTable.Columns["StartDate"].Caption = "تاریخ";
            gridEX1.RootTable.Columns["DayOfInvoice"].Caption = "روز";
            gridEX1.RootTable.Columns["FewSpeedInvoice"].Caption = "تعداد فاکتور";
            gridEX1.RootTable.Columns["Taeed"].Caption = "وضعیت";
            gridEX1.RootTable.Columns["TaeedButton"].Caption = "تایید صندوق";
            gridEX1.RootTable.Columns["TaeedButton"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.ButtonCell;
            // Grid row i matches mylist[i]: setting Row makes that row current, and each SetValue
            // then writes into it. An empty list leaves the grid with no rows.
            for (int i = 0; i < mylist.Count; i++)
            {
                gridEX1.AddItem();
                gridEX1.Row = i;
                gridEX1.SetValue("UserId", mylist[i].UserId);
                gridEX1.SetValue("UserName", mylist[i].UserName);
                // The date is shown in Shamsi form and converted back to Gregorian on confirm. The
                // column therefore has to keep exactly what MiladiToShamsi returned.
                gridEX1.SetValue("StartDate", m_CommonDA.MiladiToShamsi(mylist[i].StartDate));
                gridEX1.SetValue("DayOfInvoice", m_CommonDA.RetDayOfWeak(mylist[i].StartDate));
                gridEX1.SetValue("FewSpeedInvoice", mylist[i].FewSpeedInvoice);
                // Confirmation status lives only in this grid cell, and the click handler tests it
                // against the confirmed text.
                gridEX1.SetValue("Taeed", "تایید نشده");
            }
            // برای آن که کاربر بتواند روی گرید فوکوس را بگذارد
            if (gridEX1.RowCount == 1)
            {
                // The temporary row is added, made current and deleted, so the row count returns
                // to one.
                gridEX1.AddItem();
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.CurrentRow.Delete();
            }
            gridEX1.Row = 0;
        }

        private void TaeedSeparateByDateForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The form shrinks by the hidden toolbar's height, so no empty strip is left above the
            // grid.
            this.Height -= toolStrip1.Height;
        }

        private void gridEX1_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "TaeedButton")
            {
                // A current row without a UserId value is ignored.
                if (gridEX1.GetValue("UserId") != null)
                {
                    int UserId = Convert.ToInt32(gridEX1.GetValue("UserId"));
                    string ShamsiDate = Convert.ToString(gridEX1.GetValue("StartDate"));
                    DateTime MiladiDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                    // The same short date form of the day as SaveSeparateByDateForm passes on.
                    string myDate = MiladiDate.ToShortDateString();

                    string IsTaeed = Convert.ToString(gridEX1.GetValue("Taeed"));
                    if (IsTaeed != "تایید شد")
                    {
                        TaeedeSandoghForm frm = new TaeedeSandoghForm(_InvoiceType, UserId, myDate);
                        // Cancel or Escape in the dialog leaves the row unconfirmed, so it can be
                        // opened again.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX1.SetValue("Taeed", "تایید شد");
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین صندوق تایید شده است", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Closing drops the confirmation statuses, which this form holds only in the grid.
                this.Close();
            }
        }
    }
}
