/*
 * Reads, inserts, updates and deletion-checks rows of the Sarfasl table, where a SarfaslCode is
 * handled as a 3-character Col_Code optionally followed by a 4-character Moien_Code and a
 * 4-character Tafzili_Code. Every public method except the Insert and Delete overloads that take a
 * caller's SqlCommand opens and disposes its own SqlConnection built from the connection string
 * captured in the constructor. Those two overloads run on the caller's connection and let
 * exceptions escape. Lookups return "", 0 or null on missing rows or errors, usually after showing
 * the error in a message box instead of throwing. GetById and GetSarfaslByCode also attach the
 * linked expense center and group, DeleteBySarfaslCode chains reference checks,
 * CanDeleteBySarfaslCode and a SanadDetail lookup, and Update uses GetById's timestamp for a
 * concurrency check before writing inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
   public partial class SarfaslDA
    {
        /// <summary>
        /// Connection string shared by every method; each call builds a fresh SqlConnection from
        /// it, so no connection stays open between calls.
        /// </summary>
        private string _ConSTR;


        /// <summary>
        /// Copies SplashForm.ConStr when the object is created, so SplashForm must have set it
        /// first, and a later reassignment of ConStr does not reach an existing instance.
        /// </summary>
        public SarfaslDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Looks up the SarfaslName of the row whose SarfaslCode equals Col_Code exactly. Returns
        /// "" when there is no row, the name is NULL, or the query fails; connection and command
        /// failures are also shown in a message box.
        /// </summary>
        public string GetColNameByCode(string Col_Code)
        {
            string Col_Name = "";
             using(SqlConnection Cnn=new SqlConnection (_ConSTR))
            using(SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection =Cnn;
                cmd.CommandType= CommandType.Text;
                cmd.CommandText= "select SarfaslName from Sarfasl where SarfaslCode=@SarfaslCode";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SarfaslCode", Col_Code);
                try
                {
                    Cnn.Open ();
                    using(SqlDataReader dr = cmd.ExecuteReader ())
                    {
                        try
                        {
                            // Read's result is not checked: with no matching row, IsDBNull below
                            // throws InvalidOperationException, and the inner catch turns that
                            // into an empty name.
                            dr.Read();
                            int Ordinal_SarfaslName = dr.GetOrdinal ("SarfaslName");

                            if (!dr.IsDBNull(Ordinal_SarfaslName))
                            {
                                Col_Name = dr.GetString(Ordinal_SarfaslName);

                            }
                        }
                        catch (Exception exp)
                        {
                            Col_Name = "";
                        }
                    }
                   
                }
                catch (Exception exp)
                {
                    // Reached when the connection cannot be opened or the command fails; the name
                    // stays "" and is returned after the message.
                    MessageBox.Show (exp.Message ); 
                }
            }
           
            return Col_Name;
        }

        /// <summary>
        /// Same lookup as GetColNameByCode, but the searched code is the two parts joined with no
        /// separator, e.g. Col_Code "101" and Moien_Code "1001" search for "1011001", so each part
        /// must already have its stored width.
        /// </summary>
        public string GetMoienNameByCode(string Col_Code,string Moien_Code)
        {
            string Moien_Name = "";
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select SarfaslName from Sarfasl where SarfaslCode=@SarfaslCode";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SarfaslCode", Col_Code+Moien_Code);
                try
                {
                    Cnn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        try
                        {
                            dr.Read();
                            int Ordinal_SarfaslName = dr.GetOrdinal("SarfaslName");

                            if (!dr.IsDBNull(Ordinal_SarfaslName))
                            {
                                Moien_Name = dr.GetString(Ordinal_SarfaslName);

                            }
                        }
                        catch (Exception exp)
                        {
                            Moien_Name = "";
                        }
                    }

                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }

            return Moien_Name;

        }

        /// <summary>
        /// Three-part version of the same lookup: "101", "1001" and "0005" search for
        /// "10110010005". Missing rows, NULL names and errors give "" exactly as in the other two
        /// name lookups.
        /// </summary>
        public string GetTafziliNameByCode(string Col_Code,string Moien_Code,string Tafzili_Code)
        {

            string Tafzili_Name = "";
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select SarfaslName from Sarfasl where SarfaslCode=@SarfaslCode";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SarfaslCode", Col_Code+Moien_Code+Tafzili_Code );
                try
                {
                    Cnn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        try
                        {
                            dr.Read();
                            int Ordinal_SarfaslName = dr.GetOrdinal("SarfaslName");

                            if (!dr.IsDBNull(Ordinal_SarfaslName))
                            {
                                Tafzili_Name  = dr.GetString(Ordinal_SarfaslName);

                            }
                        }
                        catch (Exception exp)
                        {
                            Tafzili_Name = "";
                        }
                    }

                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }
            }

            return Tafzili_Name;

        }

       /// <summary>
       /// Returns the SarfaslId of the first row selected by the given criteria, or 0 when nothing
       /// matches, the id is NULL, or anything fails.
       /// </summary>
       public int FindOneSarfasl(string Criteria)
        {
            int Sarfasl_Id = 0;

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT     SarfaslId  FROM  dbo.Sarfasl ";
                // Criteria is appended as-is after the trailing space, so the caller supplies the
                // whole clause including its keyword, e.g. "Where SarfaslCode='101'"; the method
                // adds no parameters of its own.
                cmd.CommandText += Criteria ;
                
                cmd.Parameters.Clear();
                try { Cnn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                
                {

                    try
                    {
                        // When several rows match, only the first is read, in whatever order the
                        // server returns unless Criteria adds an ORDER BY.
                        dr.Read();

                        // HasRows describes the result set as a whole; when it is true, the Read
                        // above has already positioned the reader on the first row.
                        if (dr.HasRows)
                        {
                            int Ordinal_SarfaslId = dr.GetOrdinal("SarfaslId");
                            if (!dr.IsDBNull(Ordinal_SarfaslId))
                            {
                                Sarfasl_Id = Convert.ToInt32(dr[Ordinal_SarfaslId].ToString());

                            }

                        }
                    }
                    catch (Exception exp)
                    {
                        Sarfasl_Id = 0;
                    }
                }
                }
                catch (Exception exp)
                {
                    MessageBox.Show (exp.Message );
                 }

            }

            return Sarfasl_Id ;
 
        }

        /// <summary>
        /// Loads one full row by primary key into a new SarfaslDATA, then attaches its expense
        /// center and group. Returns null when no row has that id, when the query fails (after a
        /// message box), or when loading a related record throws.
        /// </summary>
        public SarfaslDATA GetById(int Sarfasl_Id)
        {
            SarfaslDATA Result_SarfaslDATA = new SarfaslDATA();
            using(SqlConnection Cnn=new SqlConnection (_ConSTR))
            using(SqlCommand cmd=new SqlCommand())
            {
                cmd.Connection =Cnn;
                cmd.CommandType =CommandType.Text;
                cmd.CommandText = "select * from Sarfasl where SarfaslId=@id";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@id",Sarfasl_Id);
                try
                {
                    Cnn.Open ();
                    using(SqlDataReader dr=cmd.ExecuteReader())
                    {
                        
                        // HasRows is tested after Read, so a missing id takes the else branch,
                        // which replaces the prepared object with null.
                        dr.Read ();
                        if (dr.HasRows )
                        {
                            int Ordinal_SarfaslName= dr.GetOrdinal("SarfaslName");


                            int Ordinal_SarfaslCode = dr.GetOrdinal("SarfaslCode");

                            int Ordinal_Eccense_GroupId = dr.GetOrdinal("Eccense_GroupId");

                            int Ordinal_GroupsId = dr.GetOrdinal("GroupsId");

                            int Ordinal_Col_Code = dr.GetOrdinal("Col_Code");

                            int Ordinal_Moien_Code = dr.GetOrdinal("Moien_Code");

                            int Ordinal_Tafzili_Code = dr.GetOrdinal("Tafzili_Code");

                            int Ordinal_CanDelete = dr.GetOrdinal("CanDelete");

                            int Ordinal_Mandeh= dr.GetOrdinal("Mandeh");

                            int Ordinal_Description = dr.GetOrdinal("Description");

                            int Ordinal_ExpenseCenterId = dr.GetOrdinal("ExpenseCenterId");

                            int Ordinal_myTimeStamp = dr.GetOrdinal("myTimeStamp");


                            // The id comes from the argument rather than the column; they are
                            // equal because the WHERE clause matched on it.
                            Result_SarfaslDATA .SarfaslId =Sarfasl_Id ;

                            if (!dr.IsDBNull(Ordinal_SarfaslName))
                            {
                                Result_SarfaslDATA .SarfaslName = dr.GetString(Ordinal_SarfaslName);

                            }


                            if (!dr.IsDBNull(Ordinal_SarfaslCode))
                            {
                                Result_SarfaslDATA .SarfaslCode = dr.GetString(Ordinal_SarfaslCode);

                            }


                            if (!dr.IsDBNull(Ordinal_Eccense_GroupId))
                            {
                                Result_SarfaslDATA .Eccense_GroupId  = Convert.ToInt32  (dr[Ordinal_Eccense_GroupId].ToString());

                            }


                            if (!dr.IsDBNull(Ordinal_GroupsId))
                            {
                                Result_SarfaslDATA .GroupsId  = Convert.ToInt32  (dr[Ordinal_GroupsId].ToString());

                            }


                            if (!dr.IsDBNull(Ordinal_Col_Code))
                            {
                                Result_SarfaslDATA .Col_Code = dr.GetString(Ordinal_Col_Code);

                            }


                            if (!dr.IsDBNull(Ordinal_Moien_Code))
                            {
                                Result_SarfaslDATA .Moien_Code = dr.GetString(Ordinal_Moien_Code);

                            }


                            if (!dr.IsDBNull(Ordinal_Tafzili_Code))
                            {
                                Result_SarfaslDATA .Tafzili_Code = dr.GetString(Ordinal_Tafzili_Code);

                            }


                            if (!dr.IsDBNull(Ordinal_CanDelete))
                            {
                                // Converting through the string form works when the value prints
                                // as "True" or "False", as a bit column does.
                                Result_SarfaslDATA .CanDelete  = Convert.ToBoolean  (dr[Ordinal_CanDelete].ToString());

                            }


                            if (!dr.IsDBNull(Ordinal_Mandeh))
                            {
                                Result_SarfaslDATA.Mandeh=Convert.ToDecimal (dr[Ordinal_Mandeh].ToString());

                            }


                            if (!dr.IsDBNull(Ordinal_Description))
                            {
                                Result_SarfaslDATA .Description = dr.GetString(Ordinal_Description);

                            }
                            if (!dr.IsDBNull(Ordinal_ExpenseCenterId))
                            {
                                Result_SarfaslDATA.ExpenseCenterId = Convert.ToInt32(dr[Ordinal_ExpenseCenterId].ToString());

                            }

                            if (!dr.IsDBNull(Ordinal_myTimeStamp))
                            {
                                // The row-version bytes are kept so Update can compare them with
                                // the value currently stored before writing.
                                Result_SarfaslDATA .MyTimeStamp = (byte[])dr[Ordinal_myTimeStamp];

                            }

                            dr.Close();


                        }
                            
                        else
                            Result_SarfaslDATA = null;

                    }

                    

                }
                catch(Exception exp)
                {
                    Result_SarfaslDATA = null;
                    MessageBox.Show(exp.Message);
                }
                

            }
            // Related lookups run after the reader's connection is disposed, each through its own
            // DA. If the result is already null, reading ExpenseCenterId throws
            // NullReferenceException, the catch absorbs it, and null is returned.
            try
            {
                // An id of 0, which stays in place when the column was NULL, skips the lookup and
                // leaves theExpenseCenter as the new object had it.
                if (Result_SarfaslDATA.ExpenseCenterId > 0)
                {
                    ExpenseCenterDA theExpenseCenterDA = new ExpenseCenterDA();
                    Result_SarfaslDATA.theExpenseCenter = theExpenseCenterDA.GetById(Result_SarfaslDATA.ExpenseCenterId);

                }

                if (Result_SarfaslDATA.GroupsId > 0)
                {
                    GroupsDA theGroupsDA = new GroupsDA();
                    Result_SarfaslDATA.TheGroups = theGroupsDA.GetById(Result_SarfaslDATA.GroupsId);

                }
            }
            catch (Exception exp)
            {
                Result_SarfaslDATA = null;
            }
            

            return Result_SarfaslDATA;
        }

        /// <summary>
        /// Same column mapping as GetById, but keyed by the full SarfaslCode; a null code is
        /// searched as "". Unlike GetById it shows no message: a missing row or any error quietly
        /// yields null.
        /// </summary>
        public SarfaslDATA GetSarfaslByCode(string Sarfasl_Code)
        {
            SarfaslDATA Result_SarfaslDATA = new SarfaslDATA();
            using (SqlConnection Cnn=new SqlConnection (_ConSTR ))
            using (SqlCommand cmd=new SqlCommand ())
            {
                cmd.Connection =Cnn;
                cmd.CommandType =CommandType.Text;
                cmd.CommandText = "SELECT * FROM  Sarfasl  WHERE (SarfaslCode = @SarfaslCode)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Code ?? "");
                try
                {
                    Cnn.Open ();
                    using (SqlDataReader dr=cmd.ExecuteReader ())
                    {
                        // There is no HasRows test: without a row, the first IsDBNull call throws
                        // InvalidOperationException and the catch sets the result to null.
                        dr.Read ();
                        int Ordinal_SarfaslId= dr.GetOrdinal("SarfaslId");
                        

                        int Ordinal_SarfaslName= dr.GetOrdinal("SarfaslName");


                        int Ordinal_Eccense_GroupId = dr.GetOrdinal("Eccense_GroupId");

                        int Ordinal_GroupsId = dr.GetOrdinal("GroupsId");

                        int Ordinal_Col_Code = dr.GetOrdinal("Col_Code");

                        int Ordinal_Moien_Code = dr.GetOrdinal("Moien_Code");

                        int Ordinal_Tafzili_Code = dr.GetOrdinal("Tafzili_Code");

                        int Ordinal_CanDelete = dr.GetOrdinal("CanDelete");

                        int Ordinal_Mandeh = dr.GetOrdinal("Mandeh");

                        int Ordinal_Description = dr.GetOrdinal("Description");

                        int Ordinal_ExpenseCenterId = dr.GetOrdinal("ExpenseCenterId");

                        int Ordinal_myTimeStamp = dr.GetOrdinal("myTimeStamp");


                        // SarfaslCode is taken from the argument, not from the column, so the
                        // returned object carries the caller's value.
                        Result_SarfaslDATA .SarfaslCode  = Sarfasl_Code ;

                        if (!dr.IsDBNull(Ordinal_SarfaslId))
                        {
                            Result_SarfaslDATA .SarfaslId =Convert.ToInt32 (dr[Ordinal_SarfaslId]);

                        }

                        if (!dr.IsDBNull(Ordinal_SarfaslName))
                        {
                            Result_SarfaslDATA .SarfaslName = dr.GetString(Ordinal_SarfaslName);

                        }


                        if (!dr.IsDBNull(Ordinal_Eccense_GroupId))
                        {
                            Result_SarfaslDATA .Eccense_GroupId  = Convert.ToInt32  (dr[Ordinal_Eccense_GroupId].ToString());

                        }


                        if (!dr.IsDBNull(Ordinal_GroupsId))
                        {
                            Result_SarfaslDATA .GroupsId  = Convert.ToInt32  (dr[Ordinal_GroupsId].ToString());

                        }


                        if (!dr.IsDBNull(Ordinal_Col_Code))
                        {
                            Result_SarfaslDATA .Col_Code = dr.GetString(Ordinal_Col_Code);

                        }


                        if (!dr.IsDBNull(Ordinal_Moien_Code))
                        {
                            Result_SarfaslDATA .Moien_Code = dr.GetString(Ordinal_Moien_Code);

                        }


                        if (!dr.IsDBNull(Ordinal_Tafzili_Code))
                        {
                            Result_SarfaslDATA .Tafzili_Code = dr.GetString(Ordinal_Tafzili_Code);

                        }


                        if (!dr.IsDBNull(Ordinal_CanDelete))
                        {
                            Result_SarfaslDATA .CanDelete  = Convert.ToBoolean  (dr[Ordinal_CanDelete].ToString());

                        }


                        if (!dr.IsDBNull(Ordinal_Mandeh))
                        {
                            Result_SarfaslDATA .Mandeh  = Convert.ToDecimal  (dr[Ordinal_Mandeh].ToString());

                        }


                        if (!dr.IsDBNull(Ordinal_Description))
                        {
                            Result_SarfaslDATA .Description = dr.GetString(Ordinal_Description);

                        }
                        if (!dr.IsDBNull(Ordinal_ExpenseCenterId))
                        {
                            Result_SarfaslDATA .ExpenseCenterId = Convert.ToInt32  (dr[Ordinal_ExpenseCenterId].ToString());

                        }

                        if (!dr.IsDBNull(Ordinal_myTimeStamp))
                        {
                            Result_SarfaslDATA .MyTimeStamp = (byte[])dr[Ordinal_myTimeStamp];

                        }
                    }

                    

                }
                catch (Exception exp)
                {
                    Result_SarfaslDATA = null;
                }

                
            }

            // Same related-record loading as GetById; a null result again ends in the catch and
            // stays null.
            try
            {
                if (Result_SarfaslDATA.ExpenseCenterId > 0)
                {
                    ExpenseCenterDA theExpenseCenterDA = new ExpenseCenterDA();
                    Result_SarfaslDATA.theExpenseCenter = theExpenseCenterDA.GetById(Result_SarfaslDATA.ExpenseCenterId);

                }

                if (Result_SarfaslDATA.GroupsId > 0)
                {
                    GroupsDA theGroupsDA = new GroupsDA();
                    Result_SarfaslDATA.TheGroups = theGroupsDA.GetById(Result_SarfaslDATA.GroupsId);

                }
            }
            catch (Exception exp)
            {
                Result_SarfaslDATA = null;
            }

            return Result_SarfaslDATA;
        }


        /// <summary>
        /// Calls the InsertToSarfasl stored procedure on its own connection with eleven named
        /// parameters taken from the object; SarfaslId and MyTimeStamp are not passed. Failures are
        /// shown in a right-to-left message box and not rethrown, so the method returns normally
        /// either way.
        /// </summary>
        public void Insert(SarfaslDATA Sarfasl_Data)
        {
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Cnn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "InsertToSarfasl";
                cmd.Parameters.Clear();


                cmd.Parameters.AddWithValue("@SarfaslName", Sarfasl_Data.SarfaslName);


                cmd.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Data.SarfaslCode);


                cmd.Parameters.AddWithValue("@Eccense_GroupId", Sarfasl_Data.Eccense_GroupId);


                cmd.Parameters.AddWithValue("@GroupsId", Sarfasl_Data.GroupsId);


                cmd.Parameters.AddWithValue("@Col_Code", Sarfasl_Data.Col_Code);


                cmd.Parameters.AddWithValue("@Moien_Code", Sarfasl_Data.Moien_Code);


                cmd.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Data.Tafzili_Code);


                cmd.Parameters.AddWithValue("@CanDelete", Sarfasl_Data.CanDelete);


                cmd.Parameters.AddWithValue("@Mandeh", Sarfasl_Data.Mandeh);


                cmd.Parameters.AddWithValue("@ExpenseCenterId", Sarfasl_Data.ExpenseCenterId);



                // AddWithValue does not turn a null C# value into DBNull, so a null property makes
                // the parameter count as not supplied and the procedure's default, if it has one,
                // applies.
                cmd.Parameters.AddWithValue("@Description", Sarfasl_Data.Description);

                try
                {
                    Cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception exp)
                {
                    MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }

                
            }
        }
        /// <summary>
        /// Variant for use inside a caller's unit of work: theCommand must already be bound to an
        /// open connection and, if wanted, a transaction. Its type, text and parameters are
        /// overwritten, and any exception propagates so the caller can roll back.
        /// </summary>
        public void Insert(SarfaslDATA Sarfasl_Data,SqlCommand theCommand)
        {
                theCommand.CommandType = CommandType.StoredProcedure;
                theCommand.CommandText = "InsertToSarfasl";
                theCommand.Parameters.Clear();


                theCommand.Parameters.AddWithValue("@SarfaslName", Sarfasl_Data.SarfaslName);


                theCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Data.SarfaslCode);


                theCommand.Parameters.AddWithValue("@Eccense_GroupId", Sarfasl_Data.Eccense_GroupId);


                theCommand.Parameters.AddWithValue("@GroupsId", Sarfasl_Data.GroupsId);


                theCommand.Parameters.AddWithValue("@Col_Code", Sarfasl_Data.Col_Code);


                theCommand.Parameters.AddWithValue("@Moien_Code", Sarfasl_Data.Moien_Code);


                theCommand.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Data.Tafzili_Code);


                theCommand.Parameters.AddWithValue("@CanDelete", Sarfasl_Data.CanDelete);


                theCommand.Parameters.AddWithValue("@Mandeh", Sarfasl_Data.Mandeh);


                theCommand.Parameters.AddWithValue("@ExpenseCenterId", Sarfasl_Data.ExpenseCenterId);



                theCommand.Parameters.AddWithValue("@Description", Sarfasl_Data.Description);


                theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Decides whether an account may be deleted from its CanDelete flag, its Mandeh balance
        /// and, for 3- or 7-character codes, CanDeleteCol or CanDeleteMoien. Returns false when the
        /// row is missing or the read fails, since Result then keeps its initial false.
        /// </summary>
        public bool CanDeleteBySarfaslCode( string Sarfasl_Code)
        {
            bool  Result=false;
            decimal Mandeh = 0;
            using(SqlConnection Cnn=new SqlConnection (_ConSTR))
            using(SqlCommand cmd=new SqlCommand ())
            {
                cmd.Connection =Cnn;
                cmd.CommandType =CommandType.Text;
                cmd.CommandText = "SELECT     CanDelete ,Mandeh  FROM         Sarfasl  WHERE     (SarfaslCode = @SarfaslCode)";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Code ?? "");
                try
                {
                    Cnn.Open ();
                    using (SqlDataReader dr=cmd.ExecuteReader ())
                    {
                        // Without a row the indexer read throws; the catch shows the message and
                        // leaves Result false and Mandeh 0.
                        dr.Read();
                        Result = Convert.ToBoolean(dr["CanDelete"].ToString());
                        // A NULL Mandeh makes Convert.ToDecimal throw after Result has already
                        // been assigned from CanDelete, so Result keeps that value while Mandeh
                        // stays 0.
                        Mandeh = Convert.ToDecimal(dr["Mandeh"]);

                    }

                }
                catch (Exception exp)
                {
                    MessageBox.Show (exp .Message);
                }
            }

            if (Result)
            {
                // A 3-character code is passed whole to CanDeleteCol and a 7-character code is
                // split for CanDeleteMoien, e.g. "1011001" into "101" and "1001"; any other
                // length, such as 11 characters, keeps the flag's value.
                if (Sarfasl_Code.Length == 3)
                {
                    Result = this.CanDeleteCol(Sarfasl_Code);
                }
                else
                    if (Sarfasl_Code.Length == 7)
                    {
                        Result = this.CanDeleteMoien(Sarfasl_Code.Substring(0, 3), Sarfasl_Code.Substring(3, 4));
                    }
            }
            // A positive balance always forces false, even when the flag and the child checks
            // allowed deletion; zero or negative balances do not block.
            if (Mandeh > 0)
                Result = false;
            
            return Result;
        }

        /// <summary>
        /// Removes no Sarfasl row itself. Returns true only when the account exists, is unused by
        /// bank accounts, products, invoice items and adjustments, passes CanDeleteBySarfaslCode
        /// and has no SanadDetail rows; on the way it may, after the user confirms, remove entries
        /// in the similar-account tables.
        /// </summary>
        public bool DeleteBySarfaslCode(string Sarfasl_Code)
        {
            bool Result = false;
            SarfaslDATA theSarfaslDATA = this.GetSarfaslByCode(Sarfasl_Code);
            if (theSarfaslDATA == null)
                return false;

            //چک کن که این حساب با تعریف رابط بانکی استفاده نشده باشد

            BankAccountsDA theBankAccountsDA = new BankAccountsDA();
            // Each reference check builds its WHERE clause from the numeric SarfaslId, e.g. "
            // Where HazinehId=57", and the method returns false at the first table with a match,
            // so later checks are skipped.
            IList<BankAccountsDTO> ilistBankAccountsDTO = theBankAccountsDA.FindDTO (" Where HazinehId=" +theSarfaslDATA .SarfaslId  );
            if (ilistBankAccountsDTO.Count > 0)
                return false;
            
            //چک کن که این حساب در محصول خاص تعریف نشده باشد
            ProductDA theProductDA = new ProductDA();
            IList<ProductDTO> ilistProductDTO = theProductDA.FindDTO(" Where SarfaslIdForKhadamat=" + theSarfaslDATA.SarfaslId);
            if (ilistProductDTO.Count > 0)
                return false;
            
             ilistProductDTO = theProductDA.FindDTO(" Where SarfaslIdForMasrafi=" + theSarfaslDATA.SarfaslId);
            if (ilistProductDTO.Count > 0)
                return false;
          
            ilistProductDTO = theProductDA.FindDTO(" Where SarfaslIdForHazinehZayeat=" + theSarfaslDATA.SarfaslId);
            if (ilistProductDTO.Count > 0)
                return false;

            //چک کن که این حساب در فاکتور آیتم تعریف نشده باشد
            
            InvoiceItemDA theInvoiceItemDA = new InvoiceItemDA(); 
            // Invoice items are checked on two of the three product columns above, first
            // SarfaslIdForHazinehZayeat and then SarfaslIdForMasrafi.
            IList<InvoiceItemData> ilistDataInvoiceItemDTO = theInvoiceItemDA .FindDATA(" Where SarfaslIdForHazinehZayeat=" + theSarfaslDATA.SarfaslId);
            if (ilistDataInvoiceItemDTO.Count > 0)
                return false;

            ilistDataInvoiceItemDTO = theInvoiceItemDA.FindDATA(" Where SarfaslIdForMasrafi=" + theSarfaslDATA.SarfaslId);

            if (ilistDataInvoiceItemDTO.Count > 0)
                return false;

            //چک کن که این حساب در تعدیل دخیره و قیمت تعریف نشده باشد
            AdjustmentDA theAdjustmentDA = new AdjustmentDA();
            IList<AdjustmentDTO> ilistAdjustmentDTO = theAdjustmentDA.FindDTO(" Where dbo.Adjustment.SarfaslId=" + theSarfaslDATA.SarfaslId);

            if (ilistAdjustmentDTO.Count > 0)
                return false;

            // Runs only after all reference checks passed; CanDeleteBySarfaslCode reads the row
            // again on its own connection.
            if (this.CanDeleteBySarfaslCode(Sarfasl_Code))
            {
                bool result = false;
                

                // Codes are split by fixed widths 3, 4 and 4, e.g. "10110010005" gives "101",
                // "1001" and "0005". A 3-character code leaves the other two parts "", a
                // 7-character code leaves Tafzili_Code "", and a code shorter than 3 characters
                // makes Substring throw.
                string Col_Code = Sarfasl_Code.Substring(0, 3);
                string Moien_Code = "";
                string Tafzili_Code = "";
                if (Sarfasl_Code.Length > 3)
                    Moien_Code = Sarfasl_Code.Substring(3, 4);
                if (Sarfasl_Code.Length > 7)
                    Tafzili_Code = Sarfasl_Code.Substring(7, 4);

                using (SqlConnection Cnn = new SqlConnection(this._ConSTR))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Cnn;
                    cmd.CommandType = CommandType.Text;
                    // Empty parts are compared literally, so a 3-character code only matches
                    // detail rows whose Moien_Code and Tafzili_Code are stored as empty strings.
                    cmd.CommandText = "SELECT  * FROM SanadDetail  WHERE (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code) AND (Tafzili_Code = @Tafzili_Code)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Col_Code", Col_Code);
                    cmd.Parameters.AddWithValue("@Moien_Code", Moien_Code);
                    cmd.Parameters.AddWithValue("@Tafzili_Code", Tafzili_Code);
                    try
                    {
                        Cnn .Open ();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            // Any matching detail row means the account is in use and result stays
                            // false; a query failure also leaves false.
                            if (dr.HasRows)
                            {
                                result = false;
                            }
                            else
                            {
                                result = true;
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        result = false;
                        MessageBox.Show (exp.Message);
                    }
                }
                //اگر این سرفصل مشابه سند دارد
                if (result && SplashForm._Kit .IndexOf ("SimilarSarfasl")>0 && Sarfasl_Code .Length ==11 )
                {
                    // This block runs only for 11-character codes, while result is still true and
                    // _Kit contains "SimilarSarfasl" at an index above 0. A null answer from
                    // FindSourceSarfasl skips the rest and keeps result true.
                    string Col_Code_Source = Sarfasl_Code.Substring(0, 3);
                    string Moien_Code_Source = Sarfasl_Code.Substring(3, 4);
                    string Tafzii_Code_Source = Sarfasl_Code.Substring(7, 4);
                    SilmilarSarfaslCodeDA theSilmilarSarfaslCodeDA = new SilmilarSarfaslCodeDA();
                    SilmilarSarfaslCodeDATA theSilmilarSarfaslCodeDATA = theSilmilarSarfaslCodeDA .FindSourceSarfasl(Col_Code_Source, Moien_Code_Source, Tafzii_Code_Source);
                    if (theSilmilarSarfaslCodeDATA != null)
                    {
                        // Equal codes mean this account is itself the recorded source; otherwise
                        // the record names a different source account, which the else branch shows
                        // in its prompt.
                        if (theSilmilarSarfaslCodeDATA.SourceCol_Code + theSilmilarSarfaslCodeDATA.SourceMoien_Code + theSilmilarSarfaslCodeDATA.SourceTafzili_Code == Col_Code_Source + Moien_Code_Source + Tafzii_Code_Source)
                        {
                            // Yes removes the source entry through DeleteSourceSarfaslCode and
                            // keeps result true; No sets result false, so the account is reported
                            // as not deletable.
                            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل انتخاب شده ،  قبلا بعنوان سرفصل مرجع انتخاب شده است \nآیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                theSilmilarSarfaslCodeDA .DeleteSourceSarfaslCode(Col_Code_Source, Moien_Code_Source, Tafzii_Code_Source);
                            }
                            else
                            {
                               
                                result = false;
                            }
                        }
                        else
                        {
                            // The source account is loaded only to show its code and name in the
                            // prompt; Yes removes this code's entry with Delete, and No sets
                            // result false.
                            SarfaslDATA theSarfaslDATA1 = this.GetSarfaslByCode(theSilmilarSarfaslCodeDATA.SourceCol_Code+theSilmilarSarfaslCodeDATA.SourceMoien_Code+theSilmilarSarfaslCodeDATA.SourceTafzili_Code);
                            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل انتخاب شده، قبلا بعنوان سرفصلهای مشابه یک سرفصل دیگر ، انتخاب شده است \n\nسرفصل مرجع : \nکد حساب : "+theSarfaslDATA1.SarfaslCode +"\nعنوان حساب : "+theSarfaslDATA1.SarfaslName +"\n\nآیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                theSilmilarSarfaslCodeDA .Delete (Col_Code_Source, Moien_Code_Source, Tafzii_Code_Source);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                }
                Result = result;


            }
            else
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Deletes the row with the given id on its own connection, running no usage checks of its
        /// own. The id is written into the text in quotes, e.g. 42 gives "...where SarfaslId='42'",
        /// and the server converts the quoted value for the comparison; failures are shown in a
        /// message box.
        /// </summary>
        public void Delete(int Sarfasl_Id)
        {
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Cnn;

                cmd.CommandType = CommandType.Text;

                cmd.CommandText = "Delete From Sarfasl where SarfaslId='" + Sarfasl_Id.ToString() + "'";

                cmd.Parameters.Clear();

                try
                {
                    Cnn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception exp)
                {
                    MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                }


            }
        }

        /// <summary>
        /// Deletes by SarfaslCode through the caller's command, which must already have an open
        /// connection. Exceptions propagate, and a null code is sent as "".
        /// </summary>
        public void Delete(string SarfaslCode, SqlCommand theCommand)
        {
           

            theCommand.CommandText = "Delete From Sarfasl where SarfaslCode=@SarfaslCode";

            theCommand.CommandType = CommandType.Text;

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");

            theCommand.ExecuteNonQuery();
           
        }

        /// <summary>
        /// Writes all editable fields of sarfasl by SarfaslId after a concurrency check.
        /// NetWorkCode is -1 when GetById returns null, 1 when the stored timestamp differs from
        /// the one sarfasl carries, and 0 otherwise, including when the write itself fails and only
        /// a message is shown.
        /// </summary>
        public void Update(SarfaslDATA sarfasl, out int  NetWorkCode)
        {
            NetWorkCode = 0;
            
            SarfaslDATA OldData = GetById(sarfasl.SarfaslId);

            if (OldData == null)
            {
                NetWorkCode = -1; 
                return;
            
            }

            // The loop runs over the stored timestamp's length and compares element by element
            // through ToString; any difference means the row was saved since sarfasl was read, so
            // nothing is written. sarfasl.MyTimeStamp must be at least that long, or GetValue
            // throws.
            int length=OldData.MyTimeStamp.GetLength(0);

            for(int i=0;i<length ;i++)
            {
                string newtime = sarfasl.MyTimeStamp.GetValue(i).ToString();
                string oldtime = OldData.MyTimeStamp.GetValue(i).ToString();

                if (newtime != oldtime)
                {
                    NetWorkCode = 1; 
                    return;
                }
            }

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Cnn;

                cmd.CommandType = CommandType.Text;

                cmd.CommandText = "update Sarfasl set SarfaslName=@SarfaslName,SarfaslCode=@SarfaslCode,Eccense_GroupId=@Eccense_GroupId,GroupsId=@GroupsId,Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code,CanDelete=@CanDelete ,Mandeh=@Mandeh,Description=@Description,ExpenseCenterId=@ExpenseCenterId where SarfaslId=@SarfaslId";

                cmd.Parameters.Clear();


                cmd.Parameters.AddWithValue("@SarfaslName", sarfasl.SarfaslName);


                cmd.Parameters.AddWithValue("@SarfaslCode", sarfasl.SarfaslCode);


                cmd.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);


                cmd.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);


                cmd.Parameters.AddWithValue("@Col_Code", sarfasl.Col_Code);


                cmd.Parameters.AddWithValue("@Moien_Code", sarfasl.Moien_Code);


                cmd.Parameters.AddWithValue("@Tafzili_Code", sarfasl.Tafzili_Code);


                cmd.Parameters.AddWithValue("@CanDelete", sarfasl.CanDelete);


                cmd.Parameters.AddWithValue("@Mandeh", sarfasl.Mandeh);


                cmd.Parameters.AddWithValue("@Description", sarfasl.Description);


                cmd.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);






                cmd.Parameters.AddWithValue("@SarfaslId", sarfasl.SarfaslId);


                try
                {
                    Cnn.Open();
                    // Both statements share one transaction, so the row and the rows sharing its
                    // Col_Code change together or, on failure, neither changes.
                    using (SqlTransaction tr = Cnn.BeginTransaction())
                    {
                        cmd.Transaction = tr;
                        try
                        {
                            cmd.ExecuteNonQuery();
                            //به روز رسانی گروه اکا و عمومی سرفصلهای داخل گروه
                           
                            using (SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Transaction = tr;
                                cmd1.Connection = Cnn;
                                cmd1.CommandType = CommandType.Text;
                                // Every row with the same Col_Code, including this one, gets this
                                // row's GroupsId, Eccense_GroupId and ExpenseCenterId, e.g. saving
                                // "1011001" with GroupsId 4 sets GroupsId 4 on every row whose
                                // Col_Code is "101".
                                cmd1.CommandText = " Update sarfasl  set" +
                                        " GroupsId=@GroupsId," +
                                        "Eccense_GroupId=@Eccense_GroupId," +
                                        "ExpenseCenterId=@ExpenseCenterId" +
                                        " where Col_Code=@Col_Code";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
                                cmd1.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
                                cmd1.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
                                cmd1.Parameters.AddWithValue("@Col_Code", sarfasl.Col_Code);
                                cmd1.ExecuteNonQuery();

                            }
                            
                              tr.Commit();
                        }
                        catch(Exception exp)
                        {
                            // Rollback also undoes the first update; the error is shown and
                            // NetWorkCode stays 0.
                            tr.Rollback();
                            MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }

                }
                catch (Exception exp)
                {
                    // Reached when the connection cannot be opened or the transaction cannot be
                    // started; nothing has been written.
                    MessageBox.Show(exp.Message);

                }


            }
        }


    }
}
