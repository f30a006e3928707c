/*
 * Reads dbo.Sarfasl rows and balance views into DTO lists, and rebuilds the lines of Sanad 1 and
 * Sanad 2 from a list of balances. Each read method builds a SQL text and appends the caller's
 * criteria string verbatim. It then opens its own connection, maps reader rows into DTOs and, on
 * any error, shows the message and returns whatever it has collected so far. The two account-list
 * methods drill each row down through FindDTO and replace a parent with its children when it has
 * any, so only the deepest level found reaches the caller. SarfaslCode is split everywhere as a
 * three-character Col code followed by a four-character Moien code. UpdateBankSandoghFirstBedBes
 * loads both Sanads first, then deletes and re-inserts their lines inside one transaction.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.Model;


namespace Telbelor.DA
{
    public partial class SarfaslDA
    {

        /// <summary>
        /// Returns the Moien-level rows (non-empty Moien_Code, empty Tafzili_Code) under Col_Code
        /// 601 or 103, each replaced by its Tafzili-level rows when it has any. For example, a
        /// Moien row with three Tafzili children yields those three rows, and a Moien row with none
        /// is returned itself.
        /// </summary>
        public IList<InvoiceKharidHazinehDTO> FindKaridHazinehDTO(string Criteria)
        {
            // mylist receives the final drilled-down rows; mylist2 holds the Moien-level rows
            // returned by the first query.
            IList<InvoiceKharidHazinehDTO> mylist = new List<InvoiceKharidHazinehDTO>();
            IList<InvoiceKharidHazinehDTO> mylist2 = new List<InvoiceKharidHazinehDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                     "SELECT     SarfaslId, SarfaslName,SarfaslCode " +
                    " FROM         dbo.Sarfasl " +
                    " WHERE     (((Col_Code <> '') AND (Moien_Code <> '') AND (Col_Code = '601') " +
             "   AND (Tafzili_Code = '')) OR " +
          " ((Col_Code <> '') AND (Moien_Code <> '') AND (Col_Code = '103') AND  (Tafzili_Code = '')))";


                    // Criteria is appended right after the closing parenthesis of the WHERE group,
                    // so it must be empty or begin with a connector such as AND. Its text becomes
                    // part of the SQL as it is.
                    command.CommandText += Criteria;


                    command.Parameters.Clear();

                    // Errors from opening or reading are shown in a message box and swallowed. The
                    // drill-down below then runs on whatever rows were read, possibly none, so the
                    // caller gets an empty or partial list rather than an exception.
                    try
                    {

                        con.Open();
                        using (SqlDataReader read = command.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                InvoiceKharidHazinehDTO PDTO = new InvoiceKharidHazinehDTO();

                                PDTO.SarfaslId = Convert.ToInt32(read["SarfaslId"]);
                                PDTO.SarfaslCode = Convert.ToString(read["SarfaslCode"]);
                                PDTO.SarfaslName = Convert.ToString(read["SarfaslName"]);
                                mylist2.Add(PDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // The drill-down runs after the first connection is disposed and calls FindDTO once
            // per Moien row, so the number of queries grows with the number of parents.
            for (int i = 0; i < mylist2.Count; i++)
            {
                // Takes the first three characters of SarfaslCode as Col_Code and the next four as
                // Moien_Code, so every code here must be at least seven characters long or
                // Substring throws outside the try block. For "6010012" the split is '601' and
                // '0012'.
                IList<SarfaslDTO> temp = FindDTO(" where (dbo.Sarfasl.Col_Code = '" + mylist2[i].SarfaslCode.Substring(0, 3) +
                       "') AND (dbo.Sarfasl.Moien_Code = '" + mylist2[i].SarfaslCode.Substring(3, 4) + " ') AND (dbo.Sarfasl.Tafzili_Code <> '')");

                // Children take the parent's place in the output; a parent with no Tafzili rows is
                // passed through unchanged. Output order therefore follows parent order, with each
                // parent's children grouped together.
                if (temp.Count > 0)
                {
                    for (int r = 0; r < temp.Count; r++)
                    {
                        // Only id, code and name are copied from each SarfaslDTO into a new DTO of
                        // the return type.
                        InvoiceKharidHazinehDTO PDTO = new InvoiceKharidHazinehDTO();
                        PDTO.SarfaslCode = temp[r].SarfaslCode;
                        PDTO.SarfaslId = temp[r].SarfaslId;
                        PDTO.SarfaslName = temp[r].SarfaslName;
                        mylist.Add(PDTO);
                    }
                }
                else
                {
                    mylist.Add(mylist2[i]);
                }
            }

            return mylist;

        }




        /// <summary>
        /// Returns accounts of Eccense_GroupId 2 drilled down two levels: Col rows become their
        /// Moien rows, and those become their Tafzili rows. At each level a row with no children is
        /// kept as it is, so the result can mix Col-, Moien- and Tafzili-level rows.
        /// </summary>
        public IList<SarfaslForKhadamatDTO> FindSarfaslForKhadamatDTO(string Criteria)
        {
            // mylist3 holds the Col-level rows from the query, mylist2 the result of the first
            // drill-down, and mylist the final result after the second.
            IList<SarfaslForKhadamatDTO> mylist = new List<SarfaslForKhadamatDTO>();
            IList<SarfaslForKhadamatDTO> mylist2 = new List<SarfaslForKhadamatDTO>();
            IList<SarfaslForKhadamatDTO> mylist3 = new List<SarfaslForKhadamatDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    // Selects only Col-level rows (empty Moien and Tafzili codes) in
                    // Eccense_GroupId 2 and leaves out Col_Codes 403, 602, 802, 803 and 901.
                    command.CommandText =
                     "SELECT     SarfaslId, SarfaslName,SarfaslCode " +
                    " FROM         dbo.Sarfasl " +
                    " WHERE     (Eccense_GroupId = 2) AND (Col_Code <> '403')  AND (Col_Code <> '602') AND (Col_Code <> '802') AND " +
        "  (Col_Code <> '803') AND (Col_Code <> '901')  AND (Moien_Code = '') AND (Tafzili_Code = '') ";

                    // As in the purchase list, Criteria is appended after the last condition, so
                    // it must be empty or start with AND or OR.
                    command.CommandText += Criteria;


                    command.Parameters.Clear();

                    // On failure the message is shown and both drill-down passes run on the rows
                    // read so far.
                    try
                    {

                        con.Open();
                        using (SqlDataReader read = command.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                SarfaslForKhadamatDTO PDTO = new SarfaslForKhadamatDTO();

                                PDTO.SarfaslId = Convert.ToInt32(read["SarfaslId"]);
                                PDTO.SarfaslCode = Convert.ToString(read["SarfaslCode"]);
                                PDTO.SarfaslName = Convert.ToString(read["SarfaslName"]);

                                mylist3.Add(PDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // First pass: each Col row is swapped for all of its Moien-level rows (non-empty
            // Moien_Code, empty Tafzili_Code), or kept when it has none.
            for (int i = 0; i < mylist3.Count; i++)
            {
                // Only the first three characters are used, so every code reaching this point must
                // be at least three characters long.
                string SarfaslCol = mylist3[i].SarfaslCode.Substring(0, 3);

                IList<SarfaslDTO> temp = FindDTO(" where (dbo.Sarfasl.Col_Code = '" + SarfaslCol +
                       "') AND (dbo.Sarfasl.Moien_Code <> '') AND (dbo.Sarfasl.Tafzili_Code = '')");

                if (temp.Count > 0)
                {
                    for (int r = 0; r < temp.Count; r++)
                    {
                        SarfaslForKhadamatDTO PDTO = new SarfaslForKhadamatDTO();
                        PDTO.SarfaslCode = temp[r].SarfaslCode;
                        PDTO.SarfaslId = temp[r].SarfaslId;
                        PDTO.SarfaslName = temp[r].SarfaslName;
                        mylist2.Add(PDTO);
                    }
                }
                else
                {
                    mylist2.Add(mylist3[i]);
                }
            }



            // Second pass: each row from the first pass is swapped for its Tafzili-level rows
            // under the same Col and Moien codes, or kept when it has none.
            for (int i = 0; i < mylist2.Count; i++)
            {
                string SarfaslCol = mylist2[i].SarfaslCode.Substring(0, 3);
                string SarfaslMoien = "";
                // Col rows kept by the first pass can have codes of just three characters, and for
                // them the Moien part stays empty. Any longer code must reach seven characters for
                // Substring(3, 4). For example, "401" gives '401' and '', and "4010005" gives
                // '401' and '0005'.
                if (mylist2[i].SarfaslCode.Length > 3)
                {
                    SarfaslMoien = mylist2[i].SarfaslCode.Substring(3, 4);
                }

                IList<SarfaslDTO> temp = FindDTO(" where (dbo.Sarfasl.Col_Code = '" + SarfaslCol +
                      "') AND (dbo.Sarfasl.Moien_Code = '" + SarfaslMoien + " ') AND (dbo.Sarfasl.Tafzili_Code <> '')");

                // Same replacement rule as the first pass: children are added in FindDTO's order,
                // otherwise the row itself is kept.
                if (temp.Count > 0)
                {
                    for (int r = 0; r < temp.Count; r++)
                    {
                        SarfaslForKhadamatDTO PDTO = new SarfaslForKhadamatDTO();
                        PDTO.SarfaslCode = temp[r].SarfaslCode;
                        PDTO.SarfaslId = temp[r].SarfaslId;
                        PDTO.SarfaslName = temp[r].SarfaslName;
                        mylist.Add(PDTO);
                    }
                }
                else
                {
                    mylist.Add(mylist2[i]);
                }
            }


            return mylist;

        }



        /// <summary>
        /// Returns true when joining dbo.Product on SarfaslIdForKhadamat to dbo.Sarfasl yields at
        /// least one row under Criteria. Criteria follows the join directly, so it should be a
        /// WHERE clause or empty; an empty one matches any product that has a linked row.
        /// </summary>
        public bool IsSarfaslUsedByKhadamat(string Criteria)
        {
            bool res = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                     "SELECT     dbo.Sarfasl.SarfaslId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.Col_Code, dbo.Sarfasl.Moien_Code, dbo.Sarfasl.Tafzili_Code, "
                         + "       dbo.Sarfasl.SarfaslName " +
                   " FROM         dbo.Product INNER JOIN " +
                   "       dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId ";

                    command.CommandText += Criteria;


                    command.Parameters.Clear();

                    try
                    {


                        con.Open();
                        using (SqlDataReader read = command.ExecuteReader())
                        {
                            // The single Read only advances the reader; HasRows alone decides the
                            // result, and the row's columns are never read.
                            read.Read();
                            if (read.HasRows)
                            {
                                res = true;
                            }
                            else
                            {
                                res = false;
                            }




                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the message is shown and res stays false, which the
                        // caller cannot tell apart from "no matching product".
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Lists one row per dbo.SarfaslMandeh row joined to its name, ordered by SarfaslCode.
        /// Criteria sits between the join and ORDER BY, so it must be a WHERE clause or empty.
        /// </summary>
        public IList<KholaseVazeiyateDaftariDTO> KholaseDaftarList(string Criteria)
        {

            IList<KholaseVazeiyateDaftariDTO> mylist = new List<KholaseVazeiyateDaftariDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    // Mandeh is the absolute value of sum_mandeh, with NULL treated as 0. For
                    // example, -250 becomes 250 and NULL becomes 0, so the direction of the
                    // balance is not carried in this number.
                    command.CommandText =
                       "SELECT     TOP (100) PERCENT dbo.SarfaslMandeh.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SarfaslMandeh.sumBed, dbo.SarfaslMandeh.sumBes, "
                    + " CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sum_mandeh, 0) < 0 " +
"                 THEN (- 1) * isnull(dbo.SarfaslMandeh.sum_mandeh, 0) " +
"            ELSE isnull(dbo.SarfaslMandeh.sum_mandeh, 0) END AS decimal) AS Mandeh, " +
" CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0)< 0" + " THEN 'بس' " +
"           WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0) > 0" + " THEN 'بد' " +
"           ELSE '---' END AS varchar(5)) AS Tashkhis " +
" FROM         dbo.SarfaslMandeh INNER JOIN " +
"  dbo.Sarfasl ON dbo.SarfaslMandeh.SarfaslCode = dbo.Sarfasl.SarfaslCode " + Criteria +
                                "  ORDER BY dbo.SarfaslMandeh.SarfaslCode ";

                    command.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader read = command.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                KholaseVazeiyateDaftariDTO PDTO = new KholaseVazeiyateDaftariDTO();
                                PDTO.SarfaslCode = Convert.ToString(read["SarfaslCode"]);
                                PDTO.SarfaslName = Convert.ToString(read["SarfaslName"]);
                                // A NULL sumBed or sumBes makes Convert.ToDecimal throw. The catch
                                // then shows the message and the list stops at the rows already
                                // added.
                                PDTO.SumBed = Convert.ToDecimal(read["SumBed"]);
                                PDTO.SumBes = Convert.ToDecimal(read["SumBes"]);
                                PDTO.SumMandeh = Convert.ToDecimal(read["Mandeh"]);
                                PDTO.Tashkhis = "";

                                mylist.Add(PDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return mylist;



        }

        /// <summary>
        /// Sums each SarfaslCode and SarfaslName over dbo.SarfaslMandehWithDate. WhereSTR is
        /// inserted before GROUP BY and OrderSTR after it, so they must carry their own WHERE and
        /// ORDER BY keywords or be empty.
        /// </summary>
        public IList<MororeHesabhaDTO> MororeHesabHaColList(string WhereSTR, string OrderSTR)
        {

            IList<MororeHesabhaDTO> mylist = new List<MororeHesabhaDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    // SumMandeh is the absolute value of the summed balance, so the sign is lost
                    // after summing. For example, rows with 50 and -80 sum to -30 and are reported
                    // as 30.
                    command.CommandText =
                        "SELECT    TOP (100) PERCENT SarfaslCode, SarfaslName,  SUM(sumBed) AS sumBed, SUM(sumBes) AS sumBes, ABS(SUM(sum_mandeh))"
                       + "  AS SumMandeh" +
           "  FROM         dbo.SarfaslMandehWithDate " + WhereSTR + " GROUP BY SarfaslCode, SarfaslName " + OrderSTR;

                    command.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader read = command.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                MororeHesabhaDTO PDTO = new MororeHesabhaDTO();
                                PDTO.SarfaslCode = Convert.ToString(read["SarfaslCode"]);
                                PDTO.SarfaslName = Convert.ToString(read["SarfaslName"]);
                                PDTO.SumBed = Convert.ToDecimal(read["SumBed"]);
                                PDTO.SumBes = Convert.ToDecimal(read["SumBes"]);
                                PDTO.SumMandeh = Convert.ToDecimal(read["SumMandeh"]);
                                // The grouped query returns no direction or code parts, so these
                                // fields are filled with empty strings rather than left null.
                                PDTO.Tashkhis = "";
                                PDTO.Col_Code = "";
                                PDTO.Moien_Code = "";
                                PDTO.Tafzili_Code = "";


                                mylist.Add(PDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return mylist;



        }


        /// <summary>
        /// Same join and Mandeh rule as KholaseDaftarList, but it also returns the Tashkhis tag and
        /// the three code parts. There is no ORDER BY here, so any ordering must come inside
        /// Criteria.
        /// </summary>
        public IList<MororeHesabhaDTO> MororeHesabHaList(string Criteria)
        {

            IList<MororeHesabhaDTO> mylist = new List<MororeHesabhaDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    // Tashkhis comes from sumBed - sumBes: 'بد' when positive, 'بس' when negative
                    // and '---' when zero or NULL. For example, sumBed 300 and sumBes 500 give
                    // -200 and so 'بس'; SumMandeh is taken from sum_mandeh, not from this
                    // difference.
                    command.CommandText =
                       "SELECT     TOP (100) PERCENT dbo.SarfaslMandeh.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SarfaslMandeh.sumBed, dbo.SarfaslMandeh.sumBes, "
                         + " CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sum_mandeh, 0) < 0 " +
"                 THEN (- 1) * isnull(dbo.SarfaslMandeh.sum_mandeh, 0) " +
"            ELSE isnull(dbo.SarfaslMandeh.sum_mandeh, 0) END AS decimal) AS SumMandeh, " +
" CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0)< 0" +
" THEN 'بس' WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0) > 0 THEN 'بد' ELSE '---' END AS varchar(5)) "
+ " AS Tashkhis, dbo.SarfaslMandeh.Col_Code, " +
" dbo.SarfaslMandeh.Moien_Code, dbo.SarfaslMandeh.Tafzili_Code " +
" FROM         dbo.SarfaslMandeh INNER JOIN " +
"  dbo.Sarfasl ON dbo.SarfaslMandeh.SarfaslCode = dbo.Sarfasl.SarfaslCode " + Criteria;

                    command.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader read = command.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                MororeHesabhaDTO PDTO = new MororeHesabhaDTO();
                                PDTO.SarfaslCode = Convert.ToString(read["SarfaslCode"]);
                                PDTO.SarfaslName = Convert.ToString(read["SarfaslName"]);
                                PDTO.SumBed = Convert.ToDecimal(read["SumBed"]);
                                PDTO.SumBes = Convert.ToDecimal(read["SumBes"]);
                                PDTO.SumMandeh = Convert.ToDecimal(read["SumMandeh"]);
                                PDTO.Tashkhis = Convert.ToString(read["Tashkhis"]);



                                PDTO.Col_Code = Convert.ToString(read["Col_Code"]);
                                PDTO.Moien_Code = Convert.ToString(read["Moien_Code"]);
                                PDTO.Tafzili_Code = Convert.ToString(read["Tafzili_Code"]);

                                mylist.Add(PDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return mylist;



        }

        /// <summary>
        /// Lists Sanad lines joined to their Sanad, ordered by date and then by both numbers, with
        /// a running balance. SanadNumber shows SanadNumber1 alone when SanadNumber2 is 0,
        /// otherwise "number1/number2": 15 and 2 give "15/2", and 15 and 0 give "15".
        /// </summary>
        public IList<MororeHesabhaRizDTO> MororeHesabHaRizList(string Criteria)
        {

            IList<MororeHesabhaRizDTO> mylist = new List<MororeHesabhaRizDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    // The SQL gives each line its own |Bed - Bes| as Mandeh and its own tag. The
                    // loop below overwrites both for every row after the first, so only the first
                    // row keeps its per-line values.
                    command.CommandText =
                      "SELECT     TOP (100) PERCENT dbo.Sanad.SanadDate, dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN" +
" CAST(sanadnumber1  AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2  AS varchar(5)) "
+ " END) AS varchar(15)) AS SanadNumber, dbo.Sanad.Comment,  " +
"  dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.CommentLine, " +
"  CAST(CASE WHEN dbo.SanadDetail.Bed - dbo.SanadDetail.Bes < 0 THEN (- 1) * " +
" (dbo.SanadDetail.Bed - dbo.SanadDetail.Bes) ELSE dbo.SanadDetail.Bed - " +
" dbo.SanadDetail.Bes END AS decimal) AS Mandeh, CAST(CASE WHEN dbo.SanadDetail.Bed " +
" - dbo.SanadDetail.Bes < 0 THEN 'بس' WHEN dbo.SanadDetail.Bed - "
+ " dbo.SanadDetail.Bes > 0 THEN 'بد' ELSE '---' " +
" END AS varchar(5)) AS Tashkhis FROM         dbo.Sanad INNER JOIN " +
" dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + Criteria +
                               "  ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2";

                    command.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader read = command.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                MororeHesabhaRizDTO PDTO = new MororeHesabhaRizDTO();
                                PDTO.SanadDate = Convert.ToDateTime(read["SanadDate"]);
                                PDTO.SanadId = Convert.ToInt32(read["SanadId"]);
                                PDTO.SanadNumber = Convert.ToString(read["SanadNumber"]);
                                PDTO.Comment = Convert.ToString(read["Comment"]);
                                PDTO.Bed = Convert.ToDecimal(read["Bed"]);
                                PDTO.Bes = Convert.ToDecimal(read["Bes"]);
                                PDTO.Mandeh = Convert.ToDecimal(read["Mandeh"]);
                                PDTO.CommentLine = Convert.ToString(read["CommentLine"]);
                                PDTO.Tashkhis = Convert.ToString(read["Tashkhis"]);



                                mylist.Add(PDTO);
                            }
                        }

                        // Builds the running balance in memory, because each row stores only a
                        // magnitude plus a tag. The previous row's signed balance is restored from
                        // the two: 'بد' counts as positive and anything else as negative. The
                        // running balance starts from the first returned line alone, with no
                        // balance from rows outside Criteria.
                        if (mylist.Count > 1)
                        {
                            decimal mandeh = new decimal(0);

                            for (int i = 1; i < mylist.Count; i++)
                            {
                                // Example trace: row 0 has Bed 100, so 100 'بد'. Row 1 has Bes
                                // 150, so 100 - 150 = -50, stored as 50 'بس'. Row 2 has Bed 30, so
                                // -50 + 30 = -20, stored as 20 'بس'. A previous '---' row goes
                                // through the else branch, which gives the same result because its
                                // Mandeh is 0.
                                if (mylist[i - 1].Tashkhis == "بد")
                                {
                                    mandeh = mylist[i - 1].Mandeh + mylist[i].Bed - mylist[i].Bes;
                                }
                                else
                                {
                                    mandeh = new decimal(-1) * mylist[i - 1].Mandeh + mylist[i].Bed - mylist[i].Bes;
                                }
                                // Only the magnitude is stored; the sign is kept in Tashkhis so
                                // that the next iteration can rebuild it.
                                mylist[i].Mandeh = Math.Abs(mandeh);

                                if (mandeh > new decimal(0))
                                {
                                    mylist[i].Tashkhis = "بد";
                                }
                                else if (mandeh < new decimal(0))
                                {
                                    mylist[i].Tashkhis = "بس";
                                }
                                else
                                {
                                    mylist[i].Tashkhis = "---";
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
            return mylist;


        }


        /// <summary>
        /// Rewrites all lines of Sanad 1 and Sanad 2 from myNewList. Entries with positive Mandeh
        /// become Bed lines in Sanad 1 and negative ones become Bes lines in Sanad 2, while entries
        /// with zero Mandeh are dropped. Balancing lines on 005 and 506 tie the two Sanads
        /// together, and a message box reports success or failure.
        /// </summary>
        public void UpdateBankSandoghFirstBedBes(IList<BankSandoghAvvaleDorehDTO> myNewList)
        {

            // sarfaslda is a second instance of this class, used only for the GetById lookups of
            // list entries.
            SanadDA da = new SanadDA();
            SarfaslDA sarfaslda = new SarfaslDA();
            SanadDetailDA sarfasldetailda = new SanadDetailDA();

            // The method always works on Sanad ids 1 and 2 and no others.
            const int sanadiID1 = 1;
            const int sanadiID2 = 2;


            // Both Sanads are loaded before anything is deleted, so their old lines stay in memory
            // to copy amounts and comments from after the database lines are removed.
            SanadDATA Sanad1 = da.GetById(sanadiID1);
            SanadDATA Sanad2 = da.GetById(sanadiID2);


            // If either Sanad is missing, the method stops before opening a connection and nothing
            // is changed.
            if (Sanad1 == null || Sanad2 == null)
            {
                MessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
                return;
            }


            // These instances only collect the rebuilt lines; each list is inserted once it is
            // complete.
            SanadDATA modifiedSanad1 = new SanadDATA();
            SanadDATA modifiedSanad2 = new SanadDATA();



            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;

                    try
                    {
                        con.Open();

                        // The deletes and every insert receive the command that carries this
                        // transaction. Any exception before Commit leads to the Rollback below.
                        using (SqlTransaction tr = con.BeginTransaction())
                        {

                            command.Transaction = tr;

                            try
                            {
                                // All existing lines of both Sanads are removed first; every line
                                // to be kept is re-added from the rebuilt lists.
                                sarfasldetailda.Delete(sanadiID1, command);
                                sarfasldetailda.Delete(sanadiID2, command);




                                decimal sum1 = 0;
                                decimal cash1 = 0;
                                decimal cash2 = 0;

                                string cashComment13 = "";
                                string cashComment23 = "";
                                // Uses the Bed and comment of the first old line with Col_Code
                                // 104. If there is none, the rebuilt 104 line still gets written,
                                // with Bed 0 and an empty comment.
                                for (int i = 0; i < Sanad1.SanadDetails.Count; i++)
                                {
                                    if (Sanad1.SanadDetails[i].Col_Code == "104")
                                    {
                                        cash1 = Sanad1.SanadDetails[i].Bed;
                                        cashComment13 = Sanad1.SanadDetails[i].CommentLine;
                                        break;
                                    }

                                }

                                // Same lookup for Col_Code 106, whose line is placed after the
                                // list entries.
                                for (int i = 0; i < Sanad1.SanadDetails.Count; i++)
                                {
                                    if (Sanad1.SanadDetails[i].Col_Code == "106")
                                    {
                                        cash2 = Sanad1.SanadDetails[i].Bed;
                                        cashComment23 = Sanad1.SanadDetails[i].CommentLine;
                                        break;
                                    }

                                }


                                // Sanad 1 lines are added in this order: the 104 line, positive
                                // list balances, the 106 line, carried-over old lines, and last
                                // the 005 balancing line.
                                SanadDetailDATA detaildata = new SanadDetailDATA();
                                detaildata.SanadId = sanadiID1;
                                detaildata.Col_Code = "104";
                                detaildata.Moien_Code = "";
                                detaildata.Tafzili_Code = "";
                                detaildata.Bed = cash1;
                                detaildata.Bes = 0;
                                detaildata.CommentLine = cashComment13;

                                modifiedSanad1.SanadDetails.Add(detaildata);

                                sum1 += detaildata.Bed;


                                // Only positive Mandeh values go to Sanad 1, as Bed lines.
                                // Negative values are handled in the Sanad 2 part, and zero values
                                // are left out of both.
                                for (int i = 0; i < myNewList.Count; i++)
                                {
                                    if (myNewList[i].Mandeh > 0)
                                    {

                                        detaildata = new SanadDetailDATA();
                                        // An id that GetById does not find leaves sarfasldata
                                        // null, so the next line throws and the whole update is
                                        // rolled back.
                                        SarfaslDATA sarfasldata = sarfaslda.GetById(myNewList[i].SarfaslId);


                                        detaildata.SanadId = sanadiID1;
                                        detaildata.Col_Code = sarfasldata.Col_Code;
                                        detaildata.Moien_Code = sarfasldata.Moien_Code;
                                        detaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                        detaildata.Bed = myNewList[i].Mandeh;
                                        detaildata.Bes = 0;

                                        bool IsNewRow = true;

                                        // An old line with the same Col, Moien and Tafzili codes
                                        // keeps its comment only when its Bed equals the new
                                        // amount. A changed amount, or an account with no old
                                        // line, gets the fixed revision comment instead.
                                        for (int j = 0; j < Sanad1.SanadDetails.Count; j++)
                                        {
                                            if (Sanad1.SanadDetails[j].Col_Code == sarfasldata.Col_Code
                                                && Sanad1.SanadDetails[j].Moien_Code == sarfasldata.Moien_Code
                                                && Sanad1.SanadDetails[j].Tafzili_Code == sarfasldata.Tafzili_Code)
                                            {
                                                IsNewRow = false;
                                                if (Sanad1.SanadDetails[j].Bed != myNewList[i].Mandeh)
                                                {
                                                    detaildata.CommentLine = "سند افتتاحيه - اصلاحی";
                                                    break;
                                                }

                                                detaildata.CommentLine = Sanad1.SanadDetails[j].CommentLine;
                                                break;
                                            }
                                        }

                                        if (IsNewRow)
                                        {
                                            detaildata.CommentLine = "سند افتتاحيه - اصلاحی";
                                        }

                                        modifiedSanad1.SanadDetails.Add(detaildata);

                                        sum1 += detaildata.Bed;

                                    }
                                }


                                detaildata = new SanadDetailDATA();
                                detaildata.SanadId = sanadiID1;
                                detaildata.Col_Code = "106";
                                detaildata.Moien_Code = "";
                                detaildata.Tafzili_Code = "";
                                detaildata.Bed = cash2;
                                detaildata.Bes = 0;
                                detaildata.CommentLine = cashComment23;

                                modifiedSanad1.SanadDetails.Add(detaildata);

                                sum1 += detaildata.Bed;


                                // Old lines whose Col_Code is not 104, 106, 101, 102 or 005 are
                                // copied unchanged, and only their Bed adds to sum1. The 104 and
                                // 106 lines are skipped because they were already rebuilt above.
                                for (int i = 0; i < Sanad1.SanadDetails.Count; i++)
                                {
                                    if (Sanad1.SanadDetails[i].Col_Code != "104" && Sanad1.SanadDetails[i].Col_Code != "106"
                                         && Sanad1.SanadDetails[i].Col_Code != "101" && Sanad1.SanadDetails[i].Col_Code != "102"
                                        && Sanad1.SanadDetails[i].Col_Code != "005")
                                    {
                                        modifiedSanad1.SanadDetails.Add(Sanad1.SanadDetails[i]);
                                        sum1 += Sanad1.SanadDetails[i].Bed;

                                    }
                                }



                                detaildata = new SanadDetailDATA();
                                detaildata.SanadId = sanadiID1;
                                detaildata.Col_Code = "005";
                                detaildata.Moien_Code = "";
                                detaildata.Tafzili_Code = "";
                                detaildata.Bed = 0;
                                detaildata.Bes = sum1;
                                detaildata.CommentLine = "سند افتتاحيه";

                                modifiedSanad1.SanadDetails.Add(detaildata);


                                // Inserts happen only after the whole Sanad 1 list is built, all
                                // through the same transactional command.
                                for (int i = 0; i < modifiedSanad1.SanadDetails.Count; i++)
                                {
                                    sarfasldetailda.Insert(modifiedSanad1.SanadDetails[i], command);
                                }


                                decimal sum2 = 0;
                                decimal profLossCash = 0;

                                string profLossComment = "";

                                // Uses the Bes and comment of the first old 402 line; with none,
                                // the rebuilt 402 line has Bes 0 and an empty comment.
                                for (int i = 0; i < Sanad2.SanadDetails.Count; i++)
                                {
                                    if (Sanad2.SanadDetails[i].Col_Code == "402")
                                    {
                                        profLossCash = Sanad2.SanadDetails[i].Bes;
                                        profLossComment = Sanad2.SanadDetails[i].CommentLine;
                                        break;
                                    }

                                }


                                SanadDetailDATA detaildata2 = new SanadDetailDATA();
                                detaildata2.SanadId = sanadiID2;
                                detaildata2.Col_Code = "402";
                                detaildata2.Moien_Code = "";
                                detaildata2.Tafzili_Code = "";
                                detaildata2.Bed = 0;
                                detaildata2.Bes = profLossCash;
                                detaildata2.CommentLine = profLossComment;

                                modifiedSanad2.SanadDetails.Add(detaildata2);
                                sum2 += detaildata2.Bes;


                                // Negative list balances become Bes lines of their absolute value.
                                // The comment rule matches Sanad 1 but compares against the old
                                // Bes.
                                for (int i = 0; i < myNewList.Count; i++)
                                {
                                    if (myNewList[i].Mandeh < 0)
                                    {
                                        detaildata2 = new SanadDetailDATA();
                                        SarfaslDATA sarfasldata = sarfaslda.GetById(myNewList[i].SarfaslId);


                                        detaildata2.SanadId = sanadiID2;
                                        detaildata2.Col_Code = sarfasldata.Col_Code;
                                        detaildata2.Moien_Code = sarfasldata.Moien_Code;
                                        detaildata2.Tafzili_Code = sarfasldata.Tafzili_Code;
                                        detaildata2.Bed = 0;
                                        detaildata2.Bes = Math.Abs(myNewList[i].Mandeh);


                                        bool IsNewRow = true;

                                        for (int j = 0; j < Sanad2.SanadDetails.Count; j++)
                                        {
                                            if (Sanad2.SanadDetails[j].Col_Code == sarfasldata.Col_Code
                                                && Sanad2.SanadDetails[j].Moien_Code == sarfasldata.Moien_Code
                                                && Sanad2.SanadDetails[j].Tafzili_Code == sarfasldata.Tafzili_Code)
                                            {
                                                IsNewRow = false;
                                                if (Sanad2.SanadDetails[j].Bes != Math.Abs(myNewList[i].Mandeh))
                                                {
                                                    detaildata2.CommentLine = "سند افتتاحيه - اصلاحی";
                                                    break;
                                                }

                                                detaildata2.CommentLine = Sanad2.SanadDetails[j].CommentLine;
                                                break;
                                            }
                                        }

                                        if (IsNewRow)
                                        {
                                            detaildata2.CommentLine = "سند افتتاحيه - اصلاحی";
                                        }


                                        modifiedSanad2.SanadDetails.Add(detaildata2);
                                        sum2 += detaildata2.Bes;

                                    }
                                }

                                // Old lines whose Col_Code is not 402, 101, 102, 506 or 005 are
                                // copied unchanged, and only their Bes adds to sum2.
                                for (int i = 0; i < Sanad2.SanadDetails.Count; i++)
                                {
                                    if (Sanad2.SanadDetails[i].Col_Code != "402"
                                        && Sanad2.SanadDetails[i].Col_Code != "101" && Sanad2.SanadDetails[i].Col_Code != "102"
                                         && Sanad2.SanadDetails[i].Col_Code != "506"
                                        && Sanad2.SanadDetails[i].Col_Code != "005")
                                    {
                                        modifiedSanad2.SanadDetails.Add(Sanad2.SanadDetails[i]);
                                        sum2 += Sanad2.SanadDetails[i].Bes;

                                    }
                                }


                                // The 506 line makes up the gap between sum1 and sum2. With sum1
                                // 1000 and sum2 700 it gets Bes 300, so the credits reach 1000 to
                                // match the 005 Bed of 1000. With sum1 500 and sum2 700 it gets
                                // Bed 200, so the debits of 200 + 500 match the credits of 700.
                                // Equal sums give a 506 line with both values 0.
                                detaildata2 = new SanadDetailDATA();
                                detaildata2.SanadId = sanadiID2;
                                detaildata2.Col_Code = "506";
                                detaildata2.Moien_Code = "";
                                detaildata2.Tafzili_Code = "";

                                if (sum1 > sum2)
                                {
                                    detaildata2.Bed = 0;
                                    detaildata2.Bes = sum1 - sum2;

                                }
                                else
                                {
                                    detaildata2.Bed = sum2 - sum1;
                                    detaildata2.Bes = 0;
                                }


                                detaildata2.CommentLine = "سند افتتاحيه";

                                modifiedSanad2.SanadDetails.Add(detaildata2);


                                // The 005 line carries sum1 as Bed, mirroring the 005 Bes line in
                                // Sanad 1.
                                detaildata2 = new SanadDetailDATA();
                                detaildata2.SanadId = sanadiID2;
                                detaildata2.Col_Code = "005";
                                detaildata2.Moien_Code = "";
                                detaildata2.Tafzili_Code = "";
                                detaildata2.Bed = sum1;
                                detaildata2.Bes = 0;
                                detaildata2.CommentLine = "سند افتتاحيه";

                                modifiedSanad2.SanadDetails.Add(detaildata2);


                                for (int i = 0; i < modifiedSanad2.SanadDetails.Count; i++)
                                {
                                    sarfasldetailda.Insert(modifiedSanad2.SanadDetails[i], command);

                                }

                                // Commit runs only after both Sanads have been fully inserted, so
                                // the deletes never take effect alone.
                                tr.Commit();

                                MessageBox.Show("عملیات با موفقیت انجام شد ");

                            }
                            catch (Exception ex)
                            {
                                // Rollback also restores the deleted lines, and the error is shown
                                // through MsgBox with right-to-left options.
                                tr.Rollback();
                                MsgBox.ShowMessage(0, "عملیات با موفقیت انجام نشد " + ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }

                        }

                    }
                    catch (Exception ssss)
                    {
                        // This outer catch handles failures before the transaction exists, such as
                        // opening the connection or beginning the transaction.
                        MessageBox.Show(ssss.Message);
                    }
                }


            }





        }






    }


}
