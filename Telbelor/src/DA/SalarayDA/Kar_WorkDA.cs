/*
 * Reads and writes rows of the Kar_Work table through one SqlCommand and one SqlConnection that
 * each instance keeps. Every method first resets the command's type, text and parameters, then
 * opens the connection, runs its statement and closes the connection again. Read methods fill a
 * Kar_WorkDATA column by column and skip DB nulls. After the connection is closed, they attach
 * related objects loaded through Kar_MonDA, Bim_SpecDA and Tab_JobDA. Update first checks the
 * row's myTimeStamp bytes against the caller's copy and reports the outcome through an out code.
 * Insert runs inside a transaction together with Kar_MonDA.Update_Mon_LType, and the two-argument
 * Delete runs on a command the caller supplies. Because the command and connection are shared,
 * calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data.SalaryData;
using Telbelor.Model;
using Telbelor.Model.DTO.SalaryDTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA.SalarayDA
{
    public class Kar_WorkDA
    {
        /// <summary>
        /// Reused by every method of this instance. Each method overwrites its text and clears its
        /// parameters first, so parameters left from an earlier call never reach the next
        /// statement.
        /// </summary>
        SqlCommand m_sqlcommand;
        /// <summary>
        /// The connection string is read from SplashForm.ConStr once, in the constructor, so a
        /// later change to that value does not affect instances that already exist.
        /// </summary>
        SqlConnection m_sqlconn;

        public Kar_WorkDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            // The command is bound to the connection once here, so each method only has to set the
            // text and open m_sqlconn.
            m_sqlcommand.Connection = m_sqlconn;
        }

        // متد دریافت کارت مزد براساس شماره و بیمه
        public Kar_WorkDATA GetById(Int64 ID, Int64 Per_ID)
        {
            // Builds the object from the row that matches both ID and Per_ID. If reading throws,
            // the error is shown in a right-to-left message box and null is returned instead of
            // throwing.
            Kar_WorkDATA obj = new Kar_WorkDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            // Because this is select *, every column looked up below by name must exist in the
            // table, or GetOrdinal throws into the catch.
            m_sqlcommand.CommandText = "select * from Kar_Work where ID=@ID AND Per_ID=@Per_ID";
            // The parameters must be cleared because the command is shared, and a parameter from a
            // previous method would otherwise still be attached.
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);

            // The reader needs an open connection, so Open has to come before ExecuteReader.
            m_sqlconn.Open();
            SqlDataReader dr = m_sqlcommand.ExecuteReader();

            try
            {
                // Only one row is read, because the pair ID and Per_ID is treated as naming a
                // single record.
                dr.Read();
                {
                    // Ordinals are found by column name, so the mapping below does not depend on
                    // the order of the table's columns.
                    int ordWor_Pym = dr.GetOrdinal("Wor_Pym");
                    int ordWor_Days = dr.GetOrdinal("Wor_Days");
                    int ordWor_Wage = dr.GetOrdinal("Wor_Wage");
                    int ordWor_TotW = dr.GetOrdinal("Wor_TotW");
                    int ordWor_RMaz = dr.GetOrdinal("Wor_RMaz");
                    int ordWor_TotE = dr.GetOrdinal("Wor_TotE");
                    int ordWor_TotM = dr.GetOrdinal("Wor_TotM");
                    int ordWor_TotH = dr.GetOrdinal("Wor_TotH");
                    int ordWor_BimK = dr.GetOrdinal("Wor_BimK");
                    int ordHasWor_SDate = dr.GetOrdinal("HasWor_SDate");
                    int ordWor_SDate = dr.GetOrdinal("Wor_SDate");
                    int ordHasWor_EDate = dr.GetOrdinal("HasWor_EDate");
                    int ordWor_EDate = dr.GetOrdinal("Wor_EDate");
                    int ordWor_Flag = dr.GetOrdinal("Wor_Flag");
                    int ordJob_Id = dr.GetOrdinal("Job_Id");
                    int ordmyTimeStamp = dr.GetOrdinal("myTimeStamp");
                    // ID and Per_ID are taken from the arguments rather than the row; the WHERE
                    // clause makes them equal to the row's values anyway.
                    obj.ID = ID;
                    obj.Per_ID = Per_ID;
                    // Each property is set only when its column is not DBNull. A null column
                    // leaves the property at whatever value a new Kar_WorkDATA starts with.
                    if (!dr.IsDBNull(ordWor_Pym))
                    {
                        obj.Wor_Pym = Convert.ToString(dr[ordWor_Pym]);
                    }
                    if (!dr.IsDBNull(ordWor_Days))
                    {
                        obj.Wor_Days = Convert.ToInt32(dr[ordWor_Days]);
                    }
                    if (!dr.IsDBNull(ordWor_Wage))
                    {
                        obj.Wor_Wage = Convert.ToDecimal(dr[ordWor_Wage]);
                    }
                    if (!dr.IsDBNull(ordWor_TotW))
                    {
                        obj.Wor_TotW = Convert.ToDecimal(dr[ordWor_TotW]);
                    }
                    if (!dr.IsDBNull(ordWor_RMaz))
                    {
                        obj.Wor_RMaz = Convert.ToDecimal(dr[ordWor_RMaz]);
                    }
                    if (!dr.IsDBNull(ordWor_TotE))
                    {
                        obj.Wor_TotE = Convert.ToDecimal(dr[ordWor_TotE]);
                    }
                    if (!dr.IsDBNull(ordWor_TotM))
                    {
                        obj.Wor_TotM = Convert.ToDecimal(dr[ordWor_TotM]);
                    }
                    if (!dr.IsDBNull(ordWor_TotH))
                    {
                        obj.Wor_TotH = Convert.ToDecimal(dr[ordWor_TotH]);
                    }
                    if (!dr.IsDBNull(ordWor_BimK))
                    {
                        obj.Wor_BimK = Convert.ToDecimal(dr[ordWor_BimK]);
                    }
                    if (!dr.IsDBNull(ordHasWor_SDate))
                    {
                        obj.HasWor_SDate = Convert.ToBoolean(dr[ordHasWor_SDate]);
                    }
                    if (!dr.IsDBNull(ordWor_SDate))
                    {
                        obj.Wor_SDate = Convert.ToDateTime(dr[ordWor_SDate]);
                    }
                    if (!dr.IsDBNull(ordHasWor_EDate))
                    {
                        obj.HasWor_EDate = Convert.ToBoolean(dr[ordHasWor_EDate]);
                    }
                    if (!dr.IsDBNull(ordWor_EDate))
                    {
                        obj.Wor_EDate = Convert.ToDateTime(dr[ordWor_EDate]);
                    }
                    if (!dr.IsDBNull(ordWor_Flag))
                    {
                        obj.Wor_Flag = Convert.ToBoolean(dr[ordWor_Flag]);
                    }
                    if (!dr.IsDBNull(ordJob_Id))
                    {
                        obj.Job_Id = Convert.ToInt32(dr[ordJob_Id]);
                    }
                    if (!dr.IsDBNull(ordmyTimeStamp))
                    {
                        // The row version is kept as raw bytes, and Update compares it byte by
                        // byte against a caller's copy.
                        obj.MyTimeStamp = (byte[])dr[ordmyTimeStamp];
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                // The error is reported to the user here and not rethrown, so callers only ever
                // see the null result.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                dr.Close();
                // This null is what Update reads as the missing-record case and turns into
                // NetWorkCode -1.
                obj = null;
            }
            finally
            {
                // Related objects are loaded only after this connection is closed. Each lookup
                // uses a new instance of Kar_MonDA, Bim_SpecDA or Tab_JobDA.
                m_sqlconn.Close();
                if (obj != null)
                {
                    // A lookup runs only for a positive key. A key of zero or less leaves the
                    // matching The... property as it was.
                    if (obj.ID > 0)
                    {
                        Kar_MonDA daKar_Mon = new Kar_MonDA();
                        obj.TheKar_Mon = daKar_Mon.GetById(obj.ID);
                    }
                    if (obj.Per_ID > 0)
                    {
                        Bim_SpecDA daBim_Spec = new Bim_SpecDA();
                        obj.TheBim_Spec = daBim_Spec.GetById(obj.Per_ID);
                    }
                    if (obj.Job_Id > 0)
                    {
                        Tab_JobDA daTab_Job = new Tab_JobDA();
                        obj.TheTab_Job = daTab_Job.GetById(obj.Job_Id);
                    }
                }
            }
            return obj;
        }


        /// <summary>
        /// Returns every Kar_Work row with the given ID, one object per stored Per_ID, each with
        /// its related objects attached. If reading fails partway, the objects already built are
        /// still returned and still get their related lookups.
        /// </summary>
        public IList<Kar_WorkDATA> GetKar_WorkListById(Int64 ID)
        {
            IList<Kar_WorkDATA> elements = new List<Kar_WorkDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from Kar_Work where ID=@ID ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", ID);

            m_sqlconn.Open();
            SqlDataReader dr = m_sqlcommand.ExecuteReader();

            try
            {
                // Ordinals are looked up again on every row. They are the same for every row of
                // one result, so the lookup only repeats work.
                while (dr.Read())
                {
                    int ordPer_ID = dr.GetOrdinal("Per_ID");
                    int ordWor_Pym = dr.GetOrdinal("Wor_Pym");
                    int ordWor_Days = dr.GetOrdinal("Wor_Days");
                    int ordWor_Wage = dr.GetOrdinal("Wor_Wage");
                    int ordWor_TotW = dr.GetOrdinal("Wor_TotW");
                    int ordWor_RMaz = dr.GetOrdinal("Wor_RMaz");
                    int ordWor_TotE = dr.GetOrdinal("Wor_TotE");
                    int ordWor_TotM = dr.GetOrdinal("Wor_TotM");
                    int ordWor_TotH = dr.GetOrdinal("Wor_TotH");
                    int ordWor_BimK = dr.GetOrdinal("Wor_BimK");
                    int ordHasWor_SDate = dr.GetOrdinal("HasWor_SDate");
                    int ordWor_SDate = dr.GetOrdinal("Wor_SDate");
                    int ordHasWor_EDate = dr.GetOrdinal("HasWor_EDate");
                    int ordWor_EDate = dr.GetOrdinal("Wor_EDate");
                    int ordWor_Flag = dr.GetOrdinal("Wor_Flag");
                    int ordJob_Id = dr.GetOrdinal("Job_Id");
                    int ordmyTimeStamp = dr.GetOrdinal("myTimeStamp");
                    Kar_WorkDATA obj = new Kar_WorkDATA();
                    // ID comes from the argument, while Per_ID differs from row to row and is read
                    // from its column.
                    obj.ID = ID;
                    if (!dr.IsDBNull(ordPer_ID))
                    {
                        obj.Per_ID = Convert.ToInt64(dr[ordPer_ID]);
                    }
                    if (!dr.IsDBNull(ordWor_Pym))
                    {
                        obj.Wor_Pym = Convert.ToString(dr[ordWor_Pym]);
                    }
                    if (!dr.IsDBNull(ordWor_Days))
                    {
                        obj.Wor_Days = Convert.ToInt32(dr[ordWor_Days]);
                    }
                    if (!dr.IsDBNull(ordWor_Wage))
                    {
                        obj.Wor_Wage = Convert.ToDecimal(dr[ordWor_Wage]);
                    }
                    if (!dr.IsDBNull(ordWor_TotW))
                    {
                        obj.Wor_TotW = Convert.ToDecimal(dr[ordWor_TotW]);
                    }
                    if (!dr.IsDBNull(ordWor_RMaz))
                    {
                        obj.Wor_RMaz = Convert.ToDecimal(dr[ordWor_RMaz]);
                    }
                    if (!dr.IsDBNull(ordWor_TotE))
                    {
                        obj.Wor_TotE = Convert.ToDecimal(dr[ordWor_TotE]);
                    }
                    if (!dr.IsDBNull(ordWor_TotM))
                    {
                        obj.Wor_TotM = Convert.ToDecimal(dr[ordWor_TotM]);
                    }
                    if (!dr.IsDBNull(ordWor_TotH))
                    {
                        obj.Wor_TotH = Convert.ToDecimal(dr[ordWor_TotH]);
                    }
                    if (!dr.IsDBNull(ordWor_BimK))
                    {
                        obj.Wor_BimK = Convert.ToDecimal(dr[ordWor_BimK]);
                    }
                    if (!dr.IsDBNull(ordHasWor_SDate))
                    {
                        obj.HasWor_SDate = Convert.ToBoolean(dr[ordHasWor_SDate]);
                    }
                    if (!dr.IsDBNull(ordWor_SDate))
                    {
                        obj.Wor_SDate = Convert.ToDateTime(dr[ordWor_SDate]);
                    }
                    if (!dr.IsDBNull(ordHasWor_EDate))
                    {
                        obj.HasWor_EDate = Convert.ToBoolean(dr[ordHasWor_EDate]);
                    }
                    if (!dr.IsDBNull(ordWor_EDate))
                    {
                        obj.Wor_EDate = Convert.ToDateTime(dr[ordWor_EDate]);
                    }
                    if (!dr.IsDBNull(ordWor_Flag))
                    {
                        obj.Wor_Flag = Convert.ToBoolean(dr[ordWor_Flag]);
                    }
                    if (!dr.IsDBNull(ordJob_Id))
                    {
                        obj.Job_Id = Convert.ToInt32(dr[ordJob_Id]);
                    }
                    // As in GetById, the version bytes are copied whole so Update can compare them
                    // later.
                    if (!dr.IsDBNull(ordmyTimeStamp))
                    {
                        obj.MyTimeStamp = (byte[])dr[ordmyTimeStamp];
                    }
                    elements.Add(obj);
                }
                // The reader is closed once the loop ends, before the finally block closes the
                // connection.
                dr.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown and then swallowed; the caller gets the list holding whatever
                // rows were read before the failure.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                dr.Close();
            }
            finally
            {
                m_sqlconn.Close();
                // This loop runs in finally, so it covers both a full read and one cut short by an
                // exception. Each element makes up to three more queries, so 10 rows can mean 30
                // extra round trips.
                for (int i = 0; i < elements.Count; i++)
                {
                    if (elements[i].ID > 0)
                    {
                        Kar_MonDA daKar_Mon = new Kar_MonDA();
                        elements[i].TheKar_Mon = daKar_Mon.GetById(elements[i].ID);
                    }
                    if (elements[i].Per_ID > 0)
                    {
                        Bim_SpecDA daBim_Spec = new Bim_SpecDA();
                        elements[i].TheBim_Spec = daBim_Spec.GetById(elements[i].Per_ID);
                    }
                    if (elements[i].Job_Id > 0)
                    {
                        Tab_JobDA daTab_Job = new Tab_JobDA();
                        elements[i].TheTab_Job = daTab_Job.GetById(elements[i].Job_Id);
                    }
                }
            }
            return elements;
        }

        // متد ثبت کارت مزد
        public void Insert(Kar_WorkDATA Kar_WorkData)
        {
            // This instance is given m_sqlcommand below, after the transaction is attached to it,
            // so its statement joins the same transaction as the insert.
            Kar_MonDA daKar_Mon = new Kar_MonDA();
            m_sqlcommand.CommandType = CommandType.Text;
            // myTimeStamp is not among the inserted columns, so its value for the new row is left
            // to the database.
            m_sqlcommand.CommandText = "Insert Into Kar_Work  (ID,Per_ID,Wor_Pym,Wor_Days,Wor_Wage,Wor_TotW,Wor_RMaz,Wor_TotE,Wor_TotM,Wor_TotH,Wor_BimK,HasWor_SDate,Wor_SDate,HasWor_EDate,Wor_EDate,Wor_Flag,Job_Id)  values     (@ID,@Per_ID,@Wor_Pym,@Wor_Days,@Wor_Wage,@Wor_TotW,@Wor_RMaz, @Wor_TotE,@Wor_TotM,@Wor_TotH,@Wor_BimK,@HasWor_SDate,@Wor_SDate,@HasWor_EDate, @Wor_EDate,@Wor_Flag,@Job_Id) ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", Kar_WorkData.ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Kar_WorkData.Per_ID);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Pym", Kar_WorkData.Wor_Pym);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Days", Kar_WorkData.Wor_Days);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Wage", Kar_WorkData.Wor_Wage);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotW", Kar_WorkData.Wor_TotW);
            m_sqlcommand.Parameters.AddWithValue("@Wor_RMaz", Kar_WorkData.Wor_RMaz);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotE", Kar_WorkData.Wor_TotE);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotM", Kar_WorkData.Wor_TotM);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotH", Kar_WorkData.Wor_TotH);
            m_sqlcommand.Parameters.AddWithValue("@Wor_BimK", Kar_WorkData.Wor_BimK);
            m_sqlcommand.Parameters.AddWithValue("@HasWor_SDate", Kar_WorkData.HasWor_SDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_SDate", Kar_WorkData.Wor_SDate);
            m_sqlcommand.Parameters.AddWithValue("@HasWor_EDate", Kar_WorkData.HasWor_EDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_EDate", Kar_WorkData.Wor_EDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Flag", Kar_WorkData.Wor_Flag);
            m_sqlcommand.Parameters.AddWithValue("@Job_Id", Kar_WorkData.Job_Id);
            m_sqlconn.Open();
            // The transaction has to be attached to the command before ExecuteNonQuery. SqlClient
            // refuses to run a command on a connection with a pending local transaction unless the
            // command carries it.
            SqlTransaction tr = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = tr;
            try
            {
                m_sqlcommand.ExecuteNonQuery();
                // The shared command, already enlisted in tr, is handed over along with the
                // record's ID and true. Its work therefore commits or rolls back together with the
                // insert.
                daKar_Mon.Update_Mon_LType(Kar_WorkData.ID, true, m_sqlcommand);
                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the insert if either statement fails. Unlike the read methods,
                // the error is shown and then rethrown to the caller.
                tr.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                throw;
            }
            finally
            {
                // Runs after a commit and after a rollback alike, so the connection is closed on
                // both paths.
                m_sqlconn.Close();
            }
        }

        // متد ویرایش کارت مزد
        public void Update(Kar_WorkDATA Kar_WorkData,out int NetWorkCode)
        {
            //NetWorkCode values: -1: رکورد در دیتابیس موجود نیست. 0:INSERT موفق 1:RECORD حذف شده یا تغییر کرده است.
            NetWorkCode = 0;
            //بازیابی داده
            Kar_WorkDATA oldKar_Work = this.GetById(Kar_WorkData.ID,Kar_WorkData.Per_ID);
            //چنانچه رکوردی وجود نداشت 
            if (oldKar_Work == null)
            {
                // GetById returns null whenever reading the row failed, and it has already shown a
                // message for that. Update stops here without writing anything.
                NetWorkCode=-1;
                return;
            }
            //کنترل تغییر در داده 
            var Count = oldKar_Work.MyTimeStamp.GetLength(0);
            // Bytes are compared over the stored version's length. For example, a stored last byte
            // of 209 against the caller's 210 differs at that index, so the code gives NetWorkCode
            // 1 and skips the update.
            for (int i = 0; i < Count; i++)
            {
                // Each byte is turned into its decimal text. Two texts match exactly when the two
                // byte values are equal.
                var newVersion = Kar_WorkData.MyTimeStamp.GetValue(i).ToString();
                var oldVersion = oldKar_Work.MyTimeStamp.GetValue(i).ToString();
                if (newVersion != oldVersion)
                {
                    // Code 1 tells the caller that the row changed since it was read, and nothing
                    // is written.
                    NetWorkCode = 1;
                    return;
                }
            }
            // This point is reached only when every compared byte matched.
            m_sqlcommand.CommandType = CommandType.Text;
            // ID and Per_ID appear only in the WHERE clause, so this statement never changes a
            // record's key. It targets the same key pair that GetById checked.
            m_sqlcommand.CommandText = "update Kar_Work set Wor_Pym=@Wor_Pym,Wor_Days=@Wor_Days,Wor_Wage=@Wor_Wage, Wor_TotW=@Wor_TotW,Wor_RMaz=@Wor_RMaz ,Wor_TotE=@Wor_TotE, Wor_TotM=@Wor_TotM,Wor_TotH=@Wor_TotH,Wor_BimK=@Wor_BimK,HasWor_SDate=@HasWor_SDate, Wor_SDate=@Wor_SDate,HasWor_EDate=@HasWor_EDate,Wor_EDate=@Wor_EDate, Wor_Flag=@Wor_Flag,Job_Id=@Job_Id  where ID=@ID AND Per_ID=@Per_ID ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", Kar_WorkData.ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Kar_WorkData.Per_ID);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Pym", Kar_WorkData.Wor_Pym);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Days", Kar_WorkData.Wor_Days);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Wage", Kar_WorkData.Wor_Wage);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotW", Kar_WorkData.Wor_TotW);
            m_sqlcommand.Parameters.AddWithValue("@Wor_RMaz", Kar_WorkData.Wor_RMaz);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotE", Kar_WorkData.Wor_TotE);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotM", Kar_WorkData.Wor_TotM);
            m_sqlcommand.Parameters.AddWithValue("@Wor_TotH", Kar_WorkData.Wor_TotH);
            m_sqlcommand.Parameters.AddWithValue("@Wor_BimK", Kar_WorkData.Wor_BimK);
            m_sqlcommand.Parameters.AddWithValue("@HasWor_SDate", Kar_WorkData.HasWor_SDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_SDate", Kar_WorkData.Wor_SDate);
            m_sqlcommand.Parameters.AddWithValue("@HasWor_EDate", Kar_WorkData.HasWor_EDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_EDate", Kar_WorkData.Wor_EDate);
            m_sqlcommand.Parameters.AddWithValue("@Wor_Flag", Kar_WorkData.Wor_Flag);
            m_sqlcommand.Parameters.AddWithValue("@Job_Id", Kar_WorkData.Job_Id);
            // Runs outside any transaction, opening and closing the shared connection around this
            // single statement, with no error handling here.
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }


        /// <summary>
        /// Returns summary rows that join Kar_Work with Tab_Job, Bim_Spec and Customer. Criteria is
        /// appended to the statement exactly as given, so it must be a complete clause such as a
        /// WHERE or an ORDER BY.
        /// </summary>
        public IList<Kar_WorkDTO> FindDTO(String Criteria)
        {
            IList<Kar_WorkDTO> elements = new List<Kar_WorkDTO>();
            m_sqlcommand.CommandType = CommandType.Text;
            // The INNER JOINs drop any Kar_Work row that lacks a matching Tab_Job, Bim_Spec or
            // Customer row. Customer's name columns come back renamed as Per_LName and Per_FName.
            m_sqlcommand.CommandText = "SELECT     dbo.Kar_Work.ID, dbo.Kar_Work.Per_ID,  dbo.Kar_Work.Wor_Radif,dbo.Bim_Spec.Per_Bim, dbo.Customer.LastName AS Per_LName, dbo.Customer.FirstName AS Per_FName,  dbo.Kar_Work.Wor_Days, dbo.Kar_Work.Wor_Wage, dbo.Kar_Work.Wor_TotW, dbo.Tab_Job.Job_Code, dbo.Tab_Job.Job_Desc  FROM         dbo.Kar_Work INNER JOIN       dbo.Tab_Job ON dbo.Kar_Work.Job_Id = dbo.Tab_Job.Job_Id INNER JOIN       dbo.Bim_Spec ON dbo.Kar_Work.Per_ID = dbo.Bim_Spec.Per_ID INNER JOIN       dbo.Customer ON dbo.Bim_Spec.CustomerId = dbo.Customer.CustomerId ";
            // The criteria go after the joins. An empty Criteria returns every joined row.
            m_sqlcommand.CommandText += Criteria;
            // Cleared so that no parameter from an earlier call stays attached; the appended
            // criteria bring no parameters of their own.
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            SqlDataReader dr = m_sqlcommand.ExecuteReader();

            try
            {
                while (dr.Read())
                {
                    Kar_WorkDTO obj = new Kar_WorkDTO();
                    // These direct casts need exact types: bigint for ID and Per_ID, int for
                    // Wor_Days, and decimal for the wage columns. A NULL or any other type throws,
                    // ends the loop in the catch and returns the rows read so far.
                    obj.ID = (Int64)dr["ID"];
                    obj.Per_ID = (Int64)dr["Per_ID"];
                    // Calling ToString on DBNull gives an empty string, so a null name or code
                    // comes back as empty text rather than throwing.
                    obj.Per_Bim =dr["Per_Bim"].ToString();
                    obj.Per_LName = dr["Per_LName"].ToString();
                    obj.Per_FName = dr["Per_FName"].ToString();
                    obj.Wor_Days = (int)dr["Wor_Days"];
                    obj.Wor_Wage = (decimal)dr["Wor_Wage"];
                    obj.Wor_TotW = (decimal)dr["Wor_TotW"];
                    obj.Job_Code =dr["Job_Code"].ToString();
                    obj.Job_Desc = dr["Job_Desc"].ToString();
                    elements.Add(obj);
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // As in the other read methods, the error is shown and swallowed instead of being
                // passed to the caller.
                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                dr.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return elements;
        }

        // متد حذف کارت مزد
        public void Delete(Kar_WorkDATA Kar_WorkData)
        {
            // Removes the one record keyed by ID and Per_ID on this instance's own connection.
            // There is no transaction or catch here, so exceptions reach the caller.
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Delete From Kar_Work  where ID=@ID AND Per_ID=@Per_ID ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ID", Kar_WorkData.ID);
            m_sqlcommand.Parameters.AddWithValue("@Per_ID", Kar_WorkData.Per_ID);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }
        // متد حذف کارت مزد
        public void Delete(Int64 ID,SqlCommand theCommand)
        {
            // Works on the caller's command, not m_sqlcommand, so it runs on whatever connection
            // and transaction that command carries. The caller must already have opened that
            // connection.
            theCommand.CommandType = CommandType.Text;
            // Only ID is matched, so this removes every Kar_Work row with that ID across all
            // Per_ID values, unlike the other Delete.
            theCommand.CommandText = "Delete From Kar_Work  where ID=@ID "; //dar hezf mah kari hatman bayad hezf shavad ham mah kary va ham tamam karha
            // Clearing is needed because the caller's command may still carry parameters from the
            // statement it ran before.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ID", ID);
            theCommand.ExecuteNonQuery();

        }

    }
}
