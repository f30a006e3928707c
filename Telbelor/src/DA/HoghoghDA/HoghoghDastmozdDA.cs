/*
 * Reads, lists, creates, edits and deletes rows of the HoghoghDastmozd table, together with its
 * item rows and the column and formula rows kept for the same Year and Month. Every method reuses
 * one SqlCommand and one SqlConnection held in fields. Each method resets the command and opens
 * and closes the connection itself, so calls on one instance must not overlap. Insert stores the
 * header and then copies the default columns and their formulas, while Delete removes the header,
 * those columns and their formulas in one transaction. GetById, CanDelete, Delete and FindDTO show
 * failures in a message box instead of throwing.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient ;
using System.Data ;
using System.Windows.Forms;

using Telbelor.Model.Data.HoghoghData;
using Telbelor.Model.DTO.HoghoghDTO ;

namespace Telbelor.DA.HoghoghDA
{
    public class HoghoghDastmozdDA
    {
        //===================================================================
         SqlCommand m_sqlcommand ;
         SqlConnection m_sqlconn ;

         public HoghoghDastmozdDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn= new SqlConnection ();
            // The connection string is copied once when the object is built, so a later change to
            // SplashForm.ConStr does not reach existing instances.
            m_sqlconn.ConnectionString = WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn ;
        }
        //=================================================================
        public HoghoghDastmozdDATA GetById(int HoghoghDastmozdId)
        {
             
            // Created up front so the finally block can use it to load the item rows after this
            // method's connection has been closed.
            HoghoghDastmozdItemDA m_HoghoghDastmozdItemDA = new HoghoghDastmozdItemDA();


             HoghoghDastmozdDATA My_HoghoghDastmozd = new HoghoghDastmozdDATA();
   
             m_sqlcommand.CommandType = CommandType.Text;
             m_sqlcommand.CommandText = "select * from HoghoghDastmozd where HoghoghDastmozdId=@HoghoghDastmozdId";
             m_sqlcommand.Parameters.Clear();
             m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdId);
             m_sqlconn.Open();
             SqlDataReader rdr = m_sqlcommand.ExecuteReader();
             try
             {


                 // When no row matches, Read returns false and the first IsDBNull call throws, so
                 // the catch block shows the message and the method returns null.
                 rdr.Read();


                 // Ordinals are resolved by name because select * fixes no column order; they stay
                 // valid for the single row read here.
                 int YearIndex = rdr.GetOrdinal("Year");
                 int MonthIndex = rdr.GetOrdinal("Month");
                 int TanzimDateIndex = rdr.GetOrdinal("TanzimDate");
                 int UserIdIndex = rdr.GetOrdinal("UserId");


                 int MoafAzMaliatValueIndex = rdr.GetOrdinal("MoafAzMaliatValue");
                 int ZaribMaliatIndex = rdr.GetOrdinal("ZaribMaliat");
                 int SaghfeBimehIndex = rdr.GetOrdinal("SaghfeBimeh");

                 int DescriptionIndex = rdr.GetOrdinal("Description");
                 int myTimeStampIndex = rdr.GetOrdinal("myTimeStamp");




                 // The id comes from the argument rather than the row, because the row's own
                 // HoghoghDastmozdId column is never read.
                 My_HoghoghDastmozd.HoghoghDastmozdId = HoghoghDastmozdId;


                 // Each property is set only when its column is not NULL; a NULL leaves whatever
                 // value HoghoghDastmozdDATA has after construction.
                 if (!rdr.IsDBNull(YearIndex))
                 {
                     My_HoghoghDastmozd.Year = Convert.ToInt32(rdr[YearIndex]);
                 }
                 if (!rdr.IsDBNull(MonthIndex))
                 {
                     My_HoghoghDastmozd.Month = Convert.ToInt32(rdr[MonthIndex]);
                 }
                 if (!rdr.IsDBNull(TanzimDateIndex))
                 {
                     My_HoghoghDastmozd.TanzimDate = Convert.ToDateTime(rdr[TanzimDateIndex]);
                 }
                 if (!rdr.IsDBNull(MoafAzMaliatValueIndex))
                 {
                     My_HoghoghDastmozd.MoafAzMaliatValue = Convert.ToDecimal(rdr[MoafAzMaliatValueIndex]);
                 }
                 if (!rdr.IsDBNull(ZaribMaliatIndex))
                 {
                     My_HoghoghDastmozd.ZaribMaliat = Convert.ToDecimal(rdr[ZaribMaliatIndex]);
                 }


                 if (!rdr.IsDBNull(UserIdIndex))
                 {
                     My_HoghoghDastmozd.UserId = Convert.ToInt32(rdr[UserIdIndex]);
                 }
                 if (!rdr.IsDBNull(SaghfeBimehIndex))
                 {
                     My_HoghoghDastmozd.SaghfeBimeh = Convert.ToDecimal(rdr[SaghfeBimehIndex]);
                 }

                 if (!rdr.IsDBNull(DescriptionIndex))
                 {
                     My_HoghoghDastmozd.Description = rdr.GetString(DescriptionIndex);
                 }




                 if (!rdr.IsDBNull(myTimeStampIndex))
                 {
                     // The stored timestamp bytes are kept so Update can compare them with the
                     // copy the caller edited.
                     My_HoghoghDastmozd.MyTimeStamp = (Byte[])(rdr[myTimeStampIndex]);
                 }
                 rdr.Close();

             }
             catch (Exception exp)
             {
                 MsgBox.ShowMessage(0 ,exp.Message, "خطا  "  , "تائید" , ""   , ""  , MessageBoxButtons.OK, MessageBoxIcon.Hand   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                 rdr.Close ();
                 // Null is the signal Update checks to return NetWorkCode -1.
                 My_HoghoghDastmozd = null;
             }
             finally
             {
                 m_sqlconn.Close();
                 // Runs after the connection is closed and only when the read succeeded with a
                 // positive id, so a failed read never starts the item-list query.
                 if (My_HoghoghDastmozd != null && My_HoghoghDastmozd.HoghoghDastmozdId > 0 )
                 {
                     My_HoghoghDastmozd.TheHoghoghDastmozdItem = m_HoghoghDastmozdItemDA.FillHoghoghDastmozdItemList(My_HoghoghDastmozd.HoghoghDastmozdId);  
                 }
             }
            
             return My_HoghoghDastmozd;
        }
        //================================================================
        public bool CanDelete(int HoghoghDastmozdId)
        {
            // Stays false when the query fails, so an error also blocks deletion.
            bool CanDelete = false;
             m_sqlcommand.CommandType = CommandType.Text;
             m_sqlcommand.CommandText = "select * from HoghoghDastmozdItem  where HoghoghDastmozdId=@HoghoghDastmozdId";
             m_sqlcommand.Parameters.Clear();
             m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdId);
             m_sqlconn.Open();
             SqlDataReader rdr = m_sqlcommand.ExecuteReader();
             try
             {

                 rdr.Read();

                 // Any HoghoghDastmozdItem row for this id makes the record undeletable: a list
                 // with three item rows gives false, one with none gives true.
                 if (rdr.HasRows)
                 {
                     CanDelete = false; 
                 }
                 else
                 {
                     CanDelete = true;
                 }
                 rdr.Close();
             }
             catch (Exception exp)
             {
                 MsgBox.ShowMessage(0 ,exp.Message ,  "خطا  "  , "تائید" , ""   , ""  , MessageBoxButtons.OK, MessageBoxIcon.Hand   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                 rdr.Close();
             }
             finally
             {
                 m_sqlconn.Close();
             }
             return CanDelete;
        }
        //===============================================================================
         public void Delete(HoghoghDastmozdDATA myHoghoghDastmozd)
        {

        
             HoghoghColumnDA myHoghoghColumnDA = new HoghoghColumnDA();
             HoghoghColFormulDA myHoghoghColFormulDA = new HoghoghColFormulDA();
             // Column ids for this Year and Month are collected before anything is deleted, since
             // the column rows go away below and their ids are still needed to find the formulas.
             IList<int> HoghoghColList = myHoghoghColumnDA.FindHoghoghColumnIdListBy_Year_Month(myHoghoghDastmozd.Year, myHoghoghDastmozd .Month);


              m_sqlcommand.CommandType = CommandType.Text;
              m_sqlcommand.CommandText = "delete from HoghoghDastmozd  where HoghoghDastmozdId=@HoghoghDastmozdId";
              m_sqlcommand.Parameters.Clear();
              m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", myHoghoghDastmozd.HoghoghDastmozdId);
              m_sqlconn.Open(); 
              // The transaction is attached to the shared command, which is then handed to the
              // column and formula deletes so they can run on this same open connection and roll
              // back with the header.
              SqlTransaction TR = m_sqlconn.BeginTransaction();
              m_sqlcommand.Transaction = TR;

              try
              {
                  m_sqlcommand.ExecuteNonQuery();
                  //حذف فرمولها و ستونها
                  myHoghoghColumnDA.Delete(myHoghoghDastmozd.Year, myHoghoghDastmozd.Month ,m_sqlcommand );
                  // Formulas are removed one column id at a time; with an empty id list only the
                  // header and column deletes run.
                  for (int i = 0; i < HoghoghColList.Count; i++)
                  {
                       myHoghoghColFormulDA.Delete(HoghoghColList[i], m_sqlcommand); 
                  }
                  TR.Commit(); 
                  // Reached only after Commit succeeds.
                  System.Windows.Forms.MessageBox.Show("لیست فوق به همراه ستونها و فرمولهای تعریف شده برای ستونها، حذف شد"   ); 


              }
              catch (Exception exp)
              {
                  // A failure in the header, column or formula delete undoes all of them; the
                  // error text is shown and not rethrown.
                  TR.Rollback();
                  System.Windows.Forms .MessageBox .Show (exp .Message );
              }
              finally
              {
                  m_sqlconn.Close();
              }


        }

        
        

        /// <summary>
        /// Stores the header, returns its new identity and then copies the default columns and
        /// their formulas for the record's Year and Month.
        /// </summary>
        public int Insert(HoghoghDastmozdDATA HoghoghDastmozdData)
        {
            int HoghoghDastmozdId = 0;
              m_sqlcommand.CommandType = CommandType.Text;


              // Insert and select scope_identity run as one batch, so ExecuteScalar returns the
              // identity generated by this very insert.
              m_sqlcommand.CommandText = " Insert Into HoghoghDastmozd  (Year,Month,TanzimDate,MoafAzMaliatValue,ZaribMaliat,SaghfeBimeh,UserId,Description)   values                             (@Year,@Month,@TanzimDate,@MoafAzMaliatValue,@ZaribMaliat,@SaghfeBimeh,@UserId,@Description)      select scope_identity() as HoghoghDastmozdId ";
              m_sqlcommand.Parameters.Clear();
              m_sqlcommand.Parameters.AddWithValue("@Year", HoghoghDastmozdData.Year);
              m_sqlcommand.Parameters.AddWithValue("@Month", HoghoghDastmozdData.Month);
              m_sqlcommand.Parameters.AddWithValue("@TanzimDate", HoghoghDastmozdData.TanzimDate);
              m_sqlcommand.Parameters.AddWithValue("@MoafAzMaliatValue", HoghoghDastmozdData.MoafAzMaliatValue);
              m_sqlcommand.Parameters.AddWithValue("@ZaribMaliat", HoghoghDastmozdData.ZaribMaliat);
              m_sqlcommand.Parameters.AddWithValue("@SaghfeBimeh", HoghoghDastmozdData.SaghfeBimeh);
              m_sqlcommand.Parameters.AddWithValue("@UserId", HoghoghDastmozdData.UserId);
              m_sqlcommand.Parameters.AddWithValue("@Description", HoghoghDastmozdData.Description);
              
              m_sqlconn.Open();
              // Exceptions here are not caught, so the caller sees them and no default columns are
              // copied.
              HoghoghDastmozdId = Convert.ToInt32(m_sqlcommand.ExecuteScalar());
              m_sqlconn.Close();

              //ستونهای پیش فرض و فرمولهای آنها برای سال و ماه لیست کپی می شوند (Delete آنها را با لیست حذف می کند)
              HoghoghColumnDefaultDA myHoghoghColumnDefaultDA = new HoghoghColumnDefaultDA();
              HoghoghColumnDA myHoghoghColumnDA = new HoghoghColumnDA();
              // Each default column id is loaded in full through GetById; the returned objects
              // carry their default formulas in TheHoghoghColFormulDefault.
              IList<HoghoghColumnDefaultDATA> Defaults = myHoghoghColumnDefaultDA.FindHoghoghColumnIdList().Select(myHoghoghColumnDefaultDA.GetById).ToList();
              // Maps each default column id to the id of its new copy. It is filled completely
              // before any formula is copied, so a formula may reference any column. Example:
              // defaults 5 and 6 inserted as 41 and 42 give {5→41, 6→42}.
              Dictionary<int, int> NewId = new Dictionary<int, int>();
              foreach (HoghoghColumnDefaultDATA c in Defaults)
                  NewId[c.HoghoghColumnId] = myHoghoghColumnDA.Insert(new HoghoghColumnDATA { ColumnCode = c.ColumnCode, Year = HoghoghDastmozdData.Year, Month = HoghoghDastmozdData.Month, TilteName = c.TilteName, LatinTitleName = c.LatinTitleName, AliasName = c.AliasName, ColumnType = c.ColumnType, MashmooleBimeh = c.MashmooleBimeh, MashmooleMaliat = c.MashmooleMaliat, ShowInHoghoghFish = c.ShowInHoghoghFish, TitleInHoghoghFish = c.TitleInHoghoghFish, IsActive = c.IsActive });
              // Only defaults with at least one formula are visited. Each formula is attached to
              // the new copy of its column. When Type is 2, its Id is also looked up in NewId, so
              // with the map above a formula on default 6 with Type 2 and Id 5 becomes one on
              // column 42 with Id 41. Other types keep Id unchanged. A Type 2 Id that is not among
              // the defaults makes the dictionary lookup throw.
              foreach (HoghoghColumnDefaultDATA c in Defaults.Where(c => c.TheHoghoghColFormulDefault.Count > 0))
                  new HoghoghColFormulDA().Insert(c.TheHoghoghColFormulDefault.Select(f => new HoghoghColFormulDATA { HoghoghColumnId = NewId[c.HoghoghColumnId], IndexNumber = f.IndexNumber, Id = f.Type == 2 ? NewId[f.Id] : f.Id, Type = f.Type, Value = f.Value }).ToList(), false);

              return HoghoghDastmozdId;
        }


        /// <summary>
        /// Writes the edited header only if its timestamp still matches the stored one. NetWorkCode
        /// is -1 when the row cannot be reloaded, 1 when the timestamps differ and 0 when the
        /// update ran.
        /// </summary>
        public void Update(HoghoghDastmozdDATA HoghoghDastmozdData, out int NetWorkCode)
        {
             NetWorkCode = 0;
             // The reload uses the same shared command and connection, so it must finish before
             // the update command is prepared below.
             HoghoghDastmozdDATA TBHoghoghDastmozdData = this.GetById(HoghoghDastmozdData.HoghoghDastmozdId);

             if (TBHoghoghDastmozdData == null)
             {
                 NetWorkCode = -1;
                 return;
             }

             // The length comes from the stored timestamp, so the caller's MyTimeStamp needs at
             // least that many bytes. Each byte is compared by its decimal text: 0x1F against 0x20
             // gives "31" against "32" and returns 1 without writing.
             int TimeStampLenght1 = TBHoghoghDastmozdData.MyTimeStamp.GetLength(0);
             for (int i = 0; i < TimeStampLenght1; i++)
             {

                 string x = HoghoghDastmozdData.MyTimeStamp.GetValue(i).ToString();
                 string y = TBHoghoghDastmozdData.MyTimeStamp.GetValue(i).ToString();

                 if (x != y)
                 {
                     NetWorkCode = 1;  
                     return;
                 }
             }

             m_sqlcommand.CommandType = CommandType.Text;
             // Year, Month and UserId are not in the SET list, so they keep the values written at
             // insert.
             m_sqlcommand.CommandText = "update HoghoghDastmozd set TanzimDate=@TanzimDate,MoafAzMaliatValue=@MoafAzMaliatValue, ZaribMaliat=@ZaribMaliat,SaghfeBimeh=@SaghfeBimeh,Description=@Description where HoghoghDastmozdId=@HoghoghDastmozdId";
             m_sqlcommand.Parameters.Clear();
             m_sqlcommand.Parameters.AddWithValue("@TanzimDate", HoghoghDastmozdData.TanzimDate);
             m_sqlcommand.Parameters.AddWithValue("@MoafAzMaliatValue", HoghoghDastmozdData.MoafAzMaliatValue);
             m_sqlcommand.Parameters.AddWithValue("@ZaribMaliat", HoghoghDastmozdData.ZaribMaliat);
             m_sqlcommand.Parameters.AddWithValue("@SaghfeBimeh", HoghoghDastmozdData.SaghfeBimeh);

             m_sqlcommand.Parameters.AddWithValue("@Description", HoghoghDastmozdData.Description);
             m_sqlcommand.Parameters.AddWithValue("@HoghoghDastmozdId", HoghoghDastmozdData.HoghoghDastmozdId);
             m_sqlconn.Open();
             m_sqlcommand.ExecuteNonQuery();
             m_sqlconn.Close();
        }

        //=========================================== 

        public IList<HoghoghDastmozdDTO> FindDTO(string Criteria)
        {
            // One DTO per header; the inner join leaves out headers whose UserId has no Users row.
            IList<HoghoghDastmozdDTO> List = new List<HoghoghDastmozdDTO>();
             m_sqlcommand.CommandType = CommandType.Text;
             m_sqlcommand.CommandText = "SELECT     dbo.HoghoghDastmozd.HoghoghDastmozdId,  dbo.HoghoghDastmozd.Year, dbo.HoghoghDastmozd.Month, dbo.HoghoghDastmozd.TanzimDate, dbo.HoghoghDastmozd.MoafAzMaliatValue,dbo.HoghoghDastmozd.ZaribMaliat, dbo.HoghoghDastmozd.SaghfeBimeh ,dbo.Users.UserName, dbo.HoghoghDastmozd.Description    FROM         dbo.HoghoghDastmozd INNER JOIN   dbo.Users ON dbo.HoghoghDastmozd.UserId = dbo.Users.UserId ";
             // Criteria is appended verbatim after the join, so it must be empty or a complete SQL
             // continuation such as a WHERE or ORDER BY clause.
             m_sqlcommand.CommandText += Criteria;
             m_sqlconn.Open();
             SqlDataReader rdr = m_sqlcommand.ExecuteReader();
             try
             {
                 while (rdr.Read())
                 {
                     HoghoghDastmozdDTO My_HoghoghDastmozd = new HoghoghDastmozdDTO ();

                     // No NULL checks here: a NULL in a numeric or date column throws and ends the
                     // loop, while a NULL UserName or Description becomes an empty string through
                     // Convert.ToString.
                     My_HoghoghDastmozd.HoghoghDastmozdId  = Convert.ToInt32(rdr["HoghoghDastmozdId"]);
                     My_HoghoghDastmozd.Year = Convert.ToInt32(rdr["Year"]);
                     My_HoghoghDastmozd.Month = Convert.ToInt32(rdr["Month"]);
                     My_HoghoghDastmozd.TanzimDate = Convert.ToDateTime(rdr["TanzimDate"]);
                     My_HoghoghDastmozd.MoafAzMaliatValue = Convert.ToDecimal(rdr["MoafAzMaliatValue"]);

                     My_HoghoghDastmozd.ZaribMaliat = Convert.ToDecimal(rdr["ZaribMaliat"]);
                     My_HoghoghDastmozd.SaghfeBimeh = Convert.ToDecimal(rdr["SaghfeBimeh"]);

                     My_HoghoghDastmozd.UserName = Convert.ToString(rdr["UserName"]);
                     My_HoghoghDastmozd.Description = Convert.ToString(rdr["Description"]);

                     List.Add(My_HoghoghDastmozd);
                 }
                 rdr.Close();

             }
             catch (Exception exp)
             {
                 // Rows read before the error stay in the list, so a failure can return a partial
                 // result.
                 MsgBox.ShowMessage(0 ,exp.Message ,  "خطا  "  , "تائید" , ""   , ""  , MessageBoxButtons.OK, MessageBoxIcon.Hand   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                 rdr.Close();
             }
             finally
             {
                 m_sqlconn.Close();
             }
 
            return  List ;
        }



         }
}
