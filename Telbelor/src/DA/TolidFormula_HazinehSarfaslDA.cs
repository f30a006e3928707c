using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.WinUI;
namespace Telbelor.DA
{
    public class TolidFormula_HazinehSarfaslDA
    {
        #region - Fields-

        string _ConSTR;

        #endregion

        #region - Constructors -

        public TolidFormula_HazinehSarfaslDA()
        {
            this._ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region - Methods -

        

        public void Insert(TolidFormula_HazinehSarfaslDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into TolidFormula_HazinehSarfasl " +
                                     " (TolidFormulaId" +
                    				 ",HazinehSarfaslId" +
                    				 ",HazinehValue)" +
                     " values " +
                               " (@TolidFormulaId" +
                    		   ",@HazinehSarfaslId" +
                    		   ",@HazinehValue) ";

            theCommand.Parameters.Clear();
            		theCommand.Parameters.AddWithValue("@TolidFormulaId", ItemData.TolidFormulaId);
            		theCommand.Parameters.AddWithValue("@HazinehSarfaslId", ItemData.HazinehSarfaslId);
            		theCommand.Parameters.AddWithValue("@HazinehValue", ItemData.HazinehValue);
            theCommand.ExecuteNonQuery();
        }

        public void Delete(int TolidFormulaId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText="delete from TolidFormula_HazinehSarfasl " +
								   " where TolidFormulaId=@TolidFormulaId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
            
            theCommand.ExecuteNonQuery();
        }

        public IList<TolidFormula_HazinehSarfaslDATA> FillTolidFormula_HazinehSarfaslList(int TolidFormulaId)
        {
            SarfaslDA aSarfaslDA = new SarfaslDA();

            IList<TolidFormula_HazinehSarfaslDATA> ItemList = new List<TolidFormula_HazinehSarfaslDATA>();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_Inv_TolidFormula_HazinehSarfasl_GetByTolidFormulaId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            int iTolidFormula_HazinehSarfaslId = dr.GetOrdinal("TolidFormula_HazinehSarfaslId");
int iTolidFormulaId = dr.GetOrdinal("TolidFormulaId");
int iHazinehSarfaslId = dr.GetOrdinal("HazinehSarfaslId");
int iHazinehValue = dr.GetOrdinal("HazinehValue");

                            while (dr.Read())
                            {
                                TolidFormula_HazinehSarfaslDATA ItemData = new TolidFormula_HazinehSarfaslDATA();
                                
                                if (!dr.IsDBNull(iTolidFormula_HazinehSarfaslId)) ItemData.TolidFormula_HazinehSarfaslId = Convert.ToInt32(dr[iTolidFormula_HazinehSarfaslId]);
if (!dr.IsDBNull(iTolidFormulaId)) ItemData.TolidFormulaId = Convert.ToInt32(dr[iTolidFormulaId]);
if (!dr.IsDBNull(iHazinehSarfaslId)) ItemData.HazinehSarfaslId = Convert.ToInt32(dr[iHazinehSarfaslId]);
if (!dr.IsDBNull(iHazinehValue)) ItemData.HazinehValue = Convert.ToDecimal(dr[iHazinehValue]);
                                
                                ItemList.Add(ItemData);
                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        MessageBox.Show(Exp.Message);
                    }
                }
            }
            for (int i = 0; i < ItemList.Count; i++)
            {
                ItemList[i].TheSarfasl = aSarfaslDA.GetById(ItemList[i].HazinehSarfaslId);
            }
            return ItemList;
        }

        public IList<TolidFormula_HazinehSarfaslDTO> FindDTO(string Criteria)
        {
            IList<TolidFormula_HazinehSarfaslDTO> AList = new List<TolidFormula_HazinehSarfaslDTO>();
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;

                    cmd.CommandText ="SELECT     dbo.TolidFormula_HazinehSarfasl.TolidFormula_HazinehSarfaslId, dbo.TolidFormula_HazinehSarfasl.TolidFormulaId, dbo.Sarfasl.SarfaslCode,   dbo.Sarfasl.SarfaslName, dbo.TolidFormula_HazinehSarfasl.HazinehValue,  dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId  FROM         dbo.TolidFormula_HazinehSarfasl  INNER JOIN  dbo.Sarfasl ON dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId ";
                    cmd.CommandText = cmd.CommandText+Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                TolidFormula_HazinehSarfaslDTO ItemDTO = new TolidFormula_HazinehSarfaslDTO();
                                int iTolidFormula_HazinehSarfaslId = dr.GetOrdinal("TolidFormula_HazinehSarfaslId");
int iTolidFormulaId = dr.GetOrdinal("TolidFormulaId");
int iHazinehSarfaslId = dr.GetOrdinal("HazinehSarfaslId");
int iHazinehSarfaslCode = dr.GetOrdinal("SarfaslCode");
int iHazinehSarfaslName = dr.GetOrdinal("SarfaslName");
int iHazinehValue = dr.GetOrdinal("HazinehValue");

                                if (!dr.IsDBNull(iTolidFormula_HazinehSarfaslId)) ItemDTO.TolidFormula_HazinehSarfaslId = Convert.ToInt32(dr[iTolidFormula_HazinehSarfaslId]);
if (!dr.IsDBNull(iTolidFormulaId)) ItemDTO.TolidFormulaId = Convert.ToInt32(dr[iTolidFormulaId]);
if (!dr.IsDBNull(iHazinehSarfaslId)) ItemDTO.HazinehSarfaslId = Convert.ToInt32(dr[iHazinehSarfaslId]);
if (!dr.IsDBNull(iHazinehSarfaslCode)) ItemDTO.HazinehSarfaslCode = Convert.ToString(dr[iHazinehSarfaslCode]);
if (!dr.IsDBNull(iHazinehSarfaslName)) ItemDTO.HazinehSarfaslName = Convert.ToString(dr[iHazinehSarfaslName]);
if (!dr.IsDBNull(iHazinehValue)) ItemDTO.HazinehValue = Convert.ToDecimal(dr[iHazinehValue]);

                                AList.Add(ItemDTO);
                            }
                        }

                    }
                    catch (Exception Exp) { MessageBox.Show(Exp.Message); }
                }
            }
            return AList;
        }

      
        #endregion
    }
}
