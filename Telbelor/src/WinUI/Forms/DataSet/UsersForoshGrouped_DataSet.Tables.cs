/*
 * Assembles the data set in its constructor from eight typed tables, each built the same way: a
 * TypedTable<T> subclass hands its base the table name, a lambda that wraps a DataRowBuilder in
 * the matching row type, and column specs written as Name or Name:Type. The column properties hold
 * nothing of their own; every call looks the name up in Columns again, so a property and its spec
 * string must be renamed together. Several tables repeat the same money columns, which is allowed
 * because column names only need to be unique within one table.
 */
using System;
using System.Data;

namespace Telbelor.WinUI.Forms.DataSet
{
    // The rest of the generated data set: its constructor, the table field and
    // constructor of UsersForoshGroupedDTRow, and the tables.
    public partial class UsersForoshGrouped_DataSet
    {
        public UsersForoshGrouped_DataSet()
        {
            // DataSetName is the data set's own name, used for example as the root element when it
            // is written to XML; it isn't tied to the class name.
            DataSetName = "UsersForoshGrouped_DataSet";
            // Tables join in this order, so any index-based lookup in Tables follows it; every
            // table name must be distinct, or Tables.Add throws DuplicateNameException.
            Tables.Add(new UserForoshMaliDTDataTable());
            Tables.Add(new AllUserMaliDTDataTable());
            Tables.Add(new UsersForoshGroupedDTDataTable());
            Tables.Add(new EzafatGroupedDTDataTable());
            Tables.Add(new KosoratGroupedDTDataTable());
            Tables.Add(new CustomerDTDataTable());
            Tables.Add(new UsersForoshMaliDTDataTable());
            Tables.Add(new UserDTDataTable());
        }

        public partial class UsersForoshGroupedDTRow
        {
            /// <summary>
            /// Typed reference to the owning table, set once when the row is built.
            /// </summary>
            private UsersForoshGroupedDTDataTable tableUsersForoshGroupedDT;

            /// <summary>
            /// Internal, so code outside this assembly can't build these rows directly; base(rb)
            /// attaches the row to its table before the body runs.
            /// </summary>
            internal UsersForoshGroupedDTRow(DataRowBuilder rb) : base(rb)
            {
                // The cast throws InvalidCastException if the builder belongs to any other table
                // type; here only UsersForoshGroupedDTDataTable's lambda creates these rows.
                tableUsersForoshGroupedDT = (UsersForoshGroupedDTDataTable)Table;
            }
        }

        /// <summary>
        /// Per-user totals: UserId is the only Int32 column, and the other ten are Decimal.
        /// </summary>
        public class UserForoshMaliDTDataTable : TypedTable<UserForoshMaliDTRow>
        {
            public UserForoshMaliDTDataTable() : base("UserForoshMaliDT", b => new UserForoshMaliDTRow(b), "TotalCharge:Decimal", "TotalPrice:Decimal", "FNaghd:Decimal", "Fcart:Decimal", "FCheck:Decimal", "FNesieh:Decimal", "TotalDiscountValue:Decimal", "TotalGerdShodeh:Decimal", "UserId:Int32", "SubTotalPrice:Decimal", "TotalDiscount:Decimal") { }
            /// <summary>
            /// Returns null rather than throwing if no column has this name. DataColumnCollection's
            /// string indexer tries an exact-case match first, then a case-insensitive one only if
            /// that match is unambiguous.
            /// </summary>
            public DataColumn TotalChargeColumn { get { return Columns["TotalCharge"]; } }
            public DataColumn TotalPriceColumn { get { return Columns["TotalPrice"]; } }
            public DataColumn FNaghdColumn { get { return Columns["FNaghd"]; } }
            public DataColumn FcartColumn { get { return Columns["Fcart"]; } }
            public DataColumn FCheckColumn { get { return Columns["FCheck"]; } }
            public DataColumn FNesiehColumn { get { return Columns["FNesieh"]; } }
            public DataColumn TotalDiscountValueColumn { get { return Columns["TotalDiscountValue"]; } }
            public DataColumn TotalGerdShodehColumn { get { return Columns["TotalGerdShodeh"]; } }
            public DataColumn UserIdColumn { get { return Columns["UserId"]; } }
            public DataColumn SubTotalPriceColumn { get { return Columns["SubTotalPrice"]; } }
            public DataColumn TotalDiscountColumn { get { return Columns["TotalDiscount"]; } }
        }

        /// <summary>
        /// Has the same ten Decimal columns as UserForoshMaliDT but no UserId, in a different
        /// order; order only affects Columns' index positions, not these name lookups.
        /// </summary>
        public class AllUserMaliDTDataTable : TypedTable<AllUserMaliDTRow>
        {
            public AllUserMaliDTDataTable() : base("AllUserMaliDT", b => new AllUserMaliDTRow(b), "SubTotalPrice:Decimal", "TotalDiscount:Decimal", "TotalCharge:Decimal", "TotalPrice:Decimal", "FNaghd:Decimal", "Fcart:Decimal", "FCheck:Decimal", "FNesieh:Decimal", "TotalDiscountValue:Decimal", "TotalGerdShodeh:Decimal") { }
            public DataColumn SubTotalPriceColumn { get { return Columns["SubTotalPrice"]; } }
            public DataColumn TotalDiscountColumn { get { return Columns["TotalDiscount"]; } }
            public DataColumn TotalChargeColumn { get { return Columns["TotalCharge"]; } }
            public DataColumn TotalPriceColumn { get { return Columns["TotalPrice"]; } }
            public DataColumn FNaghdColumn { get { return Columns["FNaghd"]; } }
            public DataColumn FcartColumn { get { return Columns["Fcart"]; } }
            public DataColumn FCheckColumn { get { return Columns["FCheck"]; } }
            public DataColumn FNesiehColumn { get { return Columns["FNesieh"]; } }
            public DataColumn TotalDiscountValueColumn { get { return Columns["TotalDiscountValue"]; } }
            public DataColumn TotalGerdShodehColumn { get { return Columns["TotalGerdShodeh"]; } }
        }

        /// <summary>
        /// Its base call passes no column specs, so each property below finds a column only if one
        /// with that name is added to Columns after construction; until then each returns null.
        /// </summary>
        public class UsersForoshGroupedDTDataTable : TypedTable<UsersForoshGroupedDTRow>
        {
            public UsersForoshGroupedDTDataTable() : base("UsersForoshGroupedDT", b => new UsersForoshGroupedDTRow(b)) { }
            public DataColumn ProductMainGroupNameColumn { get { return Columns["ProductMainGroupName"]; } }
            public DataColumn ProductSubGroupNameColumn { get { return Columns["ProductSubGroupName"]; } }
            public DataColumn ProductNameColumn { get { return Columns["ProductName"]; } }
            public DataColumn ProductCodeColumn { get { return Columns["ProductCode"]; } }
            public DataColumn UOMNameColumn { get { return Columns["UOMName"]; } }
            public DataColumn SumFewColumn { get { return Columns["SumFew"]; } }
            public DataColumn PriceColumn { get { return Columns["Price"]; } }
            public DataColumn SumPriceColumn { get { return Columns["SumPrice"]; } }
            public DataColumn DiscountPercentColumn { get { return Columns["DiscountPercent"]; } }
            public DataColumn DiscountValueColumn { get { return Columns["DiscountValue"]; } }
            public DataColumn TotalPriceColumn { get { return Columns["TotalPrice"]; } }
            public DataColumn MaliatColumn { get { return Columns["Maliat"]; } }
            public DataColumn AvarezColumn { get { return Columns["Avarez"]; } }
        }

        /// <summary>
        /// EzafatGroupedDT and KosoratGroupedDT share one shape (user, customer, adjustment name
        /// and one sum) and differ only in the table name and the name of the sum column.
        /// </summary>
        public class EzafatGroupedDTDataTable : TypedTable<EzafatGroupedDTRow>
        {
            /// <summary>
            /// AdjustmentName carries no type suffix, unlike the Int32 ids and the Decimal sum.
            /// </summary>
            public EzafatGroupedDTDataTable() : base("EzafatGroupedDT", b => new EzafatGroupedDTRow(b), "UserId:Int32", "CustomerId:Int32", "AdjustmentName", "SumEzafatPrice:Decimal") { }
            public DataColumn UserIdColumn { get { return Columns["UserId"]; } }
            public DataColumn CustomerIdColumn { get { return Columns["CustomerId"]; } }
            public DataColumn AdjustmentNameColumn { get { return Columns["AdjustmentName"]; } }
            public DataColumn SumEzafatPriceColumn { get { return Columns["SumEzafatPrice"]; } }
        }

        public class KosoratGroupedDTDataTable : TypedTable<KosoratGroupedDTRow>
        {
            public KosoratGroupedDTDataTable() : base("KosoratGroupedDT", b => new KosoratGroupedDTRow(b), "UserId:Int32", "CustomerId:Int32", "AdjustmentName", "SumKosoratPrice:Decimal") { }
            public DataColumn UserIdColumn { get { return Columns["UserId"]; } }
            public DataColumn CustomerIdColumn { get { return Columns["CustomerId"]; } }
            public DataColumn AdjustmentNameColumn { get { return Columns["AdjustmentName"]; } }
            public DataColumn SumKosoratPriceColumn { get { return Columns["SumKosoratPrice"]; } }
        }

        /// <summary>
        /// Name lookup for customers; its CustomerId matches the CustomerId columns of
        /// EzafatGroupedDT, KosoratGroupedDT and UsersForoshMaliDT by name only, since no
        /// DataRelation or constraint links them here.
        /// </summary>
        public class CustomerDTDataTable : TypedTable<CustomerDTRow>
        {
            public CustomerDTDataTable() : base("CustomerDT", b => new CustomerDTRow(b), "CustomerId:Int32", "CustomerName") { }
            public DataColumn CustomerIdColumn { get { return Columns["CustomerId"]; } }
            public DataColumn CustomerNameColumn { get { return Columns["CustomerName"]; } }
        }

        /// <summary>
        /// Per user and customer: UserId and CustomerId as Int32, followed by the same ten Decimal
        /// totals as AllUserMaliDT, in the same order.
        /// </summary>
        public class UsersForoshMaliDTDataTable : TypedTable<UsersForoshMaliDTRow>
        {
            public UsersForoshMaliDTDataTable() : base("UsersForoshMaliDT", b => new UsersForoshMaliDTRow(b), "UserId:Int32", "CustomerId:Int32", "SubTotalPrice:Decimal", "TotalDiscount:Decimal", "TotalCharge:Decimal", "TotalPrice:Decimal", "FNaghd:Decimal", "Fcart:Decimal", "FCheck:Decimal", "FNesieh:Decimal", "TotalDiscountValue:Decimal", "TotalGerdShodeh:Decimal") { }
            public DataColumn UserIdColumn { get { return Columns["UserId"]; } }
            public DataColumn CustomerIdColumn { get { return Columns["CustomerId"]; } }
            public DataColumn SubTotalPriceColumn { get { return Columns["SubTotalPrice"]; } }
            public DataColumn TotalDiscountColumn { get { return Columns["TotalDiscount"]; } }
            public DataColumn TotalChargeColumn { get { return Columns["TotalCharge"]; } }
            public DataColumn TotalPriceColumn { get { return Columns["TotalPrice"]; } }
            public DataColumn FNaghdColumn { get { return Columns["FNaghd"]; } }
            public DataColumn FcartColumn { get { return Columns["Fcart"]; } }
            public DataColumn FCheckColumn { get { return Columns["FCheck"]; } }
            public DataColumn FNesiehColumn { get { return Columns["FNesieh"]; } }
            public DataColumn TotalDiscountValueColumn { get { return Columns["TotalDiscountValue"]; } }
            public DataColumn TotalGerdShodehColumn { get { return Columns["TotalGerdShodeh"]; } }
        }

        /// <summary>
        /// Name lookup for users, matched to the other tables' UserId columns by name only.
        /// </summary>
        public class UserDTDataTable : TypedTable<UserDTRow>
        {
            public UserDTDataTable() : base("UserDT", b => new UserDTRow(b), "UserId:Int32", "UserName") { }
            public DataColumn UserIdColumn { get { return Columns["UserId"]; } }
            public DataColumn UserNameColumn { get { return Columns["UserName"]; } }
        }
    }
}
