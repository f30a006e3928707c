/*
 * Reads and writes personnel rows of the dbo.PaziraeeUnitPerosnel table in SQL Server and maps
 * them to PaziraeeUnitPerosnelDATA or the lighter PaziraeeUnitPerosnelDTO. Each method opens its
 * own SqlConnection from the string captured in the constructor, runs one command and lets using
 * blocks close it, so calls share no connection or transaction. GetById maps a single row and then
 * loads its parent unit through PaziraeeUnitDA. Update calls GetById first and compares the stored
 * myTimeStamp bytes with the caller's copy before it writes, reporting the outcome through an out
 * code. Database errors are caught inside each method and shown in a right-to-left message box,
 * and the caller gets null, 0, an empty or partial list, or no change instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class PaziraeeUnitPerosnelDA
    {
        /// <summary>
        /// Connection string read once when the object is built; every method below opens a fresh
        /// connection with it.
        /// </summary>
        private string _ConSTR;
        public PaziraeeUnitPerosnelDA()
        {
            // Copied from the static SplashForm.ConStr at construction time, so a later change to
            // that static value is not seen by an instance that already exists.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the full record for one id with ThePaziraeeUnit filled in, or null when the row
        /// cannot be read or its unit cannot be loaded. Update depends on this null result to
        /// detect a row that is gone.
        /// </summary>
        public PaziraeeUnitPerosnelDATA GetById(int PaziraeeUnitPerosnelId)
        {
            // Created before the query, so a row whose columns are all NULL still returns an
            // object that holds only default values and the id passed in.
            PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel = new PaziraeeUnitPerosnelDATA();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // The id column is not selected, because the WHERE clause already fixes it;
                    // the method copies the parameter into the result instead.
                    Cmd.CommandText = "SELECT " +
                    " PaziraeeUnitId, FirstName, LastName, FullName, FatherName, ShenasnamehNo, CodeMelli, Sex, " +
                    "BirthDay, Tahsilat, Reshteh,NoeTakhassos, OnvaneShoghli, StartWorkingDate, " +
                    " MizaneSabegheKar, NoeMaharat, SatheMaharat, AshnaeeBeZabanType, Bimeh, TaahholStatus, FewFarzand, Mobile, myTimeStamp " +
                    " FROM         dbo.PaziraeeUnitPerosnel where PaziraeeUnitPerosnelId=@PaziraeeUnitPerosnelId";

                    // The command is new, so clearing its parameters does nothing here; the id is
                    // then bound as a parameter rather than written into the SQL text.
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@PaziraeeUnitPerosnelId", PaziraeeUnitPerosnelId);

                    try
                    {
                        // Opened inside the try, so a connection failure takes the same catch path
                        // as a query failure: an error box and a null result.
                        Con.Open();
                        using (SqlDataReader Reader = Cmd.ExecuteReader())
                        {
                            // The bool returned by Read is not checked. When no row matches, the
                            // first IsDBNull call below throws, the catch sets the result to null,
                            // and the parent-unit lookup later on leaves it null.
                            Reader.Read();
                            //-------------------------------fields index
                            int PaziraeeUnitIdIndex = Reader.GetOrdinal("PaziraeeUnitId");
                            // Ordinals are looked up once by column name, so the values are read
                            // by position and do not depend on the column order in the SELECT
                            // text.
                            int FirstNameIndex = Reader.GetOrdinal("FirstName");
                            int LastNameIndex = Reader.GetOrdinal("LastName");
                            int FullNameIndex = Reader.GetOrdinal("FullName");
                            int FatherNameIndex = Reader.GetOrdinal("FatherName");
                            int ShenasnamehNoIndex = Reader.GetOrdinal("ShenasnamehNo");
                            int CodeMelliIndex = Reader.GetOrdinal("CodeMelli");
                            int SexIndex = Reader.GetOrdinal("Sex");
                            int BirthDayIndex = Reader.GetOrdinal("BirthDay");
                            int TahsilatIndex = Reader.GetOrdinal("Tahsilat");
                            int ReshtehIndex = Reader.GetOrdinal("Reshteh");
                            int NoeTakhassosIndex = Reader.GetOrdinal("NoeTakhassos");
                            int OnvaneShoghliIndex = Reader.GetOrdinal("OnvaneShoghli");
                            int StartWorkingDateIndex = Reader.GetOrdinal("StartWorkingDate");
                            int MizaneSabegheKarIndex = Reader.GetOrdinal("MizaneSabegheKar");
                            int NoeMaharatIndex = Reader.GetOrdinal("NoeMaharat");
                            int SatheMaharatIndex = Reader.GetOrdinal("SatheMaharat");
                            int AshnaeeBeZabanTypeIndex = Reader.GetOrdinal("AshnaeeBeZabanType");
                            int BimehIndex = Reader.GetOrdinal("Bimeh");
                            int TaahholStatusIndex = Reader.GetOrdinal("TaahholStatus");
                            int FewFarzandIndex = Reader.GetOrdinal("FewFarzand");
                            int MobileIndex = Reader.GetOrdinal("Mobile");
                            int myTimeStampIndex = Reader.GetOrdinal("myTimeStamp");
                            //--------------------------------Values
                            My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId = PaziraeeUnitPerosnelId;
                            // Every column follows the same pattern: a NULL leaves the property at
                            // its default value (0, null or DateTime.MinValue, depending on its
                            // type) instead of throwing on the conversion.
                            if (!(Reader.IsDBNull(PaziraeeUnitIdIndex)))
                            {
                                My_PaziraeeUnitPerosnel.PaziraeeUnitId = Convert.ToInt32(Reader[PaziraeeUnitIdIndex]);
                            }
                            if (!(Reader.IsDBNull(FirstNameIndex)))
                            {
                                // GetString needs the column to arrive as a string type, whereas
                                // the Convert.ToString calls used for the later text columns
                                // accept any type the provider returns.
                                My_PaziraeeUnitPerosnel.FirstName = Reader.GetString(FirstNameIndex);
                            }
                            if (!(Reader.IsDBNull(LastNameIndex)))
                            {
                                My_PaziraeeUnitPerosnel.LastName = Reader.GetString(LastNameIndex);
                            }
                            if (!(Reader.IsDBNull(FullNameIndex)))
                            {
                                My_PaziraeeUnitPerosnel.FullName = Reader.GetString(FullNameIndex);
                            }
                            if (!(Reader.IsDBNull(FatherNameIndex)))
                            {
                                My_PaziraeeUnitPerosnel.FatherName = Convert.ToString(Reader[FatherNameIndex]);
                            }
                            if (!(Reader.IsDBNull(ShenasnamehNoIndex)))
                            {
                                My_PaziraeeUnitPerosnel.ShenasnamehNo = Convert.ToString(Reader[ShenasnamehNoIndex]);
                            }
                            if (!(Reader.IsDBNull(CodeMelliIndex)))
                            {
                                My_PaziraeeUnitPerosnel.CodeMelli = Convert.ToString(Reader[CodeMelliIndex]);
                            }
                            if (!(Reader.IsDBNull(SexIndex)))
                            {
                                // Sex, Tahsilat, MizaneSabegheKar, TaahholStatus and FewFarzand
                                // are stored as integer codes here; FindDTO returns Tahsilat as a
                                // string instead.
                                My_PaziraeeUnitPerosnel.Sex = Convert.ToInt32(Reader[SexIndex]);
                            }
                            if (!(Reader.IsDBNull(BirthDayIndex)))
                            {
                                // Both date columns go through Convert.ToDateTime, so a NULL date
                                // leaves the property at DateTime.MinValue, which callers can test
                                // for.
                                My_PaziraeeUnitPerosnel.BirthDay = Convert.ToDateTime(Reader[BirthDayIndex]);
                            }
                            if (!(Reader.IsDBNull(TahsilatIndex)))
                            {
                                My_PaziraeeUnitPerosnel.Tahsilat = Convert.ToInt32(Reader[TahsilatIndex]);
                            }
                            if (!(Reader.IsDBNull(ReshtehIndex)))
                            {
                                My_PaziraeeUnitPerosnel.Reshteh = Convert.ToString(Reader[ReshtehIndex]);
                            }
                            if (!(Reader.IsDBNull(NoeTakhassosIndex)))
                            {
                                My_PaziraeeUnitPerosnel.NoeTakhassos = Convert.ToString(Reader[NoeTakhassosIndex]);
                            }
                            if (!(Reader.IsDBNull(OnvaneShoghliIndex)))
                            {
                                My_PaziraeeUnitPerosnel.OnvaneShoghli = Convert.ToString(Reader[OnvaneShoghliIndex]);
                            }
                            if (!(Reader.IsDBNull(StartWorkingDateIndex)))
                            {
                                My_PaziraeeUnitPerosnel.StartWorkingDate = Convert.ToDateTime(Reader[StartWorkingDateIndex]);
                            }
                            if (!(Reader.IsDBNull(MizaneSabegheKarIndex)))
                            {
                                My_PaziraeeUnitPerosnel.MizaneSabegheKar = Convert.ToInt32(Reader[MizaneSabegheKarIndex]);
                            }
                            if (!(Reader.IsDBNull(NoeMaharatIndex)))
                            {
                                My_PaziraeeUnitPerosnel.NoeMaharat = Convert.ToString(Reader[NoeMaharatIndex]);
                            }
                            if (!(Reader.IsDBNull(SatheMaharatIndex)))
                            {
                                My_PaziraeeUnitPerosnel.SatheMaharat = Convert.ToString(Reader[SatheMaharatIndex]);
                            }
                            if (!(Reader.IsDBNull(AshnaeeBeZabanTypeIndex)))
                            {
                                My_PaziraeeUnitPerosnel.AshnaeeBeZabanType = Convert.ToString(Reader[AshnaeeBeZabanTypeIndex]);
                            }
                            if (!(Reader.IsDBNull(BimehIndex)))
                            {
                                My_PaziraeeUnitPerosnel.Bimeh = Convert.ToString(Reader[BimehIndex]);
                            }
                            if (!(Reader.IsDBNull(TaahholStatusIndex)))
                            {
                                My_PaziraeeUnitPerosnel.TaahholStatus = Convert.ToInt32(Reader[TaahholStatusIndex]);
                            }
                            if (!(Reader.IsDBNull(FewFarzandIndex)))
                            {
                                My_PaziraeeUnitPerosnel.FewFarzand = Convert.ToInt32(Reader[FewFarzandIndex]);
                            }
                            if (!(Reader.IsDBNull(MobileIndex)))
                            {
                                My_PaziraeeUnitPerosnel.Mobile = Convert.ToString(Reader[MobileIndex]);
                            }
                            if (!(Reader.IsDBNull(myTimeStampIndex)))
                            {
                                // The raw bytes are kept unchanged, because Update later compares
                                // them one by one with the bytes stored in the database.
                                My_PaziraeeUnitPerosnel.MyTimeStamp = (byte[])Reader[myTimeStampIndex];
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        // Null tells callers that no record is available; the error text is shown
                        // to the user here, so callers need not report it again.
                        My_PaziraeeUnitPerosnel = null;
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                    }
                }
            }

            //--------------------Get PaziraeeUnit
            try
            {
                // Runs after the first connection has been disposed, so the unit lookup opens its
                // own connection. If the first step already returned null, the property access
                // throws and the catch below keeps the result null.
                PaziraeeUnitDA PaziraeeUnitDA = new PaziraeeUnitDA();
                My_PaziraeeUnitPerosnel.ThePaziraeeUnit = PaziraeeUnitDA.GetById(My_PaziraeeUnitPerosnel.PaziraeeUnitId);
            }
            catch (Exception)
            {
                // Any failure while loading the parent unit discards the whole record, so a
                // non-null result always has ThePaziraeeUnit assigned by PaziraeeUnitDA.GetById.
                My_PaziraeeUnitPerosnel = null;
            }
            //--------------------

            return My_PaziraeeUnitPerosnel;

        }

        /// <summary>
        /// Adds one row through the stored procedure InsertToPaziraeeUnitPerosnel and returns the
        /// first column of the first row that the procedure returns, converted to int, or 0 when
        /// the call fails.
        /// </summary>
        public int Insert(PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel)
        {
            // 0 is the value callers get on failure, and also when the procedure returns no result
            // set, because Convert.ToInt32 turns a null scalar into 0.
            int ReturnCode = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    // Unlike Update, which sends inline SQL, insertion goes through a stored
                    // procedure. The parameter names below must match that procedure's declared
                    // parameters.
                    Cmd.CommandType = CommandType.StoredProcedure;
                    Cmd.CommandText = "InsertToPaziraeeUnitPerosnel";
                    Cmd.Parameters.Clear();
                    // PaziraeeUnitPerosnelId and MyTimeStamp are not sent; the procedure's result
                    // is the only value this method hands back to the caller.
                    Cmd.Parameters.AddWithValue("@PaziraeeUnitId", My_PaziraeeUnitPerosnel.PaziraeeUnitId);
                    Cmd.Parameters.AddWithValue("@FirstName", My_PaziraeeUnitPerosnel.FirstName);
                    Cmd.Parameters.AddWithValue("@LastName", My_PaziraeeUnitPerosnel.LastName);
                    Cmd.Parameters.AddWithValue("@FullName", My_PaziraeeUnitPerosnel.FullName);
                    Cmd.Parameters.AddWithValue("@FatherName", My_PaziraeeUnitPerosnel.FatherName);
                    Cmd.Parameters.AddWithValue("@ShenasnamehNo", My_PaziraeeUnitPerosnel.ShenasnamehNo);
                    Cmd.Parameters.AddWithValue("@CodeMelli", My_PaziraeeUnitPerosnel.CodeMelli);
                    Cmd.Parameters.AddWithValue("@Sex", My_PaziraeeUnitPerosnel.Sex);
                    Cmd.Parameters.AddWithValue("@BirthDay", My_PaziraeeUnitPerosnel.BirthDay);
                    Cmd.Parameters.AddWithValue("@Tahsilat", My_PaziraeeUnitPerosnel.Tahsilat);
                    Cmd.Parameters.AddWithValue("@Reshteh", My_PaziraeeUnitPerosnel.Reshteh);
                    Cmd.Parameters.AddWithValue("@NoeTakhassos", My_PaziraeeUnitPerosnel.NoeTakhassos);
                    Cmd.Parameters.AddWithValue("@OnvaneShoghli", My_PaziraeeUnitPerosnel.OnvaneShoghli);
                    Cmd.Parameters.AddWithValue("@StartWorkingDate", My_PaziraeeUnitPerosnel.StartWorkingDate);
                    Cmd.Parameters.AddWithValue("@MizaneSabegheKar", My_PaziraeeUnitPerosnel.MizaneSabegheKar);
                    Cmd.Parameters.AddWithValue("@NoeMaharat", My_PaziraeeUnitPerosnel.NoeMaharat);
                    Cmd.Parameters.AddWithValue("@SatheMaharat", My_PaziraeeUnitPerosnel.SatheMaharat);
                    Cmd.Parameters.AddWithValue("@AshnaeeBeZabanType", My_PaziraeeUnitPerosnel.AshnaeeBeZabanType);
                    Cmd.Parameters.AddWithValue("@Bimeh", My_PaziraeeUnitPerosnel.Bimeh);
                    Cmd.Parameters.AddWithValue("@TaahholStatus", My_PaziraeeUnitPerosnel.TaahholStatus);
                    Cmd.Parameters.AddWithValue("@FewFarzand", My_PaziraeeUnitPerosnel.FewFarzand);
                    Cmd.Parameters.AddWithValue("@Mobile", My_PaziraeeUnitPerosnel.Mobile);



                    try
                    {
                        Con.Open();
                        // ExecuteScalar reads only the first column of the first row, so anything
                        // else the procedure returns is ignored.
                        ReturnCode = Convert.ToInt32(Cmd.ExecuteScalar());
                    }
                    catch (Exception e)
                    {
                        // Reset to 0 so that a failure always gives the same result, whatever
                        // state the variable had before.
                        ReturnCode = 0;
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                    }
                }
            }
            return ReturnCode;
        }

        /// <summary>
        /// Writes every editable column of one row only when the caller's MyTimeStamp still matches
        /// the stored one. NetWorkCode is -1 when the row cannot be read back, 1 when the stamps
        /// differ and nothing is written, and 0 otherwise, including when the UPDATE itself fails
        /// and only a message box is shown.
        /// </summary>
        public void Update(PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel, out int NetWorkCode)
        {

            // An out parameter must be assigned before any return; 0 stays the result on the path
            // that reaches the UPDATE.
            NetWorkCode = 0;

            // Reads the current row back before writing. This adds a full GetById round trip,
            // including the parent-unit lookup, to every update.
            PaziraeeUnitPerosnelDATA PaziraeeUnitPerosnelCheck = GetById(My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId);
            if (PaziraeeUnitPerosnelCheck == null)
            {
                // Null from GetById means the row or its unit could not be read, and the caller is
                // told the record is deleted; a read error also lands here after GetById has shown
                // its own message box.
                NetWorkCode = -1;		// Deleted 
                return;
            }
            //----------------------CheckTimeStamp

            int Upper = PaziraeeUnitPerosnelCheck.MyTimeStamp.GetLength(0);
            // The loop length comes from the stored stamp, so the caller's object must carry the
            // MyTimeStamp it received from GetById or from the list method, with at least that
            // many bytes.
            for (int i = 0; i < Upper; i++)
            {
                // Compares byte by byte through their string forms. For example, if byte 7 is 42
                // in the database and 41 in the caller's copy, "42" != "41" and the method returns
                // with code 1 before anything is written.
                if (My_PaziraeeUnitPerosnel.MyTimeStamp.GetValue(i).ToString() != PaziraeeUnitPerosnelCheck.MyTimeStamp.GetValue(i).ToString())
                {
                    // A different stamp means the row has changed since the caller read it, so the
                    // caller's edits are not applied.
                    NetWorkCode = 1;	// Update 
                    return;
                }
            }
            // ------------------------
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Sets every column except the key and myTimeStamp; the WHERE clause matches
                    // the key alone, so the stamp check above is the only concurrency test.
                    Cmd.CommandText = "update PaziraeeUnitPerosnel set PaziraeeUnitId=@PaziraeeUnitId,FirstName=@FirstName,LastName=@LastName,FullName=@FullName,FatherName=@FatherName,ShenasnamehNo=@ShenasnamehNo,CodeMelli=@CodeMelli,Sex=@Sex,BirthDay=@BirthDay,Tahsilat=@Tahsilat,Reshteh=@Reshteh,NoeTakhassos=@NoeTakhassos,OnvaneShoghli=@OnvaneShoghli,StartWorkingDate=@StartWorkingDate,MizaneSabegheKar=@MizaneSabegheKar,NoeMaharat=@NoeMaharat,SatheMaharat=@SatheMaharat,AshnaeeBeZabanType=@AshnaeeBeZabanType,Bimeh=@Bimeh,TaahholStatus=@TaahholStatus,FewFarzand=@FewFarzand,Mobile=@Mobile  where PaziraeeUnitPerosnelId=@PaziraeeUnitPerosnelId";


                    Cmd.Parameters.Clear();
                    // The key parameter comes from the caller's object, which is the same id that
                    // was passed to GetById for the stamp check.
                    Cmd.Parameters.AddWithValue("@PaziraeeUnitPerosnelId", My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId);
                    Cmd.Parameters.AddWithValue("@PaziraeeUnitId", My_PaziraeeUnitPerosnel.PaziraeeUnitId);
                    Cmd.Parameters.AddWithValue("@FirstName", My_PaziraeeUnitPerosnel.FirstName);
                    Cmd.Parameters.AddWithValue("@LastName", My_PaziraeeUnitPerosnel.LastName);
                    Cmd.Parameters.AddWithValue("@FullName", My_PaziraeeUnitPerosnel.FullName);
                    Cmd.Parameters.AddWithValue("@FatherName", My_PaziraeeUnitPerosnel.FatherName);
                    Cmd.Parameters.AddWithValue("@ShenasnamehNo", My_PaziraeeUnitPerosnel.ShenasnamehNo);
                    Cmd.Parameters.AddWithValue("@CodeMelli", My_PaziraeeUnitPerosnel.CodeMelli);
                    Cmd.Parameters.AddWithValue("@Sex", My_PaziraeeUnitPerosnel.Sex);
                    Cmd.Parameters.AddWithValue("@BirthDay", My_PaziraeeUnitPerosnel.BirthDay);
                    Cmd.Parameters.AddWithValue("@Tahsilat", My_PaziraeeUnitPerosnel.Tahsilat);
                    Cmd.Parameters.AddWithValue("@Reshteh", My_PaziraeeUnitPerosnel.Reshteh);
                    Cmd.Parameters.AddWithValue("@NoeTakhassos", My_PaziraeeUnitPerosnel.NoeTakhassos);
                    Cmd.Parameters.AddWithValue("@OnvaneShoghli", My_PaziraeeUnitPerosnel.OnvaneShoghli);
                    Cmd.Parameters.AddWithValue("@StartWorkingDate", My_PaziraeeUnitPerosnel.StartWorkingDate);
                    Cmd.Parameters.AddWithValue("@MizaneSabegheKar", My_PaziraeeUnitPerosnel.MizaneSabegheKar);
                    Cmd.Parameters.AddWithValue("@NoeMaharat", My_PaziraeeUnitPerosnel.NoeMaharat);
                    Cmd.Parameters.AddWithValue("@SatheMaharat", My_PaziraeeUnitPerosnel.SatheMaharat);
                    Cmd.Parameters.AddWithValue("@AshnaeeBeZabanType", My_PaziraeeUnitPerosnel.AshnaeeBeZabanType);
                    Cmd.Parameters.AddWithValue("@Bimeh", My_PaziraeeUnitPerosnel.Bimeh);
                    Cmd.Parameters.AddWithValue("@TaahholStatus", My_PaziraeeUnitPerosnel.TaahholStatus);
                    Cmd.Parameters.AddWithValue("@FewFarzand", My_PaziraeeUnitPerosnel.FewFarzand);
                    Cmd.Parameters.AddWithValue("@Mobile", My_PaziraeeUnitPerosnel.Mobile);
                    try
                    {
                        Con.Open();
                        // The number of affected rows is not checked; a row removed between the
                        // stamp check and this statement simply matches nothing.
                        Cmd.ExecuteNonQuery();
                    }

                    catch (Exception e)
                    {
                        // On failure only the message box is shown; NetWorkCode stays 0, so
                        // callers cannot tell a failed write from a successful one through the
                        // code.
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                    }
                }
            }

        }

        /// <summary>
        /// Returns summary DTOs for rows chosen by Criteria, a raw SQL fragment such as a WHERE or
        /// ORDER BY clause appended after the table name. An empty string or null returns every
        /// row.
        /// </summary>
        public IList<PaziraeeUnitPerosnelDTO> FindDTO(string Criteria)
        {
            IList<PaziraeeUnitPerosnelDTO> list = new List<PaziraeeUnitPerosnelDTO>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    // The text ends with a space after the table name, so Criteria can start
                    // straight with its keyword, as in "where PaziraeeUnitId = 5" or "order by
                    // FullName".
                    Cmd.CommandText = "SELECT     PaziraeeUnitPerosnelId, PaziraeeUnitId, FullName, FatherName,  ShenasnamehNo, CodeMelli, Tahsilat, " +
                                      "         Reshteh, NoeTakhassos, OnvaneShoghli, Mobile  " +
                                      "FROM         dbo.PaziraeeUnitPerosnel ";

                    // Criteria goes into the SQL text as written and is not bound as a parameter,
                    // so any literal it contains must already be quoted and escaped by the caller.
                    Cmd.CommandText += Criteria;

                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        // ExecuteReader runs the combined text; a syntax error in Criteria
                        // surfaces here and goes to the catch below.
                        using (SqlDataReader Reader = Cmd.ExecuteReader())
                        {
                            //-------------------------------fields index
                            int PaziraeeUnitPerosnelIdIndex = Reader.GetOrdinal("PaziraeeUnitPerosnelId");
                            // The ordinals are resolved before the first Read, which works because
                            // the column layout is known once the reader exists, even when no rows
                            // come back.
                            int PaziraeeUnitIdIndex = Reader.GetOrdinal("PaziraeeUnitId");
                            int FullNameIndex = Reader.GetOrdinal("FullName");
                            int FatherNameIndex = Reader.GetOrdinal("FatherName");
                            int ShenasnamehNoIndex = Reader.GetOrdinal("ShenasnamehNo");
                            int CodeMelliIndex = Reader.GetOrdinal("CodeMelli");
                            int TahsilatIndex = Reader.GetOrdinal("Tahsilat");
                            int ReshtehIndex = Reader.GetOrdinal("Reshteh");
                            int NoeTakhassosIndex = Reader.GetOrdinal("NoeTakhassos");
                            int OnvaneShoghliIndex = Reader.GetOrdinal("OnvaneShoghli");
                            int MobileIndex = Reader.GetOrdinal("Mobile");
                            //--------------------------------Values
                            while (Reader.Read() == true)
                            {
                                // A new DTO is built for each row, so the objects in the list
                                // never share state.
                                PaziraeeUnitPerosnelDTO My_PaziraeeUnitPerosnel = new PaziraeeUnitPerosnelDTO();

                                if (!(Reader.IsDBNull(PaziraeeUnitPerosnelIdIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId = Convert.ToInt32(Reader[PaziraeeUnitPerosnelIdIndex]);
                                }
                                if (!(Reader.IsDBNull(PaziraeeUnitIdIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.PaziraeeUnitId = Convert.ToInt32(Reader[PaziraeeUnitIdIndex]);
                                }
                                if (!(Reader.IsDBNull(FullNameIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.FullName = Convert.ToString(Reader[FullNameIndex]);
                                }
                                if (!(Reader.IsDBNull(FatherNameIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.FatherName = Convert.ToString(Reader[FatherNameIndex]);
                                }
                                if (!(Reader.IsDBNull(ShenasnamehNoIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.ShenasnamehNo = Convert.ToString(Reader[ShenasnamehNoIndex]);
                                }
                                if (!(Reader.IsDBNull(CodeMelliIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.CodeMelli = Convert.ToString(Reader[CodeMelliIndex]);
                                }
                                if (!(Reader.IsDBNull(TahsilatIndex)))
                                {
                                    // Tahsilat is kept as text in the DTO, while GetById and the
                                    // list method read the same column into an int.
                                    My_PaziraeeUnitPerosnel.Tahsilat = Convert.ToString(Reader[TahsilatIndex]);
                                }
                                if (!(Reader.IsDBNull(ReshtehIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.Reshteh = Convert.ToString(Reader[ReshtehIndex]);
                                }
                                if (!(Reader.IsDBNull(NoeTakhassosIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.NoeTakhassos = Convert.ToString(Reader[NoeTakhassosIndex]);
                                }
                                if (!(Reader.IsDBNull(OnvaneShoghliIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.OnvaneShoghli = Convert.ToString(Reader[OnvaneShoghliIndex]);
                                }
                                if (!(Reader.IsDBNull(MobileIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.Mobile = Convert.ToString(Reader[MobileIndex]);
                                }

                                // Rows are added as they are read, so a failure part-way leaves
                                // the rows already read in the returned list.
                                list.Add(My_PaziraeeUnitPerosnel);
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        // Unlike the other methods, the error is shown with a plain MessageBox
                        // instead of the right-to-left MsgBox, and the list read so far is still
                        // returned.
                        MessageBox.Show(e.Message);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Removes the row with the given key, with no stamp check. An id that does not exist
        /// deletes nothing and raises no error.
        /// </summary>
        public void Delete(int PaziraeeUnitPerosnelId)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // The id is bound as a parameter, so the only input is the integer key.
                    Cmd.CommandText = "Delete From PaziraeeUnitPerosnel  where PaziraeeUnitPerosnelId=@PaziraeeUnitPerosnelId";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@PaziraeeUnitPerosnelId", PaziraeeUnitPerosnelId);
                    try
                    {
                        Con.Open();
                        // The affected-row count is discarded, so callers cannot tell from this
                        // method whether a row was removed.
                        Cmd.ExecuteNonQuery();
                    }

                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                    }
                }
            }

        }

        /// <summary>
        /// Returns the full records of every person whose PaziraeeUnitId matches, with MyTimeStamp
        /// filled so they can be passed to Update. ThePaziraeeUnit is not loaded for these objects.
        /// </summary>
        public IList<PaziraeeUnitPerosnelDATA> PaziraeeUnitPerosnelListGetByPaziraeeUnitId(int PaziraeeUnitId)
        {
            // When no row matches, the result is an empty list and never null.
            IList<PaziraeeUnitPerosnelDATA> list = new List<PaziraeeUnitPerosnelDATA>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // PaziraeeUnitId is left out of the SELECT, because the WHERE clause fixes it;
                    // every object gets the parameter value instead.
                    Cmd.CommandText = "SELECT     PaziraeeUnitPerosnelId, FirstName, LastName, FullName, FatherName, ShenasnamehNo, " +
                                      " CodeMelli, Sex, BirthDay, Tahsilat, Reshteh, NoeTakhassos, OnvaneShoghli, StartWorkingDate, MizaneSabegheKar, " +
                                      " NoeMaharat, SatheMaharat, AshnaeeBeZabanType, Bimeh, TaahholStatus, FewFarzand, Mobile, myTimeStamp " +
                                      " FROM         dbo.PaziraeeUnitPerosnel " +
                                      " WHERE     (PaziraeeUnitId = @PaziraeeUnitId)";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@PaziraeeUnitId", PaziraeeUnitId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Reader = Cmd.ExecuteReader())
                        {
                            //-------------------------------fields index
                            int PaziraeeUnitPerosnelIdIndex = Reader.GetOrdinal("PaziraeeUnitPerosnelId");

                            int FirstNameIndex = Reader.GetOrdinal("FirstName");
                            int LastNameIndex = Reader.GetOrdinal("LastName");
                            int FullNameIndex = Reader.GetOrdinal("FullName");
                            int FatherNameIndex = Reader.GetOrdinal("FatherName");
                            int ShenasnamehNoIndex = Reader.GetOrdinal("ShenasnamehNo");
                            int CodeMelliIndex = Reader.GetOrdinal("CodeMelli");
                            int SexIndex = Reader.GetOrdinal("Sex");
                            int BirthDayIndex = Reader.GetOrdinal("BirthDay");
                            int TahsilatIndex = Reader.GetOrdinal("Tahsilat");
                            int ReshtehIndex = Reader.GetOrdinal("Reshteh");
                            int NoeTakhassosIndex = Reader.GetOrdinal("NoeTakhassos");
                            int OnvaneShoghliIndex = Reader.GetOrdinal("OnvaneShoghli");
                            int StartWorkingDateIndex = Reader.GetOrdinal("StartWorkingDate");
                            int MizaneSabegheKarIndex = Reader.GetOrdinal("MizaneSabegheKar");
                            int NoeMaharatIndex = Reader.GetOrdinal("NoeMaharat");
                            int SatheMaharatIndex = Reader.GetOrdinal("SatheMaharat");
                            int AshnaeeBeZabanTypeIndex = Reader.GetOrdinal("AshnaeeBeZabanType");
                            int BimehIndex = Reader.GetOrdinal("Bimeh");
                            int TaahholStatusIndex = Reader.GetOrdinal("TaahholStatus");
                            int FewFarzandIndex = Reader.GetOrdinal("FewFarzand");
                            int MobileIndex = Reader.GetOrdinal("Mobile");
                            int myTimeStampIndex = Reader.GetOrdinal("myTimeStamp");
                            //--------------------------------Values
                            while (Reader.Read() == true)
                            {
                                PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel = new PaziraeeUnitPerosnelDATA();
                                // Set from the argument before the columns are read, because that
                                // column is not part of the result set.
                                My_PaziraeeUnitPerosnel.PaziraeeUnitId = PaziraeeUnitId;
                                if (!(Reader.IsDBNull(PaziraeeUnitPerosnelIdIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.PaziraeeUnitPerosnelId = Convert.ToInt32(Reader[PaziraeeUnitPerosnelIdIndex]);
                                }

                                if (!(Reader.IsDBNull(FirstNameIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.FirstName = Reader.GetString(FirstNameIndex);
                                }
                                if (!(Reader.IsDBNull(LastNameIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.LastName = Reader.GetString(LastNameIndex);
                                }
                                if (!(Reader.IsDBNull(FullNameIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.FullName = Reader.GetString(FullNameIndex);
                                }
                                if (!(Reader.IsDBNull(FatherNameIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.FatherName = Convert.ToString(Reader[FatherNameIndex]);
                                }
                                if (!(Reader.IsDBNull(ShenasnamehNoIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.ShenasnamehNo = Convert.ToString(Reader[ShenasnamehNoIndex]);
                                }
                                if (!(Reader.IsDBNull(CodeMelliIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.CodeMelli = Convert.ToString(Reader[CodeMelliIndex]);
                                }
                                if (!(Reader.IsDBNull(SexIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.Sex = Convert.ToInt32(Reader[SexIndex]);
                                }
                                if (!(Reader.IsDBNull(BirthDayIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.BirthDay = Convert.ToDateTime(Reader[BirthDayIndex]);
                                }
                                if (!(Reader.IsDBNull(TahsilatIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.Tahsilat = Convert.ToInt32(Reader[TahsilatIndex]);
                                }
                                if (!(Reader.IsDBNull(ReshtehIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.Reshteh = Convert.ToString(Reader[ReshtehIndex]);
                                }
                                if (!(Reader.IsDBNull(NoeTakhassosIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.NoeTakhassos = Convert.ToString(Reader[NoeTakhassosIndex]);
                                }
                                if (!(Reader.IsDBNull(OnvaneShoghliIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.OnvaneShoghli = Convert.ToString(Reader[OnvaneShoghliIndex]);
                                }
                                if (!(Reader.IsDBNull(StartWorkingDateIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.StartWorkingDate = Convert.ToDateTime(Reader[StartWorkingDateIndex]);
                                }
                                if (!(Reader.IsDBNull(MizaneSabegheKarIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.MizaneSabegheKar = Convert.ToInt32(Reader[MizaneSabegheKarIndex]);
                                }
                                if (!(Reader.IsDBNull(NoeMaharatIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.NoeMaharat = Convert.ToString(Reader[NoeMaharatIndex]);
                                }
                                if (!(Reader.IsDBNull(SatheMaharatIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.SatheMaharat = Convert.ToString(Reader[SatheMaharatIndex]);
                                }
                                if (!(Reader.IsDBNull(AshnaeeBeZabanTypeIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.AshnaeeBeZabanType = Convert.ToString(Reader[AshnaeeBeZabanTypeIndex]);
                                }
                                if (!(Reader.IsDBNull(BimehIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.Bimeh = Convert.ToString(Reader[BimehIndex]);
                                }
                                if (!(Reader.IsDBNull(TaahholStatusIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.TaahholStatus = Convert.ToInt32(Reader[TaahholStatusIndex]);
                                }
                                if (!(Reader.IsDBNull(FewFarzandIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.FewFarzand = Convert.ToInt32(Reader[FewFarzandIndex]);
                                }
                                if (!(Reader.IsDBNull(MobileIndex)))
                                {
                                    My_PaziraeeUnitPerosnel.Mobile = Convert.ToString(Reader[MobileIndex]);
                                }
                                if (!(Reader.IsDBNull(myTimeStampIndex)))
                                {
                                    // The stamp is read here so that these objects pass the byte
                                    // comparison in Update as long as the row has not been changed
                                    // in the meantime.
                                    My_PaziraeeUnitPerosnel.MyTimeStamp = (byte[])Reader[myTimeStampIndex];
                                }
                                // Each object is added only after all its columns are mapped, so
                                // an error in a row leaves that row out.
                                list.Add(My_PaziraeeUnitPerosnel);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Replaces any rows already read with a new empty list, so on error
                        // callers get nothing rather than a partial list, which is not what
                        // FindDTO does.
                        list = new List<PaziraeeUnitPerosnelDATA>();
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                    }
                }
            }
            // The list is returned after the connection is disposed; its objects hold plain values
            // and no reference to the reader.
            return list;
        }


    }
}
