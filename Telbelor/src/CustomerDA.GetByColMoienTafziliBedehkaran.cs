/*
 * Finds the Customer row whose debtor column, moien and tafzili codes equal the three arguments
 * and copies that row's columns into a new CustomerData. It then fills the region and city objects
 * through RegionDA and CityDA. The connection string comes from the _ConSTR field shared across
 * this partial class. Every read from the database happens inside one try block, and a failure
 * there sets the result to null and reports the message through MsgBox.ShowMessage. The region and
 * city lookups run only after this method's reader, command and connection have been disposed, and
 * only for a non-null result.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Looks up one customer by the three-part debtor ledger code (column, moien, tafzili) and
        /// returns it fully filled, including its region and city when those ids are positive.
        /// Returns null after showing an error box when the query or any column read fails. When no
        /// row matches, the result is also null, with no error box shown.
        /// </summary>
        public CustomerData GetByColMoienTafziliBedehkaran(string colcode, string moiencode, string tafzilicode)
        {
            // The object is created before the query so the catch block has something to discard.
            // Any column that comes back as DB NULL is skipped below, so its property keeps
            // whatever default CustomerData gives it.
            CustomerData item = new CustomerData();
            // The nested using blocks dispose the reader, command and connection on every exit:
            // the early return for a missing row, a caught exception, and a normal finish.
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = System.Data.CommandType.Text;
                    // All three codes are passed as parameters rather than pasted into the SQL
                    // text. Because of select *, every column named in the GetOrdinal calls below
                    // must exist in the table. If one is missing, GetOrdinal throws inside the
                    // try, so the caller gets null and the error box appears.
                    command.CommandText =  "select * from Customer where (Col_Code_Bed=@Col_Code) AND (Moien_Code_Bed=@Moien_Code) AND (Tafzili_Code_Bed=@Tafzili_Code)";
                    command.Parameters.Clear();
                    // AddWithValue takes the SQL type from the .NET type, here a string. A null
                    // argument leaves the parameter without a supplied value, so ExecuteReader
                    // throws, and the catch turns that into a null result with an error box.
                    command.Parameters.AddWithValue("@Col_Code", colcode);
                    command.Parameters.AddWithValue("@Moien_Code", moiencode);
                    command.Parameters.AddWithValue("@Tafzili_Code", tafzilicode);
                    try
                    {
                        // Open is inside the try so a connection failure is reported the same way
                        // as a query failure.
                        connection.Open();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // With no matching row, null is returned and no error box is shown.
                            // With several matching rows, only the first is read and the order is
                            // whatever the server returns.
                            if (!reader.Read())
                            {
                                // Returning from inside the using blocks still disposes the
                                // reader, command and connection. The region and city step at the
                                // end is skipped.
                                return null;
                            }

                            // Each ordinal is looked up once by name so the reads below use
                            // positions. SqlDataReader tries an exact name match first, then a
                            // case-insensitive one, so "firstname" and "address" still resolve if
                            // the table spells them differently.
                            int ordCustomerId = reader.GetOrdinal("CustomerId");
                            int ordCustomerCode = reader.GetOrdinal("CustomerCode");
                            int ordfirstname = reader.GetOrdinal("firstname");
                            int ordlastname = reader.GetOrdinal("lastname");
                            int ordFullName = reader.GetOrdinal("FullName");
                            int ordCol_Code_Bes = reader.GetOrdinal("Col_Code_Bes");
                            int ordMoien_Code_Bes = reader.GetOrdinal("Moien_Code_Bes");
                            int ordTafzili_Code_Bes = reader.GetOrdinal("Tafzili_Code_Bes");
                            int ordOfficeTel = reader.GetOrdinal("OfficeTel");
                            int ordOfficeMobile = reader.GetOrdinal("OfficeMobile");
                            int ordaddress = reader.GetOrdinal("address");
                            int ordDescription = reader.GetOrdinal("Description");
                            int ordAliasName = reader.GetOrdinal("AliasName");
                            int ordEconomicCode = reader.GetOrdinal("EconomicCode");
                            int ordContactDate = reader.GetOrdinal("ContactDate");
                            int ordNationCode = reader.GetOrdinal("NationCode");
                            int ordFaxNo = reader.GetOrdinal("FaxNo");
                            int ordEmail = reader.GetOrdinal("Email");
                            int ordWebSite = reader.GetOrdinal("WebSite");
                            int ordConnectCustName = reader.GetOrdinal("ConnectCustName");
                            int ordConnectCustTel = reader.GetOrdinal("ConnectCustTel");
                            int ordConnectCustMobile = reader.GetOrdinal("ConnectCustMobile");
                            int ordTakhfifPersent = reader.GetOrdinal("TakhfifPersent");
                            int ordMohlatTasviyeh = reader.GetOrdinal("MohlatTasviyeh");
                            int ordEtebar = reader.GetOrdinal("Etebar");
                            int ordFactOutOfEtebar = reader.GetOrdinal("FactOutOfEtebar");
                            int ordSumTakhfif = reader.GetOrdinal("SumTakhfif");
                            int ordFirstBedBes = reader.GetOrdinal("FirstBedBes");
                            int ordIsActive = reader.GetOrdinal("IsActive");
                            int ordKharid = reader.GetOrdinal("Kharid");
                            int ordForoosh = reader.GetOrdinal("Foroosh");
                            int ordPersonel = reader.GetOrdinal("Personel");
                            int ordVaseteh = reader.GetOrdinal("Vaseteh");
                            int ordPorsant = reader.GetOrdinal("Porsant");
                            int ordVasetehCode = reader.GetOrdinal("VasetehCode");
                            int ordVasetehPorsant = reader.GetOrdinal("VasetehPorsant");
                            int ordInBlackList = reader.GetOrdinal("InBlackList");
                            int ordSellTypeId = reader.GetOrdinal("SellTypeId");
                            int ordmyTimeStamp = reader.GetOrdinal("myTimeStamp");
                            int ordNoNesieh = reader.GetOrdinal("NoNesieh");
                            int ordSendSms = reader.GetOrdinal("SendSms");
                            int ordActiveRamz = reader.GetOrdinal("ActiveRamz");
                            int ordCustomerRamz = reader.GetOrdinal("CustomerRamz");
                            int ordUseSMSTankYou = reader.GetOrdinal("UseSMSTankYou");
                            int ordPrintCode = reader.GetOrdinal("PrintCode");
                            int ordPrintAddress = reader.GetOrdinal("PrintAddress");
                            int ordSmsToMobileJanebi = reader.GetOrdinal("SmsToMobileJanebi");
                            int ordRemoteOrderRamz = reader.GetOrdinal("RemoteOrderRamz");
                            int ordIsMalek = reader.GetOrdinal("IsMalek");
                            int ordIsSaken = reader.GetOrdinal("IsSaken");
                            int ordMalekId = reader.GetOrdinal("MalekId");
                            int ordCodePosti = reader.GetOrdinal("CodePosti");
                            int ordPriceByLastKharid = reader.GetOrdinal("PriceByLastKharid");
                            int ordJob = reader.GetOrdinal("Job");
                            int ordMasirId = reader.GetOrdinal("MasirId");
                            int ordRegionId = reader.GetOrdinal("RegionId");
                            int ordReserve1 = reader.GetOrdinal("Reserve1");
                            int ordReserve2 = reader.GetOrdinal("Reserve2");
                            int ordReserve3 = reader.GetOrdinal("Reserve3");
                            int ordReserve4 = reader.GetOrdinal("Reserve4");
                            int ordMelliyat = reader.GetOrdinal("Melliyat");
                            int ordCityCode = reader.GetOrdinal("CityCode");
                            int ordShakhsType = reader.GetOrdinal("ShakhsType");
                            int ordKharidarType = reader.GetOrdinal("KharidarType");
                            int ordForoshandehType = reader.GetOrdinal("ForoshandehType");
                            int ordCol_Code_BesInMarkaz = reader.GetOrdinal("Col_Code_BesInMarkaz");
                            int ordMoien_Code_BesInMarkaz = reader.GetOrdinal("Moien_Code_BesInMarkaz");
                            int ordTafzili_Code_BesInMarkaz = reader.GetOrdinal("Tafzili_Code_BesInMarkaz");
                            int ordCustomerGroupId = reader.GetOrdinal("CustomerGroupId");
                            int ordCustomerWorkTypeId = reader.GetOrdinal("CustomerWorkTypeId");
                            int ordCustomerWorkId = reader.GetOrdinal("CustomerWorkId");
                            int ordPakhshCenterId = reader.GetOrdinal("PakhshCenterId");
                            int ordPakhshZoneId = reader.GetOrdinal("PakhshZoneId");
                            int ordMobile2 = reader.GetOrdinal("Mobile2");
                            int ordMobile3 = reader.GetOrdinal("Mobile3");
                            int ordVasetehGroupId = reader.GetOrdinal("VasetehGroupId");
                            
                            // The three debtor codes are copied from the arguments rather than
                            // read from the row. They equal the stored values as far as the
                            // server's comparison goes, but trailing spaces, and case under a
                            // case-insensitive collation, may differ from the stored text.
                            item.Col_Code_Bed = colcode;
                            item.Moien_Code_Bed = moiencode;
                            item.Tafzili_Code_Bed = tafzilicode;

                            // Every column below follows the same rule: an IsDBNull check, then a
                            // conversion. CustomerId is converted straight from the column value.
                            // Most numeric and flag columns are first turned into text with
                            // ToString and then parsed back.
                            if (!reader.IsDBNull(ordCustomerId)) { item.CustomerId = Convert.ToInt32(reader[ordCustomerId]); }
                            if (!reader.IsDBNull(ordCustomerCode)) { item.CustomerCode = reader[ordCustomerCode].ToString(); }
                            if (!reader.IsDBNull(ordfirstname)) { item.FirstName = reader[ordfirstname].ToString(); }
                            if (!reader.IsDBNull(ordlastname)) { item.LastName = reader[ordlastname].ToString(); }
                            if (!reader.IsDBNull(ordFullName)) { item.FullName = reader[ordFullName].ToString(); }
                            if (!reader.IsDBNull(ordCol_Code_Bes)) { item.Col_Code_Bes = reader[ordCol_Code_Bes].ToString(); }
                            if (!reader.IsDBNull(ordMoien_Code_Bes)) { item.Moien_Code_Bes = reader[ordMoien_Code_Bes].ToString(); }
                            if (!reader.IsDBNull(ordTafzili_Code_Bes)) { item.Tafzili_Code_Bes = reader[ordTafzili_Code_Bes].ToString(); }
                            if (!reader.IsDBNull(ordOfficeTel)) { item.OfficeTel = reader[ordOfficeTel].ToString(); }
                            if (!reader.IsDBNull(ordOfficeMobile)) { item.OfficeMobile = reader[ordOfficeMobile].ToString(); }
                            if (!reader.IsDBNull(ordaddress)) { item.Address = reader[ordaddress].ToString(); }
                            if (!reader.IsDBNull(ordDescription)) { item.Description = reader[ordDescription].ToString(); }
                            if (!reader.IsDBNull(ordAliasName)) { item.AliasName = reader[ordAliasName].ToString(); }
                            if (!reader.IsDBNull(ordEconomicCode)) { item.EconomicCode = reader[ordEconomicCode].ToString(); }
                            // The date is formatted to text and parsed back with the current
                            // thread culture. The value survives only when that culture can read
                            // its own output.
                            if (!reader.IsDBNull(ordContactDate)) { item.ContactDate = Convert.ToDateTime(reader[ordContactDate].ToString()); }
                            if (!reader.IsDBNull(ordNationCode)) { item.NationCode = reader[ordNationCode].ToString(); }
                            if (!reader.IsDBNull(ordFaxNo)) { item.FaxNo = reader[ordFaxNo].ToString(); }
                            if (!reader.IsDBNull(ordEmail)) { item.Email = reader[ordEmail].ToString(); }
                            if (!reader.IsDBNull(ordWebSite)) { item.WebSite = reader[ordWebSite].ToString(); }
                            if (!reader.IsDBNull(ordConnectCustName)) { item.ConnectCustName = reader[ordConnectCustName].ToString(); }
                            if (!reader.IsDBNull(ordConnectCustTel)) { item.ConnectCustTel = reader[ordConnectCustTel].ToString(); }
                            if (!reader.IsDBNull(ordConnectCustMobile)) { item.ConnectCustMobile = reader[ordConnectCustMobile].ToString(); }
                            // Decimal columns also round-trip through text in the current culture.
                            // For example, 12.5 becomes "12.5" and parses back to 12.5.
                            if (!reader.IsDBNull(ordTakhfifPersent)) { item.TakhfifPersent = Convert.ToDecimal(reader[ordTakhfifPersent].ToString()); }
                            // Convert.ToInt32 on a string needs integral text. If the column holds
                            // a decimal type, a value such as "3.00" throws FormatException, and
                            // the whole result becomes null.
                            if (!reader.IsDBNull(ordMohlatTasviyeh)) { item.MohlatTasviyeh = Convert.ToInt32(reader[ordMohlatTasviyeh].ToString()); }
                            if (!reader.IsDBNull(ordEtebar)) { item.Etebar = Convert.ToDecimal(reader[ordEtebar].ToString()); }
                            // Convert.ToBoolean on a string accepts only "True" or "False",
                            // ignoring case and surrounding spaces. A bit column's ToString gives
                            // exactly those words, but an integer column holding 1 would give "1"
                            // and throw, which the catch turns into a null result.
                            if (!reader.IsDBNull(ordFactOutOfEtebar)) { item.FactOutOfEtebar = Convert.ToBoolean(reader[ordFactOutOfEtebar].ToString()); }
                            if (!reader.IsDBNull(ordSumTakhfif)) { item.SumTakhfif = Convert.ToDecimal(reader[ordSumTakhfif].ToString()); }
                            if (!reader.IsDBNull(ordFirstBedBes)) { item.FirstBedBes = Convert.ToDecimal(reader[ordFirstBedBes].ToString()); }
                            if (!reader.IsDBNull(ordIsActive)) { item.IsActive = Convert.ToBoolean(reader[ordIsActive].ToString()); }
                            if (!reader.IsDBNull(ordKharid)) { item.Kharid = Convert.ToBoolean(reader[ordKharid].ToString()); }
                            if (!reader.IsDBNull(ordForoosh)) { item.Foroosh = Convert.ToBoolean(reader[ordForoosh].ToString()); }
                            if (!reader.IsDBNull(ordPersonel)) { item.Personel = Convert.ToBoolean(reader[ordPersonel].ToString()); }
                            if (!reader.IsDBNull(ordVaseteh)) { item.Vaseteh = Convert.ToBoolean(reader[ordVaseteh].ToString()); }
                            if (!reader.IsDBNull(ordPorsant)) { item.Porsant = Convert.ToDecimal(reader[ordPorsant].ToString()); }
                            if (!reader.IsDBNull(ordVasetehCode)) { item.VasetehCode = Convert.ToInt32(reader[ordVasetehCode].ToString()); }
                            if (!reader.IsDBNull(ordVasetehPorsant)) { item.VasetehPorsant = Convert.ToDecimal(reader[ordVasetehPorsant].ToString()); }
                            if (!reader.IsDBNull(ordInBlackList)) { item.InBlackList = Convert.ToBoolean(reader[ordInBlackList].ToString()); }
                            if (!reader.IsDBNull(ordSellTypeId)) { item.SellTypeId = Convert.ToInt32(reader[ordSellTypeId].ToString()); }
                            // Unlike the text-parsed columns, this value is cast straight to
                            // byte[], so the column must come back as binary. Any other type
                            // throws InvalidCastException, which is caught like the rest.
                            if (!reader.IsDBNull(ordmyTimeStamp)) { item.MyTimeStamp = (byte[])reader[ordmyTimeStamp]; }
                            if (!reader.IsDBNull(ordNoNesieh)) { item.NoNesieh = Convert.ToBoolean(reader[ordNoNesieh].ToString()); }
                            if (!reader.IsDBNull(ordSendSms)) { item.SendSms = Convert.ToBoolean(reader[ordSendSms].ToString()); }
                            if (!reader.IsDBNull(ordActiveRamz)) { item.ActiveRamz = Convert.ToBoolean(reader[ordActiveRamz].ToString()); }
                            if (!reader.IsDBNull(ordCustomerRamz)) { item.CustomerRamz = Convert.ToInt32(reader[ordCustomerRamz].ToString()); }
                            if (!reader.IsDBNull(ordUseSMSTankYou)) { item.UseSMSTankYou = Convert.ToBoolean(reader[ordUseSMSTankYou].ToString()); }
                            if (!reader.IsDBNull(ordPrintCode)) { item.PrintCode = Convert.ToBoolean(reader[ordPrintCode].ToString()); }
                            if (!reader.IsDBNull(ordPrintAddress)) { item.PrintAddress = Convert.ToBoolean(reader[ordPrintAddress].ToString()); }
                            if (!reader.IsDBNull(ordSmsToMobileJanebi)) { item.SmsToMobileJanebi = Convert.ToBoolean(reader[ordSmsToMobileJanebi].ToString()); }
                            // The stored text and a fixed key string are passed to
                            // EncryptionDA.Decrypt, and its return value becomes RemoteOrderRamz.
                            // An exception from Decrypt lands in the same catch and discards the
                            // whole customer.
                            if (!reader.IsDBNull(ordRemoteOrderRamz)) { item.RemoteOrderRamz = EncryptionDA.Decrypt(reader[ordRemoteOrderRamz].ToString(), "ENCRYPTION_KEY_PLACEHOLDER"); }
                            if (!reader.IsDBNull(ordIsMalek)) { item.IsMalek = Convert.ToBoolean(reader[ordIsMalek].ToString()); }
                            if (!reader.IsDBNull(ordIsSaken)) { item.IsSaken = Convert.ToBoolean(reader[ordIsSaken].ToString()); }
                            if (!reader.IsDBNull(ordMalekId)) { item.MalekId = Convert.ToInt32(reader[ordMalekId].ToString()); }
                            if (!reader.IsDBNull(ordCodePosti)) { item.CodePosti = reader[ordCodePosti].ToString(); }
                            if (!reader.IsDBNull(ordPriceByLastKharid)) { item.PriceByLastKharid = Convert.ToBoolean(reader[ordPriceByLastKharid].ToString()); }
                            if (!reader.IsDBNull(ordJob)) { item.Job = reader[ordJob].ToString(); }
                            if (!reader.IsDBNull(ordMasirId)) { item.MasirId = Convert.ToInt32(reader[ordMasirId].ToString()); }
                            // RegionId and CityCode, read here and below, decide at the end of the
                            // method whether related objects are loaded. A NULL column leaves the
                            // default, which skips that lookup only if the default is not
                            // positive.
                            if (!reader.IsDBNull(ordRegionId)) { item.RegionId = Convert.ToInt32(reader[ordRegionId].ToString()); }
                            if (!reader.IsDBNull(ordReserve1)) { item.Reserve1 = Convert.ToString(reader[ordReserve1].ToString()); }
                            if (!reader.IsDBNull(ordReserve2)) { item.Reserve2 = Convert.ToString(reader[ordReserve2].ToString()); }
                            if (!reader.IsDBNull(ordReserve3)) { item.Reserve3 = Convert.ToString(reader[ordReserve3].ToString()); }
                            if (!reader.IsDBNull(ordReserve4)) { item.Reserve4 = Convert.ToString(reader[ordReserve4].ToString()); }
                            if (!reader.IsDBNull(ordMelliyat)) { item.Melliyat = Convert.ToBoolean(reader[ordMelliyat].ToString()); }
                            if (!reader.IsDBNull(ordCityCode)) { item.CityCode = Convert.ToInt32(reader[ordCityCode].ToString()); }
                            if (!reader.IsDBNull(ordShakhsType)) { item.ShakhsType = Convert.ToInt32(reader[ordShakhsType].ToString()); }
                            if (!reader.IsDBNull(ordKharidarType)) { item.KharidarType = Convert.ToInt32(reader[ordKharidarType].ToString()); }
                            if (!reader.IsDBNull(ordForoshandehType)) { item.ForoshandehType = Convert.ToInt32(reader[ordForoshandehType].ToString()); }
                            // These three columns hold a separate creditor code triple and are
                            // copied as text with no further check.
                            if (!reader.IsDBNull(ordCol_Code_BesInMarkaz)) { item.Col_Code_BesInMarkaz = Convert.ToString(reader[ordCol_Code_BesInMarkaz].ToString()); }
                            if (!reader.IsDBNull(ordMoien_Code_BesInMarkaz)) { item.Moien_Code_BesInMarkaz = Convert.ToString(reader[ordMoien_Code_BesInMarkaz].ToString()); }
                            if (!reader.IsDBNull(ordTafzili_Code_BesInMarkaz)) { item.Tafzili_Code_BesInMarkaz = Convert.ToString(reader[ordTafzili_Code_BesInMarkaz].ToString()); }
                            if (!reader.IsDBNull(ordCustomerGroupId)) { item.CustomerGroupId = Convert.ToInt32(reader[ordCustomerGroupId].ToString()); }
                            if (!reader.IsDBNull(ordCustomerWorkTypeId)) { item.CustomerWorkTypeId = Convert.ToInt32(reader[ordCustomerWorkTypeId].ToString()); }
                            if (!reader.IsDBNull(ordCustomerWorkId)) { item.CustomerWorkId = Convert.ToInt32(reader[ordCustomerWorkId].ToString()); }
                            if (!reader.IsDBNull(ordPakhshCenterId)) { item.PakhshCenterId = Convert.ToInt32(reader[ordPakhshCenterId].ToString()); }
                            if (!reader.IsDBNull(ordPakhshZoneId)) { item.PakhshZoneId = Convert.ToInt32(reader[ordPakhshZoneId].ToString()); }
                            if (!reader.IsDBNull(ordMobile2)) { item.Mobile2 = reader[ordMobile2].ToString(); }
                            if (!reader.IsDBNull(ordMobile3)) { item.Mobile3 = reader[ordMobile3].ToString(); }
                            // The single row has now been copied. When the using block ends, the
                            // reader closes, and no second matching row is ever looked at.
                            if (!reader.IsDBNull(ordVasetehGroupId)) { item.VasetehGroupId = Convert.ToInt32(reader[ordVasetehGroupId].ToString()); }
                            
                        }
                    }
                    catch (Exception exp)
                    {
                        // Setting item to null drops any properties already filled before the
                        // failure. It also makes the region and city step below skip its work.
                        item = null;
                        // The exception's message is shown right-aligned with right-to-left
                        // reading. Because this call is still inside the using blocks, the command
                        // and connection are disposed only after ShowMessage returns.
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));

                    }
                }
            }
            // A null here can only come from the catch, because the no-row case has already
            // returned.
            if (item != null)
            {
                // Only a positive id triggers a lookup, so zero, a negative value, or a default
                // left by a NULL column skips it. For example, RegionId 7 leads to GetById(7).
                if (item.RegionId > 0)
                {
                    RegionDA thedaRegion = new RegionDA();
                    // Whatever GetById returns, including null, is stored as is. This call is
                    // outside the try, so an exception from it propagates to the caller instead of
                    // producing an error box here.
                    item.TheRegion = thedaRegion.GetById(item.RegionId);
                }
                // CityCode follows the same rule as RegionId: a city is fetched only for a
                // positive code, and failures in GetByCityCode are not caught by this method.
                if (item.CityCode > 0)
                {
                    CityDA thedaCity = new CityDA();
                    item.TheCity = thedaCity.GetByCityCode(item.CityCode);
                }
            }
            // The caller receives null after a caught failure and the filled customer otherwise. A
            // row that was not found has already returned null earlier.
            return item;
        }

    }
}
