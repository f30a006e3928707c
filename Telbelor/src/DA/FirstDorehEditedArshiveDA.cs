/*
 * Records edits to opening-period values in the FirstDorehEditedArshive table, one row per edit,
 * and returns the new row's identity. There are two insert methods, one per kind of edit. The
 * first stores a customer's opening balance, old and new FirstBedBes. The second stores a
 * product's opening stock and purchase price in a given AnbarId. Both run on a SqlCommand the
 * caller supplies, so the caller owns the connection, its opening and any transaction, and each
 * call overwrites the command's earlier text and parameters.
 */
using System;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using System.Data;

namespace Telbelor.DA
{
    public class FirstDorehEditedArshiveDA
    {
        private string _ConSTR;
        /// <summary>
        /// Copies the value held in SplashForm.ConStr at construction time, so a later change to
        /// that static value does not reach an existing instance.
        /// </summary>
        public FirstDorehEditedArshiveDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Inserts a customer opening-balance edit and returns the identity from scope_identity(),
        /// or 0 if the command throws. The exception is shown in a right-to-left error dialog and
        /// not rethrown, so a caller running inside a transaction must check for 0 to notice the
        /// failure.
        /// </summary>
        public int InsertEditedFirstBedBes(FirstDorehEditedArshiveDATA FirstDorehEditedArshiveData, SqlCommand theCommand)
        {
            int SpeedInvoiceId = 0;
            theCommand.CommandType = CommandType.Text;
            // The trailing select runs in the same batch and returns the identity generated by
            // this insert in this scope, which ExecuteScalar reads as the first column of the
            // first row.
            theCommand.CommandText = "Insert Into FirstDorehEditedArshive " +
            " (EditedType,CustomerId,OldFirstBedBes,NewFirstBedBes,InsertDate,InsertTime,UserId) " +
            "values " +
            " (@EditedType,@CustomerId,@OldFirstBedBes,@NewFirstBedBes,@InsertDate,@InsertTime,@UserId) " +
            " select scope_identity() as EditedId ";
            // Clearing is needed because the command is shared with the caller; parameters left
            // from an earlier statement would otherwise be sent along and could clash with these
            // names.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EditedType", FirstDorehEditedArshiveData.EditedType);
            theCommand.Parameters.AddWithValue("@CustomerId", FirstDorehEditedArshiveData.CustomerId);
            theCommand.Parameters.AddWithValue("@OldFirstBedBes", FirstDorehEditedArshiveData.OldFirstBedBes);
            theCommand.Parameters.AddWithValue("@NewFirstBedBes", FirstDorehEditedArshiveData.NewFirstBedBes);
            theCommand.Parameters.AddWithValue("@InsertDate", FirstDorehEditedArshiveData.InsertDate);
            theCommand.Parameters.AddWithValue("@InsertTime", FirstDorehEditedArshiveData.InsertTime);
            theCommand.Parameters.AddWithValue("@UserId", FirstDorehEditedArshiveData.UserId);
            try
            {
                // scope_identity() comes back as a numeric value (a decimal in .NET), so
                // Convert.ToInt32 is used rather than a cast; an identity of 42 becomes the int
                // 42.
                SpeedInvoiceId = Convert.ToInt32(theCommand.ExecuteScalar());

            }
            catch (Exception Err)
            {
                SpeedInvoiceId = 0;
                MsgBox.ShowMessage(0, Err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            return SpeedInvoiceId;
        }
        /// <summary>
        /// Inserts a product edit for one AnbarId and ProductId, storing the old and new opening
        /// quantity (FirstExist) and the old and new opening purchase price; CustomerId is not in
        /// the column list. The return rule matches the method above: the new identity, or 0 after
        /// an error dialog.
        /// </summary>
        public int InsertEditedFirstPurchasePrice(FirstDorehEditedArshiveDATA FirstDorehEditedArshiveData, SqlCommand theCommand)
        {
            int SpeedInvoiceId = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into FirstDorehEditedArshive " +
            " (EditedType,AnbarId,ProductId,OldFirstExist,NewFirstExist,OldFirstPurchasePrice,NewFirstPurchasePrice,InsertDate,InsertTime,UserId) " +
            "values " +
            " (@EditedType,@AnbarId,@ProductId,@OldFirstExist,@NewFirstExist,@OldFirstPurchasePrice,@NewFirstPurchasePrice,@InsertDate,@InsertTime,@UserId) " +
            " select scope_identity() as EditedId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@EditedType", FirstDorehEditedArshiveData.EditedType);
            theCommand.Parameters.AddWithValue("@AnbarId", FirstDorehEditedArshiveData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", FirstDorehEditedArshiveData.ProductId);
            theCommand.Parameters.AddWithValue("@OldFirstExist", FirstDorehEditedArshiveData.OldFirstExist);
            theCommand.Parameters.AddWithValue("@NewFirstExist", FirstDorehEditedArshiveData.NewFirstExist);
            theCommand.Parameters.AddWithValue("@OldFirstPurchasePrice", FirstDorehEditedArshiveData.OldFirstPurchasePrice);
            theCommand.Parameters.AddWithValue("@NewFirstPurchasePrice", FirstDorehEditedArshiveData.NewFirstPurchasePrice);
            theCommand.Parameters.AddWithValue("@InsertDate", FirstDorehEditedArshiveData.InsertDate);
            theCommand.Parameters.AddWithValue("@InsertTime", FirstDorehEditedArshiveData.InsertTime);
            theCommand.Parameters.AddWithValue("@UserId", FirstDorehEditedArshiveData.UserId);
            try
            {
                // A failed insert leaves 0 as the result, which a caller can tell apart from a
                // real identity.
                SpeedInvoiceId = Convert.ToInt32(theCommand.ExecuteScalar());

            }
            catch (Exception Err)
            {
                SpeedInvoiceId = 0;
                MsgBox.ShowMessage(0, Err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            return SpeedInvoiceId;
        }
    }
}
