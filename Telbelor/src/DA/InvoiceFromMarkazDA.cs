/*
 * Reads and updates InvoiceFromMarkaz header rows in SQL Server. GetById maps one row into an
 * InvoiceFromMarkazDATA and then attaches its item lines through InvoiceItemsFromMarkazDA. FindDTO
 * runs a joined query, appends a caller-built SQL tail to it and returns display DTOs.
 * UpdateLastLoadingInvoice writes back only the loading fields. Each method opens and disposes its
 * own connection using the string captured by the constructor. Errors are never rethrown but shown
 * in a message box: GetById signals failure by returning null, while FindDTO returns whatever rows
 * it had read before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class InvoiceFromMarkazDA
    {

        /// <summary>
        /// Connection string captured once by the constructor and shared by every method; each call
        /// builds its own SqlConnection from it and disposes it before returning.
        /// </summary>
        string _ConSTR;


        public InvoiceFromMarkazDA()
        {
            // The static SplashForm.ConStr is read only here, so an instance keeps the value it
            // saw at construction even if the static changes later.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        //*-------------GetById--------------------*
        public InvoiceFromMarkazDATA GetById(int InvoiceFromMarkazId)
        {

            // The item helper is created up front but used only at the end, after the header
            // connection has been disposed and only if the header read succeeded.
            var _InvoiceItemsFromMarkazDA = new InvoiceItemsFromMarkazDA();

            // Starts as an empty object so columns left unset keep the DATA type's defaults; the
            // catch replaces it with null, which is how callers tell a failed read from a
            // successful one.
            var ReturnValue = new InvoiceFromMarkazDATA();




            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // InvoiceFromMarkazId is not among the selected columns; it is copied from the
                    // argument further down.
                    cmd.CommandText = "SELECT  InvoiceId, BranchSerial, InvoiceNumberFromMarkaz, " +
                                      " InvoiceType, InvoiceDate, InvoiceTime, UserNameOfMarkaz, Description, " +
                                      " LoadInvoice, InvoiceIdInserting, UserOfLoadingInvoice, LastLoadingDate, LastLoadingTime " +
                                      " FROM         dbo.InvoiceFromMarkaz " +
                                      " where InvoiceFromMarkazId=@InvoiceFromMarkazId ";


                    cmd.Parameters.Clear();
                    // The key is bound as a named parameter, and AddWithValue infers its SQL type
                    // from the int argument.
                    cmd.Parameters.AddWithValue("@InvoiceFromMarkazId", InvoiceFromMarkazId);

                    try
                    {


                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked: when no row matches, the first
                            // IsDBNull call throws because no data is present, so the catch runs
                            // and the method returns null without loading items.
                            dr.Read();
                            // Ordinals are resolved by column name, so the mapping below does not
                            // depend on the column order in the SELECT text.
                            int i_InvoiceId = dr.GetOrdinal("InvoiceId");
                            int i_BranchSerial = dr.GetOrdinal("BranchSerial");
                            int i_InvoiceNumberFromMarkaz = dr.GetOrdinal("InvoiceNumberFromMarkaz");
                            int i_InvoiceType = dr.GetOrdinal("InvoiceType");
                            int i_InvoiceDate = dr.GetOrdinal("InvoiceDate");
                            int i_InvoiceTime = dr.GetOrdinal("InvoiceTime");
                            int i_UserNameOfMarkaz = dr.GetOrdinal("UserNameOfMarkaz");
                            int i_Description = dr.GetOrdinal("Description");

                            int i_LoadInvoice = dr.GetOrdinal("LoadInvoice");
                            int i_InvoiceIdInserting = dr.GetOrdinal("InvoiceIdInserting");
                            int i_UserOfLoadingInvoice = dr.GetOrdinal("UserOfLoadingInvoice");
                            int i_LastLoadingDate = dr.GetOrdinal("LastLoadingDate");
                            int i_LastLoadingTime = dr.GetOrdinal("LastLoadingTime");


                            // Taken from the argument because the query does not return this
                            // column.
                            ReturnValue.InvoiceFromMarkazId = InvoiceFromMarkazId;
                            // Each column is copied only when it is not DBNull, so a SQL NULL
                            // leaves the property at its default instead of reaching Convert and
                            // failing.
                            if (!dr.IsDBNull(i_InvoiceId))
                            {
                                ReturnValue.InvoiceId = Convert.ToInt32(dr[i_InvoiceId]);
                            }
                            if (!dr.IsDBNull(i_BranchSerial))
                            {
                                ReturnValue.BranchSerial = Convert.ToString(dr[i_BranchSerial]);
                            }
                            if (!dr.IsDBNull(i_InvoiceNumberFromMarkaz))
                            {
                                ReturnValue.InvoiceNumberFromMarkaz = Convert.ToInt32(dr[i_InvoiceNumberFromMarkaz]);
                            }
                            if (!dr.IsDBNull(i_InvoiceType))
                            {
                                // Convert.ToChar on a string accepts exactly one character; an
                                // empty or longer value throws and sends the whole read to the
                                // catch path.
                                ReturnValue.InvoiceType = Convert.ToChar(dr[i_InvoiceType]);
                            }
                            if (!dr.IsDBNull(i_InvoiceDate))
                            {
                                ReturnValue.InvoiceDate = Convert.ToDateTime(dr[i_InvoiceDate]);
                            }
                            if (!dr.IsDBNull(i_InvoiceTime))
                            {
                                ReturnValue.InvoiceTime = Convert.ToString(dr[i_InvoiceTime]);
                            }
                            if (!dr.IsDBNull(i_UserNameOfMarkaz))
                            {
                                ReturnValue.UserNameOfMarkaz = Convert.ToString(dr[i_UserNameOfMarkaz]);
                            }
                            if (!dr.IsDBNull(i_Description))
                            {
                                ReturnValue.Description = Convert.ToString(dr[i_Description]);
                            }
                            if (!dr.IsDBNull(i_LoadInvoice))
                            {
                                // Here LoadInvoice is read as a boolean, unlike FindDTO, where the
                                // same column arrives as a text label.
                                ReturnValue.LoadInvoice = Convert.ToBoolean(dr[i_LoadInvoice]);
                            }
                            if (!dr.IsDBNull(i_InvoiceIdInserting))
                            {
                                ReturnValue.InvoiceIdInserting = Convert.ToInt32(dr[i_InvoiceIdInserting]);
                            }
                            if (!dr.IsDBNull(i_UserOfLoadingInvoice))
                            {
                                ReturnValue.UserOfLoadingInvoice = Convert.ToString(dr[i_UserOfLoadingInvoice]);
                            }
                            if (!dr.IsDBNull(i_LastLoadingDate))
                            {
                                ReturnValue.LastLoadingDate = Convert.ToDateTime(dr[i_LastLoadingDate]);
                            }
                            if (!dr.IsDBNull(i_LastLoadingTime))
                            {
                                ReturnValue.LastLoadingTime = Convert.ToString(dr[i_LastLoadingTime]);
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Any failure, whether in the connection, the SQL, a missing row or a
                        // conversion, discards the partly filled object and shows the message in a
                        // right-to-left stop dialog.
                        ReturnValue = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " , "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                      
                    }

                }
            }


            if (ReturnValue != null)
            {
                // InvoiceItemsFromMarkazDA opens its own connection for this, so the item query
                // runs separately from the header query, after that connection has already been
                // released.
                ReturnValue.TheInvoiceItemsFromMarkaz = _InvoiceItemsFromMarkazDA.FillInvoiceItemsList(InvoiceFromMarkazId);
            }



            return ReturnValue;
        }

        /// <summary>
        /// Returns display-oriented rows: the header columns, LoadInvoice as a text label, and the
        /// InvoiceNumber of the joined Invoice row.
        /// </summary>
        public IList<InvoiceFromMarkazDTO> FindDTO(string Criteria)
        {
            IList<InvoiceFromMarkazDTO> ReturnValue = new List<InvoiceFromMarkazDTO>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {


                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                
                    // The LEFT OUTER JOIN keeps headers whose InvoiceIdInserting is NULL or has no
                    // matching Invoice; for those, InvoiceDescriptionInserting comes back NULL and
                    // stays unset. The CASE maps a NULL or zero LoadInvoice to the first fixed
                    // label and any other value to the second.
                    cmd.CommandText = "SELECT     dbo.InvoiceFromMarkaz.InvoiceFromMarkazId, dbo.InvoiceFromMarkaz.InvoiceId, dbo.InvoiceFromMarkaz.BranchSerial, " +
                                   "dbo.InvoiceFromMarkaz.InvoiceNumberFromMarkaz, dbo.InvoiceFromMarkaz.InvoiceType, dbo.InvoiceFromMarkaz.InvoiceDate,  " +
                                   "    dbo.InvoiceFromMarkaz.InvoiceTime, dbo.InvoiceFromMarkaz.UserNameOfMarkaz, dbo.InvoiceFromMarkaz.Description,  " +
                                   "    CASE WHEN isnull(dbo.InvoiceFromMarkaz.LoadInvoice, 0) = 0 THEN 'فراخوانی نشده است' ELSE 'فراخوانی شده است' END AS LoadInvoice,  " +
                                   "    dbo.Invoice.InvoiceNumber AS InvoiceDescriptionInserting, dbo.InvoiceFromMarkaz.UserOfLoadingInvoice, dbo.InvoiceFromMarkaz.LastLoadingDate,  " +
                                   "    dbo.InvoiceFromMarkaz.LastLoadingTime  " +
                                   "FROM         dbo.InvoiceFromMarkaz LEFT OUTER JOIN " +
                                   "    dbo.Invoice ON dbo.InvoiceFromMarkaz.InvoiceIdInserting = dbo.Invoice.InvoiceId ";


                    // Criteria is appended verbatim after the join, so it must be a complete SQL
                    // tail such as a WHERE and/or ORDER BY clause, and an empty string returns
                    // every row. Because both tables have an InvoiceId column, a filter on it
                    // needs the dbo.InvoiceFromMarkaz prefix to avoid an ambiguous-column error.
                    cmd.CommandText = cmd.CommandText + Criteria;

                    cmd.Parameters.Clear();

                    try
                    {

                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {


                                // Ordinals are looked up again on every row; they resolve to the
                                // same positions each time.
                                int i_InvoiceFromMarkazId = dr.GetOrdinal("InvoiceFromMarkazId");
                                int i_InvoiceId = dr.GetOrdinal("InvoiceId");
                                int i_BranchSerial = dr.GetOrdinal("BranchSerial");
                                int i_InvoiceNumberFromMarkaz = dr.GetOrdinal("InvoiceNumberFromMarkaz");
                                int i_InvoiceType = dr.GetOrdinal("InvoiceType");
                                int i_InvoiceDate = dr.GetOrdinal("InvoiceDate");
                                int i_InvoiceTime = dr.GetOrdinal("InvoiceTime");
                                int i_UserNameOfMarkaz = dr.GetOrdinal("UserNameOfMarkaz");
                                int i_Description = dr.GetOrdinal("Description");

                                int i_LoadInvoice = dr.GetOrdinal("LoadInvoice");
                                int i_InvoiceDescriptionInserting = dr.GetOrdinal("InvoiceDescriptionInserting");
                                int i_UserOfLoadingInvoice = dr.GetOrdinal("UserOfLoadingInvoice");
                                int i_LastLoadingDate = dr.GetOrdinal("LastLoadingDate");
                                int i_LastLoadingTime = dr.GetOrdinal("LastLoadingTime");

                                var _InvoiceFromMarkazDTO = new InvoiceFromMarkazDTO();



                                // Unlike GetById, the key comes from the result set, since the
                                // query selects it and there is no single id argument.
                                if (!dr.IsDBNull(i_InvoiceFromMarkazId))
                                {
                                    _InvoiceFromMarkazDTO.InvoiceFromMarkazId = Convert.ToInt32(dr[i_InvoiceFromMarkazId]);
                                }

                                if (!dr.IsDBNull(i_InvoiceId))
                                {
                                    _InvoiceFromMarkazDTO.InvoiceId = Convert.ToInt32(dr[i_InvoiceId]);
                                }
                                if (!dr.IsDBNull(i_BranchSerial))
                                {
                                    _InvoiceFromMarkazDTO.BranchSerial = Convert.ToString(dr[i_BranchSerial]);
                                }
                                if (!dr.IsDBNull(i_InvoiceNumberFromMarkaz))
                                {
                                    _InvoiceFromMarkazDTO.InvoiceNumberFromMarkaz = Convert.ToInt32(dr[i_InvoiceNumberFromMarkaz]);
                                }
                                if (!dr.IsDBNull(i_InvoiceType))
                                {
                                    _InvoiceFromMarkazDTO.InvoiceType = Convert.ToChar(dr[i_InvoiceType]);
                                }
                                if (!dr.IsDBNull(i_InvoiceDate))
                                {
                                    _InvoiceFromMarkazDTO.InvoiceDate = Convert.ToDateTime(dr[i_InvoiceDate]);
                                }
                                if (!dr.IsDBNull(i_InvoiceTime))
                                {
                                    _InvoiceFromMarkazDTO.InvoiceTime = Convert.ToString(dr[i_InvoiceTime]);
                                }
                                if (!dr.IsDBNull(i_UserNameOfMarkaz))
                                {
                                    _InvoiceFromMarkazDTO.UserNameOfMarkaz = Convert.ToString(dr[i_UserNameOfMarkaz]);
                                }
                                if (!dr.IsDBNull(i_Description))
                                {
                                    _InvoiceFromMarkazDTO.Description = Convert.ToString(dr[i_Description]);
                                }
                                if (!dr.IsDBNull(i_LoadInvoice))
                                {
                                    // The value is one of the two CASE labels, so the DTO holds
                                    // text rather than a boolean.
                                    _InvoiceFromMarkazDTO.LoadInvoice = Convert.ToString(dr[i_LoadInvoice]);
                                }
                                if (!dr.IsDBNull(i_InvoiceDescriptionInserting))
                                {
                                    // Holds the joined Invoice.InvoiceNumber, converted to text.
                                    _InvoiceFromMarkazDTO.InvoiceDescriptionInserting = Convert.ToString(dr[i_InvoiceDescriptionInserting]);
                                }
                                if (!dr.IsDBNull(i_UserOfLoadingInvoice))
                                {
                                    _InvoiceFromMarkazDTO.UserOfLoadingInvoice = Convert.ToString(dr[i_UserOfLoadingInvoice]);
                                }
                                if (!dr.IsDBNull(i_LastLoadingDate))
                                {
                                    _InvoiceFromMarkazDTO.LastLoadingDate = Convert.ToDateTime(dr[i_LastLoadingDate]);
                                }
                                if (!dr.IsDBNull(i_LastLoadingTime))
                                {
                                    _InvoiceFromMarkazDTO.LastLoadingTime = Convert.ToString(dr[i_LastLoadingTime]);
                                }



                                // A new DTO is created per row, so the list entries are
                                // independent objects.
                                ReturnValue.Add(_InvoiceFromMarkazDTO);

                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown and the rows added before it are still
                        // returned, so the result can be partial or empty but is never null.
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            // Returned after the connection is disposed; the DTOs carry no item lines.
            return ReturnValue;

        }



        /// <summary>
        /// Writes only LoadInvoice, InvoiceIdInserting, UserOfLoadingInvoice, LastLoadingDate and
        /// LastLoadingTime for one header matched by InvoiceFromMarkazId; the other columns keep
        /// their stored values.
        /// </summary>
        public void UpdateLastLoadingInvoice(InvoiceFromMarkazDATA _InvoiceFromMarkazDATA)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "update InvoiceFromMarkaz set LoadInvoice=@LoadInvoice," +
                                      "InvoiceIdInserting=@InvoiceIdInserting,UserOfLoadingInvoice=@UserOfLoadingInvoice," +
                                      "LastLoadingDate=@LastLoadingDate,LastLoadingTime=@LastLoadingTime" +
                                      " where InvoiceFromMarkazId=@InvoiceFromMarkazId";

                    cmd.Parameters.Clear();

                    // AddWithValue infers each parameter's SQL type from the runtime value of the
                    // matching property.
                    cmd.Parameters.AddWithValue("@LoadInvoice", _InvoiceFromMarkazDATA.LoadInvoice);
                    cmd.Parameters.AddWithValue("@InvoiceIdInserting", _InvoiceFromMarkazDATA.InvoiceIdInserting);
                    cmd.Parameters.AddWithValue("@UserOfLoadingInvoice", _InvoiceFromMarkazDATA.UserOfLoadingInvoice);
                    cmd.Parameters.AddWithValue("@LastLoadingDate", _InvoiceFromMarkazDATA.LastLoadingDate);
                    cmd.Parameters.AddWithValue("@LastLoadingTime", _InvoiceFromMarkazDATA.LastLoadingTime);
                    cmd.Parameters.AddWithValue("@InvoiceFromMarkazId", _InvoiceFromMarkazDATA.InvoiceFromMarkazId);

                    try
                    {
                        cn.Open();
                        // The affected-row count is ignored, so an id with no matching row
                        // completes without any signal.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and swallowed, so the method returns normally whether
                        // or not the update succeeded.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }

                }
            }

        }



    }





}
