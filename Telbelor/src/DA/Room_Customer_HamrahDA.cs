/*
 * Reads and writes companion rows of the Room_Customer_Hamrah table in SQL Server, each tied to a
 * parent Room_Customer row. The read methods open their own connection from the connection string
 * captured at construction. They map reader columns onto Room_Customer_HamrahDTO or
 * Room_Customer_HamrahDATA objects and report failures in a message box instead of throwing.
 * GetById and FillRoom_Customer_HamrahList then fill TheNesbat and TheCountry through NesbatDA and
 * CountryDA, after their own connection is closed. Insert and Delete instead run on a SqlCommand
 * the caller supplies, so the caller owns the connection, any transaction and the order of the two
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


namespace Telbelor.DA
{
    /// <summary>
    /// Each instance holds only the connection string, and its methods share no other state between
    /// calls.
    /// </summary>
    public class Room_Customer_HamrahDA
    {
        /// <summary>
        /// Set once in the constructor and used by every read method to open a fresh connection;
        /// Insert and Delete ignore it.
        /// </summary>
        private string _ConSTR;

        public Room_Customer_HamrahDA()
        {
            // Reads the static value at construction time, so SplashForm.ConStr must already be
            // set when this object is created; a later change to it does not reach this instance.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        
        #region IRoom_Customer_HamrahDA Members
        /// <summary>
        /// Returns a flattened view for display: the companion name plus the parent's reception
        /// date and number, the main customer name, the country and the relation name, all taken
        /// from inner joins. Criteria is appended verbatim after the last join, so it must start
        /// with a space. For example, " WHERE dbo.Room_Customer.Room_CustomerId = 5" yields "...=
        /// dbo.Customer.CustomerId WHERE ...". An empty string returns every joined row.
        /// </summary>
        public IList<Telbelor.Model.DTO.Room_Customer_HamrahDTO> FindDTO(string Criteria)
        {

            IList<Telbelor.Model.DTO.Room_Customer_HamrahDTO> list = new List<Telbelor.Model.DTO.Room_Customer_HamrahDTO>();
            // The connection and command are disposed when the block ends, even after an
            // exception; the list is returned after that, so callers get objects detached from any
            // open reader.
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.Text;
                // The inner joins drop any companion row whose Room_CustomerId, CountryId or
                // NesbatId has no match, so such rows never appear here, although GetById can
                // still load them.
                Cmd.CommandText = "SELECT     " +
                                    "dbo.Room_Customer_Hamrah.Room_Customer_HamrahId, " +
                                    "dbo.Room_Customer.PazireshDate, " +
                                    "dbo.Room_Customer.PazireshNumber, " +
                                    "dbo.Room_Customer_Hamrah.CustomerName, " +
                                    "dbo.Customer.FullName AS NafarAsliName, " +
                                    "dbo.Country.CountryName, " +
                                    "dbo.Nesbat.NesbatName " +
                                    "FROM         " +
                                    "dbo.Room_Customer_Hamrah INNER JOIN " +
                                     "dbo.Room_Customer ON dbo.Room_Customer_Hamrah.Room_CustomerId = dbo.Room_Customer.Room_CustomerId INNER JOIN " +
                                     "dbo.Country ON dbo.Room_Customer_Hamrah.CountryId = dbo.Country.CountryId INNER JOIN " +
                                     "dbo.Nesbat ON dbo.Room_Customer_Hamrah.NesbatId = dbo.Nesbat.NesbatId INNER JOIN " +
                                     "dbo.Customer ON dbo.Room_Customer.CustomerId = dbo.Customer.CustomerId";
                                

                                    

                // Column names in Criteria must be qualified where ambiguous, since several joined
                // tables share names such as CustomerId.
                Cmd.CommandText = Cmd.CommandText + Criteria;
                Cmd.Parameters.Clear();

                try
                {
                    Con.Open();
                    using (SqlDataReader Rdr = Cmd.ExecuteReader())
                    {
                        // There are no DBNull checks here. Convert.ToString turns a null text
                        // column into an empty string, while a null PazireshDate makes
                        // Convert.ToDateTime throw, which ends the loop at that row.
                        while (Rdr.Read())
                        {
                            Telbelor.Model.DTO.Room_Customer_HamrahDTO RoomRec = new Room_Customer_HamrahDTO();

                            RoomRec.Room_Customer_HamrahId = Convert.ToInt32(Rdr["Room_Customer_HamrahId"]);
                            RoomRec.PazireshDate = Convert.ToDateTime(Rdr["PazireshDate"]);
                            RoomRec.PazireshNumber = Convert.ToString(Rdr["PazireshNumber"]);
                            RoomRec.CustomerName = Convert.ToString(Rdr["CustomerName"]);
                            RoomRec.NafarAsliName = Convert.ToString(Rdr["NafarAsliName"]);
                            RoomRec.CountryName = Convert.ToString(Rdr["CountryName"]);
                            RoomRec.NesbatName = Convert.ToString(Rdr["NesbatName"]);
                            
                            list.Add(RoomRec);

                        }
                    }
                }
                catch (Exception Ex)
                {
                    // The error is shown and swallowed; rows read before the failure stay in the
                    // returned list, so callers get a possibly partial list and never an
                    // exception.
                    MessageBox.Show(Ex.Message);
                }
            }
            return list;
        }
        #endregion


        #region IRoom_Customer_HamrahDA Members

        /// <summary>
        /// Loads the full companion row for one id, then resolves its relation and country objects.
        /// Returns null when anything in the read fails, including when no row has that id.
        /// </summary>
        public Telbelor.Model.Data.Room_Customer_HamrahDATA GetById(int Room_Customer_HamrahId)
        {

            Telbelor.Model.Data.Room_Customer_HamrahDATA ret = new Telbelor.Model.Data.Room_Customer_HamrahDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.Text;
                // Because of select *, the table must hold every column named in the GetOrdinal
                // calls below; a missing one throws IndexOutOfRangeException, and the method
                // returns null.
                Cmd.CommandText = "select * from Room_Customer_Hamrah where Room_Customer_HamrahId=@Room_Customer_HamrahId";
                Cmd.Parameters.Clear();

                Cmd.Parameters.AddWithValue("@Room_Customer_HamrahId", Room_Customer_HamrahId);

                try
                {
                    Con.Open();
                    using (SqlDataReader Rdr = Cmd.ExecuteReader())
                    {
                        // The result of Read is not checked. With no matching row the ordinals
                        // still resolve, but the first IsDBNull call throws
                        // InvalidOperationException, which the catch turns into a null result.
                        Rdr.Read();


                        // Ordinals are looked up once by name, so each field below is read by
                        // index.
                        int Ind_Room_CustomerId = Rdr.GetOrdinal("Room_CustomerId");
                        int Ind_NesbatId = Rdr.GetOrdinal("NesbatId");
                        int Ind_CustomerName = Rdr.GetOrdinal("CustomerName");
                        int Ind_MelliCode = Rdr.GetOrdinal("MelliCode");
                        int Ind_Tel = Rdr.GetOrdinal("Tel");
                        int Ind_Mobile = Rdr.GetOrdinal("Mobile");
                        int Ind_FatherName = Rdr.GetOrdinal("FatherName");
                        int Ind_Sex = Rdr.GetOrdinal("Sex");
                        int Ind_SodoorLocation = Rdr.GetOrdinal("SodoorLocation");
                        int Ind_MosaferType = Rdr.GetOrdinal("MosaferType");
                        int Ind_BirthDay = Rdr.GetOrdinal("BirthDay");
                        int Ind_CountryId = Rdr.GetOrdinal("CountryId");
                        int Ind_GozarNameh = Rdr.GetOrdinal("GozarNameh");
                        int Ind_Shenasnameh = Rdr.GetOrdinal("Shenasnameh");
                        int Ind_Govahinameh = Rdr.GetOrdinal("Govahinameh");
                        int Ind_CarteMelli = Rdr.GetOrdinal("CarteMelli");
                        int Ind_Sayer = Rdr.GetOrdinal("Sayer");
                        int Ind_SayerText = Rdr.GetOrdinal("SayerText");
                        int Ind_KhodroType = Rdr.GetOrdinal("KhodroType");
                        int Ind_KhodroColor = Rdr.GetOrdinal("KhodroColor");
                        int Ind_KhodroPelak = Rdr.GetOrdinal("KhodroPelak");
                        int Ind_GozarnamehNumber = Rdr.GetOrdinal("GozarnamehNumber");
                        int Ind_GozarnamehType = Rdr.GetOrdinal("GozarnamehType");
                        int Ind_GozarnamehExpireDate = Rdr.GetOrdinal("GozarnamehExpireDate");
                        int Ind_VisaNumber = Rdr.GetOrdinal("VisaNumber");
                        int Ind_VisaType = Rdr.GetOrdinal("VisaType");
                        int Ind_VisaExpireDate = Rdr.GetOrdinal("VisaExpireDate");
                        int Ind_Description = Rdr.GetOrdinal("Description");
                        int Ind_myTimeStamp = Rdr.GetOrdinal("myTimeStamp");


                        // The id comes from the argument, not the row; the where clause makes them
                        // equal.
                        ret.Room_Customer_HamrahId = Room_Customer_HamrahId;

                        // Each column is copied only when it is not null; a null column leaves the
                        // property at whatever the new object starts with.
                        if (!Rdr.IsDBNull(Ind_Room_CustomerId))
                        {
                            ret.Room_CustomerId = Convert.ToInt32(Rdr[Ind_Room_CustomerId]);
                        }

                        if (!Rdr.IsDBNull(Ind_NesbatId))
                        {
                            ret.NesbatId = Convert.ToInt32(Rdr[Ind_NesbatId]);
                        }


                        if (!Rdr.IsDBNull(Ind_CustomerName))
                        {
                            ret.CustomerName = Convert.ToString(Rdr[Ind_CustomerName]);
                        }

                        if (!Rdr.IsDBNull(Ind_MelliCode))
                        {
                            ret.MelliCode = Convert.ToString(Rdr[Ind_MelliCode]);
                        }

                        if (!Rdr.IsDBNull(Ind_Tel))
                        {
                            ret.Tel = Convert.ToString(Rdr[Ind_Tel]);
                        }

                        if (!Rdr.IsDBNull(Ind_Mobile))
                        {
                            ret.Mobile = Convert.ToString(Rdr[Ind_Mobile]);
                        }

                        if (!Rdr.IsDBNull(Ind_FatherName))
                        {
                            ret.FatherName = Convert.ToString(Rdr[Ind_FatherName]);
                        }

                        if (!Rdr.IsDBNull(Ind_Sex))
                        {
                            ret.Sex = Convert.ToInt32(Rdr[Ind_Sex]);
                        }

                        if (!Rdr.IsDBNull(Ind_SodoorLocation))
                        {
                            ret.SodoorLocation = Convert.ToString(Rdr[Ind_SodoorLocation]);
                        }

                        if (!Rdr.IsDBNull(Ind_MosaferType))
                        {
                            ret.MosaferType = Convert.ToInt32(Rdr[Ind_MosaferType]);
                        }

                        if (!Rdr.IsDBNull(Ind_BirthDay))
                        {
                            ret.BirthDay = Convert.ToDateTime(Rdr[Ind_BirthDay]);
                        }

                        if (!Rdr.IsDBNull(Ind_CountryId))
                        {
                            ret.CountryId = Convert.ToInt32(Rdr[Ind_CountryId]);
                        }

                        if (!Rdr.IsDBNull(Ind_GozarNameh))
                        {
                            // Flag columns convert through Convert.ToBoolean; the same pattern
                            // holds for the other flags down to Sayer.
                            ret.GozarNameh = Convert.ToBoolean(Rdr[Ind_GozarNameh]);
                        }

                        if (!Rdr.IsDBNull(Ind_Shenasnameh))
                        {
                            ret.Shenasnameh = Convert.ToBoolean(Rdr[Ind_Shenasnameh]);
                        }

                        if (!Rdr.IsDBNull(Ind_Govahinameh))
                        {
                            ret.Govahinameh = Convert.ToBoolean(Rdr[Ind_Govahinameh]);
                        }

                        if (!Rdr.IsDBNull(Ind_CarteMelli))
                        {
                            ret.CarteMelli = Convert.ToBoolean(Rdr[Ind_CarteMelli]);
                        }

                        if (!Rdr.IsDBNull(Ind_Sayer))
                        {
                            ret.Sayer = Convert.ToBoolean(Rdr[Ind_Sayer]);
                        }

                        if (!Rdr.IsDBNull(Ind_SayerText))
                        {
                            ret.SayerText = Convert.ToString(Rdr[Ind_SayerText]);
                        }

                        if (!Rdr.IsDBNull(Ind_KhodroType))
                        {
                            ret.KhodroType = Convert.ToString(Rdr[Ind_KhodroType]);
                        }

                        if (!Rdr.IsDBNull(Ind_KhodroColor))
                        {
                            ret.KhodroColor = Convert.ToString(Rdr[Ind_KhodroColor]);
                        }

                        if (!Rdr.IsDBNull(Ind_KhodroPelak))
                        {
                            ret.KhodroPelak = Convert.ToString(Rdr[Ind_KhodroPelak]);
                        }

                        if (!Rdr.IsDBNull(Ind_GozarnamehNumber))
                        {
                            ret.GozarnamehNumber = Convert.ToString(Rdr[Ind_GozarnamehNumber]);
                        }

                        if (!Rdr.IsDBNull(Ind_GozarnamehType))
                        {
                            ret.GozarnamehType = Convert.ToString(Rdr[Ind_GozarnamehType]);
                        }

                        if (!Rdr.IsDBNull(Ind_GozarnamehExpireDate))
                        {
                            ret.GozarnamehExpireDate = Convert.ToDateTime(Rdr[Ind_GozarnamehExpireDate]);
                        }

                        if (!Rdr.IsDBNull(Ind_VisaNumber))
                        {
                            ret.VisaNumber = Convert.ToString(Rdr[Ind_VisaNumber]);
                        }

                        if (!Rdr.IsDBNull(Ind_VisaType))
                        {
                            ret.VisaType = Convert.ToString(Rdr[Ind_VisaType]);
                        }

                        if (!Rdr.IsDBNull(Ind_VisaExpireDate))
                        {
                            ret.VisaExpireDate = Convert.ToDateTime(Rdr[Ind_VisaExpireDate]);
                        }

                        if (!Rdr.IsDBNull(Ind_Description))
                        {
                            ret.Description = Convert.ToString(Rdr[Ind_Description]);
                        }

                        if (!Rdr.IsDBNull(Ind_myTimeStamp))
                        {
                            // The row version is copied as raw bytes only here;
                            // FillRoom_Customer_HamrahList and Insert do not touch myTimeStamp.
                            ret.MyTimeStamp = (byte[])(Rdr[Ind_myTimeStamp]);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Null marks the failure for the caller and also skips the lookups below.
                    ret = null;


                    // Unlike the other read methods, errors here go through MsgBox.ShowMessage
                    // with right-to-left options instead of MessageBox.Show.
                    MsgBox.ShowMessage(0,
                            Ex.Message, "خطا  ",
                            "تائید",
                            "", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            // The lookups run after the using block, so this connection and reader are already
            // closed when NesbatDA and CountryDA do their own reads.
            if (ret != null)
            {
                // Only positive ids are looked up, so a zero or negative id leaves TheNesbat
                // unset; the same holds for TheCountry below.
                if (ret.NesbatId > 0)
                {
                    NesbatDA tmpNesbatDA = new NesbatDA();
                    ret.TheNesbat = tmpNesbatDA.GetById(ret.NesbatId);
                }
                if (ret.CountryId > 0)
                {
                    CountryDA tmpCountryDA = new CountryDA();
                    ret.TheCountry = tmpCountryDA.GetById(ret.CountryId);
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes one companion row using the caller's command, which must already have an open
        /// connection and any transaction attached. CommandType, CommandText and the parameter list
        /// are overwritten, so nothing set on theCommand before the call survives.
        /// Room_Customer_HamrahId and myTimeStamp are not in the column list, so this method never
        /// writes them.
        /// </summary>
        public void Insert(Telbelor.Model.Data.Room_Customer_HamrahDATA Room_Customer_HamrahData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;

            // The column list and the values list must stay in the same order and count. Adding a
            // column means adding it to both lists and adding a matching AddWithValue below.
            theCommand.CommandText = "Insert Into Room_Customer_Hamrah " +
                    "(Room_CustomerId ," +
                    "RowIndex ," +
                    "NesbatId ," +
                    "CustomerName ," +
                     "MelliCode ," +
                     "Tel," +
                    "Mobile ," +
                    "FatherName ," +
                    "Sex," +
                    "SodoorLocation," +
                    "MosaferType," +
                    "BirthDay," +
                     "CountryId," +
                     
                     
                     "GozarNameh ," +
                    "Shenasnameh ," +
                     "Govahinameh ," +
                      "CarteMelli ," +
                     "Sayer ," +
                     "SayerText ," +
                     
                     "KhodroType ," +
                     "KhodroColor ," +
                     "KhodroPelak ," +
                     "GozarnamehNumber ," +
                    "GozarnamehType ," +
                    "GozarnamehExpireDate ," +
                    "VisaNumber ," +
                   "VisaType ," +
                    "VisaExpireDate ," +
                     
                     
                     
                     "Description" +
                     
                    ") values (" +
                    "@Room_CustomerId ," +
                    "@RowIndex ," +
                    "@NesbatId ," +
                    "@CustomerName ," +
                    "@MelliCode ," +
                    "@Tel," +
                        "@Mobile ," +
                        "@FatherName ," +
                        "@Sex," +
                        "@SodoorLocation," +
                        "@MosaferType," +
                        "@BirthDay," +
                        "@CountryId," +


                     "@GozarNameh ," +
                    "@Shenasnameh ," +
                     "@Govahinameh ," +
                      "@CarteMelli ," +
                     "@Sayer ," +
                     "@SayerText ," +

                     "@KhodroType ," +
                     "@KhodroColor ," +
                     "@KhodroPelak ," +
                     "@GozarnamehNumber ," +
                    "@GozarnamehType ," +
                    "@GozarnamehExpireDate ," +
                    "@VisaNumber ," +
                   "@VisaType ," +
                    "@VisaExpireDate ," +



                     "@Description" +
                     
                   ")";
            // Clearing drops parameters left by an earlier statement on the same command, such as
            // Delete's @Room_CustomerId, so each name is added only once.
            theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue( "@Room_CustomerId" , Room_Customer_HamrahData.Room_CustomerId);
                    // RowIndex is written here, but none of the read methods map it back.
                    theCommand.Parameters.AddWithValue( "@RowIndex" , Room_Customer_HamrahData.RowIndex);
                    theCommand.Parameters.AddWithValue( "@NesbatId" , Room_Customer_HamrahData.NesbatId);
                    theCommand.Parameters.AddWithValue( "@CustomerName" , Room_Customer_HamrahData.CustomerName);
                    theCommand.Parameters.AddWithValue( "@MelliCode" , Room_Customer_HamrahData.MelliCode);
                    theCommand.Parameters.AddWithValue( "@Tel" , Room_Customer_HamrahData.Tel);
                    theCommand.Parameters.AddWithValue( "@Mobile" , Room_Customer_HamrahData.Mobile);
                    theCommand.Parameters.AddWithValue( "@FatherName" , Room_Customer_HamrahData.FatherName);
                    theCommand.Parameters.AddWithValue( "@Sex" , Room_Customer_HamrahData.Sex);
                    theCommand.Parameters.AddWithValue( "@SodoorLocation" , Room_Customer_HamrahData.SodoorLocation);
                    theCommand.Parameters.AddWithValue( "@MosaferType" , Room_Customer_HamrahData.MosaferType);
                    theCommand.Parameters.AddWithValue( "@BirthDay" , Room_Customer_HamrahData.BirthDay);
                    theCommand.Parameters.AddWithValue("@CountryId", Room_Customer_HamrahData.CountryId);
                    theCommand.Parameters.AddWithValue( "@GozarNameh" , Room_Customer_HamrahData.GozarNameh);
                    theCommand.Parameters.AddWithValue( "@Shenasnameh" , Room_Customer_HamrahData.Shenasnameh);
                    theCommand.Parameters.AddWithValue( "@Govahinameh" , Room_Customer_HamrahData.Govahinameh);
                    theCommand.Parameters.AddWithValue( "@CarteMelli" , Room_Customer_HamrahData.CarteMelli);
                    theCommand.Parameters.AddWithValue( "@Sayer" , Room_Customer_HamrahData.Sayer);
                    theCommand.Parameters.AddWithValue( "@SayerText" , Room_Customer_HamrahData.SayerText);
                    theCommand.Parameters.AddWithValue( "@KhodroType" , Room_Customer_HamrahData.KhodroType);
                    theCommand.Parameters.AddWithValue( "@KhodroColor" , Room_Customer_HamrahData.KhodroColor);
                    theCommand.Parameters.AddWithValue( "@KhodroPelak" , Room_Customer_HamrahData.KhodroPelak);
                    theCommand.Parameters.AddWithValue( "@GozarnamehNumber" , Room_Customer_HamrahData.GozarnamehNumber);
                    theCommand.Parameters.AddWithValue( "@GozarnamehType" , Room_Customer_HamrahData.GozarnamehType);
                    theCommand.Parameters.AddWithValue( "@GozarnamehExpireDate" , Room_Customer_HamrahData.GozarnamehExpireDate);
                    theCommand.Parameters.AddWithValue( "@VisaNumber" , Room_Customer_HamrahData.VisaNumber);
                    theCommand.Parameters.AddWithValue( "@VisaType" , Room_Customer_HamrahData.VisaType);
                    theCommand.Parameters.AddWithValue( "@VisaExpireDate" , Room_Customer_HamrahData.VisaExpireDate);

                   

                    theCommand.Parameters.AddWithValue( "@Description" , Room_Customer_HamrahData.Description);
                    
            
            
            
            // Exceptions are not caught here, unlike in the read methods, so a failed insert
            // propagates to the caller.
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Loads every companion of one Room_Customer row through a stored procedure and resolves
        /// each row's relation and country. The procedure must return at least the columns named
        /// below; extra columns are ignored. On error the message is shown, and whatever rows were
        /// read so far are returned.
        /// </summary>
        public IList<Telbelor.Model.Data.Room_Customer_HamrahDATA> FillRoom_Customer_HamrahList(int Room_CustomerId)
        {
            // Both lookup objects are created once and reused for every row in the loop at the
            // end.
            NesbatDA tmpNesbatDA = new NesbatDA();
            CountryDA tmpCountryDA = new CountryDA();

            IList<Telbelor.Model.Data.Room_Customer_HamrahDATA> ret = new List<Telbelor.Model.Data.Room_Customer_HamrahDATA>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.StoredProcedure;
                // The procedure receives only @Room_CustomerId, so its parameter name must match.
                Cmd.CommandText = "usp_Inv_Room_Customer_Hamrah_GetByRoom_CustomerId";
                Cmd.Parameters.Clear();

                Cmd.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);

                try
                {
                    Con.Open();
                    using (SqlDataReader Rdr = Cmd.ExecuteReader())
                    {

                        // Ordinals are fetched before the first Read, so the name lookup happens
                        // once per query rather than once per row; GetOrdinal works from the
                        // result schema even when no rows come back.
                        int Ind_Room_Customer_HamrahId = Rdr.GetOrdinal("Room_Customer_HamrahId");

                        int Ind_Room_CustomerId = Rdr.GetOrdinal("Room_CustomerId");
                        int Ind_NesbatId = Rdr.GetOrdinal("NesbatId");
                        int Ind_CustomerName = Rdr.GetOrdinal("CustomerName");
                        int Ind_MelliCode = Rdr.GetOrdinal("MelliCode");
                        int Ind_Tel = Rdr.GetOrdinal("Tel");
                        int Ind_Mobile = Rdr.GetOrdinal("Mobile");
                        int Ind_FatherName = Rdr.GetOrdinal("FatherName");
                        int Ind_Sex = Rdr.GetOrdinal("Sex");
                        int Ind_SodoorLocation = Rdr.GetOrdinal("SodoorLocation");
                        int Ind_MosaferType = Rdr.GetOrdinal("MosaferType");
                        int Ind_BirthDay = Rdr.GetOrdinal("BirthDay");
                        int Ind_CountryId = Rdr.GetOrdinal("CountryId");
                        int Ind_GozarNameh = Rdr.GetOrdinal("GozarNameh");
                        int Ind_Shenasnameh = Rdr.GetOrdinal("Shenasnameh");
                        int Ind_Govahinameh = Rdr.GetOrdinal("Govahinameh");
                        int Ind_CarteMelli = Rdr.GetOrdinal("CarteMelli");
                        int Ind_Sayer = Rdr.GetOrdinal("Sayer");
                        int Ind_SayerText = Rdr.GetOrdinal("SayerText");
                        int Ind_KhodroType = Rdr.GetOrdinal("KhodroType");
                        int Ind_KhodroColor = Rdr.GetOrdinal("KhodroColor");
                        int Ind_KhodroPelak = Rdr.GetOrdinal("KhodroPelak");
                        int Ind_GozarnamehNumber = Rdr.GetOrdinal("GozarnamehNumber");
                        int Ind_GozarnamehType = Rdr.GetOrdinal("GozarnamehType");
                        int Ind_GozarnamehExpireDate = Rdr.GetOrdinal("GozarnamehExpireDate");
                        int Ind_VisaNumber = Rdr.GetOrdinal("VisaNumber");
                        int Ind_VisaType = Rdr.GetOrdinal("VisaType");
                        int Ind_VisaExpireDate = Rdr.GetOrdinal("VisaExpireDate");
                        int Ind_Description = Rdr.GetOrdinal("Description");

                        while (Rdr.Read())
                        {
                            Telbelor.Model.Data.Room_Customer_HamrahDATA Room_Customer_HamrahRec = new Telbelor.Model.Data.Room_Customer_HamrahDATA();


                            // Each row starts from a new object, so a null column leaves that
                            // property at the object's initial value rather than carrying over a
                            // value from the previous row.
                            if (!Rdr.IsDBNull(Ind_Room_Customer_HamrahId))
                            {
                                Room_Customer_HamrahRec.Room_Customer_HamrahId = Convert.ToInt32(Rdr[Ind_Room_Customer_HamrahId]);
                            }
                          
                            if (!Rdr.IsDBNull(Ind_Room_CustomerId))
                            {
                                Room_Customer_HamrahRec.Room_CustomerId = Convert.ToInt32(Rdr[Ind_Room_CustomerId]);
                            }

                            if (!Rdr.IsDBNull(Ind_NesbatId))
                            {
                                Room_Customer_HamrahRec.NesbatId = Convert.ToInt32(Rdr[Ind_NesbatId]);
                            }


                            if (!Rdr.IsDBNull(Ind_CustomerName))
                            {
                                Room_Customer_HamrahRec.CustomerName = Convert.ToString(Rdr[Ind_CustomerName]);
                            }

                            if (!Rdr.IsDBNull(Ind_MelliCode))
                            {
                                Room_Customer_HamrahRec.MelliCode = Convert.ToString(Rdr[Ind_MelliCode]);
                            }

                            if (!Rdr.IsDBNull(Ind_Tel))
                            {
                                Room_Customer_HamrahRec.Tel = Convert.ToString(Rdr[Ind_Tel]);
                            }

                            if (!Rdr.IsDBNull(Ind_Mobile))
                            {
                                Room_Customer_HamrahRec.Mobile = Convert.ToString(Rdr[Ind_Mobile]);
                            }

                            if (!Rdr.IsDBNull(Ind_FatherName))
                            {
                                Room_Customer_HamrahRec.FatherName = Convert.ToString(Rdr[Ind_FatherName]);
                            }

                            if (!Rdr.IsDBNull(Ind_Sex))
                            {
                                Room_Customer_HamrahRec.Sex = Convert.ToInt32(Rdr[Ind_Sex]);
                            }

                            if (!Rdr.IsDBNull(Ind_SodoorLocation))
                            {
                                Room_Customer_HamrahRec.SodoorLocation = Convert.ToString(Rdr[Ind_SodoorLocation]);
                            }

                            if (!Rdr.IsDBNull(Ind_MosaferType))
                            {
                                Room_Customer_HamrahRec.MosaferType = Convert.ToInt32(Rdr[Ind_MosaferType]);
                            }

                            if (!Rdr.IsDBNull(Ind_BirthDay))
                            {
                                Room_Customer_HamrahRec.BirthDay = Convert.ToDateTime(Rdr[Ind_BirthDay]);
                            }

                            if (!Rdr.IsDBNull(Ind_CountryId))
                            {
                                Room_Customer_HamrahRec.CountryId = Convert.ToInt32(Rdr[Ind_CountryId]);
                            }

                            if (!Rdr.IsDBNull(Ind_GozarNameh))
                            {
                                Room_Customer_HamrahRec.GozarNameh = Convert.ToBoolean(Rdr[Ind_GozarNameh]);
                            }

                            if (!Rdr.IsDBNull(Ind_Shenasnameh))
                            {
                                Room_Customer_HamrahRec.Shenasnameh = Convert.ToBoolean(Rdr[Ind_Shenasnameh]);
                            }

                            if (!Rdr.IsDBNull(Ind_Govahinameh))
                            {
                                Room_Customer_HamrahRec.Govahinameh = Convert.ToBoolean(Rdr[Ind_Govahinameh]);
                            }

                            if (!Rdr.IsDBNull(Ind_CarteMelli))
                            {
                                Room_Customer_HamrahRec.CarteMelli = Convert.ToBoolean(Rdr[Ind_CarteMelli]);
                            }

                            if (!Rdr.IsDBNull(Ind_Sayer))
                            {
                                Room_Customer_HamrahRec.Sayer = Convert.ToBoolean(Rdr[Ind_Sayer]);
                            }

                            if (!Rdr.IsDBNull(Ind_SayerText))
                            {
                                Room_Customer_HamrahRec.SayerText = Convert.ToString(Rdr[Ind_SayerText]);
                            }

                            if (!Rdr.IsDBNull(Ind_KhodroType))
                            {
                                Room_Customer_HamrahRec.KhodroType = Convert.ToString(Rdr[Ind_KhodroType]);
                            }

                            if (!Rdr.IsDBNull(Ind_KhodroColor))
                            {
                                Room_Customer_HamrahRec.KhodroColor = Convert.ToString(Rdr[Ind_KhodroColor]);
                            }

                            if (!Rdr.IsDBNull(Ind_KhodroPelak))
                            {
                                Room_Customer_HamrahRec.KhodroPelak = Convert.ToString(Rdr[Ind_KhodroPelak]);
                            }

                            if (!Rdr.IsDBNull(Ind_GozarnamehNumber))
                            {
                                Room_Customer_HamrahRec.GozarnamehNumber = Convert.ToString(Rdr[Ind_GozarnamehNumber]);
                            }

                            if (!Rdr.IsDBNull(Ind_GozarnamehType))
                            {
                                Room_Customer_HamrahRec.GozarnamehType = Convert.ToString(Rdr[Ind_GozarnamehType]);
                            }

                            if (!Rdr.IsDBNull(Ind_GozarnamehExpireDate))
                            {
                                Room_Customer_HamrahRec.GozarnamehExpireDate = Convert.ToDateTime(Rdr[Ind_GozarnamehExpireDate]);
                            }

                            if (!Rdr.IsDBNull(Ind_VisaNumber))
                            {
                                Room_Customer_HamrahRec.VisaNumber = Convert.ToString(Rdr[Ind_VisaNumber]);
                            }

                            if (!Rdr.IsDBNull(Ind_VisaType))
                            {
                                Room_Customer_HamrahRec.VisaType = Convert.ToString(Rdr[Ind_VisaType]);
                            }

                            if (!Rdr.IsDBNull(Ind_VisaExpireDate))
                            {
                                Room_Customer_HamrahRec.VisaExpireDate = Convert.ToDateTime(Rdr[Ind_VisaExpireDate]);
                            }

                            if (!Rdr.IsDBNull(Ind_Description))
                            {
                                Room_Customer_HamrahRec.Description = Convert.ToString(Rdr[Ind_Description]);
                            }
                            

                            ret.Add(Room_Customer_HamrahRec);
                        }
                        
                    }
                }
                catch (Exception Ex)
                {
                    // The exception is swallowed; the lookup loop below still runs over any rows
                    // read before it.
                    MessageBox.Show(Ex.Message);
                }
            
            }

            // The related objects are fetched one row at a time after the connection closes, so a
            // list of 3 rows makes 6 further GetById calls. Unlike GetById in this class, this
            // loop has no check for a positive id, so every row's NesbatId and CountryId is passed
            // as it is.
            for (int i = 0; i < ret.Count; i++)
            {
                ret[i].TheNesbat = tmpNesbatDA.GetById(ret[i].NesbatId);
                ret[i].TheCountry = tmpCountryDA.GetById(ret[i].CountryId);
                    
            }
            return ret;
        }

        /// <summary>
        /// Removes every companion row of one Room_Customer rather than a single row, using the
        /// caller's command and connection. Like Insert, it overwrites the command's text, type and
        /// parameters and lets exceptions reach the caller. An id with no rows deletes nothing and
        /// raises no error.
        /// </summary>
        public void Delete(int Room_CustomerId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;

            theCommand.CommandText = "delete from Room_Customer_Hamrah " +
                    "where Room_CustomerId=@Room_CustomerId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);

            theCommand.ExecuteNonQuery();
        }
        
        #endregion

    }

}
