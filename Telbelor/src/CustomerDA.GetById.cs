/*
 * Reads data for one customer, either as a single value (Porsant, the region's HazinehPeik, the
 * picture bytes, or a customer id found by RFID) or as a fully filled CustomerData object. Each
 * method follows the same path: open a new SqlConnection from _ConSTR, run one parameterised text
 * query, read only the first row, and let nested using blocks dispose the reader, command and
 * connection before returning. The methods share no state besides the connection string, so they
 * can be called in any order. Failures come back as a default result (0 or null) instead of being
 * thrown, and some methods also show the exception message in a MessageBox. GetById also loads the
 * customer's region and city through RegionDA and CityDA after its own connection has closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Returns the Porsant value of the given customer. It returns 0 when the customer has no
        /// row, when the column is NULL, or when opening, querying or converting fails. No message
        /// is shown for any failure, so a caller cannot tell a stored 0 from a missing customer.
        /// </summary>
        public decimal GetPorsantById(int CustomerId)
        {
            // Starts at 0 so that a NULL Porsant skips the conversion and leaves the result at 0.
            decimal pors = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // The customer id is passed as a parameter rather than joined into the text.
                    // AddWithValue types it from the C# int, and the query text stays the same for
                    // every id.
                    com.CommandText = "select Porsant from Customer " +
                                  " where CustomerId=@CustomerId ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        // The connection is opened inside the try, so an unreachable server or a
                        // bad connection string ends in the catch and yields 0.
                        con.Open();
                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // The return value of Read is not checked. When no customer matches
                            // there is no current row, so the IsDBNull call below throws
                            // InvalidOperationException and the catch turns that into 0.
                            reader.Read();
                            // GetOrdinal finds the column position from the result schema. It
                            // therefore succeeds even when the query returned no row.
                            int inx1 = reader.GetOrdinal("Porsant");
                            if (!reader.IsDBNull(inx1))
                            {
                                // The value is converted through its text form. For example, a
                                // decimal 12.5 becomes the string "12.5" and is parsed back to
                                // 12.5 by Convert.ToDecimal using the current culture's number
                                // format.
                                pors = Convert.ToDecimal(reader[inx1].ToString());
                            }
                        }// End of reader
                    }
                    catch (Exception)
                    {
                        // Any exception ends here and resets the result to 0. This covers
                        // connecting, executing, a missing row and a failed parse alike.
                        pors = 0;
                    }
                    
                }
            }
            // By this point the reader, command and connection have all been disposed, whether the
            // try succeeded or not.
            return pors;
        }
        /// <summary>
        /// Returns Region.HazinehPeik for the region the customer belongs to, found by joining
        /// Customer to Region on RegionId. The result is 0 when the value is NULL, when no row
        /// joins, or on any failure. Only failures outside the row-reading step show a MessageBox.
        /// </summary>
        public decimal GetHazinehPeikInRegionByCustomerId(int CustomerId)
        {
            decimal hazinePeik = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // ISNULL makes SQL Server return 0 for a NULL HazinehPeik, so a region without
                    // a value looks the same as one set to 0. The INNER JOIN returns no row when
                    // the customer does not exist, has a NULL RegionId, or points to a RegionId
                    // that is missing from Region.
                    com.CommandText = "SELECT     isnull(dbo.Region.HazinehPeik,0) as HazinehPeik " +
                                        "  FROM         dbo.Customer INNER JOIN " +
                                        "  dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId " +
                                        "  WHERE     (dbo.Customer.CustomerId = @CustomerId)";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // This inner try covers failures while reading the row and yields 0
                            // silently. Examples are an empty join result, where IsDBNull throws
                            // because Read found no row, or a value that will not parse. As a
                            // result, the MessageBox below is reached only by connection and
                            // execution errors.
                            try
                            {
                                reader.Read();
                                int inx1 = reader.GetOrdinal("HazinehPeik");
                                if (!reader.IsDBNull(inx1))
                                {
                                    // Converted through text. For example, a stored 15000.00
                                    // becomes "15000.00" and then 15000.00.
                                    hazinePeik = Convert.ToDecimal(reader[inx1].ToString());
                                }
                            }
                            catch (Exception)
                            {
                                hazinePeik = 0;
                            }
                            
                        }// End of reader
                    }
                    catch (Exception ex)
                    {
                        // A connection or command failure resets the result to 0 and shows the
                        // exception text to the user. The call blocks until the dialog is closed.
                        hazinePeik = 0;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return hazinePeik;
        }
        /// <summary>
        /// Returns the raw bytes of the customer's Picture column. It returns null when the
        /// customer has no row, the picture is NULL, or the query fails.
        /// </summary>
        public byte[] GetCustomerPicture(int CustomerId)
        {
            byte[] res = null;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select Picture from Customer " +
                                    " Where CustomerId=@CustomerId ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // Here the result of Read is checked, unlike in the other lookups in
                            // this class. A missing customer therefore leaves the result null
                            // without an exception and without a message.
                            if (reader.Read())
                            {
                                int inx25 = reader.GetOrdinal("Picture");
                                if (!reader.IsDBNull(inx25))
                                {
                                    // The value is cast straight to byte[] rather than going
                                    // through text, which keeps the binary content as stored. The
                                    // cast throws InvalidCastException if the column holds a
                                    // non-binary type, and that lands in the catch.
                                    res = (byte[])(reader[inx25]);
                                }
                            }
                            
                        }// End of reader
                    }
                    catch (Exception ex)
                    {
                        // Any failure shows the message and returns null. Callers must therefore
                        // treat null both as no picture and as an error.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Loads the whole Customer row for the id into a new CustomerData, leaving a property
        /// untouched when its column is NULL. It then attaches the region and city records when
        /// their ids are positive. It returns null when the id has no row, when any listed column
        /// is absent from the result, or when any conversion fails, because each of these throws
        /// inside the try and the catch discards the partly filled object.
        /// </summary>
        public CustomerData GetById(int Customet_Id)
        {
            // The object is created before the query so that columns can be copied into it one by
            // one. Since it is replaced by null on any exception, a non-null result has passed
            // through every copy step below.
            CustomerData res = new CustomerData();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // select * brings back every column, including Picture, so the full image
                    // bytes travel with each call.
                    com.CommandText = "select * from Customer where CustomerId=@id";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@id", Customet_Id);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // The result of Read is not checked. With no matching row, the first
                            // IsDBNull call throws and the catch returns null rather than an empty
                            // object.
                            reader.Read();
                            // All ordinals are looked up before any value is read. GetOrdinal
                            // throws IndexOutOfRangeException for a name that is not in the
                            // result, so renaming or dropping any of these columns makes every
                            // call return null.
                            int inx1 = reader.GetOrdinal("CustomerCode");
                            int inx2 = reader.GetOrdinal("firstname");
                            int inx3 = reader.GetOrdinal("lastname");
                            int inx4 = reader.GetOrdinal("FullName");
                            int inx5 = reader.GetOrdinal("Col_Code_Bed");
                            int inx6 = reader.GetOrdinal("Moien_Code_Bed");
                            int inx7 = reader.GetOrdinal("Tafzili_Code_Bed");
                            int inx8 = reader.GetOrdinal("Col_Code_Bes");
                            int inx9 = reader.GetOrdinal("Moien_Code_Bes");
                            int inx10 = reader.GetOrdinal("Tafzili_Code_Bes");
                            int inx11 = reader.GetOrdinal("OfficeTel");
                            int inx12 = reader.GetOrdinal("OfficeMobile");
                            int inx13 = reader.GetOrdinal("address");
                            int inx14 = reader.GetOrdinal("Description");
                            int inx15 = reader.GetOrdinal("AliasName");
                            int inx16 = reader.GetOrdinal("EconomicCode");
                            int inx17 = reader.GetOrdinal("ContactDate");
                            int inx18 = reader.GetOrdinal("NationCode");
                            int inx19 = reader.GetOrdinal("FaxNo");
                            int inx20 = reader.GetOrdinal("Email");
                            int inx21 = reader.GetOrdinal("WebSite");
                            int inx22 = reader.GetOrdinal("ConnectCustName");
                            int inx23 = reader.GetOrdinal("ConnectCustTel");
                            int inx24 = reader.GetOrdinal("ConnectCustMobile");
                            int inx25 = reader.GetOrdinal("TakhfifPersent");
                            int inx26 = reader.GetOrdinal("MohlatTasviyeh");
                            int inx27 = reader.GetOrdinal("Etebar");
                            int inx28 = reader.GetOrdinal("FactOutOfEtebar");
                            int inx29 = reader.GetOrdinal("SumTakhfif");
                            int inx30 = reader.GetOrdinal("FirstBedBes");
                            int inx31 = reader.GetOrdinal("IsActive");
                            int inx32 = reader.GetOrdinal("Kharid");
                            int inx33 = reader.GetOrdinal("Foroosh");
                            int inx34 = reader.GetOrdinal("Personel");
                            int inx35 = reader.GetOrdinal("Vaseteh");
                            int inx36 = reader.GetOrdinal("Porsant");
                            int inx37 = reader.GetOrdinal("VasetehCode");
                            int inx38 = reader.GetOrdinal("VasetehPorsant");
                            int inx39 = reader.GetOrdinal("InBlackList");
                            int inx40 = reader.GetOrdinal("SellTypeId");
                            int inx41 = reader.GetOrdinal("myTimeStamp");
                            int inx42 = reader.GetOrdinal("NoNesieh");
                            int inx43 = reader.GetOrdinal("SendSms");
                            int inx44 = reader.GetOrdinal("ActiveRamz");
                            int inx45 = reader.GetOrdinal("CustomerRamz");
                            int inx46 = reader.GetOrdinal("UseSMSTankYou");
                            int inx47 = reader.GetOrdinal("PrintCode");
                            int inx48 = reader.GetOrdinal("PrintAddress");
                            int inx49 = reader.GetOrdinal("SmsToMobileJanebi");
                            int inx50 = reader.GetOrdinal("RemoteOrderRamz");
                            int inx51 = reader.GetOrdinal("IsMalek");
                            int inx52 = reader.GetOrdinal("IsSaken");
                            int inx53 = reader.GetOrdinal("MalekId");
                            int inx54 = reader.GetOrdinal("CodePosti");
                            int inx55 = reader.GetOrdinal("PriceByLastKharid");
                            int inx56 = reader.GetOrdinal("Job");
                            int inx57 = reader.GetOrdinal("MasirId");
                            int inx58 = reader.GetOrdinal("RegionId");
                            int inx59 = reader.GetOrdinal("Reserve1");
                            int inx60 = reader.GetOrdinal("Reserve2");
                            int inx61 = reader.GetOrdinal("Reserve3");
                            int inx62 = reader.GetOrdinal("Reserve4");
                            int inx63 = reader.GetOrdinal("Melliyat");
                            int inx65 = reader.GetOrdinal("CityCode");
                            int inx66 = reader.GetOrdinal("ShakhsType");
                            int inx67 = reader.GetOrdinal("KharidarType");
                            int inx68 = reader.GetOrdinal("ForoshandehType");


                            int inx69 = reader.GetOrdinal("Col_Code_BesInMarkaz");
                            int inx70 = reader.GetOrdinal("Moien_Code_BesInMarkaz");
                            int inx71 = reader.GetOrdinal("Tafzili_Code_BesInMarkaz");
                            int inx72 = reader.GetOrdinal("CustomerGroupId");

                            int inx73 = reader.GetOrdinal("CustomerWorkTypeId");
                            int inx74 = reader.GetOrdinal("CustomerWorkId");
                            int inx75 = reader.GetOrdinal("PakhshCenterId");
                            int inx76 = reader.GetOrdinal("PakhshZoneId");
                            int inx77 = reader.GetOrdinal("Mobile2");
                            int inx78 = reader.GetOrdinal("Mobile3");

                            int inx79 = reader.GetOrdinal("VasetehGroupId");
                            int inx80 = reader.GetOrdinal("Picture");

                            // CustomerId is taken from the argument rather than from the row. It
                            // equals the row's key because the query filtered on it.
                            res.CustomerId = Customet_Id;
                            // Each block below copies one column only when it is not NULL. For a
                            // NULL column, the property keeps whatever value CustomerData gave it
                            // when it was constructed.
                            if (!reader.IsDBNull(inx1))
                            {
                                res.CustomerCode = reader[inx1].ToString();
                            }
                            if (!reader.IsDBNull(inx2))
                            {
                                res.FirstName = reader[inx2].ToString();
                            }
                            if (!reader.IsDBNull(inx3))
                            {
                                res.LastName = reader[inx3].ToString();
                            }
                            if (!reader.IsDBNull(inx4))
                            {
                                res.FullName = reader[inx4].ToString();
                            }
                            if (!reader.IsDBNull(inx5))
                            {
                                res.Col_Code_Bed = reader[inx5].ToString();
                            }
                            if (!reader.IsDBNull(inx6))
                            {
                                res.Moien_Code_Bed = reader[inx6].ToString();
                            }
                            if (!reader.IsDBNull(inx7))
                            {
                                res.Tafzili_Code_Bed = reader[inx7].ToString();
                            }
                            if (!reader.IsDBNull(inx8))
                            {
                                res.Col_Code_Bes = reader[inx8].ToString();
                            }
                            if (!reader.IsDBNull(inx9))
                            {
                                res.Moien_Code_Bes = reader[inx9].ToString();
                            }
                            if (!reader.IsDBNull(inx10))
                            {
                                res.Tafzili_Code_Bes = reader[inx10].ToString();
                            }
                            if (!reader.IsDBNull(inx11))
                            {
                                res.OfficeTel = reader[inx11].ToString();
                            }
                            if (!reader.IsDBNull(inx12))
                            {
                                res.OfficeMobile = reader[inx12].ToString();
                            }
                            if (!reader.IsDBNull(inx13))
                            {
                                res.Address = reader[inx13].ToString();
                            }
                            if (!reader.IsDBNull(inx14))
                            {
                                res.Description = reader[inx14].ToString();
                            }
                            if (!reader.IsDBNull(inx15))
                            {
                                res.AliasName = reader[inx15].ToString();
                            }
                            if (!reader.IsDBNull(inx16))
                            {
                                res.EconomicCode = reader[inx16].ToString();
                            }
                            if (!reader.IsDBNull(inx17))
                            {
                                // ContactDate makes a round trip through text. The DateTime is
                                // formatted with the current culture, and Convert.ToDateTime
                                // parses it back with that same culture.
                                res.ContactDate = Convert.ToDateTime(reader[inx17].ToString());
                            }
                            if (!reader.IsDBNull(inx18))
                            {
                                res.NationCode = reader[inx18].ToString();
                            }
                            if (!reader.IsDBNull(inx19))
                            {
                                res.FaxNo = reader[inx19].ToString();
                            }
                            if (!reader.IsDBNull(inx20))
                            {
                                res.Email = reader[inx20].ToString();
                            }
                            if (!reader.IsDBNull(inx21))
                            {
                                res.WebSite = reader[inx21].ToString();
                            }
                            if (!reader.IsDBNull(inx22))
                            {
                                res.ConnectCustName = reader[inx22].ToString();
                            }
                            if (!reader.IsDBNull(inx23))
                            {
                                res.ConnectCustTel = reader[inx23].ToString();
                            }
                            if (!reader.IsDBNull(inx24))
                            {
                                res.ConnectCustMobile = reader[inx24].ToString();
                            }
                            if (!reader.IsDBNull(inx25))
                            {
                                // Numeric columns are parsed from their text form. For example, a
                                // TakhfifPersent of 7.50 becomes "7.50" and then 7.50m. A value
                                // outside the int range in any Convert.ToInt32 field below throws
                                // OverflowException and sends the method to the catch.
                                res.TakhfifPersent = Convert.ToDecimal(reader[inx25].ToString());
                            }
                            if (!reader.IsDBNull(inx26))
                            {
                                res.MohlatTasviyeh = Convert.ToInt32(reader[inx26].ToString());
                            }
                            if (!reader.IsDBNull(inx27))
                            {
                                res.Etebar = Convert.ToDecimal(reader[inx27].ToString());
                            }
                            if (!reader.IsDBNull(inx28))
                            {
                                // Bit columns arrive as bool and print as "True" or "False", which
                                // Convert.ToBoolean parses back. A stored bit of 1 therefore
                                // becomes true.
                                res.FactOutOfEtebar = Convert.ToBoolean(reader[inx28].ToString());
                            }
                            if (!reader.IsDBNull(inx29))
                            {
                                res.SumTakhfif = Convert.ToDecimal(reader[inx29].ToString());
                            }
                            if (!reader.IsDBNull(inx30))
                            {
                                res.FirstBedBes = Convert.ToDecimal(reader[inx30].ToString());
                            }
                            if (!reader.IsDBNull(inx31))
                            {
                                res.IsActive = Convert.ToBoolean(reader[inx31].ToString());
                            }
                            if (!reader.IsDBNull(inx32))
                            {
                                res.Kharid = Convert.ToBoolean(reader[inx32].ToString());
                            }
                            if (!reader.IsDBNull(inx33))
                            {
                                res.Foroosh = Convert.ToBoolean(reader[inx33].ToString());
                            }
                            if (!reader.IsDBNull(inx34))
                            {
                                res.Personel = Convert.ToBoolean(reader[inx34].ToString());
                            }
                            if (!reader.IsDBNull(inx35))
                            {
                                res.Vaseteh = Convert.ToBoolean(reader[inx35].ToString());
                            }
                            if (!reader.IsDBNull(inx36))
                            {
                                res.Porsant = Convert.ToDecimal(reader[inx36].ToString());
                            }
                            if (!reader.IsDBNull(inx37))
                            {
                                res.VasetehCode = Convert.ToInt32(reader[inx37].ToString());
                            }
                            if (!reader.IsDBNull(inx38))
                            {
                                res.VasetehPorsant = Convert.ToDecimal(reader[inx38].ToString());
                            }
                            if (!reader.IsDBNull(inx39))
                            {
                                res.InBlackList = Convert.ToBoolean(reader[inx39].ToString());
                            }
                            if (!reader.IsDBNull(inx40))
                            {
                                res.SellTypeId = Convert.ToInt32(reader[inx40].ToString());
                            }
                            if (!reader.IsDBNull(inx41))
                            {
                                // myTimeStamp is cast directly to byte[] so that its bytes are
                                // kept exactly. Calling ToString on a byte array would give only
                                // the type name.
                                res.MyTimeStamp = (byte[])(reader[inx41]);
                            }
                            if (!reader.IsDBNull(inx42))
                            {
                                res.NoNesieh = Convert.ToBoolean(reader[inx42].ToString());
                            }
                            if (!reader.IsDBNull(inx43))
                            {
                                res.SendSms = Convert.ToBoolean(reader[inx43].ToString());
                            }
                            if (!reader.IsDBNull(inx44))
                            {
                                res.ActiveRamz = Convert.ToBoolean(reader[inx44].ToString());
                            }
                            if (!reader.IsDBNull(inx45))
                            {
                                res.CustomerRamz = Convert.ToInt32(reader[inx45].ToString());
                            }
                            if (!reader.IsDBNull(inx46))
                            {
                                res.UseSMSTankYou = Convert.ToBoolean(reader[inx46].ToString());
                            }
                            if (!reader.IsDBNull(inx47))
                            {
                                res.PrintCode = Convert.ToBoolean(reader[inx47].ToString());
                            }
                            if (!reader.IsDBNull(inx48))
                            {
                                res.PrintAddress = Convert.ToBoolean(reader[inx48].ToString());
                            }
                            if (!reader.IsDBNull(inx49))
                            {
                                res.SmsToMobileJanebi = Convert.ToBoolean(reader[inx49].ToString());
                            }
                            if (!reader.IsDBNull(inx50))
                            {
                                // The stored text is passed through EncryptionDA.Decrypt, with a
                                // constant second argument, before it is placed on the object. An
                                // exception from Decrypt makes the whole method return null.
                                res.RemoteOrderRamz = Telbelor.DA.EncryptionDA.Decrypt(reader[inx50].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                            }
                            if (!reader.IsDBNull(inx51))
                            {
                                res.IsMalek = Convert.ToBoolean(reader[inx51].ToString());
                            }
                            if (!reader.IsDBNull(inx52))
                            {
                                res.IsSaken = Convert.ToBoolean(reader[inx52].ToString());
                            }
                            if (!reader.IsDBNull(inx53))
                            {
                                res.MalekId = Convert.ToInt32(reader[inx53].ToString());
                            }
                            if (!reader.IsDBNull(inx54))
                            {
                                res.CodePosti = reader[inx54].ToString();
                            }
                            if (!reader.IsDBNull(inx55))
                            {
                                res.PriceByLastKharid = Convert.ToBoolean(reader[inx55].ToString());
                            }
                            if (!reader.IsDBNull(inx56))
                            {
                                res.Job = reader[inx56].ToString();
                            }
                            if (!reader.IsDBNull(inx57))
                            {
                                res.MasirId = Convert.ToInt32(reader[inx57].ToString());
                            }
                            if (!reader.IsDBNull(inx58))
                            {
                                res.RegionId = Convert.ToInt32(reader[inx58].ToString());
                            }
                            if (!reader.IsDBNull(inx59))
                            {
                                // Convert.ToString of a string returns that same string, so
                                // Reserve1 to Reserve4 end up equal to the column's text form.
                                res.Reserve1 = Convert.ToString(reader[inx59].ToString());
                            }
                            if (!reader.IsDBNull(inx60))
                            {
                                res.Reserve2 = Convert.ToString(reader[inx60].ToString());
                            }
                            if (!reader.IsDBNull(inx61))
                            {
                                res.Reserve3 = Convert.ToString(reader[inx61].ToString());
                            }
                            if (!reader.IsDBNull(inx62))
                            {
                                res.Reserve4 = Convert.ToString(reader[inx62].ToString());
                            }
                            if (!reader.IsDBNull(inx63))
                            {
                                res.Melliyat = Convert.ToBoolean(reader[inx63].ToString());
                            }
                            if (!reader.IsDBNull(inx65))
                            {
                                res.CityCode = Convert.ToInt32(reader[inx65].ToString());
                            }
                            if (!reader.IsDBNull(inx66))
                            {
                                res.ShakhsType = Convert.ToInt32(reader[inx66].ToString());
                            }
                            if (!reader.IsDBNull(inx67))
                            {
                                res.KharidarType = Convert.ToInt32(reader[inx67].ToString());
                            }
                            if (!reader.IsDBNull(inx68))
                            {
                                res.ForoshandehType = Convert.ToInt32(reader[inx68].ToString());
                            }

                            if (!reader.IsDBNull(inx69))
                            {
                                // The three ...InMarkaz account-code columns are copied as text,
                                // like the other code columns above.
                                res.Col_Code_BesInMarkaz = Convert.ToString(reader[inx69].ToString());
                            }
                            if (!reader.IsDBNull(inx70))
                            {
                                res.Moien_Code_BesInMarkaz = Convert.ToString(reader[inx70].ToString());
                            }
                            if (!reader.IsDBNull(inx71))
                            {
                                res.Tafzili_Code_BesInMarkaz = Convert.ToString(reader[inx71].ToString());
                            }
                            if (!reader.IsDBNull(inx72))
                            {
                                res.CustomerGroupId = Convert.ToInt32(reader[inx72].ToString());
                            }

                            if (!reader.IsDBNull(inx73))
                            {
                                res.CustomerWorkTypeId = Convert.ToInt32(reader[inx73].ToString());
                            }
                            if (!reader.IsDBNull(inx74))
                            {
                                res.CustomerWorkId = Convert.ToInt32(reader[inx74].ToString());
                            }
                            if (!reader.IsDBNull(inx75))
                            {
                                res.PakhshCenterId = Convert.ToInt32(reader[inx75].ToString());
                            }
                            if (!reader.IsDBNull(inx76))
                            {
                                res.PakhshZoneId = Convert.ToInt32(reader[inx76].ToString());
                            }
                            if (!reader.IsDBNull(inx77))
                            {
                                res.Mobile2 = reader[inx77].ToString();
                            }
                            if (!reader.IsDBNull(inx78))
                            {
                                res.Mobile3 = reader[inx78].ToString();
                            }

                            // VasetehGroupId is parsed as an int. A NULL value leaves the property
                            // at its initial value.
                            if (!reader.IsDBNull(inx79))
                            {
                                res.VasetehGroupId = Convert.ToInt32(reader[inx79].ToString());
                            }

                            if (!reader.IsDBNull(inx80))
                            {
                                // Picture is cast straight to byte[], as in GetCustomerPicture, so
                                // the bytes stay exactly as stored.
                                res.Picture = (byte[])(reader[inx80]);
                            }
                        }// End of reader
                    }
                    catch (Exception)
                    {
                        // Any failure in connecting, reading or converting discards the partial
                        // object. Callers therefore receive either a CustomerData that went
                        // through every column or null.
                        res = null;
                    }
                }
            }

            // The related lookups run only after the using blocks have closed this method's
            // connection, and they are skipped entirely when the customer read failed.
            if (res != null)
            {
                // A RegionId of 0 or less skips the region lookup. If the column was NULL,
                // RegionId keeps the value CustomerData started with.
                if (res.RegionId > 0)
                {
                    RegionDA regDA = new RegionDA();
                    // The value returned by RegionDA.GetById is stored as it is, with no further
                    // check.
                    res.TheRegion = regDA.GetById(res.RegionId);
                }
                // CityCode follows the same rule: only a positive code triggers the CityDA lookup,
                // and its result is stored unchecked.
                if (res.CityCode > 0)
                {
                    CityDA cityDA = new CityDA();
                    res.TheCity = cityDA.GetByCityCode(res.CityCode);
                }
            }

            return res;
        }
        /// <summary>
        /// Maps an RFID string to a customer id through the CustomerRFID table. It returns 0 when
        /// the RFID is unknown, when CustomerId is NULL, or when the lookup fails.
        /// </summary>
        public int GetCustomerIdByRFID(string RFID)
        {
            int res = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select CustomerId from CustomerRFID " +
                                    " where RFID=@RFID ";
                    com.Parameters.Clear();
                    // The RFID is sent as a parameter, so its characters never become part of the
                    // query text. AddWithValue types the parameter from the C# string.
                    com.Parameters.AddWithValue("@RFID", RFID);
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            try
                            {
                                // Only the first row is read. If several rows share the same RFID,
                                // which one comes first is decided by SQL Server, since the query
                                // has no ORDER BY.
                                reader.Read();
                                int inx25 = reader.GetOrdinal("CustomerId");
                                if (!reader.IsDBNull(inx25))
                                {
                                    // Parsed through text. For example, an int column holding 42
                                    // gives "42" and then 42.
                                    res = Convert.ToInt32(reader[inx25].ToString());
                                }
                            }
                            catch (Exception)
                            {
                                // An unknown RFID ends up here silently: IsDBNull throws when Read
                                // found no row, and the result is 0 with no message.
                                res = 0;
                            }

                        }// End of reader
                    }
                    catch (Exception ex)
                    {
                        // Connection or command errors also give 0, but they additionally show the
                        // message. A returned 0 alone does not distinguish an unknown RFID from a
                        // database failure.
                        res = 0;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }
    }
}
