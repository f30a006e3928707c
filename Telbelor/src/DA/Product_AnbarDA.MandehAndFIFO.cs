/*
 * Reads stock figures for warehouse and product pairs from SQL Server and shapes them for callers:
 * per-product invoice totals merged with never-invoiced products, stock value and quantity sums, a
 * running kardex balance up to a date, and per-unit rows from type 'K' invoices, newest first.
 * Every method opens its own connection from _ConSTR, so calls share no state and need no order.
 * Callers pass raw SQL fragments (Criteria, OrderSTR, _DateCriteria) that are spliced into the
 * text, so each must fit the exact spot it lands in. Database errors are shown in a message box,
 * and the method returns what it had built so far, or zero. EditFirstExist feeds the balance logic
 * back into storage by rewriting FirstExist after asking the user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA 
{

	public partial class Product_AnbarDA 
	{
		/// <summary>
		/// Returns one row per ProductCode and ProductName with summed quantities and money from
		/// joined invoice items, followed by zero-filled rows for products that appear in no
		/// invoice item. Criteria sits between the joins and GROUP BY, so it must be empty or a
		/// full WHERE clause over the joined tables. OrderSTR sorts the whole union and can only
		/// name result columns such as ProductCode or SumTotalPrice.
		/// </summary>
		public IList<AmarProductDTO> FindAmarMergedProductCodeProductDTO(string Criteria, string OrderSTR)
        {

            IList<AmarProductDTO> list = new List<AmarProductDTO>();


            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Coman = new SqlCommand())
                {


                    Coman.Connection = connection;
                    Coman.CommandType = CommandType.Text;

                    // SumFew converts each line to base units, so Few 2 with FewInUOM 12 adds 24.
                    // The second branch ignores Criteria. A product whose items all fail Criteria
                    // still has items, so it shows up in neither branch.
                    Coman.CommandText =	"SELECT     TOP (100) PERCENT dbo.Product.ProductCode, dbo.Product.ProductName, "  +
					" ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0)   AS SumFew, ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscount, "+
					" ISNULL(SUM(dbo.InvoiceItem.SubTotalPrice), 0) AS SumSubTotalPrice,   "+
					" ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice  "+
					" FROM         dbo.Invoice INNER JOIN   "+
					"    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   "+
					"    dbo.Product_Anbar ON dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId AND dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId INNER JOIN   "+
					"    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   "+
					"    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  INNER JOIN   "+
					"    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
					Criteria +
					" GROUP BY dbo.Product.ProductCode, dbo.Product.ProductName " +
                    " union all " +
					" SELECT    DISTINCT  ProductCode, ProductName, 0 AS SumFew, 0 AS SumDiscount, 0 AS SumSubTotalPrice, 0 AS SumTotalPrice " +
                    " FROM         dbo.Product " +
                    " WHERE     (ProductId NOT IN " +
                    "                           (SELECT     ProductId " +
                    "                              FROM         dbo.InvoiceItem AS item)) " +
					" ORDER BY " + OrderSTR;
                    


                    Coman.Parameters.Clear();


                    // If opening or reading throws, the message is shown and the rows read before
                    // the failure are still returned.
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = Coman.ExecuteReader())
                        {



                            while (dr.Read())
                            {
                                AmarProductDTO temp = new AmarProductDTO();
                                temp.ProductCode = Convert.ToString(dr["ProductCode"]);
                                temp.ProductName = Convert.ToString(dr["ProductName"]);
                                // Every sum is wrapped in ISNULL and the filler rows use literal
                                // zeros, so each column holds a number and Convert.ToDecimal never
                                // meets DBNull here.
                                temp.SumFew = Convert.ToDecimal(dr["SumFew"]);
								temp.SumDiscount = Convert.ToDecimal(dr["SumDiscount"]);
								temp.SumSubTotalPrice = Convert.ToDecimal(dr["SumSubTotalPrice"]);
								temp.SumTotalPrice = Convert.ToDecimal(dr["SumTotalPrice"]);

                                list.Add(temp);


                      }  //while(dr.Read())


                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }




                }  //using (SqlCommand Coman = new SqlCommand())

            }  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 




            return list;


        }

		/// <summary>
		/// Returns the stock value of the products matching Criteria as the sum of Exist times
		/// AvePurchasePrice over every warehouse row. Criteria is appended after the built-in
		/// WHERE, so it must be empty or start with AND. It may use columns of Product,
		/// Product_Anbar, ProductSubGroup and ProductMainGroup.
		/// </summary>
		public decimal SumPriceOfProduct(string Criteria)
        {
            decimal Result = 0;

            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Coman = new SqlCommand())
                {


                    Coman.Connection = connection;
                    Coman.CommandType = CommandType.Text;


                    // The query leaves out products whose Model equals the marker text, and also
                    // those whose Model is NULL, because a <> test against NULL is not true in
                    // SQL. Example: Exist 3 at price 100 plus Exist 2 at price 50 gives 400.
                    Coman.CommandText = "SELECT     ISNULL(SUM(dbo.Product_Anbar.Exist * dbo.Product.AvePurchasePrice), 0) AS SubTotalPrice " +
                                        "  FROM         dbo.Product INNER JOIN " +
                                        "       dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                        "       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                        "       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                                        "  WHERE     (dbo.Product.Model <> '#*Not_Article*#') ";
                    Coman.CommandText += Criteria;

                    Coman.Parameters.Clear();


                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = Coman.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always yields exactly one row, so a
                            // single Read is enough. ISNULL already turns the no-match case into
                            // 0, which makes the DBNull check a second guard.
                            dr.Read();

                            int i = dr.GetOrdinal("SubTotalPrice");
                            if (!(dr.IsDBNull(i)))
                                Result = Convert.ToDecimal(dr[i]);



                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }




                }  //using (SqlCommand Coman = new SqlCommand())

            }  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 




            return Result;


        }

		/// <summary>
		/// Uses the same joins, marker filter and Criteria rule as SumPriceOfProduct but sums the
		/// on-hand Exist quantity instead of its value. Example: Exist 3 and 2 across two warehouse
		/// rows give 5.
		/// </summary>
		public decimal SumFewOfProduct(string Criteria)
        {
            decimal Result = 0;

            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Coman = new SqlCommand())
                {


                    Coman.Connection = connection;
                    Coman.CommandType = CommandType.Text;



                    Coman.CommandText = "SELECT     ISNULL(SUM(dbo.Product_Anbar.Exist), 0) AS SubTotalFew " +
                    "  FROM         dbo.Product INNER JOIN " +

                    "       dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    "       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    "       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    "  WHERE     (dbo.Product.Model <> '#*Not_Article*#') ";
                    Coman.CommandText += Criteria;

                    Coman.Parameters.Clear();


                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = Coman.ExecuteReader())
                        {
                            // Result stays 0 if the query fails, since the catch only shows the
                            // message.
                            dr.Read();

                            int i = dr.GetOrdinal("SubTotalFew");
                            if (!(dr.IsDBNull(i)))
                                Result = Convert.ToDecimal(dr[i]);



                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }


                }  //using (SqlCommand Coman = new SqlCommand())

            }  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 




            return Result;


        }



        #region GUnitQUABEZO

        /// <summary>
        /// Returns the stock balance of one product in one warehouse as of _MyDate by replaying its
        /// kardex. Rows up to the date are loaded in date and time order. A seed row holding
        /// Product_AnbarDATA.FirstExist is put in front, and each later row adds Varedeh and
        /// subtracts Sadereh from the previous balance. The last row's balance is the result.
        /// </summary>
        public decimal MandehOneProductInOneDate(int _AnbarId, int _ProductId, DateTime _MyDate)
        {
            decimal Mandeh = 0;
            ProductKardex_DataSet theDataSet = new ProductKardex_DataSet();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Coman = new SqlCommand())
                {


                    Coman.Connection = connection;
                    Coman.CommandType = CommandType.Text;

                    // Only the date, the time and the two movement columns are selected. The typed
                    // table's AnbarId, ProductId and Mandeh columns are not filled by the query,
                    // and the loop below fills Mandeh.
                    Coman.CommandText = " SELECT    InvoiceDate, TimeUser,  Varedeh ,  Sadereh  ";


                    // ProductKardexAllArea is read when IndexOf finds 'ProductArea' in _Kit at a
                    // position above zero; otherwise ProductKardexAll is read.
                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {
                        Coman.CommandText += " FROM         dbo.ProductKardexAllArea ";

                    }
                    else
                    {
                        Coman.CommandText += " FROM         dbo.ProductKardexAll ";
                    }

                    // Only rows with ExpenseCenterId 0 count toward the balance. The two key
                    // parameters narrow the replay to a single warehouse and product pair.
                    Coman.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                    Coman.CommandText += " AND InvoiceDate<=(@MyDate)";



                    // Ordering by date, then time, makes the running balance follow the movements
                    // in sequence. Rows that share both values keep whatever order the server
                    // returns.
                    Coman.CommandText += " ORDER BY InvoiceDate, TimeUser";


                    Coman.Parameters.Clear();
                    Coman.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    Coman.Parameters.AddWithValue("@ProductId", _ProductId);
                    // The date goes in as text: the first ten characters of its string form under
                    // the current culture.
                    Coman.Parameters.AddWithValue("@MyDate", Convert.ToString(_MyDate).Substring(0, 10));


                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter Da = new SqlDataAdapter(Coman))
                        {
                            Da.SelectCommand = Coman;
                            // A CommandTimeout of 0 lets the fill run without a time limit.
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(theDataSet, "ProductKardexDT");
                        }

                    }
                    catch (Exception Ex)
                    {
                        // After a failure the table is empty, so the result falls back to
                        // FirstExist alone.
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }  //using (SqlCommand Coman = new SqlCommand())
            }  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 




            SanadDA _SanadDA = new SanadDA();
            // The seed row's date and time are taken from sanad 1.
            SanadDATA _SanadDATA = _SanadDA.GetSanadWithoutDetailsById(1);





            Product_AnbarDATA _Product_AnbarDATA = GetByAnbarIdProductId(_AnbarId, _ProductId);

            // A null here means the warehouse row no longer exists. The user is told, and 0 is
            // returned without replaying the kardex.
            if (_Product_AnbarDATA == null)
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return 0;
            }



            DataRow myRow;
            myRow = theDataSet.Tables["ProductKardexDT"].NewRow();

            myRow["AnbarId"] = _AnbarId;
            myRow["ProductId"] = _ProductId;



            myRow["InvoiceDate"] = _SanadDATA.SanadDate;
            myRow["TimeUser"] = _SanadDATA.SanadTime;




            // The seed row counts FirstExist as an inflow with no outflow, and its Mandeh starts
            // the running balance.
            myRow["Varedeh"] = _Product_AnbarDATA.FirstExist.ToString();
            myRow["Sadereh"] = "0.000";
            myRow["Mandeh"] = _Product_AnbarDATA.FirstExist.ToString();


            // Inserting at index 0 puts the opening balance ahead of the date-ordered rows. The
            // loop starts at 1 and reads row i - 1, so it depends on this.
            theDataSet.Tables["ProductKardexDT"].Rows.InsertAt(myRow, 0);


            //محاسبه مانده


            for (int i = 1; i < theDataSet.Tables["ProductKardexDT"].Rows.Count; i++)
                theDataSet.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();


            // Example: FirstExist 10, then rows with Varedeh 5 and Sadereh 3, give balances 10,
            // 15, 12, and 12 is returned. The table always holds at least the seed row, so j - 1
            // is a valid index.
            int j = theDataSet.Tables["ProductKardexDT"].Rows.Count;
            Mandeh = Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"]);
            return Mandeh;

        }

        /// <summary>
        /// Runs the same replay as MandehOneProductInOneDate up to _MyDate, except that no sanad is
        /// read and the seed row carries no date or time. Only the seed's FirstExist quantity
        /// affects the result.
        /// </summary>
        public decimal MandehOfProductAnbarAtDate(int _AnbarId, int _ProductId, DateTime _MyDate)
        {
            decimal Mandeh = 0;
            ProductKardex_DataSet theDataSet = new ProductKardex_DataSet();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Coman = new SqlCommand())
                {


                    Coman.Connection = connection;
                    Coman.CommandType = CommandType.Text;

                    Coman.CommandText = " SELECT    InvoiceDate, TimeUser,  Varedeh , Sadereh  ";


                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {
                        Coman.CommandText += " FROM         dbo.ProductKardexAllArea ";

                    }
                    else
                    {
                        Coman.CommandText += " FROM         dbo.ProductKardexAll ";
                    }

                    Coman.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                    Coman.CommandText += " AND InvoiceDate<=(@MyDate)";



                    Coman.CommandText += " ORDER BY InvoiceDate, TimeUser";


                    Coman.Parameters.Clear();
                    Coman.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    Coman.Parameters.AddWithValue("@ProductId", _ProductId);
                    Coman.Parameters.AddWithValue("@MyDate", Convert.ToString(_MyDate).Substring(0, 10));


                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter Da = new SqlDataAdapter(Coman))
                        {
                            Da.SelectCommand = Coman;
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(theDataSet, "ProductKardexDT");
                        }

                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }  //using (SqlCommand Coman = new SqlCommand())
            }  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 




            SanadDA _SanadDA = new SanadDA();




            Product_AnbarDATA _Product_AnbarDATA = GetByAnbarIdProductId(_AnbarId, _ProductId);

            if (_Product_AnbarDATA == null)
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return 0;
            }



            DataRow myRow;
            myRow = theDataSet.Tables["ProductKardexDT"].NewRow();

            myRow["AnbarId"] = _AnbarId;
            myRow["ProductId"] = _ProductId;




            myRow["Varedeh"] = _Product_AnbarDATA.FirstExist.ToString();
            myRow["Sadereh"] = "0.000";
            myRow["Mandeh"] = _Product_AnbarDATA.FirstExist.ToString();


            // The seed goes first here as well, because the balance loop and the read from the
            // last row depend on that order.
            theDataSet.Tables["ProductKardexDT"].Rows.InsertAt(myRow, 0);


            //محاسبه مانده


            for (int i = 1; i < theDataSet.Tables["ProductKardexDT"].Rows.Count; i++)
                theDataSet.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();


            int j = theDataSet.Tables["ProductKardexDT"].Rows.Count;
            Mandeh = Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"]);
            return Mandeh;

        }


        /// <summary>
        /// Replays the kardex up to today, the way MandehOneProductInOneDate does for a given date.
        /// EditFirstExist treats this result as the balance the stored Exist should match.
        /// </summary>
        public decimal MandehOneProductInDateNow(int _AnbarId, int _ProductId)
        {
            decimal Mandeh = 0;
            ProductKardex_DataSet theDataSet = new ProductKardex_DataSet();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Coman = new SqlCommand())
                {


                    Coman.Connection = connection;
                    Coman.CommandType = CommandType.Text;

                    Coman.CommandText = " SELECT    InvoiceDate, TimeUser,  Varedeh , Sadereh  ";


                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {
                        Coman.CommandText += " FROM         dbo.ProductKardexAllArea ";

                    }
                    else
                    {
                        Coman.CommandText += " FROM         dbo.ProductKardexAll ";
                    }

                    Coman.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                    Coman.CommandText += " AND InvoiceDate<=(@MyDate)";



                    Coman.CommandText += " ORDER BY InvoiceDate, TimeUser";


                    Coman.Parameters.Clear();
                    Coman.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    Coman.Parameters.AddWithValue("@ProductId", _ProductId);
                    // The cutoff is DateTime.Now, cut to the same ten-character text form as the
                    // dated variants.
                    Coman.Parameters.AddWithValue("@MyDate", Convert.ToString(DateTime.Now).Substring(0, 10));


                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter Da = new SqlDataAdapter(Coman))
                        {
                            Da.SelectCommand = Coman;
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(theDataSet, "ProductKardexDT");
                        }

                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }  //using (SqlCommand Coman = new SqlCommand())
            }  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 




            SanadDA _SanadDA = new SanadDA();
            // Sanad 1 is read through GetById here, and only its SanadDate and SanadTime are used,
            // for the seed row.
            SanadDATA _SanadDATA = _SanadDA.GetById(1);






            Product_AnbarDATA _Product_AnbarDATA = GetByAnbarIdProductId(_AnbarId, _ProductId);

            if (_Product_AnbarDATA == null)
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return 0;
            }



            DataRow myRow;
            myRow = theDataSet.Tables["ProductKardexDT"].NewRow();

            myRow["AnbarId"] = _AnbarId;
            myRow["ProductId"] = _ProductId;



            myRow["InvoiceDate"] = _SanadDATA.SanadDate;
            myRow["TimeUser"] = _SanadDATA.SanadTime;




            myRow["Varedeh"] = _Product_AnbarDATA.FirstExist.ToString();
            myRow["Sadereh"] = "0.000";
            myRow["Mandeh"] = _Product_AnbarDATA.FirstExist.ToString();


            theDataSet.Tables["ProductKardexDT"].Rows.InsertAt(myRow, 0);


            //محاسبه مانده


            for (int i = 1; i < theDataSet.Tables["ProductKardexDT"].Rows.Count; i++)
                theDataSet.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();


            int j = theDataSet.Tables["ProductKardexDT"].Rows.Count;
            Mandeh = Convert.ToDecimal(theDataSet.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"]);
            return Mandeh;

        }




        /// <summary>
        /// Sums PhiKolSadereh minus PhiKolVaredeh over the kardex view chosen by _Kit. Criteria
        /// follows the FROM directly, so it must be empty or begin with WHERE. Example: an outflow
        /// value of 300 against an inflow value of 500 gives -200.
        /// </summary>
        public decimal SumAvePriceOfAllProduct(string Criteria)
        {
            decimal Result = 0;

            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Coman = new SqlCommand())
                {


                    Coman.Connection = connection;
                    Coman.CommandType = CommandType.Text;


                    Coman.CommandText = "SELECT     ISNULL(SUM(PhiKolSadereh - PhiKolVaredeh), 0) AS SumTotalPrice ";


                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {
                        Coman.CommandText += " FROM         dbo.ProductKardexAllArea ";

                    }
                    else
                    {
                        Coman.CommandText += " FROM         dbo.ProductKardexAll ";
                    }
                    Coman.CommandText += Criteria;

                    Coman.Parameters.Clear();


                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = Coman.ExecuteReader())
                        {
                            // The inner catch drops any read error without a message and leaves
                            // Result at 0. Only errors from opening or executing reach the outer
                            // message box.
                            try
                            {
                                dr.Read();

                                int i = dr.GetOrdinal("SumTotalPrice");
                                if (!(dr.IsDBNull(i)))
                                    Result = Convert.ToDecimal(dr[i]);
                            }
                            catch (Exception)
                            {

                            }



                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }




                }  //using (SqlCommand Coman = new SqlCommand())

            }  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 




            return Result;


        }


        /// <summary>
        /// Walks every warehouse and product row from FindDTO. Where the kardex balance up to today
        /// differs from the stored Exist, it asks the user whether to shift FirstExist by the
        /// difference. Yes updates that row and counts it, No moves on, and Cancel stops the walk.
        /// A final message reports the count.
        /// </summary>
        public void EditFirstExist()
        {
            CommonDA _CommonDA = new CommonDA();

            IList<Product_AnbarDTO> list = FindDTO("");

            int _KoliSabtShode = 0;

            for (int i = 0; i < list.Count; i++)
            {

                // Each row is read again by its keys, so the comparison uses the values currently
                // stored.
                Product_AnbarDATA Updatable = GetByAnbarIdProductId(list[i].AnbarId, list[i].ProductId);
                // NewExist is the balance replayed from FirstExist plus all kardex movements up to
                // today.
                decimal NewExist = MandehOneProductInDateNow(Updatable.AnbarId, Updatable.ProductId);



                // Rows whose replayed balance already equals Exist are skipped without a prompt.
                if (NewExist != Updatable.Exist)
                {
                    DialogResult res = MsgBox.ShowMessage(0, ("کابر گرامی ! \n\nموجودی اول دوره کالای  " + Updatable.TheProduct.ProductName + "= " + _CommonDA.FixedMyNumber(Updatable.FirstExist.ToString())) +
                     " \n\nگروه اصلی = " + Updatable.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName +
                     "\nگروه فرعی = " + Updatable.TheProduct.theProductSubGroup.ProductSubGroupName +
                    "\n\nموجودی کاردکس این کالا = " + _CommonDA.FixedMyNumber(NewExist.ToString()) +
                    "\n\nموجودی فعلی این کالا = " + _CommonDA.FixedMyNumber(Updatable.Exist.ToString()) +
                    "\n\nموجودی اول دوره به تعداد  " + _CommonDA.FixedMyNumber((NewExist - Updatable.Exist).ToString()) + " باید تغییر نماید \n\nآیا تغییر فوق انجام گردد ؟\n\n"



                    , "اصلاح موجودی اول دوره ", "بله", "خیر", "انصراف", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    if (res == DialogResult.Yes)
                    {
                        using (SqlConnection connection = new SqlConnection(_ConSTR))
                        {
                            using (SqlCommand Coman = new SqlCommand())
                            {
                                Coman.Connection = connection;

                                Coman.CommandType = CommandType.Text;

                                // FirstExist is lowered by NewExist - Exist, so the next replay
                                // ends at Exist. Example: FirstExist 10, replayed balance 15 and
                                // Exist 12 give a difference of 3, FirstExist becomes 7, and the
                                // replay then ends at 12. A negative difference raises FirstExist
                                // instead.
                                Coman.CommandText = "update Product_Anbar  set FirstExist=FirstExist-@Exist " +
                                                    " where AnbarId=@AnbarId AND ProductId=@ProductId ";
                                Coman.Parameters.Clear();


                                Coman.Parameters.AddWithValue("@Exist", NewExist-Updatable.Exist);
                                Coman.Parameters.AddWithValue("@AnbarId", Updatable.AnbarId);
                                Coman.Parameters.AddWithValue("@ProductId", Updatable.ProductId);



                                try
                                {

                                    connection.Open();
                                    Coman.ExecuteNonQuery();


                                }
                                catch (Exception Ex)
                                {
                                    MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }  //using(SqlCommand Coman=new SqlCommand())
                        }  //using(SqlConnection connection=new SqlConnection(_ConSTR))


                        // The count grows once for each Yes answer, after the update block has
                        // run.
                        _KoliSabtShode++;
                    }  //if(res == DialogResult.Yes)
                    else
                        if (res == DialogResult.Cancel)
                            break;


                }  //if(NewExist!=Updatable.Exist)



            }  //for



            // The summary appears once the walk ends, whether it reached the last row or stopped
            // on Cancel.
            MsgBox.ShowMessage(0, "تعداد کل موارد اصلاح شده = " + _CommonDA.FixedMyNumber(_KoliSabtShode.ToString()), "تعداد اصلاحات", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

        }  //public void EditFirstExist()
           #endregion

		#region FIFO
		/// <summary>
		/// Returns the items of type 'K' invoices for one warehouse and product in a table named
		/// Product, newest invoice date and time first, with each line expressed per base unit.
		/// _DateCriteria is appended after the fixed conditions and before ORDER BY. It must be
		/// empty or start with AND and may refer to Invoice and InvoiceItem columns.
		/// </summary>
		public DataSet LastInvoiceKForFIFO(int _AnbarId,int _ProductId,string _DateCriteria)
		{
			DataSet ds = new DataSet();
			using (SqlConnection connection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand command = new SqlCommand())
				{
					command.Connection = connection;
					command.CommandType = CommandType.Text;
					// UnitFew multiplies by FewInUOM, while UnitPrice and UnitDiscountValue divide
					// by it, all cast to decimal(18,6). Example: Few 2, FewInUOM 12, Price 240 and
					// DiscountValue 24 give UnitFew 24, UnitPrice 20 and UnitDiscountValue 2.
					command.CommandText="SELECT     TOP (100) PERCENT  CAST((dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) as decimal(18,6)) AS UnitFew , "+
					" CAST((dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) as decimal(18,6)) AS UnitPrice, "+
					" CAST((dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.FewInUOM) as decimal(18,6)) AS UnitDiscountValue " +
					" FROM         dbo.Invoice INNER JOIN "+
                      " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                      "   WHERE     (dbo.Invoice.InvoiceType = 'K') AND "+
					  " (dbo.InvoiceItem.AnbarId = @AnbarId) AND "+
					  " (dbo.InvoiceItem.ProductId = @ProductId) "+ _DateCriteria + " ORDER BY dbo.Invoice.InvoiceDate DESC, dbo.Invoice.TimeUser DESC "; 

					command.Parameters.Clear();
					command.Parameters.AddWithValue("@AnbarId", _AnbarId);
					command.Parameters.AddWithValue("@ProductId", _ProductId);

					// If the query fails, the message is shown and callers get the DataSet as it
					// stood when the error occurred.
					try
					{
						connection.Open();
						using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
						{
							dataAdapter.SelectCommand = command;
							dataAdapter.SelectCommand.CommandTimeout = 0; //برای عدم نمایش پیام تایم اوت
							dataAdapter.Fill(ds,"Product");
						}
					}
					catch (Exception ex)
					{
						MsgBox.ShowMessage(0,ex.Message,"خطا  ","تائید","","",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
					}


				}  //using (SqlCommand command = new SqlCommand())
			}  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 


			return ds;
            

		}


        /// <summary>
        /// Returns the same per-unit rows, in the same order, as LastInvoiceKForFIFO. It also joins
        /// Product and ProductSubGroup, so _DateCriteria may filter on their columns. The inner
        /// joins drop any item whose product or subgroup has no matching row.
        /// </summary>
        public DataSet LastInvoiceKForFIFOProductGrouped(int _AnbarId, int _ProductId, string _DateCriteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT     TOP (100) PERCENT CAST(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM AS decimal(18, 6)) AS UnitFew, " +
                    " CAST(dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM AS decimal(18, 6)) AS UnitPrice,  " +
                    " CAST(dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.FewInUOM AS decimal(18, 6)) AS UnitDiscountValue " +
                    " FROM         dbo.Invoice INNER JOIN " +
                      " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                      " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                      "   WHERE     (dbo.Invoice.InvoiceType = 'K') AND " +
                      " (dbo.InvoiceItem.AnbarId = @AnbarId) AND " +
                      " (dbo.InvoiceItem.ProductId = @ProductId) " + _DateCriteria + " ORDER BY dbo.Invoice.InvoiceDate DESC, dbo.Invoice.TimeUser DESC ";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    command.Parameters.AddWithValue("@ProductId", _ProductId);

                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(command))
                        {
                            dataAdapter.SelectCommand = command;
                            dataAdapter.SelectCommand.CommandTimeout = 0; //برای عدم نمایش پیام تایم اوت
                            dataAdapter.Fill(ds, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }  //using (SqlCommand command = new SqlCommand())
            }  //using (SqlConnection connection = new SqlConnection(_ConSTR)) 


            // The result table is named Product here too, so callers read either method's DataSet
            // the same way.
            return ds;


        }
		#endregion FIFO
	}



}
