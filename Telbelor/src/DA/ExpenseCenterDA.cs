/*
 * Handles data access for ExpenseCenter records and the reports built on them. It looks up,
 * inserts, updates and deletes centers, sums Bed and Bes from SanadDetail for one center, and
 * lists items of 'M' and 'N' invoices charged to centers. All methods share one SqlCommand and one
 * SqlConnection created in the constructor, so each method resets the command's type, text and
 * parameters and opens and closes the connection itself. Calls on one instance must therefore run
 * one after another, never overlapping. Many methods paste a Criteria string into the SQL as it
 * stands, so the form it must take depends on where each query inserts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
   public    class ExpenseCenterDA
    {
        /// <summary>
        /// Shared by every method; each one overwrites CommandText and CommandType, so nothing set
        /// by an earlier call should be relied on.
        /// </summary>
        SqlCommand m_sqlcommand;
        /// <summary>
        /// Opened at the start and closed at the end of each method, so one instance cannot run two
        /// queries at once.
        /// </summary>
        SqlConnection m_sqlconn;
        public ExpenseCenterDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is read once here; later changes to SplashForm.ConStr do not
            // reach an existing instance.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        /// <summary>
        /// Returns a DataSet with one table named ExpenseCenter holding id and name. Criteria sits
        /// between FROM and ORDER BY, so it may be empty or start with a WHERE clause.
        /// </summary>
        public DataSet FindExpenseCenterDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " SELECT     TOP (100) PERCENT ExpenseCenterId, ExpenseCenterName " +
                                             " FROM         dbo.ExpenseCenter " + Criteria + " ORDER BY ExpenseCenterId";
            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            // The adapter leaves an already open connection open, so the explicit Close after Fill
            // is what releases it.
            m_sqlconn.Open();
            da.Fill(ds, "ExpenseCenter");
            m_sqlconn.Close();
            return ds;
        }
   
        /// <summary>
        /// Always returns an object, never null; when no row matches, the result keeps its defaults
        /// and ExpenseCenterId is not set.
        /// </summary>
        public ExpenseCenterDATA GetById(int ExpenseCenter_Id)
        {
            ExpenseCenterDATA myDATA = new ExpenseCenterDATA();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "select * from ExpenseCenter where ExpenseCenterId=@ExpenseCenterId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterId", ExpenseCenter_Id);
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader m_reader = m_sqlcommand.ExecuteReader();
            if (m_reader.Read())
            {
                int ExpenseCenterName = m_reader.GetOrdinal("ExpenseCenterName");

                // CustomerId is looked up by ordinal so a NULL can be tested before conversion;
                // the value is then converted through its string form.
                int CustomerId = m_reader.GetOrdinal("CustomerId");
                myDATA.ExpenseCenterId = ExpenseCenter_Id;
                if (m_reader.IsDBNull(ExpenseCenterName) == false)
                {
                    myDATA.ExpenseCenterName = m_reader.GetString(ExpenseCenterName);
                }
               
                if (m_reader.IsDBNull(CustomerId) == false)
                {
                    myDATA.CustomerId = Convert.ToInt32(m_reader[CustomerId].ToString());
                }
            }
            m_reader.Close();
            m_sqlconn.Close();
            // The customer is loaded only after the reader and the shared connection are closed,
            // and only for a positive CustomerId, so a center without a customer leaves
            // Thecustomer unset.
            if (myDATA.CustomerId > 0)
            {
                CustomerDA cd = new CustomerDA();
                myDATA.Thecustomer = cd.GetById(myDATA.CustomerId);
            }
            return myDATA;
        }


        /// <summary>
        /// Runs the stored procedure InsertToExpenseCenter with the name, LastDate and CustomerId;
        /// no ExpenseCenterId is passed in.
        /// </summary>
        public void Insert(ExpenseCenterDATA ExpenseCenter_Data)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.StoredProcedure;
            m_sqlcommand.CommandText = "InsertToExpenseCenter";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterName", ExpenseCenter_Data.ExpenseCenterName);
            // LastDate and CustomerId are passed as they are on the DATA object, and AddWithValue
            // infers the SQL type from their .NET types.
            m_sqlcommand.Parameters.AddWithValue("@LastDate", ExpenseCenter_Data.LastDate);
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", ExpenseCenter_Data.CustomerId);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }
        /// <summary>
        /// Deletes one center and shows either a fixed success message or the error text. The
        /// exception does not reach the caller, and finally closes the connection on both paths.
        /// </summary>
        public void Delete(int ExpenseCenter_Id)
        {
            m_sqlcommand.CommandText = "Delete From ExpenseCenter where ExpenseCenterId='" + ExpenseCenter_Id.ToString() + "'";
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
                System.Windows.Forms.MessageBox.Show("عملیات حذف انجام شد");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Overwrites the name, LastDate and CustomerId of the row with ExpenseCenterId; a missing
        /// id updates nothing and raises no error.
        /// </summary>
        public void Update(ExpenseCenterDATA ExpenseCenter_data)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "update ExpenseCenter set ExpenseCenterName=@ExpenseCenterName,LastDate=@LastDate,CustomerId=@CustomerId where ExpenseCenterId=@ExpenseCenterId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterName", ExpenseCenter_data.ExpenseCenterName);
            m_sqlcommand.Parameters.AddWithValue("@LastDate", ExpenseCenter_data.LastDate);
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", ExpenseCenter_data.CustomerId);
          
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterId", ExpenseCenter_data.ExpenseCenterId);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }

        #region Find

        /// <summary>
        /// Builds one ExpenseCenterDTO per row, with the customer's first and last name joined by a
        /// space. Criteria is glued straight after the table name with no space, so it must begin
        /// with one, as in " WHERE ...".
        /// </summary>
        public IList<ExpenseCenterDTO> FindDTO(string Criteria)
        {
           
            // One CustomerDA is reused for every row's lookup.
            CustomerDA mycustomerDA = new CustomerDA();

            IList<ExpenseCenterDTO> myList = new List<ExpenseCenterDTO>();

            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "SELECT  * FROM   dbo.ExpenseCenter";
            m_sqlcommand.CommandText += Criteria;

            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader m_reader = m_sqlcommand.ExecuteReader();
            while (m_reader.Read())
            {

                
                int CustomerId = m_reader.GetOrdinal("CustomerId");


                ExpenseCenterDTO myDTO = new ExpenseCenterDTO();

                // ExpenseCenterId is converted directly and ExpenseCenterName goes through
                // ToString, so a NULL name becomes an empty string.
                myDTO.ExpenseCenterId =Convert.ToInt32(m_reader["ExpenseCenterId"]);
                myDTO.ExpenseCenterName = m_reader["ExpenseCenterName"].ToString();


              

                // A NULL CustomerId gives an empty CustomerName. A CustomerId of 0 or less, or one
                // whose customer is not found, leaves CustomerName at whatever the DTO starts
                // with.
                if (m_reader.IsDBNull(CustomerId) == false)
                {
                    int _CustomerId = Convert.ToInt32(m_reader[CustomerId].ToString());

                    if (_CustomerId > 0)
                    {
                        
                        // This lookup runs for each row while m_reader is still open on the shared
                        // connection.
                        CustomerData myCustomer = mycustomerDA.GetById(_CustomerId);
                        if (myCustomer != null)
                        {
                            myDTO.CustomerName = myCustomer.FirstName + " " + myCustomer.LastName;
                        }
                    }
                }
                else
                {
                    myDTO.CustomerName = "";
                }

                myList.Add(myDTO);

            }

            m_reader.Close();
            m_sqlconn.Close();
            return myList;
        }
        #endregion

        #region Mandeh Movood
        /// <summary>
        /// Sums Bed over every SanadDetail row charged to ExpenseCenterId, counting only rows whose
        /// Sanad exists and whose Col_Code, Moien_Code and Tafzili_Code match a Sarfasl row. When
        /// end_Save is true, only Sanad rows with End_Save = 1 are counted.
        /// </summary>
        public decimal SumBedOfMHazineh(bool end_Save, string Criteria, int ExpenseCenterId)
        {
           
            decimal Result = 0;
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     SUM(dbo.SanadDetail.Bed) AS Mandeh  " +
                                        " FROM         dbo.SanadDetail INNER JOIN " +
                                        "     dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                                        "    dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " +
                                        "      dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code LEFT OUTER JOIN " +
                                        "     dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId " +
                                        "  WHERE     (dbo.SanadDetail.ExpenseCenterId = @ExpenseCenterId) ";
            // The End_Save filter goes in before Criteria, so Criteria can still add further
            // conditions after it.
            if (end_Save)
            {
                m_sqlcommand.CommandText += "  AND (Sanad.End_Save = 1) ";
            }

            // Criteria is appended after the WHERE conditions, so it must start with AND or be
            // empty, as in " AND ...".
            m_sqlcommand.CommandText += Criteria;
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterId", ExpenseCenterId);
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader m_reader = m_sqlcommand.ExecuteReader();
            if (m_reader.Read())
            {

              // SUM over no rows returns NULL, whose string form is empty, so Result stays 0; a
              // center with no matching detail rows gives 0, not an error.
              var Amount=  m_reader["Mandeh"].ToString();

              if (Amount!="")
              {
                  Result = Convert.ToDecimal(m_reader["Mandeh"]);
              }
               

            }
            m_reader.Close();
            m_sqlconn.Close();
            return Result;

        }
        /// <summary>
        /// Uses the same query and rules as SumBedOfMHazineh but sums Bes instead of Bed; neither
        /// method subtracts one sum from the other.
        /// </summary>
        public decimal SumBesOfMHazineh(bool end_Save, string Criteria, int ExpenseCenterId)
        {
            
            decimal Result = 0;
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     SUM(dbo.SanadDetail.Bes) AS Mandeh " +
                                        " FROM         dbo.SanadDetail INNER JOIN " +
                                        "     dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                                        "    dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " +
                                        "      dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code LEFT OUTER JOIN " +
                                        "     dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId " +
                                        "  WHERE     (dbo.SanadDetail.ExpenseCenterId = @ExpenseCenterId) ";
            if (end_Save)
            {
                m_sqlcommand.CommandText += "  AND (Sanad.End_Save = 1) ";
            }

            // As in the Bed sum, Criteria follows the optional End_Save filter and must start with
            // AND.
            m_sqlcommand.CommandText += Criteria;
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterId", ExpenseCenterId);
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader m_reader = m_sqlcommand.ExecuteReader();
            if (m_reader.Read())
            {

                       var Amount=  m_reader["Mandeh"].ToString();

              if (Amount!="")
              {
                  Result = Convert.ToDecimal(m_reader["Mandeh"]);
              }

            }
            m_reader.Close();
            m_sqlconn.Close();
            return Result;

        }

        #endregion


        #region ProductListInExpenseCenterDataSet
        /// <summary>
        /// Lists every item of invoices with InvoiceType 'M' that is charged to an expense center,
        /// with product group names and Few times AvePurchasePrice as TotalPrice; Few 3 at 250
        /// gives 750.
        /// </summary>
        public DataSet ProductListInExpenseCenterDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;

            // The inner joins drop items whose product, sub group or main group is missing.
            // Criteria lands after the InvoiceType test and before ORDER BY, so it must start with
            // AND.
            m_sqlcommand.CommandText =   
                " SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  dbo.Invoice.InvoiceDate, " +
                " dbo.ProductMainGroup.ProductMainGroupName,   " +
                " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,   " +
                " dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice,   " +
                " dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice " +
                 " FROM         dbo.InvoiceItem INNER JOIN "  +
                 " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN "  +
                 " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN "+
                 " dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
                 " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                 " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                 " WHERE     (dbo.Invoice.InvoiceType = 'M') " + Criteria +
                 " ORDER BY dbo.Invoice.InvoiceDate, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice";




            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            // The result table is named ExpenseCenter, as in every DataSet method of this class.
            da.Fill(ds, "ExpenseCenter");
            m_sqlconn.Close();
            return ds;
        }

        #endregion

        #region ProductListTajammoeiInExpenseCenterDataSet

        /// <summary>
        /// Totals the same 'M' invoice items per product and AvePurchasePrice, so one product
        /// bought at two prices yields two rows. Few 3 and 2 at 100 plus Few 1 at 120 give the rows
        /// (5, 500) and (1, 120).
        /// </summary>
        public DataSet ProductListTajammoeiInExpenseCenterDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;

            // Criteria must start with AND because it follows the InvoiceType test and comes
            // before GROUP BY; ORDER BY Few sorts on the summed quantity.
            m_sqlcommand.CommandText =
                " SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  " +
                " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   " +
                " dbo.Product.ProductName, SUM(dbo.InvoiceItem.Few) AS Few,  " +
                " dbo.InvoiceItem.AvePurchasePrice, SUM(dbo.InvoiceItem.Few)   " +
                " * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice  " +
                " FROM         dbo.InvoiceItem INNER JOIN " +
                " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  " +
                " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                " dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  " +
                " WHERE     (dbo.Invoice.InvoiceType = 'M') " + Criteria +
                " GROUP BY dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                " dbo.Product.ProductName,  dbo.InvoiceItem.AvePurchasePrice  " +
                " ORDER BY dbo.Product.ProductName, Few, dbo.InvoiceItem.AvePurchasePrice ";

            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            da.Fill(ds, "ExpenseCenter");
            m_sqlconn.Close();
            return ds;
        }

        #endregion


        #region Bargashti
        /// <summary>
        /// Uses the same columns, joins and ordering as ProductListInExpenseCenterDataSet, but for
        /// invoices with InvoiceType 'N'; Criteria follows the same AND rule.
        /// </summary>
        public DataSet ProductListInExpenseCenterBargashtiDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;

            m_sqlcommand.CommandText =
                " SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  dbo.Invoice.InvoiceDate, " +
                " dbo.ProductMainGroup.ProductMainGroupName,   " +
                " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,   " +
                " dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice,   " +
                " dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice " +
                 " FROM         dbo.InvoiceItem INNER JOIN " +
                 " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                 " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                 " dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
                 " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                 " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                 " WHERE     (dbo.Invoice.InvoiceType = 'N') " + Criteria +
                 " ORDER BY dbo.Invoice.InvoiceDate, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice";




            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            da.Fill(ds, "ExpenseCenter");
            m_sqlconn.Close();
            return ds;
        }

        #endregion
        #region ProductListTajammoeiInExpenseCenterBargashtiDataSet

        /// <summary>
        /// Builds grouped totals of 'N' invoice items the same way as
        /// ProductListTajammoeiInExpenseCenterDataSet: one row per product and AvePurchasePrice,
        /// with TotalPrice equal to the summed Few times that price.
        /// </summary>
        public DataSet ProductListTajammoeiInExpenseCenterBargashtiDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;

            m_sqlcommand.CommandText =
                " SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  " +
                " dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   " +
                " dbo.Product.ProductName, SUM(dbo.InvoiceItem.Few) AS Few,  " +
                " dbo.InvoiceItem.AvePurchasePrice, SUM(dbo.InvoiceItem.Few)   " +
                " * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice  " +
                " FROM         dbo.InvoiceItem INNER JOIN " +
                " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  " +
                " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                " dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  " +
                " WHERE     (dbo.Invoice.InvoiceType = 'N') " + Criteria +
                " GROUP BY dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                " dbo.Product.ProductName,  dbo.InvoiceItem.AvePurchasePrice  " +
                " ORDER BY dbo.Product.ProductName, Few, dbo.InvoiceItem.AvePurchasePrice ";

            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            // Opened and closed around Fill so the shared connection is closed again for the next
            // method.
            m_sqlconn.Open();
            da.Fill(ds, "ExpenseCenter");
            m_sqlconn.Close();
            return ds;
        }

        #endregion
    }

}
