/*
 * Reads and writes the SpeedInvoiceVaseteh table, which links a speed invoice and a sanad to a
 * vaseteh customer with a porsant percentage, price and porsant value. Insert and Delete run on a
 * command the caller supplies, so the caller owns the connection and any transaction around them.
 * Every read method opens its own connection, shows any database error in a message box and
 * returns what it had gathered up to that point. Several queries splice a caller-built Criteria
 * string straight into the SQL text. GetBySpeedInvoiceId also loads the matching customer through
 * CustomerDA after its own connection has closed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class SpeedInvoiceVasetehDA
    {
        /// <summary>
        /// Set once in the constructor, so a later change to SplashForm.ConStr does not reach an
        /// instance that already exists.
        /// </summary>
        private string _ConSTR;

        public SpeedInvoiceVasetehDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Runs the InsertToSpeedInvoiceVaseteh stored procedure and returns the first column of
        /// its first result row as an int. Convert.ToInt32 turns a null scalar into 0, and it
        /// throws if the procedure returns DBNull.
        /// </summary>
        public int Insert(SpeedInvoiceVasetehDATA SpeedInvoiceVaseteh_DATA, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSpeedInvoiceVaseteh";
            // Clearing first matters because the caller may reuse one command for several calls,
            // and leftover parameters from the previous call would be sent again.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceVaseteh_DATA.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@SanadId", SpeedInvoiceVaseteh_DATA.SanadId);
            theCommand.Parameters.AddWithValue("@VasetehId", SpeedInvoiceVaseteh_DATA.VasetehId);
            theCommand.Parameters.AddWithValue("@Darsad_Porsant", SpeedInvoiceVaseteh_DATA.Darsad_Porsant);
            theCommand.Parameters.AddWithValue("@Price", SpeedInvoiceVaseteh_DATA.Price);
            theCommand.Parameters.AddWithValue("@Value_Porsant", SpeedInvoiceVaseteh_DATA.Value_Porsant);



            int Identity = Convert.ToInt32(theCommand.ExecuteScalar());
            return Identity;

        }

        /// <summary>
        /// Removes every row for the speed invoice whatever its SanadId, using the caller's
        /// command, typically before the rows are inserted again.
        /// </summary>
        public void Delete(int SpeedInvoiceId, SqlCommand theCommand)
        {


            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete  From SpeedInvoiceVaseteh where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns one DTO per linked row, so an invoice with three vaseteh rows appears three
        /// times, with the rows ordered by SpeedInvoiceId.
        /// </summary>
        public IList<SpeedInvoiceVasetehDTO> FindDTO(string Criteria)
        {

            IList<SpeedInvoiceVasetehDTO> theList = new List<SpeedInvoiceVasetehDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;
                    // The customer name is built in SQL. If either part is NULL the whole name is
                    // normally NULL, which Convert.ToString turns into an empty string.
                    command.CommandText = "SELECT     dbo.SpeedInvoiceVaseteh.SpeedInvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName "
                        + " FROM         dbo.SpeedInvoiceVaseteh INNER JOIN       dbo.SpeedInvoice ON dbo.SpeedInvoiceVaseteh.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId INNER JOIN "
                       + "      dbo.Customer ON dbo.SpeedInvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";

                    // Criteria is appended verbatim after the joins. It must be empty or a full
                    // WHERE clause over these tables, and it must end with whitespace because the
                    // ORDER BY text that follows has no leading space.
                    command.CommandText += Criteria;
                    command.CommandText += "ORDER BY dbo.SpeedInvoiceVaseteh.SpeedInvoiceId ";

                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {

                            while (reader.Read())
                            {

                                SpeedInvoiceVasetehDTO theSpeedInvoiceVaseteh_DTO = new SpeedInvoiceVasetehDTO();

                                // A direct cast, so SpeedInvoiceId must come back as a non-null
                                // int or the cast throws and the list is cut short.
                                theSpeedInvoiceVaseteh_DTO.SpeedInvoiceId = (int)reader["SpeedInvoiceId"];
                                theSpeedInvoiceVaseteh_DTO.CustomerName = Convert.ToString(reader["CustomerName"]);

                                theList.Add(theSpeedInvoiceVaseteh_DTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is shown to the user instead of being thrown, so the caller
                        // gets an empty or partial list and cannot tell that the read failed.
                        MessageBox.Show(ex.Message); ;
                    }


                }
            }
            return theList;

        }
        /// <summary>
        /// Lists every vaseteh row for one speed invoice and sanad pair. For example, invoice 5
        /// with sanad 12 and two linked customers gives two items.
        /// </summary>
        public IList<SpeedInvoiceVasetehDATA> GetVasetehhaBySpeedInvoiceId(int SpeedInvoiceId, int SanadId)
        {

            IList<SpeedInvoiceVasetehDATA> theList = new List<SpeedInvoiceVasetehDATA>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     SpeedInvoiceVasetehId, SpeedInvoiceId, SanadId, VasetehId, Darsad_Porsant, Price, Value_Porsant "
                                          + " FROM         dbo.SpeedInvoiceVaseteh  Where SpeedInvoiceId=@SpeedInvoiceId AND SanadId=@SanadId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                SpeedInvoiceVasetehDATA Varesekh = new SpeedInvoiceVasetehDATA();
                                Varesekh.SpeedInvoiceVasetehId = Convert.ToInt32(reader["SpeedInvoiceVasetehId"]);
                                // Taken from the argument rather than the reader, since the WHERE
                                // clause already guarantees the two are equal.
                                Varesekh.SpeedInvoiceId = SpeedInvoiceId;

                                // Convert.ToInt32 and Convert.ToDecimal throw on DBNull, so a NULL
                                // in any of these columns ends the loop through the catch block
                                // below with a partial list.
                                Varesekh.SanadId = Convert.ToInt32(reader["SanadId"]);
                                Varesekh.VasetehId = Convert.ToInt32(reader["VasetehId"]);
                                Varesekh.Value_Porsant = Convert.ToDecimal(reader["Value_Porsant"]);
                                Varesekh.Darsad_Porsant = Convert.ToDecimal(reader["Darsad_Porsant"]);
                                Varesekh.Price = Convert.ToDecimal(reader["Price"]);



                                theList.Add(Varesekh);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;
        }

        /// <summary>
        /// Despite the name, returns the distinct SpeedInvoiceIds that match Criteria. GROUP BY on
        /// that single column collapses several vaseteh rows of one invoice into one id.
        /// </summary>
        public IList<int> FindDTOVasetehIdGrouped(string Criteria)
        {

            IList<int> theList = new List<int>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT     dbo.SpeedInvoiceVaseteh.SpeedInvoiceId"
                       + " FROM         dbo.SpeedInvoiceVaseteh INNER JOIN "
                      + "      dbo.SpeedInvoice ON dbo.SpeedInvoiceVaseteh.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId INNER JOIN "
                      + "      dbo.Customer ON dbo.SpeedInvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";

                    // This follows the same Criteria rules as FindDTO, except that the GROUP BY
                    // text starts with a space, so Criteria need not end with one.
                    command.CommandText += Criteria;
                    command.CommandText += " Group BY dbo.SpeedInvoiceVaseteh.SpeedInvoiceId ";

                    command.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {

                            while (reader.Read())
                            {

                                int theSpeedInvoiceId = (int)reader["SpeedInvoiceId"];


                                theList.Add(theSpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message); ;
                    }


                }
            }
            return theList;

        }

        /// <summary>
        /// Reads only the first matching row. With no row it returns a fresh object holding only
        /// its initial values, and after an error it returns null, so callers must handle both
        /// cases.
        /// </summary>
        public SpeedInvoiceVasetehDATA GetBySpeedInvoiceId(int SpeedInvoiceId, int SanadId)
        {

            SpeedInvoiceVasetehDATA Varesekh = new SpeedInvoiceVasetehDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select * from SpeedInvoiceVaseteh where SpeedInvoiceId=@SpeedInvoiceId AND SanadId=@SanadId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            if (!reader.Read())
                            {
                                return Varesekh;
                            }
                            // Ordinals are looked up once, and each column is checked with
                            // IsDBNull so that a NULL leaves that property at its initial value
                            // instead of throwing.
                            int ordSpeedInvoiceVasetehId = reader.GetOrdinal("SpeedInvoiceVasetehId");
                            int ordSanadId = reader.GetOrdinal("SanadId");
                            int ordVasetehId = reader.GetOrdinal("VasetehId");
                            int ordDarsad_Porsant = reader.GetOrdinal("Darsad_Porsant");
                            int ordPrice = reader.GetOrdinal("Price");
                            int ordValue_Porsant = reader.GetOrdinal("Value_Porsant");



                            Varesekh.SpeedInvoiceId = SpeedInvoiceId;


                            if (!reader.IsDBNull(ordSpeedInvoiceVasetehId))
                            {
                                Varesekh.SpeedInvoiceVasetehId = Convert.ToInt32(reader[ordSpeedInvoiceVasetehId]);
                            }
                            if (!reader.IsDBNull(ordSanadId))
                            {
                                Varesekh.SanadId = Convert.ToInt32(reader[ordSanadId]);
                            }
                            if (!reader.IsDBNull(ordVasetehId))
                            {
                                Varesekh.VasetehId = Convert.ToInt32(reader[ordVasetehId]);
                            }
                            if (!reader.IsDBNull(ordDarsad_Porsant))
                            {
                                Varesekh.Darsad_Porsant = Convert.ToDecimal(reader[ordDarsad_Porsant]);
                            }
                            if (!reader.IsDBNull(ordPrice))
                            {
                                Varesekh.Price = Convert.ToDecimal(reader[ordPrice]);
                            }
                            if (!reader.IsDBNull(ordValue_Porsant))
                            {
                                Varesekh.Value_Porsant = Convert.ToDecimal(reader[ordValue_Porsant]);
                            }



                        }
                    }
                    catch (Exception ex)
                    {
                        // Setting the result to null here is what lets the check below skip the
                        // customer lookup after a failed read.
                        Varesekh = null;
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // The customer is fetched only after the using blocks have closed this connection, and
            // CustomerDA uses its own. The lookup runs only for a positive VasetehId, so a missing
            // row or a zero id never triggers it.
            if (Varesekh != null)
            {
                if (Varesekh.VasetehId > 0)
                {
                    CustomerDA _CustomerDA = new CustomerDA();
                    Varesekh.Thevaseteh = _CustomerDA.GetById(Varesekh.VasetehId);
                }
            }

            return Varesekh;
        }
        /// <summary>
        /// Totals Value_Porsant per vaseteh over the rows matching Criteria. For example, rows (7,
        /// 100), (7, 50) and (9, 30) give two items: 7 with 150 and 9 with 30.
        /// </summary>
        public IList<InvoiceVasetehDATA> SumVasetehForSpeedInvoiceIdList(string Criteria)
        {

            IList<InvoiceVasetehDATA> theList = new List<InvoiceVasetehDATA>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;

                    // Criteria goes right after "Where", so it must be a non-empty condition
                    // without the keyword. An empty string produces invalid SQL, which ends in the
                    // catch block with an empty list.
                    theCommand.CommandText = "SELECT     VasetehId, SUM(Value_Porsant) AS Value_Porsant "
                       + " FROM         SpeedInvoiceVaseteh  Where " + Criteria + " GROUP BY VasetehId ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            // GetOrdinal works before the first Read because the result's schema
                            // is already known once ExecuteReader returns.
                            int ordVasetehId = reader.GetOrdinal("VasetehId");
                            int ordValue_Porsant = reader.GetOrdinal("Value_Porsant");
                            while (reader.Read())
                            {
                                InvoiceVasetehDATA item = new InvoiceVasetehDATA();

                                if (!reader.IsDBNull(ordVasetehId))
                                {
                                    item.VasetehId = Convert.ToInt32(reader[ordVasetehId]);
                                }
                                // SUM returns NULL when every Value_Porsant in the group is NULL.
                                // In that case the property keeps its initial value.
                                if (!reader.IsDBNull(ordValue_Porsant))
                                {
                                    item.Value_Porsant = Convert.ToDecimal(reader[ordValue_Porsant]);
                                }
                                // A sum across many rows has no single percentage, so the
                                // percentage is explicitly set to zero.
                                item.Darsad_Porsant = 0;
                                theList.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;
        }

    }

}
