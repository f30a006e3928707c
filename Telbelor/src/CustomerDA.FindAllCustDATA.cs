/*
 * Reads rows of the Customer table into CustomerData objects and works out the next numeric
 * customer code. Both FindAllCustDATA overloads build the same query: a fixed SELECT of every
 * Customer column, followed by the caller's Criteria string. Each then walks the reader row by
 * row, finds each column's ordinal by name and copies every non-NULL value into the matching
 * CustomerData property, converting through the value's string form. The first overload opens and
 * disposes its own connection from _ConSTR and shows any failure in a message box. The second runs
 * on a command the caller supplies, leaves the connection to the caller and lets exceptions
 * propagate. RetMaxCustomerCode uses its own connection to ask the database for one more than the
 * largest CustomerCode read as a number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Returns every Customer row selected by Criteria, each mapped to a new CustomerData.
        /// Criteria is appended to the query unchanged, right after the table name, so it must
        /// bring its own leading space and clause, for example " WHERE IsActive = 1 ORDER BY
        /// lastname". An empty or null Criteria adds nothing, and all rows come back. The returned
        /// list is never null: when no row matches, or when the query fails before the first row,
        /// it is empty.
        /// </summary>
        public IList<CustomerData> FindAllCustDATA(string Criteria)
        {
            // Created before the connection so it can still be returned, empty or partly filled,
            // after the catch block below swallows an exception.
            IList<CustomerData> list = new List<CustomerData>();
            // The nested using blocks dispose the connection and the command when the method
            // leaves, both on success and after a caught exception, so nothing stays open for the
            // caller.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    // The command is bound to the connection here, but the connection is only
                    // opened inside the try block, so a failing Open is caught like any other
                    // error.
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The text ends right at the table name so Criteria can continue the
                    // statement. With Criteria " WHERE CustomerCode = '105'", the server receives
                    // SELECT  * FROM   Customer WHERE CustomerCode = '105'.
                    cmd.CommandText = "SELECT  * FROM   Customer";
                    // A null Criteria adds nothing, because C# string concatenation treats null as
                    // empty. A Criteria without a leading space fuses with the table name, and the
                    // statement then fails when it is executed.
                    cmd.CommandText += Criteria;
                    // The command was just created and no parameter is ever added to it. Criteria
                    // therefore cannot refer to @-parameters here and has to carry literal values
                    // in its text.
                    cmd.Parameters.Clear();
                    // Everything from opening the connection to mapping the last row sits in this
                    // try. A failed open, a malformed Criteria, a missing column and a value that
                    // does not convert all end in the same message box.
                    try
                    {
                        conn.Open();

                        // The reader is disposed by its own using before the connection's using
                        // closes. Rows are streamed, and one CustomerData is built for each
                        // successful Read.
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Read returns false after the last row, or at once when nothing
                            // matches, in which case the list stays empty.
                            while (reader.Read())
                            {
                                // A fresh object for every row. A property whose column is NULL is
                                // never assigned and keeps whatever default CustomerData gives it.
                                CustomerData data = new CustomerData();

                                #region DataOperation



                                // Ordinals are looked up by column name on every row, so the
                                // physical order of the table's columns does not matter. Every
                                // name listed must exist in the result, though: GetOrdinal throws
                                // IndexOutOfRangeException for a missing one, which in this
                                // overload ends the loop in the catch block.
                                int CustomerId = reader.GetOrdinal("CustomerId");
                                // CustomerCode is read through a variable named CusCode, and
                                // OfficeTel and OfficeMobile through Tel and Mobile. Every other
                                // variable shares its column's name, and the assignments below
                                // depend on these pairings.
                                int CusCode = reader.GetOrdinal("CustomerCode");
                                int firstname = reader.GetOrdinal("firstname");
                                int lastname = reader.GetOrdinal("lastname");
                                int Col_Code_Bed = reader.GetOrdinal("Col_Code_Bed");
                                int Moien_Code_Bed = reader.GetOrdinal("Moien_Code_Bed");
                                int Tafzili_Code_Bed = reader.GetOrdinal("Tafzili_Code_Bed");
                                int Col_Code_Bes = reader.GetOrdinal("Col_Code_Bes");
                                int Moien_Code_Bes = reader.GetOrdinal("Moien_Code_Bes");
                                int Tafzili_Code_Bes = reader.GetOrdinal("Tafzili_Code_Bes");
                                int Tel = reader.GetOrdinal("OfficeTel");
                                int Mobile = reader.GetOrdinal("OfficeMobile");
                                int address = reader.GetOrdinal("address");
                                int Description = reader.GetOrdinal("Description");
                                int AliasName = reader.GetOrdinal("AliasName");
                                int EconomicCode = reader.GetOrdinal("EconomicCode");
                                int ContactDate = reader.GetOrdinal("ContactDate");
                                int NationCode = reader.GetOrdinal("NationCode");
                                int FaxNo = reader.GetOrdinal("FaxNo");
                                int Email = reader.GetOrdinal("Email");
                                int WebSite = reader.GetOrdinal("WebSite");
                                int ConnectCustName = reader.GetOrdinal("ConnectCustName");
                                int ConnectCustTel = reader.GetOrdinal("ConnectCustTel"); ;
                                int ConnectCustMobile = reader.GetOrdinal("ConnectCustMobile"); ;
                                int TakhfifPersent = reader.GetOrdinal("TakhfifPersent");
                                int MohlatTasviyeh = reader.GetOrdinal("MohlatTasviyeh");
                                int Etebar = reader.GetOrdinal("Etebar");
                                int FactOutOfEtebar = reader.GetOrdinal("FactOutOfEtebar");
                                int SumTakhfif = reader.GetOrdinal("SumTakhfif");
                                int FirstBedBes = reader.GetOrdinal("FirstBedBes");
                                int IsActive = reader.GetOrdinal("IsActive");
                                int Kharid = reader.GetOrdinal("Kharid");
                                int Foroosh = reader.GetOrdinal("Foroosh");
                                int Personel = reader.GetOrdinal("Personel");
                                int Vaseteh = reader.GetOrdinal("Vaseteh");
                                int Porsant = reader.GetOrdinal("Porsant");
                                int VasetehCode = reader.GetOrdinal("VasetehCode");
                                int VasetehPorsant = reader.GetOrdinal("VasetehPorsant");
                                int InBlackList = reader.GetOrdinal("InBlackList");
                                int SellTypeId = reader.GetOrdinal("SellTypeId");
                                int NoNesieh = reader.GetOrdinal("NoNesieh");
                                int SendSms = reader.GetOrdinal("SendSms");
                                int ActiveRamz = reader.GetOrdinal("ActiveRamz");
                                int CustomerRamz = reader.GetOrdinal("CustomerRamz");
                                int UseSMSTankYou = reader.GetOrdinal("UseSMSTankYou");
                                int PrintCode = reader.GetOrdinal("PrintCode");
                                int PrintAddress = reader.GetOrdinal("PrintAddress");
                                int SmsToMobileJanebi = reader.GetOrdinal("SmsToMobileJanebi");
                                int RemoteOrderRamz = reader.GetOrdinal("RemoteOrderRamz");
                                int IsMalek = reader.GetOrdinal("IsMalek");
                                int IsSaken = reader.GetOrdinal("IsSaken");
                                int MalekId = reader.GetOrdinal("MalekId");
                                int CodePosti = reader.GetOrdinal("CodePosti");
                                int PriceByLastKharid = reader.GetOrdinal("PriceByLastKharid");
                                int Job = reader.GetOrdinal("Job");
                                int MasirId = reader.GetOrdinal("MasirId");
                                int RegionId = reader.GetOrdinal("RegionId");
                                int Reserve1 = reader.GetOrdinal("Reserve1");
                                int Reserve2 = reader.GetOrdinal("Reserve2");
                                int Reserve3 = reader.GetOrdinal("Reserve3");
                                int Reserve4 = reader.GetOrdinal("Reserve4");
                                int Melliyat = reader.GetOrdinal("Melliyat");
                                int CityCode = reader.GetOrdinal("CityCode");
                                int ShakhsType = reader.GetOrdinal("ShakhsType");
                                int KharidarType = reader.GetOrdinal("KharidarType");
                                int ForoshandehType = reader.GetOrdinal("ForoshandehType");
                                int Col_Code_BesInMarkaz = reader.GetOrdinal("Col_Code_BesInMarkaz");
                                int Moien_Code_BesInMarkaz = reader.GetOrdinal("Moien_Code_BesInMarkaz");
                                int Tafzili_Code_BesInMarkaz = reader.GetOrdinal("Tafzili_Code_BesInMarkaz");
                                int CustomerGroupId = reader.GetOrdinal("CustomerGroupId");
                                int CustomerWorkTypeId = reader.GetOrdinal("CustomerWorkTypeId");
                                int CustomerWorkId = reader.GetOrdinal("CustomerWorkId");
                                int PakhshCenterId = reader.GetOrdinal("PakhshCenterId");
                                int PakhshZoneId = reader.GetOrdinal("PakhshZoneId");
                                int Mobile2 = reader.GetOrdinal("Mobile2");
                                int Mobile3 = reader.GetOrdinal("Mobile3");
                                int VasetehGroupId = reader.GetOrdinal("VasetehGroupId");



                                // Each column is copied only when it is not NULL. Numeric
                                // conversions go through the value's text: an int column holding
                                // 42 gives "42", and Convert.ToInt32 turns it back into 42. Text
                                // that does not parse throws FormatException, which stops the
                                // whole read at the catch block.
                                if (!reader.IsDBNull(CustomerId))
                                    data.CustomerId = Convert.ToInt32(reader[CustomerId].ToString());
                                // CustomerCode is kept as text here, while RetMaxCustomerCode
                                // casts it to bigint, so that method can only succeed when every
                                // stored code consists of digits.
                                if (!reader.IsDBNull(CusCode))
                                    data.CustomerCode = reader[CusCode].ToString();
                                if (!reader.IsDBNull(firstname))
                                    data.FirstName = reader[firstname].ToString();
                                if (!reader.IsDBNull(lastname))
                                    data.LastName = reader[lastname].ToString();
                                if (!reader.IsDBNull(Col_Code_Bed))
                                    data.Col_Code_Bed = reader[Col_Code_Bed].ToString();
                                if (!reader.IsDBNull(Moien_Code_Bed))
                                    data.Moien_Code_Bed = reader[Moien_Code_Bed].ToString();
                                if (!reader.IsDBNull(Tafzili_Code_Bed))
                                    data.Tafzili_Code_Bed = reader[Tafzili_Code_Bed].ToString();
                                if (!reader.IsDBNull(Col_Code_Bes))
                                    data.Col_Code_Bes = reader[Col_Code_Bes].ToString();
                                if (!reader.IsDBNull(Moien_Code_Bes))
                                    data.Moien_Code_Bes = reader[Moien_Code_Bes].ToString();
                                if (!reader.IsDBNull(Tafzili_Code_Bes))
                                    data.Tafzili_Code_Bes = reader[Tafzili_Code_Bes].ToString();
                                // Text columns such as the phone numbers are stored through
                                // ToString alone, so their content is kept exactly, including
                                // spaces and leading zeros.
                                if (!reader.IsDBNull(Tel))
                                    data.OfficeTel = reader[Tel].ToString();
                                if (!reader.IsDBNull(Mobile))
                                    data.OfficeMobile = reader[Mobile].ToString();
                                if (!reader.IsDBNull(address))
                                    data.Address = reader[address].ToString();
                                if (!reader.IsDBNull(Description))
                                    data.Description = reader[Description].ToString();
                                if (!reader.IsDBNull(AliasName))
                                    data.AliasName = reader[AliasName].ToString();
                                if (!reader.IsDBNull(EconomicCode))
                                    data.EconomicCode = reader[EconomicCode].ToString();
                                // ToString and Convert.ToDateTime both use the current culture, so
                                // the text written is parsed back under the same rules and the
                                // round trip holds. The default ToString pattern prints whole
                                // seconds, so any fraction of a second in the column is dropped.
                                if (!reader.IsDBNull(ContactDate))
                                    data.ContactDate = Convert.ToDateTime(reader[ContactDate].ToString());
                                if (!reader.IsDBNull(NationCode))
                                    data.NationCode = reader[NationCode].ToString();
                                if (!reader.IsDBNull(FaxNo))
                                    data.FaxNo = reader[FaxNo].ToString();
                                if (!reader.IsDBNull(Email))
                                    data.Email = reader[Email].ToString();
                                if (!reader.IsDBNull(WebSite))
                                    data.WebSite = reader[WebSite].ToString();
                                if (!reader.IsDBNull(ConnectCustName))
                                    data.ConnectCustName = reader[ConnectCustName].ToString();
                                if (!reader.IsDBNull(ConnectCustTel))
                                    data.ConnectCustTel = reader[ConnectCustTel].ToString();
                                if (!reader.IsDBNull(ConnectCustMobile))
                                    data.ConnectCustMobile = reader[ConnectCustMobile].ToString();
                                // Decimal columns also round-trip through current-culture text.
                                // For example, 12.50 becomes "12.50" under a culture with a period
                                // separator, or "12,50" under one with a comma, and
                                // Convert.ToDecimal reads it back as 12.50 with the same
                                // separator.
                                if (!reader.IsDBNull(TakhfifPersent))
                                    data.TakhfifPersent = Convert.ToDecimal(reader[TakhfifPersent].ToString());
                                // Convert.ToInt32 throws OverflowException for text beyond the
                                // Int32 range. A column holding a value above 2147483647 would
                                // therefore stop the read here.
                                if (!reader.IsDBNull(MohlatTasviyeh))
                                    data.MohlatTasviyeh = Convert.ToInt32(reader[MohlatTasviyeh].ToString());
                                if (!reader.IsDBNull(Etebar))
                                    data.Etebar = Convert.ToDecimal(reader[Etebar].ToString());
                                // For a bit column the reader returns a bool whose text is "True"
                                // or "False", which Convert.ToBoolean parses without regard to
                                // case. A column returning 1 or 0 as a number would give "1" or
                                // "0" and throw FormatException.
                                if (!reader.IsDBNull(FactOutOfEtebar))
                                    data.FactOutOfEtebar = Convert.ToBoolean(reader[FactOutOfEtebar].ToString());
                                if (!reader.IsDBNull(SumTakhfif))
                                    data.SumTakhfif = Convert.ToDecimal(reader[SumTakhfif].ToString());
                                if (!reader.IsDBNull(FirstBedBes))
                                    data.FirstBedBes = Convert.ToDecimal(reader[FirstBedBes].ToString());
                                if (!reader.IsDBNull(IsActive))
                                    data.IsActive = Convert.ToBoolean(reader[IsActive].ToString());
                                if (!reader.IsDBNull(Kharid))
                                    data.Kharid = Convert.ToBoolean(reader[Kharid].ToString());
                                if (!reader.IsDBNull(Foroosh))
                                    data.Foroosh = Convert.ToBoolean(reader[Foroosh].ToString());
                                if (!reader.IsDBNull(Personel))
                                    data.Personel = Convert.ToBoolean(reader[Personel].ToString());
                                if (!reader.IsDBNull(Vaseteh))
                                    data.Vaseteh = Convert.ToBoolean(reader[Vaseteh].ToString());
                                if (!reader.IsDBNull(Porsant))
                                    data.Porsant = Convert.ToDecimal(reader[Porsant].ToString());
                                if (!reader.IsDBNull(VasetehCode))
                                    data.VasetehCode = Convert.ToInt32(reader[VasetehCode].ToString());
                                if (!reader.IsDBNull(VasetehPorsant))
                                    data.VasetehPorsant = Convert.ToDecimal(reader[VasetehPorsant].ToString());
                                if (!reader.IsDBNull(InBlackList))
                                    data.InBlackList = Convert.ToBoolean(reader[InBlackList].ToString());
                                if (!reader.IsDBNull(SellTypeId))
                                    data.SellTypeId = Convert.ToInt32(reader[SellTypeId].ToString());
                                if (!reader.IsDBNull(NoNesieh))
                                    data.NoNesieh = Convert.ToBoolean(reader[NoNesieh].ToString());
                                if (!reader.IsDBNull(SendSms))
                                    data.SendSms = Convert.ToBoolean(reader[SendSms].ToString());
                                if (!reader.IsDBNull(ActiveRamz))
                                    data.ActiveRamz = Convert.ToBoolean(reader[ActiveRamz].ToString());
                                if (!reader.IsDBNull(CustomerRamz))
                                    data.CustomerRamz = Convert.ToInt32(reader[CustomerRamz].ToString());
                                if (!reader.IsDBNull(UseSMSTankYou))
                                    data.UseSMSTankYou = Convert.ToBoolean(reader[UseSMSTankYou].ToString());
                                if (!reader.IsDBNull(PrintCode))
                                    data.PrintCode = Convert.ToBoolean(reader[PrintCode].ToString());
                                if (!reader.IsDBNull(PrintAddress))
                                    data.PrintAddress = Convert.ToBoolean(reader[PrintAddress].ToString());
                                if (!reader.IsDBNull(SmsToMobileJanebi))
                                    data.SmsToMobileJanebi = Convert.ToBoolean(reader[SmsToMobileJanebi].ToString());
                                // RemoteOrderRamz is the only column not stored as read. Its text
                                // and a constant second string are passed to EncryptionDA.Decrypt,
                                // and the property receives that call's result. An exception from
                                // the call ends the read just as a conversion failure does.
                                if (!reader.IsDBNull(RemoteOrderRamz))
                                    data.RemoteOrderRamz = EncryptionDA.Decrypt(reader[RemoteOrderRamz].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                                if (!reader.IsDBNull(IsMalek))
                                    data.IsMalek = Convert.ToBoolean(reader[IsMalek].ToString());
                                if (!reader.IsDBNull(IsSaken))
                                    data.IsSaken = Convert.ToBoolean(reader[IsSaken].ToString());
                                if (!reader.IsDBNull(MalekId))
                                    data.MalekId = Convert.ToInt32(reader[MalekId].ToString());
                                if (!reader.IsDBNull(CodePosti))
                                    data.CodePosti = reader[CodePosti].ToString();
                                if (!reader.IsDBNull(PriceByLastKharid))
                                    data.PriceByLastKharid = Convert.ToBoolean(reader[PriceByLastKharid].ToString());
                                if (!reader.IsDBNull(Job))
                                    data.Job = reader[Job].ToString();
                                if (!reader.IsDBNull(MasirId))
                                    data.MasirId = Convert.ToInt32(reader[MasirId].ToString());
                                if (!reader.IsDBNull(RegionId))
                                    data.RegionId = Convert.ToInt32(reader[RegionId].ToString());
                                // Convert.ToString applied to a string returns the same text, so
                                // Reserve1 to Reserve4 receive the column text exactly as the
                                // plain ToString fields do.
                                if (!reader.IsDBNull(Reserve1))
                                    data.Reserve1 = Convert.ToString(reader[Reserve1].ToString());
                                if (!reader.IsDBNull(Reserve2))
                                    data.Reserve2 = Convert.ToString(reader[Reserve2].ToString());
                                if (!reader.IsDBNull(Reserve3))
                                    data.Reserve3 = Convert.ToString(reader[Reserve3].ToString());
                                if (!reader.IsDBNull(Reserve4))
                                    data.Reserve4 = Convert.ToString(reader[Reserve4].ToString());
                                if (!reader.IsDBNull(Melliyat))
                                    data.Melliyat = Convert.ToBoolean(reader[Melliyat].ToString());
                                if (!reader.IsDBNull(CityCode))
                                    data.CityCode = Convert.ToInt32(reader[CityCode].ToString());
                                if (!reader.IsDBNull(ShakhsType))
                                    data.ShakhsType = Convert.ToInt32(reader[ShakhsType].ToString());
                                if (!reader.IsDBNull(KharidarType))
                                    data.KharidarType = Convert.ToInt32(reader[KharidarType].ToString());
                                if (!reader.IsDBNull(ForoshandehType))
                                    data.ForoshandehType = Convert.ToInt32(reader[ForoshandehType].ToString());
                                // The three InMarkaz code columns are likewise kept as text,
                                // through the same ToString then Convert.ToString pair.
                                if (!reader.IsDBNull(Col_Code_BesInMarkaz))
                                    data.Col_Code_BesInMarkaz = Convert.ToString(reader[Col_Code_BesInMarkaz].ToString());
                                if (!reader.IsDBNull(Moien_Code_BesInMarkaz))
                                    data.Moien_Code_BesInMarkaz = Convert.ToString(reader[Moien_Code_BesInMarkaz].ToString());
                                if (!reader.IsDBNull(Tafzili_Code_BesInMarkaz))
                                    data.Tafzili_Code_BesInMarkaz = Convert.ToString(reader[Tafzili_Code_BesInMarkaz].ToString());
                                if (!reader.IsDBNull(CustomerGroupId))
                                    data.CustomerGroupId = Convert.ToInt32(reader[CustomerGroupId].ToString());
                                if (!reader.IsDBNull(CustomerWorkTypeId))
                                    data.CustomerWorkTypeId = Convert.ToInt32(reader[CustomerWorkTypeId].ToString());
                                if (!reader.IsDBNull(CustomerWorkId))
                                    data.CustomerWorkId = Convert.ToInt32(reader[CustomerWorkId].ToString());
                                if (!reader.IsDBNull(PakhshCenterId))
                                    data.PakhshCenterId = Convert.ToInt32(reader[PakhshCenterId].ToString());
                                if (!reader.IsDBNull(PakhshZoneId))
                                    data.PakhshZoneId = Convert.ToInt32(reader[PakhshZoneId].ToString());
                                if (!reader.IsDBNull(Mobile2))
                                    data.Mobile2 = reader[Mobile2].ToString();
                                if (!reader.IsDBNull(Mobile3))
                                    data.Mobile3 = reader[Mobile3].ToString();
                                if (!reader.IsDBNull(VasetehGroupId))
                                    data.VasetehGroupId = Convert.ToInt32(reader[VasetehGroupId].ToString());

                                #endregion

                                // Only a row that was fully mapped is added. A row whose mapping
                                // throws is dropped, and so is every row after it.
                                list.Add(data);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is shown to the user and then discarded, so the caller
                        // gets the rows added before the error, possibly none, and cannot tell a
                        // failure from a short result. The second overload lets exceptions through
                        // for callers that need to know.
                        MessageBox.Show(ex.Message);
                    }
                }

            }

            return list;
        }
        /// <summary>
        /// Same query and mapping as the first overload, but run on a command the caller owns.
        /// theCommand must already have a connection set and open, since ExecuteReader on a closed
        /// connection throws. This method neither opens nor closes that connection and catches
        /// nothing, so any database, mapping or conversion exception reaches the caller, and the
        /// list is not returned.
        /// </summary>
        public IList<CustomerData> FindAllCustDATA(string Criteria, SqlCommand theCommand)
        {
            IList<CustomerData> list = new List<CustomerData>();

            // CommandType and CommandText are overwritten, so whatever text the command held
            // before is lost. Its Parameters collection is not cleared, so parameters the caller
            // already added can be used from Criteria, for example " WHERE CustomerId = @Id" with
            // @Id on theCommand.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT  * FROM   Customer";
            theCommand.CommandText += Criteria;

            // This reader is not wrapped in a using block; it is closed explicitly once the loop
            // ends.
            SqlDataReader reader = theCommand.ExecuteReader();
            while (reader.Read())
            {
                // The per-row mapping repeats the first overload field for field, so a column
                // added or renamed in one overload has to be changed in the other as well.
                CustomerData data = new CustomerData();

                #region DataOperation



                // As in the first overload, a missing column makes GetOrdinal throw; here the
                // IndexOutOfRangeException goes straight to the caller.
                int CustomerId = reader.GetOrdinal("CustomerId");
                int CusCode = reader.GetOrdinal("CustomerCode");
                int firstname = reader.GetOrdinal("firstname");
                int lastname = reader.GetOrdinal("lastname");
                int Col_Code_Bed = reader.GetOrdinal("Col_Code_Bed");
                int Moien_Code_Bed = reader.GetOrdinal("Moien_Code_Bed");
                int Tafzili_Code_Bed = reader.GetOrdinal("Tafzili_Code_Bed");
                int Col_Code_Bes = reader.GetOrdinal("Col_Code_Bes");
                int Moien_Code_Bes = reader.GetOrdinal("Moien_Code_Bes");
                int Tafzili_Code_Bes = reader.GetOrdinal("Tafzili_Code_Bes");
                int Tel = reader.GetOrdinal("OfficeTel");
                int Mobile = reader.GetOrdinal("OfficeMobile");
                int address = reader.GetOrdinal("address");
                int Description = reader.GetOrdinal("Description");
                int AliasName = reader.GetOrdinal("AliasName");
                int EconomicCode = reader.GetOrdinal("EconomicCode");
                int ContactDate = reader.GetOrdinal("ContactDate");
                int NationCode = reader.GetOrdinal("NationCode");
                int FaxNo = reader.GetOrdinal("FaxNo");
                int Email = reader.GetOrdinal("Email");
                int WebSite = reader.GetOrdinal("WebSite");
                int ConnectCustName = reader.GetOrdinal("ConnectCustName");
                int ConnectCustTel = reader.GetOrdinal("ConnectCustTel"); ;
                int ConnectCustMobile = reader.GetOrdinal("ConnectCustMobile"); ;
                int TakhfifPersent = reader.GetOrdinal("TakhfifPersent");
                int MohlatTasviyeh = reader.GetOrdinal("MohlatTasviyeh");
                int Etebar = reader.GetOrdinal("Etebar");
                int FactOutOfEtebar = reader.GetOrdinal("FactOutOfEtebar");
                int SumTakhfif = reader.GetOrdinal("SumTakhfif");
                int FirstBedBes = reader.GetOrdinal("FirstBedBes");
                int IsActive = reader.GetOrdinal("IsActive");
                int Kharid = reader.GetOrdinal("Kharid");
                int Foroosh = reader.GetOrdinal("Foroosh");
                int Personel = reader.GetOrdinal("Personel");
                int Vaseteh = reader.GetOrdinal("Vaseteh");
                int Porsant = reader.GetOrdinal("Porsant");
                int VasetehCode = reader.GetOrdinal("VasetehCode");
                int VasetehPorsant = reader.GetOrdinal("VasetehPorsant");
                int InBlackList = reader.GetOrdinal("InBlackList");
                int SellTypeId = reader.GetOrdinal("SellTypeId");
                int NoNesieh = reader.GetOrdinal("NoNesieh");
                int SendSms = reader.GetOrdinal("SendSms");
                int ActiveRamz = reader.GetOrdinal("ActiveRamz");
                int CustomerRamz = reader.GetOrdinal("CustomerRamz");
                int UseSMSTankYou = reader.GetOrdinal("UseSMSTankYou");
                int PrintCode = reader.GetOrdinal("PrintCode");
                int PrintAddress = reader.GetOrdinal("PrintAddress");
                int SmsToMobileJanebi = reader.GetOrdinal("SmsToMobileJanebi");
                int RemoteOrderRamz = reader.GetOrdinal("RemoteOrderRamz");
                int IsMalek = reader.GetOrdinal("IsMalek");
                int IsSaken = reader.GetOrdinal("IsSaken");
                int MalekId = reader.GetOrdinal("MalekId");
                int CodePosti = reader.GetOrdinal("CodePosti");
                int PriceByLastKharid = reader.GetOrdinal("PriceByLastKharid");
                int Job = reader.GetOrdinal("Job");
                int MasirId = reader.GetOrdinal("MasirId");
                int RegionId = reader.GetOrdinal("RegionId");
                int Reserve1 = reader.GetOrdinal("Reserve1");
                int Reserve2 = reader.GetOrdinal("Reserve2");
                int Reserve3 = reader.GetOrdinal("Reserve3");
                int Reserve4 = reader.GetOrdinal("Reserve4");
                int Melliyat = reader.GetOrdinal("Melliyat");
                int CityCode = reader.GetOrdinal("CityCode");
                int ShakhsType = reader.GetOrdinal("ShakhsType");
                int KharidarType = reader.GetOrdinal("KharidarType");
                int ForoshandehType = reader.GetOrdinal("ForoshandehType");
                int Col_Code_BesInMarkaz = reader.GetOrdinal("Col_Code_BesInMarkaz");
                int Moien_Code_BesInMarkaz = reader.GetOrdinal("Moien_Code_BesInMarkaz");
                int Tafzili_Code_BesInMarkaz = reader.GetOrdinal("Tafzili_Code_BesInMarkaz");
                int CustomerGroupId = reader.GetOrdinal("CustomerGroupId");
                int CustomerWorkTypeId = reader.GetOrdinal("CustomerWorkTypeId");
                int CustomerWorkId = reader.GetOrdinal("CustomerWorkId");
                int PakhshCenterId = reader.GetOrdinal("PakhshCenterId");
                int PakhshZoneId = reader.GetOrdinal("PakhshZoneId");
                int Mobile2 = reader.GetOrdinal("Mobile2");
                int Mobile3 = reader.GetOrdinal("Mobile3");
                int VasetehGroupId = reader.GetOrdinal("VasetehGroupId");



                // NULL columns are skipped as before. A FormatException or OverflowException from
                // a conversion leaves the method, and any rows already built are lost with the
                // list.
                if (!reader.IsDBNull(CustomerId))
                    data.CustomerId = Convert.ToInt32(reader[CustomerId].ToString());
                if (!reader.IsDBNull(CusCode))
                    data.CustomerCode = reader[CusCode].ToString();
                if (!reader.IsDBNull(firstname))
                    data.FirstName = reader[firstname].ToString();
                if (!reader.IsDBNull(lastname))
                    data.LastName = reader[lastname].ToString();
                if (!reader.IsDBNull(Col_Code_Bed))
                    data.Col_Code_Bed = reader[Col_Code_Bed].ToString();
                if (!reader.IsDBNull(Moien_Code_Bed))
                    data.Moien_Code_Bed = reader[Moien_Code_Bed].ToString();
                if (!reader.IsDBNull(Tafzili_Code_Bed))
                    data.Tafzili_Code_Bed = reader[Tafzili_Code_Bed].ToString();
                if (!reader.IsDBNull(Col_Code_Bes))
                    data.Col_Code_Bes = reader[Col_Code_Bes].ToString();
                if (!reader.IsDBNull(Moien_Code_Bes))
                    data.Moien_Code_Bes = reader[Moien_Code_Bes].ToString();
                if (!reader.IsDBNull(Tafzili_Code_Bes))
                    data.Tafzili_Code_Bes = reader[Tafzili_Code_Bes].ToString();
                if (!reader.IsDBNull(Tel))
                    data.OfficeTel = reader[Tel].ToString();
                if (!reader.IsDBNull(Mobile))
                    data.OfficeMobile = reader[Mobile].ToString();
                if (!reader.IsDBNull(address))
                    data.Address = reader[address].ToString();
                if (!reader.IsDBNull(Description))
                    data.Description = reader[Description].ToString();
                if (!reader.IsDBNull(AliasName))
                    data.AliasName = reader[AliasName].ToString();
                if (!reader.IsDBNull(EconomicCode))
                    data.EconomicCode = reader[EconomicCode].ToString();
                if (!reader.IsDBNull(ContactDate))
                    data.ContactDate = Convert.ToDateTime(reader[ContactDate].ToString());
                if (!reader.IsDBNull(NationCode))
                    data.NationCode = reader[NationCode].ToString();
                if (!reader.IsDBNull(FaxNo))
                    data.FaxNo = reader[FaxNo].ToString();
                if (!reader.IsDBNull(Email))
                    data.Email = reader[Email].ToString();
                if (!reader.IsDBNull(WebSite))
                    data.WebSite = reader[WebSite].ToString();
                if (!reader.IsDBNull(ConnectCustName))
                    data.ConnectCustName = reader[ConnectCustName].ToString();
                if (!reader.IsDBNull(ConnectCustTel))
                    data.ConnectCustTel = reader[ConnectCustTel].ToString();
                if (!reader.IsDBNull(ConnectCustMobile))
                    data.ConnectCustMobile = reader[ConnectCustMobile].ToString();
                if (!reader.IsDBNull(TakhfifPersent))
                    data.TakhfifPersent = Convert.ToDecimal(reader[TakhfifPersent].ToString());
                if (!reader.IsDBNull(MohlatTasviyeh))
                    data.MohlatTasviyeh = Convert.ToInt32(reader[MohlatTasviyeh].ToString());
                if (!reader.IsDBNull(Etebar))
                    data.Etebar = Convert.ToDecimal(reader[Etebar].ToString());
                if (!reader.IsDBNull(FactOutOfEtebar))
                    data.FactOutOfEtebar = Convert.ToBoolean(reader[FactOutOfEtebar].ToString());
                if (!reader.IsDBNull(SumTakhfif))
                    data.SumTakhfif = Convert.ToDecimal(reader[SumTakhfif].ToString());
                if (!reader.IsDBNull(FirstBedBes))
                    data.FirstBedBes = Convert.ToDecimal(reader[FirstBedBes].ToString());
                if (!reader.IsDBNull(IsActive))
                    data.IsActive = Convert.ToBoolean(reader[IsActive].ToString());
                if (!reader.IsDBNull(Kharid))
                    data.Kharid = Convert.ToBoolean(reader[Kharid].ToString());
                if (!reader.IsDBNull(Foroosh))
                    data.Foroosh = Convert.ToBoolean(reader[Foroosh].ToString());
                if (!reader.IsDBNull(Personel))
                    data.Personel = Convert.ToBoolean(reader[Personel].ToString());
                if (!reader.IsDBNull(Vaseteh))
                    data.Vaseteh = Convert.ToBoolean(reader[Vaseteh].ToString());
                if (!reader.IsDBNull(Porsant))
                    data.Porsant = Convert.ToDecimal(reader[Porsant].ToString());
                if (!reader.IsDBNull(VasetehCode))
                    data.VasetehCode = Convert.ToInt32(reader[VasetehCode].ToString());
                if (!reader.IsDBNull(VasetehPorsant))
                    data.VasetehPorsant = Convert.ToDecimal(reader[VasetehPorsant].ToString());
                if (!reader.IsDBNull(InBlackList))
                    data.InBlackList = Convert.ToBoolean(reader[InBlackList].ToString());
                if (!reader.IsDBNull(SellTypeId))
                    data.SellTypeId = Convert.ToInt32(reader[SellTypeId].ToString());
                if (!reader.IsDBNull(NoNesieh))
                    data.NoNesieh = Convert.ToBoolean(reader[NoNesieh].ToString());
                if (!reader.IsDBNull(SendSms))
                    data.SendSms = Convert.ToBoolean(reader[SendSms].ToString());
                if (!reader.IsDBNull(ActiveRamz))
                    data.ActiveRamz = Convert.ToBoolean(reader[ActiveRamz].ToString());
                if (!reader.IsDBNull(CustomerRamz))
                    data.CustomerRamz = Convert.ToInt32(reader[CustomerRamz].ToString());
                if (!reader.IsDBNull(UseSMSTankYou))
                    data.UseSMSTankYou = Convert.ToBoolean(reader[UseSMSTankYou].ToString());
                if (!reader.IsDBNull(PrintCode))
                    data.PrintCode = Convert.ToBoolean(reader[PrintCode].ToString());
                if (!reader.IsDBNull(PrintAddress))
                    data.PrintAddress = Convert.ToBoolean(reader[PrintAddress].ToString());
                if (!reader.IsDBNull(SmsToMobileJanebi))
                    data.SmsToMobileJanebi = Convert.ToBoolean(reader[SmsToMobileJanebi].ToString());
                // Same EncryptionDA.Decrypt call with the same constant second string as in the
                // first overload, so both places must stay in step.
                if (!reader.IsDBNull(RemoteOrderRamz))
                    data.RemoteOrderRamz = EncryptionDA.Decrypt(reader[RemoteOrderRamz].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                if (!reader.IsDBNull(IsMalek))
                    data.IsMalek = Convert.ToBoolean(reader[IsMalek].ToString());
                if (!reader.IsDBNull(IsSaken))
                    data.IsSaken = Convert.ToBoolean(reader[IsSaken].ToString());
                if (!reader.IsDBNull(MalekId))
                    data.MalekId = Convert.ToInt32(reader[MalekId].ToString());
                if (!reader.IsDBNull(CodePosti))
                    data.CodePosti = reader[CodePosti].ToString();
                if (!reader.IsDBNull(PriceByLastKharid))
                    data.PriceByLastKharid = Convert.ToBoolean(reader[PriceByLastKharid].ToString());
                if (!reader.IsDBNull(Job))
                    data.Job = reader[Job].ToString();
                if (!reader.IsDBNull(MasirId))
                    data.MasirId = Convert.ToInt32(reader[MasirId].ToString());
                if (!reader.IsDBNull(RegionId))
                    data.RegionId = Convert.ToInt32(reader[RegionId].ToString());
                if (!reader.IsDBNull(Reserve1))
                    data.Reserve1 = Convert.ToString(reader[Reserve1].ToString());
                if (!reader.IsDBNull(Reserve2))
                    data.Reserve2 = Convert.ToString(reader[Reserve2].ToString());
                if (!reader.IsDBNull(Reserve3))
                    data.Reserve3 = Convert.ToString(reader[Reserve3].ToString());
                if (!reader.IsDBNull(Reserve4))
                    data.Reserve4 = Convert.ToString(reader[Reserve4].ToString());
                if (!reader.IsDBNull(Melliyat))
                    data.Melliyat = Convert.ToBoolean(reader[Melliyat].ToString());
                if (!reader.IsDBNull(CityCode))
                    data.CityCode = Convert.ToInt32(reader[CityCode].ToString());
                if (!reader.IsDBNull(ShakhsType))
                    data.ShakhsType = Convert.ToInt32(reader[ShakhsType].ToString());
                if (!reader.IsDBNull(KharidarType))
                    data.KharidarType = Convert.ToInt32(reader[KharidarType].ToString());
                if (!reader.IsDBNull(ForoshandehType))
                    data.ForoshandehType = Convert.ToInt32(reader[ForoshandehType].ToString());
                if (!reader.IsDBNull(Col_Code_BesInMarkaz))
                    data.Col_Code_BesInMarkaz = Convert.ToString(reader[Col_Code_BesInMarkaz].ToString());
                if (!reader.IsDBNull(Moien_Code_BesInMarkaz))
                    data.Moien_Code_BesInMarkaz = Convert.ToString(reader[Moien_Code_BesInMarkaz].ToString());
                if (!reader.IsDBNull(Tafzili_Code_BesInMarkaz))
                    data.Tafzili_Code_BesInMarkaz = Convert.ToString(reader[Tafzili_Code_BesInMarkaz].ToString());
                if (!reader.IsDBNull(CustomerGroupId))
                    data.CustomerGroupId = Convert.ToInt32(reader[CustomerGroupId].ToString());
                if (!reader.IsDBNull(CustomerWorkTypeId))
                    data.CustomerWorkTypeId = Convert.ToInt32(reader[CustomerWorkTypeId].ToString());
                if (!reader.IsDBNull(CustomerWorkId))
                    data.CustomerWorkId = Convert.ToInt32(reader[CustomerWorkId].ToString());
                if (!reader.IsDBNull(PakhshCenterId))
                    data.PakhshCenterId = Convert.ToInt32(reader[PakhshCenterId].ToString());
                if (!reader.IsDBNull(PakhshZoneId))
                    data.PakhshZoneId = Convert.ToInt32(reader[PakhshZoneId].ToString());
                if (!reader.IsDBNull(Mobile2))
                    data.Mobile2 = reader[Mobile2].ToString();
                if (!reader.IsDBNull(Mobile3))
                    data.Mobile3 = reader[Mobile3].ToString();
                if (!reader.IsDBNull(VasetehGroupId))
                    data.VasetehGroupId = Convert.ToInt32(reader[VasetehGroupId].ToString());

                #endregion

                // Reached only after every column of the row was copied without an exception.
                list.Add(data);
            }
            // Closing the reader frees the caller's connection for its next command, since a
            // SqlConnection without MARS allows only one open reader at a time. This line runs
            // only when every row has mapped without an exception.
            reader.Close();

            // Empty when Criteria matches no row; never null.
            return list;
        }
        
        /// <summary>
        /// Returns the next customer code as text: one more than the largest CustomerCode, with
        /// each code cast to bigint. The cast makes the comparison numeric, so codes "7", "12" and
        /// "100" give "101", where a text maximum would have picked "7". An empty table gives an
        /// empty string, and so does any failure, after a message box is shown.
        /// </summary>
        public string RetMaxCustomerCode()
        {
            // Starts empty and is only replaced when the query returns, so this is what callers
            // receive after an error.
            string RetVal = "";

            // Opens its own connection from _ConSTR and disposes it on leaving, independent of any
            // command or connection a caller may hold.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // MAX over no rows is NULL, and NULL + 1 stays NULL, so an empty Customer
                    // table yields DBNull rather than 1. A code that cannot be cast to bigint
                    // makes the server raise an error, which is caught below. Leading zeros do not
                    // survive: "007" is read as 7 and the result is "8".
                    cmd.CommandText = "SELECT     MAX(CAST(CustomerCode AS bigint)) + 1 AS CustomerCode  FROM         dbo.Customer ";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        // An aggregate without GROUP BY always returns exactly one row, so
                        // ExecuteScalar yields either a number or DBNull here, never a null
                        // reference.
                        object nextCustomerCode = cmd.ExecuteScalar();
                        // DBNull's ToString returns an empty string, so the empty-table case
                        // reaches the caller as "" rather than throwing.
                        RetVal = nextCustomerCode.ToString();
                    }
                    catch (Exception ex)
                    {
                        // The error text is shown through MsgBox.ShowMessage with right-aligned,
                        // right-to-left reading options. The exception is not rethrown, so RetVal
                        // keeps its empty value.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Callers receive "" both for an empty table and after a failure, so an empty result
            // alone does not say which one occurred.
            return RetVal;
        }

    }
}
