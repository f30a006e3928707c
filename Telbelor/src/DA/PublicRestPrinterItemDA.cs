/*
 * Stores and reads dbo.PublicRestPrinterItem rows, each linking a PublicRestPrinterId to a
 * KitchenId. Insert and the two-argument Delete open no connection. They reuse a SqlCommand that
 * the caller has already bound to an open connection and any transaction, so several statements
 * can run as one unit, and their exceptions reach the caller. The other methods open their own
 * connection, catch errors, show them in a message box and return what they collected.
 * FillPublicRestPrinterItemList also attaches each item's kitchen through KitchenDA once its own
 * connection is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class PublicRestPrinterItemDA
    {

        #region FIELS
        /// <summary>
        /// Connection string read once in the constructor and used only by the methods that open
        /// their own connection.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region CONSTRACTOR

        public PublicRestPrinterItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion
        #region METHONDS
        /// <summary>
        /// Precondition: theCommand has a Connection that is already open. The method overwrites
        /// CommandType, CommandText and parameters, so earlier settings on the shared command do
        /// not survive. ExecuteNonQuery returns only an affected-row count, so the id from the
        /// trailing scope_identity SELECT does not reach the caller.
        /// </summary>
        public void Insert(PublicRestPrinterItemDATA myPublicRestPrinterItem, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;


            theCommand.CommandText = "Insert Into PublicRestPrinterItem  " +
                                     " (PublicRestPrinterId " +
                                     " ,KitchenId " +
                                     " )  " +
                                     " values                            " +
                                    "(@PublicRestPrinterId" +
                                     ",@KitchenId)     " +
                                    "select scope_identity() as PublicRestPrinterItemId ";



            // The command is shared between calls, so clearing drops the previous statement's
            // parameters; adding the same names again without clearing would give duplicate
            // parameters.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PublicRestPrinterId", myPublicRestPrinterItem.PublicRestPrinterId);
            theCommand.Parameters.AddWithValue("@KitchenId", myPublicRestPrinterItem.KitchenId);

            theCommand.ExecuteNonQuery();



        }



        /// <summary>
        /// Returns every item of one printer, each with TheKitchen filled by KitchenDA.GetById. The
        /// kitchen lookups run after this method's connection is closed, one call per item, so
        /// three items mean three GetById calls. If the query fails, the message is shown and the
        /// list is returned empty or partly filled.
        /// </summary>
        public IList<PublicRestPrinterItemDATA> FillPublicRestPrinterItemList(int PublicRestPrinterId)
        {
            IList<PublicRestPrinterItemDATA> List = new List<PublicRestPrinterItemDATA>();


            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "SELECT     PublicRestPrinterItemId, KitchenId " +
                                      " FROM         dbo.PublicRestPrinterItem " +
                                     " where PublicRestPrinterId=@PublicRestPrinterId";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@PublicRestPrinterId", PublicRestPrinterId);
                    try
                    {
                        Conn.Open();

                        using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                        {

                            int PublicRestPrinterItemIdCol = myDataReader.GetOrdinal("PublicRestPrinterItemId");
                            int KitchenIdCOl = myDataReader.GetOrdinal("KitchenId");


                            while (myDataReader.Read())
                            {
                                PublicRestPrinterItemDATA PublicRestPrinterItem_Data = new PublicRestPrinterItemDATA();
                                // PublicRestPrinterId is not selected, so it is taken from the
                                // argument.
                                PublicRestPrinterItem_Data.PublicRestPrinterId = PublicRestPrinterId;

                                if (!myDataReader.IsDBNull(PublicRestPrinterItemIdCol))
                                    PublicRestPrinterItem_Data.PublicRestPrinterItemId = Convert.ToInt32(myDataReader[PublicRestPrinterItemIdCol]);
                                if (!myDataReader.IsDBNull(KitchenIdCOl))
                                    PublicRestPrinterItem_Data.KitchenId = Convert.ToInt32(myDataReader[KitchenIdCOl]);


                                List.Add(PublicRestPrinterItem_Data);



                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show( ex.Message);
                    }
                }
            }
            KitchenDA kitchen_Da = new KitchenDA();
            for (int i = 0; i < List.Count; i++)
            {
                List[i].TheKitchen = kitchen_Da.GetById(List[i].KitchenId);

            }


            return List;
        }


        /// <summary>
        /// Lists the printers linked to one kitchen, with each printer's name, device, paper, copy
        /// count and print type from the joined PublicRestPrinter row. Only printers whose FewPrint
        /// is above zero are returned. DISTINCT merges repeated links: if printer 5 has two item
        /// rows for kitchen 2, a single object comes back.
        /// </summary>
        public IList<PublicRestPrinterItemKitchenDATA> FindAllPublicRestPrinterItemByKitchenId(int KitchenId)
        {
            IList<PublicRestPrinterItemKitchenDATA> List = new List<PublicRestPrinterItemKitchenDATA>();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "SELECT DISTINCT   dbo.PublicRestPrinterItem.PublicRestPrinterId,  " +
                        "dbo.PublicRestPrinterItem.KitchenId, dbo.PublicRestPrinter.PublicRestPrinterName, " +
                        " dbo.PublicRestPrinter.PrinterName, dbo.PublicRestPrinter.PaperName "
                                           + " , dbo.PublicRestPrinter.FewPrint, " +
                                        "  dbo.PublicRestPrinter.PrintTypeInPublicRestPrinter " +
                                      " FROM         dbo.PublicRestPrinterItem INNER JOIN " +
                                      " dbo.PublicRestPrinter ON dbo.PublicRestPrinterItem.PublicRestPrinterId = dbo.PublicRestPrinter.PublicRestPrinterId " +
                                      " WHERE     (dbo.PublicRestPrinterItem.KitchenId = @KitchenId) " +
                                        " AND (dbo.PublicRestPrinter.FewPrint > 0) ";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@KitchenId", KitchenId);
                    try
                    {
                        Conn.Open();

                        using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                        {

                            int PublicRestPrinterIdCol = myDataReader.GetOrdinal("PublicRestPrinterId");
                            int KitchenIdCOl = myDataReader.GetOrdinal("KitchenId");
                            int PublicRestPrinterNameCol = myDataReader.GetOrdinal("PublicRestPrinterName");
                            int PrinterNameCol = myDataReader.GetOrdinal("PrinterName");
                            int PaperNameCol = myDataReader.GetOrdinal("PaperName");
                            int FewPrintCol = myDataReader.GetOrdinal("FewPrint");
                            int PrintTypeInPublicRestPrinterCol = myDataReader.GetOrdinal("PrintTypeInPublicRestPrinter");


                            while (myDataReader.Read())
                            {
                                PublicRestPrinterItemKitchenDATA PublicRestPrinterItemKitchen_Data = new PublicRestPrinterItemKitchenDATA();
                                // KitchenId is set from the argument, since every row matches it
                                // through the WHERE clause.
                                PublicRestPrinterItemKitchen_Data.KitchenId = KitchenId;
                                if (!myDataReader.IsDBNull(PublicRestPrinterIdCol))
                                    PublicRestPrinterItemKitchen_Data.PublicRestPrinterId = Convert.ToInt32(myDataReader[PublicRestPrinterIdCol]);
                                if (!myDataReader.IsDBNull(PublicRestPrinterNameCol))
                                    PublicRestPrinterItemKitchen_Data.PublicRestPrinterName = Convert.ToString(myDataReader[PublicRestPrinterNameCol]);
                                if (!myDataReader.IsDBNull(PrinterNameCol))
                                    PublicRestPrinterItemKitchen_Data.PrinterName = Convert.ToString(myDataReader[PrinterNameCol]);
                                if (!myDataReader.IsDBNull(PaperNameCol))
                                    PublicRestPrinterItemKitchen_Data.PaperName = Convert.ToString(myDataReader[PaperNameCol]);
                                if (!myDataReader.IsDBNull(FewPrintCol))
                                    PublicRestPrinterItemKitchen_Data.FewPrint = Convert.ToInt32(myDataReader[FewPrintCol]);
                                if (!myDataReader.IsDBNull(PrintTypeInPublicRestPrinterCol))
                                    PublicRestPrinterItemKitchen_Data.PrintTypeInPublicRestPrinter = Convert.ToInt32(myDataReader[PrintTypeInPublicRestPrinterCol]);

                                List.Add(PublicRestPrinterItemKitchen_Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show( ex.Message);
                    }
                }
            }

            return List;
        }


        /// <summary>
        /// Criteria is appended verbatim after the JOIN's ON clause. It must be empty or a whole
        /// clause with its leading space, e.g. " where
        /// dbo.PublicRestPrinterItem.PublicRestPrinterId=3". The INNER JOIN drops items whose
        /// KitchenId has no Kitchen row, so they never appear here.
        /// </summary>
        public IList<PublicRestPrinterItemDTO> FindDTO(string Criteria)
        {
            IList<PublicRestPrinterItemDTO> List = new List<PublicRestPrinterItemDTO>();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "SELECT     dbo.PublicRestPrinterItem.PublicRestPrinterItemId,  dbo.Kitchen.KitchenName " +
                  " FROM         dbo.PublicRestPrinterItem INNER JOIN " +
                  " dbo.Kitchen ON dbo.PublicRestPrinterItem.KitchenId = dbo.Kitchen.KitchenId ";













                    Cmd.CommandText = Cmd.CommandText + Criteria;
                    Cmd.Parameters.Clear();

                    try
                    {
                        Conn.Open();

                        using (SqlDataReader myDataReader = Cmd.ExecuteReader())
                        {

                            int PublicRestPrinterItemIdCol = myDataReader.GetOrdinal("PublicRestPrinterItemId");
                            int KitchenNameCOl = myDataReader.GetOrdinal("KitchenName");


                            while (myDataReader.Read())
                            {
                                PublicRestPrinterItemDTO PublicRestPrinterItemKitchen_Data = new PublicRestPrinterItemDTO();

                                if (!myDataReader.IsDBNull(PublicRestPrinterItemIdCol))
                                    PublicRestPrinterItemKitchen_Data.PublicRestPrinterItemId = Convert.ToInt32(myDataReader[PublicRestPrinterItemIdCol]);
                                if (!myDataReader.IsDBNull(KitchenNameCOl))
                                    PublicRestPrinterItemKitchen_Data.KitchenName = Convert.ToString(myDataReader[KitchenNameCOl]);

                                List.Add(PublicRestPrinterItemKitchen_Data);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show( ex.Message);
                    }
                }
            }


            return List;
        }




        /// <summary>
        /// Removes all items of one printer through the caller's command, with the same
        /// preconditions as Insert. Errors propagate to the caller. Running it before Insert calls
        /// on the same command replaces a printer's kitchen set inside whatever transaction that
        /// command carries.
        /// </summary>
        public void Delete(int PublicRestPrinterId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;




            theCommand.CommandText = "delete from PublicRestPrinterItem  where PublicRestPrinterId=@PublicRestPrinterId ";



            // Clearing is required for the same reason as in Insert: the command may still carry
            // parameters from an earlier statement.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@PublicRestPrinterId", PublicRestPrinterId);


            theCommand.ExecuteNonQuery();

          



        }

        /// <summary>
        /// Removes a single item by its own id on a separate connection. An id that does not exist
        /// deletes nothing without error, and failures are shown in a message box rather than
        /// thrown.
        /// </summary>
        public void Delete(int PublicRestPrinterItemId)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "delete from PublicRestPrinterItem  where PublicRestPrinterItemId=@PublicRestPrinterItemId ";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@PublicRestPrinterItemId", PublicRestPrinterItemId);

                    try
                    {
                        Conn.Open();
                        Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "",
                                         "", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }



        #endregion



    }
}
