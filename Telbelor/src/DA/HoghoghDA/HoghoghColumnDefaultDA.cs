/*
 * Reads rows of the HoghoghColumnDefault table through one SqlCommand and SqlConnection pair that
 * the constructor builds and both query methods share. FindHoghoghColumnIdList returns every
 * HoghoghColumnId in ascending order. GetById maps one row onto a HoghoghColumnDefaultDATA and
 * then attaches the list from HoghoghColFormulDefaultDA.FillHoghoghColFormulDefaultList. Each
 * method resets the command text and parameters, opens the connection, and closes it in finally,
 * so calls must run one at a time on an instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor.DA.HoghoghDA
{
    public class HoghoghColumnDefaultDA
    {
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;

        /// <summary>
        /// The connection string is copied from SplashForm.ConStr once, here, so later changes to
        /// it do not reach an existing instance.
        /// </summary>
        public HoghoghColumnDefaultDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();

            m_sqlconn.ConnectionString = WinUI.Forms.SplashForm.ConStr;

            m_sqlcommand.Connection = m_sqlconn;
        }

        public System.Collections.Generic.IList<int> FindHoghoghColumnIdList()
        {
            System.Collections.Generic.IList<int> TheHoghoghColumnIdlist = new System.Collections.Generic.List<int>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
                "SELECT     TOP (100) PERCENT HoghoghColumnId    FROM         dbo.HoghoghColumnDefault    ORDER BY HoghoghColumnId ";
            m_sqlcommand.Parameters.Clear();
            // Errors from Open or ExecuteReader are raised before the try, so they reach the
            // caller instead of the message box.
            m_sqlconn.Open();
            SqlDataReader myreader = m_sqlcommand.ExecuteReader();
            try
            {
                while (myreader.Read())
                {
                    int NameIndex = myreader.GetOrdinal("HoghoghColumnId");

                    // A NULL id is added as 0 rather than skipped, so the list has one entry per
                    // row, e.g. ids 3, NULL, 7 give 0, 3, 7 after the ORDER BY puts NULL first.
                    int TheHoghoghColumnId = 0;

                    if (!myreader.IsDBNull(NameIndex))
                        TheHoghoghColumnId = Convert.ToInt32(myreader[NameIndex]);

                    TheHoghoghColumnIdlist.Add(TheHoghoghColumnId);
                }
                myreader.Close();
            }
            catch (Exception exp)
            {
                // After a read error the message is shown and the ids read so far are still
                // returned, not an empty list.
                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                myreader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return TheHoghoghColumnIdlist;
        }


        public Model.Data.HoghoghData.HoghoghColumnDefaultDATA GetById(int HoghoghColumnId)
        {
            // The formula list is loaded through its own HoghoghColFormulDefaultDA instance, not
            // this class's shared command.
            HoghoghColFormulDefaultDA TheHoghoghColFormulDefaultDA = new HoghoghColFormulDefaultDA();

            Model.Data.HoghoghData.HoghoghColumnDefaultDATA TheHoghoghColumnDefaultDATA = new Model.Data.HoghoghData.HoghoghColumnDefaultDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from HoghoghColumnDefault where HoghoghColumnId=@HoghoghColumnId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@HoghoghColumnId", HoghoghColumnId);
            m_sqlconn.Open();
            SqlDataReader myreader = m_sqlcommand.ExecuteReader();
            try
            {
                // The result of Read is ignored; when no row matches, the first IsDBNull call
                // throws, which the catch turns into a null result. Only the first of several
                // matching rows is used.
                myreader.Read();
                int ColumnCodeIndex = myreader.GetOrdinal("ColumnCode");
                int TilteNameIndex = myreader.GetOrdinal("TilteName");
                int LatinTitleNameIndex = myreader.GetOrdinal("LatinTitleName");
                int AliasNameIndex = myreader.GetOrdinal("AliasName");
                int ColumnTypeIndex = myreader.GetOrdinal("ColumnType");
                int MashmooleBimehIndex = myreader.GetOrdinal("MashmooleBimeh");
                int MashmooleMaliatIndex = myreader.GetOrdinal("MashmooleMaliat");
                int ShowInHoghoghFishIndex = myreader.GetOrdinal("ShowInHoghoghFish");
                int TitleInHoghoghFishIndex = myreader.GetOrdinal("TitleInHoghoghFish");
                int IsActiveIndex = myreader.GetOrdinal("IsActive");
                // The id comes from the argument, not the row, and any NULL column leaves that
                // property at its default value.
                TheHoghoghColumnDefaultDATA.HoghoghColumnId = HoghoghColumnId;
                if (!myreader.IsDBNull(ColumnCodeIndex))
                    TheHoghoghColumnDefaultDATA.ColumnCode = Convert.ToInt32(myreader[ColumnCodeIndex]);
                if (!myreader.IsDBNull(TilteNameIndex))
                    TheHoghoghColumnDefaultDATA.TilteName = myreader.GetString(TilteNameIndex);
                if (!myreader.IsDBNull(LatinTitleNameIndex))
                    TheHoghoghColumnDefaultDATA.LatinTitleName = myreader.GetString(LatinTitleNameIndex);
                if (!myreader.IsDBNull(AliasNameIndex))
                    TheHoghoghColumnDefaultDATA.AliasName = myreader.GetString(AliasNameIndex);
                if (!myreader.IsDBNull(ColumnTypeIndex))
                    TheHoghoghColumnDefaultDATA.ColumnType = Convert.ToInt32(myreader[ColumnTypeIndex]);
                if (!myreader.IsDBNull(MashmooleBimehIndex))
                    TheHoghoghColumnDefaultDATA.MashmooleBimeh = Convert.ToBoolean(myreader[MashmooleBimehIndex]);
                if (!myreader.IsDBNull(MashmooleMaliatIndex))
                    TheHoghoghColumnDefaultDATA.MashmooleMaliat = Convert.ToBoolean(myreader[MashmooleMaliatIndex]);
                if (!myreader.IsDBNull(ShowInHoghoghFishIndex))
                    TheHoghoghColumnDefaultDATA.ShowInHoghoghFish = Convert.ToBoolean(myreader[ShowInHoghoghFishIndex]);
                if (!myreader.IsDBNull(TitleInHoghoghFishIndex))
                    TheHoghoghColumnDefaultDATA.TitleInHoghoghFish = (myreader.GetString(TitleInHoghoghFishIndex));
                if (!myreader.IsDBNull(IsActiveIndex))
                    TheHoghoghColumnDefaultDATA.IsActive = Convert.ToBoolean(myreader[IsActiveIndex]);
                myreader.Close();
            }
            catch (Exception exp)
            {
                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                myreader.Close();
                // Null marks failure to the caller and also stops the finally block from loading
                // formulas.
                TheHoghoghColumnDefaultDATA = null;
            }
            finally
            {
                m_sqlconn.Close();
                // Formulas are loaded only after this connection is closed and only for a
                // successfully read row; an exception from this call is not caught here and
                // propagates to the caller.
                if (TheHoghoghColumnDefaultDATA != null)
                    TheHoghoghColumnDefaultDATA.TheHoghoghColFormulDefault =
                        TheHoghoghColFormulDefaultDA.FillHoghoghColFormulDefaultList(HoghoghColumnId);
            }
            return TheHoghoghColumnDefaultDATA;
        }


    }
}
