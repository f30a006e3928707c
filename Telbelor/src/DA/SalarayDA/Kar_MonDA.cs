/*
 * Reads and writes rows of the Kar_Mon table through one SqlCommand and one SqlConnection that
 * every method shares and opens and closes itself, so calls on one instance must run one after
 * another and never while another call holds the connection open. GetById fills a Kar_MonDATA and
 * attaches the record Kar_SpecDA returns for its Mon_Kar_ID. Update rereads the row through
 * GetById and compares myTimeStamp bytes before writing, reporting the outcome through
 * NetWorkCode. FindDTO first recomputes Mon_LType for every matching row from whether Kar_WorkDA
 * finds rows with the same ID, then reads the display list. Read errors are shown in a
 * right-to-left message box rather than thrown, so callers get null or a short list instead of an
 * exception.
 */
namespace Telbelor.DA.SalarayDA
{
    /// <summary>
    /// An instance holds no row data, only the command and connection below, so it can be reused
    /// for any number of sequential calls.
    /// </summary>
    public class Kar_MonDA
    {
        /// <summary>
        /// Reused by every method; each one overwrites CommandType and CommandText before
        /// executing, so the command text of an earlier call never carries over.
        /// </summary>
        private System.Data.SqlClient.SqlCommand m_sqlcommand;
        /// <summary>
        /// Opened at the start of each database step and closed at its end; SqlConnection.Open
        /// throws if the connection is already open, which is why FindDTO closes it before calling
        /// Update_Mon_LType.
        /// </summary>
        private System.Data.SqlClient.SqlConnection m_sqlconn;
        public Kar_MonDA()
        {
            m_sqlcommand = new System.Data.SqlClient.SqlCommand();
            m_sqlconn = new System.Data.SqlClient.SqlConnection();
            // The connection string is read once from the static ConStr here, so changing that
            // value later does not affect an instance already built.
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Returns a filled Kar_MonDATA for the given ID, or null when reading fails; only the
        /// first row is read, and columns that are NULL keep the defaults of the new object.
        /// </summary>
        public Telbelor.Model.Data.SalaryData.Kar_MonDATA GetById(long ID)
        {
            Telbelor.Model.Data.SalaryData.Kar_MonDATA Kar_MonData = new Telbelor.Model.Data.SalaryData.Kar_MonDATA();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "select * from Kar_Mon where ID=@ID ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", ID);
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader theReader = m_sqlcommand.ExecuteReader();
            try
            {
                // The result of Read is not checked: when no row has this ID, the first IsDBNull
                // call below throws, the catch shows the error and the method returns null.
                theReader.Read();
                // Ordinals are looked up by name, so the column order of select * does not matter,
                // but a renamed or missing column throws and sends the call to the catch.
                int Mon_YYColIndx = theReader.GetOrdinal("Mon_YY");
                int Mon_MMColIndx = theReader.GetOrdinal("Mon_MM");
                int Mon_Kar_IDColIndx = theReader.GetOrdinal("Mon_Kar_ID");
                int Mon_SeqColIndx = theReader.GetOrdinal("Mon_Seq");
                int MonPymColIndx = theReader.GetOrdinal("MonPym");
                int Mon_BimehColIndx = theReader.GetOrdinal("Mon_Bimeh");
                int Mon_TddColIndx = theReader.GetOrdinal("Mon_Tdd");
                int Mon_TRoozColIndx = theReader.GetOrdinal("Mon_TRooz");
                int Mon_TMahColIndx = theReader.GetOrdinal("Mon_TMah");
                int Mon_TMazColIndx = theReader.GetOrdinal("Mon_TMaz");
                int Mon_TMashColIndx = theReader.GetOrdinal("Mon_TMash");
                int Mon_TTotlColIndx = theReader.GetOrdinal("Mon_TTotl");
                int Mon_BimKColIndx = theReader.GetOrdinal("Mon_BimK");
                int Mon_BimFColIndx = theReader.GetOrdinal("Mon_BimF");
                int Mon_BimBColIndx = theReader.GetOrdinal("Mon_BimB");
                int Mon_LTypeColIndx = theReader.GetOrdinal("Mon_LType");
                int Mon_DiskColIndx = theReader.GetOrdinal("Mon_Disk");
                int Mon_BimhColIndx = theReader.GetOrdinal("Mon_Bimh");
                int myTimeStampColIndx = theReader.GetOrdinal("myTimeStamp");
                // ID is taken from the argument, not from the row.
                Kar_MonData.ID = ID;
                if (!theReader.IsDBNull(Mon_YYColIndx))
                    Kar_MonData.Mon_YY = System.Convert.ToString(theReader[Mon_YYColIndx]);
                if (!theReader.IsDBNull(Mon_MMColIndx))
                    Kar_MonData.Mon_MM = System.Convert.ToString(theReader[Mon_MMColIndx]);
                if (!theReader.IsDBNull(Mon_Kar_IDColIndx))
                    Kar_MonData.Mon_Kar_ID = System.Convert.ToInt64(theReader[Mon_Kar_IDColIndx]);
                if (!theReader.IsDBNull(Mon_SeqColIndx))
                    Kar_MonData.Mon_Seq = System.Convert.ToString(theReader[Mon_SeqColIndx]);
                if (!theReader.IsDBNull(MonPymColIndx))
                    Kar_MonData.MonPym = System.Convert.ToString(theReader[MonPymColIndx]);
                if (!theReader.IsDBNull(Mon_BimehColIndx))
                    Kar_MonData.Mon_Bimeh = System.Convert.ToInt64(theReader[Mon_BimehColIndx]);
                if (!theReader.IsDBNull(Mon_TddColIndx))
                    Kar_MonData.Mon_Tdd = System.Convert.ToInt64(theReader[Mon_TddColIndx]);
                if (!theReader.IsDBNull(Mon_TRoozColIndx))
                    Kar_MonData.Mon_TRooz = System.Convert.ToDecimal(theReader[Mon_TRoozColIndx]);
                if (!theReader.IsDBNull(Mon_TMahColIndx))
                    Kar_MonData.Mon_TMah = System.Convert.ToDecimal(theReader[Mon_TMahColIndx]);
                if (!theReader.IsDBNull(Mon_TMazColIndx))
                    Kar_MonData.Mon_TMaz = System.Convert.ToDecimal(theReader[Mon_TMazColIndx]);
                if (!theReader.IsDBNull(Mon_TMashColIndx))
                    Kar_MonData.Mon_TMash = System.Convert.ToDecimal(theReader[Mon_TMashColIndx]);
                if (!theReader.IsDBNull(Mon_TTotlColIndx))
                    Kar_MonData.Mon_TTotl = System.Convert.ToDecimal(theReader[Mon_TTotlColIndx]);
                if (!theReader.IsDBNull(Mon_BimKColIndx))
                    Kar_MonData.Mon_BimK = System.Convert.ToDecimal(theReader[Mon_BimKColIndx]);
                if (!theReader.IsDBNull(Mon_BimFColIndx))
                    Kar_MonData.Mon_BimF = System.Convert.ToDecimal(theReader[Mon_BimFColIndx]);
                if (!theReader.IsDBNull(Mon_BimBColIndx))
                    Kar_MonData.Mon_BimB = System.Convert.ToDecimal(theReader[Mon_BimBColIndx]);
                if (!theReader.IsDBNull(Mon_LTypeColIndx))
                    Kar_MonData.Mon_LType = System.Convert.ToBoolean(theReader[Mon_LTypeColIndx]);
                if (!theReader.IsDBNull(Mon_DiskColIndx))
                    Kar_MonData.Mon_Disk = System.Convert.ToInt64(theReader[Mon_DiskColIndx]);
                if (!theReader.IsDBNull(Mon_BimhColIndx))
                    Kar_MonData.Mon_Bimh = System.Convert.ToDecimal(theReader[Mon_BimhColIndx]);
                // The timestamp is kept as raw bytes; Update compares these bytes to detect a
                // change made since this object was read.
                if (!theReader.IsDBNull(myTimeStampColIndx))
                    Kar_MonData.MyTimeStamp = (byte[])theReader[myTimeStampColIndx];
                theReader.Close();
            }
            catch (System.Exception ex)
            {
                // The exception text is shown with right-aligned, right-to-left layout and not
                // rethrown; the caller only sees the null result set below.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                theReader.Close();
                // Setting null here also keeps the finally from loading TheKar_Spec.
                Kar_MonData = null;
            }
            finally
            {
                m_sqlconn.Close();
                // The related record is loaded only after a successful read and only for a
                // positive Mon_Kar_ID; with Mon_Kar_ID 0 or a failed read, TheKar_Spec is left
                // unset.
                if (Kar_MonData != null && Kar_MonData.Mon_Kar_ID > 0)
                {
                    Telbelor.DA.SalarayDA.Kar_SpecDA _Kar_SpecDA = new Telbelor.DA.SalarayDA.Kar_SpecDA();
                    Kar_MonData.TheKar_Spec = _Kar_SpecDA.GetById(Kar_MonData.Mon_Kar_ID);
                }
            }
            return Kar_MonData;
        }

        /// <summary>
        /// Inserts a new row from the given object and returns the identity value the database
        /// assigned to it; ID and myTimeStamp are not sent.
        /// </summary>
        public long Insert(Telbelor.Model.Data.SalaryData.Kar_MonDATA Kar_MonData)
        {
            long NewId = 0;
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            // The insert and select scope_identity() run as one batch, so the value returned is
            // the identity created by this insert in this scope, not one made by another session.
            m_sqlcommand.CommandText = "Insert Into Kar_Mon  (Mon_YY,Mon_MM,Mon_Kar_ID,Mon_Seq,MonPym,Mon_Bimeh,Mon_Tdd,Mon_TRooz,Mon_TMah,Mon_TMaz,Mon_TMash,Mon_TTotl,Mon_BimK,Mon_BimF,Mon_BimB,Mon_LType,Mon_Disk,Mon_Bimh)  values     (@Mon_YY,@Mon_MM,@Mon_Kar_ID,@Mon_Seq,@MonPym,@Mon_Bimeh,@Mon_Tdd, @Mon_TRooz,@Mon_TMah,@Mon_TMaz,@Mon_TMash,@Mon_TTotl,@Mon_BimK, @Mon_BimF,@Mon_BimB,@Mon_LType,@Mon_Disk,@Mon_Bimh)     select scope_identity() as ID ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Mon_YY", Kar_MonData.Mon_YY);
            m_sqlcommand.Parameters.AddWithValue("@Mon_MM", Kar_MonData.Mon_MM);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Kar_ID", Kar_MonData.Mon_Kar_ID);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Seq", Kar_MonData.Mon_Seq);
            m_sqlcommand.Parameters.AddWithValue("@MonPym", Kar_MonData.MonPym);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Bimeh", Kar_MonData.Mon_Bimeh);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Tdd", Kar_MonData.Mon_Tdd);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TRooz", Kar_MonData.Mon_TRooz);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TMah", Kar_MonData.Mon_TMah);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TMaz", Kar_MonData.Mon_TMaz);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TMash", Kar_MonData.Mon_TMash);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TTotl", Kar_MonData.Mon_TTotl);
            m_sqlcommand.Parameters.AddWithValue("@Mon_BimK", Kar_MonData.Mon_BimK);
            m_sqlcommand.Parameters.AddWithValue("@Mon_BimF", Kar_MonData.Mon_BimF);
            m_sqlcommand.Parameters.AddWithValue("@Mon_BimB", Kar_MonData.Mon_BimB);
            m_sqlcommand.Parameters.AddWithValue("@Mon_LType", Kar_MonData.Mon_LType);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Disk", Kar_MonData.Mon_Disk);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Bimh", Kar_MonData.Mon_Bimh);
            m_sqlconn.Open();
            // ExecuteScalar returns the single ID column of the select; scope_identity yields a
            // numeric value such as 57, which Convert.ToInt64 turns into the long 57.
            NewId = System.Convert.ToInt64(m_sqlcommand.ExecuteScalar());
            m_sqlconn.Close();
            return NewId;
        }

        /// <summary>
        /// Writes the object back over the row with the same ID only if the row still carries the
        /// timestamp the object was read with. NetWorkCode is 0 after a write, -1 when the current
        /// row could not be read and 1 when the timestamps differ; in the last two cases nothing is
        /// written.
        /// </summary>
        public void Update(Telbelor.Model.Data.SalaryData.Kar_MonDATA Kar_MonData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // GetById opens and closes the shared connection itself and also loads TheKar_Spec,
            // all before this method opens the connection again for the update.
            Telbelor.Model.Data.SalaryData.Kar_MonDATA Kar_MonDataCurrent = GetById(Kar_MonData.ID);
            if (Kar_MonDataCurrent == null)
            {
                //اگر خطایی در هنگام خواندن اطلاعات فعلی وجود داشته باشد
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the length of the stored stamp and compares byte by byte; a
            // single differing byte is enough to stop with code 1.
            int arrlen = Kar_MonDataCurrent.MyTimeStamp.GetLength(0);
            for (int i = 0; i < arrlen; i++)
            {
                // GetValue(i).ToString() turns each byte into its decimal text, so the comparison
                // is of strings such as 7 against 8, equal exactly when the bytes are equal.
                string t1 = Kar_MonData.MyTimeStamp.GetValue(i).ToString();
                string t2 = Kar_MonDataCurrent.MyTimeStamp.GetValue(i).ToString();
                //اگر اطلاعات نمونه قبل از نمایش  با مقدار فعلی متفاوت بود
                if (t1 != t2)
                {
                    NetWorkCode = 1;
                    return;

                }
            }

            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            // Every column except ID and myTimeStamp is overwritten from the object, so fields the
            // caller left at their defaults replace the stored values.
            m_sqlcommand.CommandText = "update Kar_Mon set Mon_YY=@Mon_YY,Mon_MM=@Mon_MM,Mon_Kar_ID=@Mon_Kar_ID, Mon_Seq=@Mon_Seq,MonPym=@MonPym ,Mon_Bimeh=@Mon_Bimeh, Mon_Tdd=@Mon_Tdd,Mon_TRooz=@Mon_TRooz,Mon_TMah=@Mon_TMah, Mon_TMaz=@Mon_TMaz,Mon_TMash=@Mon_TMash,Mon_TTotl=@Mon_TTotl, Mon_BimK=@Mon_BimK,Mon_BimF=@Mon_BimF,Mon_BimB=@Mon_BimB, Mon_LType=@Mon_LType,Mon_Disk=@Mon_Disk,Mon_Bimh=@Mon_Bimh  where ID=@ID";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Mon_YY", Kar_MonData.Mon_YY);
            m_sqlcommand.Parameters.AddWithValue("@Mon_MM", Kar_MonData.Mon_MM);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Kar_ID", Kar_MonData.Mon_Kar_ID);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Seq", Kar_MonData.Mon_Seq);
            m_sqlcommand.Parameters.AddWithValue("@MonPym", Kar_MonData.MonPym);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Bimeh", Kar_MonData.Mon_Bimeh);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Tdd", Kar_MonData.Mon_Tdd);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TRooz", Kar_MonData.Mon_TRooz);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TMah", Kar_MonData.Mon_TMah);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TMaz", Kar_MonData.Mon_TMaz);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TMash", Kar_MonData.Mon_TMash);
            m_sqlcommand.Parameters.AddWithValue("@Mon_TTotl", Kar_MonData.Mon_TTotl);
            m_sqlcommand.Parameters.AddWithValue("@Mon_BimK", Kar_MonData.Mon_BimK);
            m_sqlcommand.Parameters.AddWithValue("@Mon_BimF", Kar_MonData.Mon_BimF);
            m_sqlcommand.Parameters.AddWithValue("@Mon_BimB", Kar_MonData.Mon_BimB);
            m_sqlcommand.Parameters.AddWithValue("@Mon_LType", Kar_MonData.Mon_LType);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Disk", Kar_MonData.Mon_Disk);
            m_sqlcommand.Parameters.AddWithValue("@Mon_Bimh", Kar_MonData.Mon_Bimh);
            // ID is bound only for the WHERE clause; if the row is gone by now, ExecuteNonQuery
            // changes nothing and no error is raised.
            m_sqlcommand.Parameters.AddWithValue("@ID", Kar_MonData.ID);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }

        /// <param name="Criteria">Sql Where Clause</param>
        public System.Collections.Generic.IList<Telbelor.Model.DTO.SalaryDTO.Kar_MonDTO> FindDTO(string Criteria)
        {
            // Criteria is appended as written to both SELECT statements below, which share the
            // same FROM and join, so it must bring its own keyword such as WHERE and may refer to
            // columns of dbo.Kar_Mon and dbo.Kar_Spec. The list returned holds the rows read
            // before any error, so it can be short or empty.
            System.Collections.Generic.IList<Telbelor.Model.DTO.SalaryDTO.Kar_MonDTO> retValue = new System.Collections.Generic.List<Telbelor.Model.DTO.SalaryDTO.Kar_MonDTO>();
            // IDs gathered by the first query so Mon_LType can be refreshed for each one before
            // the display query runs.
            System.Collections.Generic.IList<long> Kar_MonList = new System.Collections.Generic.List<long>();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     dbo.Kar_Mon.ID  FROM         dbo.Kar_Mon  INNER JOIN       dbo.Kar_Spec ON dbo.Kar_Mon.Mon_Kar_ID = dbo.Kar_Spec.Kar_ID ";
            m_sqlcommand.CommandText = m_sqlcommand.CommandText + Criteria;
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader theReader = m_sqlcommand.ExecuteReader();
            try
            {

                while (theReader.Read())
                {
                    // The direct cast to long needs the ID column to come back as bigint; any
                    // other type throws and goes to the catch.
                    long Kar_Mon_ID = (long)theReader["ID"];
                    Kar_MonList.Add(Kar_Mon_ID);
                }
                theReader.Close();
            }
            catch (System.Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                theReader.Close();
            }
            finally

            {
                // The refresh below sits in finally, so it runs even when the ID query failed,
                // using whatever IDs were read before the failure. The connection is closed first
                // because Update_Mon_LType opens it again.
                m_sqlconn.Close();
                Telbelor.DA.SalarayDA.Kar_WorkDA _Kar_WorkDA = new Telbelor.DA.SalarayDA.Kar_WorkDA();

                for (int i = 0; i < Kar_MonList.Count; i++)
                {
                    System.Collections.Generic.IList<Telbelor.Model.DTO.SalaryDTO.Kar_WorkDTO> _Kar_WorkDTO;
                    // Example: for IDs 5 and 9, if Kar_WorkDA finds rows for 5 only, Mon_LType
                    // becomes true for 5 and false for 9, and the display query then shows the
                    // first of its two words for 5 and the second for 9.
                    _Kar_WorkDTO = _Kar_WorkDA.FindDTO("WHERE (ID=" + Kar_MonList[i] + ")");
                    if (_Kar_WorkDTO.Count == 0)
                    {
                        Update_Mon_LType(Kar_MonList[i], false);
                    }
                    else
                    {
                        Update_Mon_LType(Kar_MonList[i], true);

                    }

                }

                m_sqlcommand.CommandType = System.Data.CommandType.Text;
                // Mon_LType comes back as text from the CASE expression: the first word when the
                // stored value is 1, the second otherwise, NULL included.
                m_sqlcommand.CommandText = "SELECT     dbo.Kar_Mon.ID,dbo.Kar_Mon.Mon_Kar_ID , dbo.Kar_Spec.Kar_Code, dbo.Kar_Spec.Kar_Name, dbo.Kar_Mon.Mon_YY, dbo.Kar_Mon.Mon_MM,  dbo.Kar_Mon.Mon_Seq, dbo.Kar_Mon.Mon_Bimeh,  CASE WHEN dbo.Kar_Mon.Mon_LType = 1 THEN 'دارد' ELSE 'ندارد' END AS Mon_LType, dbo.Kar_Mon.Mon_Disk  FROM         dbo.Kar_Mon INNER JOIN       dbo.Kar_Spec ON dbo.Kar_Mon.Mon_Kar_ID = dbo.Kar_Spec.Kar_ID ";
                m_sqlcommand.CommandText = m_sqlcommand.CommandText + Criteria;
                m_sqlcommand.Parameters.Clear();
                m_sqlconn.Open();
                // theReader is reassigned here; the first reader was already closed in the try or
                // catch above.
                theReader = m_sqlcommand.ExecuteReader();

                try
                {
                    while (theReader.Read())
                    {


                        Telbelor.Model.DTO.SalaryDTO.Kar_MonDTO _Kar_MonDTO = new Telbelor.Model.DTO.SalaryDTO.Kar_MonDTO();
                        _Kar_MonDTO.ID = (long)theReader["ID"];
                        _Kar_MonDTO.Mon_Kar_ID = (long)theReader["Mon_Kar_ID"];
                        _Kar_MonDTO.Kar_Code = theReader["Kar_Code"].ToString();
                        _Kar_MonDTO.Kar_Name = theReader["Kar_Name"].ToString();
                        _Kar_MonDTO.Mon_YY = theReader["Mon_YY"].ToString();
                        _Kar_MonDTO.Mon_MM = theReader["Mon_MM"].ToString();
                        _Kar_MonDTO.Mon_Seq = theReader["Mon_Seq"].ToString();
                        // ToString on a NULL column gives an empty string, but the long casts for
                        // Mon_Bimeh and Mon_Disk throw on NULL and end the loop with only the rows
                        // added so far.
                        _Kar_MonDTO.Mon_Bimeh = (long)theReader["Mon_Bimeh"];
                        _Kar_MonDTO.Mon_LType = theReader["Mon_LType"].ToString();
                        _Kar_MonDTO.Mon_Disk = (long)theReader["Mon_Disk"];
                        retValue.Add(_Kar_MonDTO);
                    }
                    theReader.Close();
                }
                catch (System.Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    theReader.Close();

                }
                finally

                {
                    m_sqlconn.Close();

                }
            }
            return retValue;
        }

        /// <summary>
        /// Sets Mon_LType for one row through a command the caller supplies; it neither opens nor
        /// closes a connection, so that command must already have an open connection and any
        /// transaction it needs. Its CommandText and Parameters are replaced.
        /// </summary>
        public void Update_Mon_LType(long ID, bool Mon_LType, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update Kar_Mon  Set Mon_LType=@Mon_LType  where ID=@ID ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Mon_LType", Mon_LType);
            theCommand.Parameters.AddWithValue("@ID", ID);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// The same update on the shared connection, opened and closed here, so it must not be
        /// called while that connection is open.
        /// </summary>
        public void Update_Mon_LType(long ID, bool Mon_LType)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "Update Kar_Mon  Set Mon_LType=@Mon_LType  where ID=@ID ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Mon_LType", Mon_LType);
            m_sqlcommand.Parameters.AddWithValue("@ID", ID);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }

        /// <summary>
        /// Deletes the Kar_Mon row with this ID and then calls Kar_WorkDA.Delete with the same ID;
        /// on any exception the transaction is rolled back and the error is shown in a plain
        /// message box, not rethrown.
        /// </summary>
        public void Delete(long ID)
        {
            Telbelor.DA.SalarayDA.Kar_WorkDA _Kar_WorkDA = new Telbelor.DA.SalarayDA.Kar_WorkDA();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "Delete From Kar_Mon  where ID=@ID";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", ID);
            m_sqlconn.Open();
            // The transaction is begun after Open and attached to the command before either
            // delete, so the Kar_Mon delete is committed or rolled back as one unit with what
            // follows on this command.
            System.Data.SqlClient.SqlTransaction trn = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = trn;
            try
            {
                m_sqlcommand.ExecuteNonQuery();
                // The shared command is passed on still carrying the open connection and trn.
                _Kar_WorkDA.Delete(ID, m_sqlcommand);
                trn.Commit();
            }
            catch (System.Exception ex)
            {
                trn.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Lists only Kar_Mon rows that have a Kar_Work row with the same ID, because of the inner
        /// join; Criteria is appended as in FindDTO and may filter on either table. Unlike FindDTO,
        /// Mon_LType is not refreshed here.
        /// </summary>
        public System.Collections.Generic.IList<Telbelor.Model.DTO.SalaryDTO.Kar_MonSelectFromOldDTO> FindKar_MonSelectFromOldDTO(string Criteria)
        {
            System.Collections.Generic.IList<Telbelor.Model.DTO.SalaryDTO.Kar_MonSelectFromOldDTO> retValue = new System.Collections.Generic.List<Telbelor.Model.DTO.SalaryDTO.Kar_MonSelectFromOldDTO>();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     dbo.Kar_Mon.ID, dbo.Kar_Mon.Mon_Kar_ID,  dbo.Kar_Mon.Mon_YY, dbo.Kar_Mon.Mon_MM, dbo.Kar_Mon.Mon_Seq   FROM         dbo.Kar_Mon INNER JOIN       dbo.Kar_Work ON dbo.Kar_Mon.ID = dbo.Kar_Work.ID ";
            m_sqlcommand.CommandText = m_sqlcommand.CommandText + Criteria;
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader theReader = m_sqlcommand.ExecuteReader();
            try
            {
                while (theReader.Read())
                {

                    Telbelor.Model.DTO.SalaryDTO.Kar_MonSelectFromOldDTO _Kar_MonSelectFromOldDTO = new Telbelor.Model.DTO.SalaryDTO.Kar_MonSelectFromOldDTO();
                    // ID and Mon_Kar_ID are cast straight to long, so a NULL Mon_Kar_ID throws and
                    // ends the list early.
                    _Kar_MonSelectFromOldDTO.ID = (long)theReader["ID"];
                    _Kar_MonSelectFromOldDTO.Mon_Kar_ID = (long)theReader["Mon_Kar_ID"];
                    _Kar_MonSelectFromOldDTO.Mon_YY = theReader["Mon_YY"].ToString();
                    _Kar_MonSelectFromOldDTO.Mon_MM = theReader["Mon_MM"].ToString();
                    _Kar_MonSelectFromOldDTO.Mon_Seq = theReader["Mon_Seq"].ToString();
                    retValue.Add(_Kar_MonSelectFromOldDTO);

                }
                theReader.Close();
            }

            catch (System.Exception ex)
            {
                // The error is shown and swallowed, so the caller gets the rows read before the
                // failure.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                theReader.Close();
            }
            finally

            {
                m_sqlconn.Close();
            }
            return retValue;
        }



    }
}
