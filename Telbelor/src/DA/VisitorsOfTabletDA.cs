/*
 * Manages the VisitorsOfTablet settings kept per visitor, such as the warehouse, share, credit
 * limit, invoice permissions and tablet password, keyed by VisitorId. Passwords are encrypted with
 * EncryptionDA on Insert and Update and decrypted in GetByVisitorId. Update first reloads the
 * stored row through GetByVisitorId and compares its timestamp bytes with the caller's copy, so a
 * caller must read a record before changing it. FindDTO and RetSumSahmiyeh append caller-built SQL
 * text to fixed queries for lists and totals. Every method uses its own connection and reports
 * failures in a right-to-left error dialog or a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor;
using System.Windows.Forms;
using System.Data;

namespace Telbelor.DA
{
    public class VisitorsOfTabletDA
    {
        #region  Fileds

        /// <summary>
        /// Taken from SplashForm.ConStr when the object is constructed; every method opens a new
        /// connection from this value.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region Constructor

        public VisitorsOfTabletDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the settings row for one visitor. VisitorId is supplied by the caller, not
        /// generated, so inserting a VisitorId that already has a row goes to the catch and only
        /// shows the database error.
        /// </summary>
        public void Insert(VisitorsOfTabletDATA MyVisitorsOfTabletDATA)
        {
            using (SqlConnection Con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;

                    Com.CommandText = "Insert Into VisitorsOfTablet " +
                                      " (VisitorId,AnbarIdForSard,IsActive,Sahmiyeh,Albaghi," +
                                      "ShowMandehOfCustomerInPrint," +
                                      " PrimaryUpdateProduct,EtebarOfVisitor,OutOfEtebar,CanDeleteInvoice,CanEditInvoice,VisitorAndroidPassword) " +
                                      " values " +
                                      " (@VisitorId,@AnbarIdForSard,@IsActive,@Sahmiyeh,@Albaghi,@ShowMandehOfCustomerInPrint," +
                                      " @PrimaryUpdateProduct,@EtebarOfVisitor,@OutOfEtebar,@CanDeleteInvoice,@CanEditInvoice,@VisitorAndroidPassword) ";


                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@VisitorId", MyVisitorsOfTabletDATA.VisitorId);
                    Com.Parameters.AddWithValue("@AnbarIdForSard", MyVisitorsOfTabletDATA.AnbarIdForSard);
                    Com.Parameters.AddWithValue("@IsActive", MyVisitorsOfTabletDATA.IsActive);
                    Com.Parameters.AddWithValue("@Sahmiyeh", MyVisitorsOfTabletDATA.Sahmiyeh);
                    Com.Parameters.AddWithValue("@Albaghi", MyVisitorsOfTabletDATA.Albaghi);
                    Com.Parameters.AddWithValue("@ShowMandehOfCustomerInPrint",
                        MyVisitorsOfTabletDATA.ShowMandehOfCustomerInPrint);
                    Com.Parameters.AddWithValue("@PrimaryUpdateProduct", MyVisitorsOfTabletDATA.PrimaryUpdateProduct);
                    Com.Parameters.AddWithValue("@EtebarOfVisitor", MyVisitorsOfTabletDATA.EtebarOfVisitor);
                    Com.Parameters.AddWithValue("@OutOfEtebar", MyVisitorsOfTabletDATA.OutOfEtebar);
                    Com.Parameters.AddWithValue("@CanDeleteInvoice", MyVisitorsOfTabletDATA.CanDeleteInvoice);
                    Com.Parameters.AddWithValue("@CanEditInvoice", MyVisitorsOfTabletDATA.CanEditInvoice);
                    // Only the encrypted form of the password is stored; GetByVisitorId runs the
                    // reverse Decrypt with the same key.
                    string myPass = EncryptionDA.Encrypt(MyVisitorsOfTabletDATA.VisitorAndroidPassword, "<ENCRYPTION_KEY>");
                    Com.Parameters.AddWithValue("@VisitorAndroidPassword", myPass);

                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            ((MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)));
                    }

                }
            }


        }

        /// <summary>
        /// Saves changed settings with an optimistic concurrency check. NetWorkCode comes back as
        /// -1 when the current row cannot be loaded, 1 when its timestamp differs from the caller's
        /// copy (someone else saved in between), and 0 when the update was attempted. The caller's
        /// MyTimeStamp must therefore come from an earlier GetByVisitorId call.
        /// </summary>
        public void Update(VisitorsOfTabletDATA MyVisitorsOfTablet, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the stored row to get its current timestamp. GetByVisitorId returns null
            // both for a missing VisitorId and for a read error, and both cases give -1.
            VisitorsOfTabletDATA ExistingData = GetByVisitorId(MyVisitorsOfTablet.VisitorId);
            if (ExistingData == null)
            {
                NetWorkCode = -1;
                return;
            }
            //Concurency Check
            int MyTimeStampLenth = ExistingData.MyTimeStamp.GetLength(0);
            // Compares byte by byte over the stored timestamp's length, so the caller's array must
            // be at least that long. For example, if the two arrays first differ at byte 7, the
            // loop stops there with code 1 and the database is not touched.
            for (int i = 0; i < MyTimeStampLenth; i++)
            {
                string a1 = MyVisitorsOfTablet.MyTimeStamp.GetValue(i).ToString();
                string a2 = ExistingData.MyTimeStamp.GetValue(i).ToString();
                if (a1 != a2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection Con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // VisitorId is only used in the WHERE clause; this statement never changes
                    // which visitor the row belongs to.
                    Com.CommandText = "update VisitorsOfTablet " +
                                      "set AnbarIdForSard=@AnbarIdForSard," +
                                      "IsActive =@IsActive , " +
                                      "Sahmiyeh=@Sahmiyeh," +
                                      "Albaghi=@Albaghi,  " +
                                      "ShowMandehOfCustomerInPrint=@ShowMandehOfCustomerInPrint,  " +
                                      "PrimaryUpdateProduct=@PrimaryUpdateProduct,  " +
                                      "EtebarOfVisitor=@EtebarOfVisitor,  " +
                                      "OutOfEtebar=@OutOfEtebar,  " +
                                      "CanDeleteInvoice=@CanDeleteInvoice,  " +
                                      "CanEditInvoice=@CanEditInvoice , " +
                                      "VisitorAndroidPassword=@VisitorAndroidPassword  " +
                                      "where VisitorId=@VisitorId";

                    Com.Parameters.Clear();

                    Com.Parameters.AddWithValue("@AnbarIdForSard ", MyVisitorsOfTablet.AnbarIdForSard);
                    Com.Parameters.AddWithValue("@IsActive ", MyVisitorsOfTablet.IsActive);
                    Com.Parameters.AddWithValue("@VisitorId", MyVisitorsOfTablet.VisitorId);
                    Com.Parameters.AddWithValue("@Sahmiyeh", MyVisitorsOfTablet.Sahmiyeh);
                    Com.Parameters.AddWithValue("@Albaghi", MyVisitorsOfTablet.Albaghi);
                    Com.Parameters.AddWithValue("@ShowMandehOfCustomerInPrint",
                        MyVisitorsOfTablet.ShowMandehOfCustomerInPrint);
                    Com.Parameters.AddWithValue("@PrimaryUpdateProduct", MyVisitorsOfTablet.PrimaryUpdateProduct);
                    Com.Parameters.AddWithValue("@EtebarOfVisitor", MyVisitorsOfTablet.EtebarOfVisitor);
                    Com.Parameters.AddWithValue("@OutOfEtebar", MyVisitorsOfTablet.OutOfEtebar);
                    Com.Parameters.AddWithValue("@CanDeleteInvoice", MyVisitorsOfTablet.CanDeleteInvoice);
                    Com.Parameters.AddWithValue("@CanEditInvoice", MyVisitorsOfTablet.CanEditInvoice);
                    // The password is encrypted again on every update, so the caller must pass the
                    // plain text that GetByVisitorId produced, not the stored encrypted value.
                    string myPass = EncryptionDA.Encrypt(MyVisitorsOfTablet.VisitorAndroidPassword, "<ENCRYPTION_KEY>");
                    Com.Parameters.AddWithValue("@VisitorAndroidPassword", myPass);

                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            ((MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)));
                    }

                }
            }

        }

        /// <summary>
        /// Loads one visitor's settings, including the timestamp that Update needs for its
        /// concurrency check. Returns null if the row is missing or any read fails. NULL columns
        /// keep the DATA object's defaults.
        /// </summary>
        public VisitorsOfTabletDATA GetByVisitorId(int VisitorId)
        {
            VisitorsOfTabletDATA MyRetData = new VisitorsOfTabletDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // ISNULL puts a fixed encrypted string in place of a NULL password, so the
                    // Decrypt call further down always receives text.
                    Com.CommandText = "select AnbarIdForSard" +
                                      ",Sahmiyeh" +
                                      ",Albaghi, IsActive, ShowMandehOfCustomerInPrint" +
                                      ",PrimaryUpdateProduct,myTimeStamp, " +
                                      " EtebarOfVisitor,OutOfEtebar,CanDeleteInvoice,CanEditInvoice, ISNULL(VisitorAndroidPassword,'leJu8fZlMh6mXBGXhIXZ8A==') AS VisitorAndroidPassword " +
                                      " from VisitorsOfTablet where VisitorId=@VisitorId";


                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@VisitorId", VisitorId);

                    try
                    {

                        Con.Open();

                        using (SqlDataReader Dr = Com.ExecuteReader())
                        {

                            // Read is not checked. When no row has this VisitorId, the first
                            // IsDBNull call throws, and the catch turns that into a null result.
                            Dr.Read();

                            int AnbarIdForSard = Dr.GetOrdinal("AnbarIdForSard");
                            int Sahmiyeh = Dr.GetOrdinal("Sahmiyeh");                          
                            int Albaghi = Dr.GetOrdinal("Albaghi");
                            int IsActive = Dr.GetOrdinal("IsActive");
                            int ShowMandehOfCustomerInPrint = Dr.GetOrdinal("ShowMandehOfCustomerInPrint");
                            int PrimaryUpdateProduct = Dr.GetOrdinal("PrimaryUpdateProduct");
                            int myTimeStamp = Dr.GetOrdinal("myTimeStamp");
                            int EtebarOfVisitor = Dr.GetOrdinal("EtebarOfVisitor");
                            int OutOfEtebar = Dr.GetOrdinal("OutOfEtebar");
                            int CanDeleteInvoice = Dr.GetOrdinal("CanDeleteInvoice");
                            int CanEditInvoice = Dr.GetOrdinal("CanEditInvoice");
                            int VisitorAndroidPassword = Dr.GetOrdinal("VisitorAndroidPassword");

                            MyRetData.VisitorId = VisitorId;
                           
                            if (!Dr.IsDBNull(AnbarIdForSard))
                            {
                                MyRetData.AnbarIdForSard = Convert.ToInt32(Dr[AnbarIdForSard]);
                            }
                            if (!Dr.IsDBNull(Sahmiyeh))
                            {
                                MyRetData.Sahmiyeh = Convert.ToDecimal(Dr[Sahmiyeh]);
                            }
                            if (!Dr.IsDBNull(Albaghi))
                            {
                                MyRetData.Albaghi = Convert.ToBoolean(Dr[Albaghi]);
                            }
                            if (!Dr.IsDBNull(IsActive))
                            {
                                MyRetData.IsActive = Convert.ToBoolean(Dr[IsActive]);
                            }
                            if (!Dr.IsDBNull(ShowMandehOfCustomerInPrint))
                            {
                                MyRetData.ShowMandehOfCustomerInPrint =
                                    Convert.ToBoolean(Dr[ShowMandehOfCustomerInPrint]);
                            }
                            if (!Dr.IsDBNull(PrimaryUpdateProduct))
                            {
                                MyRetData.PrimaryUpdateProduct = Convert.ToBoolean(Dr[PrimaryUpdateProduct]);
                            }
                            if (!Dr.IsDBNull(myTimeStamp))
                            {
                                // The rowversion bytes are kept as they are; Update compares them
                                // with a fresh copy to find out whether the row changed since this
                                // read.
                                MyRetData.MyTimeStamp = (byte[])Dr[myTimeStamp];
                            }
                            if (!Dr.IsDBNull(EtebarOfVisitor))
                            {
                                MyRetData.EtebarOfVisitor = Convert.ToDecimal(Dr[EtebarOfVisitor]);
                            }
                            if (!Dr.IsDBNull(OutOfEtebar))
                            {
                                MyRetData.OutOfEtebar = Convert.ToBoolean(Dr[OutOfEtebar]);
                            }
                            if (!Dr.IsDBNull(CanDeleteInvoice))
                            {
                                MyRetData.CanDeleteInvoice = Convert.ToBoolean(Dr[CanDeleteInvoice]);
                            }
                            if (!Dr.IsDBNull(CanEditInvoice))
                            {
                                MyRetData.CanEditInvoice = Convert.ToBoolean(Dr[CanEditInvoice]);
                            }
                            if (!Dr.IsDBNull(VisitorAndroidPassword))
                            {
                                // The password is decrypted with the same key that Insert and
                                // Update use to encrypt it.
                                MyRetData.VisitorAndroidPassword = EncryptionDA.Decrypt(Dr[VisitorAndroidPassword].ToString(), "<ENCRYPTION_KEY>");
                            }

                        }
                    }
                    catch (Exception Ex)
                    {
                        // Null here is what Update reads as NetWorkCode -1.
                        MyRetData = null;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            ((MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)));

                    }
                }
            }
            return MyRetData;
        }

        /// <summary>
        /// Lists visitors for display, joining the Customer table to get each visitor's name.
        /// Criteria is appended as raw SQL after the JOIN, so it must be a complete clause, for
        /// example a WHERE or ORDER BY; an empty string lists all visitors.
        /// </summary>
        public IList<VisitorsOfTabletDTO> FindDTO(string Criteria)
        {
            IList<VisitorsOfTabletDTO> MyRetData = new List<VisitorsOfTabletDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The INNER JOIN drops any visitor whose VisitorId has no matching CustomerId.
                    // IsActive is turned into a display label in SQL, which is why the DTO holds
                    // it as a string.
                    Com.CommandText = "SELECT     dbo.VisitorsOfTablet.VisitorId," +
                                      "  dbo.Customer.FullName AS VisitorName, dbo.VisitorsOfTablet.Sahmiyeh," +
                                      "  CASE WHEN dbo.VisitorsOfTablet.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive " +
                                      " FROM         dbo.VisitorsOfTablet INNER JOIN " +
                                      " dbo.Customer ON dbo.VisitorsOfTablet.VisitorId = dbo.Customer.CustomerId ";
                    // Appended directly after the trailing space of the base query, so Criteria
                    // needs no leading space of its own.
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = Com.ExecuteReader())
                        {
                            int VisitorId = Dr.GetOrdinal("VisitorId");
                            int VisitorName = Dr.GetOrdinal("VisitorName");

                            int Sahmiyeh = Dr.GetOrdinal("Sahmiyeh");
                            int IsActive = Dr.GetOrdinal("IsActive");



                            // After an error the list keeps the rows already read, and the error
                            // appears in a plain MessageBox.
                            while (Dr.Read())
                            {
                                VisitorsOfTabletDTO dto = new VisitorsOfTabletDTO();
                                if (!Dr.IsDBNull(VisitorId))
                                {
                                    dto.VisitorId = Convert.ToInt32(Dr[VisitorId]);
                                }
                                if (!Dr.IsDBNull(VisitorName))
                                {
                                    dto.VisitorName = Convert.ToString(Dr[VisitorName]);
                                }

                                if (!Dr.IsDBNull(Sahmiyeh))
                                {
                                    dto.Sahmiyeh = Convert.ToDecimal(Dr[Sahmiyeh]);
                                }
                                if (!Dr.IsDBNull(IsActive))
                                {
                                    dto.IsActive = Convert.ToString(Dr[IsActive]);
                                }
                                MyRetData.Add(dto);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        System.Windows.Forms.MessageBox.Show(Ex.Message);
                    }
                }
            }
            return MyRetData;
        }

        /// <summary>
        /// Removes the settings row for one visitor only. The Customer row is not touched, and a
        /// VisitorId with no row deletes nothing without any error.
        /// </summary>
        public void Delete(int VisitorId)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "Delete From VisitorsOfTablet " +
                                      " WHERE (VisitorId=@VisitorId) ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@VisitorId", VisitorId);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            ((MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)));
                    }
                }
            }
        }

        /// <summary>
        /// Totals the Sahmiyeh column over the rows selected by Criteria, which is appended as raw
        /// SQL after the FROM clause. Returns 0 when no rows match or when any step fails.
        /// </summary>
        public decimal RetSumSahmiyeh(string Criteria)
        {
            decimal MyRetData = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // ISNULL counts NULL shares as 0, so shares of 10, NULL and 5 add up to 15.
                    // With no matching rows at all, SUM itself returns NULL, and the IsDBNull
                    // check below leaves the result at 0.
                    Com.CommandText = "SELECT  SUM(ISNULL(Sahmiyeh, 0)) AS SumSahmiyeh " +
                                      " FROM         dbo.VisitorsOfTablet ";
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = Com.ExecuteReader())
                        {
                            // Errors while reading the single result row are swallowed here and
                            // leave MyRetData at 0; only connection and command errors reach the
                            // outer catch and its dialog.
                            try
                            {
                                Dr.Read();
                                int SumSahmiyeh = Dr.GetOrdinal("SumSahmiyeh");

                                if (!Dr.IsDBNull(SumSahmiyeh))
                                {
                                    MyRetData = Convert.ToDecimal(Dr[SumSahmiyeh]);
                                }
                            }
                            catch (Exception)
                            {

                            }

                        }
                    }
                    catch (Exception Ex)
                    {
                        // The total is reset to 0 so that a failed query never returns a partial
                        // value.
                        MyRetData = 0;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            ((MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)));
                    }
                }
            }
            return MyRetData;
        }

        #endregion

    }


}
