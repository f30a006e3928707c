/*
 * Keeps groups of similar headings in table SilmilarSarfaslCode, where each row links one
 * reference heading (Source columns) to one similar heading (Dest columns) by their three code
 * parts. Lookups go through Read and deletes go through Run. Both bind the same three parameters
 * with AddCodes, so the SourceIs and DestIs fragments can be dropped into any statement. Insert
 * checks both headings with FindSourceSarfasl before writing, and refuses a pair that would put a
 * heading in a second group or turn a reference heading into a similar one. FindDTO joins each
 * similar heading of a group to its name through SarfaslDA.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Groups of similar account headings (table SilmilarSarfaslCode): one row per similar (Dest) heading
    /// of a reference (Source) heading.
    /// </summary>
    public class SilmilarSarfaslCodeDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr once, in the constructor; an instance keeps this string
        /// even if ConStr is changed later.
        /// </summary>
        string _ConSTR;
        /// <summary>
        /// SourceIs and DestIs bind the same three parameter names, so one AddCodes call fills
        /// either fragment, or both at once as in FindSourceSarfasl. The column spellings differ
        /// between them (SourceMoien_Code against DestMoein_Code) and must match the table as
        /// written.
        /// </summary>
        const string SourceIs = " SourceCol_Code=@Col_Code AND SourceMoien_Code=@Moien_Code AND SourceTafzili_Code=@Tafzili_Code ";
        const string DestIs = " DestCol_Code=@Col_Code AND DestMoein_Code=@Moien_Code AND DestTafzili_Code=@Tafzili_Code ";

        public SilmilarSarfaslCodeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>The group row of a heading that is a reference or a similar heading; null when it is in no group.</summary>
        public SilmilarSarfaslCodeDATA FindSourceSarfasl(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            // The OR matches a row whether the heading is the reference or a similar heading of
            // it. TOP 1 keeps a single such row, and Insert reads only its Source columns to tell
            // which role the heading has.
            IList<SilmilarSarfaslCodeDATA> List = Read("SELECT TOP 1 * FROM SilmilarSarfaslCode WHERE (" + SourceIs + ") OR (" + DestIs + ")", Col_Code, Moien_Code, Tafzili_Code);
            // An empty list gives null, and so does a list left empty after Read has shown an
            // error.
            return List.Count == 0 ? null : List[0];
        }

        /// <summary>Every row of the group of this reference heading.</summary>
        public IList<SilmilarSarfaslCodeDATA> FindAllData(string SourceCol_Code, string SourceMoien_Code, string SourceTafzili_Code)
        {
            // Only rows whose Source columns match are returned, so the code of a heading that is
            // only a similar heading yields an empty list.
            return Read("SELECT * FROM SilmilarSarfaslCode WHERE " + SourceIs + " ORDER BY SimilarSarfaslCodeId", SourceCol_Code, SourceMoien_Code, SourceTafzili_Code);
        }

        /// <summary>Code and name of the similar headings of this reference heading.</summary>
        public IList<SilmilarSarfaslCodeDTO> FindDTO(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            IList<SilmilarSarfaslCodeDTO> List = new List<SilmilarSarfaslCodeDTO>();
            SarfaslDA theSarfaslDA = new SarfaslDA();
            // DTOs follow the row order of FindAllData, and one SarfaslDA lookup is made per row.
            foreach (SilmilarSarfaslCodeDATA D in FindAllData(Col_Code, Moien_Code, Tafzili_Code))
            {
                // The full code is the three Dest parts joined with no separator, e.g. "1", "02"
                // and "003" give "102003", and the heading is looked up by that string.
                SarfaslDATA S = theSarfaslDA.GetSarfaslByCode(D.DestCol_Code + D.DestMoein_Code + D.DestTafzili_Code);
                SilmilarSarfaslCodeDTO dto = new SilmilarSarfaslCodeDTO();
                dto.SarfaslCode = D.DestCol_Code + D.DestMoein_Code + D.DestTafzili_Code;
                // A code with no matching heading still gets a DTO, with an empty name.
                dto.SarfaslName = S == null ? "" : S.SarfaslName;
                List.Add(dto);
            }
            return List;
        }

        /// <summary>
        /// Adds Dest as a similar heading of Source. Returns -1 when Source or Dest is already a similar heading
        /// in another group (found_* is that heading), 0 when Dest is itself a reference heading, 1 when added.
        /// </summary>
        public int Insert(string Col_Code, string Moien_Code, string Tafzili_Code, string DestCol_Code, string DestMoien_Code, string DestTafzili_Code,
                          out string found_Col, out string found_Moien, out string found_Tafzili)
        {
            // found_* is preset to the Source heading, so it is already correct for the first -1
            // return; out parameters must be assigned on every path.
            found_Col = Col_Code; found_Moien = Moien_Code; found_Tafzili = Tafzili_Code;
            SilmilarSarfaslCodeDATA D = FindSourceSarfasl(Col_Code, Moien_Code, Tafzili_Code);
            // A found row whose Source differs means this heading is a similar heading in some
            // group. Example: with row Source 10/20/30, Dest 11/20/30, Insert(11,20,30, …) returns
            // -1 with found_* = 11/20/30. A row whose Source is this heading, or no row at all,
            // lets the insert go on.
            if (D != null && D.SourceCol_Code + D.SourceMoien_Code + D.SourceTafzili_Code != Col_Code + Moien_Code + Tafzili_Code)
                return -1;
            D = FindSourceSarfasl(DestCol_Code, DestMoien_Code, DestTafzili_Code);
            if (D != null)
            {
                found_Col = DestCol_Code; found_Moien = DestMoien_Code; found_Tafzili = DestTafzili_Code;
                // A Dest that is the reference of its own group gives 0. A Dest that is a similar
                // heading anywhere, this group included, gives -1: with row Source 10/20/30, Dest
                // 11/20/30, Insert(10,20,30, 11,20,30) returns -1 with found_* = 11/20/30.
                return D.SourceCol_Code + D.SourceMoien_Code + D.SourceTafzili_Code == DestCol_Code + DestMoien_Code + DestTafzili_Code ? 0 : -1;
            }
            // Unlike Read and Run, this write has no catch, so a failed open or insert throws to
            // the caller instead of returning 1.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand("Insert Into SilmilarSarfaslCode (SourceCol_Code,SourceMoien_Code,SourceTafzili_Code,DestCol_Code,DestMoein_Code,DestTafzili_Code) " +
                                                   " values (@Col_Code,@Moien_Code,@Tafzili_Code,@DestCol_Code,@DestMoein_Code,@DestTafzili_Code)", cn))
            {
                // AddCodes binds the Source values under the shared @Col_Code names. The Dest
                // values need names of their own because this statement uses all six.
                AddCodes(cmd, Col_Code, Moien_Code, Tafzili_Code);
                cmd.Parameters.AddWithValue("@DestCol_Code", DestCol_Code);
                cmd.Parameters.AddWithValue("@DestMoein_Code", DestMoien_Code);
                cmd.Parameters.AddWithValue("@DestTafzili_Code", DestTafzili_Code);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            return 1;
        }

        /// <summary>Takes a similar heading out of its group.</summary>
        public void Delete(string Col_Code, string Moien_Code, string Tafzili_Code, SqlCommand theCommand)
        {
            // Matching on the Dest columns removes only this similar heading's row; the reference
            // heading and its other similar headings stay.
            Run("Delete From SilmilarSarfaslCode WHERE " + DestIs, Col_Code, Moien_Code, Tafzili_Code, theCommand);
        }

        public void Delete(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            Run("Delete From SilmilarSarfaslCode WHERE " + DestIs, Col_Code, Moien_Code, Tafzili_Code, null);
        }

        /// <summary>Removes the whole group of a reference heading.</summary>
        public void DeleteSourceSarfaslCode(string Col_Code, string Moien_Code, string Tafzili_Code, SqlCommand theCommand)
        {
            // Every row whose Source is this heading is removed, which empties the group; a
            // heading that is only a similar heading matches nothing here.
            Run("Delete From SilmilarSarfaslCode WHERE " + SourceIs, Col_Code, Moien_Code, Tafzili_Code, theCommand);
        }

        public void DeleteSourceSarfaslCode(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            Run("Delete From SilmilarSarfaslCode WHERE " + SourceIs, Col_Code, Moien_Code, Tafzili_Code, null);
        }

        void Run(string Sql, string Col_Code, string Moien_Code, string Tafzili_Code, SqlCommand theCommand)
        {
            // With a caller's command, the statement runs on the caller's connection and
            // transaction, and any exception goes to the caller. The command's text and parameters
            // are overwritten, so afterwards it holds this statement.
            if (theCommand != null)
            {
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = Sql;
                AddCodes(theCommand, Col_Code, Moien_Code, Tafzili_Code);
                theCommand.ExecuteNonQuery();
                return;
            }
            // Without a command, a private connection is used, and errors are shown in a message
            // box and then swallowed.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand(Sql, cn))
            {
                AddCodes(cmd, Col_Code, Moien_Code, Tafzili_Code);
                try
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        static void AddCodes(SqlCommand cmd, string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            // Clear drops parameters left by earlier statements on a shared command, so the three
            // names are never added twice. Null codes are bound as empty strings, because a
            // parameter whose value is null is not sent at all.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@Col_Code", Col_Code ?? "");
            cmd.Parameters.AddWithValue("@Moien_Code", Moien_Code ?? "");
            cmd.Parameters.AddWithValue("@Tafzili_Code", Tafzili_Code ?? "");
        }

        IList<SilmilarSarfaslCodeDATA> Read(string Sql, string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            IList<SilmilarSarfaslCodeDATA> List = new List<SilmilarSarfaslCodeDATA>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand(Sql, cn))
            {
                AddCodes(cmd, Col_Code, Moien_Code, Tafzili_Code);
                try
                {
                    cn.Open();
                    // Columns are read by name, so SELECT * works as long as the table keeps these
                    // column names.
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            SilmilarSarfaslCodeDATA D = new SilmilarSarfaslCodeDATA();
                            D.SimilarSarfaslCodeId = Convert.ToInt32(dr["SimilarSarfaslCodeId"]);
                            // A NULL code column becomes an empty string through Convert.ToString,
                            // so in the concatenated comparisons it acts like an empty code part.
                            D.SourceCol_Code = Convert.ToString(dr["SourceCol_Code"]);
                            D.SourceMoien_Code = Convert.ToString(dr["SourceMoien_Code"]);
                            D.SourceTafzili_Code = Convert.ToString(dr["SourceTafzili_Code"]);
                            D.DestCol_Code = Convert.ToString(dr["DestCol_Code"]);
                            D.DestMoein_Code = Convert.ToString(dr["DestMoein_Code"]);
                            D.DestTafzili_Code = Convert.ToString(dr["DestTafzili_Code"]);
                            List.Add(D);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown and swallowed, so callers get the rows read so far, often
                    // none, and cannot tell a failure from no match.
                    MessageBox.Show(ex.Message);
                }
            }
            return List;
        }
    }
}
