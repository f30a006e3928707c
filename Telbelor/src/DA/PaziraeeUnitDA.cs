/*
 * Reads, updates, inserts and lists rows of the dbo.PaziraeeUnit table through ADO.NET, using a
 * connection string captured once when the class is constructed. GetById maps one row onto a
 * PaziraeeUnitDATA and, for positive MalekId and ModirId values, attaches the matching customers
 * through CustomerDA. Update depends on GetById: it reloads the stored row, compares its
 * myTimeStamp bytes with the caller's copy, and writes only when every byte matches, reporting the
 * outcome through NetWorkCode. Insert calls a stored procedure and returns its scalar result.
 * FindDTO joins the owner and manager customers into PaziraeeUnitDTO rows filtered by
 * caller-supplied SQL text. Every method opens and disposes its own connection and shows errors in
 * a message box instead of throwing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Each public method creates and disposes its own SqlConnection, so an instance holds no open
    /// resources between calls; its only state is the connection string.
    /// </summary>
    public   class PaziraeeUnitDA
   {
       /// <summary>
       /// Holds the value of WinUI.Forms.SplashForm.ConStr read at construction; the field is never
       /// reassigned, so a later change to SplashForm.ConStr does not reach an instance that
       /// already exists.
       /// </summary>
       private string _ConSTR;

       /// <summary>
       /// The value read here is what every later query of this instance uses, so an instance built
       /// before ConStr is assigned keeps whatever ConStr held at that moment.
       /// </summary>
       public PaziraeeUnitDA()
       {
           _ConSTR = WinUI.Forms.SplashForm.ConStr;
       }

       /// <summary>
       /// Loads the unit with the given PaziraeeUnitId into a new PaziraeeUnitDATA. Columns holding
       /// NULL leave their property at whatever PaziraeeUnitDATA starts with. If anything throws,
       /// including a missing row, the message is shown and null is returned, which Update turns
       /// into NetWorkCode -1.
       /// </summary>
       public PaziraeeUnitDATA GetById(int PaziraeeUnitId)
       {
           // Used only for the owner and manager lookups below; each of its GetById calls runs
           // while this method's reader is still open.
           CustomerDA CustomerDA =new CustomerDA();

           // Created before the query so the catch can discard it by setting the variable to null.
           PaziraeeUnitDATA PaziraeeUnitData = new PaziraeeUnitDATA();
           // Disposed at the end of the using block, which closes the connection on every path,
           // including the exit through the catch.
           using (SqlConnection Conection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand cmd = new SqlCommand())
               {
                   cmd.Connection = Conection;
                   cmd.CommandType = CommandType.Text;
                   // Selects every column by name except the key, which is only filtered on; the
                   // reader below finds columns by these names, so a column renamed here must also
                   // be renamed in its GetOrdinal call.
                   cmd.CommandText =
                      @"SELECT     PaziraeeUnitCode, UnitType, UnitName, DegreeGroup, TasisDate, BahrebardariDate, MalekId, ModirId, EducationPersonel, 
                      FewBisavad, FewKamSavad, FewDiplom, FewKardan, FewKarshenas, FewKarshenasArshad, FewDoctora, UnitZaminArea, UnitBanaArea, FewSalon,
                      FewMizSalon, FewSandaliSalon, FewRest, FewMizRest, FewSandaliRest, FewFastFood, FewMizFastFood, FewSandaliFastFood, FewCofeeShop, 
                      FewMizCofeeShop, FewSandaliCofeeShop, HammamKarkonan, ServiceBehdashtiOmomi, NamazKhaneh, Ashpazkhaneh, AbdarKhaneh, SardKhaneh, 
                      AnbarMavadGhazaee, LebasShooee, TajhizateImeni, SafarCartSystem, Rayaneh, Parking, WebSite, Email, Internet, CofeeNet, AberBank, Address, 
                      CodePosti, Tel, Fax, myTimeStamp 
FROM         dbo.PaziraeeUnit  where PaziraeeUnitId=@PaziraeeUnitId";

                   cmd.Parameters.Clear();
                   // The id is sent as a parameter rather than spliced into the text, so the
                   // statement text is the same for every id.
                   cmd.Parameters.AddWithValue("@PaziraeeUnitId", PaziraeeUnitId);
                   // Everything from opening the connection to the last column read is inside this
                   // try, so one failure anywhere discards the whole object instead of returning a
                   // half-filled one.
                   try
                   {
                       Conection.Open();
                       using (SqlDataReader reader = cmd.ExecuteReader())
                       {
                           // Moves to the first matching row; when no row matches, the first
                           // IsDBNull call below throws because no data is present, and the catch
                           // returns null.
                           reader.Read();

                           // Ordinals come from the result schema, so they are valid before any
                           // row is read, and caching them avoids a name lookup on every column
                           // access.
                           int PaziraeeUnitCodeIndex = reader.GetOrdinal("PaziraeeUnitCode");
                           int UnitTypeIndex = reader.GetOrdinal("UnitType");
                           int UnitNameIndex = reader.GetOrdinal("UnitName");
                           int DegreeGroupIndex = reader.GetOrdinal("DegreeGroup");
                           int TasisDateIndex = reader.GetOrdinal("TasisDate");
                           int BahrebardariDateIndex = reader.GetOrdinal("BahrebardariDate");
                           int MalekIdIndex = reader.GetOrdinal("MalekId");
                           int ModirIdIndex = reader.GetOrdinal("ModirId");
                           int EducationPersonelIndex = reader.GetOrdinal("EducationPersonel");
                           int FewBisavadIndex = reader.GetOrdinal("FewBisavad");
                           int FewKamSavadIndex = reader.GetOrdinal("FewKamSavad");
                           int FewDiplomIndex = reader.GetOrdinal("FewDiplom");
                           int FewKardanIndex = reader.GetOrdinal("FewKardan");
                           int FewKarshenasIndex = reader.GetOrdinal("FewKarshenas");
                           int FewKarshenasArshadIndex = reader.GetOrdinal("FewKarshenasArshad"); 
                           int FewDoctoraIndex = reader.GetOrdinal("FewDoctora");
                           int UnitZaminAreaIndex = reader.GetOrdinal("UnitZaminArea");
                           int UnitBanaAreaIndex = reader.GetOrdinal("UnitBanaArea");
                           int FewSalonIndex = reader.GetOrdinal("FewSalon");
                           int FewMizSalonIndex = reader.GetOrdinal("FewMizSalon");
                           int FewSandaliSalonIndex = reader.GetOrdinal("FewSandaliSalon");
                           int FewRestIndex = reader.GetOrdinal("FewRest");
                           int FewMizRestIndex = reader.GetOrdinal("FewMizRest");
                           int FewSandaliRestIndex = reader.GetOrdinal("FewSandaliRest");
                           int FewFastFoodIndex = reader.GetOrdinal("FewFastFood");
                           int FewMizFastFoodIndex = reader.GetOrdinal("FewMizFastFood");
                           int FewSandaliFastFoodIndex = reader.GetOrdinal("FewSandaliFastFood");
                           int FewCofeeShopIndex = reader.GetOrdinal("FewCofeeShop");
                           int FewMizCofeeShopIndex = reader.GetOrdinal("FewMizCofeeShop");
                           int FewSandaliCofeeShopIndex = reader.GetOrdinal("FewSandaliCofeeShop");
                           int HammamKarkonanIndex = reader.GetOrdinal("HammamKarkonan");
                           int ServiceBehdashtiOmomiIndex = reader.GetOrdinal("ServiceBehdashtiOmomi");
                           int NamazKhanehIndex = reader.GetOrdinal("NamazKhaneh");
                           int AshpazkhanehIndex = reader.GetOrdinal("Ashpazkhaneh");
                           int AbdarKhanehIndex = reader.GetOrdinal("AbdarKhaneh");
                           int SardKhanehIndex = reader.GetOrdinal("SardKhaneh");
                           int AnbarMavadGhazaeeIndex = reader.GetOrdinal("AnbarMavadGhazaee");
                           int LebasShooeeIndex = reader.GetOrdinal("LebasShooee");
                           int TajhizateImeniIndex = reader.GetOrdinal("TajhizateImeni");
                           int SafarCartSystemIndex = reader.GetOrdinal("SafarCartSystem");
                           int RayanehIndex = reader.GetOrdinal("Rayaneh");
                           int ParkingIndex = reader.GetOrdinal("Parking");
                           int WebSiteIndex = reader.GetOrdinal("WebSite");
                           int EmailIndex = reader.GetOrdinal("Email");
                           int InternetIndex = reader.GetOrdinal("Internet");
                           int CofeeNetIndex = reader.GetOrdinal("CofeeNet");
                           int AberBankIndex = reader.GetOrdinal("AberBank");
                           int AddressIndex = reader.GetOrdinal("Address");
                           int CodePostiIndex = reader.GetOrdinal("CodePosti");
                           int TelIndex = reader.GetOrdinal("Tel");
                           int FaxIndex = reader.GetOrdinal("Fax");
                           int MyTimeStampIndex = reader.GetOrdinal("myTimeStamp");

                           // PaziraeeUnitId is not in the SELECT list, so it is taken from the
                           // argument; the row was found by this same value.
                           PaziraeeUnitData.PaziraeeUnitId = PaziraeeUnitId;

                           // These first four columns are read with GetString, which throws
                           // InvalidCastException unless the column is a character type; the later
                           // text columns go through Convert.ToString, which accepts any value.
                           if (!reader.IsDBNull(PaziraeeUnitCodeIndex))
                           {
                               PaziraeeUnitData.PaziraeeUnitCode = reader.GetString(PaziraeeUnitCodeIndex);
                           }
                           if (!reader.IsDBNull(UnitTypeIndex))
                           {
                               PaziraeeUnitData.UnitType = reader.GetString(UnitTypeIndex);
                           }
                           if (!reader.IsDBNull(UnitNameIndex))
                           {
                               PaziraeeUnitData.UnitName = reader.GetString(UnitNameIndex);
                           }
                           if (!reader.IsDBNull(DegreeGroupIndex))
                           {
                               PaziraeeUnitData.DegreeGroup = reader.GetString(DegreeGroupIndex);
                           }
                           // Every assignment in this method sits behind an IsDBNull guard, so
                           // Convert.ToDateTime never receives a DBNull.
                           if (!reader.IsDBNull(TasisDateIndex))
                           {
                               PaziraeeUnitData.TasisDate = Convert.ToDateTime(reader[TasisDateIndex]);
                           }
                           if (!reader.IsDBNull(BahrebardariDateIndex))
                           {
                               PaziraeeUnitData.BahrebardariDate = Convert.ToDateTime(reader[BahrebardariDateIndex]);
                           }
                           // MalekId stays at its initial value when the column is NULL, and the
                           // check below then decides whether a lookup happens.
                           if (!reader.IsDBNull(MalekIdIndex))
                           {
                               PaziraeeUnitData.MalekId = Convert.ToInt32(reader[MalekIdIndex]);
                           }
                           // Only positive ids trigger a lookup, so 0 or a negative value leaves
                           // TheMalek unset; for MalekId 12, CustomerDA.GetById(12) is called and
                           // its result is stored in TheMalek.
                           if (PaziraeeUnitData.MalekId > 0)
                           {
                               PaziraeeUnitData.TheMalek = CustomerDA.GetById(PaziraeeUnitData.MalekId);
                           }

                           // Same pattern as MalekId: read the id first, then look up the customer
                           // only when it is positive.
                           if (!reader.IsDBNull(ModirIdIndex))
                           {
                               PaziraeeUnitData.ModirId = Convert.ToInt32(reader[ModirIdIndex]);
                           }
                           // The two lookups are independent, so a unit whose MalekId and ModirId
                           // are equal causes CustomerDA.GetById to be called twice with the same
                           // id.
                           if (PaziraeeUnitData.ModirId > 0)
                           {
                               PaziraeeUnitData.TheModir = CustomerDA.GetById(PaziraeeUnitData.ModirId);
                           }
                           // Flag columns go through Convert.ToBoolean; a bit column maps to true
                           // or false, and a numeric value converts as true whenever it is
                           // nonzero.
                           if (!reader.IsDBNull(EducationPersonelIndex))
                           {
                               PaziraeeUnitData.EducationPersonel = Convert.ToBoolean(reader[EducationPersonelIndex]);
                           }
                           // The head-count and seating columns that follow all use the same
                           // guarded Convert.ToInt32; a value outside the Int32 range throws
                           // OverflowException, ends in the catch and makes the method return
                           // null.
                           if (!reader.IsDBNull(FewBisavadIndex))
                           {
                               PaziraeeUnitData.FewBisavad = Convert.ToInt32(reader[FewBisavadIndex]);
                           }
                           if (!reader.IsDBNull(FewKamSavadIndex))
                           {
                               PaziraeeUnitData.FewKamSavad = Convert.ToInt32(reader[FewKamSavadIndex]);
                           }
                           if (!reader.IsDBNull(FewDiplomIndex))
                           {
                               PaziraeeUnitData.FewDiplom = Convert.ToInt32(reader[FewDiplomIndex]);
                           }
                           if (!reader.IsDBNull(FewKardanIndex))
                           {
                               PaziraeeUnitData.FewKardan = Convert.ToInt32(reader[FewKardanIndex]);
                           }
                           if (!reader.IsDBNull(FewKarshenasIndex))
                           {
                               PaziraeeUnitData.FewKarshenas = Convert.ToInt32(reader[FewKarshenasIndex]);
                           }
                           if (!reader.IsDBNull(FewKarshenasArshadIndex))
                           {
                               PaziraeeUnitData.FewKarshenasArshad = Convert.ToInt32(reader[FewKarshenasArshadIndex]);
                           }
                           if (!reader.IsDBNull(FewDoctoraIndex))
                           {
                               PaziraeeUnitData.FewDoctora = Convert.ToInt32(reader[FewDoctoraIndex]);
                           }
                           // If these area columns hold a fractional type, Convert.ToInt32 rounds
                           // to the nearest even integer instead of truncating: 120.5 becomes 120
                           // and 121.5 becomes 122.
                           if (!reader.IsDBNull(UnitZaminAreaIndex))
                           {
                               PaziraeeUnitData.UnitZaminArea = Convert.ToInt32(reader[UnitZaminAreaIndex]);
                           }
                           if (!reader.IsDBNull(UnitBanaAreaIndex))
                           {
                               PaziraeeUnitData.UnitBanaArea = Convert.ToInt32(reader[UnitBanaAreaIndex]);
                           }
                           if (!reader.IsDBNull(FewSalonIndex))
                           {
                               PaziraeeUnitData.FewSalon = Convert.ToInt32(reader[FewSalonIndex]);
                           }

                           if (!reader.IsDBNull(FewMizSalonIndex))
                           {
                               PaziraeeUnitData.FewMizSalon = Convert.ToInt32(reader[FewMizSalonIndex]);
                           }

                           if (!reader.IsDBNull(FewSandaliSalonIndex))
                           {
                               PaziraeeUnitData.FewSandaliSalon = Convert.ToInt32(reader[FewSandaliSalonIndex]);
                           }
                           if (!reader.IsDBNull(FewRestIndex))
                           {
                               PaziraeeUnitData.FewRest = Convert.ToInt32(reader[FewRestIndex]);
                           }
                           if (!reader.IsDBNull(FewMizRestIndex))
                           {
                               PaziraeeUnitData.FewMizRest = Convert.ToInt32(reader[FewMizRestIndex]);
                           }
                           if (!reader.IsDBNull(FewSandaliRestIndex))
                           {
                               PaziraeeUnitData.FewSandaliRest = Convert.ToInt32(reader[FewSandaliRestIndex]);
                           }
                           if (!reader.IsDBNull(FewFastFoodIndex))
                           {
                               PaziraeeUnitData.FewFastFood = Convert.ToInt32(reader[FewFastFoodIndex]);
                           }
                           if (!reader.IsDBNull(FewMizFastFoodIndex))
                           {
                               PaziraeeUnitData.FewMizFastFood = Convert.ToInt32(reader[FewMizFastFoodIndex]);
                           }
                           if (!reader.IsDBNull(FewSandaliFastFoodIndex))
                           {
                               PaziraeeUnitData.FewSandaliFastFood = Convert.ToInt32(reader[FewSandaliFastFoodIndex]);
                           }
                           if (!reader.IsDBNull(FewCofeeShopIndex))
                           {
                               PaziraeeUnitData.FewCofeeShop = Convert.ToInt32(reader[FewCofeeShopIndex]);
                           }
                           if (!reader.IsDBNull(FewMizCofeeShopIndex))
                           {
                               PaziraeeUnitData.FewMizCofeeShop = Convert.ToInt32(reader[FewMizCofeeShopIndex]);
                           }
                           if (!reader.IsDBNull(FewSandaliCofeeShopIndex))
                           {
                               PaziraeeUnitData.FewSandaliCofeeShop = Convert.ToInt32(reader[FewSandaliCofeeShopIndex]);
                           }
                           // From here to AberBank the columns are yes/no flags read the same way,
                           // except WebSite and Email, which are text.
                           if (!reader.IsDBNull(HammamKarkonanIndex))
                           {
                               PaziraeeUnitData.HammamKarkonan = Convert.ToBoolean(reader[HammamKarkonanIndex]);
                           }
                           if (!reader.IsDBNull(ServiceBehdashtiOmomiIndex))
                           {
                               PaziraeeUnitData.ServiceBehdashtiOmomi = Convert.ToBoolean(reader[ServiceBehdashtiOmomiIndex]);
                           }
                           if (!reader.IsDBNull(NamazKhanehIndex))
                           {
                               PaziraeeUnitData.NamazKhaneh = Convert.ToBoolean(reader[NamazKhanehIndex]);
                           }
                           if (!reader.IsDBNull(AshpazkhanehIndex))
                           {
                               PaziraeeUnitData.Ashpazkhaneh = Convert.ToBoolean(reader[AshpazkhanehIndex]);
                           }
                           if (!reader.IsDBNull(AbdarKhanehIndex))
                           {
                               PaziraeeUnitData.AbdarKhaneh = Convert.ToBoolean(reader[AbdarKhanehIndex]);
                           }
                           if (!reader.IsDBNull(SardKhanehIndex))
                           {
                               PaziraeeUnitData.SardKhaneh = Convert.ToBoolean(reader[SardKhanehIndex]);
                           }
                           if (!reader.IsDBNull(AnbarMavadGhazaeeIndex))
                           {
                               PaziraeeUnitData.AnbarMavadGhazaee = Convert.ToBoolean(reader[AnbarMavadGhazaeeIndex]);
                           }
                           if (!reader.IsDBNull(LebasShooeeIndex))
                           {
                               PaziraeeUnitData.LebasShooee = Convert.ToBoolean(reader[LebasShooeeIndex]);
                           }
                           if (!reader.IsDBNull(TajhizateImeniIndex))
                           {
                               PaziraeeUnitData.TajhizateImeni = Convert.ToBoolean(reader[TajhizateImeniIndex]);
                           }
                           if (!reader.IsDBNull(SafarCartSystemIndex))
                           {
                               PaziraeeUnitData.SafarCartSystem = Convert.ToBoolean(reader[SafarCartSystemIndex]);
                           }
                           if (!reader.IsDBNull(RayanehIndex))
                           {
                               PaziraeeUnitData.Rayaneh = Convert.ToBoolean(reader[RayanehIndex]);
                           }
                           if (!reader.IsDBNull(ParkingIndex))
                           {
                               PaziraeeUnitData.Parking = Convert.ToBoolean(reader[ParkingIndex]);
                           }
                           // Convert.ToString keeps the stored text unchanged; a NULL column
                           // leaves WebSite at its initial value rather than setting an empty
                           // string.
                           if (!reader.IsDBNull(WebSiteIndex))
                           {
                               PaziraeeUnitData.WebSite = Convert.ToString(reader[WebSiteIndex]);
                           }
                           if (!reader.IsDBNull(EmailIndex))
                           {
                               PaziraeeUnitData.Email = Convert.ToString(reader[EmailIndex]);
                           }
                           if (!reader.IsDBNull(InternetIndex))
                           {
                               // Internet, CofeeNet and AberBank return to the flag pattern after
                               // the two text columns.
                               PaziraeeUnitData.Internet = Convert.ToBoolean(reader[InternetIndex]);
                           }
                           if (!reader.IsDBNull(CofeeNetIndex))
                           {
                               PaziraeeUnitData.CofeeNet = Convert.ToBoolean(reader[CofeeNetIndex]);
                           }
                           if (!reader.IsDBNull(AberBankIndex))
                           {
                               PaziraeeUnitData.AberBank = Convert.ToBoolean(reader[AberBankIndex]);
                           }
                           // Address, CodePosti, Tel and Fax are kept as text, so leading zeros in
                           // a postal code or phone number survive the read.
                           if (!reader.IsDBNull(AddressIndex))
                           {
                               PaziraeeUnitData.Address = Convert.ToString(reader[AddressIndex]);
                           }
                           if (!reader.IsDBNull(CodePostiIndex))
                           {
                               PaziraeeUnitData.CodePosti = Convert.ToString(reader[CodePostiIndex]);
                           }
                           if (!reader.IsDBNull(TelIndex))
                           {
                               PaziraeeUnitData.Tel = Convert.ToString(reader[TelIndex]);
                           }
                           if (!reader.IsDBNull(FaxIndex))
                           {
                               PaziraeeUnitData.Fax = Convert.ToString(reader[FaxIndex]);
                           }
                           // myTimeStamp is cast directly to byte[], so the column must come back
                           // as binary; this array is what Update compares with the caller's copy
                           // before it writes.
                           if (!reader.IsDBNull(MyTimeStampIndex))
                           {
                               PaziraeeUnitData.MyTimeStamp = (byte[])reader[MyTimeStampIndex];
                           }
                       }

                   }
                   catch (Exception err)
                   {
                       // Null is returned for every kind of failure alike, whether a missing row,
                       // a connection error or a bad conversion; Update treats all of them as
                       // NetWorkCode -1.
                       PaziraeeUnitData = null;
                       // The error text is shown right-aligned in right-to-left reading order, and
                       // the exception is not rethrown.
                       MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                   }

               }
           }
           // Either the filled object or null when the catch ran.
           return PaziraeeUnitData;
       }

       /// <summary>
       /// Writes the caller's values to the row with the same PaziraeeUnitId, guarded by a byte
       /// comparison of myTimeStamp. NetWorkCode is -1 when GetById returned null, 1 when a stored
       /// myTimeStamp byte differs from the caller's, and 0 when the UPDATE was attempted.
       /// </summary>
       public void Update(PaziraeeUnitDATA My_PaziraeeUnit, out int NetWorkCode)
       {
           // An out parameter must be assigned on every path; 0 is the value left in place when
           // both checks pass.
           NetWorkCode = 0;

           // Reloads the stored row so its myTimeStamp can be compared; this read uses a separate
           // connection from the UPDATE below, so the check and the write are two distinct round
           // trips.
           PaziraeeUnitDATA PaziraeeUnitData = GetById(My_PaziraeeUnit.PaziraeeUnitId);
           // -1 means the row could not be read, and nothing is written.
           if (PaziraeeUnitData == null)
           {
               NetWorkCode = -1;
               return;
           }
           else
           {
               // The loop runs over the length of the stored array and reads the caller's array at
               // the same positions.
               int intLength = PaziraeeUnitData.MyTimeStamp.GetLength(0);
               for (int i = 0; i < intLength; i++)
               {

                   // GetValue boxes each byte and ToString gives its decimal text, so bytes are
                   // compared as strings: stored 17 and caller 17 both give "17" and match, while
                   // 17 against 18 gives "17" and "18" and ends the check.
                   string strBuffSer = My_PaziraeeUnit.MyTimeStamp.GetValue(i).ToString();
                   string strBuffLoc = PaziraeeUnitData.MyTimeStamp.GetValue(i).ToString();
                   // The first differing byte ends the method with NetWorkCode 1 before any
                   // connection for the write is opened; for arrays 0,0,0,0,0,0,7,209 and
                   // 0,0,0,0,0,0,7,210 the last position differs and nothing is written.
                   if (strBuffSer != strBuffLoc)
                   {
                       NetWorkCode = 1;
                       return;
                   }
               }
           }
           // Reached only when every compared byte matched.
           using (SqlConnection Conection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand cmd = new SqlCommand())
               {
                   cmd.Connection = Conection;
                   cmd.CommandType = CommandType.Text;
                   // Parameters are bound by name, so the order of the AddWithValue calls below
                   // need not follow the SET list; myTimeStamp is not in the SET list, so the
                   // caller's MyTimeStamp serves only the comparison above.
                   cmd.CommandText = @"update PaziraeeUnit set PaziraeeUnitCode=@PaziraeeUnitCode,UnitType=@UnitType,UnitName=@UnitName,DegreeGroup=@DegreeGroup,TasisDate=@TasisDate,BahrebardariDate=@BahrebardariDate,MalekId=@MalekId,ModirId=@ModirId,EducationPersonel=@EducationPersonel,FewBisavad=@FewBisavad,FewKamSavad=@FewKamSavad,FewDiplom=@FewDiplom,FewKardan=@FewKardan,FewKarshenas=@FewKarshenas,FewKarshenasArshad=@FewKarshenasArshad,FewDoctora=@FewDoctora,UnitZaminArea=@UnitZaminArea,UnitBanaArea=@UnitBanaArea,FewSalon=@FewSalon,FewMizSalon=@FewMizSalon,FewSandaliSalon=@FewSandaliSalon,FewRest=@FewRest,FewMizRest=@FewMizRest,FewSandaliRest=@FewSandaliRest,FewFastFood=@FewFastFood,FewMizFastFood=@FewMizFastFood,FewSandaliFastFood=@FewSandaliFastFood,FewCofeeShop=@FewCofeeShop,FewMizCofeeShop=@FewMizCofeeShop,FewSandaliCofeeShop=@FewSandaliCofeeShop,HammamKarkonan=@HammamKarkonan,ServiceBehdashtiOmomi=@ServiceBehdashtiOmomi,NamazKhaneh=@NamazKhaneh,Ashpazkhaneh=@Ashpazkhaneh,AbdarKhaneh=@AbdarKhaneh,SardKhaneh=@SardKhaneh,AnbarMavadGhazaee=@AnbarMavadGhazaee,LebasShooee=@LebasShooee,TajhizateImeni=@TajhizateImeni,SafarCartSystem=@SafarCartSystem,Rayaneh=@Rayaneh,Parking=@Parking,WebSite=@WebSite,Email=@Email,Internet=@Internet,CofeeNet=@CofeeNet,AberBank=@AberBank,Address=@Address,CodePosti=@CodePosti,Tel=@Tel,Fax=@Fax  where PaziraeeUnitId=@PaziraeeUnitId";
                   cmd.Parameters.Clear();
                   // Every placeholder in the statement needs a parameter with the same name
                   // below; a placeholder without one makes ExecuteNonQuery fail and lands in the
                   // catch.
                   cmd.Parameters.AddWithValue("@PaziraeeUnitId", My_PaziraeeUnit.PaziraeeUnitId);
                   // Values are passed as they are, and AddWithValue infers each SQL type from the
                   // .NET type of the property.
                   cmd.Parameters.AddWithValue("@PaziraeeUnitCode", My_PaziraeeUnit.PaziraeeUnitCode);
                   cmd.Parameters.AddWithValue("@UnitType", My_PaziraeeUnit.UnitType);
                   cmd.Parameters.AddWithValue("@UnitName", My_PaziraeeUnit.UnitName);
                   cmd.Parameters.AddWithValue("@DegreeGroup", My_PaziraeeUnit.DegreeGroup);
                   cmd.Parameters.AddWithValue("@TasisDate", My_PaziraeeUnit.TasisDate);
                   cmd.Parameters.AddWithValue("@BahrebardariDate", My_PaziraeeUnit.BahrebardariDate);
                   cmd.Parameters.AddWithValue("@MalekId", My_PaziraeeUnit.MalekId);
                   cmd.Parameters.AddWithValue("@ModirId", My_PaziraeeUnit.ModirId);
                   cmd.Parameters.AddWithValue("@EducationPersonel", My_PaziraeeUnit.EducationPersonel);
                   cmd.Parameters.AddWithValue("@FewBisavad", My_PaziraeeUnit.FewBisavad);
                   cmd.Parameters.AddWithValue("@FewKamSavad", My_PaziraeeUnit.FewKamSavad);
                   cmd.Parameters.AddWithValue("@FewDiplom", My_PaziraeeUnit.FewDiplom);
                   cmd.Parameters.AddWithValue("@FewKardan", My_PaziraeeUnit.FewKardan);
                   cmd.Parameters.AddWithValue("@FewKarshenas", My_PaziraeeUnit.FewKarshenas);
                   cmd.Parameters.AddWithValue("@FewKarshenasArshad", My_PaziraeeUnit.FewKarshenasArshad);
                   cmd.Parameters.AddWithValue("@FewDoctora", My_PaziraeeUnit.FewDoctora);
                   cmd.Parameters.AddWithValue("@UnitZaminArea", My_PaziraeeUnit.UnitZaminArea);
                   cmd.Parameters.AddWithValue("@UnitBanaArea", My_PaziraeeUnit.UnitBanaArea);
                   cmd.Parameters.AddWithValue("@FewSalon", My_PaziraeeUnit.FewSalon);
                   cmd.Parameters.AddWithValue("@FewMizSalon", My_PaziraeeUnit.FewMizSalon);
                   cmd.Parameters.AddWithValue("@FewSandaliSalon", My_PaziraeeUnit.FewSandaliSalon);
                   cmd.Parameters.AddWithValue("@FewRest", My_PaziraeeUnit.FewRest);
                   cmd.Parameters.AddWithValue("@FewMizRest", My_PaziraeeUnit.FewMizRest);
                   cmd.Parameters.AddWithValue("@FewSandaliRest", My_PaziraeeUnit.FewSandaliRest);
                   cmd.Parameters.AddWithValue("@FewFastFood", My_PaziraeeUnit.FewFastFood);
                   cmd.Parameters.AddWithValue("@FewMizFastFood", My_PaziraeeUnit.FewMizFastFood);
                   cmd.Parameters.AddWithValue("@FewSandaliFastFood", My_PaziraeeUnit.FewSandaliFastFood);
                   cmd.Parameters.AddWithValue("@FewCofeeShop", My_PaziraeeUnit.FewCofeeShop);
                   cmd.Parameters.AddWithValue("@FewMizCofeeShop", My_PaziraeeUnit.FewMizCofeeShop);
                   cmd.Parameters.AddWithValue("@FewSandaliCofeeShop", My_PaziraeeUnit.FewSandaliCofeeShop);
                   cmd.Parameters.AddWithValue("@HammamKarkonan", My_PaziraeeUnit.HammamKarkonan);
                   cmd.Parameters.AddWithValue("@ServiceBehdashtiOmomi", My_PaziraeeUnit.ServiceBehdashtiOmomi);
                   cmd.Parameters.AddWithValue("@NamazKhaneh", My_PaziraeeUnit.NamazKhaneh);
                   cmd.Parameters.AddWithValue("@Ashpazkhaneh", My_PaziraeeUnit.Ashpazkhaneh);
                   cmd.Parameters.AddWithValue("@AbdarKhaneh", My_PaziraeeUnit.AbdarKhaneh);
                   cmd.Parameters.AddWithValue("@SardKhaneh", My_PaziraeeUnit.SardKhaneh);
                   cmd.Parameters.AddWithValue("@AnbarMavadGhazaee", My_PaziraeeUnit.AnbarMavadGhazaee);
                   cmd.Parameters.AddWithValue("@LebasShooee", My_PaziraeeUnit.LebasShooee);
                   cmd.Parameters.AddWithValue("@TajhizateImeni", My_PaziraeeUnit.TajhizateImeni);
                   cmd.Parameters.AddWithValue("@SafarCartSystem", My_PaziraeeUnit.SafarCartSystem);
                   cmd.Parameters.AddWithValue("@Rayaneh", My_PaziraeeUnit.Rayaneh);
                   cmd.Parameters.AddWithValue("@Parking", My_PaziraeeUnit.Parking);
                   cmd.Parameters.AddWithValue("@WebSite", My_PaziraeeUnit.WebSite);
                   cmd.Parameters.AddWithValue("@Email", My_PaziraeeUnit.Email);
                   cmd.Parameters.AddWithValue("@Internet", My_PaziraeeUnit.Internet);
                   cmd.Parameters.AddWithValue("@CofeeNet", My_PaziraeeUnit.CofeeNet);
                   cmd.Parameters.AddWithValue("@AberBank", My_PaziraeeUnit.AberBank);
                   cmd.Parameters.AddWithValue("@Address", My_PaziraeeUnit.Address);
                   cmd.Parameters.AddWithValue("@CodePosti", My_PaziraeeUnit.CodePosti);
                   cmd.Parameters.AddWithValue("@Tel", My_PaziraeeUnit.Tel);
                   cmd.Parameters.AddWithValue("@Fax", My_PaziraeeUnit.Fax);
                   
                   // Only opening the connection and executing are guarded; the parameter setup
                   // above runs outside the try.
                   try
                   {
                       Conection.Open();
                       cmd.ExecuteNonQuery();

                   }
                   catch (Exception err)
                   {
                       // A failure here is shown and not rethrown, and NetWorkCode keeps the 0 set
                       // at the start.
                       MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                   }


               }
           }


       }

       /// <summary>
       /// Adds a unit through the stored procedure InsertToPaziraeeUnit and returns the procedure's
       /// scalar result as an int. The caller's PaziraeeUnitId and MyTimeStamp are not sent. Zero
       /// is returned when the call fails or when the procedure returns no rows.
       /// </summary>
       public int Insert(PaziraeeUnitDATA PaziraeeUnitData )
        {
            // Starts at 0 so that a failure before ExecuteScalar also returns 0.
            int result = 0;

            using (SqlConnection Conection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conection;

                    // With CommandType.StoredProcedure, CommandText is just the procedure's name,
                    // and the parameters below bind to the procedure's parameters by name.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToPaziraeeUnit";

                    cmd.Parameters.Clear();
                    // The same column set as Update, without the key and without myTimeStamp.
                    cmd.Parameters.AddWithValue("@PaziraeeUnitCode", PaziraeeUnitData.PaziraeeUnitCode);
                    cmd.Parameters.AddWithValue("@UnitType", PaziraeeUnitData.UnitType);
                    cmd.Parameters.AddWithValue("@UnitName", PaziraeeUnitData.UnitName);
                    cmd.Parameters.AddWithValue("@DegreeGroup", PaziraeeUnitData.DegreeGroup);
                    cmd.Parameters.AddWithValue("@TasisDate", PaziraeeUnitData.TasisDate);
                    cmd.Parameters.AddWithValue("@BahrebardariDate", PaziraeeUnitData.BahrebardariDate);
                    cmd.Parameters.AddWithValue("@MalekId", PaziraeeUnitData.MalekId);
                    cmd.Parameters.AddWithValue("@ModirId", PaziraeeUnitData.ModirId);
                    cmd.Parameters.AddWithValue("@EducationPersonel", PaziraeeUnitData.EducationPersonel);
                    cmd.Parameters.AddWithValue("@FewBisavad", PaziraeeUnitData.FewBisavad);
                    cmd.Parameters.AddWithValue("@FewKamSavad", PaziraeeUnitData.FewKamSavad);
                    cmd.Parameters.AddWithValue("@FewDiplom", PaziraeeUnitData.FewDiplom);
                    cmd.Parameters.AddWithValue("@FewKardan", PaziraeeUnitData.FewKardan);
                    cmd.Parameters.AddWithValue("@FewKarshenas", PaziraeeUnitData.FewKarshenas);
                    cmd.Parameters.AddWithValue("@FewKarshenasArshad", PaziraeeUnitData.FewKarshenasArshad);
                    cmd.Parameters.AddWithValue("@FewDoctora", PaziraeeUnitData.FewDoctora);
                    cmd.Parameters.AddWithValue("@UnitZaminArea", PaziraeeUnitData.UnitZaminArea);
                    cmd.Parameters.AddWithValue("@UnitBanaArea", PaziraeeUnitData.UnitBanaArea);
                    cmd.Parameters.AddWithValue("@FewSalon", PaziraeeUnitData.FewSalon);
                    cmd.Parameters.AddWithValue("@FewMizSalon", PaziraeeUnitData.FewMizSalon);
                    cmd.Parameters.AddWithValue("@FewSandaliSalon", PaziraeeUnitData.FewSandaliSalon);
                    cmd.Parameters.AddWithValue("@FewRest", PaziraeeUnitData.FewRest);
                    cmd.Parameters.AddWithValue("@FewMizRest", PaziraeeUnitData.FewMizRest);
                    cmd.Parameters.AddWithValue("@FewSandaliRest", PaziraeeUnitData.FewSandaliRest);
                    cmd.Parameters.AddWithValue("@FewFastFood", PaziraeeUnitData.FewFastFood);
                    cmd.Parameters.AddWithValue("@FewMizFastFood", PaziraeeUnitData.FewMizFastFood);
                    cmd.Parameters.AddWithValue("@FewSandaliFastFood", PaziraeeUnitData.FewSandaliFastFood);
                    cmd.Parameters.AddWithValue("@FewCofeeShop", PaziraeeUnitData.FewCofeeShop);
                    cmd.Parameters.AddWithValue("@FewMizCofeeShop", PaziraeeUnitData.FewMizCofeeShop);
                    cmd.Parameters.AddWithValue("@FewSandaliCofeeShop", PaziraeeUnitData.FewSandaliCofeeShop);
                    cmd.Parameters.AddWithValue("@HammamKarkonan", PaziraeeUnitData.HammamKarkonan);
                    cmd.Parameters.AddWithValue("@ServiceBehdashtiOmomi", PaziraeeUnitData.ServiceBehdashtiOmomi);
                    cmd.Parameters.AddWithValue("@NamazKhaneh", PaziraeeUnitData.NamazKhaneh);
                    cmd.Parameters.AddWithValue("@Ashpazkhaneh", PaziraeeUnitData.Ashpazkhaneh);
                    cmd.Parameters.AddWithValue("@AbdarKhaneh", PaziraeeUnitData.AbdarKhaneh);
                    cmd.Parameters.AddWithValue("@SardKhaneh", PaziraeeUnitData.SardKhaneh);
                    cmd.Parameters.AddWithValue("@AnbarMavadGhazaee", PaziraeeUnitData.AnbarMavadGhazaee);
                    cmd.Parameters.AddWithValue("@LebasShooee", PaziraeeUnitData.LebasShooee);
                    cmd.Parameters.AddWithValue("@TajhizateImeni", PaziraeeUnitData.TajhizateImeni);
                    cmd.Parameters.AddWithValue("@SafarCartSystem", PaziraeeUnitData.SafarCartSystem);
                    cmd.Parameters.AddWithValue("@Rayaneh", PaziraeeUnitData.Rayaneh);
                    cmd.Parameters.AddWithValue("@Parking", PaziraeeUnitData.Parking);
                    cmd.Parameters.AddWithValue("@WebSite", PaziraeeUnitData.WebSite);
                    cmd.Parameters.AddWithValue("@Email", PaziraeeUnitData.Email);
                    cmd.Parameters.AddWithValue("@Internet", PaziraeeUnitData.Internet);
                    cmd.Parameters.AddWithValue("@CofeeNet", PaziraeeUnitData.CofeeNet);
                    cmd.Parameters.AddWithValue("@AberBank", PaziraeeUnitData.AberBank);
                    cmd.Parameters.AddWithValue("@Address", PaziraeeUnitData.Address);
                    cmd.Parameters.AddWithValue("@CodePosti", PaziraeeUnitData.CodePosti);
                    cmd.Parameters.AddWithValue("@Tel", PaziraeeUnitData.Tel);
                    cmd.Parameters.AddWithValue("@Fax", PaziraeeUnitData.Fax);


                    try
                    {
                        Conection.Open();
                        // ExecuteScalar gives the first column of the first row; with no rows it
                        // returns null, which Convert.ToInt32 turns into 0, while a DBNull value
                        // throws InvalidCastException and is handled by the catch.
                        result = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception err)
                    {
                        // 0 is the failure result seen by the caller.
                        result = 0;
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }


                }
            }

            // Either the procedure's scalar result or 0.
            return result;
        }

       /// <summary>
       /// Returns one PaziraeeUnitDTO for each unit matching Criteria, with the owner's and
       /// manager's FullName and OfficeMobile taken from dbo.Customer. Criteria is appended
       /// unchanged after the last join, so it must be a complete SQL tail such as a WHERE or ORDER
       /// BY clause, and an empty string lists every row the joins allow.
       /// </summary>
       public IList<PaziraeeUnitDTO> FindDTO(string Criteria)
       {
           // Created before the query so an empty result or a failure still returns a list rather
           // than null.
           IList<PaziraeeUnitDTO> List = new List<PaziraeeUnitDTO>();

           using (SqlConnection Conection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand cmd = new SqlCommand())
               {
                   cmd.Connection = Conection;
                   cmd.CommandType = CommandType.Text;
                   // Both joins are INNER, so a unit appears only when its MalekId and its ModirId
                   // each match a Customer row; a unit with ModirId 0 is left out unless a
                   // customer with id 0 exists, even though GetById loads such a unit with
                   // TheModir unset. The two aliases let one Customer table supply both people.
                   cmd.CommandText =
                      @"SELECT     dbo.PaziraeeUnit.PaziraeeUnitId, dbo.PaziraeeUnit.PaziraeeUnitCode, dbo.PaziraeeUnit.UnitType, dbo.PaziraeeUnit.UnitName, 
                      dbo.PaziraeeUnit.DegreeGroup, dbo.PaziraeeUnit.TasisDate, dbo.PaziraeeUnit.BahrebardariDate, CustomerMalek.FullName AS Malek,  
                      CustomerMalek.OfficeMobile AS MalekMobile, CustomerModir.FullName AS Modir, CustomerModir.OfficeMobile AS ModirMobile, 
                      dbo.PaziraeeUnit.Address, dbo.PaziraeeUnit.CodePosti, dbo.PaziraeeUnit.Tel, dbo.PaziraeeUnit.Fax 
FROM         dbo.PaziraeeUnit INNER JOIN 
                      dbo.Customer AS CustomerMalek ON dbo.PaziraeeUnit.MalekId = CustomerMalek.CustomerId INNER JOIN 
                      dbo.Customer AS CustomerModir ON dbo.PaziraeeUnit.ModirId = CustomerModir.CustomerId ";
                   // The text already ends in a space, so Criteria can start directly with its
                   // keyword; its column references should use dbo.PaziraeeUnit or the
                   // CustomerMalek and CustomerModir aliases, because a bare name present in both
                   // tables would be ambiguous.
                   cmd.CommandText += Criteria;

                   cmd.Parameters.Clear();
                   try
                   {
                       Conection.Open();

                       // The reader is read to the end inside this using and disposed before the
                       // connection.
                       using (SqlDataReader reader = cmd.ExecuteReader())
                       {
                          

                           // Ordinals are looked up once from the schema before the first Read and
                           // reused for every row; Malek, MalekMobile, Modir and ModirMobile must
                           // match the AS names in the SELECT.
                           int  PaziraeeUnitIdindex = reader.GetOrdinal("PaziraeeUnitId");
                           int  PaziraeeUnitCodeindex = reader.GetOrdinal("PaziraeeUnitCode");
                           int UnitTypeindex = reader.GetOrdinal("UnitType");
                           int UnitNameindex = reader.GetOrdinal("UnitName");
                           int DegreeGroupindex = reader.GetOrdinal("DegreeGroup");
                           int TasisDateindex = reader.GetOrdinal("TasisDate");
                           int BahrebardariDateindex = reader.GetOrdinal("BahrebardariDate");
                           int Malekindex = reader.GetOrdinal("Malek");
                           int MalekMobileindex = reader.GetOrdinal("MalekMobile");
                           int Modirindex = reader.GetOrdinal("Modir");
                           int ModirMobileindex = reader.GetOrdinal("ModirMobile");
                           int Addressindex = reader.GetOrdinal("Address");
                           int CodePostiindex = reader.GetOrdinal("CodePosti");
                           int Telindex= reader.GetOrdinal("Tel");
                           int Faxindex = reader.GetOrdinal("Fax");
                           // One DTO per row, in the order the server returns them; without an
                           // ORDER BY in Criteria that order is not defined.
                           while (reader.Read())
                           {
                               // A fresh DTO for each row, so a NULL column leaves that row's
                               // property at its initial value instead of carrying over the
                               // previous row's value.
                               PaziraeeUnitDTO PaziraeeUnitDto = new PaziraeeUnitDTO();
                               if (!reader.IsDBNull(PaziraeeUnitIdindex))
                               {
                                   // Unlike GetById, the key is read from the row here, so a
                                   // caller can pass it on to GetById or Update.
                                   PaziraeeUnitDto.PaziraeeUnitId = Convert.ToInt32(reader[PaziraeeUnitIdindex]);
                               }
                               if (!reader.IsDBNull(PaziraeeUnitCodeindex))
                               {
                                   PaziraeeUnitDto.PaziraeeUnitCode = Convert.ToString(reader[PaziraeeUnitCodeindex]);
                               }
                               if (!reader.IsDBNull(UnitTypeindex))
                               {
                                   PaziraeeUnitDto.UnitType = Convert.ToString(reader[UnitTypeindex]);
                               }
                               if (!reader.IsDBNull(UnitNameindex))
                               {
                                   PaziraeeUnitDto.UnitName = Convert.ToString(reader[UnitNameindex]);
                               }
                               if (!reader.IsDBNull(DegreeGroupindex))
                               {
                                   PaziraeeUnitDto.DegreeGroup = Convert.ToString(reader[DegreeGroupindex]);
                               }
                               if (!reader.IsDBNull(TasisDateindex))
                               {
                                   PaziraeeUnitDto.TasisDate = Convert.ToDateTime(reader[TasisDateindex]);
                               }
                               if (!reader.IsDBNull(BahrebardariDateindex))
                               {
                                   PaziraeeUnitDto.BahrebardariDate = Convert.ToDateTime(reader[BahrebardariDateindex]);
                               }
                               // Malek and Modir come from the joined customers' FullName, so the
                               // DTO carries names rather than the ids that GetById returns.
                               if (!reader.IsDBNull(Malekindex))
                               {
                                   PaziraeeUnitDto.Malek = Convert.ToString(reader[Malekindex]);
                               }
                               if (!reader.IsDBNull(MalekMobileindex))
                               {
                                   PaziraeeUnitDto.MalekMobile = Convert.ToString(reader[MalekMobileindex]);
                               }
                               if (!reader.IsDBNull(Modirindex))
                               {
                                   PaziraeeUnitDto.Modir = Convert.ToString(reader[Modirindex]);
                               }
                               if (!reader.IsDBNull(ModirMobileindex))
                               {
                                   PaziraeeUnitDto.ModirMobile = Convert.ToString(reader[ModirMobileindex]);
                               }
                               if (!reader.IsDBNull(Addressindex))
                               {
                                   PaziraeeUnitDto.Address = Convert.ToString(reader[Addressindex]);
                               }
                               if (!reader.IsDBNull(CodePostiindex))
                               {
                                   PaziraeeUnitDto.CodePosti = Convert.ToString(reader[CodePostiindex]);
                               }
                               if (!reader.IsDBNull(Telindex))
                               {
                                   PaziraeeUnitDto.Tel = Convert.ToString(reader[Telindex]);
                               }
                               if (!reader.IsDBNull(Faxindex))
                               {
                                   PaziraeeUnitDto.Fax = Convert.ToString(reader[Faxindex]);
                               }
                               // Added only after all its columns are set; a conversion error on a
                               // row stops the loop before that row is added.
                               List.Add(PaziraeeUnitDto);

                           }




                       }
                   }
                   catch (Exception err)
                   {
                       // Reports through MessageBox.Show instead of MsgBox.ShowMessage; the rows
                       // added before the failure are still returned.
                       MessageBox.Show(err.Message);
                   }

               }
           }
           // Empty when nothing matched or when the query failed before the first row was added.
           return List;

       }
   }
}
