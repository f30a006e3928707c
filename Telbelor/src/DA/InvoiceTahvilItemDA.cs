/*
 * Stores and reads InvoiceTahvilItem rows, each tying an InvoiceTahvil to an invoice and a product
 * with a FewTahvil quantity. The writes and the existence check run on a SqlCommand the caller
 * passes in, sharing its open connection and transaction; each resets type, text and parameters
 * first. The read methods open their own connection from the string taken from SplashForm.ConStr.
 * FindRizGardeshDTO merges sale invoice lines and Tahvil lines for one product into a single
 * date-ordered list. It then computes a running Mandeh for that list in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class InvoiceTahvilItemDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, and used only by the methods
        /// that open their own connection.
        /// </summary>
        string _ConSTR;
        
        public InvoiceTahvilItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #region Insert
        /// <summary>
        /// Inserts one row with a parameterised text INSERT on the caller's command, which must
        /// have an open connection. InvoiceTahvilItemId is not in the column list, so this method
        /// never supplies it.
        /// </summary>
        public void Insert(InvoiceTahvilItemDATA InvoiceTahvilItem_DATA, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText  = "Insert InTo InvoiceTahvilItem  ( InvoiceTahvilId,InvoiceId,ProductId,FewTahvil,Description ) Values  ( @InvoiceTahvilId,@InvoiceId,@ProductId,@FewTahvil,@Description )  ";  
            // Clearing is needed because the same command may carry other parameters from an
            // earlier insert, delete or check run by the caller.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@InvoiceTahvilId", InvoiceTahvilItem_DATA.InvoiceTahvilId);
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceTahvilItem_DATA.InvoiceId);
            theCommand.Parameters.AddWithValue("@ProductId", InvoiceTahvilItem_DATA.ProductId);
            theCommand.Parameters.AddWithValue("@FewTahvil", InvoiceTahvilItem_DATA.FewTahvil);
            theCommand.Parameters.AddWithValue("@Description", InvoiceTahvilItem_DATA.Description);
            
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region FindDTO
        /// <summary>
        /// Returns display rows joining each item to its InvoiceTahvil, invoice, customer, product
        /// and product groups. Criteria is appended verbatim after the last join, so it must bring
        /// its own WHERE or ORDER BY keyword. Because every join is INNER, items whose invoice,
        /// customer, product or group rows are missing drop out.
        /// </summary>
        public IList<InvoiceTahvilItemDTO> FindDTO(string Criteria)
        {
            IList<InvoiceTahvilItemDTO> theList = new List<InvoiceTahvilItemDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = "SELECT     dbo.InvoiceTahvil.InvoiceTahvilId, dbo.InvoiceTahvilItem.InvoiceTahvilItemId, dbo.Customer.FullName,   dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductName,   dbo.Invoice.InvoiceNumber, dbo.InvoiceTahvilItem.FewTahvil, dbo.InvoiceTahvilItem.Description, dbo.Invoice.InvoiceDate   FROM         dbo.InvoiceTahvil INNER JOIN  dbo.InvoiceTahvilItem ON dbo.InvoiceTahvil.InvoiceTahvilId = dbo.InvoiceTahvilItem.InvoiceTahvilId INNER JOIN  dbo.Invoice ON dbo.InvoiceTahvilItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Product ON dbo.InvoiceTahvilItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    command.CommandText += Criteria ;
                    command.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop, since the column set is
                            // fixed by the SELECT above.
                            int InvoiceTahvilIdIndex = dr.GetOrdinal("InvoiceTahvilId");
                            int InvoiceTahvilItemIdIndex = dr.GetOrdinal("InvoiceTahvilItemId");
                            int FullNameIndex = dr.GetOrdinal("FullName");
                            int ProductMainGroupNameIndex = dr.GetOrdinal("ProductMainGroupName");
                            int ProductSubGroupNameIndex = dr.GetOrdinal("ProductSubGroupName");
                            int ProductCodeIndex = dr.GetOrdinal("ProductCode");
                            int ProductNameIndex = dr.GetOrdinal("ProductName");
                            int InvoiceNumberIndex = dr.GetOrdinal("InvoiceNumber");
                            int FewTahvilIndex = dr.GetOrdinal("FewTahvil");
                            int DescriptionIndex = dr.GetOrdinal("Description");
                            int InvoiceDateIndex = dr.GetOrdinal("InvoiceDate");
                            while (dr.Read())
                            {
                                InvoiceTahvilItemDTO InvoiceTahvilItem_DTO = new InvoiceTahvilItemDTO();
                                if (!dr.IsDBNull(InvoiceTahvilIdIndex))
                                {
                                    InvoiceTahvilItem_DTO.InvoiceTahvilId = System.Convert.ToInt32(dr[InvoiceTahvilIdIndex]);
                                }
                                if (!dr.IsDBNull(InvoiceTahvilItemIdIndex))
                                {
                                    InvoiceTahvilItem_DTO.InvoiceTahvilItemId = System.Convert.ToInt32(dr[InvoiceTahvilItemIdIndex]);
                                }
                                if (!dr.IsDBNull(FullNameIndex))
                                {
                                    InvoiceTahvilItem_DTO.FullName = System.Convert.ToString(dr[FullNameIndex]);
                                }
                                if (!dr.IsDBNull(ProductMainGroupNameIndex))
                                {
                                    InvoiceTahvilItem_DTO.ProductMainGroupName = System.Convert.ToString(dr[ProductMainGroupNameIndex]);
                                }
                                if (!dr.IsDBNull(ProductSubGroupNameIndex))
                                {
                                    InvoiceTahvilItem_DTO.ProductSubGroupName = System.Convert.ToString(dr[ProductSubGroupNameIndex]);
                                }
                                if (!dr.IsDBNull(ProductCodeIndex))
                                {
                                    InvoiceTahvilItem_DTO.ProductCode = System.Convert.ToString(dr[ProductCodeIndex]);
                                }
                                if (!dr.IsDBNull(ProductNameIndex))
                                {
                                    InvoiceTahvilItem_DTO.ProductName = System.Convert.ToString(dr[ProductNameIndex]);
                                }
                                if (!dr.IsDBNull(InvoiceNumberIndex))
                                {
                                    InvoiceTahvilItem_DTO.InvoiceNumber = System.Convert.ToInt32(dr[InvoiceNumberIndex]);
                                }
                                if (!dr.IsDBNull(FewTahvilIndex))
                                {
                                    InvoiceTahvilItem_DTO.FewTahvil = System.Convert.ToDecimal(dr[FewTahvilIndex]);
                                }
                                if (!dr.IsDBNull(DescriptionIndex))
                                {
                                    InvoiceTahvilItem_DTO.Description = System.Convert.ToString(dr[DescriptionIndex]);
                                }
                                if (!dr.IsDBNull(InvoiceDateIndex))
                                {
                                    // InvoiceDate is the invoice's date, not the Tahvil's.
                                    InvoiceTahvilItem_DTO.InvoiceDate = System.Convert.ToDateTime(dr[InvoiceDateIndex]);
                                }
                                
                                theList.Add(InvoiceTahvilItem_DTO);
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        // The error is shown and swallowed, so the returned list holds only the
                        // rows read before the failure.
                        MessageBox.Show(exc.Message);
                    }
                }
            }
            return theList;
        }
        #endregion

        #region FillInvoiceTahvilItemList
        /// <summary>
        /// Loads the raw item records of one InvoiceTahvil through
        /// usp_Inv_InvoiceTahvilItem_GetByInvoiceTahvilId, and a NULL column leaves that property
        /// at its default. Unlike GhabzItemDA.FillGhabzList, errors here are shown but not
        /// rethrown, so a failed read returns an empty or partial list.
        /// </summary>
        public IList<InvoiceTahvilItemDATA> FillInvoiceTahvilItemList(int InvoiceTahvilId)
        {
            IList<InvoiceTahvilItemDATA> theList = new List<InvoiceTahvilItemDATA>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.CommandText = "usp_Inv_InvoiceTahvilItem_GetByInvoiceTahvilId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@InvoiceTahvilId", InvoiceTahvilId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                InvoiceTahvilItemDATA InvoiceTahvilItem_DATA = new InvoiceTahvilItemDATA();
                                int InvoiceTahvilItemIdIndex = dr.GetOrdinal("InvoiceTahvilItemId");
                                int InvoiceTahvilIdIndex = dr.GetOrdinal("InvoiceTahvilId");
                                int InvoiceIdIndex = dr.GetOrdinal("InvoiceId");
                                int ProductIdIndex = dr.GetOrdinal("ProductId");
                                int FewTahvilIndex = dr.GetOrdinal("FewTahvil");
                                int DescriptionIndex = dr.GetOrdinal("Description");
                                if (!dr.IsDBNull(InvoiceTahvilItemIdIndex))
                                {
                                    InvoiceTahvilItem_DATA.InvoiceTahvilItemId = System.Convert.ToInt32(dr[InvoiceTahvilItemIdIndex]);
                                }
                                if (!dr.IsDBNull(InvoiceTahvilIdIndex))
                                {
                                    InvoiceTahvilItem_DATA.InvoiceTahvilId = System.Convert.ToInt32(dr[InvoiceTahvilIdIndex]);
                                }
                                if (!dr.IsDBNull(InvoiceIdIndex))
                                {
                                    InvoiceTahvilItem_DATA.InvoiceId = System.Convert.ToInt32(dr[InvoiceIdIndex]);
                                }
                                if (!dr.IsDBNull(ProductIdIndex))
                                {
                                    InvoiceTahvilItem_DATA.ProductId = System.Convert.ToInt32(dr[ProductIdIndex]);
                                }
                                if (!dr.IsDBNull(FewTahvilIndex))
                                {
                                    InvoiceTahvilItem_DATA.FewTahvil = System.Convert.ToDecimal(dr[FewTahvilIndex]);
                                }
                                if (!dr.IsDBNull(DescriptionIndex))
                                {
                                    InvoiceTahvilItem_DATA.Description = System.Convert.ToString(dr[DescriptionIndex]);
                                }
                                theList.Add(InvoiceTahvilItem_DATA);
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
            }
            return theList;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes every item of one InvoiceTahvil on the caller's command. Affecting no rows is
        /// not treated as an error.
        /// </summary>
        public void Delete(int InvoiceTahvilId,SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText  = "delete  From InvoiceTahvilItem where InvoiceTahvilId=@InvoiceTahvilId";  
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceTahvilId", InvoiceTahvilId);
            theCommand.ExecuteNonQuery();
           
        }
        #endregion

        #region ExistInvoiceIdInInvoiceTahvilItem
        /// <summary>
        /// Returns the InvoiceTahvilNumber of a Tahvil that already holds an item for InvoiceId, or
        /// 0 when none does. It runs on the caller's command, so it sees that command's
        /// transaction. Only the first row is read, and the query has no ORDER BY, so with several
        /// matching Tahvils the number returned is whichever row the server yields first.
        /// </summary>
        public int ExistInvoiceIdInInvoiceTahvilItem(int InvoiceId, SqlCommand theCommand)
        {
            int InvoiceTahvilNumber = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText  = " SELECT     dbo.InvoiceTahvil.InvoiceTahvilNumber "
                                      +"       FROM         dbo.InvoiceTahvilItem INNER JOIN"
                                      +"        dbo.InvoiceTahvil ON dbo.InvoiceTahvilItem.InvoiceTahvilId = dbo.InvoiceTahvil.InvoiceTahvilId"
                                      +"       WHERE     (dbo.InvoiceTahvilItem.InvoiceId = @InvoiceId) ";  
            
        
            theCommand.Parameters.Clear();
           
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
          
            try
            {
                // The reader is disposed before returning. Without MARS, a connection cannot run
                // the caller's next command while this reader is still open.
                using (SqlDataReader dr = theCommand.ExecuteReader())
                {
                    int InvoiceTahvilNumberIndex = dr.GetOrdinal("InvoiceTahvilNumber");
                    // Read moves to the first row. HasRows is true only when the query found at
                    // least one row, so an invoice with no Tahvil items keeps the initial 0.
                    dr.Read();
                    if (dr.HasRows)
                    {
                        InvoiceTahvilNumber = System.Convert.ToInt32(dr[InvoiceTahvilNumberIndex]);
                    }
                }
            }
            catch (System.Exception exc)
            {
                // After showing the message the exception is rethrown, so a failed check reaches
                // the caller as an exception rather than as a returned 0.
                InvoiceTahvilNumber = 0;
                 MessageBox.Show(exc.Message);
                 throw;
            }
            return InvoiceTahvilNumber;

        }
        #endregion

        #region DeleteInvoiceId
        /// <summary>
        /// Deletes an invoice's item rows across all Tahvils, on the caller's command.
        /// </summary>
        public void DeleteInvoiceId(int InvoiceId, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete  From InvoiceTahvilItem where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.ExecuteNonQuery();

        }
        #endregion
        #region FindRizGardeshDTO

        /// <summary>
        /// Builds a movement list for one product from StartDate onward. Sale invoice lines
        /// (InvoiceType 'F') and Tahvil lines for ProductId are merged with UNION ALL, and a
        /// running Mandeh is then worked out in memory. Movements before StartDate are not read, so
        /// the balance starts from zero at StartDate.
        /// </summary>
        public IList<ProductInvoiceTahvilRizGardeshDTO> FindRizGardeshDTO(int ProductId, DateTime StartDate)
        {
            IList<ProductInvoiceTahvilRizGardeshDTO> theList = new List<ProductInvoiceTahvilRizGardeshDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = System.Data.CommandType.Text;
                    // The first branch yields each sale invoice line with Flag 1 and FewInvoice =
                    // Few × FewInUOM cast to decimal(18,6); for example, Few 2 of a UOM holding 12
                    // gives 24. The second branch yields each Tahvil line with Flag 2, FewInvoice
                    // 0, its FewTahvil, and TahvilGirandeh as CustomerName. Both branches must
                    // keep the same column count and order for UNION ALL. Ordering by MyDate then
                    // Flag puts a sale before a Tahvil that has the same MyDate.
                    string CommandStr = "SELECT     'فاکتور فروش' AS Title,dbo.Invoice.InvoiceNumber ,0 AS InvoiceTahvilNumber,  dbo.Invoice.InvoiceDate AS MyDate, dbo.Customer.FullName AS CustomerName,   cast(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM  as decimal(18,6)) AS FewInvoice, 0 as FewTahvil, 0 AS Mandeh, 1 AS Flag " +
                                        "  FROM         dbo.Invoice INNER JOIN" +
                                        "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN" +
                                        "  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId" +
                                        "  WHERE     (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = @ProductId) AND" +
                                        "  (dbo.Invoice.InvoiceDate >= @StartDate) union all" +
                                        "  SELECT 	  'تحویل' AS Title,dbo.Invoice.InvoiceNumber, dbo.InvoiceTahvil.InvoiceTahvilNumber ,  dbo.InvoiceTahvil.TahvilDate AS MyDate, dbo.InvoiceTahvil.TahvilGirandeh AS CustomerName,   0 as FewInvoice, dbo.InvoiceTahvilItem.FewTahvil AS FewTahvil, 0 AS Mandeh," +
                                        "  2 AS Flag " +
                                        "  FROM         dbo.InvoiceTahvil INNER JOIN" +
                                        "  dbo.InvoiceTahvilItem ON dbo.InvoiceTahvil.InvoiceTahvilId = dbo.InvoiceTahvilItem.InvoiceTahvilId INNER JOIN" +
                                        "  dbo.Invoice ON dbo.InvoiceTahvilItem.InvoiceId = dbo.Invoice.InvoiceId" +
                                        "  WHERE     (dbo.InvoiceTahvilItem.ProductId = @ProductId) AND" +
                                        "  (dbo.InvoiceTahvil.TahvilDate >= @StartDate) order by MyDate, Flag ";
                                  
                    command.CommandText = CommandStr;
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ProductId", ProductId );
                    // .Date drops the time of day, so every row from the start of that day onward
                    // is included.
                    command.Parameters.AddWithValue("@StartDate", StartDate.Date);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            int TitleIndex = dr.GetOrdinal("Title");
                            int InvoiceNumberIndex = dr.GetOrdinal("InvoiceNumber");
                            int InvoiceTahvilNumberIndex = dr.GetOrdinal("InvoiceTahvilNumber");
                            int MyDateIndex = dr.GetOrdinal("MyDate");
                            int CustomerNameIndex = dr.GetOrdinal("CustomerName");
                            int FewInvoiceIndex = dr.GetOrdinal("FewInvoice");
                            int FewTahvilIndex = dr.GetOrdinal("FewTahvil");
                            // Flag is used only for sorting and is never read into the DTO. Mandeh
                            // from the query is always 0 and is replaced after the loop.
                            int MandehIndex = dr.GetOrdinal("Mandeh");
                         
                            while (dr.Read())
                            {
                                ProductInvoiceTahvilRizGardeshDTO ProductInvoiceTahvilRizGardesh_dto = new ProductInvoiceTahvilRizGardeshDTO();
                                if (!dr.IsDBNull(TitleIndex))
                                {
                                    ProductInvoiceTahvilRizGardesh_dto.Title = System.Convert.ToString(dr[TitleIndex]);
                                }
                                if (!dr.IsDBNull(InvoiceNumberIndex))
                                {
                                    ProductInvoiceTahvilRizGardesh_dto.InvoiceNumber = System.Convert.ToInt32(dr[InvoiceNumberIndex]);
                                }
                                if (!dr.IsDBNull(InvoiceTahvilNumberIndex))
                                {
                                    ProductInvoiceTahvilRizGardesh_dto.InvoiceTahvilNumber = System.Convert.ToInt32(dr[InvoiceTahvilNumberIndex]);
                                }
                                if (!dr.IsDBNull(MyDateIndex))
                                {
                                    ProductInvoiceTahvilRizGardesh_dto.MyDate = System.Convert.ToDateTime(dr[MyDateIndex]);
                                }
                                if (!dr.IsDBNull(CustomerNameIndex))
                                {
                                    ProductInvoiceTahvilRizGardesh_dto.CustomerName = System.Convert.ToString(dr[CustomerNameIndex]);
                                }
                                if (!dr.IsDBNull(FewInvoiceIndex))
                                {
                                    ProductInvoiceTahvilRizGardesh_dto.FewInvoice = System.Convert.ToDecimal(dr[FewInvoiceIndex]);
                                }
                                if (!dr.IsDBNull(FewTahvilIndex))
                                {
                                    ProductInvoiceTahvilRizGardesh_dto.FewTahvil = System.Convert.ToDecimal(dr[FewTahvilIndex]);
                                }
                                if (!dr.IsDBNull(MandehIndex))
                                {
                                    ProductInvoiceTahvilRizGardesh_dto.Mandeh = System.Convert.ToDecimal(dr[MandehIndex]);
                                }
                             
                                theList.Add(ProductInvoiceTahvilRizGardesh_dto);
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        // On error the message is shown, and the running balance below is still
                        // computed over whatever rows were read.
                        MessageBox.Show(exc.Message);
                    }
                }
            }
            // The first row's Mandeh is its own FewInvoice minus its FewTahvil, and each later row
            // adds its FewInvoice to the previous Mandeh and subtracts its FewTahvil. For example,
            // a sale of 10 followed by Tahvils of 4 and 3 gives Mandeh 10, 6 and 3. An empty list
            // skips both steps.
            if (theList.Count > 0)
            {
                theList[0].Mandeh = theList[0].FewInvoice - theList[0].FewTahvil;
            }
            // Starts at 1 because row 0 was seeded above and each step reads row i - 1.
            for (int i = 1; i < theList.Count; i++)
            {
                theList[i].Mandeh = theList[i - 1].Mandeh + theList[i].FewInvoice - theList[i].FewTahvil;
            }

            return theList;
        }


        #endregion      
    }
}
