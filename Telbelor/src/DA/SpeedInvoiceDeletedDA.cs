/*
 * Keeps an archive of deleted speed invoices. Insert copies a header plus its items, adjustments
 * and optional Vaseteh row into the archive tables, using the caller's command and transaction.
 * The child rows are tied to the header by the identity that SCOPE_IDENTITY returns. FindDTO,
 * GetById and Delete open their own connections from the connection string captured at
 * construction. GetById reads the header and then asks other data-access classes for the user,
 * customer, status, children, shift and location, while Delete removes the header and its children
 * inside one transaction. Errors in the reading and deleting paths are shown in message boxes
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class SpeedInvoiceDeletedDA
    {
        #region "Declaration"
        /// <summary>
        /// Read once in the constructor; FindDTO, GetById and Delete each build a new connection
        /// from it, while Insert never uses it.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Copies the static SplashForm.ConStr, so that value must be set before an instance is
        /// created; assigning a new value later does not reach existing instances.
        /// </summary>
        public SpeedInvoiceDeletedDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        #endregion 

        #region "Methods"

        /// <summary>
        /// The command's connection must be open, and its transaction set if the archive has to be
        /// all-or-nothing; this method never opens, commits or rolls back. It returns the new
        /// archive header id, or 0 when the scalar is null, in which case no child rows are
        /// written.
        /// </summary>
        public long Insert(SpeedInvoiceDeletedDATA myData, SqlCommand theCommand)
        {
            long Id = 0;
            theCommand.CommandType = CommandType.Text;
            // The trailing SELECT SCOPE_IDENTITY() makes ExecuteScalar return the identity this
            // insert generated in the same scope, which the child inserts need as their link.
            // Parameters bind by name, so LocationId being added after ShiftId below does not
            // matter.
            theCommand.CommandText = "Insert Into SpeedInvoiceDeleted (SpeedInvoiceId,CustomerId,InvoiceVasetehId, UserId,StatusId,StartDate,StartTime,LocationId,DeskNumber , Outer_Order ,FNaghd ,FNesieh , SubTotalPrice ,TotalDiscount , TotalCharge ,TotalPrice ,Description ,TotalProduct ,SaveFlag , InvoiceType,ShiftId,Fcart,BankAccountIdForCart,DeletedDate,DeletedTime,DelByUser)     values   (@SpeedInvoiceId,@CustomerId,@InvoiceVasetehId,@UserId,@StatusId,@StartDate,@StartTime,  @LocationId,@DeskNumber ,@Outer_Order ,@FNaghd ,@FNesieh ,  @SubTotalPrice ,@TotalDiscount ,@TotalCharge ,@TotalPrice ,    @Description ,@TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,@Fcart,  @BankAccountIdForCart,@DeletedDate,@DeletedTime,@DelByUser )  select SCOPE_iDENTITY() AS SpeedInvoiceDeletedId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
            // The SpeedInvoiceVasetehId property feeds the InvoiceVasetehId column, and GetById
            // reads that column back into the same property.
            theCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.SpeedInvoiceVasetehId);
            theCommand.Parameters.AddWithValue("@UserId", myData.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
            theCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
            theCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
            theCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
            theCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
            theCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
            theCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", myData.Description);
            theCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
            theCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
            theCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType);
            theCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
            theCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
            theCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);
            theCommand.Parameters.AddWithValue("@DeletedDate", myData.DeletedDate);
            theCommand.Parameters.AddWithValue("@DeletedTime", myData.DeletedTime);
            theCommand.Parameters.AddWithValue("@DelByUser", myData.DelByUser);


            Object T = theCommand.ExecuteScalar();

            if (T != null)
            {
                // SCOPE_IDENTITY arrives as a boxed decimal, so Convert.ToInt64 is needed where a
                // direct cast to long would throw; for example 42m becomes 42L.
                Id = Convert.ToInt64(T);
                SpeedInvoiceDeletedItemDATA SpeedInvoiceDeletedItem_Data;
                // One insert per item, all on the same command and therefore in the caller's
                // transaction; an empty list writes nothing, and a null list throws. A failure
                // partway through throws out of Insert, leaving the earlier rows for the caller's
                // transaction to undo.
                for (int i = 0; i < myData.theSpeedInvoiceItem.Count; i++)
                {
                    SpeedInvoiceDeletedItem_Data = myData.theSpeedInvoiceItem[i];
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into SpeedInvoiceDeletedItem  (SpeedInvoiceDeletedId,AnbarId,ProductId,ProductCode,  BaseUOMId,UOMId,FewInUOM,Few,Price,TotalPrice,Description,  PurchasePrice,AvePurchasePrice,IsSaleWithDiscount,SubTotalPrice,DiscountPercent,DiscountValue,FirstTime,EndTime)   values     (@SpeedInvoiceDeletedId,@AnbarId,@ProductId,@ProductCode,  @BaseUOMId,@UOMId,@FewInUOM,@Few,@Price,@TotalPrice,  @Description,@PurchasePrice,@AvePurchasePrice,@IsSaleWithDiscount,@SubTotalPrice,@DiscountPercent,@DiscountValue,@FirstTime,@EndTime)";

                    // Cleared on every pass so the parameters of the header or the previous item
                    // are not left on the command beside the new ones.
                    theCommand.Parameters.Clear();

                    // Each item is linked to the archive header id just obtained, not to the
                    // original SpeedInvoiceId.
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", Id);
                    theCommand.Parameters.AddWithValue("@AnbarId", SpeedInvoiceDeletedItem_Data.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", SpeedInvoiceDeletedItem_Data.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", SpeedInvoiceDeletedItem_Data.ProductCode);

                    theCommand.Parameters.AddWithValue("@BaseUOMId", SpeedInvoiceDeletedItem_Data.BaseUOMId);
                    theCommand.Parameters.AddWithValue("@UOMId", SpeedInvoiceDeletedItem_Data.UOMId);
                    theCommand.Parameters.AddWithValue("@Few", SpeedInvoiceDeletedItem_Data.Few);
                    theCommand.Parameters.AddWithValue("@FewInUOM", SpeedInvoiceDeletedItem_Data.FewInUOM);
                    theCommand.Parameters.AddWithValue("@Price", SpeedInvoiceDeletedItem_Data.Price);
                    theCommand.Parameters.AddWithValue("@TotalPrice", SpeedInvoiceDeletedItem_Data.TotalPrice);
                    theCommand.Parameters.AddWithValue("@Description", SpeedInvoiceDeletedItem_Data.Description);
                    theCommand.Parameters.AddWithValue("@PurchasePrice", SpeedInvoiceDeletedItem_Data.PurchasePrice);
                    theCommand.Parameters.AddWithValue("@AvePurchasePrice", SpeedInvoiceDeletedItem_Data.AvePurchasePrice);
                    theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", SpeedInvoiceDeletedItem_Data.IsSaleWithDiscount);
                    theCommand.Parameters.AddWithValue("@SubTotalPrice", SpeedInvoiceDeletedItem_Data.SubTotalPrice);
                    theCommand.Parameters.AddWithValue("@DiscountPercent", SpeedInvoiceDeletedItem_Data.DiscountPercent);
                    theCommand.Parameters.AddWithValue("@DiscountValue", SpeedInvoiceDeletedItem_Data.DiscountValue);
                    theCommand.Parameters.AddWithValue("@FirstTime", SpeedInvoiceDeletedItem_Data.FirstTime);
                    theCommand.Parameters.AddWithValue("@EndTime", SpeedInvoiceDeletedItem_Data.EndTime);
                    theCommand.ExecuteNonQuery();
                }

                SpeedInvoiceDeletedAdjustmentDATA SpeedInvoiceAdjustment_Data;
                // Adjustments follow the same pattern as items: one row per list entry, linked to
                // the new header id, with the list required to be non-null.
                for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
                {
                    SpeedInvoiceAdjustment_Data = myData.TheSpeedInvoiceAdjustment[i];

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into SpeedInvoiceDeletedAdjustment  (SpeedInvoiceDeletedId,AdjustmentId,IsPercent,  BaseValue,Amount,CommentLine)       values  (@SpeedInvoiceDeletedId,@AdjustmentId,@IsPercent,  @BaseValue,@Amount,  @CommentLine)";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", Id);
                    theCommand.Parameters.AddWithValue("@AdjustmentId", SpeedInvoiceAdjustment_Data.AdjustmentId);
                    theCommand.Parameters.AddWithValue("@IsPercent", SpeedInvoiceAdjustment_Data.Ispercent);
                    theCommand.Parameters.AddWithValue("@BaseValue", SpeedInvoiceAdjustment_Data.BaseValue);
                    theCommand.Parameters.AddWithValue("@Amount", SpeedInvoiceAdjustment_Data.Amount);
                    theCommand.Parameters.AddWithValue("@CommentLine", SpeedInvoiceAdjustment_Data.CommentLine);
                    theCommand.ExecuteNonQuery();
                }
                // The Vaseteh row is written only when the header carries a positive Vaseteh id,
                // and TheSpeedInvoiceVaseteh must then be non-null; GetById uses the same test
                // when loading it back.
                if (myData.SpeedInvoiceVasetehId > 0)
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into SpeedInvoiceDeletedVaseteh (SpeedInvoiceDeletedId,VasetehId, Darsad_Porsant,Price,Value_Porsant)      values    (@SpeedInvoiceDeletedId,@VasetehId,@Darsad_Porsant,@Price,@Value_Porsant)";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", Id);
                    theCommand.Parameters.AddWithValue("@VasetehId", myData.TheSpeedInvoiceVaseteh.VasetehId);
                    theCommand.Parameters.AddWithValue("@Darsad_Porsant", myData.TheSpeedInvoiceVaseteh.Darsad_Porsant);
                    theCommand.Parameters.AddWithValue("@Price", myData.TheSpeedInvoiceVaseteh.Price);
                    theCommand.Parameters.AddWithValue("@Value_Porsant", myData.TheSpeedInvoiceVaseteh.Value_Porsant);
                    theCommand.ExecuteNonQuery();

                }

            }

            return Id;

        }


        /// <summary>
        /// Returns one display row per archived invoice. Criteria is appended unchanged after the
        /// fixed query, so it must be SQL that continues it, such as a WHERE or ORDER BY clause. An
        /// empty string returns every archived invoice that has a matching customer, user and
        /// status.
        /// </summary>
        public IList<SpeedInvoiceDeletedDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceDeletedDTO> theSpeedInvoiceDeletedDTOList = new List<SpeedInvoiceDeletedDTO>();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = MyConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Customer, Users and Status are inner joins, so an archived invoice whose
                    // customer, user or status row is missing is left out. Location, bank account,
                    // bank and deleting user are left joins, and ISNULL turns their gaps into
                    // empty text or 0. BankAccountName is a single space when Fcart is 0 or null,
                    // and empty when no bank account matches. The text ends with a space, so
                    // Criteria can begin directly with a keyword.
                    myCommand.CommandText = "SELECT     dbo.SpeedInvoiceDeleted.SpeedInvoiceDeletedId, dbo.SpeedInvoiceDeleted.SpeedInvoiceId,      dbo.SpeedInvoiceDeleted.StartDate, dbo.SpeedInvoiceDeleted.StartTime, ISNULL(dbo.RestInvoiceLocation.LocationName, '')       AS LocationName, dbo.SpeedInvoiceDeleted.DeskNumber, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,       dbo.Users.UserName, dbo.Status.StatusName, dbo.SpeedInvoiceDeleted.SubTotalPrice, dbo.SpeedInvoiceDeleted.TotalPrice,       dbo.SpeedInvoiceDeleted.FNaghd, dbo.SpeedInvoiceDeleted.FNesieh, ISNULL(dbo.SpeedInvoiceDeleted.Fcart, 0) AS Fcart,       CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')       END AS BankAccountName ,dbo.SpeedInvoiceDeleted.DeletedDate, dbo.SpeedInvoiceDeleted.DeletedTime , ISNULL(User_1.UserName,'') AS DelByUser   FROM         dbo.SpeedInvoiceDeleted INNER JOIN      dbo.Customer ON dbo.SpeedInvoiceDeleted.CustomerId = dbo.Customer.CustomerId INNER JOIN      dbo.Users ON dbo.SpeedInvoiceDeleted.UserId = dbo.Users.UserId INNER JOIN      dbo.Status ON dbo.SpeedInvoiceDeleted.StatusId = dbo.Status.StatusId LEFT OUTER JOIN      dbo.RestInvoiceLocation ON dbo.SpeedInvoiceDeleted.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN      dbo.BankAccounts ON dbo.SpeedInvoiceDeleted.BankAccountIdForCart = dbo.BankAccounts.AccountId LEFT OUTER JOIN      dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId LEFT OUTER JOIN     dbo.Users AS User_1 ON dbo.SpeedInvoiceDeleted.DelByUser = User_1.UserId ";
                    myCommand.CommandText = myCommand.CommandText + Criteria;

                    myCommand.Parameters.Clear();

                    // Any failure, including a bad Criteria clause or Convert.ToDecimal meeting a
                    // null price column, is shown in a plain message box, and the list is returned
                    // with whatever rows were added before the failure.
                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {

                            while (Reader.Read())
                            {
                                SpeedInvoiceDeletedDTO Obj = new SpeedInvoiceDeletedDTO();

                                Obj.SpeedInvoiceDeletedId = Convert.ToInt64(Reader["SpeedInvoiceDeletedId"]);
                                Obj.SpeedInvoiceId = Convert.ToInt32(Reader["SpeedInvoiceId"]);
                                Obj.LocationName = Reader["LocationName"].ToString();
                                Obj.DeskNumber = Reader["DeskNumber"].ToString();
                                // Under the default concat-null setting, CustomerName is null when
                                // either name part is null, and ToString on that DBNull gives an
                                // empty string instead of throwing.
                                Obj.CustomerName = Reader["CustomerName"].ToString();
                                Obj.UserName = Reader["UserName"].ToString();
                                Obj.StatusName = Reader["StatusName"].ToString();
                                Obj.SubTotalPrice = Convert.ToDecimal(Reader["SubTotalPrice"]);
                                Obj.TotalPrice = Convert.ToDecimal(Reader["TotalPrice"]);
                                Obj.FNaghd = Convert.ToDecimal(Reader["FNaghd"]);
                                Obj.FNesieh = Convert.ToDecimal(Reader["FNesieh"]);
                                Obj.Fcart = Convert.ToDecimal(Reader["Fcart"]);
                                Obj.BankAccountName = Convert.ToString(Reader["BankAccountName"]);

                                // Dates become DateTime values, while the two time columns are
                                // kept in their string form.
                                Obj.StartDate = Convert.ToDateTime(Reader["StartDate"]);
                                Obj.StartTime = Reader["StartTime"].ToString();

                                Obj.DeletedDate = Convert.ToDateTime(Reader["DeletedDate"]);
                                Obj.DeletedTime = Reader["DeletedTime"].ToString();
                                Obj.DelByUser = Convert.ToString(Reader["DelByUser"]);

                                theSpeedInvoiceDeletedDTOList.Add(Obj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            return theSpeedInvoiceDeletedDTOList;

        }


        /// <summary>
        /// Loads one archived invoice with its related objects, or returns null if any step fails.
        /// The header is read and its connection disposed before any related lookup runs.
        /// </summary>
        public SpeedInvoiceDeletedDATA GetById(long SpeedInvoiceDeletedId)
        {
            CommonDA theCommDA = new CommonDA();
            SpeedInvoiceDeletedItemDA theSpeedInvoiceDeletedtemDA = new SpeedInvoiceDeletedItemDA();
            SpeedInvoiceDeletedVasetehDA SpeedInvoiceDeletedVasetehDA = new SpeedInvoiceDeletedVasetehDA();
            SpeedInvoiceDeletedAdjustmentDA theSpeedInvoiceDeletedAdjustmentDA = new SpeedInvoiceDeletedAdjustmentDA();
            SpeedInvoiceDeletedDATA myData = new SpeedInvoiceDeletedDATA();


            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = MyConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Select * from SpeedInvoiceDeleted where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId  ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);



                    try
                    {

                        MyConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, GetOrdinal
                            // still succeeds because it uses the column schema, but the first
                            // IsDBNull call throws, so control passes to the catch, the error is
                            // shown and the method returns null.
                            Reader.Read();

                            // Ordinals are looked up once by name, so the column order of SELECT *
                            // does not matter; a renamed or missing column throws
                            // IndexOutOfRangeException here.
                            int ColOrd_SpeedInvoiceId = Reader.GetOrdinal("SpeedInvoiceId");
                            int ColOrd_CustomerId = Reader.GetOrdinal("CustomerId");
                            int ColOrd_InvoiceVasetehId = Reader.GetOrdinal("InvoiceVasetehId");
                            int ColOrd_UserId = Reader.GetOrdinal("UserId");
                            int ColOrd_StatusId = Reader.GetOrdinal("StatusId");
                            int ColOrd_StartDate = Reader.GetOrdinal("StartDate");
                            int ColOrd_StartTime = Reader.GetOrdinal("StartTime");

                            int ColOrd_LocationId = Reader.GetOrdinal("LocationId");
                            int ColOrd_DeskNumber = Reader.GetOrdinal("DeskNumber");
                            int ColOrd_Outer_Order = Reader.GetOrdinal("Outer_Order");
                            int ColOrd_FNaghd = Reader.GetOrdinal("FNaghd");
                            int ColOrd_FNesieh = Reader.GetOrdinal("FNesieh");
                            int ColOrd_SubTotalPrice = Reader.GetOrdinal("SubTotalPrice");
                            int ColOrd_TotalDiscount = Reader.GetOrdinal("TotalDiscount");
                            int ColOrd_TotalCharge = Reader.GetOrdinal("TotalCharge");
                            int ColOrd_TotalPrice = Reader.GetOrdinal("TotalPrice");
                            int ColOrd_Description = Reader.GetOrdinal("Description");
                            int ColOrd_TotalProduct = Reader.GetOrdinal("TotalProduct");
                            int ColOrd_SaveFlag = Reader.GetOrdinal("SaveFlag");
                            int ColOrd_InvoiceType = Reader.GetOrdinal("InvoiceType");
                            int ColOrd_ShiftId = Reader.GetOrdinal("ShiftId");
                            int ColOrd_Fcart = Reader.GetOrdinal("Fcart");
                            int ColOrd_BankAccountIdForCart = Reader.GetOrdinal("BankAccountIdForCart");
                            int ColOrd_DeletedDate = Reader.GetOrdinal("DeletedDate");
                            int ColOrd_DeletedTime = Reader.GetOrdinal("DeletedTime");
                            int ColOrd_DelByUser = Reader.GetOrdinal("DelByUser");
                            
                            
                            
                            // The id comes from the argument, not the row. Each column below is
                            // copied only when it is non-null, so a null column leaves whatever
                            // value the new DATA object already held, and that value later decides
                            // whether the shift, location or Vaseteh lookups run.
                            myData.SpeedInvoiceDeletedId = SpeedInvoiceDeletedId;
                            if (!Reader.IsDBNull(ColOrd_SpeedInvoiceId)) myData.SpeedInvoiceId = Convert.ToInt32(Reader[ColOrd_SpeedInvoiceId]);
                            if (!Reader.IsDBNull(ColOrd_CustomerId)) myData.CustomerId = Convert.ToInt32(Reader[ColOrd_CustomerId]);
                            if (!Reader.IsDBNull(ColOrd_InvoiceVasetehId)) myData.SpeedInvoiceVasetehId = Convert.ToInt32(Reader[ColOrd_InvoiceVasetehId]);
                            if (!Reader.IsDBNull(ColOrd_UserId)) myData.UserId = Convert.ToInt32(Reader[ColOrd_UserId]);
                            if (!Reader.IsDBNull(ColOrd_StartDate)) myData.StartDate = Convert.ToDateTime(Reader[ColOrd_StartDate]);
                            if (!Reader.IsDBNull(ColOrd_StartTime)) myData.StartTime = Convert.ToString(Reader[ColOrd_StartTime]);
                            if (!Reader.IsDBNull(ColOrd_LocationId)) myData.LocationId = Convert.ToInt32(Reader[ColOrd_LocationId]);
                            if (!Reader.IsDBNull(ColOrd_StatusId)) myData.StatusId = Convert.ToInt32(Reader[ColOrd_StatusId]);
                            if (!Reader.IsDBNull(ColOrd_DeskNumber)) myData.DeskNumber = Convert.ToDecimal(Reader[ColOrd_DeskNumber]);
                            if (!Reader.IsDBNull(ColOrd_Outer_Order)) myData.Outer_Order = Convert.ToBoolean(Reader[ColOrd_Outer_Order]);

                            if (!Reader.IsDBNull(ColOrd_FNaghd)) myData.FNaghd = Convert.ToDecimal(Reader[ColOrd_FNaghd]);
                            if (!Reader.IsDBNull(ColOrd_FNesieh)) myData.FNesieh = Convert.ToDecimal(Reader[ColOrd_FNesieh]);

                            if (!Reader.IsDBNull(ColOrd_SubTotalPrice)) myData.SubTotalPrice = Convert.ToDecimal(Reader[ColOrd_SubTotalPrice]);
                            if (!Reader.IsDBNull(ColOrd_TotalDiscount)) myData.TotalDiscount = Convert.ToDecimal(Reader[ColOrd_TotalDiscount]);
                            if (!Reader.IsDBNull(ColOrd_TotalCharge)) myData.TotalCharge = Convert.ToDecimal(Reader[ColOrd_TotalCharge]);
                            if (!Reader.IsDBNull(ColOrd_TotalPrice)) myData.TotalPrice = Convert.ToDecimal(Reader[ColOrd_TotalPrice]);
                            if (!Reader.IsDBNull(ColOrd_Description)) myData.Description = Convert.ToString(Reader[ColOrd_Description]);
                            if (!Reader.IsDBNull(ColOrd_TotalProduct)) myData.TotalProduct = Convert.ToDecimal(Reader[ColOrd_TotalProduct]);
                            if (!Reader.IsDBNull(ColOrd_SaveFlag)) myData.SaveFlag = Convert.ToBoolean(Reader[ColOrd_SaveFlag]);
                            if (!Reader.IsDBNull(ColOrd_ShiftId)) myData.ShiftId = Convert.ToInt32(Reader[ColOrd_ShiftId]);
                            if (!Reader.IsDBNull(ColOrd_InvoiceType)) myData.InvoiceType = Convert.ToChar(Reader[ColOrd_InvoiceType]);
                            if (!Reader.IsDBNull(ColOrd_Fcart)) myData.Fcart = Convert.ToDecimal(Reader[ColOrd_Fcart]);
                            if (!Reader.IsDBNull(ColOrd_BankAccountIdForCart)) myData.BankAccountIdForCart = Convert.ToInt32(Reader[ColOrd_BankAccountIdForCart]);
                            if (!Reader.IsDBNull(ColOrd_DeletedDate)) myData.DeletedDate = Convert.ToDateTime(Reader[ColOrd_DeletedDate]);
                            if (!Reader.IsDBNull(ColOrd_DeletedTime)) myData.DeletedTime = Convert.ToString(Reader[ColOrd_DeletedTime]);
                            if (!Reader.IsDBNull(ColOrd_DelByUser)) myData.DelByUser = Convert.ToInt32(Reader[ColOrd_DelByUser]);

                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // With myData null, the first member access in the lookup block below
                        // throws before any lookup query is sent, and that block's catch also
                        // yields null.
                        myData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }

            // Any exception here is swallowed without a message and makes the whole result null,
            // even when the header itself was read successfully.
            try
            {


                UserDA theUserDA = new UserDA();
                myData.theUser = theUserDA.GetById(myData.UserId);

                CustomerDA theCustomerDA = new CustomerDA();
                myData.theCustomer = theCustomerDA.GetById(myData.CustomerId);

                StatusDA theStatusDA = new StatusDA();
                myData.theStatus = theStatusDA.GetById(myData.StatusId);

                // The Vaseteh, shift and location lookups run only for positive ids, while
                // adjustments and items are always requested. All child lookups use the archive
                // id, not the original invoice id.
                if (myData.SpeedInvoiceVasetehId > 0)
                {
                    myData.TheSpeedInvoiceVaseteh = SpeedInvoiceDeletedVasetehDA.GetBySpeedInvoiceDeletedId(myData.SpeedInvoiceDeletedId);
                }

                myData.TheSpeedInvoiceAdjustment = theSpeedInvoiceDeletedAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceDeletedId(myData.SpeedInvoiceDeletedId);
                myData.theSpeedInvoiceItem = theSpeedInvoiceDeletedtemDA.FillSpeedInvoiceDeletedItem(myData.SpeedInvoiceDeletedId);
                if (myData.ShiftId > 0)
                { RestShiftDA theShiftDA = new RestShiftDA(); myData.TheShift = theShiftDA.GetById(myData.ShiftId); }

                if (myData.LocationId > 0)
                { RestInvoiceLocationDA theLocationDA = new RestInvoiceLocationDA(); myData.TheLocation = theLocationDA.GetById(myData.LocationId); }

            }
            catch (Exception)
            {
                myData = null;
            }

            return myData;
        }


        /// <summary>
        /// Removes an archived invoice with its items, Vaseteh row and adjustments. All four
        /// deletes share myCommand and its transaction, so the child Delete methods must run their
        /// statements on the command they are given for a rollback to cover them.
        /// </summary>
        public void Delete(long SpeedInvoiceDeletedId)
        {

            SpeedInvoiceDeletedItemDA theSpeedInvoiceDeletedItemDA = new SpeedInvoiceDeletedItemDA();
            SpeedInvoiceDeletedVasetehDA theSpeedInvoiceDeletedhDA = new SpeedInvoiceDeletedVasetehDA();
            SpeedInvoiceDeletedAdjustmentDA theSpeedInvoiceDeletedAdjustmentDA = new SpeedInvoiceDeletedAdjustmentDA();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = MyConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Delete From SpeedInvoiceDeleted where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);

                    try
                    {
                        MyConnection.Open();

                        // BeginTransaction needs an open connection, and the command must be
                        // enlisted in it, because SqlCommand refuses to execute on a connection
                        // that has a pending local transaction it does not carry.
                        using (SqlTransaction Trans = MyConnection.BeginTransaction())
                        {
                            myCommand.Transaction = Trans;
                            try
                            {

                                // The header is deleted first and the children after it through
                                // the same command. If any of the four fails, Rollback undoes all
                                // of them and the user sees the message; nothing is rethrown to
                                // the caller.
                                myCommand.ExecuteNonQuery();
                                theSpeedInvoiceDeletedItemDA.Delete(SpeedInvoiceDeletedId, myCommand);
                                theSpeedInvoiceDeletedhDA.Delete(SpeedInvoiceDeletedId, myCommand);
                                theSpeedInvoiceDeletedAdjustmentDA.Delete(SpeedInvoiceDeletedId, myCommand);
                                Trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                Trans.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection, starting the transaction or rolling
                        // back throws. That error appears in a plain message box instead of the
                        // right-to-left MsgBox used inside.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        #endregion 

    }


}
