/*
 * Loads one customer record by its three creditor-side (Bes) account codes and computes customer
 * ledger balances from posted voucher lines. GetByColMoienTafziliBestankaran reads one Customer
 * row into a CustomerData, copies every non-NULL column across, and then, after its connection is
 * closed, fills the region and city objects through RegionDA and CityDA. The balance methods share
 * one query shape: they map every customer to both its debit (Bed) and credit (Bes) code triples,
 * join those triples to SanadDetail lines of vouchers with StatusId 1, and sum Bed minus Bes per
 * customer. Each method opens and disposes its own connection from _ConSTR, so the methods can be
 * called in any order. Errors inside the query blocks are caught: the record loader shows a
 * message box and returns null, and the balance methods return zero.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Returns null both when no row matches and when any step of opening, reading or
        /// converting fails, so a caller cannot tell "not found" from "error" by the return value
        /// alone. On success the result also carries TheRegion and TheCity when their ids are
        /// positive.
        /// </summary>
        public CustomerData  GetByColMoienTafziliBestankaran(string colcode, string moiencode, string tafzilicode )
        {
            // Starts from a default CustomerData; any column that turns out to be NULL is skipped
            // below, so that property keeps whatever default CustomerData gives it rather than
            // being cleared.
            CustomerData  _customer = new CustomerData();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The match is on all three Bes codes together; with select * every column
                    // comes back, and if several rows share the same codes only the first one the
                    // server returns is read.
                    cmd.CommandText = "select * from Customer where (Col_Code_Bes=@Col_Code) " +
                                                    "AND (Moien_Code_Bes=@Moien_Code) AND (Tafzili_Code_Bes=@Tafzili_Code)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Col_Code", colcode);
                    cmd.Parameters.AddWithValue("@Moien_Code", moiencode);
                    cmd.Parameters.AddWithValue("@Tafzili_Code", tafzilicode);

                    try
                    {
                        // Opening inside the try means a connection failure goes through the same
                        // catch as a read or conversion error: message box, then a null result.
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Returning here leaves both using blocks, so the reader and
                            // connection are disposed, and the region and city lookups at the end
                            // never run.
                            if (!dr.Read())
                            {
                                return null;
                            }

                            // Ordinals are looked up once so each field below reads by index;
                            // GetOrdinal throws when a named column is absent, and that lands in
                            // the catch, so every column listed here must exist in Customer or the
                            // whole load fails.
                            int CustomerId_Index = dr.GetOrdinal("CustomerId");
                            int CustomerCode_Index = dr.GetOrdinal("CustomerCode");
                            int firstname_Index = dr.GetOrdinal("firstname");
                            int lastname_Index = dr.GetOrdinal("lastname");
                            int fullname_Index = dr.GetOrdinal("FullName");
                            int Col_Code_Bed_Index = dr.GetOrdinal("Col_Code_Bed");
                            int Moien_Code_Bed_Index = dr.GetOrdinal("Moien_Code_Bed");
                            int Tafzili_Code_Bed_Index = dr.GetOrdinal("Tafzili_Code_Bed");
                            int OfficeTel_Index = dr.GetOrdinal("OfficeTel");
                            int OfficeMobile_Index = dr.GetOrdinal("OfficeMobile");
                            int address_Index = dr.GetOrdinal("address");
                            int Description_Index = dr.GetOrdinal("Description");
                            int AliasName_Index = dr.GetOrdinal("AliasName");
                            int EconomicCode_Index = dr.GetOrdinal("EconomicCode");
                            int ContactDate_Index = dr.GetOrdinal("ContactDate");
                            int NationCode_Index = dr.GetOrdinal("NationCode");
                            int FaxNo_Index = dr.GetOrdinal("FaxNo");
                            int Email_Index = dr.GetOrdinal("Email");
                            int WebSite_Index = dr.GetOrdinal("WebSite");
                            int ConnectCustName_Index = dr.GetOrdinal("ConnectCustName");
                            int ConnectCustTel_Index = dr.GetOrdinal("ConnectCustTel");
                            int ConnectCustMobile_Index = dr.GetOrdinal("ConnectCustMobile");
                            int TakhfifPersent_Index = dr.GetOrdinal("TakhfifPersent");
                            int MohlatTasviyeh_Index = dr.GetOrdinal("MohlatTasviyeh");
                            int Etebar_Index = dr.GetOrdinal("Etebar");
                            int FactOutOfEtebar_Index = dr.GetOrdinal("FactOutOfEtebar");
                            int SumTakhfif_Index = dr.GetOrdinal("SumTakhfif");
                            int FirstBedBes_Index = dr.GetOrdinal("FirstBedBes");
                            int IsActive_Index = dr.GetOrdinal("IsActive");
                            int Kharid_Index = dr.GetOrdinal("Kharid");
                            int Foroosh_Index = dr.GetOrdinal("Foroosh");
                            int Personel_Index = dr.GetOrdinal("Personel");

                            // Broker (Vaseteh) and commission columns, read the same way as the
                            // block above.
                            int Vaseteh_Index = dr.GetOrdinal("Vaseteh");
                            int Porsant_Index = dr.GetOrdinal("Porsant");
                            int VasetehCode_Index = dr.GetOrdinal("VasetehCode");
                            int VasetehPorsant_Index = dr.GetOrdinal("VasetehPorsant");
                            int InBlackList_Index = dr.GetOrdinal("InBlackList");
                            int SellTypeId_Index = dr.GetOrdinal("SellTypeId");

                            // The myTimeStamp column is later cast straight to a byte array, so it
                            // must be a binary column.
                            int myTimeStamp_index = dr.GetOrdinal("myTimeStamp");
                            int NoNesieh_Index = dr.GetOrdinal("NoNesieh");
                            int SendSms_Index = dr.GetOrdinal("SendSms");
                            int ActiveRamz_Index = dr.GetOrdinal("ActiveRamz");
                            int CustomerRamz_Index = dr.GetOrdinal("CustomerRamz");
                            int UseSMSTankYou_Index = dr.GetOrdinal("UseSMSTankYou");
                            int PrintCode_Index = dr.GetOrdinal("PrintCode");
                            int PrintAddress_Index = dr.GetOrdinal("PrintAddress");
                            int SmsToMobileJanebi_Index = dr.GetOrdinal("SmsToMobileJanebi");
                            int RemoteOrderRamz_Index = dr.GetOrdinal("RemoteOrderRamz");
                            int IsMalek_Index = dr.GetOrdinal("IsMalek");
                            int IsSaken_Index = dr.GetOrdinal("IsSaken");
                            int MalekId_Index = dr.GetOrdinal("MalekId");
                            int CodePosti_Index = dr.GetOrdinal("CodePosti");
                            int PriceByLastKharid_Index = dr.GetOrdinal("PriceByLastKharid");
                            int Job_Index = dr.GetOrdinal("Job");
                            int MasirId_Index = dr.GetOrdinal("MasirId");
                            int RegionId_Index = dr.GetOrdinal("RegionId");

                            // The four Reserve columns are read as text with no further
                            // conversion.
                            int Reserve1_Index = dr.GetOrdinal("Reserve1");
                            int Reserve2_Index = dr.GetOrdinal("Reserve2");
                            int Reserve3_Index = dr.GetOrdinal("Reserve3");
                            int Reserve4_Index = dr.GetOrdinal("Reserve4");
                            int Melliyat_Index = dr.GetOrdinal("Melliyat");
                            // The property is CityCode, read from the CityCode column; only the
                            // local variable is named City_Index.
                            int City_Index = dr.GetOrdinal("CityCode");
                            int ShakhsType_Index = dr.GetOrdinal("ShakhsType");
                            int KharidarType_Index = dr.GetOrdinal("KharidarType");
                            int ForoshandehType_Index = dr.GetOrdinal("ForoshandehType");

                            // These Take_ ordinals point at the BesInMarkaz code columns, which
                            // are separate from the Bes codes used in the WHERE clause.
                            int Take_Col_Code_Index = dr.GetOrdinal("Col_Code_BesInMarkaz");
                            int Take_Moien_Code_Index = dr.GetOrdinal("Moien_Code_BesInMarkaz");
                            int Take_Tafzili_Code_Index = dr.GetOrdinal("Tafzili_Code_BesInMarkaz");

                            int customerGroupId_index = dr.GetOrdinal("CustomerGroupId");
                            int customerWorkTypeId_index = dr.GetOrdinal("CustomerWorkTypeId");
                            int customerWorkId_index = dr.GetOrdinal("CustomerWorkId");
                            int pakhshCenterId_index = dr.GetOrdinal("PakhshCenterId");
                            int pakhshZoneId_index = dr.GetOrdinal("PakhshZoneId");

                            int Mobile2_Index = dr.GetOrdinal("Mobile2");
                            int Mobile3_Index = dr.GetOrdinal("Mobile3");
                            int VasetehGroupId_Index = dr.GetOrdinal("VasetehGroupId");

                            // The Bes codes are taken from the arguments, not read back from the
                            // row; the row matched them by SQL equality, so the stored text can
                            // still differ in ways that comparison ignores, such as trailing
                            // spaces.
                            _customer.Col_Code_Bes = colcode;
                            _customer.Moien_Code_Bes = moiencode;
                            _customer.Tafzili_Code_Bes = tafzilicode;

                            // Each field below uses the same guard: IsDBNull first, because
                            // converting a DBNull would throw and push the whole load into the
                            // catch.
                            if (!dr.IsDBNull(CustomerId_Index))
                            {
                                // CustomerId is converted from the raw value; most other numeric
                                // fields below go through ToString first and are then parsed as
                                // text.
                                _customer.CustomerId = Convert.ToInt32(dr[CustomerId_Index]);
                            }

                            if (!dr.IsDBNull(CustomerCode_Index))
                            {
                                // Text columns are copied with ToString, so any non-string column
                                // type would still come across in its default text form.
                                _customer.CustomerCode = dr[CustomerCode_Index].ToString();
                            }

                            if (!dr.IsDBNull(firstname_Index))
                            {
                                _customer.FirstName = dr[firstname_Index].ToString();
                            }

                            if (!dr.IsDBNull(lastname_Index))
                            {
                                _customer.LastName = dr[lastname_Index].ToString();
                            }

                            if (!dr.IsDBNull(fullname_Index))
                            {
                                _customer.FullName = dr[fullname_Index].ToString();
                            }

                            // The debit-side (Bed) codes are read from the row, unlike the Bes
                            // codes, which were set from the arguments above.
                            if (!dr.IsDBNull(Col_Code_Bed_Index))
                            {
                                _customer.Col_Code_Bed = dr[Col_Code_Bed_Index].ToString();
                            }

                            if (!dr.IsDBNull(Moien_Code_Bed_Index))
                            {
                                _customer.Moien_Code_Bed = dr[Moien_Code_Bed_Index].ToString();
                            }

                            if (!dr.IsDBNull(Tafzili_Code_Bed_Index))
                            {
                                _customer.Tafzili_Code_Bed = dr[Tafzili_Code_Bed_Index].ToString();
                            }

                            if (!dr.IsDBNull(OfficeTel_Index))
                            {
                                _customer.OfficeTel = dr[OfficeTel_Index].ToString();
                            }

                            if (!dr.IsDBNull(OfficeMobile_Index))
                            {
                                _customer.OfficeMobile = dr[OfficeMobile_Index].ToString();
                            }

                            if (!dr.IsDBNull(address_Index))
                            {
                                _customer.Address = dr[address_Index].ToString();
                            }

                            if (!dr.IsDBNull(Description_Index))
                            {
                                _customer.Description = dr[Description_Index].ToString();
                            }

                            if (!dr.IsDBNull(AliasName_Index))
                            {
                                _customer.AliasName = dr[AliasName_Index].ToString();
                            }

                            if (!dr.IsDBNull(EconomicCode_Index))
                            {
                                _customer.EconomicCode = dr[EconomicCode_Index].ToString();
                            }

                            if (!dr.IsDBNull(ContactDate_Index))
                            {
                                // The date is turned into text with the current culture and parsed
                                // back with Convert.ToDateTime, so it round-trips through that
                                // text form instead of being read as a DateTime.
                                _customer.ContactDate = Convert.ToDateTime(dr[ContactDate_Index].ToString());
                            }

                            if (!dr.IsDBNull(NationCode_Index))
                            {
                                _customer.NationCode = dr[NationCode_Index].ToString();
                            }

                            if (!dr.IsDBNull(FaxNo_Index))
                            {
                                _customer.FaxNo = dr[FaxNo_Index].ToString();
                            }

                            if (!dr.IsDBNull(Email_Index))
                            {
                                _customer.Email = dr[Email_Index].ToString();
                            }

                            if (!dr.IsDBNull(WebSite_Index))
                            {
                                _customer.WebSite = dr[WebSite_Index].ToString();
                            }

                            if (!dr.IsDBNull(ConnectCustName_Index))
                            {
                                _customer.ConnectCustName = dr[ConnectCustName_Index].ToString();
                            }

                            if (!dr.IsDBNull(ConnectCustTel_Index))
                            {
                                _customer.ConnectCustTel = dr[ConnectCustTel_Index].ToString();
                            }

                            if (!dr.IsDBNull(ConnectCustMobile_Index))
                            {
                                _customer.ConnectCustMobile = dr[ConnectCustMobile_Index].ToString();
                            }

                            if (!dr.IsDBNull(TakhfifPersent_Index))
                            {
                                // Decimal fields are parsed from their text with
                                // Convert.ToDecimal, which uses the current culture's number
                                // format.
                                _customer.TakhfifPersent =
                                    Convert.ToDecimal(dr[TakhfifPersent_Index].ToString());
                            }

                            if (!dr.IsDBNull(MohlatTasviyeh_Index))
                            {
                                // Whole-number fields are parsed from text; a stored value outside
                                // the Int32 range throws OverflowException and lands in the catch.
                                _customer.MohlatTasviyeh = Convert.ToInt32(dr[MohlatTasviyeh_Index].ToString());
                            }

                            if (!dr.IsDBNull(Etebar_Index))
                            {
                                _customer.Etebar = Convert.ToDecimal(dr[Etebar_Index].ToString());
                            }

                            if (!dr.IsDBNull(FactOutOfEtebar_Index))
                            {
                                // A bit column's ToString yields "True" or "False", which
                                // Convert.ToBoolean parses; text such as "1" would throw
                                // FormatException and send the load to the catch.
                                _customer.FactOutOfEtebar = Convert.ToBoolean(dr[FactOutOfEtebar_Index].ToString());
                            }

                            if (!dr.IsDBNull(SumTakhfif_Index))
                            {
                                _customer.SumTakhfif = Convert.ToDecimal(dr[SumTakhfif_Index].ToString());
                            }

                            if (!dr.IsDBNull(FirstBedBes_Index))
                            {
                                _customer.FirstBedBes = Convert.ToDecimal(dr[FirstBedBes_Index].ToString());
                            }

                            if (!dr.IsDBNull(IsActive_Index))
                            {
                                _customer.IsActive = Convert.ToBoolean(dr[IsActive_Index].ToString());
                            }

                            if (!dr.IsDBNull(Kharid_Index))
                            {
                                _customer.Kharid = Convert.ToBoolean(dr[Kharid_Index].ToString());
                            }

                            if (!dr.IsDBNull(Foroosh_Index))
                            {
                                _customer.Foroosh = Convert.ToBoolean(dr[Foroosh_Index].ToString());
                            }

                            if (!dr.IsDBNull(Personel_Index))
                            {
                                _customer.Personel = Convert.ToBoolean(dr[Personel_Index].ToString());
                            }

                            if (!dr.IsDBNull(Vaseteh_Index))
                            {
                                _customer.Vaseteh = Convert.ToBoolean(dr[Vaseteh_Index].ToString());
                            }

                            if (!dr.IsDBNull(Porsant_Index))
                            {
                                _customer.Porsant = Convert.ToDecimal(dr[Porsant_Index].ToString());
                            }

                            if (!dr.IsDBNull(VasetehCode_Index))
                            {
                                // VasetehCode is stored as an int, even though the source column
                                // is read as text first.
                                _customer.VasetehCode = Convert.ToInt32(dr[VasetehCode_Index].ToString());
                            }

                            if (!dr.IsDBNull(VasetehPorsant_Index))
                            {
                                _customer.VasetehPorsant = Convert.ToDecimal(dr[VasetehPorsant_Index].ToString());
                            }

                            if (!dr.IsDBNull(InBlackList_Index))
                            {
                                _customer.InBlackList = Convert.ToBoolean(dr[InBlackList_Index].ToString());
                            }

                            if (!dr.IsDBNull(SellTypeId_Index))
                            {
                                _customer.SellTypeId = Convert.ToInt32(dr[SellTypeId_Index].ToString());
                            }

                            if (!dr.IsDBNull(myTimeStamp_index))
                            {
                                // The timestamp bytes are cast directly, with no text step; a
                                // non-binary value here would throw InvalidCastException into the
                                // catch.
                                _customer.MyTimeStamp = (byte[])dr[myTimeStamp_index];
                            }

                            if (!dr.IsDBNull(NoNesieh_Index))
                            {
                                _customer.NoNesieh = Convert.ToBoolean(dr[NoNesieh_Index].ToString());
                            }

                            if (!dr.IsDBNull(SendSms_Index))
                            {
                                _customer.SendSms = Convert.ToBoolean(dr[SendSms_Index].ToString());
                            }

                            if (!dr.IsDBNull(ActiveRamz_Index))
                            {
                                _customer.ActiveRamz = Convert.ToBoolean(dr[ActiveRamz_Index].ToString());
                            }

                            if (!dr.IsDBNull(CustomerRamz_Index))
                            {
                                // CustomerRamz is parsed as an int, unlike RemoteOrderRamz below,
                                // which is text that gets decrypted.
                                _customer.CustomerRamz = Convert.ToInt32(dr[CustomerRamz_Index].ToString());
                            }

                            if (!dr.IsDBNull(UseSMSTankYou_Index))
                            {
                                _customer.UseSMSTankYou = Convert.ToBoolean(dr[UseSMSTankYou_Index].ToString());
                            }

                            if (!dr.IsDBNull(PrintCode_Index))
                            {
                                _customer.PrintCode = Convert.ToBoolean(dr[PrintCode_Index].ToString());
                            }

                            if (!dr.IsDBNull(PrintAddress_Index))
                            {
                                _customer.PrintAddress = Convert.ToBoolean(dr[PrintAddress_Index].ToString());
                            }

                            if (!dr.IsDBNull(SmsToMobileJanebi_Index))
                            {
                                _customer.SmsToMobileJanebi = Convert.ToBoolean(dr[SmsToMobileJanebi_Index].ToString());
                            }

                            if (!dr.IsDBNull(RemoteOrderRamz_Index))
                            {
                                // The stored column holds encrypted text; it is passed through
                                // EncryptionDA.Decrypt and only the result of that call is kept on
                                // the object.
                                _customer.RemoteOrderRamz = DA.EncryptionDA.Decrypt(
                                    dr[RemoteOrderRamz_Index].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                            }

                            if (!dr.IsDBNull(IsMalek_Index))
                            {
                                _customer.IsMalek = Convert.ToBoolean(dr[IsMalek_Index].ToString());
                            }

                            if (!dr.IsDBNull(IsSaken_Index))
                            {
                                _customer.IsSaken = Convert.ToBoolean(dr[IsSaken_Index].ToString());
                            }

                            if (!dr.IsDBNull(MalekId_Index))
                            {
                                // MalekId is only copied; no owner record is loaded for it here.
                                _customer.MalekId = Convert.ToInt32(dr[MalekId_Index].ToString());
                            }

                            if (!dr.IsDBNull(CodePosti_Index))
                            {
                                _customer.CodePosti = dr[CodePosti_Index].ToString();
                            }

                            if (!dr.IsDBNull(PriceByLastKharid_Index))
                            {
                                _customer.PriceByLastKharid =
                                    Convert.ToBoolean(dr[PriceByLastKharid_Index].ToString());
                            }

                            if (!dr.IsDBNull(Job_Index))
                            {
                                _customer.Job = dr[Job_Index].ToString();
                            }

                            if (!dr.IsDBNull(MasirId_Index))
                            {
                                // MasirId is kept as a bare id; only RegionId and CityCode trigger
                                // extra lookups after the read.
                                _customer.MasirId = Convert.ToInt32(dr[MasirId_Index].ToString());
                            }

                            if (!dr.IsDBNull(RegionId_Index))
                            {
                                _customer.RegionId = Convert.ToInt32(dr[RegionId_Index].ToString());
                            }

                            if (!dr.IsDBNull(Reserve1_Index))
                            {
                                // Convert.ToString of a string returns that same string, so these
                                // Reserve fields end up as plain ToString copies.
                                _customer.Reserve1 = Convert.ToString(dr[Reserve1_Index].ToString());
                            }

                            if (!dr.IsDBNull(Reserve2_Index))
                            {
                                _customer.Reserve2 = Convert.ToString(dr[Reserve2_Index].ToString());
                            }

                            if (!dr.IsDBNull(Reserve3_Index))
                            {
                                _customer.Reserve3 = Convert.ToString(dr[Reserve3_Index].ToString());
                            }

                            if (!dr.IsDBNull(Reserve4_Index))
                            {
                                _customer.Reserve4 = Convert.ToString(dr[Reserve4_Index].ToString());
                            }

                            if (!dr.IsDBNull(Melliyat_Index))
                            {
                                _customer.Melliyat = Convert.ToBoolean(dr[Melliyat_Index].ToString());
                            }

                            if (!dr.IsDBNull(City_Index))
                            {
                                _customer.CityCode = Convert.ToInt32(dr[City_Index].ToString());
                            }

                            if (!dr.IsDBNull(ShakhsType_Index))
                            {
                                _customer.ShakhsType = Convert.ToInt32(dr[ShakhsType_Index].ToString());
                            }

                            if (!dr.IsDBNull(KharidarType_Index))
                            {
                                _customer.KharidarType = Convert.ToInt32(dr[KharidarType_Index].ToString());
                            }

                            if (!dr.IsDBNull(ForoshandehType_Index))
                            {
                                _customer.ForoshandehType = Convert.ToInt32(dr[ForoshandehType_Index].ToString());
                            }

                            if (!dr.IsDBNull(Take_Col_Code_Index))
                            {
                                // The BesInMarkaz codes come from separate columns and are kept
                                // apart from the Bes codes used to find the row.
                                _customer.Col_Code_BesInMarkaz = Convert.ToString(dr[Take_Col_Code_Index].ToString());
                            }

                            if (!dr.IsDBNull(Take_Moien_Code_Index))
                            {
                                _customer.Moien_Code_BesInMarkaz = Convert.ToString(dr[Take_Moien_Code_Index].ToString());
                            }

                            if (!dr.IsDBNull(Take_Tafzili_Code_Index))
                            {
                                _customer.Tafzili_Code_BesInMarkaz = Convert.ToString(dr[Take_Tafzili_Code_Index].ToString());
                            }

                            if (!dr.IsDBNull(customerGroupId_index))
                            {
                                // The grouping and distribution ids below are copied as ints;
                                // nothing else is loaded for them here.
                                _customer.CustomerGroupId = Convert.ToInt32(dr[customerGroupId_index].ToString());
                            }

                            if (!dr.IsDBNull(customerWorkTypeId_index))
                            {
                                _customer.CustomerWorkTypeId = Convert.ToInt32(dr[customerWorkTypeId_index].ToString());
                            }

                            if (!dr.IsDBNull(customerWorkId_index))
                            {
                                _customer.CustomerWorkId = Convert.ToInt32(dr[customerWorkId_index].ToString());
                            }

                            if (!dr.IsDBNull(pakhshCenterId_index))
                            {
                                _customer.PakhshCenterId = Convert.ToInt32(dr[pakhshCenterId_index].ToString());
                            }

                            if (!dr.IsDBNull(pakhshZoneId_index))
                            {
                                _customer.PakhshZoneId = Convert.ToInt32(dr[pakhshZoneId_index].ToString());
                            }

                            if (!dr.IsDBNull(Mobile2_Index))
                            {
                                _customer.Mobile2 = dr[Mobile2_Index].ToString();
                            }

                            if (!dr.IsDBNull(Mobile3_Index))
                            {
                                _customer.Mobile3 = dr[Mobile3_Index].ToString();
                            }

                            if (!dr.IsDBNull(VasetehGroupId_Index))
                            {
                                // VasetehGroupId is the last column mapped; a column added to
                                // Customer is ignored here until a matching ordinal and guard are
                                // added.
                                _customer.VasetehGroupId = Convert.ToInt32(dr[VasetehGroupId_Index].ToString());
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception anywhere in the try throws away the partly filled object,
                        // so one bad value in a single column hides the whole customer from the
                        // caller.
                        _customer = null;
                        // The exception text is shown to the user in a modal box with
                        // right-to-left reading and an OK button; the method then returns null.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                           MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1
                            , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            }


            // These lookups run after the using block has closed this connection; each DA class is
            // created here and opens its own connection.
            if (_customer != null)
            {
                // Fill Region Info
                if (_customer.RegionId > 0)
                {
                    // The region is fetched only for a positive RegionId; a NULL column leaves
                    // RegionId at its default, and when that default is 0 no lookup runs, so
                    // TheRegion is not set.
                    RegionDA _regionDA = new RegionDA();
                    _customer.TheRegion = _regionDA.GetById(_customer.RegionId);
                }

                if (_customer.CityCode > 0)
                {
                    // The same rule applies to the city: a CityCode of 0 or less skips the lookup
                    // and leaves TheCity unset.
                    CityDA _cityDA = new CityDA();
                    _customer.TheCity = _cityDA.GetByCityCode(_customer.CityCode);
                }
            }


            // Either null or a customer with its scalar fields and, where the ids allowed it, its
            // region and city objects.
            return _customer;

        }

        /// <summary>
        /// Returns the posted balance (debit minus credit) for one customer across all of its
        /// account codes, or 0 when there are no posted lines or when the query fails.
        /// </summary>
        public decimal RetMandehHesab(int Customer_Id)
        {
            // Zero is the starting value and also what the method returns on every failure or
            // empty result.
            decimal _mandeh = new decimal(0);
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The inner UNION gives one row per customer per code triple, from its Bed
                    // codes and its Bes codes, leaving out triples whose Col or Moien code is
                    // empty; UNION drops duplicates, so when both triples are the same the
                    // customer's lines are joined once, not twice. Each SanadDetail line that
                    // matches a triple adds Bed minus Bes, with NULL counted as 0.
                    cmd.CommandText =
                    "SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0) - ISNULL(sd.Bes, 0)) AS Mandeh "
                    + " FROM         dbo.SanadDetail AS sd INNER JOIN " +
"                          (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code " +
"                   FROM         dbo.Customer " +
"                   WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '') " +
"                   UNION " +
"                   SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code " +
"                   FROM         dbo.Customer AS Customer_1 " +
"                   WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND " +
"                        cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN " +
"                      dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId ";

                    // Only lines of vouchers with StatusId 1 count, and the customer filter is on
                    // the id that came out of the UNION, so lines under either of the customer's
                    // triples are summed.
                    cmd.CommandText += " WHERE     (dbo.Sanad.StatusId = 1) AND (cust.CustomerId=@CustomerId)  "; 

                    // Grouping by one customer id gives at most one row, so reading a single row
                    // is enough; the ORDER BY does not change the result.
                    cmd.CommandText +=" GROUP BY cust.CustomerId  ORDER BY cust.CustomerId";

                    cmd.Parameters.Clear();
                    // The customer id is a typed parameter, so the statement text is the same for
                    // every call.
                    cmd.Parameters.AddWithValue("@CustomerId", Customer_Id);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The return of Read is not checked; with no matching lines there is
                            // no row, GetOrdinal still works from the column list, and IsDBNull
                            // then throws InvalidOperationException, which the catch turns into 0.
                            dr.Read();
                            int mandeh_Index = dr.GetOrdinal("Mandeh");

                            if (!dr.IsDBNull(mandeh_Index))
                            {
                                // For example, lines with Bed 100 and Bes 30 give a Mandeh of 70;
                                // a negative result means credits are larger than debits.
                                _mandeh =Convert.ToDecimal(dr[mandeh_Index]);
                            }                           

                        }
                    }
                    catch (Exception)
                    {
                        // Any failure, including an empty result, is reported as a zero balance
                        // rather than thrown.
                        _mandeh = new decimal(0);
                    }
                }
            }

            return _mandeh;

        }

        /// <summary>
        /// Returns the same posted balance as RetMandehHesab, plus whatever
        /// SpeedInvoiceDA.SumNesiehOfCustomer reports for this customer.
        /// </summary>
        public decimal RetMandehHesabWithForiNesiyeh(int Customer_Id)
        {
            decimal _mandeh = new decimal(0);
            // The invoice data object is created before the query but used only after the ledger
            // balance has been read.
            SpeedInvoiceDA _speedinvoiceDA = new SpeedInvoiceDA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                    "SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0) - ISNULL(sd.Bes, 0)) AS Mandeh "
                    + " FROM         dbo.SanadDetail AS sd INNER JOIN " +
"                          (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code " +
"                   FROM         dbo.Customer " +
"                   WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '') " +
"                   UNION " +
"                   SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code " +
"                   FROM         dbo.Customer AS Customer_1 " +
"                   WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND " +
"                        cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN " +
"                      dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId ";

                    // Same filters as RetMandehHesab: only StatusId 1 vouchers, and lines under
                    // either of this customer's code triples.
                    cmd.CommandText += " WHERE     (dbo.Sanad.StatusId = 1) AND (cust.CustomerId=@CustomerId)  ";

                    cmd.CommandText += " GROUP BY cust.CustomerId  ORDER BY cust.CustomerId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", Customer_Id);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // As in RetMandehHesab, a customer with no posted lines makes IsDBNull
                            // throw, which the catch turns into a ledger part of 0.
                            dr.Read();
                            int mandeh_Index = dr.GetOrdinal("Mandeh");

                            if (!dr.IsDBNull(mandeh_Index))
                            {
                                _mandeh = Convert.ToDecimal(dr[mandeh_Index]);
                            }

                        }
                    }
                    catch (Exception)
                    {
                        _mandeh = new decimal(0);
                    }
                }
            }

            // This call sits outside any try, so an exception from SumNesiehOfCustomer reaches the
            // caller; an error in the ledger query above does not stop it, because that part has
            // already been reset to 0.
            decimal _sumnesiehNakhales  = _speedinvoiceDA.SumNesiehOfCustomer(Customer_Id,"");
            // For example, a ledger balance of 70 and an invoice sum of 20 give 90.
            _mandeh = _mandeh + _sumnesiehNakhales  ;
            return _mandeh;

        }


        /// <summary>
        /// Same balance as RetMandehHesab, optionally limited to vouchers dated on or before
        /// EndDate; a null EndDate gives the unlimited balance.
        /// </summary>
        public decimal RetMandehHesabByEndDate(int Customer_Id, DateTime? EndDate)
        {
            // Zero is returned on any failure and when no lines fall within the date range.
            decimal _mandeh = new decimal(0);
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                    "SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0) - ISNULL(sd.Bes, 0)) AS Mandeh "
                    + " FROM         dbo.SanadDetail AS sd INNER JOIN " +
"                          (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code " +
"                   FROM         dbo.Customer " +
"                   WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '') " +
"                   UNION " +
"                   SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code " +
"                   FROM         dbo.Customer AS Customer_1 " +
"                   WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND " +
"                        cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN " +
"                      dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId ";
                    
                    // The date condition is added only when EndDate has a value, and the @EndDate
                    // parameter is added under the same test, so the statement text and the
                    // parameter list always agree.
                    if (EndDate != null)
                    {
                         // The comparison uses <=, so vouchers dated exactly on EndDate are
                         // included.
                         cmd.CommandText +=" WHERE     (dbo.Sanad.StatusId = 1) AND (cust.CustomerId=@CustomerId) AND (dbo.Sanad.SanadDate <= @EndDate) ";
                    }
                    else
                    {
                        // This branch is the same filter as RetMandehHesab, with no date limit.
                        cmd.CommandText += " WHERE     (dbo.Sanad.StatusId = 1) AND (cust.CustomerId=@CustomerId)  "; 
                    }

                    cmd.CommandText += " GROUP BY cust.CustomerId  ORDER BY cust.CustomerId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", Customer_Id);
                    // The parameter is sent as text made of the first ten characters of the date's
                    // default string form, not as a DateTime, so SQL Server has to convert that
                    // text when it compares it with SanadDate.
                    if (EndDate != null)
                        cmd.Parameters.AddWithValue("@EndDate", Convert.ToString(EndDate).Substring(0, 10));

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // With no lines up to the end date there is no row, and the IsDBNull
                            // call below throws into the catch, which gives 0.
                            dr.Read();
                            int mandeh_Index = dr.GetOrdinal("Mandeh");

                            if (!dr.IsDBNull(mandeh_Index))
                            {
                                _mandeh = Convert.ToDecimal(dr[mandeh_Index]);
                            }

                        }
                    }
                    catch (Exception)
                    {
                        _mandeh = new decimal(0);
                    }
                }
            }

            return _mandeh;

        }


        /// <summary>
        /// Returns one of three per-customer totals over posted lines, chosen by column name in
        /// myField: SumBed, SumBes or Mandeh. The set of lines can be narrowed further by Criteria
        /// and by VasetehId.
        /// </summary>
        public decimal Customer_BedBesMandeh(int CustomerId, string myField, string Criteria,
            int VasetehId)
        {
            // Zero is returned for an unknown field name, for an empty result and for any query
            // error.
            decimal _meghdar = new decimal(0);
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The query returns debit total, credit total and their difference side by
                    // side. Criteria is pasted into the statement right after the WHERE filters
                    // and before the broker filter and GROUP BY, so it must be empty or a fragment
                    // such as " AND ..." that continues the WHERE clause.
                    cmd.CommandText =
                    "SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0)) AS SumBed, SUM(ISNULL(sd.Bes, 0)) AS SumBes, " +
"                      SUM(ISNULL(sd.Bed, 0)  - ISNULL(sd.Bes, 0)) AS Mandeh " +
"FROM         dbo.SanadDetail AS sd INNER JOIN " +
"                          (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code " +
"                   FROM         dbo.Customer " +
"                   WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '') " +
"                   UNION " +
"                   SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code " +
"                   FROM         dbo.Customer AS Customer_1 " +
"                   WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND " +
"                        cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN " +
"                      dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId " +
" WHERE     (dbo.Sanad.StatusId = 1) AND (CustomerId=@CustomerId) " 
                        + Criteria ;
                    // A VasetehId of 0 or less means no broker filter; a positive id keeps only
                    // lines of vouchers carrying that VasetehId.
                    if (VasetehId > 0)
                    {
                    cmd.CommandText +=
                        " AND (dbo.Sanad.VasetehId = @VasetehId) ";

                    }

                    // GROUP BY comes after both optional filters, so any fragment in Criteria must
                    // not contain its own GROUP BY.
                    cmd.CommandText +=
                        " GROUP BY cust.CustomerId  ORDER BY cust.CustomerId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    // The @VasetehId parameter is added under the same test as the filter text, so
                    // it exists exactly when the statement refers to it.
                    if(VasetehId>0)
                     cmd.Parameters.AddWithValue("@VasetehId", VasetehId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            // myField must match a column alias exactly; any other name makes
                            // GetOrdinal throw, and the catch returns 0 instead of reporting the
                            // error.
                            int _Index = dr.GetOrdinal(myField);

                            if (!dr.IsDBNull(_Index))
                            {
                                // For example, lines with Bed 100 and Bes 30 give 100 for
                                // "SumBed", 30 for "SumBes" and 70 for "Mandeh".
                                _meghdar = Convert.ToDecimal(dr[_Index]);
                            }

                        }
                    }
                    catch (Exception)
                    {
                        // An empty result, a bad field name or a failure in the Criteria text all
                        // end up as 0 here.
                        _meghdar = new decimal(0);
                    }
                }
            }

            // A returned 0 can mean a real zero total, no matching lines or an error; the method
            // does not tell these cases apart.
            return _meghdar;
        }

    }
}
