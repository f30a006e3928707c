/*
 * Stores and reads tax-period records in the SQL Server table TaxAdvantage and links each record
 * to two accounting documents (Sanad rows) through the Tahator and Tasviyeh flag-and-id pairs.
 * Every method opens its own short-lived connection from the connection string captured in the
 * constructor, runs one parameterised statement, and disposes the connection before returning.
 * Errors are shown to the user in a message box and then swallowed, so callers only see fallback
 * return values: 0, false, null, an empty or partial list, or an out code. Optimistic concurrency
 * is handled in Update, which reloads the row through GetById and compares timestamps before
 * writing. The two DeleteXxxSanad methods clear a link and delete the linked document in one
 * transaction.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

#endregion

namespace Telbelor.DA
{
    /// <summary>
    /// Has no state besides the connection string, so an instance can be created per operation, as
    /// the sanad methods below do with SanadDA and SanadDetailDA.
    /// </summary>
    public class TaxAdvantageDA
    {
        /// <summary>
        /// Read once at construction, so a later change to SplashForm.ConStr only affects instances
        /// created after it.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Depends on the splash form having already set its static ConStr; an instance created
        /// before that gets whatever value the static holds at that moment.
        /// </summary>
        public TaxAdvantageDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Inserts a full row and returns the new TaxAdvantageId, or 0 if any step fails, because
        /// Identity keeps its initial value when the catch runs. TahatorSanadId, TasviyehSanadId
        /// and myTimeStamp are not in the column list, so they take whatever the table assigns by
        /// default.
        /// </summary>
        public long Insert(TaxAdvantageDATA TaxAdvantageData)
        {
            long Identity = 0;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The trailing select scope_identity() runs in the same batch, so
                    // ExecuteScalar returns the identity generated by this insert rather than one
                    // from another session.
                    cm.CommandText = "Insert Into TaxAdvantage (NumberDoreh,YearAmalkard,TaxDate,FromDate,ToDate,FaslNumber,SumMaliatPishPardakhti ,SumAvarezPishPardakhti,TotalPishPardakhti,SumMaliatDaryafti,SumAvarezDaryafti,TotalAvarezDaryafti ,FinalSum,IsTahator,IsTasviyeh,IsEzharNameh,KharidMaliatSarfasl,BarKharidMaliatSarfasl,KharidAvarezSarfasl,BarKharidAvarezSarfasl ,ForooshMaliatSarfasl,BarForooshMaliatSarfasl,ForooshAvarezSarfasl,BarForooshAvarezSarfasl)  values (@NumberDoreh,@YearAmalkard,@TaxDate,@FromDate,@ToDate,@FaslNumber,@SumMaliatPishPardakhti ,@SumAvarezPishPardakhti,@TotalPishPardakhti,@SumMaliatDaryafti,@SumAvarezDaryafti,@TotalAvarezDaryafti ,@FinalSum,@IsTahator,@IsTasviyeh,@IsEzharNameh,@KharidMaliatSarfasl,@BarKharidMaliatSarfasl,@KharidAvarezSarfasl,@BarKharidAvarezSarfasl ,@ForooshMaliatSarfasl,@BarForooshMaliatSarfasl,@ForooshAvarezSarfasl,@BarForooshAvarezSarfasl)  select scope_identity() as TaxAdvantageId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@NumberDoreh", TaxAdvantageData.NumberDoreh);
                    cm.Parameters.AddWithValue("@YearAmalkard", TaxAdvantageData.YearAmalkard);
                    cm.Parameters.AddWithValue("@TaxDate", TaxAdvantageData.TaxDate);
                    cm.Parameters.AddWithValue("@FromDate", TaxAdvantageData.FromDate);
                    cm.Parameters.AddWithValue("@ToDate", TaxAdvantageData.ToDate);
                    cm.Parameters.AddWithValue("@FaslNumber", TaxAdvantageData.FaslNumber);
                    cm.Parameters.AddWithValue("@SumMaliatPishPardakhti", TaxAdvantageData.SumMaliatPishPardakhti);
                    cm.Parameters.AddWithValue("@SumAvarezPishPardakhti", TaxAdvantageData.SumAvarezPishPardakhti);
                    cm.Parameters.AddWithValue("@TotalPishPardakhti", TaxAdvantageData.TotalPishPardakhti);
                    cm.Parameters.AddWithValue("@SumMaliatDaryafti", TaxAdvantageData.SumMaliatDaryafti);
                    cm.Parameters.AddWithValue("@SumAvarezDaryafti", TaxAdvantageData.SumAvarezDaryafti);
                    cm.Parameters.AddWithValue("@TotalAvarezDaryafti", TaxAdvantageData.TotalAvarezDaryafti);
                    cm.Parameters.AddWithValue("@FinalSum", TaxAdvantageData.FinalSum);
                    cm.Parameters.AddWithValue("@IsTahator", TaxAdvantageData.IsTahator);
                    cm.Parameters.AddWithValue("@IsTasviyeh", TaxAdvantageData.IsTasviyeh);
                    cm.Parameters.AddWithValue("@IsEzharNameh", TaxAdvantageData.IsEzharNameh);
                    cm.Parameters.AddWithValue("@KharidMaliatSarfasl", TaxAdvantageData.KharidMaliatSarfasl);
                    cm.Parameters.AddWithValue("@BarKharidMaliatSarfasl", TaxAdvantageData.BarKharidMaliatSarfasl);
                    cm.Parameters.AddWithValue("@KharidAvarezSarfasl", TaxAdvantageData.KharidAvarezSarfasl);
                    cm.Parameters.AddWithValue("@BarKharidAvarezSarfasl", TaxAdvantageData.BarKharidAvarezSarfasl);
                    cm.Parameters.AddWithValue("@ForooshMaliatSarfasl", TaxAdvantageData.ForooshMaliatSarfasl);
                    cm.Parameters.AddWithValue("@BarForooshMaliatSarfasl", TaxAdvantageData.BarForooshMaliatSarfasl);
                    cm.Parameters.AddWithValue("@ForooshAvarezSarfasl", TaxAdvantageData.ForooshAvarezSarfasl);
                    cm.Parameters.AddWithValue("@BarForooshAvarezSarfasl", TaxAdvantageData.BarForooshAvarezSarfasl);
                    try
                    {
                        cn.Open();
                        // scope_identity() comes back as a numeric value; Convert.ToInt64 narrows
                        // it to the long the callers receive.
                        Identity = Convert.ToInt64(cm.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Failures are shown in a right-to-left message box instead of being
                        // rethrown, so callers must treat a return of 0 as failure.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Identity;
        }

        /// <summary>
        /// Despite its name, returns the next period number for the given year: the highest stored
        /// NumberDoreh plus one. For example, a year with periods 1, 2 and 3 yields 4, and a year
        /// with no rows yields 1 because ISNULL turns the empty MAX into 0.
        /// </summary>
        public int GetLastNumberDoreh(int YearAmalkard)
        {
            int NumberDoreh = 0;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText =
                        "SELECT     ISNULL(MAX(NumberDoreh), 0) AS NumberDoreh   FROM         TaxAdvantage   WHERE     (YearAmalkard = @YearAmalkard)";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@YearAmalkard", YearAmalkard);
                    try
                    {
                        cn.Open();
                        NumberDoreh = Convert.ToInt32(cm.ExecuteScalar());
                        // The increment only happens after a successful read, so a failed query
                        // returns 0 instead of 1, which callers can use to tell an error apart
                        // from an empty year.
                        NumberDoreh++;
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return NumberDoreh;
        }

        /// <summary>
        /// Builds the list rows for the UI. Criteria is appended verbatim after the joins, so it
        /// has to be a complete clause such as a WHERE and/or ORDER BY, and an empty string returns
        /// every row.
        /// </summary>
        public IList<TaxAdvantageDTO> FindDTO(string Criteria)
        {
            CommonDA commonda = new CommonDA();
            IList<TaxAdvantageDTO> TaxAdvantageDTOList = new List<TaxAdvantageDTO>();
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // FaslNumber 1 to 4 is mapped to a fixed season label and any other value to
                    // '---'. FinalSum is returned as an absolute value, and its sign moves into
                    // Tashkhis: for example, -250 comes back as FinalSum 250 with the
                    // negative-case label, and 0 gives an empty label. The LEFT JOINs keep rows
                    // with no linked Sanad, and in that case both sanad date columns are NULL.
                    cm.CommandText =
                        "SELECT     dbo.TaxAdvantage.TaxAdvantageId, dbo.TaxAdvantage.YearAmalkard, " +
                        " CASE WHEN dbo.TaxAdvantage.FaslNumber = 1 THEN 'بهار' WHEN dbo.TaxAdvantage.FaslNumber = 2 THEN 'تابستان' WHEN dbo.TaxAdvantage.FaslNumber " +
                        "  = 3 THEN 'پاییز' WHEN dbo.TaxAdvantage.FaslNumber = 4 THEN 'زمستان' ELSE '---' END AS Fasl, dbo.TaxAdvantage.FromDate,  " +
                        "  dbo.TaxAdvantage.ToDate, dbo.TaxAdvantage.NumberDoreh, dbo.TaxAdvantage.IsTahator, TahatorSanad.SanadDate AS TahatorSanadShamsiDate,  " +
                        "  dbo.TaxAdvantage.IsTasviyeh, TasviyehSanad.SanadDate AS TasviyehSanadShamsiDate, dbo.TaxAdvantage.IsEzharNameh,  " +
                        "  ABS(dbo.TaxAdvantage.FinalSum) AS FinalSum,  " +
                        "  CASE WHEN dbo.TaxAdvantage.FinalSum > 0 THEN 'پرداختنی' WHEN dbo.TaxAdvantage.FinalSum < 0 THEN 'دریافتنی' ELSE '' END AS Tashkhis " +
                        " FROM         dbo.TaxAdvantage LEFT OUTER JOIN " +
                        "  dbo.Sanad AS TahatorSanad ON dbo.TaxAdvantage.TahatorSanadId = TahatorSanad.SanadId LEFT OUTER JOIN " +
                        "  dbo.Sanad AS TasviyehSanad ON dbo.TaxAdvantage.TasviyehSanadId = TasviyehSanad.SanadId ";
                    // The base text ends with a space after the last join, so a Criteria that
                    // begins directly with a keyword still forms valid SQL.
                    cm.CommandText += Criteria;

                    cm.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (var dr = cm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                TaxAdvantageDTO TaxAdvantageDTORow = new TaxAdvantageDTO();

                                TaxAdvantageDTORow.TaxAdvantageId = Convert.ToInt64(dr["TaxAdvantageId"]);
                                TaxAdvantageDTORow.YearAmalkard = Convert.ToInt32(dr["YearAmalkard"]);
                                TaxAdvantageDTORow.Fasl = Convert.ToString(dr["Fasl"]);
                                TaxAdvantageDTORow.FromDate = Convert.ToDateTime(dr["FromDate"]);
                                TaxAdvantageDTORow.ToDate = Convert.ToDateTime(dr["ToDate"]);
                                TaxAdvantageDTORow.NumberDoreh = Convert.ToInt32(dr["NumberDoreh"]);
                                TaxAdvantageDTORow.IsTahator = Convert.ToBoolean(dr["IsTahator"]);
                                // The column is named ShamsiDate but holds the raw
                                // Sanad.SanadDate; the conversion happens here through
                                // CommonDA.MiladiToShamsi.
                                try
                                {
                                    DateTime MiladiDate = Convert.ToDateTime(dr["TahatorSanadShamsiDate"]);
                                    TaxAdvantageDTORow.TahatorSanadShamsiDate = commonda.MiladiToShamsi(MiladiDate);
                                }
                                catch (Exception ex)
                                {
                                    // Reached when the LEFT JOIN found no Sanad:
                                    // Convert.ToDateTime on DBNull throws InvalidCastException, so
                                    // an unlinked document is shown as an empty string.
                                    TaxAdvantageDTORow.TahatorSanadShamsiDate = "";
                                }
                                TaxAdvantageDTORow.IsTasviyeh = Convert.ToBoolean(dr["IsTasviyeh"]);
                                try
                                {
                                    DateTime MiladiDate = Convert.ToDateTime(dr["TasviyehSanadShamsiDate"]);
                                    TaxAdvantageDTORow.TasviyehSanadShamsiDate = commonda.MiladiToShamsi(MiladiDate);
                                }
                                catch (Exception ex)
                                {
                                    TaxAdvantageDTORow.TasviyehSanadShamsiDate = "";
                                }

                                TaxAdvantageDTORow.IsEzharNameh = Convert.ToBoolean(dr["IsEzharNameh"]);
                                // This is already the absolute value from the query, so the DTO
                                // alone cannot tell payable from receivable; Tashkhis carries that
                                // distinction.
                                TaxAdvantageDTORow.FinalSum = Convert.ToDecimal(dr["FinalSum"]);
                                TaxAdvantageDTORow.Tashkhis = Convert.ToString(dr["Tashkhis"]);
                                TaxAdvantageDTOList.Add(TaxAdvantageDTORow);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading rows leaves the list with whatever rows had
                        // already been added, so the caller can receive a partial result without
                        // knowing it.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Never null; an error or an empty match both produce an empty or short list.
            return TaxAdvantageDTOList;
        }

        /// <summary>
        /// Runs the same query as FindDTO but leaves out the row whose id equals TaxAdvantageId.
        /// This lets a caller look for other records matching Criteria, for example overlapping
        /// periods, without the record being edited counting as a match against itself.
        /// </summary>
        public IList<TaxAdvantageDTO> FindDTOTekrariInBazeZamani(long TaxAdvantageId, string Criteria)
        {
            CommonDA commonda = new CommonDA();
            IList<TaxAdvantageDTO> TaxAdvantageDTOList = new List<TaxAdvantageDTO>();
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText =
                        "SELECT     dbo.TaxAdvantage.TaxAdvantageId, dbo.TaxAdvantage.YearAmalkard, " +
                        " CASE WHEN dbo.TaxAdvantage.FaslNumber = 1 THEN 'بهار' WHEN dbo.TaxAdvantage.FaslNumber = 2 THEN 'تابستان' WHEN dbo.TaxAdvantage.FaslNumber " +
                        "  = 3 THEN 'پاییز' WHEN dbo.TaxAdvantage.FaslNumber = 4 THEN 'زمستان' ELSE '---' END AS Fasl, dbo.TaxAdvantage.FromDate,  " +
                        "  dbo.TaxAdvantage.ToDate, dbo.TaxAdvantage.NumberDoreh, dbo.TaxAdvantage.IsTahator, TahatorSanad.SanadDate AS TahatorSanadShamsiDate,  " +
                        "  dbo.TaxAdvantage.IsTasviyeh, TasviyehSanad.SanadDate AS TasviyehSanadShamsiDate, dbo.TaxAdvantage.IsEzharNameh,  " +
                        "  ABS(dbo.TaxAdvantage.FinalSum) AS FinalSum,  " +
                        "  CASE WHEN dbo.TaxAdvantage.FinalSum > 0 THEN 'پرداختنی' WHEN dbo.TaxAdvantage.FinalSum < 0 THEN 'دریافتنی' ELSE '' END AS Tashkhis " +
                        " FROM         dbo.TaxAdvantage LEFT OUTER JOIN " +
                        "  dbo.Sanad AS TahatorSanad ON dbo.TaxAdvantage.TahatorSanadId = TahatorSanad.SanadId LEFT OUTER JOIN " +
                        "  dbo.Sanad AS TasviyehSanad ON dbo.TaxAdvantage.TasviyehSanadId = TasviyehSanad.SanadId ";
                    cm.CommandText += Criteria;

                    cm.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (var dr = cm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                TaxAdvantageDTO TaxAdvantageDTORow = new TaxAdvantageDTO();

                                TaxAdvantageDTORow.TaxAdvantageId = Convert.ToInt64(dr["TaxAdvantageId"]);
                                // The id is read before the filter so that the excluded row can be
                                // skipped. A DTO is still created for it but is never added to the
                                // list.
                                if (TaxAdvantageDTORow.TaxAdvantageId != TaxAdvantageId)
                                {
                                    TaxAdvantageDTORow.YearAmalkard = Convert.ToInt32(dr["YearAmalkard"]);
                                    TaxAdvantageDTORow.Fasl = Convert.ToString(dr["Fasl"]);
                                    TaxAdvantageDTORow.FromDate = Convert.ToDateTime(dr["FromDate"]);
                                    TaxAdvantageDTORow.ToDate = Convert.ToDateTime(dr["ToDate"]);
                                    TaxAdvantageDTORow.NumberDoreh = Convert.ToInt32(dr["NumberDoreh"]);
                                    TaxAdvantageDTORow.IsTahator = Convert.ToBoolean(dr["IsTahator"]);
                                    try
                                    {
                                        DateTime MiladiDate = Convert.ToDateTime(dr["TahatorSanadShamsiDate"]);
                                        TaxAdvantageDTORow.TahatorSanadShamsiDate = commonda.MiladiToShamsi(MiladiDate);
                                    }
                                    catch (Exception ex)
                                    {
                                        TaxAdvantageDTORow.TahatorSanadShamsiDate = "";
                                    }
                                    TaxAdvantageDTORow.IsTasviyeh = Convert.ToBoolean(dr["IsTasviyeh"]);
                                    try
                                    {
                                        DateTime MiladiDate = Convert.ToDateTime(dr["TasviyehSanadShamsiDate"]);
                                        TaxAdvantageDTORow.TasviyehSanadShamsiDate = commonda.MiladiToShamsi(MiladiDate);
                                    }
                                    catch (Exception ex)
                                    {
                                        TaxAdvantageDTORow.TasviyehSanadShamsiDate = "";
                                    }
                                    TaxAdvantageDTORow.IsEzharNameh = Convert.ToBoolean(dr["IsEzharNameh"]);
                                    TaxAdvantageDTORow.FinalSum = Convert.ToDecimal(dr["FinalSum"]);
                                    TaxAdvantageDTORow.Tashkhis = Convert.ToString(dr["Tashkhis"]);
                                    TaxAdvantageDTOList.Add(TaxAdvantageDTORow);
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
            return TaxAdvantageDTOList;
        }

        /// <summary>
        /// Loads the full entity including MyTimeStamp, which Update needs for its concurrency
        /// check. Returns null after showing the error if the query fails. NULL columns leave the
        /// DATA object's default values in place.
        /// </summary>
        public TaxAdvantageDATA GetById(long TaxAdvantageId)
        {
            TaxAdvantageDATA TaxAdvantageData = new TaxAdvantageDATA();
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = "select * from TaxAdvantage where TaxAdvantageId=@TaxAdvantageId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageId);
                    try
                    {
                        cn.Open();
                        using (var dr = cm.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, GetOrdinal
                            // still works against the schema, but the first IsDBNull call throws,
                            // which sends control to the catch and makes the method return null.
                            dr.Read();
                            int ordNumberDoreh = dr.GetOrdinal("NumberDoreh");
                            int ordYearAmalkard = dr.GetOrdinal("YearAmalkard");
                            int ordTaxDate = dr.GetOrdinal("TaxDate");
                            int ordFromDate = dr.GetOrdinal("FromDate");
                            int ordToDate = dr.GetOrdinal("ToDate");
                            int ordFaslNumber = dr.GetOrdinal("FaslNumber");
                            int ordSumMaliatPishPardakhti = dr.GetOrdinal("SumMaliatPishPardakhti");
                            int ordSumAvarezPishPardakhti = dr.GetOrdinal("SumAvarezPishPardakhti");
                            int ordTotalPishPardakhti = dr.GetOrdinal("TotalPishPardakhti");
                            int ordSumMaliatDaryafti = dr.GetOrdinal("SumMaliatDaryafti");
                            int ordSumAvarezDaryafti = dr.GetOrdinal("SumAvarezDaryafti");
                            int ordTotalAvarezDaryafti = dr.GetOrdinal("TotalAvarezDaryafti");
                            int ordFinalSum = dr.GetOrdinal("FinalSum");
                            int ordIsTahator = dr.GetOrdinal("IsTahator");
                            int ordTahatorSanadId = dr.GetOrdinal("TahatorSanadId");
                            int ordIsTasviyeh = dr.GetOrdinal("IsTasviyeh");
                            int ordTasviyehSanadId = dr.GetOrdinal("TasviyehSanadId");
                            int ordIsEzharNameh = dr.GetOrdinal("IsEzharNameh");
                            int ordKharidMaliatSarfasl = dr.GetOrdinal("KharidMaliatSarfasl");
                            int ordBarKharidMaliatSarfasl = dr.GetOrdinal("BarKharidMaliatSarfasl");
                            int ordKharidAvarezSarfasl = dr.GetOrdinal("KharidAvarezSarfasl");
                            int ordBarKharidAvarezSarfasl = dr.GetOrdinal("BarKharidAvarezSarfasl");
                            int ordForooshMaliatSarfasl = dr.GetOrdinal("ForooshMaliatSarfasl");
                            int ordBarForooshMaliatSarfasl = dr.GetOrdinal("BarForooshMaliatSarfasl");
                            int ordForooshAvarezSarfasl = dr.GetOrdinal("ForooshAvarezSarfasl");
                            int ordBarForooshAvarezSarfasl = dr.GetOrdinal("BarForooshAvarezSarfasl");
                            int ordmyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            // The id is copied from the argument rather than read from the row,
                            // since the WHERE clause guarantees they are equal.
                            TaxAdvantageData.TaxAdvantageId = TaxAdvantageId;
                            if (!dr.IsDBNull(ordNumberDoreh))
                            {
                                TaxAdvantageData.NumberDoreh = Convert.ToInt32(dr[ordNumberDoreh]);
                            }
                            if (!dr.IsDBNull(ordYearAmalkard))
                            {
                                TaxAdvantageData.YearAmalkard = Convert.ToInt32(dr[ordYearAmalkard]);
                            }
                            if (!dr.IsDBNull(ordTaxDate))
                            {
                                TaxAdvantageData.TaxDate = Convert.ToDateTime(dr[ordTaxDate]);
                            }
                            if (!dr.IsDBNull(ordFromDate))
                            {
                                TaxAdvantageData.FromDate = Convert.ToDateTime(dr[ordFromDate]);
                            }
                            if (!dr.IsDBNull(ordToDate))
                            {
                                TaxAdvantageData.ToDate = Convert.ToDateTime(dr[ordToDate]);
                            }
                            if (!dr.IsDBNull(ordFaslNumber))
                            {
                                TaxAdvantageData.FaslNumber = Convert.ToInt32(dr[ordFaslNumber]);
                            }
                            if (!dr.IsDBNull(ordSumMaliatPishPardakhti))
                            {
                                TaxAdvantageData.SumMaliatPishPardakhti = Convert.ToDecimal(dr[ordSumMaliatPishPardakhti]);
                            }
                            if (!dr.IsDBNull(ordSumAvarezPishPardakhti))
                            {
                                TaxAdvantageData.SumAvarezPishPardakhti = Convert.ToDecimal(dr[ordSumAvarezPishPardakhti]);
                            }
                            if (!dr.IsDBNull(ordTotalPishPardakhti))
                            {
                                TaxAdvantageData.TotalPishPardakhti = Convert.ToDecimal(dr[ordTotalPishPardakhti]);
                            }
                            if (!dr.IsDBNull(ordSumMaliatDaryafti))
                            {
                                TaxAdvantageData.SumMaliatDaryafti = Convert.ToDecimal(dr[ordSumMaliatDaryafti]);
                            }
                            if (!dr.IsDBNull(ordSumAvarezDaryafti))
                            {
                                TaxAdvantageData.SumAvarezDaryafti = Convert.ToDecimal(dr[ordSumAvarezDaryafti]);
                            }
                            if (!dr.IsDBNull(ordTotalAvarezDaryafti))
                            {
                                TaxAdvantageData.TotalAvarezDaryafti = Convert.ToDecimal(dr[ordTotalAvarezDaryafti]);
                            }
                            if (!dr.IsDBNull(ordFinalSum))
                            {
                                TaxAdvantageData.FinalSum = Convert.ToDecimal(dr[ordFinalSum]);
                            }
                            if (!dr.IsDBNull(ordIsTahator))
                            {
                                TaxAdvantageData.IsTahator = Convert.ToBoolean(dr[ordIsTahator]);
                            }
                            if (!dr.IsDBNull(ordTahatorSanadId))
                            {
                                TaxAdvantageData.TahatorSanadId = Convert.ToInt32(dr[ordTahatorSanadId]);
                            }
                            if (!dr.IsDBNull(ordIsTasviyeh))
                            {
                                TaxAdvantageData.IsTasviyeh = Convert.ToBoolean(dr[ordIsTasviyeh]);
                            }
                            if (!dr.IsDBNull(ordTasviyehSanadId))
                            {
                                TaxAdvantageData.TasviyehSanadId = Convert.ToInt32(dr[ordTasviyehSanadId]);
                            }
                            if (!dr.IsDBNull(ordIsEzharNameh))
                            {
                                TaxAdvantageData.IsEzharNameh = Convert.ToBoolean(dr[ordIsEzharNameh]);
                            }
                            if (!dr.IsDBNull(ordKharidMaliatSarfasl))
                            {
                                TaxAdvantageData.KharidMaliatSarfasl = Convert.ToString(dr[ordKharidMaliatSarfasl]);
                            }
                            if (!dr.IsDBNull(ordBarKharidMaliatSarfasl))
                            {
                                TaxAdvantageData.BarKharidMaliatSarfasl = Convert.ToString(dr[ordBarKharidMaliatSarfasl]);
                            }
                            if (!dr.IsDBNull(ordKharidAvarezSarfasl))
                            {
                                TaxAdvantageData.KharidAvarezSarfasl = Convert.ToString(dr[ordKharidAvarezSarfasl]);
                            }
                            if (!dr.IsDBNull(ordBarKharidAvarezSarfasl))
                            {
                                TaxAdvantageData.BarKharidAvarezSarfasl = Convert.ToString(dr[ordBarKharidAvarezSarfasl]);
                            }
                            if (!dr.IsDBNull(ordForooshMaliatSarfasl))
                            {
                                TaxAdvantageData.ForooshMaliatSarfasl = Convert.ToString(dr[ordForooshMaliatSarfasl]);
                            }
                            if (!dr.IsDBNull(ordBarForooshMaliatSarfasl))
                            {
                                TaxAdvantageData.BarForooshMaliatSarfasl = Convert.ToString(dr[ordBarForooshMaliatSarfasl]);
                            }
                            if (!dr.IsDBNull(ordForooshAvarezSarfasl))
                            {
                                TaxAdvantageData.ForooshAvarezSarfasl = Convert.ToString(dr[ordForooshAvarezSarfasl]);
                            }
                            if (!dr.IsDBNull(ordBarForooshAvarezSarfasl))
                            {
                                TaxAdvantageData.BarForooshAvarezSarfasl = Convert.ToString(dr[ordBarForooshAvarezSarfasl]);
                            }
                            if (!dr.IsDBNull(ordmyTimeStamp))
                            {
                                // Kept as the raw byte array so that Update can compare it byte by
                                // byte with the copy the caller loaded earlier.
                                TaxAdvantageData.MyTimeStamp = (byte[])dr[ordmyTimeStamp];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the signal Update relies on to report code -1.
                        TaxAdvantageData = null;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return TaxAdvantageData;
        }

        /// <summary>
        /// Optimistic-concurrency update. NetWorkCode is -1 when the stored row cannot be loaded, 1
        /// when its timestamp no longer matches the caller's copy (someone else saved in between),
        /// and 0 otherwise. A failure in the UPDATE itself is only shown in a message box and still
        /// leaves 0.
        /// </summary>
        public void Update(TaxAdvantageDATA TaxAdvantageData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // A fresh read is needed because the caller's MyTimeStamp reflects the row as it was
            // when the caller loaded it.
            TaxAdvantageDATA TaxAdvantageDataForTimeStamp = GetById(TaxAdvantageData.TaxAdvantageId);
            if (TaxAdvantageDataForTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the length of the stored timestamp and reads the caller's array
            // at the same positions. The caller's MyTimeStamp must therefore be non-null and at
            // least that long.
            int intlength = TaxAdvantageDataForTimeStamp.MyTimeStamp.GetLength(0);
            for (int i = 0; i < intlength; i++)
            {
                // Each byte is compared through its decimal string. For example, stored byte 209
                // against the caller's 208 gives "209" != "208", and the method returns 1 without
                // writing anything.
                string TA = TaxAdvantageData.MyTimeStamp.GetValue(i).ToString();
                string TD = TaxAdvantageDataForTimeStamp.MyTimeStamp.GetValue(i).ToString();
                if (TA != TD)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // Writes only the period and amount columns. TaxDate, the Is flags, the sanad
                    // ids and the Sarfasl text columns are left unchanged; the flag/id pairs are
                    // changed only through the UpdateXxxSanad and DeleteXxxSanad methods.
                    cm.CommandText =
                        "Update TaxAdvantage  set NumberDoreh=@NumberDoreh,YearAmalkard=@YearAmalkard,FromDate=@FromDate,ToDate=@ToDate,FaslNumber=@FaslNumber,SumMaliatPishPardakhti=@SumMaliatPishPardakhti,SumAvarezPishPardakhti=@SumAvarezPishPardakhti,TotalPishPardakhti=@TotalPishPardakhti,SumMaliatDaryafti=@SumMaliatDaryafti,SumAvarezDaryafti=@SumAvarezDaryafti,TotalAvarezDaryafti=@TotalAvarezDaryafti,FinalSum=@FinalSum where ( TaxAdvantageId=@TaxAdvantageId ) ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@NumberDoreh", TaxAdvantageData.NumberDoreh);
                    cm.Parameters.AddWithValue("@YearAmalkard", TaxAdvantageData.YearAmalkard);
                    cm.Parameters.AddWithValue("@FromDate", TaxAdvantageData.FromDate);
                    cm.Parameters.AddWithValue("@ToDate", TaxAdvantageData.ToDate);
                    cm.Parameters.AddWithValue("@FaslNumber", TaxAdvantageData.FaslNumber);
                    cm.Parameters.AddWithValue("@SumMaliatPishPardakhti", TaxAdvantageData.SumMaliatPishPardakhti);
                    cm.Parameters.AddWithValue("@SumAvarezPishPardakhti", TaxAdvantageData.SumAvarezPishPardakhti);
                    cm.Parameters.AddWithValue("@TotalPishPardakhti", TaxAdvantageData.TotalPishPardakhti);
                    cm.Parameters.AddWithValue("@SumMaliatDaryafti", TaxAdvantageData.SumMaliatDaryafti);
                    cm.Parameters.AddWithValue("@SumAvarezDaryafti", TaxAdvantageData.SumAvarezDaryafti);
                    cm.Parameters.AddWithValue("@TotalAvarezDaryafti", TaxAdvantageData.TotalAvarezDaryafti);
                    cm.Parameters.AddWithValue("@FinalSum", TaxAdvantageData.FinalSum);
                    cm.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageData.TaxAdvantageId);
                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Reached after the concurrency check has already passed, so NetWorkCode
                        // stays 0 even though nothing was saved.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when the statement throws. Deleting an id that does not exist still
        /// returns true, because the affected row count is not checked.
        /// </summary>
        public bool Delete(long TaxAdvantageId)
        {
            bool res = true;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = " Delete From TaxAdvantage  where (TaxAdvantageId=@TaxAdvantageId) ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageId);
                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        res = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Sets the Tahator flag and document id from the passed object, touching no other column.
        /// The caller is expected to have created the Sanad first so that there is an id to store.
        /// </summary>
        public void UpdateTahatorSanad(TaxAdvantageDATA TaxAdvantageData)
        {
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText =
                        "Update TaxAdvantage  set IsTahator=@IsTahator,TahatorSanadId=@TahatorSanadId  where ( TaxAdvantageId=@TaxAdvantageId ) ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@IsTahator", TaxAdvantageData.IsTahator);
                    cm.Parameters.AddWithValue("@TahatorSanadId", TaxAdvantageData.TahatorSanadId);
                    cm.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageData.TaxAdvantageId);
                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Undoes a Tahator link. Inside one transaction it resets IsTahator and TahatorSanadId to
        /// 0 and then deletes the document and its detail rows through SanadDA and SanadDetailDA.
        /// If any step throws, all of it is rolled back and false is returned.
        /// </summary>
        public bool DeleteTahatorSanad(TaxAdvantageDATA TaxAdvantageData)
        {
            SanadDA sanadda = new SanadDA();
            SanadDetailDA sanaddetailda = new SanadDetailDA();

            bool res = true;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // Zero is the value FindTahatorSanadId treats as "no document", so after this
                    // reset the row no longer counts as referencing any Sanad.
                    cm.CommandText =
                        "Update TaxAdvantage  set IsTahator=0,TahatorSanadId=0  where ( TaxAdvantageId=@TaxAdvantageId ) ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageData.TaxAdvantageId);
                    try
                    {
                        cn.Open();
                        // The transaction is opened only after Open succeeds. A failure to connect
                        // or to begin the transaction falls through to the outer catch instead.
                        using (var trn = cn.BeginTransaction())
                        {
                            // SqlCommand refuses to execute on a connection with a pending local
                            // transaction unless the transaction is assigned, and the helpers
                            // below receive this same command.
                            cm.Transaction = trn;
                            try
                            {
                                cm.ExecuteNonQuery();
                                // The document id comes from the passed object, not from the row
                                // just reset. The caller must therefore pass the entity as loaded
                                // before the reset, typically through GetById, or these deletes
                                // would target id 0.
                                sanadda.Delete(TaxAdvantageData.TahatorSanadId, cm);
                                sanaddetailda.Delete(TaxAdvantageData.TahatorSanadId, cm);
                                trn.Commit();
                            }
                            catch (Exception ex)
                            {
                                res = false;
                                // Rolls back the flag reset together with any deletions already
                                // done, so the record and its document stay consistent.
                                trn.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers errors raised before or around the transaction, such as opening
                        // the connection, and reports them with a plain MessageBox instead of the
                        // right-to-left one.
                        res = false;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Same as UpdateTahatorSanad, but for the Tasviyeh flag and document id.
        /// </summary>
        public void UpdateTasviyehSanad(TaxAdvantageDATA TaxAdvantageData)
        {
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText =
                        "Update TaxAdvantage  set IsTasviyeh=@IsTasviyeh,TasviyehSanadId=@TasviyehSanadId  where ( TaxAdvantageId=@TaxAdvantageId ) ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@IsTasviyeh", TaxAdvantageData.IsTasviyeh);
                    cm.Parameters.AddWithValue("@TasviyehSanadId", TaxAdvantageData.TasviyehSanadId);
                    cm.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageData.TaxAdvantageId);
                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Same as DeleteTahatorSanad, but for the Tasviyeh link: resets IsTasviyeh and
        /// TasviyehSanadId to 0 and deletes the document and its details in one transaction,
        /// returning false and rolling back on failure.
        /// </summary>
        public bool DeleteTasviyehSanad(TaxAdvantageDATA TaxAdvantageData)
        {
            SanadDA sanadda = new SanadDA();
            SanadDetailDA sanaddetailda = new SanadDetailDA();

            bool res = true;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText =
                        "Update TaxAdvantage  set IsTasviyeh=0,TasviyehSanadId=0  where ( TaxAdvantageId=@TaxAdvantageId ) ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@TaxAdvantageId", TaxAdvantageData.TaxAdvantageId);
                    try
                    {
                        cn.Open();
                        using (var trn = cn.BeginTransaction())
                        {
                            cm.Transaction = trn;
                            try
                            {
                                cm.ExecuteNonQuery();
                                // As with the Tahator case, the id is taken from the passed object
                                // and must be the one stored before this reset.
                                sanadda.Delete(TaxAdvantageData.TasviyehSanadId, cm);
                                sanaddetailda.Delete(TaxAdvantageData.TasviyehSanadId, cm);
                                trn.Commit();
                            }
                            catch (Exception ex)
                            {
                                res = false;
                                trn.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        res = false;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Reports whether any TaxAdvantage row uses SanadId as its Tahator document, so that other
        /// code can check for the link before touching that Sanad. Tasviyeh links are not checked
        /// here. Returns false on error as well as when nothing matches.
        /// </summary>
        public bool FindTahatorSanadId(int SanadId)
        {
            bool res=false;
            // Ids of 0 or less return false without a query. This matters because unlinked rows
            // store 0, and querying for 0 would match every reset row.
            if (SanadId > 0)
            {
                using (var cn = new SqlConnection(_ConSTR))
                {
                    using (var cm = new SqlCommand())
                    {
                        cm.Connection = cn;
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.CommandText = "SELECT TaxAdvantageId  FROM   dbo.TaxAdvantage  Where TahatorSanadId=@TahatorSanadId ";
                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@TahatorSanadId", SanadId);
                        try
                        {
                            cn.Open();
                            using (var dr = cm.ExecuteReader())
                            {
                                // Only whether any row exists matters, so the rows are never read;
                                // one matching record is enough for true.
                                if (dr.HasRows)
                                {
                                    res = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            return res;
        }
    }
}
