/*
 * Drives the quick-sale list's totals panel and its edit, delete and print toolbar buttons.
 * CalculatePrices fills the total boxes from summed queries, either for the selected user and an
 * optional date range or for all users, and then fills the two Sood boxes from the whole range or
 * from the current grid row. Edit and delete both refetch the invoice by id and fall back to
 * ShowInvoiceDeletedAndReload when it is gone. After a change they rebuild the shared filter
 * strings, UpdateStatusFilter before BuildSearchWhereStr because the second appends myStatusSTR.
 * They then requery the grid and call CalculatePrices last, so the totals match the refreshed
 * rows.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;

using Telbelor;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Recomputes every total box and the card grid from the database, not from the grid rows.
        /// The sums take only the user, MyInvoiceType and dates, so they ignore the search text and
        /// the status filter that narrow the grid.
        /// </summary>
        private void CalculatePrices()
        {
            decimal soodByPurchasePrice = 0m;
            decimal soodByAvePurchasePrice = 0m;

            // A positive UserId selects the per-user sums, which take the optional date range.
            // Otherwise the all-user sums are used. Those calls take only MyInvoiceType, so the
            // two-date box does not narrow them.
            if (myUser.UserId > 0)
            {
                // When the two-date box is unchecked, empty strings are passed, meaning no range
                // is given to the data-access calls.
                string fromDate = "";
                string toDate = "";
                if (checkBox_TwoDate.Checked)
                {
                    // ShamsiToMiladi's result is turned into text and cut before the first space,
                    // keeping only the date part. The text must contain a space: with none,
                    // IndexOf gives -1 and Substring throws.
                    fromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
                    fromDate = fromDate.Substring(0, fromDate.IndexOf(' '));
                    toDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
                    toDate = toDate.Substring(0, toDate.IndexOf(' '));
                }

                numericEditBox_SubTotalPrice.Value = m_SpeedInvoiceDA.SumSubTotalPriceOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate);
                numericEditBox_Ezafat.Value = m_SpeedInvoiceDA.SumChargeOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate);
                numericEditBox_Kosorat.Value = m_SpeedInvoiceDA.SumKosoratOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate);
                numericEditBox_GerdShodeh.Value = m_SpeedInvoiceDA.SumGerdShodehOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate);
                // The grand total is read back from the four boxes just filled: SubTotal + Ezafat
                // − Kosorat + GerdShodeh. For example, 100000 + 5000 − 2000 + 500 = 103500. The
                // four boxes must be set first, since this line reads their Value.
                numericEditBox_TotalPrice.Value = Convert.ToDecimal(numericEditBox_SubTotalPrice.Value)
                    + Convert.ToDecimal(numericEditBox_Ezafat.Value)
                    - Convert.ToDecimal(numericEditBox_Kosorat.Value)
                    + Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
                numericEditBox_SumBargashti.Value = m_SpeedInvoiceDA.SumNaghdBarghashtiOfUserId(myUser.UserId, fromDate, toDate);
                // FNaghd subtracts the SumBargashti box set on the line above, so that line must
                // run first. For example, a summed 80000 less 3000 gives 77000.
                numericEditBox_FNaghd.Value = m_SpeedInvoiceDA.SumNaghdOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate) - Convert.ToDecimal(numericEditBox_SumBargashti.Value);
                numericEditBox_FNesieh.Value = m_SpeedInvoiceDA.SumNesiehOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate);
                numericEditBox_Bon.Value = m_SpeedInvoiceDA.SumBonOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate);
                numericEditBox_Pos.Value = m_SpeedInvoiceDA.SumCartOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate);
                dataGridView_Cart.DataSource = m_SpeedInvoiceDA.FindFcartOfUserId(myUser.UserId, MyInvoiceType, fromDate, toDate);
            }
            else
            {
                numericEditBox_SubTotalPrice.Value = m_SpeedInvoiceDA.SumSubTotalPriceOfAllUser(MyInvoiceType);
                numericEditBox_Ezafat.Value = m_SpeedInvoiceDA.SumChargeOfAllUser(MyInvoiceType);
                numericEditBox_Kosorat.Value = m_SpeedInvoiceDA.SumKosoratOfAllUser(MyInvoiceType);
                numericEditBox_GerdShodeh.Value = m_SpeedInvoiceDA.SumGerdShodehOfAllUser(MyInvoiceType);
                numericEditBox_TotalPrice.Value = Convert.ToDecimal(numericEditBox_SubTotalPrice.Value)
                    + Convert.ToDecimal(numericEditBox_Ezafat.Value)
                    - Convert.ToDecimal(numericEditBox_Kosorat.Value)
                    + Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
                numericEditBox_SumBargashti.Value = m_SpeedInvoiceDA.SumNaghdBarghashtiOfAllUser();
                numericEditBox_FNaghd.Value = m_SpeedInvoiceDA.SumNaghdOfAllUser(MyInvoiceType) - Convert.ToDecimal(numericEditBox_SumBargashti.Value);
                numericEditBox_FNesieh.Value = m_SpeedInvoiceDA.SumNesiehOfAllUser(MyInvoiceType);
                numericEditBox_Bon.Value = m_SpeedInvoiceDA.SumBonOfAllUser(MyInvoiceType);
                numericEditBox_Pos.Value = m_SpeedInvoiceDA.SumCartOfAllUser(MyInvoiceType);
                dataGridView_Cart.DataSource = m_SpeedInvoiceDA.FindFcartOfAllUser(MyInvoiceType);
            }
            // Headers are renamed after binding in both branches, because the columns come from
            // the bound data. The result must contain columns named AccountName and Price, or the
            // column lookup returns null and this line throws.
            dataGridView_Cart.Columns["AccountName"].HeaderText = "حساب متصل";
            dataGridView_Cart.Columns["Price"].HeaderText = "مبلغ";

            // There are three cases. A zero Pos total hides only panel_Cart and leaves label_Pos
            // and the box as they were. A non-zero total is hidden completely from a user who is
            // neither SuperVisor nor UserMiani, unless ElseOfModirCanSeeCartCol is on. Otherwise
            // all three are shown.
            if (Convert.ToDecimal(numericEditBox_Pos.Value) == 0m)
            {
                panel_Cart.Visible = false;
            }
            else if (!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.UserMiani && !m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol"))
            {
                label_Pos.Visible = false;
                numericEditBox_Pos.Visible = false;
                panel_Cart.Visible = false;
            }
            else
            {
                label_Pos.Visible = true;
                numericEditBox_Pos.Visible = true;
                panel_Cart.Visible = true;
            }

            // With radioButton_SoodAll checked, the Sood figures cover the whole user and range,
            // and the method returns here, so the per-row case below never runs.
            if (radioButton_SoodAll.Checked)
            {
                string dateFilter = "";
                if (checkBox_TwoDate.Checked)
                {
                    string fromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
                    fromDate = fromDate.Substring(0, fromDate.IndexOf(' '));
                    string toDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
                    toDate = toDate.Substring(0, toDate.IndexOf(' '));
                    // The range is built as a SQL fragment on StartDate, inclusive at both ends,
                    // and passed in place of two date strings. When the box is unchecked the
                    // fragment stays empty and no range applies.
                    dateFilter = " AND (dbo.SpeedInvoice.StartDate>='" + fromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + toDate + "')";
                }
                m_SpeedInvoiceDA.ShowSoodOfUserId(myUser.UserId, MyInvoiceType, dateFilter, out soodByPurchasePrice, out soodByAvePurchasePrice);
                // Both Sood figures add the panel's Ezafat and subtract its Kosorat, so those
                // boxes must already hold this call's sums. For example, 40000 + 5000 − 2000 gives
                // 43000.
                numericEditBox_SoodByPurchasePrice.Value = soodByPurchasePrice + Convert.ToDecimal(numericEditBox_Ezafat.Value) - Convert.ToDecimal(numericEditBox_Kosorat.Value);
                numericEditBox_SoodByAvePurchasePrice.Value = soodByAvePurchasePrice + Convert.ToDecimal(numericEditBox_Ezafat.Value) - Convert.ToDecimal(numericEditBox_Kosorat.Value);
                return;
            }

            // Otherwise the Sood figures are for the selected invoice only. It is refetched by id,
            // and the invoice's own UserId is passed instead of myUser's, so the row is valued
            // whichever user the filter shows.
            if (dataGridView1.CurrentRow != null)
            {
                int speedInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value);
                SpeedInvoiceDATA speedInvoice = m_SpeedInvoiceDA.GetById(speedInvoiceId);
                if (speedInvoice != null)
                {
                    m_SpeedInvoiceDA.ShowSoodOneSpeedInvoiceOfUserId(speedInvoiceId, speedInvoice.UserId, MyInvoiceType, out soodByPurchasePrice, out soodByAvePurchasePrice);
                    // Per-row figures are adjusted by that invoice's own TotalCharge and
                    // TotalDiscount, not by the panel totals. For example, 12000 + 1000 − 500
                    // gives 12500.
                    numericEditBox_SoodByPurchasePrice.Value = soodByPurchasePrice + speedInvoice.TotalCharge - speedInvoice.TotalDiscount;
                    numericEditBox_SoodByAvePurchasePrice.Value = soodByAvePurchasePrice + speedInvoice.TotalCharge - speedInvoice.TotalDiscount;
                    return;
                }
            }
            // Reached when there is no current row or the invoice no longer exists, so both boxes
            // show 0.
            numericEditBox_SoodByPurchasePrice.Value = 0;
            numericEditBox_SoodByAvePurchasePrice.Value = 0;
        }

        /// <summary>
        /// Called when a refetch by id returns null. It shows a notice and requeries the grid with
        /// the current myWhereStr, ColumnSearch and _SortMode. When nothing is left, it rebinds the
        /// item grid with a filter on SpeedInvoiceId 0 rather than leaving the previous items on
        /// screen.
        /// </summary>
        private void ShowInvoiceDeletedAndReload()
        {
            MsgBox.ShowMessage(0, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count == 0)
            {
                dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
            }
        }

        /// <summary>
        /// Rebuilds myWhereStr from scratch from the owner (only when UserId is positive),
        /// MyInvoiceType, the search condition and the trailing myStatusSTR, which must therefore
        /// be set first. A date range a caller appended earlier is lost on the next call. The
        /// CustomerName choice matches the text against dbo.Customer.FirstName or LastName, and any
        /// other ColumnSearch is used as the column name. For example, user 5, type 'S', column
        /// ProductName and text ab give UserId=5, InvoiceType='S' and ProductName Like '%ab%'.
        /// </summary>
        private void BuildSearchWhereStr()
        {
            string searchText = SafeFarsiStr(textBox_Contain.Text);
            if (myUser.UserId > 0)
            {
                if (ColumnSearch != "CustomerName")
                {
                    myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + ColumnSearch + " Like '%" + searchText + "%') " + myStatusSTR;
                }
                else
                {
                    myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName Like '%" + searchText + "%')  OR ( dbo.Customer.LastName Like '%" + searchText + "%') )" + myStatusSTR;
                }
            }
            else if (ColumnSearch != "CustomerName")
            {
                myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (" + ColumnSearch + " Like '%" + searchText + "%') " + myStatusSTR;
            }
            else
            {
                myWhereStr = " Where  (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType.ToString() + "')  AND (( dbo.Customer.FirstName Like '%" + searchText + "%')  OR ( dbo.Customer.LastName Like '%" + searchText + "%') )" + myStatusSTR;
            }
        }

        /// <summary>
        /// Sets the status fragment that BuildSearchWhereStr appends: StatusId 1 for
        /// radioButton_Kamel, 2 for radioButton_Naghes and none for radioButton_Hame. If none of
        /// the three is checked, myStatusSTR keeps its previous value.
        /// </summary>
        private void UpdateStatusFilter()
        {
            if (radioButton_Kamel.Checked)
            {
                myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
            }
            else if (radioButton_Naghes.Checked)
            {
                myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
            }
            else if (radioButton_Hame.Checked)
            {
                myStatusSTR = "";
            }
        }

        /// <summary>
        /// Opens the current row's invoice for editing, then refreshes the grid and the totals.
        /// CurrentRow is read without a null check, so callers must make sure a row is selected.
        /// </summary>
        private void EditMyRow()
        {
            int speedInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value);
            // The invoice is refetched by id, so a row removed by another user since the grid was
            // loaded is caught before a form opens on it.
            SpeedInvoiceDATA speedInvoice = m_SpeedInvoiceDA.GetById(speedInvoiceId);
            if (speedInvoice == null)
            {
                ShowInvoiceDeletedAndReload();
                return;
            }

            // SuperVisor skips this check. Other users may not open an invoice with StatusId 1
            // when the edit flag for its type is off: EditForiInvoice for 'S' and
            // EditRestForiInvoice for 'D'. Invoices of other types are not blocked here.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                bool cannotEditComplete =
                    (MyInvoiceType == 'S' && !HomePage.CurrentUser_Data.EditForiInvoice && speedInvoice.StatusId == 1)
                    || (MyInvoiceType == 'D' && !HomePage.CurrentUser_Data.EditRestForiInvoice && speedInvoice.StatusId == 1);
                if (cannotEditComplete)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\n شما اجازه اصلاح فاکتورهای کامل را از طرف مدیر سیستم ندارید .  ", "  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    // On refusal the grid is still requeried with the current filter, and the item
                    // grid is reset when the list comes back empty.
                    dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count == 0)
                    {
                        dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                    }
                    return;
                }
            }

            // The edit form is chosen per host. A ForiTarh id of 0 opens InvoiceForm with mode 2,
            // and any other value opens RestaurantForoshForm. Both are modal, so the refresh below
            // runs only after the form is closed.
            if (m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTarh") == 0)
            {
                InvoiceForm invoiceForm = new InvoiceForm(speedInvoice, 2, MyInvoiceType);
                invoiceForm.ShowDialog();
            }
            else
            {
                RestaurantForoshForm restaurantForm = new RestaurantForoshForm(speedInvoice);
                restaurantForm.ShowDialog();
            }
            // Index 1 of the type combo is switched back to 0 before the requery; any other index
            // is kept.
            if (comboBox_SpeedInvoiceType.SelectedIndex == 1)
            {
                comboBox_SpeedInvoiceType.SelectedIndex = 0;
            }

            UpdateStatusFilter();
            // The bare SpeedInvoiceId is qualified with its table for the filter and the ORDER BY,
            // then set back, so code outside this method keeps seeing the short name.
            if (ColumnSearch == "SpeedInvoiceId")
            {
                ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";
            }
            BuildSearchWhereStr();
            dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
            {
                ColumnSearch = "SpeedInvoiceId";
            }
            CalculatePrices();
        }

        /// <summary>
        /// In Bargashti mode the button does nothing. Otherwise the user needs the edit flag for
        /// the list's type, or SuperVisor, or UserMiani. Type 'S' checks EditForiInvoice and every
        /// other type checks EditRestForiInvoice. All refusals are silent.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (_IsBargashti)
            {
                return;
            }
            if (MyInvoiceType == 'S')
            {
                if (!HomePage.CurrentUser_Data.EditForiInvoice && !HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.UserMiani)
                {
                    return;
                }
            }
            else if (!HomePage.CurrentUser_Data.EditRestForiInvoice && !HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.UserMiani)
            {
                return;
            }

            // With TaeedSeparateByDate on, the saved check uses the selected invoice's date;
            // otherwise it uses an empty date. In both cases editing goes ahead only when
            // IsSavedSpeedInvoiceByUserId returns false for the current user and type.
            bool taeedSeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");
            if (taeedSeparateByDate)
            {
                if (dataGridView1.CurrentRow == null)
                {
                    return;
                }
                int speedInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value);
                SpeedInvoiceDATA speedInvoice = m_SpeedInvoiceDA.GetById(speedInvoiceId);
                if (speedInvoice == null)
                {
                    ShowInvoiceDeletedAndReload();
                    return;
                }
                // The date is written as eight digits, year then month then day, in the invariant
                // culture, so the current culture's calendar and digits cannot change it.
                string startDate = speedInvoice.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                if (!m_SpeedInvoiceDA.IsSavedSpeedInvoiceByUserId(HomePage.CurrentUser_Data.UserId, MyInvoiceType, startDate))
                {
                    EditMyRow();
                    return;
                }
                // When the check returns true, no form opens. The notice shown differs only by
                // whether the user is SuperVisor.
                if (HomePage.CurrentUser_Data.SuperVisor)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را در این تاریخ ذخيره كرده ايد اما صندوق را تائید نکرده اید   \n لطفا صندوق را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را در این تاریخ ذخيره كرده ايد اما مدیر سیستم ، صندوق شما را تائید نکرده است  \n لطفا به مدیر اطلاع دهید تا صندوق شما را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            // Without the setting, a missing current row ends the click silently, and this is
            // tested after the saved check rather than before it.
            if (!m_SpeedInvoiceDA.IsSavedSpeedInvoiceByUserId(HomePage.CurrentUser_Data.UserId, MyInvoiceType, ""))
            {
                if (dataGridView1.CurrentRow != null)
                {
                    EditMyRow();
                }
                return;
            }
            if (HomePage.CurrentUser_Data.SuperVisor)
            {
                MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را ذخيره كرده ايد اما صندوق را تائید نکرده اید   \n لطفا صندوق را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            MsgBox.ShowMessage(0, "کاربر گرامی \nشما قبلا صندوق خود را ذخيره كرده ايد اما مدیر سیستم ، صندوق شما را تائید نکرده است  \n لطفا به مدیر اطلاع دهید تا صندوق شما را تائید نماید   ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        /// <summary>
        /// Only SuperVisor can override a missing delete flag; unlike edit, UserMiani is not
        /// enough. Type 'S' checks DeleteForiInvoice and every other type checks
        /// DeleteRestForiInvoice.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (_IsBargashti)
            {
                return;
            }
            if (MyInvoiceType == 'S')
            {
                if (!HomePage.CurrentUser_Data.DeleteForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            else if (!HomePage.CurrentUser_Data.DeleteRestForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            // The button's Enabled state is checked here as well as the permission flags, and a
            // missing current row ends the click.
            if (!Delete_toolStripButton.Enabled || dataGridView1.CurrentRow == null)
            {
                return;
            }

            int speedInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value);
            SpeedInvoiceDATA speedInvoice = m_SpeedInvoiceDA.GetById(speedInvoiceId);
            if (speedInvoice == null)
            {
                ShowInvoiceDeletedAndReload();
                return;
            }

            if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
            {
                return;
            }

            // The invoice is fetched again after the dialog, since it may have been removed while
            // the confirmation was open. The first fetch only avoids asking about an invoice that
            // is already gone.
            speedInvoice = m_SpeedInvoiceDA.GetById(speedInvoiceId);
            if (speedInvoice == null)
            {
                ShowInvoiceDeletedAndReload();
                return;
            }

            m_SpeedInvoiceDA.Delete(speedInvoiceId);

            UpdateStatusFilter();
            if (comboBox_SpeedInvoiceType.SelectedIndex == 1)
            {
                comboBox_SpeedInvoiceType.SelectedIndex = 0;
            }
            if (ColumnSearch == "SpeedInvoiceId")
            {
                ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";
            }
            BuildSearchWhereStr();
            // Unlike EditMyRow, this path appends the date range to myWhereStr after it is built,
            // inclusive at both ends. The range stays in myWhereStr until the next
            // BuildSearchWhereStr call replaces it.
            if (checkBox_TwoDate.Checked)
            {
                string fromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
                fromDate = fromDate.Substring(0, fromDate.IndexOf(' '));
                string toDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
                toDate = toDate.Substring(0, toDate.IndexOf(' '));
                myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + fromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + toDate + "')";
            }
            dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
            {
                ColumnSearch = "SpeedInvoiceId";
            }
            // If the delete left the list empty, the item grid is rebound with the SpeedInvoiceId
            // 0 filter.
            if (dataGridView1.Rows.Count == 0)
            {
                dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
            }
            CalculatePrices();
        }

        /// <summary>
        /// Shows the print-settings context menu under the toolbar. For type 'S' it needs
        /// PrintSettingForiInvoice or SuperVisor, and it hides the kitchen entry and
        /// toolStripMenuItem2. Other types have no permission check here and start with those
        /// entries shown.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (_IsBargashti)
            {
                return;
            }
            if (MyInvoiceType == 'S')
            {
                if (!HomePage.CurrentUser_Data.PrintSettingForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
                toolStripMenuItem2.Visible = false;
                KitchenPrintSettingRestForiInvoice.Visible = false;
                KitchenPrintSettingRestForiInvoice.Enabled = false;
                // The menu opens at x = toolStrip1.Right − 150 and y = Top + Height, passed as
                // coordinates relative to toolStrip1.
                contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 150, toolStrip1.Top + toolStrip1.Height);
                return;
            }

            toolStripMenuItem2.Visible = true;
            KitchenPrintSettingRestForiInvoice.Visible = true;
            KitchenPrintSettingRestForiInvoice.Enabled = true;
            // TAG_CODE "21" hides the Rasmi entry and toolStripMenuItem2, and "22" hides the
            // kitchen entry; other codes change nothing. CustomerPrintRasmiSettingRestForiInvoice
            // is never made visible again in this method, so once hidden it stays hidden.
            switch (HomePage.TAG_CODE)
            {
                case "21":
                    CustomerPrintRasmiSettingRestForiInvoice.Visible = false;
                    CustomerPrintRasmiSettingRestForiInvoice.Enabled = false;
                    toolStripMenuItem2.Visible = false;
                    break;
                case "22":
                    KitchenPrintSettingRestForiInvoice.Visible = false;
                    KitchenPrintSettingRestForiInvoice.Enabled = false;
                    break;
            }
            contextMenuStrip1.Show(toolStrip1, toolStrip1.Right - 150, toolStrip1.Top + toolStrip1.Height);
        }
    }
}
