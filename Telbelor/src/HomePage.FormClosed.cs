/*
 * On form close, this copies one registry sound-scheme value into another. When
 * Security_UserControl._BastaneHesab is set, it then asks the user for options in a dialog and
 * runs a series of stock, speed-invoice, cheque and ledger-balance checks. If every check passes,
 * it computes a set of decimal totals, builds temporary tables and starts an external executable
 * with those totals as command-line arguments. When the flag is not set, it calls
 * SmsOfExitFromWelvevik. GetFirstDoreh supplies one of those totals, and the remaining handlers
 * toggle a per-user shortcut setting, open a report form for permitted users, and open a web page
 * after a Yes/No prompt.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.WinUI;
using Telbelor.DA;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using Telbelor.Model;
using System.Collections;
using Telbelor.Model.Data;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using System.Runtime.InteropServices;
using Telbelor.WinUI.Forms;


namespace Telbelor
{
    public partial class HomePage : Form

    {
   
           /// <summary>
           /// The two dialog choices share one pattern: run checks in a fixed order, return on the
           /// first failure, and only then compute totals and start the external process. Choice 1
           /// sums over all documents. Choice 2 first checks cheques and restricts every sum to the
           /// dialog's end date.
           /// </summary>
           private void HomePage_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // If the key path is missing, Registry.GetValue returns null and the following
                // SetValue throws; the empty catch absorbs that, so closing continues regardless.
                string bold =
                     (string)Registry.GetValue(@"HKEY_CURRENT_USER\AppEvents\Schemes\Apps\.Default\.Default\.Default", "", "");
                Registry.SetValue(@"HKEY_CURRENT_USER\AppEvents\Schemes\Apps\.Default\.Default\.Current", "", bold);
            }
            catch (Exception) { }

            // The static flag decides the whole path; without it nothing is checked or launched
            // and only the SMS method runs.
            if (Security_UserControl._BastaneHesab)
            {
                // Any exception in the sequence below is swallowed with no message, so a failed
                // query silently skips the external launch while the form still closes.
                try
                {
                SarfaslDA m_SarfaslDA = new SarfaslDA();
                Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
                BastaneHesabGetDateForm frm = new BastaneHesabGetDateForm();
                // The dialog supplies _SelectedIndex, _SelectedOfMojodi, _DontCheckKhalafMahiat
                // and _EndDate; cancelling it does nothing further.
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    #region VaziatSandogh
                    if (frm._SelectedIndex == 1)
                    {
                        // Each check below returns before any temporary table is created or the
                        // process starts, so reordering them changes which failure the user sees
                        // first but never lets a partial run happen.
                        if (!m_Product_AnbarDA.ProductPriceForNextYear(frm._SelectedOfMojodi))
                        {
                            Telbelor.MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n" + "مادامیکه موجودی کالای شما منفی باشد ، نمی توانید سال مالی را ببندید " + "\n" + "بعد از رفع اشکالات می توانید مجددا سال مالی را ببندید ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (!m_Product_AnbarDA.PreParedForBastaneHesabJadavelProduct_Anbar(SplashForm.myDataBase))
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : \n بعلت وجود کالای منفی در انبار نمی توانید سال مالی را ببندید \n", "خطای بستن حساب", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        // This helper of the class is given only the database name here, while the
                        // stock check just above it is also given that name.
                        if (!PreParedForBastaneJadavelSpeedInvoice(SplashForm.myDataBase))
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : \n بعلت تائید نکردن صندوق در فروش فوری نمی توانید سال مالی را ببندید \n", "خطای بستن حساب", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        #region CheckKhalafMahianSanadha
                        // Setting _DontCheckKhalafMahiat in the dialog skips both balance loops
                        // below.
                        if (!frm._DontCheckKhalafMahiat)
                        {
                            DataSet Ds = new DataSet();
                            // Rows with Col_Code '101', a non-empty Moien_Code and an empty
                            // Tafzili_Code are each reloaded by id and summed by SumBedBesOfSafasl
                            // on that Col/Moien pair. The first negative sum shows that row's
                            // SarfaslName and stops.
                            Ds = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='101' AND Moien_Code <> '' AND Tafzili_Code='' ");
                            for (int i = 0; i < Ds.Tables["Sarfasl"].Rows.Count; i++)
                            {
                                int _SarfaslId = Convert.ToInt32(Ds.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                                SarfaslDATA data = m_SarfaslDA.GetById(_SarfaslId);
                                if (SumBedBesOfSafasl(SplashForm.myDataBase, " AND (" + SplashForm.myDataBase +
                        ".dbo.SanadDetail.Col_Code='" + data.Col_Code +
                        "') AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Moien_Code='" + data.Moien_Code + "')"
                        ) < 0)
                                {
                                    MsgBox.ShowMessage(0, "کاربر گرامی : \n بعلت منفی بودن صندوق ، نمی توانید سال مالی را ببندید \n\n" + "نام صندوق = " + data.SarfaslName, "خطای بستن حساب", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return;
                                }

                            }

                            Ds = new DataSet();
                            // Same loop as above for Col_Code '102' rows, with its own message
                            // text.
                            Ds = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='102' AND Moien_Code <> '' AND Tafzili_Code='' ");

                            for (int i = 0; i < Ds.Tables["Sarfasl"].Rows.Count; i++)
                            {
                                int _SarfaslId = Convert.ToInt32(Ds.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                                SarfaslDATA data = m_SarfaslDA.GetById(_SarfaslId);
                                if (SumBedBesOfSafasl(SplashForm.myDataBase, " AND (" + SplashForm.myDataBase +
                        ".dbo.SanadDetail.Col_Code='" + data.Col_Code +
                        "') AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Moien_Code='" + data.Moien_Code + "')"
                        ) < 0)
                                {
                                    MsgBox.ShowMessage(0, "کاربر گرامی : \n بعلت منفی بودن بانکها ، نمی توانید سال مالی را ببندید \n\n" + "نام بانک = " + data.SarfaslName, "خطای بستن حساب", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return;
                                }

                            }

                        }
                        #endregion CheckKhalafMahianSanadha
                        // In this branch _First holds the GetFirstDoreh result, while _FirstDoreh
                        // below holds the end-stock valuation; the names are swapped relative to
                        // branch 2, but the argument positions match.
                        decimal _First = 0;

                        GetFirstDoreh(out _First);
                        //---------------------------------------
                        decimal _FirstDoreh = 0;
                        // _SelectedOfMojodi picks the valuation: 0 last purchase, 1 average
                        // purchase, 2 FIFO up to the converted end date. Any other value leaves
                        // the total at 0.
                        switch (frm._SelectedOfMojodi)
                        {
                            case 0:
                                _FirstDoreh = m_Product_AnbarDA.EndMojodiLastKharidBastaneHesab(false, "");
                                break;

                            case 1:
                                _FirstDoreh = m_Product_AnbarDA.EndMojodiAveKharidBastaneHesab(false, "");
                                break;

                            case 2:
                                _FirstDoreh = m_Product_AnbarDA.EndMojodiFIFOBastaneHesab(m_CommonDA.MiladiToShamsi(frm._EndDate));
                                break;
                        }


                        // Round-trips through "N0" to round to a whole number in the current
                        // culture, e.g. 1234.56 formats as "1,235" and parses back to 1235.
                        string Str = string.Format("{0:N0}", _FirstDoreh);
                        _FirstDoreh = Convert.ToDecimal(Str);
                        //-----------------------
                        decimal _Sood = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  ");
                        decimal _Zaeran = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1) ");
                        decimal _ProductKohnehSooratMali = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)  ");
                        decimal _DarayeKohnehSooratMali = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1) ");

                        decimal _DaramadTaviz = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2) ");
                        decimal _KohnehSooratMali = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2) ");

                        decimal _Daramad = m_SarfaslDA.SumBesBedOfSafasl("  AND (dbo.Sarfasl.GroupsId = 7) ");
                        decimal _Hazineh = m_SarfaslDA.SumBedBesOfSafasl("  AND (dbo.Sarfasl.GroupsId = 6) ");
                        #region Hazineh Vaset
                        // When the named setting holds a positive id, that account's balance,
                        // matched on all three codes, is removed from _Hazineh by absolute value,
                        // e.g. 500 with X2 = -120 gives 380.
                        int _Id = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                        if (_Id > 0)
                        {
                            SarfaslDATA SData = m_SarfaslDA.GetById(_Id);
                            decimal X2 = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + SData.Col_Code +
                                "') AND (dbo.SanadDetail.Moien_Code = '" + SData.Moien_Code +
                                "') AND (dbo.SanadDetail.Tafzili_Code = '" + SData.Tafzili_Code + "')");
                            _Hazineh = _Hazineh - Math.Abs(X2);
                        }
                        #endregion Hazineh Vaset
                        // Top-level rows (empty Moien_Code) of groups 6 and 7 and the Col_Code
                        // '404' rows are fetched as arrays. The bool argument differs between the
                        // group 6 and group 7 calls.
                        string[,] _MandehHesabFarigHazineh = m_SarfaslDA.FindSarfaslWithMandeh(" WHERE     (dbo.Sarfasl.GroupsId = 6) AND (dbo.Sarfasl.Moien_Code = '')", true);
                        string[,] _MandehHesabFarigDaramad = m_SarfaslDA.FindSarfaslWithMandeh(" WHERE     (dbo.Sarfasl.GroupsId = 7) AND (dbo.Sarfasl.Moien_Code = '')", false);
                        string[,] _MandehHesabFarigJariShoraka = m_SarfaslDA.FindSarfaslWithSarfaslName(" Where (Col_Code='404') AND (Moien_Code='')");
                        // The group 6 and group 7 temporary tables are built only when their
                        // totals are positive; the '404' table is always built.
                        if (_Hazineh > 0)
                        {
                            m_SarfaslDA.CreateHazinehTempDB(_MandehHesabFarigHazineh);
                        }
                        if (_Daramad > 0)
                        {
                            m_SarfaslDA.CreateDaramadTempDB(_MandehHesabFarigDaramad);
                        }

                        m_SarfaslDA.CreateJariShorakaTempDB(_MandehHesabFarigJariShoraka);
                        //--------------------
                        string str = System.Windows.Forms.Application.StartupPath + "\\BastaneHasabha.exe";
                        // Arguments are space-separated: database name, the literal MYBOOK, ten
                        // decimals in culture formatting, then "-1 -1" where branch 2 passes its
                        // end date and period index. Process.Start returns without waiting, so
                        // closing proceeds while the executable runs.
                        System.Diagnostics.Process.Start(str, SplashForm.myDataBase + " MYBOOK " + _First.ToString() + " " + _FirstDoreh.ToString() + " " + _Sood.ToString() + " " + _Zaeran.ToString() + " " + _ProductKohnehSooratMali.ToString() + " " + _DarayeKohnehSooratMali.ToString() + " " + _DaramadTaviz.ToString() + " " + _KohnehSooratMali.ToString() + " " + _Hazineh.ToString() + " " + _Daramad.ToString() + " -1 -1");

                    }
                    else if (frm._SelectedIndex == 2)
                    {

                        #region Check Cheque
                        // Takes the first ten characters of the end date's string form; a shorter
                        // string makes Substring throw, which the outer catch swallows.
                        string _EndDate = Convert.ToString(frm._EndDate).Substring(0, 10);
                        // Inside this branch _SelectedIndex is 2, so _IndexDoreh is always 2.
                        int _IndexDoreh = Convert.ToInt32(frm._SelectedIndex);

                        CheckDA _CheckDA = new CheckDA();

                        // Five cheque queries run in turn; the first with any rows opens the list
                        // form and aborts. The form gets codes 1, 2, 1, 2, 3 and true for the two
                        // Pardakhti queries, false for the three Daryafti ones.
                        DataSet Ds1 = _CheckDA.GetAllCheckPardakhtiAfterEndDateVosoolBastaneHesab(_EndDate);
                        if (Ds1.Tables["Check"].Rows.Count > 0)
                        {
                            GetAllCheckAfterEndDateVosoolBastaneHesabForm frm1 = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(1, true, Ds1);
                            frm1.ShowDialog();
                            return;
                        }


                        DataSet Ds2 = _CheckDA.GetAllCheckPardakhtiAfterEndDateBargashtBastaneHesab(_EndDate);
                        if (Ds2.Tables["Check"].Rows.Count > 0)
                        {
                            GetAllCheckAfterEndDateVosoolBastaneHesabForm frm2 = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(2, true, Ds2);
                            frm2.ShowDialog();
                            return;
                        }

                        DataSet Ds3 = _CheckDA.GetAllCheckDaryaftiAfterEndDateVosoolBastaneHesab(_EndDate);
                        if (Ds3.Tables["Check"].Rows.Count > 0)
                        {
                            GetAllCheckAfterEndDateVosoolBastaneHesabForm frm3 = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(1, false, Ds3);
                            frm3.ShowDialog();
                            return;
                        }

                        DataSet Ds4 = _CheckDA.GetAllCheckDaryaftiAfterEndDateBargashtBastaneHesab(_EndDate);
                        if (Ds4.Tables["Check"].Rows.Count > 0)
                        {
                            GetAllCheckAfterEndDateVosoolBastaneHesabForm frm4 = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(2, false, Ds4);
                            frm4.ShowDialog();
                            return;
                        }

                        DataSet Ds5 = _CheckDA.GetAllCheckDaryaftiAfterEndDateKharjBastaneHesab(_EndDate);
                        if (Ds5.Tables["Check"].Rows.Count > 0)
                        {
                            GetAllCheckAfterEndDateVosoolBastaneHesabForm frm5 = new GetAllCheckAfterEndDateVosoolBastaneHesabForm(3, false, Ds5);
                            frm5.ShowDialog();
                            return;
                        }
                        #endregion Check Cheque
                        int Col = 0;
                        int row = 0;
                        #region CheckMojodi
                        // On failure the out values identify the offending item. They are passed
                        // to GetByAnbarIdProductId in that order, so Col is used as the Anbar id
                        // and row as the product id.
                        if (!m_Product_AnbarDA.ProductPriceForNextYearWithDate(m_CommonDA.MiladiToShamsi(frm._EndDate), frm._SelectedOfMojodi, out Col, out row))
                        {
                            //Show Message


                            Telbelor.MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n" + "مادامیکه موجودی کالای شما منفی باشد ، نمی توانید سال مالی را ببندید " + "\n" + "بعد از رفع اشکالات می توانید مجددا سال مالی را ببندید ", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                            // A null result falls back to a generic message, but the method
                            // returns either way.
                            Telbelor.Model.Data.Product_AnbarDATA _Data = m_Product_AnbarDA.GetByAnbarIdProductId(Col, row);

                            if (_Data != null)
                            {
                                // Lists the warehouse, main group, subgroup, product name and code
                                // of the item that failed the dated stock check.
                                System.Windows.Forms.MessageBox.Show("نام انبار = " + _Data.TheAnbar.AnbarName +
                                                      "\nگروه اصلی = " + _Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName +
                                                      "\nگروه فرعی = " + _Data.TheProduct.theProductSubGroup.ProductSubGroupName +
                                                      "\nنام کالا = " + _Data.TheProduct.ProductName +
                                                      "\nکد کالا = " + _Data.TheProduct.ProductCode);
                                System.Windows.Forms.MessageBox.Show("کاربر گرامی : \n دقت نمایید که این موجودی منفی در تاریخ پایانی بستن سال مالی اتفاق افتاده است  می توانید با دیدن کاردکس تعدادی ، علت منفی شدن را بررسی نمایید");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("کالای ناشناخته");
                            }


                            return;
                        }
                        #endregion CheckMojodi
                        // This instance is replaced by the out argument of the next call.
                        Telbelor.Model.Data.Product_AnbarDATA _BdDEto = new Product_AnbarDATA();

                        #region PreParedForBastaneJadavelProduct_Anbar
                        // A false result blocks closing only when the returned product's Model is
                        // not the "#*Not_Article*#" marker. Short-circuit evaluation means
                        // _BdDEto.TheProduct is read only after a false result.
                        if (
                            !m_Product_AnbarDA.PreParedForBastaneJadavelProduct_Anbar(frm._EndDate, out _BdDEto)
                            && _BdDEto.TheProduct.Model != "#*Not_Article*#")
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : \n بعلت وجود کالای منفی در انبار نمی توانید سال مالی را ببندید \n" + "نام انبار = " + _BdDEto.TheAnbar.AnbarName + "\nنام کالا = " + _BdDEto.TheProduct.ProductName, "خطای بستن حساب", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        #endregion PreParedForBastaneJadavelProduct_Anbar

                        #region PreParedForBastaneJadavelSpeedInvoice
                        // Same speed-invoice check as in branch 1, run after the dated stock
                        // checks.
                        if (!PreParedForBastaneJadavelSpeedInvoice(SplashForm.myDataBase))
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : \n بعلت تائید نکردن صندوق در فروش فوری نمی توانید سال مالی را ببندید \n", "خطای بستن حساب", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        #endregion PreParedForBastaneJadavelSpeedInvoice

                        #region CheckKhalafMahianSanadha
                        // Same two balance loops as branch 1, but each sum also requires SanadDate
                        // to be on or before the ten-character end date, compared as text.
                        if (!frm._DontCheckKhalafMahiat)
                        {
                            DataSet Ds = new DataSet();
                            Ds = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='101' AND Moien_Code <> '' AND Tafzili_Code='' ");
                            for (int i = 0; i < Ds.Tables["Sarfasl"].Rows.Count; i++)
                            {
                                int _SarfaslId = Convert.ToInt32(Ds.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                                SarfaslDATA data = m_SarfaslDA.GetById(_SarfaslId);
                                if (SumBedBesOfSafasl(SplashForm.myDataBase, " AND (" + SplashForm.myDataBase +
                        ".dbo.SanadDetail.Col_Code='" + data.Col_Code +
                        "') AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Moien_Code='" + data.Moien_Code + "') AND (" +
                        SplashForm.myDataBase + ".dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') "
                        ) < 0)
                                {
                                    MsgBox.ShowMessage(0, "کاربر گرامی : \n بعلت منفی بودن صندوق ، نمی توانید سال مالی را ببندید \n\n" + "نام صندوق = " + data.SarfaslName, "خطای بستن حساب", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return;
                                }
                            }

                            Ds = new DataSet();
                            Ds = m_SarfaslDA.FindSarfaslDataSet(" Where Col_Code='102' AND Moien_Code <> '' AND Tafzili_Code='' ");

                            for (int i = 0; i < Ds.Tables["Sarfasl"].Rows.Count; i++)
                            {
                                int _SarfaslId = Convert.ToInt32(Ds.Tables["Sarfasl"].Rows[i]["SarfaslId"]);
                                SarfaslDATA data = m_SarfaslDA.GetById(_SarfaslId);
                                if (SumBedBesOfSafasl(SplashForm.myDataBase, " AND (" + SplashForm.myDataBase +
                                    ".dbo.SanadDetail.Col_Code='" + data.Col_Code +
                                    "') AND (" + SplashForm.myDataBase + ".dbo.SanadDetail.Moien_Code='" + data.Moien_Code + "')AND (" +
                                    SplashForm.myDataBase + ".dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') "
                        ) < 0)
                                {
                                    MsgBox.ShowMessage(0, "کاربر گرامی : \n بعلت منفی بودن بانکها ، نمی توانید سال مالی را ببندید \n\n" + "نام بانک = " + data.SarfaslName, "خطای بستن حساب", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return;
                                }

                            }

                        }
                        #endregion CheckKhalafMahianSanadha
                        //--------Get FirstDoreh
                        decimal _FirstDoreh = 0;
                        // Here the GetFirstDoreh value goes into _FirstDoreh and is rounded the
                        // same "N0" way, becoming the first decimal argument.
                        GetFirstDoreh(out _FirstDoreh);
                        string Str = string.Format("{0:N0}", _FirstDoreh);
                        _FirstDoreh = Convert.ToDecimal(Str);
                        //--------Get KolMojodi
                        decimal _KolMojodi = 0;
                        // Unlike branch 1, cases 0 and 1 receive true and the converted end date
                        // instead of false and an empty string, so the valuation stops at that
                        // date.
                        switch (frm._SelectedOfMojodi)
                        {
                            case 0:
                                _KolMojodi = m_Product_AnbarDA.EndMojodiLastKharidBastaneHesab(true, m_CommonDA.MiladiToShamsi(frm._EndDate));
                                break;

                            case 1:
                                _KolMojodi = m_Product_AnbarDA.EndMojodiAveKharidBastaneHesab(true, m_CommonDA.MiladiToShamsi(frm._EndDate));
                                break;

                            case 2:
                                _KolMojodi = m_Product_AnbarDA.EndMojodiFIFOBastaneHesab(m_CommonDA.MiladiToShamsi(frm._EndDate));
                                break;
                        }

                        Str = string.Format("{0:N0}", _KolMojodi);
                        _KolMojodi = Convert.ToDecimal(Str);
                        //--------

                        decimal _Sood = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND ( dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");
                        decimal _Zaeran = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 11) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND ( dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");
                        decimal _ProductKohnehSooratMali = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 9) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND ( dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");
                        decimal _DarayeKohnehSooratMali = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 1)  AND ( dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");

                        decimal _DaramadTaviz = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 10) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND ( dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");
                        decimal _KohnehSooratMali = m_SarfaslDA.SumBesBedOfSafasl(" AND (dbo.Sarfasl.GroupsId = 8) AND (dbo.Sarfasl.Eccense_GroupId = 2)  AND ( dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");

                        decimal _Daramad = m_SarfaslDA.SumBesBedOfSafasl("  AND (dbo.Sarfasl.GroupsId = 7)  AND ( dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");
                        decimal _Hazineh = m_SarfaslDA.SumBedBesOfSafasl("  AND (dbo.Sarfasl.GroupsId = 6)  AND ( dbo.Sanad.SanadDate<='" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");
                        #region Hazineh Vaset
                        // Same subtraction of the configured account's absolute balance, limited
                        // to documents up to the end date.
                        int _Id = m_SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
                        if (_Id > 0)
                        {
                            SarfaslDATA SData = m_SarfaslDA.GetById(_Id);
                            decimal X2 = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + SData.Col_Code +
                                "') AND (dbo.SanadDetail.Moien_Code = '" + SData.Moien_Code +
                                "') AND (dbo.SanadDetail.Tafzili_Code = '" + SData.Tafzili_Code + "') AND (dbo.Sanad.SanadDate <= '" + Convert.ToString(frm._EndDate).Substring(0, 10) + "') ");
                            _Hazineh = _Hazineh - Math.Abs(X2);
                        }
                        #endregion Hazineh Vaset
                        // The dated variant of the balance lookup receives frm._EndDate; the '404'
                        // lookup stays undated as in branch 1.
                        string[,] _MandehHesabFarigHazineh = m_SarfaslDA.FindSarfaslWithMandehBastaneHesab(" WHERE     (dbo.Sarfasl.GroupsId = 6) AND (dbo.Sarfasl.Moien_Code = '')", true, frm._EndDate);
                        string[,] _MandehHesabFarigDaramad = m_SarfaslDA.FindSarfaslWithMandehBastaneHesab(" WHERE     (dbo.Sarfasl.GroupsId = 7) AND (dbo.Sarfasl.Moien_Code = '')", false, frm._EndDate);
                        string[,] _MandehHesabFarigJariShoraka = m_SarfaslDA.FindSarfaslWithSarfaslName(" Where (Col_Code='404') AND (Moien_Code='')");
                        if (_Hazineh > 0)
                        {
                            m_SarfaslDA.CreateHazinehTempDB(_MandehHesabFarigHazineh);
                        }
                        if (_Daramad > 0)
                        {
                            m_SarfaslDA.CreateDaramadTempDB(_MandehHesabFarigDaramad);
                        }

                        m_SarfaslDA.CreateJariShorakaTempDB(_MandehHesabFarigJariShoraka);
                        //--------------------
                        string str = System.Windows.Forms.Application.StartupPath + "\\BastaneHasabha.exe";
                        // The same ten decimals are passed in the same order as in branch 1,
                        // followed by the ten-character end date and the period index 2 instead of
                        // "-1 -1".
                        System.Diagnostics.Process.Start(str, SplashForm.myDataBase + " MYBOOK " + _FirstDoreh.ToString() + " " + _KolMojodi.ToString() + " " + _Sood.ToString() + " " + _Zaeran.ToString() + " " + _ProductKohnehSooratMali.ToString() + " " + _DarayeKohnehSooratMali.ToString() + " " + _DaramadTaviz.ToString() + " " + _KohnehSooratMali.ToString() + " " + _Hazineh.ToString() + " " + _Daramad.ToString() + " " + _EndDate + " " + _IndexDoreh);

                    }

                    #endregion VaziatSandogh

                }
                }
                catch (Exception) { }
            }
            else
            {
                // Runs only when the closing flag is not set.
                SmsOfExitFromWelvevik();
            }

        }

        /// <summary>
        /// Loads every Product_AnbarDTO whose model is not the marker, reloads each Anbar/product
        /// pair and adds FirstExist times the product's FirstPurchasePrice. For example, rows 10 ×
        /// 3000 and 4 × 2500 give 40000, and an empty list gives 0.
        /// </summary>
        private void GetFirstDoreh(out decimal _FirstDoreh)
        {
            _FirstDoreh = 0;
            Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();

            IList<Telbelor.Model.DTO.Product_AnbarDTO> pList = m_Product_AnbarDA.FindDTO
                            (" where model <> '#*Not_Article*#'  ");
           

            for (int i = 0; i < pList.Count; ++i)
            {
                int _AnbarId = pList[i].AnbarId;
                int _ProductId = pList[i].ProductId;
                Telbelor.Model.Data.Product_AnbarDATA _PADATA = m_Product_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);

                // The total is not rounded here; callers round it through "N0".
                _FirstDoreh += _PADATA.FirstExist * _PADATA.TheProduct.FirstPurchasePrice;
            }

        }

        private void uiCommandBar3_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
        }

        /// <summary>
        /// A database name with "_" anywhere after its first character hides the panel and returns
        /// without saving the checkbox state; a leading "_" alone does not count, since IndexOf
        /// must be greater than 0.
        /// </summary>
        private void NoRestShortCut_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                panel_Fori.Visible = false;
                return;
            }
            // Stores the checkbox state as the user's UseNoRestInvoiceShortCut setting and makes
            // the panel visibility match it.
            if (NoRestShortCut.Checked)
            {
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId,
                    "UseNoRestInvoiceShortCut",
                    true);
                panel_Fori.Visible = true;
            }
            else
            {
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId,
                "UseNoRestInvoiceShortCut",
                false);
                panel_Fori.Visible = false;            
            }

        }

        private void UsersForosh_Click(object sender, EventArgs e)
        {
            // Users with neither UsersForosh nor SuperVisor get no response at all.
            if (CurrentUser_Data.UsersForosh || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    ForooshPreReportForm frm = new ForooshPreReportForm(false, ' ');
                    frm.ShowDialog();
                }
                catch (Exception E2)
                {
                    // Any exception while building or showing the report form is reported only by
                    // its message text.
                    MessageBox.Show(E2.Message);
                }
            }
        }

        private void SmsSite_Click(object sender, EventArgs e)
        {
            // Only a Yes answer continues; the dialog's default button is Yes.
            if (MsgBox.ShowMessage(0, "آیا به اینترنت متصل هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                string URL = "http://www.smspanel.example";
                try
                {
                    // Starts iexplore.exe through the shell with the address as its argument; if
                    // the browser cannot be started, the empty catch hides the failure.
                    System.Diagnostics.Process objProcess;
                    objProcess = new System.Diagnostics.Process();
                    objProcess.StartInfo.UseShellExecute = true;
                    objProcess.StartInfo.FileName = "iexplore.exe";
                    objProcess.StartInfo.Arguments = URL;
                    objProcess.Start();
                }
                catch (Exception)
                {
                }

            }
        }

    }
}
