/*
 * Reads and writes rows of the Personeli table through one SqlCommand and one SqlConnection that
 * each instance builds in its constructor and reuses for every call. Each method resets the
 * command's text and parameters, opens the shared connection, runs one statement and closes the
 * connection again, so calls on one instance must not overlap. GetById fills a PersonliDATA from a
 * single row and then attaches the customer loaded through CustomerDA.
 * RetPersoneliIdFromCustomerId maps a customer id back to a personnel id. Insert and Update each
 * choose between two SQL texts depending on whether a picture is present.
 */
namespace Telbelor.DA.SalarayDA
{
    public class PersoneliDA
    {
        /// <summary>
        /// Shared by all methods. Its CommandText and Parameters are overwritten at the start of
        /// each call, so nothing from an earlier call is kept on purpose.
        /// </summary>
        private System.Data.SqlClient.SqlCommand m_sqlcommand;
        private System.Data.SqlClient.SqlConnection m_sqlconn;
        /// <summary>
        /// Wires the command to the connection once. The connection string is copied from
        /// SplashForm.ConStr at construction, so a later change to ConStr does not affect an
        /// existing instance.
        /// </summary>
        public PersoneliDA()
        {
            m_sqlcommand = new System.Data.SqlClient.SqlCommand();
            m_sqlconn = new System.Data.SqlClient.SqlConnection();
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        /// <summary>
        /// Returns the record for PersoneliId, or null when reading fails. When no row matches,
        /// Read() returns false, but GetOrdinal still works from the schema. The first IsDBNull
        /// call then throws because there is no current row, and the catch turns this into null, so
        /// a missing id also yields null.
        /// </summary>
        public Telbelor.Model.Data.SalaryData.PersonliDATA GetById(int PersoneliId)
        {
            Telbelor.Model.Data.SalaryData.PersonliDATA PersonliData = new Telbelor.Model.Data.SalaryData.PersonliDATA();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "select * from Personeli where PersoneliId=@PersoneliId";
            // Clearing is needed because the command is shared: a parameter left over from an
            // earlier call would otherwise be sent along with this one.
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@PersoneliId", PersoneliId);
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader theReader = m_sqlcommand.ExecuteReader();
            try
            {
                theReader.Read();
                // Column positions are looked up by name, so the code does not depend on the
                // column order that select * returns.
                int CustomerIdColIndx = theReader.GetOrdinal("CustomerId");
                int PersoneliCodeIdColIndx = theReader.GetOrdinal("PersoneliCode");
                int ShenasnamehNoColIndx = theReader.GetOrdinal("ShenasnamehNo");
                int FatherNameColIndx = theReader.GetOrdinal("FatherName");
                int BimehNoColIndx = theReader.GetOrdinal("BimehNo");
                int BeginingWorkColIndx = theReader.GetOrdinal("BeginingWork");
                int FewChildBimehshodehColIndx = theReader.GetOrdinal("FewChildBimehshodeh");
                int MozdRoozanehColIndx = theReader.GetOrdinal("MozdRoozaneh");
                int PictureColIndx = theReader.GetOrdinal("Picture");
                // The id comes from the argument, not from the row, so it is set even though the
                // query result is never checked for it.
                PersonliData.PersoneliId = PersoneliId;
                // Each property is assigned only when its column is not NULL. A NULL column leaves
                // the property at the value the PersonliDATA constructor gave it.
                if (!theReader.IsDBNull(CustomerIdColIndx))
                {
                    PersonliData.CustomerId = System.Convert.ToInt32(theReader[CustomerIdColIndx]);
                }
                if (!theReader.IsDBNull(PersoneliCodeIdColIndx))
                {
                    PersonliData.PersoneliCode = System.Convert.ToString(theReader[PersoneliCodeIdColIndx]);
                }
                if (!theReader.IsDBNull(ShenasnamehNoColIndx))
                {
                    PersonliData.ShenasnamehNo = System.Convert.ToString(theReader[ShenasnamehNoColIndx]);
                }
                if (!theReader.IsDBNull(FatherNameColIndx))
                {
                    PersonliData.FatherName = System.Convert.ToString(theReader[FatherNameColIndx]);
                }
                if (!theReader.IsDBNull(BimehNoColIndx))
                {
                    PersonliData.BimehNo = System.Convert.ToString(theReader[BimehNoColIndx]);
                }
                if (!theReader.IsDBNull(BeginingWorkColIndx))
                {
                    PersonliData.BeginingWork = System.Convert.ToDateTime(theReader[BeginingWorkColIndx]);
                }
                if (!theReader.IsDBNull(FewChildBimehshodehColIndx))
                {
                    PersonliData.FewChildBimehshodeh = System.Convert.ToInt32(theReader[FewChildBimehshodehColIndx]);
                }
                if (!theReader.IsDBNull(MozdRoozanehColIndx))
                {
                    PersonliData.MozdRoozaneh = System.Convert.ToDecimal(theReader[MozdRoozanehColIndx]);
                }
                if (!theReader.IsDBNull(PictureColIndx))
                {
                    // The value is cast directly to byte[], so the column must hold binary data.
                    // Any other type throws, and the catch below returns null.
                    PersonliData.Picture = (byte[])theReader[PictureColIndx];
                }
                theReader.Close();
            }
            //****************  تا اینجا خواندن خواص پرسنلی  از بانک به حافظه
            catch (System.Exception)
            {
                // Any read or conversion failure, including the no-row case, closes the reader and
                // makes the method return null instead of throwing.
                theReader.Close();
                PersonliData = null;
            }
            finally
            {
                // The connection is closed before the customer lookup, which runs through its own
                // CustomerDA instance. The lookup happens only when a row was read and CustomerId
                // is positive. An exception raised inside this finally block is not caught and
                // leaves GetById.
                m_sqlconn.Close();
                //****************   خواندن مشخصات  مشتری  برای این پرسنلی و الحاق به پرسنلی
                if (PersonliData != null && PersonliData.CustomerId > 0)
                {
                    CustomerDA _CustomerDA = new CustomerDA();
                    PersonliData.TheCustomer = _CustomerDA.GetById(PersonliData.CustomerId);
                }
                //*****************  تا اینجا خواندن خواص مشتری  از بانک به حافظه 
            }
            return PersonliData;
        }

        /// <summary>
        /// Returns the PersoneliId of the first row the server returns for CustomerId. It returns 0
        /// when no row matches, when the id column is NULL, or when reading fails. If several rows
        /// match, only the first one is used.
        /// </summary>
        public int RetPersoneliIdFromCustomerId(int CustomerId)
        {
            int PersoneliId = 0;
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "Select PersoneliId, CustomerId  From dbo.Personeli  Where CustomerId=@CustomerId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", CustomerId);
            m_sqlconn.Open();
            System.Data.SqlClient.SqlDataReader theReader = m_sqlcommand.ExecuteReader();
            try
            {
                // An empty result is not an error here: it keeps 0 as the answer, so callers can
                // test for 0 to mean that no personnel record exists for this customer.
                if (theReader.Read() == false)
                {

                    PersoneliId = 0;
                }
                else
                {
                    int PersoneliIdColIndx = theReader.GetOrdinal("PersoneliId");

                    if (!theReader.IsDBNull(PersoneliIdColIndx))
                    {
                        PersoneliId = System.Convert.ToInt32(theReader[PersoneliIdColIndx]);
                    }


                }
                theReader.Close();
            }
            catch (System.Exception)
            {
                // Failures are swallowed. The method then returns the current value of
                // PersoneliId, which is 0 unless the conversion had already succeeded.
                theReader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return PersoneliId;
        }


        /// <summary>
        /// Inserts one row and returns its new identity. The batch ends with select
        /// scope_identity(), so ExecuteScalar reads the id generated by this insert in this scope,
        /// not by triggers or other sessions. Exceptions from the database are not caught here.
        /// </summary>
        public int Insert(Telbelor.Model.Data.SalaryData.PersonliDATA PersonliData)
        {
            int PersoneliId = 0;
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            // When Picture is null, the column is left out of the insert entirely, so the row gets
            // the column's default instead of an explicit value.
            if ((PersonliData.Picture != null))
            {
                m_sqlcommand.CommandText = "Insert Into Personeli (CustomerId,PersoneliCode, ShenasnamehNo,FatherName,BimehNo,BeginingWork,FewChildBimehshodeh, MozdRoozaneh,Picture)   values                             (@CustomerId,@PersoneliCode,@ShenasnamehNo,@FatherName,@BimehNo, @BeginingWork,@FewChildBimehshodeh,@MozdRoozaneh,@Picture)   select scope_identity() as PersoneliId ";
            }
            else
            {
                m_sqlcommand.CommandText = "Insert Into Personeli (CustomerId,PersoneliCode, ShenasnamehNo,FatherName,BimehNo,BeginingWork,FewChildBimehshodeh, MozdRoozaneh)   values                             (@CustomerId,@PersoneliCode,@ShenasnamehNo,@FatherName,@BimehNo, @BeginingWork,@FewChildBimehshodeh,@MozdRoozaneh)   select scope_identity() as PersoneliId ";
            }
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", PersonliData.CustomerId);
            m_sqlcommand.Parameters.AddWithValue("@PersoneliCode", PersonliData.PersoneliCode);
            m_sqlcommand.Parameters.AddWithValue("@ShenasnamehNo", PersonliData.ShenasnamehNo);
            m_sqlcommand.Parameters.AddWithValue("@FatherName", PersonliData.FatherName);
            m_sqlcommand.Parameters.AddWithValue("@BimehNo", PersonliData.BimehNo);
            m_sqlcommand.Parameters.AddWithValue("@BeginingWork", PersonliData.BeginingWork);
            m_sqlcommand.Parameters.AddWithValue("@FewChildBimehshodeh", PersonliData.FewChildBimehshodeh);
            m_sqlcommand.Parameters.AddWithValue("@MozdRoozaneh", PersonliData.MozdRoozaneh);
            // The @Picture parameter is added only in the branch whose SQL text references it, so
            // the parameter list always matches the chosen statement.
            if ((PersonliData.Picture != null))
            {
                m_sqlcommand.Parameters.AddWithValue("@Picture", PersonliData.Picture);
            }
            m_sqlconn.Open();
            // scope_identity() returns a numeric value, which arrives as decimal, so
            // Convert.ToInt32 is used rather than a direct cast. For example, 42 comes back as 42M
            // and becomes 42.
            PersoneliId = System.Convert.ToInt32(m_sqlcommand.ExecuteScalar());
            m_sqlconn.Close();
            return PersoneliId;
        }
        /// <summary>
        /// Overwrites PersoneliCode through Picture for the row whose PersoneliId matches.
        /// CustomerId is never changed by either SQL text. Exceptions from the database are not
        /// caught here.
        /// </summary>
        public void Update(Telbelor.Model.Data.SalaryData.PersonliDATA PersonliData)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            // Unlike Insert, a null Picture does not leave the stored image untouched: the else
            // branch sets the column to NULL, so every update replaces or clears the picture.
            if ((PersonliData.Picture != null))
            {
                m_sqlcommand.CommandText = "update Personeli set PersoneliCode=@PersoneliCode ,ShenasnamehNo=@ShenasnamehNo,FatherName=@FatherName,BimehNo=@BimehNo,BeginingWork=@BeginingWork,FewChildBimehshodeh=@FewChildBimehshodeh,MozdRoozaneh=@MozdRoozaneh,Picture=@Picture where PersoneliId=@PersoneliId";
            }
            else
            {
                m_sqlcommand.CommandText = "update Personeli set PersoneliCode=@PersoneliCode ,ShenasnamehNo=@ShenasnamehNo,FatherName=@FatherName,BimehNo=@BimehNo,BeginingWork=@BeginingWork,FewChildBimehshodeh=@FewChildBimehshodeh,MozdRoozaneh=@MozdRoozaneh,Picture=NULL where PersoneliId=@PersoneliId";

            }
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", PersonliData.CustomerId);
            m_sqlcommand.Parameters.AddWithValue("@PersoneliCode", PersonliData.PersoneliCode);
            m_sqlcommand.Parameters.AddWithValue("@ShenasnamehNo", PersonliData.ShenasnamehNo);
            m_sqlcommand.Parameters.AddWithValue("@FatherName", PersonliData.FatherName);
            m_sqlcommand.Parameters.AddWithValue("@BimehNo", PersonliData.BimehNo);
            m_sqlcommand.Parameters.AddWithValue("@BeginingWork", PersonliData.BeginingWork);
            m_sqlcommand.Parameters.AddWithValue("@FewChildBimehshodeh", PersonliData.FewChildBimehshodeh);
            m_sqlcommand.Parameters.AddWithValue("@MozdRoozaneh", PersonliData.MozdRoozaneh);
            if ((PersonliData.Picture != null))
            {
                m_sqlcommand.Parameters.AddWithValue("@Picture", PersonliData.Picture);
            }

            // The row is chosen by PersoneliId alone. If no row has that id, ExecuteNonQuery
            // changes nothing, its count is ignored, and no error is raised.
            m_sqlcommand.Parameters.AddWithValue("@PersoneliId", PersonliData.PersoneliId);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }
    }
}
