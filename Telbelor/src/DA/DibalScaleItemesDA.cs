/*
 * Reads and writes items in the DibalScaleItems table of the scale database, keyed by Code. The
 * connection string is borrowed from DibalScaleSalesDA when the object is built, and every call
 * opens and closes its own connection. Insert, Update and Delete all go through Execute, which
 * binds the same thirteen parameters from one DibalScaleItemsDATA whatever the statement uses.
 * Database errors never reach the caller: each method shows the message and returns, so a failed
 * write looks the same to the caller as a successful one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    /// <summary>Items held in the Dibal scale database (table DibalScaleItems of OnlineSales, reached as DibalScaleSalesDA reaches it), keyed by Code.</summary>
    public class DibalScaleItemesDA
    {
        private string _ConSTR;

        public DibalScaleItemesDA()
        {
            // A DibalScaleSalesDA is created only to read its ConSTR; the value stays fixed for
            // this object's lifetime.
            _ConSTR = new DibalScaleSalesDA().ConSTR;
        }

        /// <summary>The item with this code, or null.</summary>
        public DibalScaleItemsDATA GetByCode(int Code)
        {
            DibalScaleItemsDATA D = null;
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("SELECT * FROM dbo.DibalScaleItems WHERE Code=@Code", Cnn))
            {
                Cmd.Parameters.AddWithValue("@Code", Code);
                try
                {
                    Cnn.Open();
                    using (SqlDataReader dr = Cmd.ExecuteReader())
                    {
                        // Only the first matching row is read; with no match D stays null.
                        if (dr.Read())
                        {
                            D = new DibalScaleItemsDATA();
                            D.ID = Convert.ToInt32(dr["ID"]);
                            D.Code = Convert.ToInt32(dr["Code"]);
                            D.Name1 = Convert.ToString(dr["Name1"]);
                            D.Name2 = Convert.ToString(dr["Name2"]);
                            D.Barcode = Convert.ToString(dr["Barcode"]);
                            D.IranCode = Convert.ToString(dr["IranCode"]);
                            // Numeric columns that are NULL become 0, so a stored 0 and a missing
                            // value read back the same.
                            D.Type = dr["Type"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Type"]);
                            D.Price = dr["Price"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Price"]);
                            D.ItemCode = dr["ItemCode"] == DBNull.Value ? 0 : Convert.ToInt32(dr["ItemCode"]);
                            D.AlterPrice = dr["AlterPrice"] == DBNull.Value ? 0 : Convert.ToInt32(dr["AlterPrice"]);
                            D.Sect = dr["Sect"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Sect"]);
                            D.Grp = dr["Grp"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Grp"]);
                            D.Vat = dr["Vat"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Vat"]);
                            D.Logo = dr["Logo"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Logo"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On error the message is shown and null is returned, the same result as for
                    // an unknown code.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            return D;
        }

        public void Insert(DibalScaleItemsDATA D)
        {
            Execute("Insert Into dbo.DibalScaleItems (Code,Name1,Name2,Barcode,IranCode,Type,Price,ItemCode,AlterPrice,Sect,Grp,Vat,Logo) " +
                    " values (@Code,@Name1,@Name2,@Barcode,@IranCode,@Type,@Price,@ItemCode,@AlterPrice,@Sect,@Grp,@Vat,@Logo)", D);
        }

        /// <summary>
        /// Code is the key and is not itself changed; if no row has that code nothing is updated
        /// and no error is raised.
        /// </summary>
        public void Update(DibalScaleItemsDATA D)
        {
            Execute("Update dbo.DibalScaleItems Set Name1=@Name1,Name2=@Name2,Barcode=@Barcode,IranCode=@IranCode,Type=@Type,Price=@Price,ItemCode=@ItemCode, " +
                    " AlterPrice=@AlterPrice,Sect=@Sect,Grp=@Grp,Vat=@Vat,Logo=@Logo Where Code=@Code", D);
        }

        public void Delete(int Code)
        {
            // Execute needs a whole DATA object, so one is made with only Code set; the other
            // parameters go out with default values, but the statement reads only @Code.
            DibalScaleItemsDATA D = new DibalScaleItemsDATA();
            D.Code = Code;
            Execute("Delete From dbo.DibalScaleItems Where Code=@Code", D);
        }

        /// <summary>The codes of all items in the scale database; Criteria is added after the WHERE-less select.</summary>
        public IList<int> FindAllProductCodeInOnLineSales(string Criteria)
        {
            IList<int> List = new List<int>();
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("SELECT Code FROM dbo.DibalScaleItems " + Criteria, Cnn))
            {
                try
                {
                    Cnn.Open();
                    using (SqlDataReader dr = Cmd.ExecuteReader())
                        while (dr.Read())
                            List.Add(Convert.ToInt32(dr["Code"]));
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            return List;
        }

        /// <summary>
        /// Shared by Insert, Update and Delete; it binds every field of D as a parameter and runs
        /// Sql once on a fresh connection.
        /// </summary>
        void Execute(string Sql, DibalScaleItemsDATA D)
        {
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand(Sql, Cnn))
            {
                Cmd.Parameters.AddWithValue("@Code", D.Code);
                // Null strings are sent as empty strings, because a parameter whose value is null
                // counts as not supplied and the statement would fail.
                Cmd.Parameters.AddWithValue("@Name1", (object)D.Name1 ?? "");
                Cmd.Parameters.AddWithValue("@Name2", (object)D.Name2 ?? "");
                Cmd.Parameters.AddWithValue("@Barcode", (object)D.Barcode ?? "");
                Cmd.Parameters.AddWithValue("@IranCode", (object)D.IranCode ?? "");
                Cmd.Parameters.AddWithValue("@Type", D.Type);
                Cmd.Parameters.AddWithValue("@Price", D.Price);
                Cmd.Parameters.AddWithValue("@ItemCode", D.ItemCode);
                Cmd.Parameters.AddWithValue("@AlterPrice", D.AlterPrice);
                Cmd.Parameters.AddWithValue("@Sect", D.Sect);
                Cmd.Parameters.AddWithValue("@Grp", D.Grp);
                Cmd.Parameters.AddWithValue("@Vat", D.Vat);
                Cmd.Parameters.AddWithValue("@Logo", D.Logo);
                try
                {
                    Cnn.Open();
                    Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
