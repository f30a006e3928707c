/*
 * Loads customer rows from dbo.Customer into MyServer_CustomerDATA objects. The connection string
 * is taken from SplashForm.ConStr when the object is constructed, so that value must be set first.
 * FindAllCustomer appends caller-supplied text to a fixed SELECT and resolves each column's
 * ordinal once. It then copies every non-null column of every row into a new object. Any failure
 * discards partial results and shows the message, so callers always receive a list, possibly
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data.MyServer;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA.MyServer
{
    public class MyServer_CustomerDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr at construction; a later change to that static value does
        /// not reach an existing instance.
        /// </summary>
        string _ConSTR;

        public MyServer_CustomerDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Criteria is appended verbatim after the FROM clause, so it must be a complete SQL tail
        /// such as a WHERE or ORDER BY clause. An empty string returns every customer, in whatever
        /// order the server yields them.
        /// </summary>
        public IList<MyServer_CustomerDATA> FindAllCustomer(string Criteria)
        {
           

            IList<MyServer_CustomerDATA> MyServer_CustomerDATAs = new List<MyServer_CustomerDATA>();

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
			{
				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = cnn;
					cmd.CommandType = System.Data.CommandType.Text;
					cmd.CommandText = "SELECT   CustomerId,CustomerCode,FirstName,LastName " +
						",FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed" +
						",Col_Code_Bes ,Moien_Code_Bes,Tafzili_Code_Bes,OfficeTel,OfficeMobile" +
						",Address ,Description,AliasName,EconomicCode,NationCode,FaxNo,Email" +
						",WebSite  ,TakhfifPersent,Etebar,FactOutOfEtebar,IsActive,Kharid" +
						",Foroosh,Personel ,Vaseteh,Porsant,VasetehCode,VasetehPorsant,InBlackList" +
						",SellTypeId,myTimeStamp ,NoNesieh,SendSms,UseSMSTankYou,SmsToMobileJanebi,CodePosti,PriceByLastKharid " +
						" FROM         dbo.Customer ";
					// The fixed text already ends with a space, so a Criteria such as "WHERE
					// IsActive = 1" joins correctly without one of its own. The command has no
					// parameters, so any filter values must already be written into Criteria.
					cmd.CommandText += Criteria;

					cmd.Parameters.Clear();
					try
					{
						cnn.Open();
						using (SqlDataReader rd = cmd.ExecuteReader())
						{

                            // Ordinals are looked up once from the result schema and reused for
                            // every row, so the loop reads by index. If any named column is
                            // missing, GetOrdinal throws, and the catch below turns that into an
                            // empty list.
                            int ordCustomerId = rd.GetOrdinal("CustomerId");
                            int ordCustomerCode = rd.GetOrdinal("CustomerCode");
                            int ordFirstName = rd.GetOrdinal("FirstName");
							int ordLastName= rd.GetOrdinal("LastName");
							int ordFullName = rd.GetOrdinal("FullName");
							int ordCol_Code_ = rd.GetOrdinal("Col_Code_Bed");
							int ordMoien_Code_Bed = rd.GetOrdinal("Moien_Code_Bed");
							int ordTafzili_Code_Bed = rd.GetOrdinal("Tafzili_Code_Bed");
							int ordCol_Code_Bes = rd.GetOrdinal("Col_Code_Bes");
							int ordMoien_Code_Bes = rd.GetOrdinal("Moien_Code_Bes");
							int ordTafzili_Code_Bes = rd.GetOrdinal("Tafzili_Code_Bes");
							int ordOfficeTel = rd.GetOrdinal("OfficeTel");
							int ordOfficeMobile = rd.GetOrdinal("OfficeMobile");
							int ordAddress = rd.GetOrdinal("Address");
							int ordDescription= rd.GetOrdinal("Description");
							int ordAliasName = rd.GetOrdinal("AliasName");
							int ordEconomicCode = rd.GetOrdinal("EconomicCode");
							int ordNationCode = rd.GetOrdinal("NationCode");
							int ordFaxNo = rd.GetOrdinal("FaxNo");
							int ordEmail = rd.GetOrdinal("Email");
							int ordWebSite= rd.GetOrdinal("WebSite");
							int ordTakhfifPersent = rd.GetOrdinal("TakhfifPersent");
							int ordEtebar = rd.GetOrdinal("Etebar");
							int ordFactOutOfEtebar = rd.GetOrdinal("FactOutOfEtebar");
							int ordIsActive = rd.GetOrdinal("IsActive");
							int ordKharid = rd.GetOrdinal("Kharid");
							int ordForoosh = rd.GetOrdinal("Foroosh");
							int ordPersonel= rd.GetOrdinal("Personel");
							int ordVaseteh = rd.GetOrdinal("Vaseteh");
							int ordPorsant = rd.GetOrdinal("Porsant");
							int ordVasetehCode = rd.GetOrdinal("VasetehCode");
							int ordVasetehPorsant = rd.GetOrdinal("VasetehPorsant");
							int ordInBlackList = rd.GetOrdinal("InBlackList");
							int ordSellTypeId = rd.GetOrdinal("SellTypeId");
							int ordmyTimeStamp = rd.GetOrdinal("myTimeStamp");
							int ordNoNesieh = rd.GetOrdinal("NoNesieh");
							int ordSendSms = rd.GetOrdinal("SendSms");
							int ordUseSMSTankYou = rd.GetOrdinal("UseSMSTankYou");
							int ordSmsToMobileJanebi = rd.GetOrdinal("SmsToMobileJanebi");
							int ordCodePosti = rd.GetOrdinal("CodePosti");
							int ordPriceByLastKharid = rd.GetOrdinal("PriceByLastKharid");
							while (rd.Read())
							{
								// One new object per row. A column holding DBNull is simply
								// skipped, so that property keeps the value a freshly constructed
								// MyServer_CustomerDATA has.
								MyServer_CustomerDATA data = new MyServer_CustomerDATA();

								if (!rd.IsDBNull(ordCustomerId)) {
									// Convert.ToInt32 accepts any numeric value that fits in an
									// int. An id larger than int.MaxValue would throw an overflow
									// and end the whole load with an empty result.
									data.CustomerId = Convert.ToInt32(rd[ordCustomerId]);
								}
                                if (!rd.IsDBNull(ordCustomerCode))
                                {
                                    data.CustomerCode = Convert.ToString(rd[ordCustomerCode]);
                                }
                                if (!rd.IsDBNull(ordFirstName)) {
									data.FirstName = Convert.ToString(rd[ordFirstName]);
								}
								if (!rd.IsDBNull(ordLastName)) {
									data.LastName = rd[ordLastName].ToString();
								}
								if (!rd.IsDBNull(ordFullName)) {
									data.FullName = rd[ordFullName].ToString();
								}
								if (!rd.IsDBNull(ordCol_Code_)) {
									data.Col_Code_Bed = rd[ordCol_Code_].ToString();
								}
								if (!rd.IsDBNull(ordMoien_Code_Bed)) {
									data.Moien_Code_Bed = rd[ordMoien_Code_Bed].ToString();
								}
								if (!rd.IsDBNull(ordTafzili_Code_Bed)) {
									data.Tafzili_Code_Bed = rd[ordTafzili_Code_Bed].ToString();
								}
								if (!rd.IsDBNull(ordCol_Code_Bes)) {
									data.Col_Code_Bes = rd[ordCol_Code_Bes].ToString();
								}
								if (!rd.IsDBNull(ordMoien_Code_Bes)) {
									data.Moien_Code_Bes = Convert.ToString(rd[ordMoien_Code_Bes]);
								}
								if (!rd.IsDBNull(ordDescription)) {
									data.Description = rd[ordDescription].ToString();
								}
								if (!rd.IsDBNull(ordTafzili_Code_Bes)) {
									data.Tafzili_Code_Bes = Convert.ToString(rd[ordTafzili_Code_Bes]);
								}
								if (!rd.IsDBNull(ordOfficeTel)) {
									data.OfficeTel = rd[ordOfficeTel].ToString();
								}
								if (!rd.IsDBNull(ordOfficeMobile)) {
									data.OfficeMobile = Convert.ToString(rd[ordOfficeMobile]);
								}
								if (!rd.IsDBNull(ordAddress)) {
									data.Address = Convert.ToString(rd[ordAddress]);
								}
								if (!rd.IsDBNull(ordDescription)) {
									data.Description = Convert.ToString(rd[ordDescription]);
								}
								if (!rd.IsDBNull(ordAliasName)) {
									data.AliasName = Convert.ToString(rd[ordAliasName]);
								}
								if (!rd.IsDBNull(ordEconomicCode)) {
									data.EconomicCode = rd[ordEconomicCode].ToString();
								}
								if (!rd.IsDBNull(ordNationCode)) {
									data.NationCode = rd[ordNationCode].ToString();
								}
								if (!rd.IsDBNull(ordFaxNo)) {
									data.FaxNo = rd[ordFaxNo].ToString();
								}
								if (!rd.IsDBNull(ordEmail)) {
									data.Email = Convert.ToString(rd[ordEmail]);
								}
								if (!rd.IsDBNull(ordWebSite)) {
									data.WebSite = Convert.ToString(rd[ordWebSite]);
								}
								if (!rd.IsDBNull(ordTakhfifPersent)) {
									// Decimal, boolean and integer columns go through Convert, so
									// a bit column arrives as bool and a numeric column as
									// decimal. A value that cannot convert throws and empties the
									// result like any other error.
									data.TakhfifPersent = Convert.ToDecimal(rd[ordTakhfifPersent]);
								}
								if (!rd.IsDBNull(ordEtebar)) {
									data.Etebar = Convert.ToDecimal(rd[ordEtebar]);
								}
								if (!rd.IsDBNull(ordFactOutOfEtebar)) {
									data.FactOutOfEtebar = Convert.ToBoolean(rd[ordFactOutOfEtebar]);
								}
								if (!rd.IsDBNull(ordIsActive)) {
									data.IsActive = Convert.ToBoolean(rd[ordIsActive]);
								}
								if (!rd.IsDBNull(ordKharid)) {
									data.Kharid = Convert.ToBoolean(rd[ordKharid]);
								}
								if (!rd.IsDBNull(ordForoosh)) {
									data.Foroosh = Convert.ToBoolean(rd[ordForoosh]);
								}
								if (!rd.IsDBNull(ordPersonel)) {
									data.Personel = Convert.ToBoolean(rd[ordPersonel]);
								}
								if (!rd.IsDBNull(ordVaseteh)) {
									data.Vaseteh = Convert.ToBoolean(rd[ordVaseteh]);
								}
								if (!rd.IsDBNull(ordPorsant)) {
									data.Porsant = Convert.ToDecimal(rd[ordPorsant]);
								}
								if (!rd.IsDBNull(ordVasetehCode)) {
									data.VasetehCode = Convert.ToInt32(rd[ordVasetehCode]);
								}
								if (!rd.IsDBNull(ordVasetehPorsant)) {
									data.VasetehPorsant = Convert.ToDecimal(rd[ordVasetehPorsant]);
								}
								if (!rd.IsDBNull(ordInBlackList)) {
									data.InBlackList = Convert.ToBoolean(rd[ordInBlackList]);
								}
								if (!rd.IsDBNull(ordSellTypeId)) {
									data.SellTypeId = Convert.ToInt32(rd[ordSellTypeId]);
								}
								if (!rd.IsDBNull(ordNoNesieh)) {
									data.NoNesieh =Convert.ToBoolean(rd[ordNoNesieh]);
								}
								if (!rd.IsDBNull(ordSendSms)) {
									data.SendSms = Convert.ToBoolean(rd[ordSendSms]);
								}
								if (!rd.IsDBNull(ordUseSMSTankYou)) {
									data.UseSMSTankYou = Convert.ToBoolean(rd[ordUseSMSTankYou]);
								}
								if (!rd.IsDBNull(ordSmsToMobileJanebi)) {
									data.SmsToMobileJanebi = Convert.ToBoolean(rd[ordSmsToMobileJanebi]);
								}
								if (!rd.IsDBNull(ordCodePosti))
								{
									data.CodePosti = Convert.ToString(rd[ordCodePosti]);
								}
								if (!rd.IsDBNull(ordPriceByLastKharid))
								{
									data.PriceByLastKharid =Convert.ToBoolean(rd[ordPriceByLastKharid]);
								}
                                if (!rd.IsDBNull(ordmyTimeStamp)) {
									// The timestamp value is cast directly rather than converted,
									// so the column must come back as a byte array. Any other type
									// throws an invalid cast, which the catch handles.
									data.MyTimeStamp = (Byte[])rd[ordmyTimeStamp];
								}

								MyServer_CustomerDATAs.Add(data);
							}
						}
					}
					catch (Exception ex)
					{

						// Rows added before the failure are removed, so a caller never receives a
						// partial list. After the message box the empty list is returned, which
						// looks the same as a query that matched nothing.
						MyServer_CustomerDATAs.Clear();
						MessageBox.Show(ex.Message);
					}

				}
			}
			return MyServer_CustomerDATAs;
        }
    }
}
