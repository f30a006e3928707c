/*
 * Writes rows to the SpdItemGrouped table and can empty it. Insert runs on a command the caller
 * supplies, so the connection, any transaction and error handling stay with the caller. Delete
 * opens its own connection from the stored connection string and reports a failure in a
 * right-to-left error dialog instead of throwing.
 */
using System;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor;
using System.Windows.Forms;
using System.Data;

namespace Telbelor.DA
{
    public class SpdItemGroupedDA
    {
        #region  Fileds

        /// <summary>
        /// Connection string used by Delete; Insert ignores it and uses whatever connection the
        /// caller's command already carries.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region Constructor

        public SpdItemGroupedDA()
        {
            // Read once from SplashForm.ConStr when the object is built, so a later change to
            // SplashForm.ConStr is not seen by this instance.
            this._ConSTR = SplashForm.ConStr;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The caller must already have set an open Connection on theCommand. Clearing the
        /// parameters first lets one command insert row after row without leftover values. Nothing
        /// here catches errors, so a failed insert throws back to the caller.
        /// </summary>
        public void Insert(SpdItemGroupedDATA MyData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into SpdItemGrouped " +
                                     " (ProductId,UOMId,Few,Price) Values " +
                                     " ( @ProductId,@UOMId,@Few,@Price)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductId", MyData.ProductId);
            theCommand.Parameters.AddWithValue("@UOMId", MyData.UOMId);
            theCommand.Parameters.AddWithValue("@Few", MyData.Few);
            theCommand.Parameters.AddWithValue("@Price", MyData.Price);
            theCommand.ExecuteNonQuery();

        }
        public void Delete()
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // There is no WHERE clause, so every row of SpdItemGrouped is removed, not a
                    // single item.
                    Com.CommandText = " Delete From SpdItemGrouped";
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                ((MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)));
                    }
                }
            }
        }
 
        #endregion
    }
}
