/*
 * Builds one combined invoice of type 'W' per customer from that customer's speed invoices for a
 * cashier user and date, then computes worked hours from two time strings. For each customer it
 * finds the matching speed invoice ids and turns them into OR filters. Those filters drive the
 * adjustment and vaseteh sums and an aggregated item query. The item rows are totalled, payment
 * splits from a separate lookup are added, and the result goes to InvoiceDA.Insert. The id list is
 * kept in the class field MySpeedInvoiceIdInAdjustment, and the connection string _ConSTR is class
 * state; errors are shown with MessageBox rather than thrown.
 */
#region USING
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Janus.Windows.GridEX;
   #endregion
namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
       #region OPERATION 
        /// <summary>
        /// Takes the cashier user, a sarfasl id stored as CaschId, the date written to the invoice,
        /// the shift, and _MiladiFromDate, a date string passed unchanged to every lookup and to
        /// Insert. Each customer gets at most one new invoice per call.
        /// </summary>
        public void TaeedeSandoghBargashtiSpeedInvoice(int UserId, int CaschId, System.DateTime SabteSanad, int ShiftId, string _MiladiFromDate)
        {
            SarfaslDA mySarfaslDA = new SarfaslDA();
            InvoiceDA myInvoiceDA = new InvoiceDA();
            CustomerDA myCustomerDA = new CustomerDA();
            UserDA myUserDA = new UserDA();
            SpeedInvoiceAdjustmentDA mySpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA myInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            SoftwareSettingDA mySoftwareSettingDA = new SoftwareSettingDA();
            ProductDA myProductDA = new ProductDA();
            // The same type 'W' filters every lookup and is stored on the new invoice, so all
            // queries select the same set of speed invoices.
            char InvoiceType = 'W';
            try
            {
                // Customers with no qualifying speed invoice are skipped by the check below, so
                // only they produce no invoice.
                IList<int> myListCustomerId = FindCustomerIdForUserIdNoPersoneli(UserId, InvoiceType, _MiladiFromDate);
                for (int i = 0; i < myListCustomerId.Count; i++)
                {
                    bool myHasRow = UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli(UserId, myListCustomerId[i], InvoiceType, _MiladiFromDate);
                    if (myHasRow == true)
                    {
                        //[A] SET VARIABLE
                        InvoiceData myData = new InvoiceData();//NEW11 OK
                        // A new InvoiceData per customer keeps the totals summed later from
                        // carrying over from the previous customer.
                        myData.FewGuest = 0; //NEW11 OK
                        myData.CaschId = CaschId;//NEW11 OK
                        // The sarfasl is reloaded by the same id for every customer.
                        myData.theCasch = mySarfaslDA.GetById(myData.CaschId);
                        myData.CustomerId = myListCustomerId[i];//NEW11 OK
                        myData.InvoiceType = InvoiceType;//NEW11 OK
                        myData.ShiftId = ShiftId;//NEW11 OK
                        myData.Description = "برگشت از فروش در فروش فوری "; //NEW11 OK
                        myData.EndComment = "برگشت از فروش در فروش فوری ";//NEW11 OK 
                        myData.FCheck = 0;//NEW11 OK
                        myData.FCheckKharji = 0;//NEW11 OK
                        myData.StatusId = 1;//NEW11 OK
                        myData.UserId = UserId;//NEW11 OK
                        // Invoice date and settlement date are both the SabteSanad passed in.
                        myData.InvoiceDate = SabteSanad;//NEW11 OK
                        myData.TasviehDate = SabteSanad;//NEW11 OK

                        //[B] GET LIST OF INVOICE ID BASE ON  USER ID, CUST ID AND TASVIEH = FALSE AND INVOICETYPE = 'W'
                        string myWhere = "";
                        // Both filters list the same ids: myWhere names the column through
                        // dbo.SpeedInvoice for the joined item query, and myWhereAdjust uses the
                        // bare SpeedInvoiceId for the adjustment and vaseteh sums.
                        string myWhereAdjust = "";
                        // This is a field, not a local, so after the call it still holds the ids
                        // of the last customer processed.
                        MySpeedInvoiceIdInAdjustment.Clear();
                        MySpeedInvoiceIdInAdjustment = FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli(myData.CustomerId, UserId, InvoiceType, _MiladiFromDate);
                        for (int m = 0; m < MySpeedInvoiceIdInAdjustment.Count; m++)
                        {
                            // The integer ids are concatenated straight into SQL; for ids 5 and 9
                            // myWhere becomes "( dbo.SpeedInvoice.SpeedInvoiceId =5 ) OR (
                            // dbo.SpeedInvoice.SpeedInvoiceId =9 ) OR ".
                            myWhere += "( dbo.SpeedInvoice.SpeedInvoiceId =" + MySpeedInvoiceIdInAdjustment[m] + " ) OR ";
                            myWhereAdjust += "( SpeedInvoiceId  =" + MySpeedInvoiceIdInAdjustment[m] + " ) OR ";


                        }

                        //REMOVE AKHARIN OR
                        myWhere = myWhere.Substring(0, myWhere.Length - 4);
                        // Cutting the last 4 characters removes the trailing " OR ". With an empty
                        // id list, Length - 4 is negative and Substring throws, which the outer
                        // catch reports. That also ends the loop for all remaining customers.
                        myWhereAdjust = myWhereAdjust.Substring(0, myWhereAdjust.Length - 4);

                        //[C] GET ADJUSTMENT FOR THE LIST OF INVOICE ID
                        myData.TheInvoiceAdjustment = mySpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(myWhereAdjust);//NEW11 &&&&&
                        //[D] GET VASETEH FOR THE LIST OF INVOICE ID
                        myData.TheInvoiceVaseteh = myInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(myWhereAdjust);

                        //[E] GET ITEM CUSTOMER FOR THE LIST OF INVOICE ID

                        bool HasError = false;
                        // A connection is opened per customer and disposed at the end of the
                        // block, whether the read succeeds or fails.
                        using (SqlConnection Con = new SqlConnection(_ConSTR))
                        {
                            using (SqlCommand Cmd = new SqlCommand())
                            {
                                Cmd.Connection = Con;
                                Cmd.CommandType = CommandType.Text;
                                // Items are grouped by store, product, units, prices, description,
                                // discount and tax columns, so rows merge only when all of these
                                // match, and Few, DiscountValue, Maliat and Avarez are summed. The
                                // inner joins keep only items whose store, product, unit and
                                // product groups exist. The TotalPrice column computed here is
                                // never read.
                                Cmd.CommandText = "SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId, " +
                     "  dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,  " +
                     " CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) AS SubTotalPrice,  " +
                     " dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description , " +
                     " CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * " +
                     "ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) " +
                     "       / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,  " +
                     "       ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue " +
                         ",  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) As Avarez  " +
                     " FROM         dbo.SpeedInvoice INNER JOIN " +
                     " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN " +
                     " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                     "  dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                     " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                     " dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +

                     " WHERE  " + myWhere +

                     " GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId, " +
                     " dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId , " +
                     "  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue " +
                          " ,  dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez " +
                     " ";




                                Cmd.Parameters.Clear();
                                try
                                {
                                    // Opening inside the try means a connection failure is handled
                                    // like a query failure: no invoice for this customer.
                                    Con.Open();

                                    using (SqlDataReader reader = Cmd.ExecuteReader())
                                    {
                                        // The ordinal is looked up once; PurchasePrice is the only
                                        // column checked for DBNull before conversion.
                                        int myPurchasePriceORdinal = reader.GetOrdinal("PurchasePrice");
                                        while (reader.Read())
                                        {
                                            InvoiceItemData race = new InvoiceItemData();
                                            race.AnbarId = Convert.ToInt32(reader["AnbarId"]);
                                            race.ProductId = Convert.ToInt32(reader["ProductId"]);
                                            race.ProductCode = Convert.ToString(reader["ProductCode"]);
                                            race.BaseUOMId = Convert.ToInt32(reader["BaseUOMId"]);
                                            race.FewInUOM = Convert.ToDecimal(reader["FewInUOM"]);
                                            race.UOMId = Convert.ToInt32(reader["UOMId"]);
                                            race.Few = Convert.ToDecimal(reader["Few"]);
                                            race.price = Convert.ToDecimal(reader["Price"]);
                                            // SubTotalPrice is already rounded to a whole number
                                            // by CONVERT(decimal(18, 0)) in the query.
                                            race.SubTotalPrice = Convert.ToDecimal(reader["SubTotalPrice"]);
                                            race.DiscountPercent = Convert.ToDecimal(reader["DiscountPercent"]);
                                            race.DiscountValue = Convert.ToDecimal(reader["DiscountValue"]);
                                            // Formatting with N0 and parsing back rounds the
                                            // discount to a whole number using the current
                                            // culture, e.g. 1234.6 becomes "1,235" and then 1235.
                                            race.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", race.DiscountValue));
                                            race.Maliat = Convert.ToDecimal(reader["Maliat"]);
                                            race.Avarez = Convert.ToDecimal(reader["Avarez"]);
                                            // The item total is subtotal minus discount only;
                                            // Maliat and Avarez are kept on the item but not added
                                            // here.
                                            race.TotalPrice = race.SubTotalPrice - (race.DiscountValue);
                                            if (!reader.IsDBNull(myPurchasePriceORdinal))
                                            {
                                                race.PurchasePrice = Convert.ToDecimal(reader[myPurchasePriceORdinal]);
                                            }
                                            race.AvePurchasePrice = Convert.ToDecimal(reader["AvePurchasePrice"]);
                                            race.Description = Convert.ToString(reader["Description"]);
                                            // Each row costs one more product lookup.
                                            race.TheProduct = myProductDA.GetById(race.ProductId);
                                            myData.InvoiceItem.Add(race);

                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed query or read sets HasError, so this customer gets
                                    // no invoice even if some items were already added, and the
                                    // loop moves on to the next customer.
                                    HasError = true;
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                        // Sums quantity, subtotal, tax, levy and discount over the item rows to
                        // build the invoice header.
                        if (HasError == false)
                        {
                            //[F] MAKE A INVOICE
                            for (int Z = 0; Z < myData.InvoiceItem.Count; Z++)
                            {
                                //+TAKHSIS W,START,NEW8
                                myData.TotalProduct = myData.TotalProduct + myData.InvoiceItem[Z].Few;
                                //-TAKHSIS W,END,NEW8
                                myData.SubTotalPrice = myData.SubTotalPrice + (myData.InvoiceItem[Z].SubTotalPrice);
                                myData.SumMaliatSatri += myData.InvoiceItem[Z].Maliat;//NEW11
                                myData.SumAvarezSatri += myData.InvoiceItem[Z].Avarez;//NEW11
                                myData.SumTakhfifSatri += myData.InvoiceItem[Z].DiscountValue;//NEW11


                            }

                            // A negative discount sum is raised to 0, so it can never increase the
                            // subtotal below.
                            if (myData.SumTakhfifSatri < 0)//NEW11
                            {
                                myData.SumTakhfifSatri = 0;//NEW11
                            }

                            // Example: item subtotals 1000 and 500 with discounts 100 and 0 give
                            // SubTotalPrice 1400; with TotalCharge 50 and TotalDiscount 20,
                            // TotalPrice becomes 1400 + 50 - 20 = 1430.
                            myData.SubTotalPrice = myData.SubTotalPrice - myData.SumTakhfifSatri; //NEW11
                            myData.TotalPrice = myData.SubTotalPrice; //NEW11

                            // Cash, credit, bon, discount, charge and rounding figures come from a
                            // separate lookup over the same user, customer, type and date as the
                            // items.
                            SpeedInvoiceDATA NaghdData = FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli(UserId, myListCustomerId[i], InvoiceType, _MiladiFromDate);
                            myData.FNaghd = NaghdData.FNaghd; //NEW11 OK
                            myData.FNesieh = NaghdData.FNesieh; //NEW11 
                            myData.Bon = NaghdData.Bon;
                            myData.BonBes = NaghdData.BonBes;
                            myData.SarfaslIdForBon = mySoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            // The bon sarfasl is loaded only when the setting gives a positive id.
                            if (myData.SarfaslIdForBon > 0) { myData.TheSarfaslForBon = mySarfaslDA.GetById(myData.SarfaslIdForBon); }

                            // These header-level discount and charge values feed the TotalPrice
                            // adjustment that follows, separately from the per-item discounts
                            // summed above.
                            myData.TotalDiscount = NaghdData.TotalDiscount;
                            myData.TotalCharge = NaghdData.TotalCharge;
                            myData.GerdShodeh = NaghdData.GerdShodeh;
                            //+NEW11
                            myData.TotalPrice = myData.TotalPrice + myData.TotalCharge - myData.TotalDiscount;

                            //-NEW11
                            myData.InvoiceNumber = myInvoiceDA.MaxInvoiceNumber('Y');
                            myData.TimeUser = myInvoiceDA.CurrentTimeLong();
                            myData.theCustomer = myCustomerDA.GetById(myListCustomerId[i]);
                            myData.theUsers = myUserDA.GetById(myData.UserId);

                            myData.BranchSerial = "";
                           
                            // Insert receives the fully built invoice with its items, adjustments
                            // and vaseteh, and returns the new invoice id.
                            int InvoiceId = myInvoiceDA.Insert(myData, false, _MiladiFromDate, false);
                            // A positive id is treated as success; only then is the summary record
                            // filled from the computed totals.
                            if (InvoiceId > 0)
                            {
                              TaeedSandoghForEmailDA taeedSandoghForEmail = new TaeedSandoghForEmailDA();
                                TaeedSandoghForEmailDATA taeedSandoghForEmailData = new TaeedSandoghForEmailDATA();
                                taeedSandoghForEmailData.UserName = myData.theUsers.UserName;
                                taeedSandoghForEmailData.ShiftName = myData.TheShist.ShiftName;
                                taeedSandoghForEmailData.SubTotalPrice = myData.SubTotalPrice;
                                taeedSandoghForEmailData.Ezafat = myData.TotalCharge;
                                taeedSandoghForEmailData.Kosoorat = myData.TotalDiscount;
                                taeedSandoghForEmailData.TotalPrice = myData.TotalPrice;
                                taeedSandoghForEmailData.FNaghd = myData.FNaghd;
                                taeedSandoghForEmailData.FNesieh = myData.FNesieh;
                                taeedSandoghForEmailData.FCart = myData.FCart;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Any exception outside the item query, including the empty-list Substring case,
                // ends processing for all remaining customers. Invoices already inserted for
                // earlier customers remain.
                System.Windows.Forms.MessageBox.Show(er.Message);
            }

        }


        /// <summary>
        /// Returns the hours between two time strings, handling a span that crosses midnight, and
        /// falls back to 1 for empty or unreadable input.
        /// </summary>
        public decimal GetTimeWork(string FirstTime, string EndTime)//NEW11
        {
            decimal SumHour = 0;//NEW11
            try//NEW11
            {//NEW11

                // Either time being empty gives a default of 1 hour instead of a computed span.
                if (FirstTime == "" || EndTime == "")//NEW11
                {//NEW11
                    SumHour = 1;//NEW11
                }//NEW11
                else//NEW11
                {//NEW11
                    // A string TimeSpan.Parse cannot read throws, and the catch below turns that
                    // into 1.
                    TimeSpan vFirstTime = TimeSpan.Parse(FirstTime);//NEW11
                    TimeSpan vEndTime = TimeSpan.Parse(EndTime);//NEW11

                    TimeSpan vFarq = vEndTime - vFirstTime;//NEW11
                    SumHour = Convert.ToDecimal(vFarq.TotalHours);//NEW11

                    // An end earlier than the start is read as the next day, e.g. "22:00" to
                    // "02:30" gives -19.5 first, then today 22:00 to tomorrow 02:30 gives 4.5.
                    // Equal times give 0.
                    if (vEndTime < vFirstTime)//NEW11
                    {//NEW11
                        DateTime vNow = System.DateTime.Now;//NEW11
                        DateTime vNowPlus = vNow.AddDays(1);//NEW11

                        // Hours are taken from characters 0-1 and minutes from characters 3-4, so
                        // this branch needs "HH:mm" with two-digit parts; seconds are dropped
                        // here, though the plain subtraction above includes them.
                        DateTime myFirstTime = new DateTime(vNow.Year, vNow.Month, vNow.Day,
                            Convert.ToInt32(FirstTime.Substring(0, 2)),
                            Convert.ToInt32(FirstTime.Substring(3, 2)), 0);//NEW11

                        DateTime myEndTime = new DateTime(vNowPlus.Year, vNowPlus.Month, vNowPlus.Day,
                       Convert.ToInt32(EndTime.Substring(0, 2)),
                       Convert.ToInt32(EndTime.Substring(3, 2)), 0);//NEW11

                        SumHour = Convert.ToDecimal(myEndTime.Subtract(myFirstTime).TotalHours);//NEW11

                    }//NEW11

                }//NEW11

            }//NEW11
            catch (Exception)//NEW11
            {//NEW11

                // Any parse, substring or date failure yields 1 hour rather than an error.
                SumHour = 1;//NEW11

            }//NEW11
            return SumHour;//NEW11
        }//NEW11
        #endregion
    }
}
