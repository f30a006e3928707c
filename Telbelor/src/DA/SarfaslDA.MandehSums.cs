/*
 * Computes balance sums and expanded account lists from the Sarfasl, SarfaslMandeh, Sanad and
 * SanadDetail tables. Each method opens its own connection from _ConSTR inside using blocks, so no
 * state is shared between calls. Most methods append the caller's Criteria text directly to a
 * fixed SELECT, so Criteria must start with a space and either " where" or, where the base query
 * already has a WHERE, " and". Errors are shown in a MessageBox, and the method returns what it
 * had: usually 0 or a partial list. FindSarfasl expands selected accounts down to their leaf
 * codes, and SumHazineh subtracts one configured account's balance from its total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Data;

namespace Telbelor.DA
{
    public partial class SarfaslDA
    {
        /// <summary>
        /// Builds a Sarfasl table listing each selected account expanded to its deepest level.
        /// Criteria filters only the first query. Each selected account is first replaced by the
        /// accounts sharing its first three code characters that have a Moien_Code and an empty
        /// Tafzili_Code. Each of those is then replaced by its accounts that have a Tafzili_Code. A
        /// level with no children keeps the account itself. Example: selecting 101, whose children
        /// are 1010001 (with two detailed children) and 1010002 (with none), yields those two
        /// detailed codes plus 1010002.
        /// </summary>
        public DataSet FindSarfasl(string Criteria)
        {
            // Only the layout of this DataSet's Sarfasl table matters: its rows are cleared and
            // refilled below, and the table must exist or the Rows.Clear call fails.
            DataSet ds = FindSarfaslDataSet("");

            // Holds the final leaf-level result. listdetailTemp holds the second-level expansion,
            // and listtemp holds the accounts matching Criteria.
            IList<SarfaslForKhadamatDTO> listdetail = new List<SarfaslForKhadamatDTO>();

            IList<SarfaslForKhadamatDTO> listdetailTemp = new List<SarfaslForKhadamatDTO>();
            IList<SarfaslForKhadamatDTO> listtemp = new List<SarfaslForKhadamatDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT     SarfaslId, SarfaslName,SarfaslCode "
                                + @" FROM         dbo.Sarfasl " +
                                   " INNER JOIN  dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId ";


                    // The base query has no WHERE, so Criteria must supply one, for example "
                    // where dbo.Groups.GroupsId = 3".
                    comm.CommandText += Criteria;

                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SarfaslForKhadamatDTO list = new SarfaslForKhadamatDTO();

                                list.SarfaslId = Convert.ToInt32(dr["SarfaslId"]);
                                list.SarfaslCode = Convert.ToString(dr["SarfaslCode"]);
                                list.SarfaslName = Convert.ToString(dr["SarfaslName"]);

                                listtemp.Add(list);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed first query leaves listtemp empty, so the method goes on and
                        // returns an empty Sarfasl table.
                        MessageBox.Show(ex.Message);

                    }
                }
            }

            for (int i = 0; i < listtemp.Count; i++)
            {
                // Only the first three characters are used. A selected code of any length is
                // therefore expanded to every second-level account under the same Col_Code,
                // including its siblings. A code shorter than three characters makes Substring
                // throw, and because this loop is outside the try, the exception leaves the
                // method.
                string Col_Code = listtemp[i].SarfaslCode.Substring(0, 3);
                // This matches accounts that have a Moien_Code and an empty Tafzili_Code, i.e. the
                // middle level under that Col_Code.
                IList<SarfaslDTO> je = FindDTO(" where (dbo.sarfasl.Col_Code = '" + Col_Code + "') AND (dbo.sarfasl.Moien_Code <> '') AND (dbo.sarfasl.Tafzili_Code = '')");
                if (je.Count > 0)
                {
                    for (int k = 0; k < je.Count; k++)
                    {
                        SarfaslForKhadamatDTO list = new SarfaslForKhadamatDTO();

                        list.SarfaslCode = je[k].SarfaslCode;
                        list.SarfaslId = je[k].SarfaslId;
                        list.SarfaslName = je[k].SarfaslName;

                        listdetailTemp.Add(list);
                    }
                }
                else
                {
                    listdetailTemp.Add(listtemp[i]);
                }
            }


            for (int y = 0; y < listdetailTemp.Count; y++)
            {

                string Col_Code = listdetailTemp[y].SarfaslCode.Substring(0, 3);
                string Moien_Code = "";
                // Codes of three characters or fewer keep Moien_Code empty. Longer codes take
                // characters 3 to 6, so they must be at least seven long. For example, "1010002"
                // gives Col_Code "101" and Moien_Code "0002".
                if (listdetailTemp[y].SarfaslCode.Length > 3)
                {
                    Moien_Code = listdetailTemp[y].SarfaslCode.Substring(3, 4);
                }
                // The space before the closing quote does not affect the match, because SQL Server
                // ignores trailing spaces when comparing strings with =.
                IList<SarfaslDTO> jk = FindDTO(" where (dbo.sarfasl.Col_Code = '" + Col_Code + "') AND (dbo.sarfasl.Moien_Code = '" + Moien_Code + " ') AND (dbo.sarfasl.Tafzili_Code <> '')");
                if (jk.Count > 0)
                {
                    for (int j = 0; j < jk.Count; j++)
                    {
                        SarfaslForKhadamatDTO list = new SarfaslForKhadamatDTO();

                        list.SarfaslCode = jk[j].SarfaslCode;
                        list.SarfaslId = jk[j].SarfaslId;
                        list.SarfaslName = jk[j].SarfaslName;

                        listdetail.Add(list);
                    }
                }
                else
                {
                    // An account with no detailed children is kept, so leaf accounts at any level
                    // appear in the result.
                    listdetail.Add(listdetailTemp[y]);
                }
            }


            // The old rows are discarded so that the table holds only the expanded list built
            // above.
            ds.Tables["Sarfasl"].Rows.Clear();
            for (int i = 0; i < listdetail.Count; i++)
            {
                DataRow myDataRow = ds.Tables["Sarfasl"].NewRow();
                myDataRow["SarfaslId"] = listdetail[i].SarfaslId;
                myDataRow["SarfaslCode"] = listdetail[i].SarfaslCode;
                myDataRow["SarfaslName"] = listdetail[i].SarfaslName;
                ds.Tables["Sarfasl"].Rows.Add(myDataRow);
            }



            // Rows cannot be reordered in place, so a sorted DataView is turned into a new table.
            // The sort is by string, so "101" comes before "1010001", which comes before "102".
            DataView dv1 = new DataView(ds.Tables["Sarfasl"]);
            DataTable tb1 = new DataTable("Sarfasl");
            dv1.Sort = " SarfaslCode ";
            // The table created with new DataTable on the line above is replaced here. ToTable
            // keeps the source table's name, so the copy is still named Sarfasl.
            tb1 = dv1.ToTable().Copy();
            // The old table must be removed first, because a DataSet cannot hold two tables with
            // the same name and the Add would throw.
            if (ds.Tables.Contains("Sarfasl"))
                ds.Tables.Remove("Sarfasl");
            ds.Tables.Add(tb1);
            return ds;
        }

        /// <summary>
        /// Returns the absolute Sum_Mandeh of the first SarfaslMandeh row matching Criteria. It
        /// returns 0 when nothing matches, the value is NULL, or the query fails. Only one row is
        /// read, so Criteria should identify one account. Math.Abs drops the sign, so -250 and 250
        /// both return 250.
        /// </summary>
        public decimal SumMandehOfSafasl(string Criteria)
        {
            decimal SumMandeh = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT     Sum_Mandeh "
                                + @" FROM  dbo.SarfaslMandeh";


                    // The base query has no WHERE, so Criteria must begin with " where".
                    comm.CommandText += Criteria;

                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                string value = dr["Sum_Mandeh"].ToString();
                                // DBNull.ToString() gives an empty string, so this test skips a
                                // NULL sum and leaves the result at 0.
                                if (value != "")
                                {
                                    SumMandeh = Math.Abs(Convert.ToDecimal(dr["Sum_Mandeh"]));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Computes a balance directly from the Sanad and SanadDetail tables of the database named
        /// DbName. Only documents with StatusId 1 dated on or before _EndMiladiDate are counted.
        /// Three grouped queries give Bed minus Bes per full code (type '3'), per Col_Code and
        /// Moien_Code (type '2') and per Col_Code (type '1'). They are joined to that database's
        /// Sarfasl by concatenated code and to Essence_Groups. Criteria filters the outer alias T1
        /// by Col_Code, Moien_Code, Tafzili_Code or sum_mandeh, and the absolute value of the first
        /// row is returned.
        /// </summary>
        public decimal SumMandehOfSafaslBastanehesab(string DbName, string Criteria, string _EndMiladiDate)
        {
            decimal SumMandeh = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    // TOP (100) PERCENT is what allows the ORDER BY inside a derived table in SQL
                    // Server. The literal sarfaslType values keep rows from different levels
                    // distinct, so UNION does not merge them. Example: Bed 500 and Bes 200 on 101
                    // and 0001 give a type '2' row with sum_mandeh 300.
                    comm.CommandText = @" SELECT     sum_mandeh From ( SELECT     TOP (100) PERCENT  MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, MandehOfSarfasl.Tafzili_Code, MandehOfSarfasl.sum_mandeh  "
                                + @" FROM         (SELECT     " + DbName + @".dbo.SanadDetail.Col_Code, " + DbName + @".dbo.SanadDetail.Moien_Code, " + DbName + @".dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType, "
                                + @"                        SUM(ISNULL(" + DbName + @".dbo.SanadDetail.Bed, 0)) AS sumBed, SUM(ISNULL(" + DbName + @".dbo.SanadDetail.Bes, 0)) AS sumBes, "
                                + @"                        SUM(ISNULL(" + DbName + @".dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(" + DbName + @".dbo.SanadDetail.Bes, 0)) AS sum_mandeh, " + DbName + @".dbo.SanadDetail.Col_Code + " + DbName + @".dbo.SanadDetail.Moien_Code + " + DbName + @".dbo.SanadDetail.Tafzili_Code AS SarfaslCode "
                                + @" FROM          " + DbName + @".dbo.SanadDetail INNER JOIN "
                                + @" " + DbName + @".dbo.Sanad ON " + DbName + @".dbo.SanadDetail.SanadId = " + DbName + @".dbo.Sanad.SanadId "
                                + @" WHERE     (" + DbName + @".dbo.SanadDetail.Moien_Code <> '') AND (" + DbName + @".dbo.SanadDetail.Tafzili_Code <> '') AND (" + DbName + @".dbo.Sanad.StatusId = 1)  AND ( " + DbName + ".dbo.Sanad.SanadDate<=@EndMiladiDate)" +
                                @"  GROUP BY " + DbName + @".dbo.SanadDetail.Col_Code, " + DbName + @".dbo.SanadDetail.Moien_Code, " + DbName + @".dbo.SanadDetail.Tafzili_Code "
                                + @" UNION "
                                + @" SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) "
                                + @"                         AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0)) "
                                + @"                         AS sum_mandeh, SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode "
                                + @" FROM          " + DbName + @".dbo.SanadDetail AS SanadDetail_1 INNER JOIN "
                                + @"                         " + DbName + @".dbo.Sanad AS Sanad_1 ON  SanadDetail_1.SanadId = Sanad_1.SanadId "
                                + @" WHERE     (SanadDetail_1.Moien_Code <> '') AND (Sanad_1.StatusId = 1)  AND ( Sanad_1.SanadDate<=@EndMiladiDate) " +
                                @"  GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code "
                                + @" UNION "
                                + @" SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) AS sumBed, "
                                + @"                         SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0)) "
                                + @"                         AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode "
                                + @" FROM          " + DbName + @".dbo.SanadDetail AS SanadDetail_1 INNER JOIN "
                                + @"                         " + DbName + @".dbo.Sanad AS Sanad_2 ON SanadDetail_1.SanadId = Sanad_2.SanadId "
                                + @" WHERE     (Sanad_2.StatusId = 1)  AND ( Sanad_2.SanadDate<=@EndMiladiDate) " +
                                @"  GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN "
                                + @" " + DbName + @".dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslCode = MandehOfSarfasl.SarfaslCode INNER JOIN "
                                + @" " + DbName + @".dbo.Essence_Groups ON Sarfasl_1.Eccense_GroupId = " + DbName + @".dbo.Essence_Groups.Eccense_GroupId "
                                + @"  ORDER BY MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, MandehOfSarfasl.Tafzili_Code, MandehOfSarfasl.sarfaslType ) AS T1 ";


                    // Criteria is appended after the alias T1, so it must begin with " where" and
                    // can refer only to the four columns T1 exposes.
                    comm.CommandText += Criteria;

                    comm.Parameters.Clear();
                    // The date goes to the server as a string parameter. A null date becomes an
                    // empty string, so the parameter always has a value.
                    comm.Parameters.AddWithValue("@EndMiladiDate", (object)_EndMiladiDate ?? "");

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // GetOrdinal falls back to a case-insensitive match, so
                                // "Sum_Mandeh" finds the query's sum_mandeh column.
                                int SumMandehOrdinal = dr.GetOrdinal("Sum_Mandeh");
                                if (!dr.IsDBNull(SumMandehOrdinal))
                                {
                                    // A negative balance such as -200 is returned as 200, the same
                                    // as in SumMandehOfSafasl.
                                    SumMandeh = Math.Abs(Convert.ToDecimal(dr[SumMandehOrdinal].ToString()));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }
        
        /// <summary>
        /// Sums Bed over all SanadDetail lines joined to their Sanad. Criteria is the only filter
        /// and must begin with " where". No StatusId condition is added, unlike the Bed-minus-Bes
        /// methods below. Matching no lines makes SUM return NULL, which the empty-string check
        /// turns into 0.
        /// </summary>
        public decimal SumBedOfSafasl(string Criteria)
        {
            decimal SumMandeh = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT     SUM(dbo.SanadDetail.Bed) AS mandeh "
                                + @" FROM         dbo.Sanad " +
                                " INNER JOIN       dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";


                    comm.CommandText += Criteria;

                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                string value = dr["mandeh"].ToString();
                                if (value != "")
                                {
                                    SumMandeh = Convert.ToDecimal(dr["mandeh"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Mirrors SumBedOfSafasl for the Bes column, with the same " where" requirement for
        /// Criteria and the same 0 result when no lines match.
        /// </summary>
        public decimal SumBesOfSafasl(string Criteria)
        {
            decimal SumMandeh = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT     SUM(dbo.SanadDetail.Bes) AS mandeh "
                                + @" FROM         dbo.Sanad " +
                                " INNER JOIN       dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";


                    comm.CommandText += Criteria;

                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                string value = dr["mandeh"].ToString();
                                if (value != "")
                                {
                                    SumMandeh = Convert.ToDecimal(dr["mandeh"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Sums Bed minus Bes over lines of StatusId 1 documents whose three code parts match a
        /// Sarfasl row. It then subtracts the absolute SarfaslMandeh balance of the account stored
        /// under the MHazinehSarfaslVasetehId setting. That subtracted balance is not narrowed by
        /// Criteria. Example: lines summing to 1,000 and a configured balance of -150 give 1,000 -
        /// 150 = 850.
        /// </summary>
        private decimal SumHazineh(string Criteria)
        {
            decimal SumMandeh = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    // ISNULL makes the result 0 when no lines match. A line with a NULL Bed or Bes
                    // produces a NULL difference, which SUM skips, so that line adds nothing.
                    comm.CommandText = @"SELECT  ISNULL(SUM(dbo.SanadDetail.Bed - dbo.SanadDetail.Bes), 0) AS SumBedBes "
                                + @" FROM         dbo.Sanad  INNER JOIN "
                                + @"      dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN "
                                + @"  	 dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND "
                                + @"    dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND "
                                + @"    dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";

                    // The base condition is already in place, so Criteria must begin with " and",
                    // for example " and dbo.Sarfasl.Col_Code = '101'".
                    comm.CommandText = comm.CommandText + " Where ( dbo.Sanad.StatusId = 1 ) " + Criteria;


                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                SumMandeh = Convert.ToDecimal(dr["SumBedBes"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                }
            }


            SoftwareSettingDA _SoftwareSettingData = new SoftwareSettingDA();



            int SarfaslVasetehId = _SoftwareSettingData.GetIdByName("MHazinehSarfaslVasetehId");
            // A non-positive id from the settings lookup skips the adjustment and returns the
            // plain sum.
            if (SarfaslVasetehId > 0)
            {
                SarfaslDATA _SarfaslVasetehData = GetById(SarfaslVasetehId);
                // The configured account's three code parts build the clause for its balance in
                // SarfaslMandeh.
                decimal SumMandehSarfaslVasetehData = SumMandehOfSafasl(" Where (Col_Code = '" + _SarfaslVasetehData.Col_Code + "') AND (Moien_Code = '" + _SarfaslVasetehData.Moien_Code + "') AND (Tafzili_Code = '" + _SarfaslVasetehData.Tafzili_Code + "')");
                SumMandeh = SumMandeh - Math.Abs(SumMandehSarfaslVasetehData);
            }

            return SumMandeh;
        }

        /// <summary>
        /// Uses the same join and status filter as SumHazineh with the sign reversed, Bes minus
        /// Bed, and no settings-based adjustment. A line with Bed 100 and Bes 400 adds 300.
        /// Criteria must begin with " and".
        /// </summary>
        private decimal SumDaramad(string Criteria)
        {
            decimal SumMandeh = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT  ISNULL(SUM(dbo.SanadDetail.Bes - dbo.SanadDetail.Bed), 0) AS SumBedBes "
                                + @" FROM         dbo.Sanad  INNER JOIN "
                                + @"      dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN "
                                + @"  	 dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND "
                                + @"    dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND "
                                + @"    dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";

                    comm.CommandText = comm.CommandText + " Where ( dbo.Sanad.StatusId = 1 ) " + Criteria;


                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                SumMandeh = Convert.ToDecimal(dr["SumBedBes"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Returns the plain signed Bed-minus-Bes total of SumHazineh's query, without the
        /// configured-account subtraction. Criteria is appended after the StatusId condition, so it
        /// must start with " and". The result is 0 when nothing matches.
        /// </summary>
        public decimal SumBedBesOfSafasl(string Criteria)
        {
            decimal SumMandeh = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT  ISNULL(SUM(dbo.SanadDetail.Bed - dbo.SanadDetail.Bes), 0) AS SumBedBes "
                                + @" FROM         dbo.Sanad INNER JOIN "
                                + @"   dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId "
                                 + @"  INNER JOIN "
                                + @"   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND "
                                + @"  dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND "
                                + @"  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";

                    comm.CommandText = comm.CommandText + " Where ( dbo.Sanad.StatusId = 1 ) " + Criteria;


                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                SumMandeh = Convert.ToDecimal(dr["SumBedBes"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return SumMandeh;
        }

        /// <summary>
        /// Same as SumBedBesOfSafasl with the sign reversed. For example, lines with Bed 300 and
        /// Bes 100 give -200 here and 200 there.
        /// </summary>
        public decimal SumBesBedOfSafasl(string Criteria)
        {
            decimal SumMandeh = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT  ISNULL(SUM(dbo.SanadDetail.Bes - dbo.SanadDetail.Bed), 0) AS SumBesBed "
                                + @" FROM         dbo.Sanad INNER JOIN "
                                + @"   dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId "
                                 + @"  INNER JOIN "
                                + @"   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND "
                                + @"  dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND "
                                + @"  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";

                    comm.CommandText = comm.CommandText + " Where ( dbo.Sanad.StatusId = 1 ) " + Criteria;


                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                SumMandeh = Convert.ToDecimal(dr["SumBesBed"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Sums Bed over lines of StatusId 1 documents that match a full Sarfasl code, through the
        /// derived table bt. bt is joined to every Sarfasl row that shares the line's Col_Code and
        /// has empty Moien_Code and Tafzili_Code, so each line counts once per such top-level row.
        /// When end_Save is true, only documents with End_Save = 1 are counted. Criteria can filter
        /// on bt or Sarfasl_1 columns and must begin with " and".
        /// </summary>
        public decimal SumBedOfRooznamehMamoli(bool end_Save, string Criteria)
        {
            decimal SumMandeh = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;


                    // The CASE builds SanadNumber as "12" when sanadnumber2 is 0 and as "12/3"
                    // otherwise.
                    comm.CommandText = @"SELECT    SUM(bt.Bed) AS Mandeh "
                                + @" FROM         (SELECT     dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0 " +
                                @"  THEN CAST(sanadnumber1 AS varchar(10)) " +
                                @" ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + " +
                                @" CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                @"       dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, " +
                                @"       dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.Col_Code, " +
                                @" dbo.Sarfasl.SarfaslName , Sanad.SanadNumber1, Sanad.SanadNumber2 , dbo.Sanad.End_Save ,dbo.Sanad.StatusId "
                                + @" FROM         dbo.Sanad "
                                + @"   INNER JOIN " 
                                + @"   dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId "
                                + @"   INNER JOIN " 
                                + @"   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND " 
                                + @"   dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " 
                                + @"    dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code) AS bt " 
                                + @" INNER JOIN " 
                                + @" dbo.Sarfasl AS Sarfasl_1 ON bt.Col_Code = Sarfasl_1.Col_Code "
                                + @" WHERE     (bt.StatusId=1) AND (Sarfasl_1.Moien_Code = '') AND (Sarfasl_1.Tafzili_Code = '') ";

                    // Placed before Criteria so that the appended clause still follows a complete
                    // condition.
                    if (end_Save)
                    {
                        comm.CommandText += "  AND (bt.End_Save = 1) ";
                    }

                    comm.CommandText += Criteria;

                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {

                                // SUM over no lines is NULL, so the empty-string check leaves the
                                // result at 0.
                                string value = dr["Mandeh"].ToString();
                                if (value != "")
                                {
                                    SumMandeh = Convert.ToDecimal(dr["Mandeh"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Mirrors SumBedOfRooznamehMamoli for Bes, with the same join, status, End_Save and
        /// Criteria rules.
        /// </summary>
        public decimal SumBesOfRooznamehMamoli(bool end_Save, string Criteria)
        {
            decimal SumMandeh = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;


                    comm.CommandText = @"SELECT    SUM(bt.Bes) AS Mandeh "
                                + @" FROM         (SELECT     dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0 " +
                                @"  THEN CAST(sanadnumber1 AS varchar(10)) " +
                                @" ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + " +
                                @" CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                @"       dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, " +
                                @"       dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.Col_Code, " +
                                @" dbo.Sarfasl.SarfaslName , Sanad.SanadNumber1, Sanad.SanadNumber2 , dbo.Sanad.End_Save,dbo.Sanad.StatusId "
                                + @" FROM         dbo.Sanad "
                                + @"   INNER JOIN " 
                                + @"   dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId "
                                + @"   INNER JOIN " 
                                + @"   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND " 
                                + @"   dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " 
                                + @"    dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code) AS bt " 
                                + @" INNER JOIN " 
                                + @" dbo.Sarfasl AS Sarfasl_1 ON bt.Col_Code = Sarfasl_1.Col_Code "
                                + @" WHERE     (bt.StatusId=1) AND(Sarfasl_1.Moien_Code = '') AND (Sarfasl_1.Tafzili_Code = '') ";

                    if (end_Save)
                    {
                        comm.CommandText += "  AND (bt.End_Save = 1) ";
                    }

                    comm.CommandText += Criteria;


                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {

                                string value = dr["Mandeh"].ToString();
                                if (value != "")
                                {
                                    SumMandeh = Convert.ToDecimal(dr["Mandeh"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Sums Bed over lines of StatusId 1 documents, joining Sarfasl by Col_Code alone and
        /// keeping rows with an empty Moien_Code. Unlike the Mamoli variant, a line does not need
        /// to match a full Sarfasl code, and the joined row's Tafzili_Code is not checked. Each
        /// line counts once per such Sarfasl row. Criteria must begin with " and".
        /// </summary>
        public decimal SumBedOfRooznamehHesabKol(bool end_Save, string Criteria)
        {
            decimal SumMandeh = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT     SUM(dbo.SanadDetail.Bed) AS bed "
                                + @" FROM         dbo.SanadDetail INNER JOIN "
                                + @"   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN "
                                + @"  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId "
                                + @"  WHERE     (dbo.Sanad.StatusId=1) AND (dbo.Sarfasl.Moien_Code = '')";

                    if (end_Save)
                    {
                        comm.CommandText += "  AND (dbo.sanad.End_Save = 1) ";
                    }
                    comm.CommandText += Criteria;


                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                string value = dr["bed"].ToString();
                                if (value != "")
                                {
                                    SumMandeh = Convert.ToDecimal(dr["bed"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Mirrors SumBedOfRooznamehHesabKol for Bes, with the same join on Col_Code, status
        /// filter, End_Save option and " and" requirement for Criteria.
        /// </summary>
        public decimal SumBesOfRooznamehHesabKol(bool end_Save, string Criteria)
        {
            decimal SumMandeh = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT     SUM(dbo.SanadDetail.Bes) AS bes "
                                + @" FROM         dbo.SanadDetail INNER JOIN "
                                + @"   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN "
                                + @"  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId "
                                + @"  WHERE    (dbo.Sanad.StatusId=1) AND (dbo.Sarfasl.Moien_Code = '')";

                    if (end_Save)
                    {
                        comm.CommandText += "  AND (dbo.sanad.End_Save = 1) ";
                    }
                    comm.CommandText += Criteria;


                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                string value = dr["bes"].ToString();
                                if (value != "")
                                {
                                    SumMandeh = Convert.ToDecimal(dr["bes"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return SumMandeh;
        }

        /// <summary>
        /// Reads every SarfaslMandeh row matching Criteria, which must begin with " where" or be
        /// empty, into DTOs in the order the server returns. If a conversion or read fails, the
        /// error box is shown and the rows read so far are returned.
        /// </summary>
        public IList<SarfaslMandehDTO> FindSarfaslMandeh(string Criteria)
        {
            IList<SarfaslMandehDTO> list = new List<SarfaslMandehDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;

                    comm.CommandText = @"SELECT     TOP (100) PERCENT Col_Code, Moien_Code, Tafzili_Code, sarfaslType, sumBed, sumBes, sum_mandeh, SarfaslCode "
                                + @" FROM         dbo.SarfaslMandeh";

                    comm.CommandText += Criteria;


                    comm.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = comm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SarfaslMandehDTO entity = new SarfaslMandehDTO();

                                entity.Col_Code = Convert.ToString(dr["Col_Code"]);
                                entity.Moien_Code = Convert.ToString(dr["Moien_Code"]);
                                entity.Tafzili_Code = Convert.ToString(dr["Tafzili_Code"]);
                                // The reader's indexer falls back to a case-insensitive match, so
                                // names such as "SarfaslType" and "SumBed" find the query's
                                // sarfaslType and sumBed columns. Convert.ToChar accepts only a
                                // one-character value, such as "3".
                                entity.SarfaslType = Convert.ToChar(dr["SarfaslType"]);
                                // A NULL sum makes Convert.ToDecimal throw, which ends the loop
                                // through the catch. NULL codes become empty strings instead.
                                entity.SumBed = Convert.ToDecimal(dr["SumBed"]);
                                entity.SumBes = Convert.ToDecimal(dr["SumBes"]);
                                entity.SumMandeh = Convert.ToDecimal(dr["Sum_Mandeh"]);
                                entity.SarfaslCode = Convert.ToString(dr["SarfaslCode"]);


                                list.Add(entity);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return list;
        }
    }
}
