/*
 * Finds product codes shared by more than one product, and reads stock rows and product ids
 * straight from SQL Server. The two ReturnRepeated methods run the same pairwise scan over a
 * DataSet whose table is named "Product_Anbar". Each match is enriched through ProductDA.GetById
 * with group and product names. The query helpers open a fresh connection per call, show a
 * right-to-left message box when the query fails, and return whatever was filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Groups rows by equal ProductCode and returns only the groups that have at least two
        /// members, each member tagged with a shared Flag. Example with codes A, B, A, C: i=0 gets
        /// flag 0 and row 2 matches, so two entries with flag 0 are kept and row 2 is deleted. i=1
        /// (B) gets flag 1 and i=2 (C) gets flag 2, but neither matches, so both are dropped. Flags
        /// therefore identify groups but are not consecutive.
        /// </summary>
        public IList<ProductCodeInnerTekrariDTO> ReturnRepeatedProductCode()
        {
            ProductDA theProductDA = new ProductDA();
            IList<ProductCodeInnerTekrariDTO> ConList = new List<ProductCodeInnerTekrariDTO>();
            DataSet AllProductCode = GetAllProductCode();
            int PrId = 0;
            int PrId2 = 0;
            string PrCode = "";
            string PrCode2 = "";
            // Starts at -1 so the first outer pass yields flag 0; it rises once per outer row,
            // including rows later discarded.
            int MyFlag = -1;
            // Count is re-read on every pass, so rows removed by the inner loop shorten the outer
            // scan as well.
            for (int i = 0; i < AllProductCode.Tables["Product_Anbar"].Rows.Count; i++)
            {
                MyFlag = (MyFlag + 1);
                PrId = Convert.ToInt32(AllProductCode.Tables["Product_Anbar"].Rows[i]["ProductId"]);
                PrCode = Convert.ToString(AllProductCode.Tables["Product_Anbar"].Rows[i]["ProductCode"]);
                ProductCodeInnerTekrariDTO theProductCodeInnerTekrariDTO = new ProductCodeInnerTekrariDTO();
                theProductCodeInnerTekrariDTO.ProductId = PrId;
                theProductCodeInnerTekrariDTO.ProductCode = PrCode;
                // GetById runs for every outer row, even one whose entry is removed again when no
                // duplicate follows, so the database is hit once per remaining row.
                ProductData theProductData = theProductDA.GetById(theProductCodeInnerTekrariDTO.ProductId);
                theProductCodeInnerTekrariDTO.ProductMainGroupName = theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                theProductCodeInnerTekrariDTO.ProductSubGroupName = theProductData.theProductSubGroup.ProductSubGroupName;
                theProductCodeInnerTekrariDTO.ProductName = theProductData.ProductName;
                theProductCodeInnerTekrariDTO.Flag = MyFlag;
                ConList.Add(theProductCodeInnerTekrariDTO);
                bool Yafte_Shod = false;
                // Only rows after i are compared. Earlier duplicates were already deleted, so each
                // code is reported in one group only.
                for (int j = i + 1; j < AllProductCode.Tables["Product_Anbar"].Rows.Count; j++)
                {
                    PrId2 = Convert.ToInt32(AllProductCode.Tables["Product_Anbar"].Rows[j]["ProductId"]);
                    PrCode2 = Convert.ToString(AllProductCode.Tables["Product_Anbar"].Rows[j]["ProductCode"]);
                    // Plain string equality is ordinal and exact: case or trailing spaces make two
                    // codes count as different.
                    if (PrCode == PrCode2)
                    {
                        Yafte_Shod = true;
                        theProductCodeInnerTekrariDTO = new ProductCodeInnerTekrariDTO();
                        theProductCodeInnerTekrariDTO.ProductId = PrId2;
                        theProductCodeInnerTekrariDTO.ProductCode = PrCode2;
                        theProductData = theProductDA.GetById(theProductCodeInnerTekrariDTO.ProductId);
                        theProductCodeInnerTekrariDTO.ProductMainGroupName = theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        theProductCodeInnerTekrariDTO.ProductSubGroupName = theProductData.theProductSubGroup.ProductSubGroupName;
                        theProductCodeInnerTekrariDTO.ProductName = theProductData.ProductName;
                        theProductCodeInnerTekrariDTO.Flag = MyFlag;
                        ConList.Add(theProductCodeInnerTekrariDTO);

                        // Deleting the matched row keeps it from starting its own group later.
                        // This edits only the local DataSet, not the database.
                        AllProductCode.Tables["Product_Anbar"].Rows.RemoveAt(j);
                        // Steps back because RemoveAt shifts the next row into index j; without
                        // this the row right after a match would be skipped.
                        j = j - 1;

                    }

                }
                // The entry for row i was added before the scan. If nothing matched, it is the
                // last one in the list and is removed so unique codes never appear.
                if (Yafte_Shod == false)
                {
                    ConList.RemoveAt(ConList.Count - 1);
                }
            }
            return ConList;
        }

        /// <summary>
        /// Reads every ProductId/ProductCode pair from dbo.ProductCodes, sorted by code. It stores
        /// them under the table name "Product_Anbar" so the shared scanning loop can read them by
        /// that name.
        /// </summary>
        private DataSet GetAllProductCodeInSayerCodeha()
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT ProductId, ProductCode   FROM         dbo.ProductCodes" +
                                      "  ORDER BY ProductCode ";

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            //fill the sqldataadapter result within it's select command
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Product_Anbar");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are reported to the user rather than thrown, so the caller still
                        // receives the DataSet, possibly without the table.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Same duplicate grouping as ReturnRepeatedProductCode, but fed by dbo.ProductCodes. Rules
        /// for flags, removal and dropping of unique codes are identical, so a change to one loop
        /// usually needs the same change here.
        /// </summary>
        public IList<ProductCodeInnerTekrariDTO> ReturnRepeatedProductCodeInSayerCodeha()
        {
            ProductDA theProductDA = new ProductDA();
            IList<ProductCodeInnerTekrariDTO> ConList = new List<ProductCodeInnerTekrariDTO>();
            DataSet AllProductCode = GetAllProductCodeInSayerCodeha();
            int PrId = 0;
            int PrId2 = 0;
            string PrCode = "";
            string PrCode2 = "";
            int MyFlag = -1;
            for (int i = 0; i < AllProductCode.Tables["Product_Anbar"].Rows.Count; i++)
            {
                MyFlag = (MyFlag + 1);
                PrId = Convert.ToInt32(AllProductCode.Tables["Product_Anbar"].Rows[i]["ProductId"]);
                PrCode = Convert.ToString(AllProductCode.Tables["Product_Anbar"].Rows[i]["ProductCode"]);
                ProductCodeInnerTekrariDTO theProductCodeInnerTekrariDTO = new ProductCodeInnerTekrariDTO();
                theProductCodeInnerTekrariDTO.ProductId = PrId;
                theProductCodeInnerTekrariDTO.ProductCode = PrCode;
                ProductData theProductData = theProductDA.GetById(theProductCodeInnerTekrariDTO.ProductId);
                theProductCodeInnerTekrariDTO.ProductMainGroupName = theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                theProductCodeInnerTekrariDTO.ProductSubGroupName = theProductData.theProductSubGroup.ProductSubGroupName;
                theProductCodeInnerTekrariDTO.ProductName = theProductData.ProductName;
                theProductCodeInnerTekrariDTO.Flag = MyFlag;
                ConList.Add(theProductCodeInnerTekrariDTO);
                bool Yafte_Shod = false;
                for (int j = i + 1; j < AllProductCode.Tables["Product_Anbar"].Rows.Count; j++)
                {
                    PrId2 = Convert.ToInt32(AllProductCode.Tables["Product_Anbar"].Rows[j]["ProductId"]);
                    PrCode2 = Convert.ToString(AllProductCode.Tables["Product_Anbar"].Rows[j]["ProductCode"]);
                    // Comparison is exact ordinal equality, as in the other scan.
                    if (PrCode == PrCode2)
                    {
                        Yafte_Shod = true;
                        theProductCodeInnerTekrariDTO = new ProductCodeInnerTekrariDTO();
                        theProductCodeInnerTekrariDTO.ProductId = PrId2;
                        theProductCodeInnerTekrariDTO.ProductCode = PrCode2;
                        theProductData = theProductDA.GetById(theProductCodeInnerTekrariDTO.ProductId);
                        theProductCodeInnerTekrariDTO.ProductMainGroupName = theProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        theProductCodeInnerTekrariDTO.ProductSubGroupName = theProductData.theProductSubGroup.ProductSubGroupName;
                        theProductCodeInnerTekrariDTO.ProductName = theProductData.ProductName;
                        theProductCodeInnerTekrariDTO.Flag = MyFlag;
                        ConList.Add(theProductCodeInnerTekrariDTO);

                        // Removing the match plus the j decrement below keeps the inner loop from
                        // skipping the row that shifts into position j.
                        AllProductCode.Tables["Product_Anbar"].Rows.RemoveAt(j);
                        j = j - 1;

                    }
                }
                // Drops the entry for row i when it had no partner in the rows after it.
                if (Yafte_Shod == false)
                {
                    ConList.RemoveAt(ConList.Count - 1);
                }
            }
            return ConList;
        }

        /// <summary>
        /// Returns stock rows whose Exist is below zero, joined to Product so that products with
        /// the marker Model value are left out. Rows are ordered by AnbarId, then ProductId, in a
        /// table named "Product_Anbar".
        /// </summary>
        public DataSet FindAllProductNegativeExist()
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Product_Anbar.Exist " +
                                      "  FROM         dbo.Product_Anbar INNER JOIN        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                                      "  WHERE     (dbo.Product_Anbar.Exist < 0) AND (dbo.Product.Model <> '#*Not_Article*#') " +
                                      "  ORDER BY dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId ";

                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            //fill the sqldataadapter result within it's select command
                            da.SelectCommand = cmd;
                            // No timeout, as with the other fill.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Product_Anbar");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing query shows a message box and the method still returns the
                        // (possibly empty) DataSet.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return ds;
        }

        public IList<int> GetExistedProductIdListByAnbarId(int AnbarId)
        {
            IList<int> existedProductIdList = new List<int>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT ProductId  FROM         dbo.Product_Anbar  WHERE     (AnbarId = @AnbarId) AND (Exist <> 0)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", AnbarId);


                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                //Find field ordinals - optional.
                                Int32 ProductIdIndex = dr.GetOrdinal("ProductId");

                                //GetData
                                while (dr.Read())
                                {

                                    // A NULL ProductId is added to the list as 0 rather than
                                    // skipped.
                                    Int32 ProductId = 0;
                                    if (dr.IsDBNull(ProductIdIndex) == false)
                                    {
                                        // The direct cast requires the column to come back as a
                                        // 32-bit int; any other type throws and falls into the
                                        // catch below.
                                        ProductId = (Int32)dr[ProductIdIndex];

                                    }


                                    existedProductIdList.Add(ProductId);
                                }


                            }
                            catch (Exception)
                            {
                                // A read failure discards rows already collected and returns an
                                // empty list without any message.
                                existedProductIdList = new List<int>();

                            }
                         
                        }


                    }
                    catch (Exception ex)
                    {
                        // A connection or command failure also yields an empty list, but this path
                        // additionally shows the error text to the user.
                        existedProductIdList = new List<int>();
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            


            // Callers cannot tell "no stock" from "query failed": both return an empty list.
            return existedProductIdList;
        }
    }
}
