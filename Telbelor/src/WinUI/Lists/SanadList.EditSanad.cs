/*
 * Decides whether the sanad in the grid's current row may be edited and, if so, opens the form
 * that edits it, then reloads the grid and puts the selection back near the old row. The checks
 * run in a fixed order: database name, user rights and the day limit, End_Save, links to invoices,
 * tax records and SefareshCake or SefareshChap records, then the TAG_CODE and SanadType tests.
 * Each failing check shows a message or returns silently before any form opens. Sanads with
 * SaveFromInvoice go to InvoiceForm, those with SaveFromAuto to AutoMaliForm filled by a switch on
 * SanadType, type 30 to CheckList, and the rest to ManualSanadForm. The grid reloads share
 * m_SanadDA, WhereSqlDataGrid, ColumnSearch and _SortMode with the rest of SanadList.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class SanadList : BaseList1
    {
        #region Furction
        #region EditSanad
        /// <summary>
        /// Runs a chain of guards on the selected sanad, then opens the matching editor and reloads
        /// the grid. Each guard that fails ends the method with return. The editor branches are
        /// tried in order, so an earlier match such as SaveFromInvoice wins even if later flags are
        /// also set. It takes no arguments and returns nothing; it works through dataGridView1,
        /// HomePage.CurrentUser_Data and the DA objects it uses.
        /// </summary>
        private void EditSanad()
        {
            // Without a current row nothing happens; every later step reads the sanad id and the
            // restore index from this row.
            if (dataGridView1.CurrentRow != null)
            {
                // IndexOf("_") > 0 returns silently when the database name holds an underscore
                // after its first character. A name such as "A_B" gives 1 and stops here, while a
                // name starting with "_" gives 0 and goes on. No message is shown in this case.
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    return;
                }

                // day is added to SanadDate in the day limit below. A negative value switches that
                // limit off, but it also makes the next test return for users who have neither
                // EditAsnad nor SuperVisor.
                var day = HomePage.CurrentUser_Data.DayForEdittingSanad;

                // Because the conditions are nested, only a user with EditAsnad false, SuperVisor
                // false and day below zero returns here, silently. A user without EditAsnad but
                // with day 0 or more passes on to the day limit below.
                if (!HomePage.CurrentUser_Data.EditAsnad)
                {
                    if (!HomePage.CurrentUser_Data.SuperVisor)
                    {
                        if (day < 0)
                        {
                            return;
                        }
                    }
                }

                // The id comes from the SanadId cell, so the grid's data source must keep a column
                // with that name; a cell value that Convert.ToInt32 cannot convert throws here.
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadId"].Value);

                // The sanad is read again from the database rather than taken from the grid row. A
                // record that another user removed or changed after the grid was loaded therefore
                // shows up in the checks that follow.
                var data_temp = m_SanadDA.GetById(id);

                // When the row is gone, the grid is reloaded with the current filter and sort so
                // the stale row disappears, and the edit stops.
                if (data_temp == null)
                {
                    System.Windows.Forms.MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // WhereSqlDataGrid, ColumnSearch and _SortMode are joined straight into the
                    // query text. _SortMode follows the column name with no space added, so any
                    // sort keyword it carries needs its own leading space.
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                    return;
                }
                else
                {
                    // The ownership rule applies only to a non-supervisor who has both EditAsnad
                    // and DontEditOtherAsnad. Such a user may change only sanads whose UserId
                    // equals their own. Supervisors and users without EditAsnad skip this test.
                    if (HomePage.CurrentUser_Data.EditAsnad)
                    {
                        if (!HomePage.CurrentUser_Data.SuperVisor)
                        {
                            if (HomePage.CurrentUser_Data.DontEditOtherAsnad)
                            {
                                if (HomePage.CurrentUser_Data.UserId != data_temp.UserId)
                                {
                                    System.Windows.Forms.MessageBox.Show("شما مجاز به اصلاح سند کاربر دیگر نمی باشید . ", "خطای کاربر ");
                                    return;
                                }
                            }
                        }
                    }

                }

                // dNow is whatever ShamsiToMiladi returns for today's shamsi string, so the day
                // limit is measured against this round-tripped value rather than against
                // DateTime.Now itself.
                string ppp = m_CommonDA.MiladiToShamsi(DateTime.Now);

                var dNow = m_CommonDA.ShamsiToMiladi(ppp);

                // For non-supervisors, SanadDate plus day must not fall before dNow. With day = 3
                // and a SanadDate of the 1st, the limit is the 4th. When dNow is the 5th the edit
                // is refused; when dNow equals the limit it is still allowed, because the test is
                // strictly less than. A negative day skips the limit here.
                if (!HomePage.CurrentUser_Data.SuperVisor)
                {
                    if (day >= 0)
                    {
                        // The date comes from data_temp, the copy just read from the database, so
                        // a date changed by another user after the grid loaded is the one tested.
                        var dx = data_temp.SanadDate;

                        if (dx.AddDays(day) < dNow)
                        {
                            System.Windows.Forms.MessageBox.Show("شما مجاز به اصلاح سند روزهای قبل نمی باشید ", "خطای شبکه ");
                            return;
                        }
                    }
                }

                #region دايمي نباشد

                // isadmin comes only from HomePage.TAG_ADMIN being "1" and does not depend on
                // SuperVisor, so a supervisor without that tag is still stopped by the End_Save
                // test below.
                bool isadmin = false;

                if (HomePage.TAG_ADMIN == "1")
                {
                    isadmin = true;
                }

                // A sanad with End_Save true is refused with a message unless isadmin is set.
                if (data_temp.End_Save == true)
                {
                    if (!isadmin)
                    {
                        System.Windows.Forms.MessageBox.Show("سندهاي دائمي ، قابل اصلاح نمي باشند");
                        return;
                    }
                }

                #endregion

                //-----------------------------------
                var invdal = new InvoiceDA();
                // The invoice linked to this sanad, if any, is looked up once here. invda is
                // reused by the tax checks below, and a null result means there is no invoice,
                // which skips both of those blocks.
                var invda = invdal.GetBySanadId(id);

                if (invda != null)
                {
                    // InvoiceType 'H' and 'G' are refused with a message that carries
                    // invda.InvoiceNumber and points the user to that invoice. Other invoice types
                    // fall through to the tax checks.
                    if (invda.InvoiceType == 'H')
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین سند مربوط به حواله ورود به مرکز هزینه می باشد ، لذا جهت اصلاح سند مربوطه \nمی توانید حواله مربوطه را اصلاح نمایید. \nشماره حواله " + invda.InvoiceNumber.ToString() + " می باشد .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (invda.InvoiceType == 'G')
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین سند مربوط به حواله برگشتی از مرکز هزینه می باشد ، لذا جهت اصلاح سند مربوطه \nمی توانید حواله مربوطه را اصلاح نمایید. \nشماره حواله " + invda.InvoiceNumber.ToString() + " می باشد .", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                // The software setting InsEditInvoiceAfterTahator selects the tax test for
                // invoice-linked sanads. A value of 0 from GetIdByName tests the date ranges of
                // TaxAdvantage rows; any other value asks whether a Tahator sanad exists for
                // invda.SanadId.
                if (invda != null)
                {
                    var taxda = new TaxAdvantageDA();

                    int setting_ins = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");

                    bool xx = true;

                    string ms = "";
                    // With setting 0, the edit is refused when any TaxAdvantage row has a ToDate
                    // on or after the invoice date. For example, an invoice dated the 10th and a
                    // row with ToDate the 20th match, so that ToDate is shown in shamsi form in
                    // the message.
                    if (setting_ins == 0)
                    {
                        // The invoice date is written as yyyyMMdd in the invariant culture, so
                        // the text placed in the filter does not depend on the current culture's
                        // date format.
                        var dt2 = taxda.FindDTO(" WHERE   ('" + Convert.ToDateTime(invda.InvoiceDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + @"' <= ToDate )");

                        if (dt2.Count > 0)
                        {
                            // Only the first row of the match list is used, and it is loaded again
                            // through GetById to read its ToDate. Since the filter has no ORDER
                            // BY, which row comes first is whatever FindDTO returns.
                            var dt11 = dt2[0].TaxAdvantageId;

                            var taxdata = taxda.GetById(dt11);

                            var d1 = m_CommonDA.MiladiToShamsi(taxdata.ToDate);

                            ms = @"مالیات و عوارض تا تاریخ  " + d1 + " محاسبه و ثبت شده است ،" + 
                                    " امکان اصلاح فاکتور وجود ندارد " ;
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + ms, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        // xx holds the negation of FindTahatorSanadId, so false means a Tahator
                        // sanad was found and the edit is refused.
                        xx = !taxda.FindTahatorSanadId(invda.SanadId);

                        if (!xx)
                        {
                            ms = @"مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و " +
                                    "سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + ms, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                            return;
                        }
                    }

                }

                //-----------------------------------

                var deketCake = new SefareshCakeDA();

                // A positive id from FindSefareshCakeInvoiceIdFromSanadId means this sanad belongs
                // to a SefareshCake invoice; the edit is refused with a message. Zero or a
                // negative result lets the next test run.
                int ddd = deketCake.FindSefareshCakeInvoiceIdFromSanadId(id);

                if (ddd > 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با اصلاح تحویل کیک مربوطه این سند بطور اتوماتیک اصلاح می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The same rule applies to a sanad that FindSefareshCakeIdFromAmaniOdatSanadId
                // links to a SefareshCake record. The message directs the user to delete and
                // re-enter that record instead.
                int ddd1 = deketCake.FindSefareshCakeIdFromAmaniOdatSanadId(id);

                if (ddd1 > 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به سند عودت وجه کالای امانی می باشد \nلذا با حذف سند عودت کالای امانی و ثبت مجدد ، این سند بطور اتوماتیک اصلاح می شود"

, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                var deket = new SefareshChapDA();

                // A sanad referenced by a SefareshChap row, as either BeyanehSanadId or
                // TolidHazinehaSanadId, is refused. If several rows match, only the first is
                // shown, with its SefareshChapId, SefareshNumber and shamsi SefareshDate. The grid
                // is reloaded before returning.
                var ddxd = deket.FindDTO(" Where (dbo.SefareshChap.BeyanehSanadId=" + id +
                                                ") OR (dbo.SefareshChap.TolidHazinehaSanadId=" + id + ")");
                if (ddxd.Count > 0)
                {
                    var data = deket.GetById(ddxd[0].SefareshChapId);

                    System.Windows.Forms.MessageBox.Show("این سند مربوط به سفارش چاپخانه می باشد \n\n" +
                                    " شماره ثابت سفارش = " + data.SefareshChapId + "\n شماره دفتر = " + data.SefareshNumber + "\n\nتاریخ ثبت = " + m_CommonDA.MiladiToShamsi(data.SefareshDate) + "\n\nلذا جهت اصلاح این سند به قسمت سفارش چاپخانه بروید و با اصلاح سفارش چاپ این سند نیز اصلاح خواهد شد", "خطای شبکه ");
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                    return;
                }
                //-----------------------------------------
                bool editfrominvoiceform = data_temp.SaveFromInvoice;
                //-----------------------------------------




                if (editfrominvoiceform)
                {
                    // SaveFromInvoice sanads are edited through InvoiceForm. The row index is
                    // taken before the dialog opens because the grid is reloaded afterwards, and
                    // CurrentRow then refers to the new data.
                    var row_index = dataGridView1.CurrentRow.Index;

                    // The invoice is fetched again even though invda was read above, so a deletion
                    // by another user in the meantime is still caught before the form opens.
                    var infda = invdal.GetBySanadId(id);

                    if (infda == null)
                    {
                        System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                        return;
                    }

                    // InvoiceForm receives the invoice and the value 2. ShowDialog blocks until
                    // the form closes, and whatever it saved is read back by the reload that
                    // follows.
                    var fda = new InvoiceForm(infda, 2);

                    fda.ShowDialog();

                    // The reload reruns the stored filter and sort, so changes made in InvoiceForm
                    // appear, and rows that no longer match the filter drop out.
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);

                    // If the old index equals the new row count, the old row was the last one and
                    // has gone, so the new last row is chosen; otherwise the same index is chosen
                    // again. Example: 10 rows with index 9 selected, and the edit removes that
                    // row, give RowCount 9, equal to 9, so row 8 is selected. An empty grid skips
                    // selection. Cells[ColumnSearch] needs a grid column with that name.
                    int successcount2 = dataGridView1.RowCount;
                    if (successcount2 != 0)
                    {
                        if (row_index == successcount2)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[row_index - 1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = row_index - 1;
                            dataGridView1.Rows[row_index - 1].Selected = true;
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[row_index].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = row_index;
                            dataGridView1.Rows[row_index].Selected = true;
                        }
                    }

                    return;
                }

                // SaveFromAuto sanads are edited through AutoMaliForm. An AutomaliFormDATA is
                // filled from the sanad's header fields and, for each SanadType, from its checks
                // and detail rows, then passed to the form. SanadType values without a case, such
                // as 11, open no form but still reach the grid reload after the switch.
                bool saveFromAuto = data_temp.SaveFromAuto;

                if (saveFromAuto)
                {
                    #region
                    var sarfasldal = new SarfaslDA();

                    var bankda = new BankAccountsDA();

                    var checkda = new CheckDA();

                    var sanadindexda = new SanadIndexDA();

                    var sanaddetaildal = new SanadDetailDA();

                    var autodata = new AutomaliFormDATA();

                    var codal = new CustomerDA();

                    var multida = new MultiCardInSanadDA();

                    // These header fields are set for every SanadType; the cases below add
                    // amounts, accounts, checks and the customer.
                    autodata.SanadId = data_temp.SanadId;
                    autodata.SanadType = data_temp.SanadType;
                    autodata.SanadDate = data_temp.SanadDate;
                    autodata.Comment = data_temp.Comment;
                    autodata.VasetehId = data_temp.VasetehId;

                    // bon_sarfasl stays 0 unless a case reads the SarfaslIdForBon setting. A
                    // positive id loads TheSarfaslForBon, whose Col_Code then marks the Bon row
                    // among the details.
                    int bon_sarfasl = 0;

                    switch (data_temp.SanadType)
                    {
                        // Checks come from FindCheckId(SanadId, 0), and each Price is added to
                        // MCheck. MNaghd is the sum of Bed over all details minus MCheck. For
                        // example, Bed values 300 and 200 with one check of 150 give MCheck 150
                        // and MNaghd 350.
                        case 1://واریز به بانک
                            //--------
                            var ii21 = sanadindexda.FindCheckId(data_temp.SanadId, 0);

                            for (int i = 0; i < ii21.Count; i++)
                            {
                                // autodata.theCheck[i] is read right after the Add, so this loop
                                // relies on theCheck being empty when it starts; index i then
                                // points at the item just added.
                                autodata.theCheck.Add(checkda.GetById(ii21[i]));

                                var v1 = checkda.GetById(ii21[i]);

                                autodata.MCheck += autodata.theCheck[i].Price;
                            }
                            //------------نقد
                            decimal vacamount = 0;

                            // Bed is summed over data_temp.SanadDetails, the details loaded with
                            // the sanad, while the account lookups below use a separate
                            // SanadDetail query.
                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                vacamount += data_temp.SanadDetails[c].Bed;
                            }

                            autodata.MNaghd = vacamount - autodata.MCheck;
                            //------------بانک
                            var dt11 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId +
                                                              " Order by dbo.SanadDetail.SanadDetailId");

                            // This query is ordered by SanadDetailId, so positions are stable: the
                            // second row gives theFromBankAccount and the first row gives
                            // theToBankAccount. Each is looked up by Col_Code + Moien_Code without
                            // Tafzili_Code. The sanad needs at least two detail rows here.
                            autodata.theFromBankAccount =
                                bankda.GetBySarfaslCode(dt11[1].Col_Code + dt11[1].Moien_Code);
                            autodata.theToBankAccount = bankda.GetBySarfaslCode(dt11[0].Col_Code + dt11[0].Moien_Code);
                            //--------------صندوق
                            for (int i = 0; i < dt11.Count; i++)
                            {
                                // Each row with Col_Code "101" is looked up by its full code to
                                // set the cash account. The loop has no break, so when there are
                                // several such rows the last one wins.
                                if (dt11[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt11[i].Col_Code + dt11[i].Moien_Code + dt11[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }

                            // TheMultiCardInSanad is loaded in each case just before the form
                            // opens.
                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            // ShowDialog blocks until AutoMaliForm closes. This branch does not
                            // write the sanad itself; it only reloads the grid after the switch.
                            var _AutoMaliForm1 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm1.ShowDialog();


                            break;
                        // MNaghd is the full Bed total, and no checks are read. theFromBankAccount
                        // is the first detail row in SanadDetailId order, and no theToBankAccount
                        // is set.
                        case 2://برداشت از بانک
                               //------------نقد
                            decimal vacamount2 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                vacamount2 += data_temp.SanadDetails[c].Bed;
                            }

                            autodata.MNaghd = vacamount2;
                            //---------------------
                            var dt1 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            autodata.theFromBankAccount = bankda.GetBySarfaslCode(dt1[0].Col_Code + dt1[0].Moien_Code);
                            //--------------
                            for (int i = 0; i < dt1.Count; i++)
                            {
                                if (dt1[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt1[i].Col_Code + dt1[i].Moien_Code + dt1[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm.ShowDialog();

                            break;
                        // The check and MNaghd arithmetic is the same as in case 1 (Bed total
                        // minus MCheck), but only theFromBankAccount is set, from the second
                        // ordered detail row.
                        case 3://خرج از صندوق
                               //---------------
                            var ii341 = sanadindexda.FindCheckId(data_temp.SanadId, 0);

                            //------------نقد
                            for (int d = 0; d < ii341.Count; d++)
                            {
                                autodata.theCheck.Add(checkda.GetById(ii341[d]));

                                var v1 = checkda.GetById(ii341[d]);

                                autodata.MCheck += autodata.theCheck[d].Price;
                            }
                            decimal vacamount1 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                vacamount1 += data_temp.SanadDetails[c].Bed;
                            }

                            autodata.MNaghd = vacamount1 - autodata.MCheck;
                            //------------
                            var dt12 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            autodata.theFromBankAccount = bankda.GetBySarfaslCode(dt12[1].Col_Code + dt12[1].Moien_Code);
                            //--------------
                            for (int i = 0; i < dt12.Count; i++)
                            {
                                if (dt12[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt12[i].Col_Code + dt12[i].Moien_Code + dt12[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm3 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm3.ShowDialog();
                            break;
                        // All checks are counted into MCheck here, with no KharjSanadId split.
                        // Amounts are read from Bed by Col_Code: the Bon row into Bon, "101" into
                        // MNaghd and "601" into MDiscount by assignment, so the last matching row
                        // wins, and "102" rows are added up into MCart. Rows "103" and "401" pick
                        // the customer through the Bedehkaran or Bestankaran lookup.
                        case 4://دريافت فروش نقدي 
                               //----------------
                            var ii4 = sanadindexda.FindCheckId(data_temp.SanadId, 0);
                            // The setting is read in each case that uses Bon. A result of 0 leaves
                            // TheSarfaslForBon and Bon untouched.
                            bon_sarfasl = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");

                            if (bon_sarfasl > 0)
                            {
                                autodata.TheSarfaslForBon = sarfasldal.GetById(bon_sarfasl);
                            }

                            for (int d = 0; d < ii4.Count; d++)
                            {
                                var vg = checkda.GetById(ii4[d]); ;
                                autodata.theCheck.Add(vg);

                                // Price is read from the object just added, so this loop does not
                                // depend on an index into theCheck, unlike cases 1, 3 and 8.
                                autodata.MCheck += vg.Price;
                            }
                            //------------نقد
                            decimal vacamount11 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (bon_sarfasl > 0)
                                {
                                    // TheSarfaslForBon is set under the same bon_sarfasl > 0
                                    // condition above, and only its Col_Code is compared.
                                    if (data_temp.SanadDetails[c].Col_Code == autodata.TheSarfaslForBon.Col_Code)
                                    {
                                        autodata.Bon = data_temp.SanadDetails[c].Bed;
                                    }
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "101")
                                {
                                    autodata.MNaghd = data_temp.SanadDetails[c].Bed;
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "102")
                                {
                                    autodata.MCart += data_temp.SanadDetails[c].Bed;
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "601")
                                {
                                    autodata.MDiscount = data_temp.SanadDetails[c].Bed;
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "103")
                                {
                                    // When both a "103" and a "401" row exist, the later one in
                                    // SanadDetails sets theCustomer.
                                    autodata.theCustomer = codal.GetByColMoienTafziliBedehkaran(data_temp.SanadDetails[c].Col_Code, data_temp.SanadDetails[c].Moien_Code, data_temp.SanadDetails[c].Tafzili_Code);
                                }
                                if (data_temp.SanadDetails[c].Col_Code == "401")
                                {
                                    autodata.theCustomer = codal.GetByColMoienTafziliBestankaran(data_temp.SanadDetails[c].Col_Code, data_temp.SanadDetails[c].Moien_Code, data_temp.SanadDetails[c].Tafzili_Code);
                                }
                            }

                            vacamount11 = autodata.MNaghd + autodata.MCart + autodata.MCheck + autodata.MDiscount + autodata.Bon;
                            //-------------صندوق
                            var dt3 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId + " Order by dbo.SanadDetail.SanadDetailId");

                            // In this case the first "101" row sets the cash account (the loop
                            // breaks), and the first "102" row sets the POS bank account. That POS
                            // account is looked up by the full Col_Code + Moien_Code +
                            // Tafzili_Code, unlike the two-part code used for theFromBankAccount
                            // in cases 1 to 3.
                            for (int i = 0; i < dt3.Count; i++)
                            {
                                if (dt3[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt3[i].Col_Code + dt3[i].Moien_Code + dt3[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                    break;
                                }
                            }

                            for (int i = 0; i < dt3.Count; i++)
                            {
                                if (dt3[i].Col_Code == "102")
                                {
                                    var ba = bankda.GetBySarfaslCode(dt3[i].Col_Code + dt3[i].Moien_Code + dt3[i].Tafzili_Code);
                                    autodata.BankAccountPosId = ba.AccountId;
                                    autodata.TheBankAccountPos = ba;
                                    break;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm2 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm2.ShowDialog();

                            break;
                        // This works like case 4, but amounts come from Bes, the discount row is
                        // "701" instead of "601", and checks are split. KharjSanadId 0 goes to
                        // theCheck and MCheck; any other value goes to theCheckKharji and
                        // CheckKharji. For example, checks of 100 with KharjSanadId 0 and 40 with
                        // KharjSanadId 7 give MCheck 100 and CheckKharji 40.
                        case 5://دريافت فروش نسيه
                               //-----------------------
                            var ii5 = sanadindexda.FindCheckId(data_temp.SanadId, 0);

                            bon_sarfasl = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (bon_sarfasl > 0)
                            {
                                autodata.TheSarfaslForBon = sarfasldal.GetById(bon_sarfasl);
                            }
                            for (int d = 0; d < ii5.Count; d++)
                            {
                                var y1 = checkda.GetById(ii5[d]);
                                if (y1.KharjSanadId == 0)
                                {
                                    autodata.theCheck.Add(y1);

                                    autodata.MCheck += y1.Price;
                                }
                                else
                                {
                                    autodata.theCheckKharji.Add(y1);

                                    autodata.CheckKharji += y1.Price;
                                }
                            }
                            //------------نقد

                            decimal vacamount111 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (bon_sarfasl > 0)
                                {
                                    if (data_temp.SanadDetails[c].Col_Code == autodata.TheSarfaslForBon.Col_Code)
                                    {
                                        autodata.Bon = data_temp.SanadDetails[c].Bes;
                                    }
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "101")
                                {
                                    autodata.MNaghd = data_temp.SanadDetails[c].Bes;
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "102")
                                {
                                    autodata.MCart += data_temp.SanadDetails[c].Bes;
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "701")
                                {
                                    autodata.MDiscount = data_temp.SanadDetails[c].Bes;
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "103")
                                {
                                    autodata.theCustomer = codal.GetByColMoienTafziliBedehkaran(data_temp.SanadDetails[c].Col_Code, data_temp.SanadDetails[c].Moien_Code, data_temp.SanadDetails[c].Tafzili_Code);
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "401")
                                {
                                    autodata.theCustomer = codal.GetByColMoienTafziliBestankaran(data_temp.SanadDetails[c].Col_Code, data_temp.SanadDetails[c].Moien_Code, data_temp.SanadDetails[c].Tafzili_Code);
                                }
                            }

                            vacamount111 = autodata.MNaghd + autodata.MCart + autodata.MCheck + autodata.CheckKharji + autodata.MDiscount + autodata.Bon;

                            //--------------------
                            var dt4 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId);

                            for (int i = 0; i < dt4.Count; i++)
                            {
                                if (dt4[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt4[i].Col_Code + dt4[i].Moien_Code + dt4[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }

                            for (int i = 0; i < dt4.Count; i++)
                            {
                                if (dt4[i].Col_Code == "102")
                                {
                                    var ba = bankda.GetBySarfaslCode(dt4[i].Col_Code + dt4[i].Moien_Code + dt4[i].Tafzili_Code);
                                    autodata.BankAccountPosId = ba.AccountId;
                                    autodata.TheBankAccountPos = ba;
                                    break;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm6 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm6.ShowDialog();

                            break;
                        // The loop picks a customer from "103" or "401" rows and sums every Bed.
                        // The MNaghd value set from a "102" row inside the loop is replaced after
                        // it by the full Bed total.
                        case 6://واريز بانکی به صندوق
                               //------------
                            decimal vacamount3 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (data_temp.SanadDetails[c].Col_Code == "102")
                                {
                                    autodata.MNaghd = data_temp.SanadDetails[c].Bed;
                                }

                                if (data_temp.SanadDetails[c].Col_Code == "103")
                                {
                                    autodata.theCustomer = codal.GetByColMoienTafziliBedehkaran(data_temp.SanadDetails[c].Col_Code, data_temp.SanadDetails[c].Moien_Code, data_temp.SanadDetails[c].Tafzili_Code);
                                }
                                if (data_temp.SanadDetails[c].Col_Code == "401")
                                {
                                    autodata.theCustomer = codal.GetByColMoienTafziliBestankaran(data_temp.SanadDetails[c].Col_Code, data_temp.SanadDetails[c].Moien_Code, data_temp.SanadDetails[c].Tafzili_Code);
                                }
                                vacamount3 += data_temp.SanadDetails[c].Bed;
                            }

                            autodata.MNaghd = vacamount3;
                            //----------
                            var dt5 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId);

                            // theToBankAccount comes from the first row of this unordered detail
                            // query, by Col_Code + Moien_Code.
                            autodata.theToBankAccount = bankda.GetBySarfaslCode(dt5[0].Col_Code + dt5[0].Moien_Code);
                            //------------
                            for (int i = 0; i < dt5.Count; i++)
                            {
                                if (dt5[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt5[i].Col_Code + dt5[i].Moien_Code + dt5[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm4 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm4.ShowDialog();


                            break;
                        // Checks are split by KharjSanadId as in case 5. MNaghd takes the Bes of
                        // the first "101" row only. theFromSarfasl and MHazinehId come from
                        // SanadDetails[0], so the order of SanadDetails decides them. The cash and
                        // POS loops here keep the last match.
                        case 7://واريز صندوقي به بانک 
                               //------------
                            var ii7 = sanadindexda.FindCheckId(data_temp.SanadId, 0);

                            for (int d = 0; d < ii7.Count; d++)
                            {
                                var y1 = checkda.GetById(ii7[d]);
                                if (y1.KharjSanadId == 0)
                                {
                                    autodata.theCheck.Add(y1);

                                    autodata.MCheck += y1.Price;
                                }
                                else
                                {
                                    autodata.theCheckKharji.Add(y1);

                                    autodata.CheckKharji += y1.Price;
                                }
                            }

                            //---------------
                            decimal atotal17 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (data_temp.SanadDetails[c].Col_Code == "101")
                                {
                                    autodata.MNaghd = data_temp.SanadDetails[c].Bes;
                                    break;
                                }
                            }
                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (data_temp.SanadDetails[c].Col_Code == "102")
                                {
                                    // += followed by break adds a single row, so MCart equals the
                                    // Bes of the first "102" row.
                                    autodata.MCart += data_temp.SanadDetails[c].Bes;
                                    break;
                                }
                            }

                            autodata.theFromSarfasl = sarfasldal.GetSarfaslByCode(data_temp.SanadDetails[0].Col_Code + data_temp.SanadDetails[0].Moien_Code + data_temp.SanadDetails[0].Tafzili_Code);

                            atotal17 = autodata.MNaghd + autodata.MCart + autodata.MCheck + autodata.CheckKharji;
                            //--------------
                            var dt8 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId);

                            for (int i = 0; i < dt8.Count; i++)
                            {
                                if (dt8[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt8[i].Col_Code + dt8[i].Moien_Code + dt8[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }
                            for (int i = 0; i < dt8.Count; i++)
                            {
                                if (dt8[i].Col_Code == "102")
                                {
                                    var ba = bankda.GetBySarfaslCode(dt8[i].Col_Code + dt8[i].Moien_Code + dt8[i].Tafzili_Code);
                                    autodata.BankAccountPosId = ba.AccountId;
                                    autodata.TheBankAccountPos = ba;
                                }
                            }

                            // MHazinehId is set only in this case, from the ExpenseCenterId of the
                            // first detail.
                            autodata.MHazinehId = data_temp.SanadDetails[0].ExpenseCenterId;

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm5 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm5.ShowDialog();
                            break;
                        // All checks go to theCheck with no KharjSanadId split. MNaghd is the Bed
                        // of the last "101" row, MCart is the Bed of the first "102" row, and
                        // theFromSarfasl is the last row whose Col_Code is "601", "107", "404" or
                        // "701". If no row matches, theFromSarfasl is left unset.
                        case 8://افزايش موجودي صندوق
                               //--------------
                            var ii8 = sanadindexda.FindCheckId(data_temp.SanadId, 0);

                            for (int d = 0; d < ii8.Count; d++)
                            {
                                autodata.theCheck.Add(checkda.GetById(ii8[d]));

                                var v1 = checkda.GetById(ii8[d]);

                                autodata.MCheck += autodata.theCheck[d].Price;
                            }

                            decimal total8 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (data_temp.SanadDetails[c].Col_Code == "101")
                                {
                                    autodata.MNaghd = data_temp.SanadDetails[c].Bed;
                                }

                                if ((data_temp.SanadDetails[c].Col_Code == "601" ||
                                     data_temp.SanadDetails[c].Col_Code == "107" ||
                                     data_temp.SanadDetails[c].Col_Code == "404" ||
                                     data_temp.SanadDetails[c].Col_Code == "701"))
                                {
                                    autodata.theFromSarfasl = sarfasldal.GetSarfaslByCode(data_temp.SanadDetails[c].Col_Code + data_temp.SanadDetails[c].Moien_Code + data_temp.SanadDetails[c].Tafzili_Code);
                                }
                            }

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (data_temp.SanadDetails[c].Col_Code == "102")
                                {
                                    autodata.MCart += data_temp.SanadDetails[c].Bed;
                                    break;
                                }
                            }

                            total8 = autodata.MNaghd + autodata.MCart + autodata.MCheck;
                            //--------------
                            var dt9 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId);

                            for (int i = 0; i < dt9.Count; i++)
                            {
                                if (dt9[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt9[i].Col_Code + dt9[i].Moien_Code + dt9[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }
                            for (int i = 0; i < dt9.Count; i++)
                            {
                                if (dt9[i].Col_Code == "102")
                                {
                                    var ba = bankda.GetBySarfaslCode(dt9[i].Col_Code + dt9[i].Moien_Code + dt9[i].Tafzili_Code);
                                    autodata.BankAccountPosId = ba.AccountId;
                                    autodata.TheBankAccountPos = ba;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm7 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm7.ShowDialog();
                            break;
                        // Checks are split by KharjSanadId, and amounts come from Bes. MNaghd, Bon
                        // and MCart each take the first matching row, because the loops break; Bon
                        // is read only when the SarfaslIdForBon setting is positive.
                        // theFromSarfasl comes from SanadDetails[0].
                        case 9://كاهش موجودي صندوق
                               //--------------
                            var ii9 = sanadindexda.FindCheckId(data_temp.SanadId, 0);
                            bon_sarfasl = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (bon_sarfasl > 0)
                            {
                                autodata.TheSarfaslForBon = sarfasldal.GetById(bon_sarfasl);
                            }

                            for (int d = 0; d < ii9.Count; d++)
                            {
                                var y1 = checkda.GetById(ii9[d]);
                                if (y1.KharjSanadId == 0)
                                {
                                    autodata.theCheck.Add(y1);

                                    autodata.MCheck += y1.Price;
                                }
                                else
                                {
                                    autodata.theCheckKharji.Add(y1);

                                    autodata.CheckKharji += y1.Price;
                                }
                            }

                            decimal total9 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (data_temp.SanadDetails[c].Col_Code == "101")
                                {
                                    autodata.MNaghd = data_temp.SanadDetails[c].Bes;
                                    break;
                                }
                            }

                            if (bon_sarfasl > 0)
                            {
                                for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                                {
                                    if (data_temp.SanadDetails[c].Col_Code == autodata.TheSarfaslForBon.Col_Code)
                                    {
                                        autodata.Bon = data_temp.SanadDetails[c].Bes;
                                        break;
                                    }
                                }
                            }

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                if (data_temp.SanadDetails[c].Col_Code == "102")
                                {
                                    autodata.MCart += data_temp.SanadDetails[c].Bes;
                                    break;
                                }
                            }

                            autodata.theFromSarfasl = sarfasldal.GetSarfaslByCode(data_temp.SanadDetails[0].Col_Code + data_temp.SanadDetails[0].Moien_Code + data_temp.SanadDetails[0].Tafzili_Code);

                            total9 = autodata.MNaghd + autodata.MCart + autodata.MCheck + autodata.CheckKharji + autodata.Bon;
                            //-------------------
                            var dt10 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId);

                            for (int i = 0; i < dt10.Count; i++)
                            {
                                if (dt10[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt10[i].Col_Code + dt10[i].Moien_Code + dt10[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }
                            for (int i = 0; i < dt10.Count; i++)
                            {
                                if (dt10[i].Col_Code == "102")
                                {
                                    var ba = bankda.GetBySarfaslCode(dt10[i].Col_Code + dt10[i].Moien_Code + dt10[i].Tafzili_Code);
                                    autodata.BankAccountPosId = ba.AccountId;
                                    autodata.TheBankAccountPos = ba;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm8 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm8.ShowDialog();
                            break;
                        // MNaghd is the full Bed total. theFromSarfasl comes from SanadDetails[0]
                        // and theFromBankAccount from the second row of an unordered query, so the
                        // sanad needs at least two detail rows.
                        case 10://رفع وديعت نقدي
                                //------------
                            decimal totalm = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                totalm += data_temp.SanadDetails[c].Bed;
                            }

                            autodata.MNaghd = totalm;

                            //--------------
                            var dt13 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId);

                            autodata.theFromSarfasl = sarfasldal.GetSarfaslByCode(data_temp.SanadDetails[0].Col_Code + data_temp.SanadDetails[0].Moien_Code + data_temp.SanadDetails[0].Tafzili_Code);

                            autodata.theFromBankAccount = bankda.GetBySarfaslCode(dt13[1].Col_Code + dt13[1].Moien_Code);
                            //--------------
                            for (int i = 0; i < dt13.Count; i++)
                            {
                                if (dt13[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt13[i].Col_Code + dt13[i].Moien_Code + dt13[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm9 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm9.ShowDialog();

                            break;
                        // MNaghd is the Bed total. theFromBankAccount comes from the second row of
                        // the detail query, and the customer from the first row when its Col_Code
                        // is "103" or "401"; any other code there leaves theCustomer unset.
                        case 12://برداشت از صندوق واريز به بانک
                                //------------نقد
                            decimal vacamount4 = 0;

                            for (int c = 0; c < data_temp.SanadDetails.Count; c++)
                            {
                                vacamount4 += data_temp.SanadDetails[c].Bed;
                            }

                            autodata.MNaghd = vacamount4;
                            //---------------------
                            var dt51 = sanaddetaildal.FindDTO(" where dbo.SanadDetail.SanadId=" + data_temp.SanadId);

                            autodata.theFromBankAccount = bankda.GetBySarfaslCode(dt51[1].Col_Code + dt51[1].Moien_Code);

                            if (dt51[0].Col_Code == "103")
                            {
                                autodata.theCustomer = codal.GetByColMoienTafziliBedehkaran(dt51[0].Col_Code, dt51[0].Moien_Code, dt51[0].Tafzili_Code);
                            }
                            else if (dt51[0].Col_Code == "401")
                            {
                                autodata.theCustomer = codal.GetByColMoienTafziliBestankaran(dt51[0].Col_Code, dt51[0].Moien_Code, dt51[0].Tafzili_Code);
                            }
                            //--------------
                            for (int i = 0; i < dt51.Count; i++)
                            {
                                if (dt51[i].Col_Code == "101")
                                {
                                    var sa = sarfasldal.GetSarfaslByCode(dt51[i].Col_Code + dt51[i].Moien_Code + dt51[i].Tafzili_Code);
                                    autodata.CaschId = sa.SarfaslId;
                                    autodata.theCasch = sa;
                                }
                            }

                            autodata.TheMultiCardInSanad = multida.GetMultiCardInSanadList(data_temp.SanadId);

                            var _AutoMaliForm11 = new Forms.AutoMaliForm(autodata);
                            _AutoMaliForm11.ShowDialog();

                            break;

                    }

                    // The index is read after the dialog closes but before the reload. Selection
                    // then follows the rule of the invoice branch: the last row is chosen when the
                    // old index now equals RowCount.
                    int successcount1 = dataGridView1.CurrentRow.Index;

                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);

                    int successcount2 = dataGridView1.RowCount;
                    if (successcount2 != 0)
                    {
                        if (successcount1 == successcount2)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[successcount1 - 1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = successcount1 - 1;
                            dataGridView1.Rows[successcount1 - 1].Selected = true;
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[successcount1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = successcount1;
                            dataGridView1.Rows[successcount1].Selected = true;
                        }
                    }

                    // This return keeps SaveFromAuto sanads from falling through to the manual
                    // editors below.
                    return;
                    #endregion
                }
                #region Release_1393_12_24 تاکنون
                // se starts true and is cleared only for TAG_CODE values "10", "11", "20" and
                // "21", which show a message and stop the edit. An exception thrown by the message
                // call is swallowed before se is cleared, so in that case the edit goes on.
                bool se = true;

                try
                {
                    switch (HomePage.TAG_CODE)
                    {
                        case "10":
                        case "11":
                        case "20":
                        case "21":
                            MsgBox.ShowMessage(0, "کاربر گرامی : \nنسخه نرم افزار شما قادر به اصلاح این سند نمی باشد ، لطفا نرم افزار خود را از طریق تماس با شرکت و یا نمایندگی معتبر ، ارتقا دهید ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            se = false;
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception)
                {
                  
                }

                if(se == false)
                {
                    return;
                }

                #endregion

                // SanadType 20 is refused with a message that points to the related SefareshCake
                // record.
                int sanadType = data_temp.SanadType;

                if (sanadType == 20)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به بیعانه سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // SanadType 30 sanads are edited through CheckList, using the sanad's TheCheckOut
                // list and its date. Only DialogResult.OK leads to an update; any other result
                // goes straight to the grid reload.
                if (sanadType == 30)
                {
                    var autodata = new AutomaliFormDATA();

                    autodata.SanadType = 30;
                    autodata.SanadDate = data_temp.SanadDate;

                    autodata.theCheck = data_temp.TheCheckOut;

                    var _AutoMaliForm = new CheckList(autodata, false);
                    if (_AutoMaliForm.ShowDialog() == DialogResult.OK)
                    {
                        // The date chosen in CheckList is written to both the form data and
                        // data_temp, because data_temp is what the date tests read and what
                        // UpdateCheckInOutGroupList receives.
                        autodata.SanadDate = _AutoMaliForm._SanadDate;
                        data_temp.SanadDate = _AutoMaliForm._SanadDate;

                        autodata.theCheck = _AutoMaliForm.AutoMali_Data.theCheck;

                        // With no checks left after the dialog, a message is shown and the sanad
                        // is not updated.
                        if (autodata.theCheck.Count > 0)
                        {
                            // Each CheckNumber is followed by a three-character separator, and
                            // Substring drops the last separator before the closing text is added.
                            // With checks 11 and 12, the result is the prefix, 11, one separator,
                            // 12, and then the closing words.
                            string comment = "شماره چكهاي پرداختي ";
                            int count = 0;
                            for (count = 0; count < autodata.theCheck.Count; count++)
                            {
                                comment += autodata.theCheck[count].CheckNumber;
                                comment += " و ";
                            }
                            if (count > 0)
                            {
                                comment = comment.Substring(0, comment.Length - 3);
                                comment += " مي باشد";
                            }
                            else
                            {
                                comment = "";
                            }
                            // The generated text replaces whatever Comment the sanad had, and
                            // SanadType is set to 30 again before the update.
                            data_temp.Comment = comment;
                            data_temp.SanadType = 30;

                            // The stored sanad is read again. A null result means another user
                            // deleted it, and back_data.SanadDate holds the date before this edit,
                            // which is needed below to tell whether the date changed.
                            var back_data = m_SanadDA.GetById(data_temp.SanadId);

                            if (back_data == null)
                            {
                                System.Windows.Forms.MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }

                            // DateOfFirstDaemiSanad returns a date and also sets isdaemi through
                            // ref. A new SanadDate before that date is refused with a message;
                            // after that, isdaemi true stops the edit with no message. Both tests
                            // use the one call, so isdaemi has to be read after the comparison.
                            bool isdaemi = false;

                            if (data_temp.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref isdaemi))
                            {
                                System.Windows.Forms.MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                                return;
                            }


                            if (isdaemi)
                            {
                                return;
                            }

                            // SanadTime is refreshed from CurrentTimeLong before the update.
                            data_temp.SanadTime = m_CommonDA.CurrentTimeLong();

                            // s1 and s2 start as the sanad's present numbers.
                            // Calc_Sanad1_Sanad2_ForEdit recalculates them from the new and old
                            // dates only when the date moved, and the results are written back
                            // into data_temp; an unchanged date keeps both numbers.
                            int s1 = data_temp.SanadNumber1;
                            int s2 = data_temp.SanadNumber2;

                            if (data_temp.SanadDate != back_data.SanadDate)
                            {
                                m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(data_temp.SanadDate, back_data.SanadDate, ref s1, ref s2);

                                data_temp.SanadNumber1 = s1;
                                data_temp.SanadNumber2 = s2;
                            }

                            int checkconnective = 0;

                            var checkda = new CheckDA();

                            // UpdateCheckInOutGroupList receives the sanad with its checks and
                            // reports through checkconnective. A result of 0 shows no message, -1
                            // shows the deleted-by-another-user message, and any other value shows
                            // the changed-by-another-user message.
                            checkda.UpdateCheckInOutGroupList(data_temp, autodata.theCheck, out checkconnective);


                            if (checkconnective == -1)
                            {
                                System.Windows.Forms.MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (checkconnective != 0)
                            {
                                System.Windows.Forms.MessageBox.Show("سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("چکی ثبت نشده است");
                        }
                    }

                    // The grid is reloaded whether or not the dialog returned OK, and the
                    // selection is restored by the same index rule as before.
                    int successcount1 = dataGridView1.CurrentRow.Index;

                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);

                    int successcount2 = dataGridView1.RowCount;
                    if (successcount2 != 0)
                    {
                        if (successcount1 == successcount2)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[successcount1 - 1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = successcount1 - 1;
                            dataGridView1.Rows[successcount1 - 1].Selected = true;
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[successcount1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = successcount1;
                            dataGridView1.Rows[successcount1].Selected = true;
                        }
                    }

                    return;
                }

                // Every other sanad opens ManualSanadForm with data_temp and false. After the form
                // closes, the grid is reloaded only if a current row still exists.
                var _ManualSanadForm = new ManualSanadForm(data_temp, false);

                _ManualSanadForm.ShowDialog();

                if (dataGridView1.CurrentRow != null)
                {
                    int successcount1 = dataGridView1.CurrentRow.Index;

                    // The ORDER BY depends on ColumnSearch. UserName and StatusName get dbo.Users.
                    // and dbo.Status. prefixes, SanadNumber sorts by SanadNumber1 then
                    // SanadNumber2, each with _SortMode, and any other name is used as it stands.
                    // Only this branch applies these special cases; the other reloads in this
                    // method use ColumnSearch unprefixed.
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
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + " SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                    }
                    else
                    {
                        dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                    }
                    int successcount2 = dataGridView1.RowCount;
                    if (successcount2 != 0)
                    {
                        // The same reselect rule applies here. With 5 rows and index 4 selected, a
                        // reload returning 4 rows selects row 3, while a reload returning 5 or
                        // more selects row 4 again.
                        if (successcount1 == successcount2)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[successcount1 - 1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = successcount1 - 1;
                            dataGridView1.Rows[successcount1 - 1].Selected = true;
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[successcount1].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = successcount1;
                            dataGridView1.Rows[successcount1].Selected = true;
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

    }
}
