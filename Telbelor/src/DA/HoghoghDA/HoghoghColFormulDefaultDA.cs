/*
 * Loads the default formula entries of one Hoghogh column from the HoghoghColFormulDefault table.
 * The object owns a single SqlCommand and SqlConnection, both created in the constructor. Each
 * call resets the command, opens that connection, reads all rows into HoghoghColFormulDefaultDATA
 * objects and closes it again. Because every call reuses that one connection, calls on the same
 * instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.Data.HoghoghData;
using Telbelor.Model.DTO;
namespace Telbelor.DA.HoghoghDA
{
    public class HoghoghColFormulDefaultDA
    {

        #region Properties
        /// <summary>
        /// Shared by every call on this instance. The command is bound to m_sqlconn once in the
        /// constructor, and only its text and parameters change per call.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        #endregion

        #region Constructors
        public HoghoghColFormulDefaultDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is read from SplashForm.ConStr when the object is created, not
            // on each call.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        #endregion

        #region FillHoghoghColFormulDefaultList
        public IList<HoghoghColFormulDefaultDATA> FillHoghoghColFormulDefaultList(int HoghoghColumnId)
        {
            IList<HoghoghColFormulDefaultDATA> HoghoghColFormulDefault_DataColl = new List<HoghoghColFormulDefaultDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            // Ordering by IndexNumber keeps the returned list in the stored formula order.
            // HoghoghColumnId is not selected, so it is copied from the argument for each row
            // below.
            m_sqlcommand.CommandText = "SELECT        [IndexNumber],  [Id], [Type], [Value]  FROM    [HoghoghColFormulDefault]      WHERE   [HoghoghColumnId] = @HoghoghColumnId  Order by [IndexNumber] ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);

            // The connection must be closed when this method is entered, because opening an
            // already open SqlConnection throws.
            m_sqlconn.Open();

            SqlDataReader dataReader = m_sqlcommand.ExecuteReader();
            while (dataReader.Read())
            {
                HoghoghColFormulDefaultDATA HoghoghColFormulDefault_Data = new HoghoghColFormulDefaultDATA();
                int IndexNumberIndex = dataReader.GetOrdinal("IndexNumber");
                int IdIndex = dataReader.GetOrdinal("Id");
                int TypeIndex = dataReader.GetOrdinal("Type");
                int ValueIndex = dataReader.GetOrdinal("Value");
                

                // Set on every row since the query filters on this column but does not return it.
                HoghoghColFormulDefault_Data.HoghoghColumnId = HoghoghColumnId;
                if (!dataReader.IsDBNull(IndexNumberIndex))
                {
                    HoghoghColFormulDefault_Data.IndexNumber = Convert.ToInt32(dataReader[IndexNumberIndex]);
                }
                if (!dataReader.IsDBNull(IdIndex))
                {
                    HoghoghColFormulDefault_Data.Id = Convert.ToInt32(dataReader[IdIndex]);
                }
                if (!dataReader.IsDBNull(TypeIndex))
                {
                    HoghoghColFormulDefault_Data.Type = Convert.ToInt32(dataReader[TypeIndex]);
                }
                if (!dataReader.IsDBNull(ValueIndex))
                {
                    HoghoghColFormulDefault_Data.Value = Convert.ToDecimal(dataReader[ValueIndex]);
                }
                HoghoghColFormulDefault_DataColl.Add(HoghoghColFormulDefault_Data);
            }
            dataReader.Close();
            m_sqlconn.Close();
            return HoghoghColFormulDefault_DataColl;
        }
        #endregion

    }
}
