/*
 * Reads product prices from a SQL Server database and writes them into the Product table. It also
 * deletes invoices dated before a given day, along with their item rows. Each instance is bound to
 * the one database named in its constructor, so a list returned by FindDTO on one instance can be
 * passed to UpdateNextDB on an instance built for another database. Database errors are caught and
 * shown to the user instead of thrown, so callers may get partial results or partial updates.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class TransferInTwoDBDA
    {
        /// <summary>
        /// Built once in the constructor and reused for every connection this instance opens.
        /// </summary>
        string _ConSTR;
        public TransferInTwoDBDA(string _DBName)
        {
            // "." means the local machine, followed by the instance suffix held in
            // SplashForm._SQLInstance. SSPI logs in with the current Windows account. _DBName
            // picks the database for every later call.
            _ConSTR = "Data Source=." + SplashForm._SQLInstance + ";Initial Catalog=" + _DBName + ";Integrated Security=SSPI;";
        }
        /// <summary>
        /// The base query has no WHERE, so Criteria must bring its own leading space and WHERE
        /// clause, or be empty to read every Product row.
        /// </summary>
        public IList<TransferInTwoDBDTO> FindDTO(string Criteria)
        {
            IList<TransferInTwoDBDTO> TransferInTwoDBDTOList = new List<TransferInTwoDBDTO>();
            using (SqlConnection OurConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OurCommand = new SqlCommand())
                {

                    OurCommand.Connection = OurConnection;
                    OurCommand.CommandType = CommandType.Text;
                    OurCommand.CommandText = " " +
                                " SELECT   AnbarId, ProductId,  ISNULL(PriceForNextYear, 0) AS PriceForNextYear  " +
                                " FROM   dbo.Product ";
                    // Criteria is appended as raw SQL text, and no parameters are bound for it.
                    OurCommand.CommandText += Criteria;
                    OurCommand.Parameters.Clear();

                    try
                    {
                        OurConnection.Open();
                        using (SqlDataReader MyReader = OurCommand.ExecuteReader())
                        {
                            while (MyReader.Read())
                            {
                                TransferInTwoDBDTO OurTransferInTwoDBDTO = new TransferInTwoDBDTO();
                                // These direct int casts need non-null int columns. DBNull throws
                                // InvalidCastException, which the catch below turns into a
                                // message, and the list then holds only the rows read before it.
                                OurTransferInTwoDBDTO.AnbarId = (int)MyReader["AnbarId"];
                                OurTransferInTwoDBDTO.ProductId = (int)MyReader["ProductId"];
                                // ISNULL in the query maps a missing price to 0, so this
                                // conversion never sees DBNull.
                                OurTransferInTwoDBDTO.PriceForNextYear = Convert.ToDecimal(MyReader["PriceForNextYear"]);
                                TransferInTwoDBDTOList.Add(OurTransferInTwoDBDTO);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return TransferInTwoDBDTOList;
        }

        /// <summary>
        /// Copies each DTO's PriceForNextYear into FirstPurchasePrice of the Product row with the
        /// same AnbarId and ProductId. Each item uses its own connection, so a failing item is
        /// reported and the loop continues. Items with no matching row update nothing and raise no
        /// error.
        /// </summary>
        public void UpdateNextDB(IList<TransferInTwoDBDTO> OldList)
        {
            for (int i = 0; i < OldList.Count; i++)
            {
                using (SqlConnection OurConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand OurCommand = new SqlCommand())
                    {

                        OurCommand.Connection = OurConnection;
                        OurCommand.CommandType = CommandType.Text;
                        OurCommand.CommandText = "" +
                                "update Product set FirstPurchasePrice=@FirstPurchasePrice where AnbarId=@AnbarId AND ProductId=@ProductId";

                        OurCommand.Parameters.Clear();
                        OurCommand.Parameters.AddWithValue("@FirstPurchasePrice", OldList[i].PriceForNextYear);
                        OurCommand.Parameters.AddWithValue("@AnbarId", OldList[i].AnbarId);
                        OurCommand.Parameters.AddWithValue("@ProductId", OldList[i].ProductId);
                        try
                        {
                            OurConnection.Open();
                            OurCommand.ExecuteNonQuery();
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base query ends in WHERE (1=1), so Criteria must start with AND, or be empty for all
        /// invoices. It may use the parameters passed in CriteriaParameters.
        /// </summary>
        IList<int> GetInvoiceList(string Criteria, params SqlParameter[] CriteriaParameters)
        {

            IList<int> InvoiceIdList = new List<int>();
            using (SqlConnection OurConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OurCommand = new SqlCommand())
                {

                    OurCommand.Connection = OurConnection;
                    OurCommand.CommandType = CommandType.Text;
                    OurCommand.CommandText = "" +
                            " SELECT    dbo.Invoice.InvoiceId " +
                            " FROM        dbo.Invoice " +
                            " WHERE     (1=1 )  ";
                    OurCommand.CommandText += Criteria;
                    OurCommand.Parameters.Clear();
                    if (CriteriaParameters != null)
                        OurCommand.Parameters.AddRange(CriteriaParameters);
                    try
                    {
                        OurConnection.Open();
                        using (SqlDataReader MyReader = OurCommand.ExecuteReader())
                        {
                            while (MyReader.Read())
                            {
                                int tmpId = 0;
                                tmpId = Convert.ToInt32(MyReader["InvoiceId"]);
                                InvoiceIdList.Add(tmpId);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return InvoiceIdList;
        }

        /// <summary>
        /// Collects the ids once, then deletes the Invoice rows and, in a second pass, the
        /// InvoiceItem rows for the same ids. A null _MiladiDate is sent as DBNull, a comparison
        /// with NULL is never true, and so nothing is deleted.
        /// </summary>
        public void DeleteInvoiceAndItemsRemianedFromOld(string _MiladiDate)
        {

            IList<int> InvoiceIdList = GetInvoiceList(" AND (dbo.Invoice.InvoiceDate<@MiladiDate) ",
                new SqlParameter("@MiladiDate", (object)_MiladiDate ?? DBNull.Value));

            for (int i = 0; i < InvoiceIdList.Count; i++)
            {
                using (SqlConnection OurConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand OurCommand = new SqlCommand())
                    {

                        OurCommand.Connection = OurConnection;
                        OurCommand.CommandType = CommandType.Text;
                        OurCommand.CommandText = " Delete From  dbo.Invoice " +
                                                        " Where dbo.Invoice.InvoiceId = " + InvoiceIdList[i];

                        OurCommand.Parameters.Clear();
                        try
                        {
                            OurConnection.Open();
                            OurCommand.ExecuteNonQuery();
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }
            }

            // This pass runs over the full id list even if some of the invoice deletes above
            // failed.
            for (int i = 0; i < InvoiceIdList.Count; i++)
            {
                using (SqlConnection OurConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand OurCommand = new SqlCommand())
                    {

                        OurCommand.Connection = OurConnection;
                        OurCommand.CommandType = CommandType.Text;
                        OurCommand.CommandText = " Delete From   dbo.InvoiceItem " +
                                                        " Where  dbo.InvoiceItem.InvoiceId = " + InvoiceIdList[i];

                        OurCommand.Parameters.Clear();
                        try
                        {
                            OurConnection.Open();
                            OurCommand.ExecuteNonQuery();
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        }
                    }
                }
            }
        }
    }
}
