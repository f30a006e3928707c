/*
 * Builds a SELECT over the Customer table from a list of chosen print columns, runs it, and maps
 * each returned row to a CustomerDTO. CustomerForPrint composes the query text and hands it to
 * FindDTOForPrint, which executes it on the instance's single shared command and connection and
 * reads each field through ReadColumn. The connection is opened and closed within each
 * FindDTOForPrint call, so calls on one instance must not overlap. FillCustomerDTO supplies the
 * list of candidate columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class CustomerPrintDA
    {
        /// <summary>
        /// Created once per instance and reused by every query; the constructor binds it to
        /// m_sqlconn.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public CustomerPrintDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is copied when the object is built, so later changes to
            // SplashForm.ConStr do not reach an existing instance.
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// پر کردن مشخصات یک ستون
        /// </summary>
        private AdvancedTablePrintDTO ProcFillCustDTO(int Id, string ColName, string TitrName, bool Show, int ColIndex, string FontName, int FontSize, string SampleFont, int AlignmentFont, int ColWitdh, string FielName)
        {
            AdvancedTablePrintDTO col = new AdvancedTablePrintDTO();
            return col;
        }

        /// <summary>
        /// پر کردن ستون های مورد نظر که می توان از آنچا انتخاب کرد
        /// </summary>
        public IList<AdvancedTablePrintDTO> FillCustomerDTO()
        {
            IList<AdvancedTablePrintDTO> CaptionList = new List<AdvancedTablePrintDTO>();
            CaptionList.Add(ProcFillCustDTO(0, "ردیف", "ردیف", true, 1, "B Tehran", 12, "نمونه قلم", 1, 40, "Row"));
            CaptionList.Add(ProcFillCustDTO(1, "نام طرف حساب", "نام طرف حساب", true, 2, "B Tehran", 12, "نمونه قلم", 1, 150, "FirstName"));
            CaptionList.Add(ProcFillCustDTO(2, "نام خانوادگی", "نام خانوادگی", true, 3, "B Tehran", 12, "نمونه قلم", 1, 150, "LastName"));
            CaptionList.Add(ProcFillCustDTO(3, "آدرس", "آدرس", true, 4, "B Tehran", 12, "نمونه قلم", 1, 200, "Address"));
            CaptionList.Add(ProcFillCustDTO(4, "تلفن", "تلفن", true, 5, "B Tehran", 12, "نمونه قلم", 1, 100, "OfficeTel"));
            CaptionList.Add(ProcFillCustDTO(5, "موبایل", "موبایل", true, 6, "B Tehran", 12, "نمونه قلم", 1, 100, "OfficeMobile"));
            CaptionList.Add(ProcFillCustDTO(5, "توضیحات", "توضیحات", true, 7, "B Tehran", 12, "نمونه قلم", 1, 100, "Description"));
            return CaptionList;
        }

        public IList<CustomerDTO> FindDTOForPrint(string Criteria)
        {
            IList<CustomerDTO> custList= new List<CustomerDTO>();
            m_sqlcommand.CommandType = CommandType.Text;
            // The shared command is reused, so each call replaces the previous CommandText. A
            // column read below that the query does not return is read as an empty string.
            m_sqlcommand.CommandText = Criteria;
            // Opened before the try block, so if Open throws there is nothing for finally to
            // close. Opening an already open connection throws, which is why overlapping calls
            // fail.
            m_sqlconn.Open();
            SqlDataReader reader = null;
            try
            {
                reader = m_sqlcommand.ExecuteReader();
                while (reader.Read())
                {
                    CustomerDTO cust = new CustomerDTO();
                    cust.FirstName= ReadColumn(reader, "FirstName");
                    cust.LastName = ReadColumn(reader, "LastName");
                    cust.OfficeTel = ReadColumn(reader, "OfficeTel");
                    cust.OfficeMobile = ReadColumn(reader, "OfficeMobile");
                    cust.Address= ReadColumn(reader, "Address");
                    cust.Description= ReadColumn(reader, "Description");
                    custList.Add(cust);
                }
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                m_sqlconn.Close();
            }
            return custList;
        }

        /// <summary>
        /// Scans the result's columns in order and returns the first whose name matches, ignoring
        /// case. A DBNull value yields an empty string through ToString.
        /// </summary>
        private static string ReadColumn(SqlDataReader reader, string name)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    return reader[i].ToString();
            }
            return "";
        }

        public IList<CustomerDTO> CustomerForPrint(AdvancedPrintDATA cust_PrintDATA)
        {
            IList<CustomerDTO> custList = new List<CustomerDTO>();
            string SqlTxtE;
            SqlTxtE = "select ";

            // Columns appear in the SELECT in the same order as Cust_Print.
            for (int Loop = 0; Loop < cust_PrintDATA.Cust_Print.Count; Loop++)
            {
                // Row is not a Customer column, so a field named row in any casing is left out of
                // the SELECT.
                if (cust_PrintDATA.Cust_Print[Loop].FieldName.ToLower() != "row")
                {
                    // Each name is bracket-quoted with any ']' doubled, so a name like a]b becomes
                    // [a]]b] and stays a single identifier.
                    SqlTxtE += "[" + cust_PrintDATA.Cust_Print[Loop].FieldName.Replace("]", "]]") + "], ";
                }
            }
            // Drops the trailing ", ". If every field was row or the list was empty, "select "
            // becomes "selec", and the query fails when it is executed.
            SqlTxtE = SqlTxtE.Substring(0, SqlTxtE.Length - 2);
            SqlTxtE = SqlTxtE + " from Customer";
            string SearchCriteria = "";
            bool HasCri = false;
            if (HasCri)
            {
                SearchCriteria = " Where " + SearchCriteria;
                SearchCriteria = SearchCriteria.Substring(0, SearchCriteria.Length - 5);
            }
            else
            {
                SearchCriteria = "";
            }

            SqlTxtE += SearchCriteria;
            string SortCriteria = "";
            bool HasCriS = false;
            for (int Loop = 0; Loop < cust_PrintDATA.Cust_PrintSort.Count; Loop++)
            {
            }

            if (HasCriS)
            {
                SortCriteria = " Order By " + SortCriteria;
                SortCriteria = SortCriteria.Substring(0, SortCriteria.Length - 2);
            }
            else
            {
                SortCriteria = "";
            }

            SqlTxtE += SortCriteria;
            // With fields Row, FirstName and LastName, the text passed is "select [FirstName],
            // [LastName] from Customer".
            custList = FindDTOForPrint(SqlTxtE);
            return custList;
        }

    }
}
