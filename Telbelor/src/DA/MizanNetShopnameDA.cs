/*
 * Saves one store's shop name text and font size into MizanNetShopname. It inserts a row when the
 * store code is new and updates the existing row otherwise. Both paths write the row, then call
 * MizanNetScaleDA.UpdateShopnameFlag("1") and MizanNetCommandDA.UpdateShopnameCommand("2") with
 * the same transaction-bound command, committing only after all three return. Afterwards they
 * always call UpdateShopnameCommand("0") on its own. Errors are shown in message boxes and never
 * rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
    public class MizanNetShopnameDA
    {
        private string _ConSTR;
        public MizanNetShopnameDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Entry point for saving. HasStore picks the branch, and because HasStore reports false
        /// when its query fails, a lookup error sends the data to Insert.
        /// </summary>
        public void InsertToMizanNetShopname(MizanNetShopnameDATA MizanNetShopnameData)
        {
            if (!HasStore(MizanNetShopnameData.StoreCode))
            {
                Insert(MizanNetShopnameData);
            }
            else
            {
                Update(MizanNetShopnameData);
            }
        }

        /// <summary>
        /// Private; reached only from InsertToMizanNetShopname when HasStore found no row for this
        /// StoreCode.
        /// </summary>
        private void Insert(MizanNetShopnameDATA MizanNetShopnameData)
        {
            MizanNetCommandDA cmdMizanNetCommand = new MizanNetCommandDA();
            MizanNetScaleDA cmdMizanNetScale = new MizanNetScaleDA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Insert Into MizanNetShopname  (StoreCode,ShopnameText,ShopnameFSize) "
                                                + " values  (@StoreCode,@ShopnameText,@ShopnameFSize)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StoreCode", MizanNetShopnameData.StoreCode);
                    cmd.Parameters.AddWithValue("@ShopnameText", MizanNetShopnameData.ShopnameText);
                    cmd.Parameters.AddWithValue("@ShopnameFSize", MizanNetShopnameData.ShopnameFSize);
                    try
                    {
                        cn.Open();
                        // The transaction begins on the connection opened just before it and is
                        // assigned to cmd before anything executes. SqlClient refuses to run a
                        // command on a connection with a pending local transaction unless the
                        // command carries that transaction.
                        using (SqlTransaction sqTran = cn.BeginTransaction())
                        {
                            cmd.Transaction = sqTran;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                // Both helpers receive cmd itself, which is already bound to
                                // sqTran. Commit is reached only if the insert and both calls
                                // return without throwing, and any exception among them rolls the
                                // insert back.
                                cmdMizanNetScale.UpdateShopnameFlag("1",cmd);
                                cmdMizanNetCommand.UpdateShopnameCommand("2",cmd);

                                sqTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                sqTran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Runs after the using blocks on every path, including after a rollback or a failed
            // open, and outside the transaction.
            cmdMizanNetCommand.UpdateShopnameCommand("0");
        }

        /// <summary>
        /// Follows the same sequence as Insert, but rewrites ShopnameText and ShopnameFSize on the
        /// row for this StoreCode; StoreCode itself is never changed.
        /// </summary>
        private void Update(MizanNetShopnameDATA MizanNetShopnameData)
        {
            MizanNetCommandDA cmdMizanNetCommand = new MizanNetCommandDA();
            MizanNetScaleDA cmdMizanNetScale = new MizanNetScaleDA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " update MizanNetShopname  Set ShopnameText=@ShopnameText  "
                                      + " ,ShopnameFSize=@ShopnameFSize " 
                                      + " Where StoreCode=@StoreCode";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StoreCode", MizanNetShopnameData.StoreCode);
                    cmd.Parameters.AddWithValue("@ShopnameText", MizanNetShopnameData.ShopnameText);
                    cmd.Parameters.AddWithValue("@ShopnameFSize", MizanNetShopnameData.ShopnameFSize);
                    try
                    {
                        cn.Open();
                        using (SqlTransaction sqTran = cn.BeginTransaction())
                        {
                            cmd.Transaction = sqTran;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                cmdMizanNetScale.UpdateShopnameFlag("1", cmd);
                                cmdMizanNetCommand.UpdateShopnameCommand("2", cmd);
                                sqTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                sqTran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // As in Insert, this always runs once the transaction is over, whether it committed or
            // rolled back.
            cmdMizanNetCommand.UpdateShopnameCommand("0");
        }

        /// <summary>
        /// True when at least one row has this StoreCode, and duplicates still give true. Any error
        /// yields false. Only a failure to open or query shows a message; an error while reading
        /// rows is silent.
        /// </summary>
        private bool HasStore(string StoreCode)
        {
            bool hasStore = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  *   FROM   dbo.MizanNetShopname Where StoreCode=@StoreCode";
             
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StoreCode", StoreCode);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                while (dr.Read())
                                {
                                    hasStore = true;
                                }
                            }
                            catch (Exception)
                            {
                                hasStore = false;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        hasStore = false;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return hasStore;
        }
    }
}
