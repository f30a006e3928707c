/*
 * Reads and writes rows of the HoghoghDastmozdItem table in SQL Server through ADO.NET. Rows are
 * mapped to a HoghoghDastmozdItemDTO for read-only listing, or to a HoghoghDastmozdItemDATA for
 * editing. One SqlCommand and one SqlConnection are created per instance and shared by every
 * method, so each method rewrites the command and opens and closes the connection around its own
 * work. Update first calls GetById on those same objects to compare the stored and supplied
 * myTimeStamp bytes before writing. GetById and FillHoghoghDastmozdItemList also fill TheCustomer
 * through CustomerDA once this class's own row has been read.
 */
using Telbelor.Model.DTO.HoghoghDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.Data.HoghoghData;
namespace Telbelor.DA.HoghoghDA
{
   /// <summary>
   /// Because every method works on the same command and connection, calls on one instance have to
   /// run one after another. Calling Open on a connection that is already open throws
   /// InvalidOperationException, so a second call cannot start while another still holds the
   /// connection. Update can call GetById only because GetById closes the connection before
   /// returning.
   /// </summary>
   public class HoghoghDastmozdItemDA
    {
       /// <summary>
       /// Reused by every method below. Each method sets CommandType and CommandText itself. All
       /// methods except FindDTO also clear Parameters before adding their own, so only the values
       /// each of those methods adds reach its statement.
       /// </summary>
       private SqlCommand m_sqlcommand;
       /// <summary>
       /// Never kept open between calls. Each method opens it right before executing and closes it
       /// afterwards. It is bound to m_sqlcommand in the constructor, which is why the methods
       /// never set the command's Connection themselves.
       /// </summary>
       private SqlConnection m_sqlconn;

       /// <summary>
       /// Only builds and links the two ADO.NET objects. No connection is opened here, so
       /// constructing an instance does not contact the database and cannot fail on a network
       /// error.
       /// </summary>
       public HoghoghDastmozdItemDA()
       {
           m_sqlcommand = new SqlCommand();
           m_sqlconn = new SqlConnection();
           // The connection string is copied from SplashForm.ConStr at construction time. If
           // ConStr is changed later, instances already built keep the old string, and only new
           // instances pick up the change.
           m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
           // Binding the command to the connection once is what lets each method simply set
           // CommandText and call m_sqlconn.Open before executing.
           m_sqlcommand.Connection = m_sqlconn;

       }

       #region "Find"
       /// <summary>
       /// Returns display rows for the join of HoghoghDastmozdItem with Customer, filtered or
       /// ordered by a caller-supplied SQL tail. Each row's columns are converted into a new
       /// HoghoghDastmozdItemDTO. The result is never null: it is empty when no rows match. After a
       /// failure while reading, it holds only the rows fully converted before that failure.
       /// </summary>
       public IList<HoghoghDastmozdItemDTO> FindDTO(string Criteria)
       {
           // The list is created before any database work so that every exit path, including the
           // catch path, returns the same object.
           IList<HoghoghDastmozdItemDTO> HoghoghDastmozdItemDTOs = new List<HoghoghDastmozdItemDTO>();
           m_sqlcommand.CommandType = CommandType.Text;
           // The INNER JOIN on CustomerId drops any item whose CustomerId has no matching Customer
           // row, so such items never appear here. FullName and CustomerCode come from Customer,
           // not from the item table. The text ends with a space after the ON condition, so a tail
           // such as WHERE dbo.HoghoghDastmozdItem.HoghoghDastmozdId = 5 can be appended as is.
           m_sqlcommand.CommandText = "SELECT     dbo.HoghoghDastmozdItem.HoghoghDastmozdItemId, dbo.HoghoghDastmozdItem.HoghoghDastmozdId, dbo.Customer.FullName,   dbo.Customer.CustomerCode, dbo.HoghoghDastmozdItem.HoghoghRoozaneh, dbo.HoghoghDastmozdItem.RoozKar,     dbo.HoghoghDastmozdItem.HoghoghMahaneh, dbo.HoghoghDastmozdItem.TimeEzafehKar, dbo.HoghoghDastmozdItem.PriceEzafehKar,     dbo.HoghoghDastmozdItem.Maskan, dbo.HoghoghDastmozdItem.Jazb, dbo.HoghoghDastmozdItem.Olad, dbo.HoghoghDastmozdItem.Maz1,     dbo.HoghoghDastmozdItem.Maz2, dbo.HoghoghDastmozdItem.Maz3, dbo.HoghoghDastmozdItem.Maz4, dbo.HoghoghDastmozdItem.Maz5,     dbo.HoghoghDastmozdItem.Maz6, dbo.HoghoghDastmozdItem.Maz7, dbo.HoghoghDastmozdItem.Maz8, dbo.HoghoghDastmozdItem.Maz9,     dbo.HoghoghDastmozdItem.Maz10, dbo.HoghoghDastmozdItem.Maz11, dbo.HoghoghDastmozdItem.Maz12, dbo.HoghoghDastmozdItem.Maz13,    dbo.HoghoghDastmozdItem.Maz14, dbo.HoghoghDastmozdItem.Maz15, dbo.HoghoghDastmozdItem.Maz16, dbo.HoghoghDastmozdItem.Maz17,     dbo.HoghoghDastmozdItem.Maz18, dbo.HoghoghDastmozdItem.Maz19, dbo.HoghoghDastmozdItem.Maz20, dbo.HoghoghDastmozdItem.SumHoghoghMazaya,   dbo.HoghoghDastmozdItem.SumHoghoghMashmoolMaliat, dbo.HoghoghDastmozdItem.SumHoghoghMashmoolBimeh, dbo.HoghoghDastmozdItem.SahmeBimeh,     dbo.HoghoghDastmozdItem.Maliat, dbo.HoghoghDastmozdItem.Mosaedeh, dbo.HoghoghDastmozdItem.Vam,      dbo.HoghoghDastmozdItem.Kasr1, dbo.HoghoghDastmozdItem.Kasr2, dbo.HoghoghDastmozdItem.Kasr3, dbo.HoghoghDastmozdItem.Kasr4,     dbo.HoghoghDastmozdItem.Kasr5, dbo.HoghoghDastmozdItem.Kasr6, dbo.HoghoghDastmozdItem.Kasr7, dbo.HoghoghDastmozdItem.Kasr8,     dbo.HoghoghDastmozdItem.Kasr9, dbo.HoghoghDastmozdItem.Kasr10, dbo.HoghoghDastmozdItem.Kasr11, dbo.HoghoghDastmozdItem.Kasr12,     dbo.HoghoghDastmozdItem.Kasr13, dbo.HoghoghDastmozdItem.Kasr14, dbo.HoghoghDastmozdItem.Kasr15, dbo.HoghoghDastmozdItem.Kasr16,     dbo.HoghoghDastmozdItem.Kasr17, dbo.HoghoghDastmozdItem.Kasr18, dbo.HoghoghDastmozdItem.Kasr19, dbo.HoghoghDastmozdItem.Kasr20,     dbo.HoghoghDastmozdItem.SumMaz, dbo.HoghoghDastmozdItem.SumKasr, dbo.HoghoghDastmozdItem.KhalesePardakhti   FROM         dbo.HoghoghDastmozdItem INNER JOIN    dbo.Customer ON dbo.HoghoghDastmozdItem.CustomerId = dbo.Customer.CustomerId ";
           // Criteria is joined to the SQL as text. It must be a complete, valid tail, such as a
           // WHERE clause, an ORDER BY, or both, naming columns of the two joined tables. An empty
           // string adds nothing, and so does null, because C# string concatenation treats null as
           // empty. In both cases every joined row is returned.
           m_sqlcommand.CommandText+=Criteria;
           // The connection is opened before the try block. On the normal path and on the
           // caught-error path, the finally block below closes it.
           m_sqlconn.Open();
           // ExecuteReader is called before the try. An error raised while running the statement,
           // such as a syntax error from a malformed Criteria, is therefore not handled by the
           // catch below and reaches the caller as a SqlException.
           SqlDataReader myReader = m_sqlcommand.ExecuteReader();
           try
           {
               // Each Read moves to the next row and returns false after the last one. When the
               // query matches nothing, the body never runs and the empty list is returned.
               while (myReader.Read())
               {
                   // A new DTO is created for every row, so the entries in the list never share
                   // field values.
                   HoghoghDastmozdItemDTO HoghoghDastmozdItemDTO = new HoghoghDastmozdItemDTO();
                             // Values are fetched by column name through the reader's indexer and
                             // converted with Convert, without any IsDBNull check. A NULL in an id
                             // or amount column makes Convert.ToInt32 or Convert.ToDecimal throw
                             // InvalidCastException. That ends the loop and moves to the catch
                             // block, so later rows are not read.
                             HoghoghDastmozdItemDTO.HoghoghDastmozdItemId = Convert.ToInt32(myReader["HoghoghDastmozdItemId"]);
                             HoghoghDastmozdItemDTO.HoghoghDastmozdId = Convert.ToInt32(myReader["HoghoghDastmozdId"]);
                             // Convert.ToString turns a NULL FullName or CustomerCode into an
                             // empty string instead of throwing, unlike the numeric conversions
                             // around it.
                             HoghoghDastmozdItemDTO.FullName = Convert.ToString(myReader["FullName"]);
                             HoghoghDastmozdItemDTO.CustomerCode = Convert.ToString(myReader["CustomerCode"]);

                             // Convert.ToDecimal accepts whichever numeric type the column has.
                             // For example, an int column holding 30 becomes 30m, and a decimal
                             // value such as 1250000.50 passes through unchanged.
                             HoghoghDastmozdItemDTO.HoghoghRoozaneh = Convert.ToDecimal(myReader["HoghoghRoozaneh"]);
                             HoghoghDastmozdItemDTO.RoozKar = Convert.ToDecimal(myReader["RoozKar"]);
                             HoghoghDastmozdItemDTO.HoghoghMahaneh = Convert.ToDecimal(myReader["HoghoghMahaneh"]);
                             HoghoghDastmozdItemDTO.TimeEzafehKar = Convert.ToDecimal(myReader["TimeEzafehKar"]);
                             HoghoghDastmozdItemDTO.PriceEzafehKar = Convert.ToDecimal(myReader["PriceEzafehKar"]);
                             HoghoghDastmozdItemDTO.Maskan = Convert.ToDecimal(myReader["Maskan"]);
                             HoghoghDastmozdItemDTO.Jazb = Convert.ToDecimal(myReader["Jazb"]);
                             HoghoghDastmozdItemDTO.Olad = Convert.ToDecimal(myReader["Olad"]);
                             // Maz1 to Maz20 are read one by one. Each name must appear in the
                             // SELECT list above; if a name is missing, the indexer throws
                             // IndexOutOfRangeException, which is handled by the catch like any
                             // other read error.
                             HoghoghDastmozdItemDTO.Maz1 = Convert.ToDecimal(myReader["Maz1"]);
                             HoghoghDastmozdItemDTO.Maz2 = Convert.ToDecimal(myReader["Maz2"]);
                             HoghoghDastmozdItemDTO.Maz3 = Convert.ToDecimal(myReader["Maz3"]);
                             HoghoghDastmozdItemDTO.Maz4 = Convert.ToDecimal(myReader["Maz4"]);
                             HoghoghDastmozdItemDTO.Maz5 = Convert.ToDecimal(myReader["Maz5"]);
                             HoghoghDastmozdItemDTO.Maz6 = Convert.ToDecimal(myReader["Maz6"]);
                             HoghoghDastmozdItemDTO.Maz7 = Convert.ToDecimal(myReader["Maz7"]);
                             HoghoghDastmozdItemDTO.Maz8 = Convert.ToDecimal(myReader["Maz8"]);
                             HoghoghDastmozdItemDTO.Maz9 = Convert.ToDecimal(myReader["Maz9"]);
                             HoghoghDastmozdItemDTO.Maz10 = Convert.ToDecimal(myReader["Maz10"]);
                             HoghoghDastmozdItemDTO.Maz11 = Convert.ToDecimal(myReader["Maz11"]);
                             HoghoghDastmozdItemDTO.Maz12 = Convert.ToDecimal(myReader["Maz12"]);
                             HoghoghDastmozdItemDTO.Maz13 = Convert.ToDecimal(myReader["Maz13"]);
                             HoghoghDastmozdItemDTO.Maz14 = Convert.ToDecimal(myReader["Maz14"]);
                             HoghoghDastmozdItemDTO.Maz15 = Convert.ToDecimal(myReader["Maz15"]);
                             HoghoghDastmozdItemDTO.Maz16 = Convert.ToDecimal(myReader["Maz16"]);
                             HoghoghDastmozdItemDTO.Maz17 = Convert.ToDecimal(myReader["Maz17"]);
                             HoghoghDastmozdItemDTO.Maz18 = Convert.ToDecimal(myReader["Maz18"]);
                             HoghoghDastmozdItemDTO.Maz19 = Convert.ToDecimal(myReader["Maz19"]);
                             HoghoghDastmozdItemDTO.Maz20 = Convert.ToDecimal(myReader["Maz20"]);
                             // The totals are copied as stored and are not recomputed from their
                             // parts. For example, if Maz1 to Maz20 add up to 900 but the stored
                             // SumMaz is 850, the DTO carries 850.
                             HoghoghDastmozdItemDTO.SumHoghoghMazaya = Convert.ToDecimal(myReader["SumHoghoghMazaya"]);
                             HoghoghDastmozdItemDTO.SumHoghoghMashmoolMaliat = Convert.ToDecimal(myReader["SumHoghoghMashmoolMaliat"]);
                             HoghoghDastmozdItemDTO.SumHoghoghMashmoolBimeh = Convert.ToDecimal(myReader["SumHoghoghMashmoolBimeh"]);
                             HoghoghDastmozdItemDTO.SahmeBimeh = Convert.ToDecimal(myReader["SahmeBimeh"]);
                             HoghoghDastmozdItemDTO.Maliat = Convert.ToDecimal(myReader["Maliat"]);
                             HoghoghDastmozdItemDTO.Mosaedeh = Convert.ToDecimal(myReader["Mosaedeh"]);
                             HoghoghDastmozdItemDTO.Vam = Convert.ToDecimal(myReader["Vam"]);
                             // Kasr1 to Kasr20 follow the same pattern as Maz1 to Maz20. The names
                             // must match the SELECT list exactly, and a NULL value throws.
                             HoghoghDastmozdItemDTO.Kasr1 = Convert.ToDecimal(myReader["Kasr1"]);
                             HoghoghDastmozdItemDTO.Kasr2 = Convert.ToDecimal(myReader["Kasr2"]);
                             HoghoghDastmozdItemDTO.Kasr3 = Convert.ToDecimal(myReader["Kasr3"]);
                             HoghoghDastmozdItemDTO.Kasr4 = Convert.ToDecimal(myReader["Kasr4"]);
                             HoghoghDastmozdItemDTO.Kasr5 = Convert.ToDecimal(myReader["Kasr5"]);
                             HoghoghDastmozdItemDTO.Kasr6 = Convert.ToDecimal(myReader["Kasr6"]);
                             HoghoghDastmozdItemDTO.Kasr7 = Convert.ToDecimal(myReader["Kasr7"]);
                             HoghoghDastmozdItemDTO.Kasr8 = Convert.ToDecimal(myReader["Kasr8"]);
                             HoghoghDastmozdItemDTO.Kasr9 = Convert.ToDecimal(myReader["Kasr9"]);
                             HoghoghDastmozdItemDTO.Kasr10 = Convert.ToDecimal(myReader["Kasr10"]);
                             HoghoghDastmozdItemDTO.Kasr11 = Convert.ToDecimal(myReader["Kasr11"]);
                             HoghoghDastmozdItemDTO.Kasr12 = Convert.ToDecimal(myReader["Kasr12"]);
                             HoghoghDastmozdItemDTO.Kasr13 = Convert.ToDecimal(myReader["Kasr13"]);
                             HoghoghDastmozdItemDTO.Kasr14 = Convert.ToDecimal(myReader["Kasr14"]);
                             HoghoghDastmozdItemDTO.Kasr15 = Convert.ToDecimal(myReader["Kasr15"]);
                             HoghoghDastmozdItemDTO.Kasr16 = Convert.ToDecimal(myReader["Kasr16"]);
                             HoghoghDastmozdItemDTO.Kasr17 = Convert.ToDecimal(myReader["Kasr17"]);
                             HoghoghDastmozdItemDTO.Kasr18 = Convert.ToDecimal(myReader["Kasr18"]);
                             HoghoghDastmozdItemDTO.Kasr19 = Convert.ToDecimal(myReader["Kasr19"]);
                             HoghoghDastmozdItemDTO.Kasr20 = Convert.ToDecimal(myReader["Kasr20"]);
                             // SumMaz, SumKasr and KhalesePardakhti are copied unchanged from the
                             // row. This class never checks them against the individual Maz and
                             // Kasr columns.
                             HoghoghDastmozdItemDTO.SumMaz = Convert.ToDecimal(myReader["SumMaz"]);
                             HoghoghDastmozdItemDTO.SumKasr = Convert.ToDecimal(myReader["SumKasr"]);
                             HoghoghDastmozdItemDTO.KhalesePardakhti = Convert.ToDecimal(myReader["KhalesePardakhti"]);
                   // A DTO is added only after every field of its row has converted. A row that
                   // fails partway is never placed in the returned list.
                   HoghoghDastmozdItemDTOs.Add(HoghoghDastmozdItemDTO);
               }
               // The reader is closed on the normal path here, so the finally block closes the
               // connection after the reader is already done with it.
               myReader.Close();
           }
           catch (Exception ex)
           {
               // A read or conversion failure is passed to MsgBox.ShowMessage with the exception
               // text and the literal caption. The exception is not rethrown, so the caller
               // receives the partial list and no error.
               MsgBox.ShowMessage(0, ex.Message,"خطا  ");
               // The reader must be closed here too, because the Close call at the end of the try
               // block was skipped when the exception jumped out of the loop.
               myReader.Close();
           }
           finally
           {

               // Runs on both the normal and the caught-error path, so the shared connection is
               // closed and the next method on this instance can open it again.
               m_sqlconn.Close();
           }

           // On success the list holds one DTO per joined row, in the order the query returned
           // them. Without an ORDER BY in Criteria, that order is whatever the server produces.
           return HoghoghDastmozdItemDTOs;
       }

       #endregion

        #region commands

       /// <summary>
       /// Writes every editable column of one item row, but only after an optimistic check. It
       /// loads the current row with GetById and compares its myTimeStamp bytes with the ones the
       /// caller holds. NetWorkCode reports the outcome: -1 when GetById returns null, 1 when any
       /// stamp byte differs, and 0 when the update statement has been executed. On -1 and 1
       /// nothing is written to the database.
       /// </summary>
       public void Update(HoghoghDastmozdItemDATA HoghoghDastmozdItemData,out int NetWorkCode)
       {
           // The out parameter gets its success value first, so every early return leaves a
           // defined code and the full path ends with 0.
           NetWorkCode=0;
           HoghoghDastmozdItemDATA myLastItemData = new HoghoghDastmozdItemDATA();
           // GetById uses this instance's shared command and connection, and closes the connection
           // in its finally block. It must therefore finish before this method sets CommandText
           // and Parameters below. GetById also clears the parameters, which is why the update's
           // parameters are added only after this call.
           myLastItemData = GetById(HoghoghDastmozdItemData.HoghoghDastmozdItemId);
           // GetById returns null both when no row has this id and when reading the row failed.
           // Either way the caller gets -1, and no UPDATE is sent.
           if (myLastItemData == null)
           {
               NetWorkCode=-1;
               return;
           }
           else
           {
               // The loop bound comes from the stored stamp. The caller's MyTimeStamp must have at
               // least as many bytes; otherwise GetValue on the shorter array throws before any
               // comparison result is reached.
               int lenghtstreamdtb = myLastItemData.MyTimeStamp.GetLength(0);
               for (int i = 0; i < lenghtstreamdtb; i++)
               {
                   // Each byte is compared through its decimal string form, which gives the same
                   // answer as comparing the byte values. For example, supplied 12 against stored
                   // 12 gives "12" and "12" and the loop continues, while 12 against 13 gives "12"
                   // and "13" and stops with code 1.
                   string bt1 = HoghoghDastmozdItemData.MyTimeStamp.GetValue(i).ToString();
                   string bt2 = myLastItemData.MyTimeStamp.GetValue(i).ToString();
                   if (bt1 != bt2)
                   {
                       // A difference means the stored stamp is no longer the one the caller's
                       // data was read with. The write is skipped and the caller's values are not
                       // saved. The first differing byte ends the check.
                       NetWorkCode=1;
                       return;

                   }
               }
           }

           m_sqlcommand.CommandType = CommandType.Text;
           // Sets HoghoghDastmozdId, CustomerId and every amount column from the supplied object,
           // keyed by HoghoghDastmozdItemId. myTimeStamp is not in the SET list. The totals
           // SumMaz, SumKasr, SahmeBimeh, Maliat and KhalesePardakhti are written exactly as the
           // caller computed them; nothing is recalculated here.
           m_sqlcommand.CommandText = "update HoghoghDastmozdItem set HoghoghDastmozdId=@HoghoghDastmozdId,CustomerId=@CustomerId,HoghoghRoozaneh=@HoghoghRoozaneh, RoozKar=@RoozKar,HoghoghMahaneh=@HoghoghMahaneh,TimeEzafehKar=@TimeEzafehKar, PriceEzafehKar=@PriceEzafehKar,Maskan=@Maskan,Jazb=@Jazb,Olad=@Olad,Maz1=@Maz1,Maz2=@Maz2, Maz3=@Maz3,Maz4=@Maz4,Maz5=@Maz5,Maz6=@Maz6,Maz7=@Maz7,Maz8=@Maz8,Maz9=@Maz9,Maz10=@Maz10, Maz11=@Maz11,Maz12=@Maz12,Maz13=@Maz13,Maz14=@Maz14,Maz15=@Maz15,Maz16=@Maz16,Maz17=@Maz17, Maz18=@Maz18,Maz19=@Maz19,Maz20=@Maz20,SumHoghoghMazaya=@SumHoghoghMazaya, SumHoghoghMashmoolMaliat=@SumHoghoghMashmoolMaliat,SumHoghoghMashmoolBimeh=@SumHoghoghMashmoolBimeh, SahmeBimeh=@SahmeBimeh,Maliat=@Maliat,Mosaedeh=@Mosaedeh,Vam=@Vam,Kasr1=@Kasr1,Kasr2=@Kasr2, Kasr3=@Kasr3,Kasr4=@Kasr4,Kasr5=@Kasr5,Kasr6=@Kasr6,Kasr7=@Kasr7,Kasr8=@Kasr8,Kasr9=@Kasr9, Kasr10=@Kasr10,Kasr11=@Kasr11,Kasr12=@Kasr12,Kasr13=@Kasr13,Kasr14=@Kasr14,Kasr15=@Kasr15,Kasr16=@Kasr16, Kasr17=@Kasr17,Kasr18=@Kasr18,Kasr19=@Kasr19,Kasr20=@Kasr20, SumMaz=@SumMaz,SumKasr=@SumKasr,KhalesePardakhti=@KhalesePardakhti  where HoghoghDastmozdItemId=@HoghoghDastmozdItemId";
           // Clearing removes the @HoghoghDastmozdItemId parameter that GetById left on the shared
           // command. Only the parameters added below are then sent with the UPDATE.
           m_sqlcommand.Parameters.Clear();
           // AddWithValue takes each parameter's SQL type from the CLR type of the property value.
           // Each name must match its placeholder in CommandText exactly, but the order of the Add
           // calls does not matter because the parameters are matched by name.
           m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdItemData.HoghoghDastmozdId);
           m_sqlcommand.Parameters.AddWithValue("@CustomerId", HoghoghDastmozdItemData.CustomerId);
           m_sqlcommand.Parameters.AddWithValue("@HoghoghRoozaneh", HoghoghDastmozdItemData.HoghoghRoozaneh);
           m_sqlcommand.Parameters.AddWithValue("@RoozKar", HoghoghDastmozdItemData.RoozKar);
           m_sqlcommand.Parameters.AddWithValue("@HoghoghMahaneh", HoghoghDastmozdItemData.HoghoghMahaneh);
           m_sqlcommand.Parameters.AddWithValue("@TimeEzafehKar", HoghoghDastmozdItemData.TimeEzafehKar);
           m_sqlcommand.Parameters.AddWithValue("@PriceEzafehKar", HoghoghDastmozdItemData.PriceEzafehKar);
           m_sqlcommand.Parameters.AddWithValue("@Maskan", HoghoghDastmozdItemData.Maskan);
           m_sqlcommand.Parameters.AddWithValue("@Jazb", HoghoghDastmozdItemData.Jazb);
           m_sqlcommand.Parameters.AddWithValue("@Olad", HoghoghDastmozdItemData.Olad);
           // One parameter per Maz column, from Maz1 to Maz20. Adding a column to the SET list
           // needs a matching AddWithValue here; otherwise SQL Server reports an undeclared
           // variable when the statement runs.
           m_sqlcommand.Parameters.AddWithValue("@Maz1", HoghoghDastmozdItemData.Maz1);
           m_sqlcommand.Parameters.AddWithValue("@Maz2", HoghoghDastmozdItemData.Maz2);
           m_sqlcommand.Parameters.AddWithValue("@Maz3", HoghoghDastmozdItemData.Maz3);
           m_sqlcommand.Parameters.AddWithValue("@Maz4", HoghoghDastmozdItemData.Maz4);
           m_sqlcommand.Parameters.AddWithValue("@Maz5", HoghoghDastmozdItemData.Maz5);
           m_sqlcommand.Parameters.AddWithValue("@Maz6", HoghoghDastmozdItemData.Maz6);
           m_sqlcommand.Parameters.AddWithValue("@Maz7", HoghoghDastmozdItemData.Maz7);
           m_sqlcommand.Parameters.AddWithValue("@Maz8", HoghoghDastmozdItemData.Maz8);
           m_sqlcommand.Parameters.AddWithValue("@Maz9", HoghoghDastmozdItemData.Maz9);
           m_sqlcommand.Parameters.AddWithValue("@Maz10", HoghoghDastmozdItemData.Maz10);
           m_sqlcommand.Parameters.AddWithValue("@Maz11", HoghoghDastmozdItemData.Maz11);
           m_sqlcommand.Parameters.AddWithValue("@Maz12", HoghoghDastmozdItemData.Maz12);
           m_sqlcommand.Parameters.AddWithValue("@Maz13", HoghoghDastmozdItemData.Maz13);
           m_sqlcommand.Parameters.AddWithValue("@Maz14", HoghoghDastmozdItemData.Maz14);
           m_sqlcommand.Parameters.AddWithValue("@Maz15", HoghoghDastmozdItemData.Maz15);
           m_sqlcommand.Parameters.AddWithValue("@Maz16", HoghoghDastmozdItemData.Maz16);
           m_sqlcommand.Parameters.AddWithValue("@Maz17", HoghoghDastmozdItemData.Maz17);
           m_sqlcommand.Parameters.AddWithValue("@Maz18", HoghoghDastmozdItemData.Maz18);
           m_sqlcommand.Parameters.AddWithValue("@Maz19", HoghoghDastmozdItemData.Maz19);
           m_sqlcommand.Parameters.AddWithValue("@Maz20", HoghoghDastmozdItemData.Maz20);
           // The derived totals are sent as supplied. Keeping them consistent with the Maz and
           // Kasr values is up to the caller.
           m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMazaya", HoghoghDastmozdItemData.SumHoghoghMazaya);
           m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMashmoolMaliat", HoghoghDastmozdItemData.SumHoghoghMashmoolMaliat);
           m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMashmoolBimeh", HoghoghDastmozdItemData.SumHoghoghMashmoolBimeh);
           m_sqlcommand.Parameters.AddWithValue("@SahmeBimeh", HoghoghDastmozdItemData.SahmeBimeh);
           m_sqlcommand.Parameters.AddWithValue("@Maliat", HoghoghDastmozdItemData.Maliat);
           m_sqlcommand.Parameters.AddWithValue("@Mosaedeh", HoghoghDastmozdItemData.Mosaedeh);
           m_sqlcommand.Parameters.AddWithValue("@Vam", HoghoghDastmozdItemData.Vam);
           // One parameter per Kasr column, from Kasr1 to Kasr20. These mirror the Kasr
           // placeholders in the SET list one for one.
           m_sqlcommand.Parameters.AddWithValue("@Kasr1", HoghoghDastmozdItemData.Kasr1);
           m_sqlcommand.Parameters.AddWithValue("@Kasr2", HoghoghDastmozdItemData.Kasr2);
           m_sqlcommand.Parameters.AddWithValue("@Kasr3", HoghoghDastmozdItemData.Kasr3);
           m_sqlcommand.Parameters.AddWithValue("@Kasr4", HoghoghDastmozdItemData.Kasr4);
           m_sqlcommand.Parameters.AddWithValue("@Kasr5", HoghoghDastmozdItemData.Kasr5);
           m_sqlcommand.Parameters.AddWithValue("@Kasr6", HoghoghDastmozdItemData.Kasr6);
           m_sqlcommand.Parameters.AddWithValue("@Kasr7", HoghoghDastmozdItemData.Kasr7);
           m_sqlcommand.Parameters.AddWithValue("@Kasr8", HoghoghDastmozdItemData.Kasr8);
           m_sqlcommand.Parameters.AddWithValue("@Kasr9", HoghoghDastmozdItemData.Kasr9);
           m_sqlcommand.Parameters.AddWithValue("@Kasr10", HoghoghDastmozdItemData.Kasr10);
           m_sqlcommand.Parameters.AddWithValue("@Kasr11", HoghoghDastmozdItemData.Kasr11);
           m_sqlcommand.Parameters.AddWithValue("@Kasr12", HoghoghDastmozdItemData.Kasr12);
           m_sqlcommand.Parameters.AddWithValue("@Kasr13", HoghoghDastmozdItemData.Kasr13);
           m_sqlcommand.Parameters.AddWithValue("@Kasr14", HoghoghDastmozdItemData.Kasr14);
           m_sqlcommand.Parameters.AddWithValue("@Kasr15", HoghoghDastmozdItemData.Kasr15);
           m_sqlcommand.Parameters.AddWithValue("@Kasr16", HoghoghDastmozdItemData.Kasr16);
           m_sqlcommand.Parameters.AddWithValue("@Kasr17", HoghoghDastmozdItemData.Kasr17);
           m_sqlcommand.Parameters.AddWithValue("@Kasr18", HoghoghDastmozdItemData.Kasr18);
           m_sqlcommand.Parameters.AddWithValue("@Kasr19", HoghoghDastmozdItemData.Kasr19);
           m_sqlcommand.Parameters.AddWithValue("@Kasr20", HoghoghDastmozdItemData.Kasr20);
           m_sqlcommand.Parameters.AddWithValue("@SumMaz", HoghoghDastmozdItemData.SumMaz);
           m_sqlcommand.Parameters.AddWithValue("@SumKasr", HoghoghDastmozdItemData.SumKasr);
           m_sqlcommand.Parameters.AddWithValue("@KhalesePardakhti", HoghoghDastmozdItemData.KhalesePardakhti);

           // Used only in the WHERE clause. If the row was removed after GetById read it, the
           // UPDATE affects zero rows and NetWorkCode is still 0.
           m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdItemId", HoghoghDastmozdItemData.HoghoghDastmozdItemId);

           // The connection is opened only after every parameter is in place. The affected-row
           // count returned by ExecuteNonQuery is not used, and any SqlException raised while
           // executing reaches the caller.
           m_sqlconn.Open();
           m_sqlcommand.ExecuteNonQuery();
           m_sqlconn.Close();

       }

       /// <summary>
       /// Adds one item row with the same columns that Update writes, and returns the key the
       /// database generated for it. Neither the key nor myTimeStamp is sent. The caller's object
       /// is not changed, so it must be read again, for example with GetById, to get a stamp that
       /// Update will accept.
       /// </summary>
       public int Insert(HoghoghDastmozdItemDATA HoghoghDastmozdItemData)
       {
           // Starts at 0 and is always overwritten by the ExecuteScalar result when the insert
           // succeeds.
           int InsertedId = 0;
           m_sqlcommand.CommandType = CommandType.Text;

           // The INSERT and SELECT scope_identity() run as one batch on the same connection. The
           // value read is therefore the identity created by this INSERT in this scope, not one
           // made by a trigger or another session. The INSERT produces no result set, so the
           // SELECT's single value is the first one ExecuteScalar sees.
           m_sqlcommand.CommandText = " Insert Into HoghoghDastmozdItem  (HoghoghDastmozdId,CustomerId,HoghoghRoozaneh,RoozKar,HoghoghMahaneh,TimeEzafehKar, PriceEzafehKar,Maskan,Jazb,Olad,Maz1,Maz2,Maz3,Maz4,Maz5,Maz6,Maz7,Maz8,Maz9,Maz10,Maz11, Maz12,Maz13,Maz14,Maz15,Maz16,Maz17,Maz18,Maz19,Maz20,SumHoghoghMazaya,SumHoghoghMashmoolMaliat, SumHoghoghMashmoolBimeh,SahmeBimeh,Maliat,Mosaedeh,Vam,Kasr1,  Kasr2,Kasr3,Kasr4,Kasr5,Kasr6,Kasr7,Kasr8,Kasr9,Kasr10,Kasr11,Kasr12,Kasr13,Kasr14,Kasr15, Kasr16,Kasr17,Kasr18,Kasr19,Kasr20,SumMaz,SumKasr,KhalesePardakhti )  values                             (@HoghoghDastmozdId,@CustomerId,@HoghoghRoozaneh,@RoozKar,@HoghoghMahaneh,@TimeEzafehKar, @PriceEzafehKar,@Maskan,@Jazb,@Olad,@Maz1,@Maz2,@Maz3,@Maz4,@Maz5,@Maz6,@Maz7,@Maz8,@Maz9,@Maz10,@Maz11, @Maz12,@Maz13,@Maz14,@Maz15,@Maz16,@Maz17,@Maz18,@Maz19,@Maz20,@SumHoghoghMazaya, @SumHoghoghMashmoolMaliat,@SumHoghoghMashmoolBimeh,@SahmeBimeh,@Maliat,@Mosaedeh,@Vam,@Kasr1, @Kasr2,@Kasr3,@Kasr4,@Kasr5,@Kasr6,@Kasr7,@Kasr8,@Kasr9,@Kasr10,@Kasr11,@Kasr12,@Kasr13,@Kasr14,@Kasr15, @Kasr16,@Kasr17,@Kasr18,@Kasr19,@Kasr20,@SumMaz,@SumKasr,@KhalesePardakhti )  select scope_identity() as HoghoghDastmozdItemId ";
           // Clears whatever a previous call left on the shared command, so only this insert's
           // parameters are sent.
           m_sqlcommand.Parameters.Clear();
           // The parameter set is the same as in Update, minus @HoghoghDastmozdItemId. Each name
           // must appear among the VALUES placeholders above.
           m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdItemData.HoghoghDastmozdId);
           m_sqlcommand.Parameters.AddWithValue("@CustomerId", HoghoghDastmozdItemData.CustomerId);
           m_sqlcommand.Parameters.AddWithValue("@HoghoghRoozaneh", HoghoghDastmozdItemData.HoghoghRoozaneh);
           m_sqlcommand.Parameters.AddWithValue("@RoozKar", HoghoghDastmozdItemData.RoozKar);
           m_sqlcommand.Parameters.AddWithValue("@HoghoghMahaneh", HoghoghDastmozdItemData.HoghoghMahaneh);
           m_sqlcommand.Parameters.AddWithValue("@TimeEzafehKar", HoghoghDastmozdItemData.TimeEzafehKar);
           m_sqlcommand.Parameters.AddWithValue("@PriceEzafehKar", HoghoghDastmozdItemData.PriceEzafehKar);
           m_sqlcommand.Parameters.AddWithValue("@Maskan", HoghoghDastmozdItemData.Maskan);
           m_sqlcommand.Parameters.AddWithValue("@Jazb", HoghoghDastmozdItemData.Jazb);
           m_sqlcommand.Parameters.AddWithValue("@Olad", HoghoghDastmozdItemData.Olad);
           m_sqlcommand.Parameters.AddWithValue("@Maz1", HoghoghDastmozdItemData.Maz1);
           m_sqlcommand.Parameters.AddWithValue("@Maz2", HoghoghDastmozdItemData.Maz2);
           m_sqlcommand.Parameters.AddWithValue("@Maz3", HoghoghDastmozdItemData.Maz3);
           m_sqlcommand.Parameters.AddWithValue("@Maz4", HoghoghDastmozdItemData.Maz4);
           m_sqlcommand.Parameters.AddWithValue("@Maz5", HoghoghDastmozdItemData.Maz5);
           m_sqlcommand.Parameters.AddWithValue("@Maz6", HoghoghDastmozdItemData.Maz6);
           m_sqlcommand.Parameters.AddWithValue("@Maz7", HoghoghDastmozdItemData.Maz7);
           m_sqlcommand.Parameters.AddWithValue("@Maz8", HoghoghDastmozdItemData.Maz8);
           m_sqlcommand.Parameters.AddWithValue("@Maz9", HoghoghDastmozdItemData.Maz9);
           m_sqlcommand.Parameters.AddWithValue("@Maz10", HoghoghDastmozdItemData.Maz10);
           m_sqlcommand.Parameters.AddWithValue("@Maz11", HoghoghDastmozdItemData.Maz11);
           m_sqlcommand.Parameters.AddWithValue("@Maz12", HoghoghDastmozdItemData.Maz12);
           m_sqlcommand.Parameters.AddWithValue("@Maz13", HoghoghDastmozdItemData.Maz13);
           m_sqlcommand.Parameters.AddWithValue("@Maz14", HoghoghDastmozdItemData.Maz14);
           m_sqlcommand.Parameters.AddWithValue("@Maz15", HoghoghDastmozdItemData.Maz15);
           m_sqlcommand.Parameters.AddWithValue("@Maz16", HoghoghDastmozdItemData.Maz16);
           m_sqlcommand.Parameters.AddWithValue("@Maz17", HoghoghDastmozdItemData.Maz17);
           m_sqlcommand.Parameters.AddWithValue("@Maz18", HoghoghDastmozdItemData.Maz18);
           m_sqlcommand.Parameters.AddWithValue("@Maz19", HoghoghDastmozdItemData.Maz19);
           m_sqlcommand.Parameters.AddWithValue("@Maz20", HoghoghDastmozdItemData.Maz20);
           // The totals are inserted as the caller computed them. Nothing in this method derives
           // them from the Maz or Kasr amounts.
           m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMazaya", HoghoghDastmozdItemData.SumHoghoghMazaya);
           m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMashmoolMaliat", HoghoghDastmozdItemData.SumHoghoghMashmoolMaliat);
           m_sqlcommand.Parameters.AddWithValue("@SumHoghoghMashmoolBimeh", HoghoghDastmozdItemData.SumHoghoghMashmoolBimeh);
           m_sqlcommand.Parameters.AddWithValue("@SahmeBimeh", HoghoghDastmozdItemData.SahmeBimeh);
           m_sqlcommand.Parameters.AddWithValue("@Maliat", HoghoghDastmozdItemData.Maliat);
           m_sqlcommand.Parameters.AddWithValue("@Mosaedeh", HoghoghDastmozdItemData.Mosaedeh);
           m_sqlcommand.Parameters.AddWithValue("@Vam", HoghoghDastmozdItemData.Vam);
           // Kasr1 to Kasr20 match the Kasr columns in the INSERT list one for one.
           m_sqlcommand.Parameters.AddWithValue("@Kasr1", HoghoghDastmozdItemData.Kasr1);
           m_sqlcommand.Parameters.AddWithValue("@Kasr2", HoghoghDastmozdItemData.Kasr2);
           m_sqlcommand.Parameters.AddWithValue("@Kasr3", HoghoghDastmozdItemData.Kasr3);
           m_sqlcommand.Parameters.AddWithValue("@Kasr4", HoghoghDastmozdItemData.Kasr4);
           m_sqlcommand.Parameters.AddWithValue("@Kasr5", HoghoghDastmozdItemData.Kasr5);
           m_sqlcommand.Parameters.AddWithValue("@Kasr6", HoghoghDastmozdItemData.Kasr6);
           m_sqlcommand.Parameters.AddWithValue("@Kasr7", HoghoghDastmozdItemData.Kasr7);
           m_sqlcommand.Parameters.AddWithValue("@Kasr8", HoghoghDastmozdItemData.Kasr8);
           m_sqlcommand.Parameters.AddWithValue("@Kasr9", HoghoghDastmozdItemData.Kasr9);
           m_sqlcommand.Parameters.AddWithValue("@Kasr10", HoghoghDastmozdItemData.Kasr10);
           m_sqlcommand.Parameters.AddWithValue("@Kasr11", HoghoghDastmozdItemData.Kasr11);
           m_sqlcommand.Parameters.AddWithValue("@Kasr12", HoghoghDastmozdItemData.Kasr12);
           m_sqlcommand.Parameters.AddWithValue("@Kasr13", HoghoghDastmozdItemData.Kasr13);
           m_sqlcommand.Parameters.AddWithValue("@Kasr14", HoghoghDastmozdItemData.Kasr14);
           m_sqlcommand.Parameters.AddWithValue("@Kasr15", HoghoghDastmozdItemData.Kasr15);
           m_sqlcommand.Parameters.AddWithValue("@Kasr16", HoghoghDastmozdItemData.Kasr16);
           m_sqlcommand.Parameters.AddWithValue("@Kasr17", HoghoghDastmozdItemData.Kasr17);
           m_sqlcommand.Parameters.AddWithValue("@Kasr18", HoghoghDastmozdItemData.Kasr18);
           m_sqlcommand.Parameters.AddWithValue("@Kasr19", HoghoghDastmozdItemData.Kasr19);
           m_sqlcommand.Parameters.AddWithValue("@Kasr20", HoghoghDastmozdItemData.Kasr20);
           m_sqlcommand.Parameters.AddWithValue("@SumMaz", HoghoghDastmozdItemData.SumMaz);
           m_sqlcommand.Parameters.AddWithValue("@SumKasr", HoghoghDastmozdItemData.SumKasr);
           m_sqlcommand.Parameters.AddWithValue("@KhalesePardakhti", HoghoghDastmozdItemData.KhalesePardakhti);

           m_sqlconn.Open();
           // scope_identity() returns a numeric value, which ExecuteScalar hands back as a
           // decimal. Convert.ToInt32 then turns, for example, 57m into the int 57 that is
           // returned.
           InsertedId = Convert.ToInt32( m_sqlcommand.ExecuteScalar());
           m_sqlconn.Close();
           return InsertedId;
       }

       /// <summary>
       /// Loads one item row by key into a HoghoghDastmozdItemDATA, including its myTimeStamp
       /// bytes, and then attaches the matching customer through CustomerDA. Every column is
       /// guarded with IsDBNull, so a NULL leaves that property at the value a new
       /// HoghoghDastmozdItemDATA starts with. It returns null when reading fails, including when
       /// no row has the id, and Update turns that null into its -1 code.
       /// </summary>
       public HoghoghDastmozdItemDATA GetById(int HoghoghDastmozdItemId)
       {
           // Created before the query, but used only in the finally block, after this class's own
           // reader and connection are closed.
           CustomerDA myCustomerDA=new CustomerDA();
           HoghoghDastmozdItemDATA HoghoghDastmozdItemData = new HoghoghDastmozdItemDATA();
           m_sqlcommand.CommandType = CommandType.Text;
           // select * returns every column of the table. The GetOrdinal calls below therefore
           // depend on the table having those exact names. A renamed or missing column makes
           // GetOrdinal throw IndexOutOfRangeException, which the catch turns into a null result.
           m_sqlcommand.CommandText = "select * from HoghoghDastmozdItem where HoghoghDastmozdItemId=@HoghoghDastmozdItemId";
           m_sqlcommand.Parameters.Clear();
           // The id is sent as a parameter. Parameters is cleared first, so a value left by an
           // earlier call on this instance is not sent with it.
           m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdItemId", HoghoghDastmozdItemId);
           m_sqlconn.Open();
           SqlDataReader myReader;
           // ExecuteReader runs before the try. An error raised while executing the SELECT is not
           // handled by the catch and reaches the caller.
           myReader = m_sqlcommand.ExecuteReader();
           try
           {
               // The result of Read is not tested. With no matching row it returns false;
               // GetOrdinal still works from the column metadata, but the first IsDBNull call
               // throws InvalidOperationException, which the catch turns into a null result. If
               // several rows had this id, only the first would be read.
               myReader.Read();

                          // Each column position is looked up once by name, and the reads below
                          // use those ordinals. The mapping therefore does not depend on the
                          // column order that select * returns.
                          int myHoghoghDastmozdIdColumnIndex = myReader.GetOrdinal("HoghoghDastmozdId");
                          int myCustomerIdColumnIndex = myReader.GetOrdinal("CustomerId");
                          int myHoghoghRoozanehColumnIndex = myReader.GetOrdinal("HoghoghRoozaneh");
                          int myRoozKarColumnIndex = myReader.GetOrdinal("RoozKar");
                          int myHoghoghMahanehColumnIndex = myReader.GetOrdinal("HoghoghMahaneh");
                          int myTimeEzafehKarColumnIndex = myReader.GetOrdinal("TimeEzafehKar");
                          int myPriceEzafehKarColumnIndex = myReader.GetOrdinal("PriceEzafehKar");
                          int myMaskanColumnIndex = myReader.GetOrdinal("Maskan");
                          int myJazbColumnIndex = myReader.GetOrdinal("Jazb");
                          int myOladColumnIndex = myReader.GetOrdinal("Olad");
                          int myMaz1ColumnIndex = myReader.GetOrdinal("Maz1");
                          int myMaz2ColumnIndex = myReader.GetOrdinal("Maz2");
                          int myMaz3ColumnIndex = myReader.GetOrdinal("Maz3");
                          int myMaz4ColumnIndex = myReader.GetOrdinal("Maz4");
                          int myMaz5ColumnIndex = myReader.GetOrdinal("Maz5");
                          int myMaz6ColumnIndex = myReader.GetOrdinal("Maz6");
                          int myMaz7ColumnIndex = myReader.GetOrdinal("Maz7");
                          int myMaz8ColumnIndex = myReader.GetOrdinal("Maz8");
                          int myMaz9ColumnIndex = myReader.GetOrdinal("Maz9");
                          int myMaz10ColumnIndex = myReader.GetOrdinal("Maz10");
                          int myMaz11ColumnIndex = myReader.GetOrdinal("Maz11");
                          int myMaz12ColumnIndex = myReader.GetOrdinal("Maz12");
                          int myMaz13ColumnIndex = myReader.GetOrdinal("Maz13");
                          int myMaz14ColumnIndex = myReader.GetOrdinal("Maz14");
                          int myMaz15ColumnIndex = myReader.GetOrdinal("Maz15");
                          int myMaz16ColumnIndex = myReader.GetOrdinal("Maz16");
                          int myMaz17ColumnIndex = myReader.GetOrdinal("Maz17");
                          int myMaz18ColumnIndex = myReader.GetOrdinal("Maz18");
                          int myMaz19ColumnIndex = myReader.GetOrdinal("Maz19");
                          int myMaz20ColumnIndex = myReader.GetOrdinal("Maz20");
                          int mySumHoghoghMazayaColumnIndex = myReader.GetOrdinal("SumHoghoghMazaya");
                          int mySumHoghoghMashmoolMaliatColumnIndex = myReader.GetOrdinal("SumHoghoghMashmoolMaliat");
                          int mySumHoghoghMashmoolBimehColumnIndex = myReader.GetOrdinal("SumHoghoghMashmoolBimeh");
                          int mySahmeBimehColumnIndex = myReader.GetOrdinal("SahmeBimeh");
                          int myMaliatColumnIndex = myReader.GetOrdinal("Maliat");
                          int myMosaedehColumnIndex = myReader.GetOrdinal("Mosaedeh");
                          int myVamColumnIndex = myReader.GetOrdinal("Vam");
                          int myKasr1ColumnIndex = myReader.GetOrdinal("Kasr1");
                          int myKasr2ColumnIndex = myReader.GetOrdinal("Kasr2");
                          int myKasr3ColumnIndex = myReader.GetOrdinal("Kasr3");
                          int myKasr4ColumnIndex = myReader.GetOrdinal("Kasr4");
                          int myKasr5ColumnIndex = myReader.GetOrdinal("Kasr5");
                          int myKasr6ColumnIndex = myReader.GetOrdinal("Kasr6");
                          int myKasr7ColumnIndex = myReader.GetOrdinal("Kasr7");
                          int myKasr8ColumnIndex = myReader.GetOrdinal("Kasr8");
                          int myKasr9ColumnIndex = myReader.GetOrdinal("Kasr9");
                          int myKasr10ColumnIndex = myReader.GetOrdinal("Kasr10");
                          int myKasr11ColumnIndex = myReader.GetOrdinal("Kasr11");
                          int myKasr12ColumnIndex = myReader.GetOrdinal("Kasr12");
                          int myKasr13ColumnIndex = myReader.GetOrdinal("Kasr13");
                          int myKasr14ColumnIndex = myReader.GetOrdinal("Kasr14");
                          int myKasr15ColumnIndex = myReader.GetOrdinal("Kasr15");
                          int myKasr16ColumnIndex = myReader.GetOrdinal("Kasr16");
                          int myKasr17ColumnIndex = myReader.GetOrdinal("Kasr17");
                          int myKasr18ColumnIndex = myReader.GetOrdinal("Kasr18");
                          int myKasr19ColumnIndex = myReader.GetOrdinal("Kasr19");
                          int myKasr20ColumnIndex = myReader.GetOrdinal("Kasr20");
                          int mySumMazColumnIndex = myReader.GetOrdinal("SumMaz");
                          int mySumKasrColumnIndex = myReader.GetOrdinal("SumKasr");
                          int myKhalesePardakhtiColumnIndex = myReader.GetOrdinal("KhalesePardakhti");

                // The stamp column is looked up like the others. Its bytes are what Update later
                // compares against the caller's copy.
                int myTimeStampColumnIndex = myReader.GetOrdinal("myTimeStamp");

               // The key is copied from the argument rather than read from the row, so it is set
               // even before any column has been checked.
               HoghoghDastmozdItemData.HoghoghDastmozdItemId = HoghoghDastmozdItemId;

                          // A column is copied only when it is not NULL. For example, if Maz7 is
                          // NULL in the database, Maz7 keeps its starting value instead of
                          // throwing, as the same NULL would in FindDTO.
                          if (!myReader.IsDBNull(myHoghoghDastmozdIdColumnIndex))
                              HoghoghDastmozdItemData.HoghoghDastmozdId = Convert.ToInt32(myReader[myHoghoghDastmozdIdColumnIndex]);
                          if (!myReader.IsDBNull(myCustomerIdColumnIndex))
                              HoghoghDastmozdItemData.CustomerId = Convert.ToInt32(myReader[myCustomerIdColumnIndex]);
                          if (!myReader.IsDBNull(myHoghoghRoozanehColumnIndex))
                              HoghoghDastmozdItemData.HoghoghRoozaneh = Convert.ToDecimal(myReader[myHoghoghRoozanehColumnIndex]);
                          if (!myReader.IsDBNull(myRoozKarColumnIndex))
                              HoghoghDastmozdItemData.RoozKar = Convert.ToDecimal(myReader[myRoozKarColumnIndex]);
                          if (!myReader.IsDBNull(myHoghoghMahanehColumnIndex))
                              HoghoghDastmozdItemData.HoghoghMahaneh = Convert.ToDecimal(myReader[myHoghoghMahanehColumnIndex]);
                          if (!myReader.IsDBNull(myTimeEzafehKarColumnIndex))
                              HoghoghDastmozdItemData.TimeEzafehKar = Convert.ToDecimal(myReader[myTimeEzafehKarColumnIndex]);
                          if (!myReader.IsDBNull(myPriceEzafehKarColumnIndex))
                              HoghoghDastmozdItemData.PriceEzafehKar = Convert.ToDecimal(myReader[myPriceEzafehKarColumnIndex]);
                          if (!myReader.IsDBNull(myMaskanColumnIndex))
                              HoghoghDastmozdItemData.Maskan = Convert.ToDecimal(myReader[myMaskanColumnIndex]);
                          if (!myReader.IsDBNull(myJazbColumnIndex))
                              HoghoghDastmozdItemData.Jazb = Convert.ToDecimal(myReader[myJazbColumnIndex]);
                          if (!myReader.IsDBNull(myOladColumnIndex))
                              HoghoghDastmozdItemData.Olad = Convert.ToDecimal(myReader[myOladColumnIndex]);
                          // Maz1 to Maz20 are read with the same NULL guard, each into the
                          // property of the same name.
                          if (!myReader.IsDBNull(myMaz1ColumnIndex))
                              HoghoghDastmozdItemData.Maz1 = Convert.ToDecimal(myReader[myMaz1ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz2ColumnIndex))
                              HoghoghDastmozdItemData.Maz2 = Convert.ToDecimal(myReader[myMaz2ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz3ColumnIndex))
                              HoghoghDastmozdItemData.Maz3 = Convert.ToDecimal(myReader[myMaz3ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz4ColumnIndex))
                              HoghoghDastmozdItemData.Maz4 = Convert.ToDecimal(myReader[myMaz4ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz5ColumnIndex))
                              HoghoghDastmozdItemData.Maz5 = Convert.ToDecimal(myReader[myMaz5ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz6ColumnIndex))
                              HoghoghDastmozdItemData.Maz6 = Convert.ToDecimal(myReader[myMaz6ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz7ColumnIndex))
                              HoghoghDastmozdItemData.Maz7 = Convert.ToDecimal(myReader[myMaz7ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz8ColumnIndex))
                              HoghoghDastmozdItemData.Maz8 = Convert.ToDecimal(myReader[myMaz8ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz9ColumnIndex))
                              HoghoghDastmozdItemData.Maz9 = Convert.ToDecimal(myReader[myMaz9ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz10ColumnIndex))
                              HoghoghDastmozdItemData.Maz10 = Convert.ToDecimal(myReader[myMaz10ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz11ColumnIndex))
                              HoghoghDastmozdItemData.Maz11 = Convert.ToDecimal(myReader[myMaz11ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz12ColumnIndex))
                              HoghoghDastmozdItemData.Maz12 = Convert.ToDecimal(myReader[myMaz12ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz13ColumnIndex))
                              HoghoghDastmozdItemData.Maz13 = Convert.ToDecimal(myReader[myMaz13ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz14ColumnIndex))
                              HoghoghDastmozdItemData.Maz14 = Convert.ToDecimal(myReader[myMaz14ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz15ColumnIndex))
                              HoghoghDastmozdItemData.Maz15 = Convert.ToDecimal(myReader[myMaz15ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz16ColumnIndex))
                              HoghoghDastmozdItemData.Maz16 = Convert.ToDecimal(myReader[myMaz16ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz17ColumnIndex))
                              HoghoghDastmozdItemData.Maz17 = Convert.ToDecimal(myReader[myMaz17ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz18ColumnIndex))
                              HoghoghDastmozdItemData.Maz18 = Convert.ToDecimal(myReader[myMaz18ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz19ColumnIndex))
                              HoghoghDastmozdItemData.Maz19 = Convert.ToDecimal(myReader[myMaz19ColumnIndex]);
                          if (!myReader.IsDBNull(myMaz20ColumnIndex))
                              HoghoghDastmozdItemData.Maz20 = Convert.ToDecimal(myReader[myMaz20ColumnIndex]);
                          // The totals are copied as stored, with no check that they equal the
                          // sums of their parts.
                          if (!myReader.IsDBNull(mySumHoghoghMazayaColumnIndex))
                              HoghoghDastmozdItemData.SumHoghoghMazaya = Convert.ToDecimal(myReader[mySumHoghoghMazayaColumnIndex]);
                          if (!myReader.IsDBNull(mySumHoghoghMashmoolMaliatColumnIndex))
                              HoghoghDastmozdItemData.SumHoghoghMashmoolMaliat = Convert.ToDecimal(myReader[mySumHoghoghMashmoolMaliatColumnIndex]);
                          if (!myReader.IsDBNull(mySumHoghoghMashmoolBimehColumnIndex))
                              HoghoghDastmozdItemData.SumHoghoghMashmoolBimeh = Convert.ToDecimal(myReader[mySumHoghoghMashmoolBimehColumnIndex]);
                          if (!myReader.IsDBNull(mySahmeBimehColumnIndex))
                              HoghoghDastmozdItemData.SahmeBimeh = Convert.ToDecimal(myReader[mySahmeBimehColumnIndex]);
                          if (!myReader.IsDBNull(myMaliatColumnIndex))
                              HoghoghDastmozdItemData.Maliat = Convert.ToDecimal(myReader[myMaliatColumnIndex]);
                          if (!myReader.IsDBNull(myMosaedehColumnIndex))
                              HoghoghDastmozdItemData.Mosaedeh = Convert.ToDecimal(myReader[myMosaedehColumnIndex]);
                          if (!myReader.IsDBNull(myVamColumnIndex))
                              HoghoghDastmozdItemData.Vam = Convert.ToDecimal(myReader[myVamColumnIndex]);
                          // Kasr1 to Kasr20 follow the same guarded pattern as the Maz columns.
                          if (!myReader.IsDBNull(myKasr1ColumnIndex))
                              HoghoghDastmozdItemData.Kasr1 = Convert.ToDecimal(myReader[myKasr1ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr2ColumnIndex))
                              HoghoghDastmozdItemData.Kasr2 = Convert.ToDecimal(myReader[myKasr2ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr3ColumnIndex))
                              HoghoghDastmozdItemData.Kasr3 = Convert.ToDecimal(myReader[myKasr3ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr4ColumnIndex))
                              HoghoghDastmozdItemData.Kasr4 = Convert.ToDecimal(myReader[myKasr4ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr5ColumnIndex))
                              HoghoghDastmozdItemData.Kasr5 = Convert.ToDecimal(myReader[myKasr5ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr6ColumnIndex))
                              HoghoghDastmozdItemData.Kasr6 = Convert.ToDecimal(myReader[myKasr6ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr7ColumnIndex))
                              HoghoghDastmozdItemData.Kasr7 = Convert.ToDecimal(myReader[myKasr7ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr8ColumnIndex))
                              HoghoghDastmozdItemData.Kasr8 = Convert.ToDecimal(myReader[myKasr8ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr9ColumnIndex))
                              HoghoghDastmozdItemData.Kasr9 = Convert.ToDecimal(myReader[myKasr9ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr10ColumnIndex))
                              HoghoghDastmozdItemData.Kasr10 = Convert.ToDecimal(myReader[myKasr10ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr11ColumnIndex))
                              HoghoghDastmozdItemData.Kasr11 = Convert.ToDecimal(myReader[myKasr11ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr12ColumnIndex))
                              HoghoghDastmozdItemData.Kasr12 = Convert.ToDecimal(myReader[myKasr12ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr13ColumnIndex))
                              HoghoghDastmozdItemData.Kasr13 = Convert.ToDecimal(myReader[myKasr13ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr14ColumnIndex))
                              HoghoghDastmozdItemData.Kasr14 = Convert.ToDecimal(myReader[myKasr14ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr15ColumnIndex))
                              HoghoghDastmozdItemData.Kasr15 = Convert.ToDecimal(myReader[myKasr15ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr16ColumnIndex))
                              HoghoghDastmozdItemData.Kasr16 = Convert.ToDecimal(myReader[myKasr16ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr17ColumnIndex))
                              HoghoghDastmozdItemData.Kasr17 = Convert.ToDecimal(myReader[myKasr17ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr18ColumnIndex))
                              HoghoghDastmozdItemData.Kasr18 = Convert.ToDecimal(myReader[myKasr18ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr19ColumnIndex))
                              HoghoghDastmozdItemData.Kasr19 = Convert.ToDecimal(myReader[myKasr19ColumnIndex]);
                          if (!myReader.IsDBNull(myKasr20ColumnIndex))
                              HoghoghDastmozdItemData.Kasr20 = Convert.ToDecimal(myReader[myKasr20ColumnIndex]);
                          if (!myReader.IsDBNull(mySumMazColumnIndex))
                              HoghoghDastmozdItemData.SumMaz = Convert.ToDecimal(myReader[mySumMazColumnIndex]);
                          if (!myReader.IsDBNull(mySumKasrColumnIndex))
                              HoghoghDastmozdItemData.SumKasr = Convert.ToDecimal(myReader[mySumKasrColumnIndex]);
                          if (!myReader.IsDBNull(myKhalesePardakhtiColumnIndex))
                              HoghoghDastmozdItemData.KhalesePardakhti = Convert.ToDecimal(myReader[myKhalesePardakhtiColumnIndex]);
                // The stamp is kept as the raw byte array read from the row. Callers should pass
                // it back unchanged in the object given to Update, because Update compares it byte
                // by byte against the value stored at that moment.
                if (!myReader.IsDBNull(myTimeStampColumnIndex))
                              HoghoghDastmozdItemData.MyTimeStamp = (byte[])myReader[myTimeStampColumnIndex];
                // The reader is closed on the success path, before the finally block closes the
                // connection.
                myReader.Close();

           }
           catch (Exception ex)
           {
               // The failure is passed to MsgBox.ShowMessage with the exception text and the
               // literal caption, and is not rethrown.
               MsgBox.ShowMessage(0, ex.Message,"خطا  ");
               myReader.Close();
               // Null is the failure signal to callers. The partly filled object is dropped, so no
               // caller sees a half-loaded row.
               HoghoghDastmozdItemData = null;
           }
           finally
           {
               // The connection is closed before the customer lookup, so that lookup does not
               // overlap with this method's use of the shared connection.
               m_sqlconn.Close();
          #region map DTO
                          // Runs inside the finally block after the connection is closed. The
                          // lookup is skipped when reading failed and the result is null. It is
                          // also skipped when CustomerId is 0 or less, for example a row whose
                          // CustomerId was NULL and so kept a starting value of 0.
                          if (HoghoghDastmozdItemData != null && HoghoghDastmozdItemData.CustomerId>0)
                              HoghoghDastmozdItemData.TheCustomer=myCustomerDA.GetById(HoghoghDastmozdItemData.CustomerId);
          #endregion // map DTO
           }
           // Returns either a fully read row with TheCustomer filled when CustomerId is positive,
           // or null.
           return HoghoghDastmozdItemData;
       }

       /// <summary>
       /// Removes the item row with the given key. An id that matches no row deletes nothing and
       /// raises no error, because the affected-row count from ExecuteNonQuery is not checked.
       /// Unlike Update, no stamp comparison is made before deleting.
       /// </summary>
       public void Delete(int HoghoghDastmozdItemId)
       {
           m_sqlcommand.CommandType = CommandType.Text;
           m_sqlcommand.CommandText = "Delete From HoghoghDastmozdItem  where HoghoghDastmozdItemId=@HoghoghDastmozdItemId ";
           // Clearing removes the parameters of the last call on this shared command, so only
           // @HoghoghDastmozdItemId is sent with the DELETE.
           m_sqlcommand.Parameters.Clear();
           m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdItemId", HoghoghDastmozdItemId);
           m_sqlconn.Open();
           // Any SqlException raised while executing, such as one from a constraint that blocks
           // the delete, reaches the caller.
           m_sqlcommand.ExecuteNonQuery();
           m_sqlconn.Close();
       }

       /// <summary>
       /// Returns every item row that belongs to one HoghoghDastmozdId as HoghoghDastmozdItemDATA
       /// objects. Each has its myTimeStamp and TheCustomer filled, so it can be edited and passed
       /// to Update. An id with no items gives an empty list. There is no try/catch here, unlike
       /// GetById, so a read or conversion error reaches the caller instead of being shown through
       /// MsgBox.
       /// </summary>
       public IList<HoghoghDastmozdItemDATA> FillHoghoghDastmozdItemList(int HoghoghDastmozdId)
       {

           IList<HoghoghDastmozdItemDATA> HoghoghDastmozdItemDatas = new List<HoghoghDastmozdItemDATA>();
           // One CustomerDA instance is reused for every row's customer lookup.
           CustomerDA myCustomerDA = new CustomerDA();
           m_sqlcommand.CommandType = CommandType.Text;
           // The explicit column list includes HoghoghDastmozdItemId and myTimeStamp but not
           // HoghoghDastmozdId, which is why that value is taken from the argument below. A column
           // added to the mapping must also be added here, or its GetOrdinal call throws
           // IndexOutOfRangeException.
           m_sqlcommand.CommandText = "SELECT     HoghoghDastmozdItemId, CustomerId, HoghoghRoozaneh, RoozKar, HoghoghMahaneh, TimeEzafehKar, PriceEzafehKar,  Maskan, Jazb, Olad, Maz1, Maz2, Maz3, Maz4, Maz5, Maz6, Maz7, Maz8, Maz9, Maz10, Maz11, Maz12, Maz13, Maz14, Maz15, Maz16, Maz17,   Maz18, Maz19, Maz20, SumHoghoghMazaya,SumHoghoghMashmoolMaliat, SumHoghoghMashmoolBimeh, SahmeBimeh, Maliat, Mosaedeh, Vam, Kasr1, Kasr2, Kasr3, Kasr4,   Kasr5, Kasr6, Kasr7, Kasr8, Kasr9, Kasr10, Kasr11, Kasr12, Kasr13, Kasr14, Kasr15, Kasr16, Kasr17, Kasr18, Kasr19, Kasr20, SumMaz, SumKasr,   KhalesePardakhti, myTimeStamp    FROM         dbo.HoghoghDastmozdItem  WHERE     (HoghoghDastmozdId = @HoghoghDastmozdId )";

           m_sqlcommand.Parameters.Clear();
           // The parent id is sent as a parameter, and the WHERE clause limits rows to that
           // parent.
           m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdId);

           m_sqlconn.Open();
           SqlDataReader myReader;
           myReader = m_sqlcommand.ExecuteReader();
           // Read returns false after the last row. With no items for this parent, the body never
           // runs and the empty list is returned.
           while (myReader.Read())
           {

               // A new object per row keeps the list entries independent of one another.
               HoghoghDastmozdItemDATA HoghoghDastmozdItemData = new HoghoghDastmozdItemDATA();
                    // The ordinals follow the SELECT list above. For example,
                    // HoghoghDastmozdItemId is at position 0, CustomerId at 1 and Maz1 at 10.
                    int myHoghoghDastmozdItemIdColumnIndex = myReader.GetOrdinal("HoghoghDastmozdItemId");
         int myCustomerIdColumnIndex = myReader.GetOrdinal("CustomerId");
         int myHoghoghRoozanehColumnIndex = myReader.GetOrdinal("HoghoghRoozaneh");
         int myRoozKarColumnIndex = myReader.GetOrdinal("RoozKar");
         int myHoghoghMahanehColumnIndex = myReader.GetOrdinal("HoghoghMahaneh");
         int myTimeEzafehKarColumnIndex = myReader.GetOrdinal("TimeEzafehKar");
         int myPriceEzafehKarColumnIndex = myReader.GetOrdinal("PriceEzafehKar");
         int myMaskanColumnIndex = myReader.GetOrdinal("Maskan");
         int myJazbColumnIndex = myReader.GetOrdinal("Jazb");
         int myOladColumnIndex = myReader.GetOrdinal("Olad");
         // Maz1 to Maz20 occupy positions 10 to 29 of the SELECT list.
         int myMaz1ColumnIndex = myReader.GetOrdinal("Maz1");
         int myMaz2ColumnIndex = myReader.GetOrdinal("Maz2");
         int myMaz3ColumnIndex = myReader.GetOrdinal("Maz3");
         int myMaz4ColumnIndex = myReader.GetOrdinal("Maz4");
         int myMaz5ColumnIndex = myReader.GetOrdinal("Maz5");
         int myMaz6ColumnIndex = myReader.GetOrdinal("Maz6");
         int myMaz7ColumnIndex = myReader.GetOrdinal("Maz7");
         int myMaz8ColumnIndex = myReader.GetOrdinal("Maz8");
         int myMaz9ColumnIndex = myReader.GetOrdinal("Maz9");
         int myMaz10ColumnIndex = myReader.GetOrdinal("Maz10");
         int myMaz11ColumnIndex = myReader.GetOrdinal("Maz11");
         int myMaz12ColumnIndex = myReader.GetOrdinal("Maz12");
         int myMaz13ColumnIndex = myReader.GetOrdinal("Maz13");
         int myMaz14ColumnIndex = myReader.GetOrdinal("Maz14");
         int myMaz15ColumnIndex = myReader.GetOrdinal("Maz15");
         int myMaz16ColumnIndex = myReader.GetOrdinal("Maz16");
         int myMaz17ColumnIndex = myReader.GetOrdinal("Maz17");
         int myMaz18ColumnIndex = myReader.GetOrdinal("Maz18");
         int myMaz19ColumnIndex = myReader.GetOrdinal("Maz19");
         int myMaz20ColumnIndex = myReader.GetOrdinal("Maz20");
         int mySumHoghoghMazayaColumnIndex = myReader.GetOrdinal("SumHoghoghMazaya");
         int mySumHoghoghMashmoolMaliatColumnIndex = myReader.GetOrdinal("SumHoghoghMashmoolMaliat");
         int mySumHoghoghMashmoolBimehColumnIndex = myReader.GetOrdinal("SumHoghoghMashmoolBimeh");
         int mySahmeBimehColumnIndex = myReader.GetOrdinal("SahmeBimeh");
         int myMaliatColumnIndex = myReader.GetOrdinal("Maliat");
         int myMosaedehColumnIndex = myReader.GetOrdinal("Mosaedeh");
         int myVamColumnIndex = myReader.GetOrdinal("Vam");
         // Kasr1 to Kasr20 occupy positions 37 to 56, after the totals and the Mosaedeh and Vam
         // columns at 30 to 36.
         int myKasr1ColumnIndex = myReader.GetOrdinal("Kasr1");
         int myKasr2ColumnIndex = myReader.GetOrdinal("Kasr2");
         int myKasr3ColumnIndex = myReader.GetOrdinal("Kasr3");
         int myKasr4ColumnIndex = myReader.GetOrdinal("Kasr4");
         int myKasr5ColumnIndex = myReader.GetOrdinal("Kasr5");
         int myKasr6ColumnIndex = myReader.GetOrdinal("Kasr6");
         int myKasr7ColumnIndex = myReader.GetOrdinal("Kasr7");
         int myKasr8ColumnIndex = myReader.GetOrdinal("Kasr8");
         int myKasr9ColumnIndex = myReader.GetOrdinal("Kasr9");
         int myKasr10ColumnIndex = myReader.GetOrdinal("Kasr10");
         int myKasr11ColumnIndex = myReader.GetOrdinal("Kasr11");
         int myKasr12ColumnIndex = myReader.GetOrdinal("Kasr12");
         int myKasr13ColumnIndex = myReader.GetOrdinal("Kasr13");
         int myKasr14ColumnIndex = myReader.GetOrdinal("Kasr14");
         int myKasr15ColumnIndex = myReader.GetOrdinal("Kasr15");
         int myKasr16ColumnIndex = myReader.GetOrdinal("Kasr16");
         int myKasr17ColumnIndex = myReader.GetOrdinal("Kasr17");
         int myKasr18ColumnIndex = myReader.GetOrdinal("Kasr18");
         int myKasr19ColumnIndex = myReader.GetOrdinal("Kasr19");
         int myKasr20ColumnIndex = myReader.GetOrdinal("Kasr20");
         int mySumMazColumnIndex = myReader.GetOrdinal("SumMaz");
         int mySumKasrColumnIndex = myReader.GetOrdinal("SumKasr");
         int myKhalesePardakhtiColumnIndex = myReader.GetOrdinal("KhalesePardakhti");


               // myTimeStamp is the last of the 61 selected columns, at position 60.
               int myTimeStampColumnIndex = myReader.GetOrdinal("myTimeStamp");



               // Set from the argument because the column is not selected. The WHERE clause
               // guarantees that every returned row has this value.
               HoghoghDastmozdItemData.HoghoghDastmozdId = HoghoghDastmozdId;
    // Every column is guarded against NULL as in GetById, so a NULL leaves the property at its
    // starting value instead of throwing.
    if (!myReader.IsDBNull(myHoghoghDastmozdItemIdColumnIndex))
             HoghoghDastmozdItemData.HoghoghDastmozdItemId = Convert.ToInt32(myReader[myHoghoghDastmozdItemIdColumnIndex]);
      if (!myReader.IsDBNull(myCustomerIdColumnIndex))
             HoghoghDastmozdItemData.CustomerId = Convert.ToInt32(myReader[myCustomerIdColumnIndex]);
      if (!myReader.IsDBNull(myHoghoghRoozanehColumnIndex))
             HoghoghDastmozdItemData.HoghoghRoozaneh = Convert.ToDecimal(myReader[myHoghoghRoozanehColumnIndex]);
      if (!myReader.IsDBNull(myRoozKarColumnIndex))
             HoghoghDastmozdItemData.RoozKar = Convert.ToDecimal(myReader[myRoozKarColumnIndex]);
      if (!myReader.IsDBNull(myHoghoghMahanehColumnIndex))
             HoghoghDastmozdItemData.HoghoghMahaneh = Convert.ToDecimal(myReader[myHoghoghMahanehColumnIndex]);
      if (!myReader.IsDBNull(myTimeEzafehKarColumnIndex))
             HoghoghDastmozdItemData.TimeEzafehKar = Convert.ToDecimal(myReader[myTimeEzafehKarColumnIndex]);
      if (!myReader.IsDBNull(myPriceEzafehKarColumnIndex))
             HoghoghDastmozdItemData.PriceEzafehKar = Convert.ToDecimal(myReader[myPriceEzafehKarColumnIndex]);
      if (!myReader.IsDBNull(myMaskanColumnIndex))
             HoghoghDastmozdItemData.Maskan = Convert.ToDecimal(myReader[myMaskanColumnIndex]);
      if (!myReader.IsDBNull(myJazbColumnIndex))
             HoghoghDastmozdItemData.Jazb = Convert.ToDecimal(myReader[myJazbColumnIndex]);
      if (!myReader.IsDBNull(myOladColumnIndex))
             HoghoghDastmozdItemData.Olad = Convert.ToDecimal(myReader[myOladColumnIndex]);
      // Maz1 to Maz20 are copied with the same NULL guard into the matching properties.
      if (!myReader.IsDBNull(myMaz1ColumnIndex))
             HoghoghDastmozdItemData.Maz1 = Convert.ToDecimal(myReader[myMaz1ColumnIndex]);
      if (!myReader.IsDBNull(myMaz2ColumnIndex))
             HoghoghDastmozdItemData.Maz2 = Convert.ToDecimal(myReader[myMaz2ColumnIndex]);
      if (!myReader.IsDBNull(myMaz3ColumnIndex))
             HoghoghDastmozdItemData.Maz3 = Convert.ToDecimal(myReader[myMaz3ColumnIndex]);
      if (!myReader.IsDBNull(myMaz4ColumnIndex))
             HoghoghDastmozdItemData.Maz4 = Convert.ToDecimal(myReader[myMaz4ColumnIndex]);
      if (!myReader.IsDBNull(myMaz5ColumnIndex))
             HoghoghDastmozdItemData.Maz5 = Convert.ToDecimal(myReader[myMaz5ColumnIndex]);
      if (!myReader.IsDBNull(myMaz6ColumnIndex))
             HoghoghDastmozdItemData.Maz6 = Convert.ToDecimal(myReader[myMaz6ColumnIndex]);
      if (!myReader.IsDBNull(myMaz7ColumnIndex))
             HoghoghDastmozdItemData.Maz7 = Convert.ToDecimal(myReader[myMaz7ColumnIndex]);
      if (!myReader.IsDBNull(myMaz8ColumnIndex))
             HoghoghDastmozdItemData.Maz8 = Convert.ToDecimal(myReader[myMaz8ColumnIndex]);
      if (!myReader.IsDBNull(myMaz9ColumnIndex))
             HoghoghDastmozdItemData.Maz9 = Convert.ToDecimal(myReader[myMaz9ColumnIndex]);
      if (!myReader.IsDBNull(myMaz10ColumnIndex))
             HoghoghDastmozdItemData.Maz10 = Convert.ToDecimal(myReader[myMaz10ColumnIndex]);
      if (!myReader.IsDBNull(myMaz11ColumnIndex))
             HoghoghDastmozdItemData.Maz11 = Convert.ToDecimal(myReader[myMaz11ColumnIndex]);
      if (!myReader.IsDBNull(myMaz12ColumnIndex))
             HoghoghDastmozdItemData.Maz12 = Convert.ToDecimal(myReader[myMaz12ColumnIndex]);
      if (!myReader.IsDBNull(myMaz13ColumnIndex))
             HoghoghDastmozdItemData.Maz13 = Convert.ToDecimal(myReader[myMaz13ColumnIndex]);
      if (!myReader.IsDBNull(myMaz14ColumnIndex))
             HoghoghDastmozdItemData.Maz14 = Convert.ToDecimal(myReader[myMaz14ColumnIndex]);
      if (!myReader.IsDBNull(myMaz15ColumnIndex))
             HoghoghDastmozdItemData.Maz15 = Convert.ToDecimal(myReader[myMaz15ColumnIndex]);
      if (!myReader.IsDBNull(myMaz16ColumnIndex))
             HoghoghDastmozdItemData.Maz16 = Convert.ToDecimal(myReader[myMaz16ColumnIndex]);
      if (!myReader.IsDBNull(myMaz17ColumnIndex))
             HoghoghDastmozdItemData.Maz17 = Convert.ToDecimal(myReader[myMaz17ColumnIndex]);
      if (!myReader.IsDBNull(myMaz18ColumnIndex))
             HoghoghDastmozdItemData.Maz18 = Convert.ToDecimal(myReader[myMaz18ColumnIndex]);
      if (!myReader.IsDBNull(myMaz19ColumnIndex))
             HoghoghDastmozdItemData.Maz19 = Convert.ToDecimal(myReader[myMaz19ColumnIndex]);
      if (!myReader.IsDBNull(myMaz20ColumnIndex))
             HoghoghDastmozdItemData.Maz20 = Convert.ToDecimal(myReader[myMaz20ColumnIndex]);
      // The totals are copied exactly as stored, with no recalculation.
      if (!myReader.IsDBNull(mySumHoghoghMazayaColumnIndex))
             HoghoghDastmozdItemData.SumHoghoghMazaya = Convert.ToDecimal(myReader[mySumHoghoghMazayaColumnIndex]);
      if (!myReader.IsDBNull(mySumHoghoghMashmoolMaliatColumnIndex))
             HoghoghDastmozdItemData.SumHoghoghMashmoolMaliat = Convert.ToDecimal(myReader[mySumHoghoghMashmoolMaliatColumnIndex]);
      if (!myReader.IsDBNull(mySumHoghoghMashmoolBimehColumnIndex))
             HoghoghDastmozdItemData.SumHoghoghMashmoolBimeh = Convert.ToDecimal(myReader[mySumHoghoghMashmoolBimehColumnIndex]);
      if (!myReader.IsDBNull(mySahmeBimehColumnIndex))
             HoghoghDastmozdItemData.SahmeBimeh = Convert.ToDecimal(myReader[mySahmeBimehColumnIndex]);
      if (!myReader.IsDBNull(myMaliatColumnIndex))
             HoghoghDastmozdItemData.Maliat = Convert.ToDecimal(myReader[myMaliatColumnIndex]);
      if (!myReader.IsDBNull(myMosaedehColumnIndex))
             HoghoghDastmozdItemData.Mosaedeh = Convert.ToDecimal(myReader[myMosaedehColumnIndex]);
      if (!myReader.IsDBNull(myVamColumnIndex))
             HoghoghDastmozdItemData.Vam = Convert.ToDecimal(myReader[myVamColumnIndex]);
      // Kasr1 to Kasr20 follow the same guarded pattern.
      if (!myReader.IsDBNull(myKasr1ColumnIndex))
             HoghoghDastmozdItemData.Kasr1 = Convert.ToDecimal(myReader[myKasr1ColumnIndex]);
      if (!myReader.IsDBNull(myKasr2ColumnIndex))
             HoghoghDastmozdItemData.Kasr2 = Convert.ToDecimal(myReader[myKasr2ColumnIndex]);
      if (!myReader.IsDBNull(myKasr3ColumnIndex))
             HoghoghDastmozdItemData.Kasr3 = Convert.ToDecimal(myReader[myKasr3ColumnIndex]);
      if (!myReader.IsDBNull(myKasr4ColumnIndex))
             HoghoghDastmozdItemData.Kasr4 = Convert.ToDecimal(myReader[myKasr4ColumnIndex]);
      if (!myReader.IsDBNull(myKasr5ColumnIndex))
             HoghoghDastmozdItemData.Kasr5 = Convert.ToDecimal(myReader[myKasr5ColumnIndex]);
      if (!myReader.IsDBNull(myKasr6ColumnIndex))
             HoghoghDastmozdItemData.Kasr6 = Convert.ToDecimal(myReader[myKasr6ColumnIndex]);
      if (!myReader.IsDBNull(myKasr7ColumnIndex))
             HoghoghDastmozdItemData.Kasr7 = Convert.ToDecimal(myReader[myKasr7ColumnIndex]);
      if (!myReader.IsDBNull(myKasr8ColumnIndex))
             HoghoghDastmozdItemData.Kasr8 = Convert.ToDecimal(myReader[myKasr8ColumnIndex]);
      if (!myReader.IsDBNull(myKasr9ColumnIndex))
             HoghoghDastmozdItemData.Kasr9 = Convert.ToDecimal(myReader[myKasr9ColumnIndex]);
      if (!myReader.IsDBNull(myKasr10ColumnIndex))
             HoghoghDastmozdItemData.Kasr10 = Convert.ToDecimal(myReader[myKasr10ColumnIndex]);
      if (!myReader.IsDBNull(myKasr11ColumnIndex))
             HoghoghDastmozdItemData.Kasr11 = Convert.ToDecimal(myReader[myKasr11ColumnIndex]);
      if (!myReader.IsDBNull(myKasr12ColumnIndex))
             HoghoghDastmozdItemData.Kasr12 = Convert.ToDecimal(myReader[myKasr12ColumnIndex]);
      if (!myReader.IsDBNull(myKasr13ColumnIndex))
             HoghoghDastmozdItemData.Kasr13 = Convert.ToDecimal(myReader[myKasr13ColumnIndex]);
      if (!myReader.IsDBNull(myKasr14ColumnIndex))
             HoghoghDastmozdItemData.Kasr14 = Convert.ToDecimal(myReader[myKasr14ColumnIndex]);
      if (!myReader.IsDBNull(myKasr15ColumnIndex))
             HoghoghDastmozdItemData.Kasr15 = Convert.ToDecimal(myReader[myKasr15ColumnIndex]);
      if (!myReader.IsDBNull(myKasr16ColumnIndex))
             HoghoghDastmozdItemData.Kasr16 = Convert.ToDecimal(myReader[myKasr16ColumnIndex]);
      if (!myReader.IsDBNull(myKasr17ColumnIndex))
             HoghoghDastmozdItemData.Kasr17 = Convert.ToDecimal(myReader[myKasr17ColumnIndex]);
      if (!myReader.IsDBNull(myKasr18ColumnIndex))
             HoghoghDastmozdItemData.Kasr18 = Convert.ToDecimal(myReader[myKasr18ColumnIndex]);
      if (!myReader.IsDBNull(myKasr19ColumnIndex))
             HoghoghDastmozdItemData.Kasr19 = Convert.ToDecimal(myReader[myKasr19ColumnIndex]);
      if (!myReader.IsDBNull(myKasr20ColumnIndex))
             HoghoghDastmozdItemData.Kasr20 = Convert.ToDecimal(myReader[myKasr20ColumnIndex]);
      if (!myReader.IsDBNull(mySumMazColumnIndex))
             HoghoghDastmozdItemData.SumMaz = Convert.ToDecimal(myReader[mySumMazColumnIndex]);
      if (!myReader.IsDBNull(mySumKasrColumnIndex))
             HoghoghDastmozdItemData.SumKasr = Convert.ToDecimal(myReader[mySumKasrColumnIndex]);
      if (!myReader.IsDBNull(myKhalesePardakhtiColumnIndex))
             HoghoghDastmozdItemData.KhalesePardakhti = Convert.ToDecimal(myReader[myKhalesePardakhtiColumnIndex]);
    // The stamp bytes are kept as read, so each object in the list can later pass Update's
    // comparison as long as its row has not changed since this read.
    if (!myReader.IsDBNull(myTimeStampColumnIndex))
               HoghoghDastmozdItemData.MyTimeStamp = (byte[])myReader[myTimeStampColumnIndex];




              #region Map Foreign Key
                          // The lookup runs inside the loop while this reader is still open on
                          // m_sqlconn, so CustomerDA.GetById has to work over a connection of its
                          // own. It is called once per row with a positive CustomerId. For
                          // example, 12 items make 12 lookups, even when they share one customer.
                          if (HoghoghDastmozdItemData.CustomerId> 0)
                              HoghoghDastmozdItemData.TheCustomer = myCustomerDA.GetById(HoghoghDastmozdItemData.CustomerId);

                #endregion // Map ForeignKey

               // A row is added only after all of its columns and its customer have been filled.
               HoghoghDastmozdItemDatas.Add(HoghoghDastmozdItemData);
           }

           // The reader is closed before the connection. Both calls happen only when the loop
           // finishes without an exception.
           myReader.Close();
           m_sqlconn.Close();
           // The list holds one object per item of the parent, in the order the server returned
           // them, since the query has no ORDER BY.
           return HoghoghDastmozdItemDatas;
       }
       #endregion //command
    }
}
