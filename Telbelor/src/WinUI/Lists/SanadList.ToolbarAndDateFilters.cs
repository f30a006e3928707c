/*
 * Toolbar, date-filter and search handlers for the SanadList grid. Edit, delete, print and the two
 * new-Sanad buttons are each gated by a flag on HomePage.CurrentUser_Data, and SuperVisor
 * overrides every flag. Delete runs a long chain of checks against records that point at the Sanad
 * and stops at the first one it finds. Only then does it remove the Sanad, or the invoice it was
 * saved from. Every reload rebuilds the grid from the shared WhereSqlDataGrid, ColumnSearch and
 * _SortMode, so a filter set by button_Mosavi_Click also applies to later reloads after delete or
 * insert. The Validating handlers must pass before a date box's text is turned into SQL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class SanadList : BaseList1
    {
        #region Protected Methods(3)

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // Editing is allowed when the user has EditAsnad or is SuperVisor; otherwise the click
            // is ignored without any message.
            if (HomePage.CurrentUser_Data.EditAsnad==false && HomePage.CurrentUser_Data.SuperVisor==false)
                return;

            EditSanad();
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Any database name with an underscore after its first character blocks deletion
            // without a message. For example "abc_1" gives index 3 and returns, while "_abc" gives
            // 0 and continues.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            } 


            // With no current row the handler does nothing.
            if (dataGridView1.CurrentRow == null)
            {
            }
            else
            {
                // This first gate needs DeleteAsnad or SuperVisor. The stricter ownership rule is
                // applied only after the user confirms the dialog below.
                if (HomePage.CurrentUser_Data.DeleteAsnad == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;

                // The Sanad is identified by the hidden "SanadId" cell of the current row, so the
                // grid must keep a column with that name.
                int SanadId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadId"].Value);
                // Ids 1 and 2 are always refused, before any database lookup. The grid is reloaded
                // on each refusal path so the user sees fresh data.
                if (SanadId == 1 | SanadId == 2)
                {
                    System.Windows.Forms.MessageBox.Show("سند افتتاحیه قابل حذف کردن نمی باشد ", "  ");
                    // This reload and the others on the refusal paths order by the bare
                    // ColumnSearch, without the table prefixes used after a successful delete.
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                    return;
                }

                // The row is fetched again by id; null means it no longer exists in the database,
                // so the grid is refreshed instead of deleting.
                SanadDATA theSanadData = m_SanadDA.GetById(SanadId);
                if (theSanadData == null)
                {
                    System.Windows.Forms.MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                    return;
                }

                 //حذف سند 
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel,
                         System.Windows.Forms.MessageBoxIcon.Question,
                         System.Windows.Forms.MessageBoxDefaultButton.Button1,
                         System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    //هشدار برای حذف سندهای دائمی  
                    if (theSanadData.End_Save == true)
                        {
                            // Rows with End_Save set are refused. This is checked after the
                            // confirmation dialog, so the user confirms first and is then told no.
                            MessageBox.Show("سندهاي دائمي ، قابل حذف نمي باشند");
                            return;
                        }

                    // A non-supervisor with DontDeleteOtherAsnad may delete only Sanads whose
                    // UserId matches their own. A mismatch returns silently.
                    if (HomePage.CurrentUser_Data.DeleteAsnad == true && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        if (HomePage.CurrentUser_Data.DontDeleteOtherAsnad == true)
                        {
                            if (HomePage.CurrentUser_Data.UserId != theSanadData.UserId)
                            {
                                return;
                            }
                        }
                    } 

                    //چک رزرو ، پیش پرداخت 
                    Room_CustomerDA myRoom_CustomerDA = new Room_CustomerDA();
                    // A Room_Customer row whose PishPardakhtSanadId equals this id blocks
                    // deletion. The first match supplies PazireshNumber, RoomNumber and the Shamsi
                    // CheckOutDate for the message.
                    IList<Room_CustomerDTO> Room_CustomerDTOList = myRoom_CustomerDA.FindDTO(" WHERE (dbo.Room_Customer.PishPardakhtSanadId='" + SanadId + "')");
                    if (Room_CustomerDTOList.Count > 0)
                    {
                        Room_CustomerDATA theRoom_CustomerDATA = myRoom_CustomerDA.GetById(Room_CustomerDTOList[0].Room_CustomerId);
                        System.Windows.Forms.MessageBox.Show("این سند مربوط به پذیرش اتاق می باشد \n\n شماره پذیرش = " + theRoom_CustomerDATA.PazireshNumber + "\n شماره اتاق = " + theRoom_CustomerDATA.RoomNumber + "\n\nتاریخ خروج = " + m_CommonDA.MiladiToShamsi(theRoom_CustomerDATA.CheckOutDate) + "\n\nلذا جهت حذف این سند به قسمت پذیرش مهمان بروید و با حذف پذیرش این سند نیز حذف خواهد شد", "خطای شبکه ");
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                        return;
                    }

                    //سفارش چاپ
                    SefareshChapDA mySefareshChapDA = new SefareshChapDA();
                    // A SefareshChap row blocks deletion if either BeyanehSanadId or
                    // TolidHazinehaSanadId equals this id. The first match's id, SefareshNumber
                    // and Shamsi SefareshDate go into the message.
                    IList<SefareshChapDTO> SefareshChapDTOList = mySefareshChapDA.FindDTO(" Where (dbo.SefareshChap.BeyanehSanadId=" + SanadId + ") OR (dbo.SefareshChap.TolidHazinehaSanadId=" + SanadId + ")");
                    if (SefareshChapDTOList.Count > 0)
                    {
                        SefareshChapDATA theSefareshChapDATA = mySefareshChapDA.GetById(SefareshChapDTOList[0].SefareshChapId);
                        System.Windows.Forms.MessageBox.Show("این سند مربوط به سفارش چاپخانه می باشد \n\n شماره ثابت سفارش = " + theSefareshChapDATA.SefareshChapId + "\n شماره دفتر = " + theSefareshChapDATA.SefareshNumber + "\n\nتاریخ ثبت = " + m_CommonDA.MiladiToShamsi(theSefareshChapDATA.SefareshDate) + "\n\nلذا جهت حذف این سند به قسمت سفارش چاپخانه بروید و با حذف سفارش چاپ این سند نیز حذف خواهد شد", "خطای شبکه ");
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                        return;
                    }

                    //فاکتور های تبدیل به حواله
                    InvoiceDA myInvoiceDA = new InvoiceDA();
                    // The invoice found here is reused by the tax check and, through myInvoiceDA,
                    // by the delete step near the end.
                    InvoiceData theInvoiceData = myInvoiceDA.GetBySanadId(SanadId);
                    if (theInvoiceData != null)
                    {
                        // Invoice types 'H' and 'G' each block deletion with a message naming
                        // InvoiceNumber. Any other type falls through to the tax check.
                        if (theInvoiceData.InvoiceType == 'H')
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین سند مربوط به حواله ورود به مرکز هزینه می باشد ، لذا جهت حذف سند مربوطه \nمی توانید حواله مربوطه را حذف نمایید. \nشماره حواله " + theInvoiceData.InvoiceNumber + " می باشد .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (theInvoiceData.InvoiceType == 'G')
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین سند مربوط به حواله برگشتی از مرکز هزینه می باشد ، لذا جهت حذف سند مربوطه \nمی توانید حواله مربوطه را حذف نمایید. \nشماره حواله " + theInvoiceData.InvoiceNumber + " می باشد .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }

                    TaxAdvantageDA myTaxAdvantageDA = new TaxAdvantageDA();
                    if (theInvoiceData != null)
                    {
                        // The InsEditInvoiceAfterTahator setting selects the tax rule. When
                        // GetIdByName returns 0, a date-range test is used; otherwise a per-Sanad
                        // test is used.
                        int InvInsEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                        bool Inserted = true;
                        string MyMessage = "";
                        if (InvInsEditInvoiceAfterTahator == 0)
                        {
                            // The invoice date is written as a culture-independent yyyyMMdd
                            // literal and compared against ToDate.
                            IList<TaxAdvantageDTO> myTaxAdvantageDAList = myTaxAdvantageDA.FindDTO(" WHERE   ('" + theInvoiceData.InvoiceDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' <= ToDate )");
                            if (myTaxAdvantageDAList.Count > 0)
                            {
                                long tempTaxAdvantageId = myTaxAdvantageDAList[0].TaxAdvantageId;
                                TaxAdvantageDATA myTaxAdvantageDATA = myTaxAdvantageDA.GetById(tempTaxAdvantageId);
                                string tempPersianDateStr = m_CommonDA.MiladiToShamsi(myTaxAdvantageDATA.ToDate);

                                MyMessage = "مالیات و عوارض تا تاریخ  " + tempPersianDateStr + " محاسبه و ثبت شده است ، امکان حذف فاکتور وجود ندارد ";
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + MyMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            // FindTahatorSanadId is given the invoice's SanadId. A true result
                            // blocks deletion.
                            Inserted = myTaxAdvantageDA.FindTahatorSanadId(theInvoiceData.SanadId);
                            if (Inserted == true)
                            {
                                MyMessage = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان حذف فاکتور وجود ندارد";
                                MsgBox.ShowMessage(0, "کابر گرامی : \n\n " + MyMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                return;
                            }
                        }
                    }


                    //حذف سند سفارش کیک
                    
                    if (theSanadData.SanadType == 20)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به  سفارش کیک می باشد \nلذا با حذف سفارش کیک مربوطه این سند بطور اتوماتیک حذف می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    //تحویل کیک  سفارش کیک
                    SefareshCakeDA mySefareshCakeDA = new SefareshCakeDA();
                    // A positive id from either SefareshCake lookup means the Sanad is tied to
                    // that record, so deletion is refused. Zero or less lets it continue.
                    int SefareshCakeInvoiceId = mySefareshCakeDA.FindSefareshCakeInvoiceIdFromSanadId(SanadId);
                    if (SefareshCakeInvoiceId > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با حذف تحویل کیک مربوطه این سند بطور اتوماتیک حذف می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    //حذف سند عودت کالای امانی
                    int AmaniOdatSefareshCakeId = mySefareshCakeDA.FindSefareshCakeIdFromAmaniOdatSanadId(SanadId);
                    if (AmaniOdatSefareshCakeId > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به سند عودت وجه کالای امانی می باشد \nلذا با حذف سند عودت کالای امانی ، این سند بطور اتوماتیک حذف می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    //چک برگشتی و وصول شده
                    CheckDA myCheckDA = new CheckDA();
                    SanadIndexDA mySanadIndexDA = new SanadIndexDA();
                    // These are the check ids that SanadIndex links to this Sanad. They are
                    // inspected only for SanadTypes other than 1 and 3.
                    IList<int> myCheckIdList = mySanadIndexDA.FindCheckIdForSanad(SanadId);

                    bool CheckForDelete = false;
                    // SanadTypes 1 and 3 skip every check test and are deleted right away in the
                    // else branch. CheckForDelete then stops the later delete from running a
                    // second time.
                    if (theSanadData.SanadType != 1 && theSanadData.SanadType != 3)
                    {
                        bool Accessable = true;
                        // ReturnMessage starts with a fixed prefix. Each reason found is appended
                        // to it, and a closing phrase is added just before the message is shown.
                        string ReturnMessage = "بدليل داشتن ";
                        // The loop stops at the first linked check that has any of KharjSanadId,
                        // BargashtSanadId or VosoolSanadId above zero. That check can add one, two
                        // or three reasons to the message.
                        for (int i = 0; i < myCheckIdList.Count; i++)
                        {
                            CheckDATA theCheckDATA = myCheckDA.GetById(myCheckIdList[i]);
                            if (theCheckDATA.KharjSanadId > 0)
                            {
                                ReturnMessage = ReturnMessage + " چك خرجي ";
                                Accessable = false;
                            }
                            if (theCheckDATA.BargashtSanadId > 0)
                            {
                                ReturnMessage = ReturnMessage + " چك برگشتي ";
                                Accessable = false;
                            }
                            if (theCheckDATA.VosoolSanadId > 0)
                            {
                                ReturnMessage = ReturnMessage + " چك وصول شده ";
                                Accessable = false;
                            }
                            if (Accessable == false)
                            {
                                ReturnMessage = ReturnMessage + " اين سند ، قابل حذف نيست  ";
                                System.Windows.Forms.MessageBox.Show(ReturnMessage);
                                return;
                            }
                        }
                        // The next three queries look the other way, for checks whose Vosool,
                        // Kharj or Bargasht Sanad is this one. Every match adds its reason, and a
                        // single message is shown at the end.
                        IList<int> CancledCheckIds = myCheckDA.FindDTOAll(" Where (VosoolSanadId=" + SanadId + ")");
                        if (CancledCheckIds.Count > 0)
                        {
                            ReturnMessage = ReturnMessage + " چك وصول شده ";
                            Accessable = false;
                        }


                        IList<int> CancledCheckIds2 = myCheckDA.FindDTOAll(" Where (KharjSanadId=" + SanadId + ")");
                        if (CancledCheckIds2.Count > 0)
                        {
                            ReturnMessage = ReturnMessage + " چك  خرجي ";
                            Accessable = false;
                        }

                        IList<int> CancledCheckIds1 = myCheckDA.FindDTOAll(" Where (BargashtSanadId=" + SanadId + ")");
                        if (CancledCheckIds1.Count > 0)
                        {
                            ReturnMessage = ReturnMessage + " چك  برگشتي ";
                            Accessable = false;
                        }


                        if (Accessable == false)
                        {
                            ReturnMessage = ReturnMessage + " اين سند ، قابل حذف نيست  ";
                            System.Windows.Forms.MessageBox.Show(ReturnMessage);
                            return;
                        }
                    }
                    else
                    {
                        // For types 1 and 3 the Sanad row is removed here. The SaveFromInvoice
                        // step below still runs for them.
                        m_SanadDA.Delete(SanadId);
                        CheckForDelete = true;
                    }


                    // A Sanad saved from an invoice is removed through myInvoiceDA.Delete, using
                    // the invoice id that SanadIndex maps to it, instead of through m_SanadDA.
                    if (theSanadData.SaveFromInvoice == true)
                    {
                        int IdForDelete = mySanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                        myInvoiceDA.Delete(IdForDelete, false);
                    }
                    else
                    {
                        if (CheckForDelete == false)
                        {
                            m_SanadDA.Delete(SanadId);
                        }
                    }

                    // The index is read before the grid is rebound, so it is still the position of
                    // the deleted row.
                    int SelectedIndex6 = dataGridView1.CurrentRow.Index;

                    // Ordering rule shared by every full reload: UserName and StatusName are
                    // qualified with dbo.Users and dbo.Status, SanadNumber sorts on SanadNumber1
                    // then SanadNumber2, and any other column is used as is. _SortMode follows the
                    // column name with no separator.
                    if (ColumnSearch == "UserName")
                    {
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                    }
                    else if (ColumnSearch == "StatusName")
                    {
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                    }
                    else if (ColumnSearch == "SanadNumber")
                    {
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                    }
                    else
                    {
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                    }


                    // If the deleted row was the last one, the new count equals the old index and
                    // the row above is selected. For example, deleting index 4 of 5 rows leaves 4
                    // rows and selects index 3, while deleting index 2 selects the row that moved
                    // up into index 2.
                    int ColumnCount4 = dataGridView1.RowCount;
                    if (ColumnCount4 != 0)
                    {
                        if (SelectedIndex6 == ColumnCount4)
                        {
                            // Cells[ColumnSearch] needs a grid column named exactly like
                            // ColumnSearch.
                            dataGridView1.CurrentCell = dataGridView1.Rows[SelectedIndex6 - 1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = (SelectedIndex6 - 1);
                            dataGridView1.Rows[SelectedIndex6 - 1].Selected = true;
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[SelectedIndex6].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = (SelectedIndex6);
                            dataGridView1.Rows[SelectedIndex6].Selected = true;
                        }
                    }
                    else
                    {
                        // With no rows left, the second grid is bound to a query filtered on
                        // SanadId = -1, so it no longer shows the deleted Sanad's details.
                        dataGridView2.DataSource = m_SanadDA.FindListDTO(" WHERE (dbo.Sanad.SanadId = -1 )");
                    }
                }
            }
        }

        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            // Printing needs PrintAsnad or SuperVisor. The advanced print form is then shown
            // modally and the grid is not reloaded afterwards.
            if (HomePage.CurrentUser_Data.PrintAsnad == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;

            Telbelor.WinUI.Forms.AdvancedPrintForm.SanadAdvancedForm theSanadAdvancedForm = new Forms.AdvancedPrintForm.SanadAdvancedForm();
            theSanadAdvancedForm.ShowDialog();


        }

        #endregion Protected Methods

        #region Private Methods(24)

        private void button_Mosavi_Click(object sender, EventArgs e)
        {
                // The Shamsi text is converted to a Gregorian date written as an invariant yyyyMMdd
                // literal. This filter replaces any earlier date filter, and it runs only after the
                // box has passed validation.
                WhereSanadDateSqlDataGrid = " ( dbo.Sanad.SanadDate='" + m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
                // WhereSqlDataGrid is replaced entirely, not added to, so every later reload in
                // this class uses only this date condition.
                WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;
                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
                // With an empty result, the second grid is bound to the SanadId = -1 query so it
                // does not keep the previous selection's details.
                if (dataGridView1.RowCount == 0)
                {
                    dataGridView2.DataSource = m_SanadDA.FindListDTO(" WHERE (dbo.Sanad.SanadId = -1 )");
                }
            
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }

      
        private void maskedEditBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Validating handlers share one rule: the text must be exactly 10 characters and pass
        /// ShamsiDateIsTrue. On failure, focus goes back to the box and e.Cancel keeps it there, so
        /// a click handler that reads the box does not get text that failed these tests.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }

            // The length test runs first, so ShamsiDateIsTrue only ever sees 10-character text,
            // such as a nine-character partial entry being rejected before parsing.
            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Bishtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same rule for maskedEditBox_Kamtar: exactly 10 characters and a date that
        /// ShamsiDateIsTrue accepts, otherwise focus stays in the box.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Kamtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Same rule for maskedEditBox_Mabayn1. Each box of the pair is checked on its own, and
        /// this handler does not compare the two dates.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Same rule for maskedEditBox_Mabayn2, the second box of the pair.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// This check guards the text that button_Mosavi_Click passes to ShamsiToMiladi.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
        }





        private void NewSanadAuto_Click(object sender, EventArgs e)
        {
            // Needs AutoSanad or SuperVisor. The grid is reloaded only after the modal
            // AutoMaliForm closes, whatever the user did in it.
            if (HomePage.CurrentUser_Data.AutoSanad == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;

            AutoMaliForm myAutoMaliForm = new AutoMaliForm();
            myAutoMaliForm.ShowDialog();

            // With no current row there is no position to restore, so the grid is only rebound.
            if (dataGridView1.CurrentRow == null)
            {
                
                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
            }
            else
            {
                // The old index is kept and reselected after the reload. The SelectedIndex ==
                // count branch moves up one row when the list has become shorter at the end.
                int SelectedIndex = dataGridView1.CurrentRow.Index;
                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
                int ColumnCount4 = dataGridView1.RowCount;
                if (ColumnCount4 != 0)
                {
                    if (SelectedIndex == ColumnCount4)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[SelectedIndex - 1].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = (SelectedIndex - 1);
                        dataGridView1.Rows[SelectedIndex - 1].Selected = true;
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[SelectedIndex].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = (SelectedIndex);
                        dataGridView1.Rows[SelectedIndex].Selected = true;
                    }
                }
            }
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void NewSAnadNoneAuto_Click(object sender, EventArgs e)
        {
            // Same flow as NewSanadAuto_Click but gated by ManualSanad and opening
            // ManualSanadForm: a modal dialog, then a reload that keeps the previous row position
            // when there was one.
            if (HomePage.CurrentUser_Data.ManualSanad == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;

            ManualSanadForm myManualSanadForm = new ManualSanadForm();
            myManualSanadForm.ShowDialog();

            if (dataGridView1.CurrentRow == null)
            {               
                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
            }
            else
            {
                // Position restore as in NewSanadAuto_Click: same index, or the row above when the
                // index now equals the row count.
                int SelectedIndex = dataGridView1.CurrentRow.Index;
                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
                int ColumnCount4 = dataGridView1.RowCount;
                if (ColumnCount4 != 0)
                {
                    if (SelectedIndex == ColumnCount4)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[SelectedIndex - 1].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = (SelectedIndex - 1);
                        dataGridView1.Rows[SelectedIndex - 1].Selected = true;
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[SelectedIndex].Cells[ColumnSearch];
                        dataGridView1.FirstDisplayedScrollingRowIndex = (SelectedIndex);
                        dataGridView1.Rows[SelectedIndex].Selected = true;
                    }
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Loads the current row's Sanad into mySanad_Data. Without a current row the field
            // keeps its previous value.
            if (dataGridView1.CurrentRow != null)
            {
                int SanadId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadId"].Value);
                mySanad_Data = m_SanadDA.GetById(SanadId);
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

            // Rows are scanned from the top, and the first row whose ColumnSearch cell text starts
            // with the converted, trimmed search text becomes current and is scrolled to the top.
            // Later matches are ignored and nothing moves if none match.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {

                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = (i);
                    return;
                }
            }
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // On the tab at index 1 the toolbar is hidden and Panel1 of splitContainer1 collapsed.
            // Every other tab restores both.
            if (e.TabPageIndex == 1)
            {
                toolStrip1.Visible = false;
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                toolStrip1.Visible = true;
                splitContainer1.Panel1Collapsed = false;
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the checked and unchecked radio, so switching options
            // disables the old option's controls and enables the new one's. Each handler then
            // moves focus to textBox_StartWith.
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // The "Hame" option has no date box, so only its button follows the radio state.
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }
        
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // The Kamtar box and button are enabled only while radioButton_Kamtar is checked.
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // The Bishtar box and button are enabled only while radioButton_Bishtar is checked.
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // Both Mabayn boxes and their button are enabled together, following
            // radioButton_Mabayn.
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        #endregion Private Methods
    }
}
