using System.Data;
using System.Data.SqlClient;

namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Saves an edited invoice in place, keeping its id and number: in Insert's one transaction
        /// the stored invoice is undone the way Delete does it and the edited one applied the way
        /// Insert does it. NetWorkCode is 0 on success, -1 if the invoice no longer exists, 1 if
        /// another user changed it since it was loaded, and -2 if the save failed.
        /// </summary>
        public void Update(InvoiceData Invoice_Data, bool _IsTasviyehInMarkaz, out int NetWorkCode, bool _BaskulInvoice)
        {
            NetWorkCode = 0;
            // The stored invoice is read before the transaction, as Delete does, for its items,
            // serials and voucher.
            InvoiceData _OldInvoice = GetById(Invoice_Data.InvoiceId);
            if (_OldInvoice == null)
            {
                NetWorkCode = -1;
                return;
            }
            int x = _OldInvoice.MyTimeStamp.GetLength(0);
            for (int i = 0; i < x; i++)
            {
                if (Invoice_Data.MyTimeStamp.GetValue(i).ToString() != _OldInvoice.MyTimeStamp.GetValue(i).ToString())
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            if (Insert(Invoice_Data, _IsTasviyehInMarkaz, "", _BaskulInvoice, _OldInvoice) == 0)
            {
                NetWorkCode = -2;
            }
        }

        /// <summary>
        /// Insert's header step for an edit, on Insert's command and transaction: rewrites the row
        /// from the parameters Insert set, only while its row version is still the one loaded (the
        /// voucher link is cleared; Insert writes the new voucher's), then undoes the stored
        /// invoice through DeleteLinked. Returns the kept id.
        /// </summary>
        object UpdateHeader(InvoiceData Invoice_Data, InvoiceData _OldInvoice, bool _BaskulInvoice, SqlCommand _Com)
        {
            _Com.CommandType = CommandType.Text;
            _Com.CommandText = @"Update Invoice set CustomerId=@CustomerId,SanadId=0,SanadNumber=NULL,StatusId=@StatusId,UserId=@UserId,InvoiceType=@InvoiceType,InvoiceNumber=@InvoiceNumber,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,TasviehDate=@TasviehDate,EndComment=@EndComment,TimeUser=@TimeUser,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber,Outer_Order=@Outer_Order,ShiftId=@ShiftId,RestCustom=@RestCustom,LocationId=@LocationId,Bon=@Bon,BonBes=@BonBes,SarfaslIdForBon=@SarfaslIdForBon,FewGuest=@FewGuest,Personeli=@Personeli,ExpenseCenterId=@ExpenseCenterId,SumMaliat=@SumMaliat,SumAvarez=@SumAvarez,GerdShodeh=@GerdShodeh,MohlatTasviyehRaas=@MohlatTasviyehRaas,BranchSerial=@BranchSerial,RFID=@RFID,TakhfifPersent=@TakhfifPersent,TotalVazn=@TotalVazn,PreInvoiceId=@PreInvoiceId,SharjRFID=@SharjRFID where InvoiceId=@InvoiceId and myTimeStamp=@myTimeStamp";
            _Com.Parameters.AddWithValue("@InvoiceId", Invoice_Data.InvoiceId);
            _Com.Parameters.AddWithValue("@myTimeStamp", Invoice_Data.MyTimeStamp);
            if (_Com.ExecuteNonQuery() == 0)
            {
                throw new DBConcurrencyException("فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است");
            }
            // No print order is passed: it stays linked, as the id is kept.
            DeleteLinked(Invoice_Data.InvoiceId, _BaskulInvoice, _OldInvoice, null, _Com);
            return Invoice_Data.InvoiceId;
        }
    }
}
