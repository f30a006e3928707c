/*
 * Loads adjustment rows for a speed invoice in two ways. The overload that takes a SqlCommand
 * reads the SpeedInvoiceAdjustment table on the caller's connection and lets exceptions through.
 * The other opens its own connection and reads OldSpeedInvoiceAdjustment, also matching StartDate
 * and StartTime, and it shows failures in a message box. Both copy the id, date and time arguments
 * onto every result instead of reading them from the row.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.WinUI;
using System;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
 public  class OldSpeedInvoiceAdjustmentDA
 {
     /// <summary>
     /// Taken from SplashForm.ConStr at construction; only the overload without a command argument
     /// uses it.
     /// </summary>
     private string _ConSTR;

     //کنستراکتور
     public OldSpeedInvoiceAdjustmentDA()
     {
         _ConSTR = SplashForm.ConStr;
     }

     //تعدیلات یک فاکتور سریع با ای دی
     public IList<OldSpeedInvoiceAdjustmentDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceId(int SpeedInvoiceId,DateTime StartDate, string StartTime ,
         SqlCommand theCommand)
     {
         var SpeedInvoiceAdjustment_Data = new List<OldSpeedInvoiceAdjustmentDATA>();

         theCommand.CommandType = CommandType.Text;
         // Only SpeedInvoiceId filters this query, and it reads SpeedInvoiceAdjustment rather than
         // the Old table. StartDate and StartTime do not narrow the rows; they are only stamped
         // onto each result.
         theCommand.CommandText =
             "SELECT      SpeedInvoiceAdjustmentId, AdjustmentId, IsPercent, BaseValue, Amount, CommentLine " +
             "  FROM         dbo.SpeedInvoiceAdjustment" +
             "  Where SpeedInvoiceId=@SpeedInvoiceId ";
         theCommand.Parameters.Clear();
         theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

         // The caller's command must already have an open connection. Any error, such as DBNull in
         // a column passed to Convert.ToInt32 or Convert.ToDecimal, propagates to the caller.
         var theReader = theCommand.ExecuteReader();


         while (theReader.Read())
         {
             var Speed_InVoiceAdjustmentData = new OldSpeedInvoiceAdjustmentDATA();
             Speed_InVoiceAdjustmentData.SpeedInvoiceAdjustmentId = Convert.ToInt32(theReader["SpeedInvoiceAdjustmentId"]);
             Speed_InVoiceAdjustmentData.AdjustmentId = Convert.ToInt32(theReader["AdjustmentId"]);
             Speed_InVoiceAdjustmentData.SpeedInvoiceId = SpeedInvoiceId;
             Speed_InVoiceAdjustmentData.StartDate = StartDate;
             Speed_InVoiceAdjustmentData.StartTime = StartTime;
             Speed_InVoiceAdjustmentData.Ispercent = Convert.ToBoolean(theReader["IsPercent"]);
             Speed_InVoiceAdjustmentData.BaseValue = Convert.ToDecimal(theReader["BaseValue"]);
             Speed_InVoiceAdjustmentData.Amount = Convert.ToDecimal(theReader["Amount"]);
             Speed_InVoiceAdjustmentData.CommentLine = Convert.ToString(theReader["CommentLine"]);

             SpeedInvoiceAdjustment_Data.Add(Speed_InVoiceAdjustmentData);
         }

         // The reader must be closed before the caller's connection can run another command.
         // SqlClient allows only one open reader per connection unless multiple active result sets
         // are enabled.
         theReader.Close();

         return SpeedInvoiceAdjustment_Data;
     }
     

     //تعدیلات یک فاکتور سریع با ای دی
     public IList<OldSpeedInvoiceAdjustmentDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceId(int SpeedInvoiceId ,DateTime StartDate, string StartTime)
     {
         var SpeedInvoiceAdjustment_Data = new List<OldSpeedInvoiceAdjustmentDATA>();

         using (var conn = new SqlConnection(_ConSTR))
         using (var theCommand = new SqlCommand())
         {
             theCommand.Connection = conn;
             theCommand.CommandType = CommandType.Text;
             // A row is returned only when all three values match it: the id, the date and the
             // time.
             theCommand.CommandText =
             "SELECT      SpeedInvoiceAdjustmentId, AdjustmentId, IsPercent, BaseValue, Amount, CommentLine " +
             "  FROM         dbo.OldSpeedInvoiceAdjustment" +
               "  Where SpeedInvoiceId=@SpeedInvoiceId AND StartDate=@StartDate AND StartTime=@StartTime";
             theCommand.Parameters.Clear();
             theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
             theCommand.Parameters.AddWithValue("@StartDate", StartDate);
             theCommand.Parameters.AddWithValue("@StartTime", StartTime);


             // Any failure, including a NULL in a converted column, is shown in a message box, and
             // the rows read so far are returned.
             try
             {
                 conn.Open();
                 using (var theReader = theCommand.ExecuteReader())
                 {
                     while (theReader.Read())
                     {
                         var Speed_InVoiceAdjustmentData = new OldSpeedInvoiceAdjustmentDATA();
                         Speed_InVoiceAdjustmentData.SpeedInvoiceAdjustmentId =
                             Convert.ToInt32(theReader["SpeedInvoiceAdjustmentId"]);
                         Speed_InVoiceAdjustmentData.AdjustmentId = Convert.ToInt32(theReader["AdjustmentId"]);
                         // The id, date and time are not selected; they come from the arguments,
                         // which the WHERE clause requires to match.
                         Speed_InVoiceAdjustmentData.SpeedInvoiceId = SpeedInvoiceId;
                         Speed_InVoiceAdjustmentData.StartDate = StartDate;
                         Speed_InVoiceAdjustmentData.StartTime = StartTime;
                         Speed_InVoiceAdjustmentData.Ispercent = Convert.ToBoolean(theReader["IsPercent"]);
                         Speed_InVoiceAdjustmentData.BaseValue = Convert.ToDecimal(theReader["BaseValue"]);
                         Speed_InVoiceAdjustmentData.Amount = Convert.ToDecimal(theReader["Amount"]);
                         Speed_InVoiceAdjustmentData.CommentLine = Convert.ToString(theReader["CommentLine"]);
                         SpeedInvoiceAdjustment_Data.Add(Speed_InVoiceAdjustmentData);
                     }
                 }
             }
             catch (Exception ex)
             {
                 System.Windows.Forms.MessageBox.Show(ex.Message);
             }
         }
         return SpeedInvoiceAdjustment_Data;
     }
 }
}
