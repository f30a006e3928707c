/*
 * Maintains the ordered formula terms stored in HoghoghColFormul for a HoghoghColumnId, where each
 * row holds an IndexNumber, Id, Type and Value. Insert replaces a column's whole term list inside
 * one transaction, and FillHoghoghColFormulList reads it back in IndexNumber order. Delete removes
 * the list either on this class's connection or on a command the caller supplies. Every method
 * except that overload opens and closes the one shared connection itself, so calls on a single
 * instance must not overlap.
 */
using Telbelor.Model.Data.HoghoghData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;using Telbelor.WinUI.Forms;

namespace Telbelor.DA.HoghoghDA
{
    public class HoghoghColFormulDA
    {
        #region Members...
        
        /// <summary>
        /// Created once and shared by Delete(int), Insert and FillHoghoghColFormulList.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
        #endregion
        #region Constructor...
        public HoghoghColFormulDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        #endregion
        #region Methodes...

        /// <summary>
        /// Removes every term of the column, opening and closing the shared connection around the
        /// single statement.
        /// </summary>
        public void Delete(int HoghoghColumnId)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " Delete From HoghoghColFormul " +
                       "  Where   HoghoghColumnId=@HoghoghColumnId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }

        /// <summary>
        /// Runs on the caller's command, which must already have an open connection and any
        /// transaction it needs. This lets the delete commit or roll back together with the
        /// caller's other changes.
        /// </summary>
        public void Delete(int HoghoghColumnId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Delete From HoghoghColFormul " +
                       "  Where   HoghoghColumnId=@HoghoghColumnId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Only the rows of the first item's HoghoghColumnId are deleted before the new rows go in,
        /// so every item is expected to belong to that column. An empty list throws on index 0
        /// before the connection is opened.
        /// </summary>
        public void Insert(IList<HoghoghColFormulDATA> HoghoghColFormulDataList, bool _WithMessage)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " Delete From HoghoghColFormul " +
             "  Where   HoghoghColumnId=@HoghoghColumnId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColFormulDataList[0].HoghoghColumnId);
            m_sqlconn.Open();
            // The delete and all the inserts share one transaction, so a failure at any row leaves
            // the previous term list in place.
            SqlTransaction theTransaction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = theTransaction;
            try
            {
                m_sqlcommand.ExecuteNonQuery();
                for (int i = 0; i < HoghoghColFormulDataList.Count; i++)
                {
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = " Insert Into HoghoghColFormul " +
                                   "  (HoghoghColumnId,IndexNumber,Id,Type,Value) " +
                                   "   values " +
                                   "   (@HoghoghColumnId,@IndexNumber,@Id,@Type,@Value) ";
                    // The same command is reused for every row and still carries the delete's
                    // parameter, so clearing is needed before adding this row's five parameters.
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColFormulDataList[i].HoghoghColumnId);
                    m_sqlcommand.Parameters.AddWithValue("@IndexNumber", HoghoghColFormulDataList[i].IndexNumber);
                    m_sqlcommand.Parameters.AddWithValue("@Id", HoghoghColFormulDataList[i].Id);
                    m_sqlcommand.Parameters.AddWithValue("@Type", HoghoghColFormulDataList[i].Type);
                    m_sqlcommand.Parameters.AddWithValue("@Value", HoghoghColFormulDataList[i].Value);
                    m_sqlcommand.ExecuteNonQuery();

                }
                theTransaction.Commit();
                // The confirmation box appears only after the commit succeeds, and only when
                // _WithMessage is true.
                if (_WithMessage)
                    System.Windows.Forms.MessageBox.Show("عملیات با موفقیت ثبت شد");
            }
            catch (Exception ex)
            {
                // On failure the whole replacement is rolled back and the error is shown rather
                // than thrown, so the caller gets no sign that nothing was saved.
                theTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Returns the terms sorted by IndexNumber, with HoghoghColumnId set from the argument. A
        /// NULL column leaves its property at the default value, and no matching rows gives an
        /// empty list.
        /// </summary>
        public IList<HoghoghColFormulDATA> FillHoghoghColFormulList(int HoghoghColumnId)
        {
            IList<HoghoghColFormulDATA> HoghoghColFormulDataList = new List<HoghoghColFormulDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT        [IndexNumber],  [Id], [Type], [Value]  " +
             "  FROM    [HoghoghColFormul]      WHERE   [HoghoghColumnId] = @HoghoghColumnId " +
             " Order by [IndexNumber] ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            m_sqlconn.Open();
            SqlDataReader dr = m_sqlcommand.ExecuteReader();
            while (dr.Read())
            {
                HoghoghColFormulDATA theData = new HoghoghColFormulDATA();
                Int32 theOrdinal2 = dr.GetOrdinal("IndexNumber");
                Int32 theOrdinal3 = dr.GetOrdinal("Id");
                Int32 theOrdinal4 = dr.GetOrdinal("Type");
                Int32 theOrdinal5 = dr.GetOrdinal("Value");

                theData.HoghoghColumnId = HoghoghColumnId;
                if (!dr.IsDBNull(theOrdinal2))
                {
                    theData.IndexNumber = Convert.ToInt32(dr[theOrdinal2]);
                }
                if (!dr.IsDBNull(theOrdinal3))
                {
                    theData.Id = Convert.ToInt32(dr[theOrdinal3]);
                }
                if (!dr.IsDBNull(theOrdinal4))
                {
                    theData.Type = Convert.ToInt32(dr[theOrdinal4]);
                }
                if (!dr.IsDBNull(theOrdinal5))
                {
                    theData.Value = Convert.ToDecimal(dr[theOrdinal5]);
                }
                HoghoghColFormulDataList.Add(theData);
            }
            dr.Close();
            m_sqlconn.Close();
            return HoghoghColFormulDataList;
        }
        #endregion
    }
}
