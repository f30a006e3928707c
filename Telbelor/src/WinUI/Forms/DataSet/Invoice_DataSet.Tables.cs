/*
 * Builds the Invoice_DataSet schema. The constructor names the set, adds eight typed tables that
 * each define their own columns, and then makes two plain tables on the spot. InvoiceDT keeps its
 * columns in fields and returns them through properties. The TypedTable-based tables instead pass
 * a name, a row factory and "Name:Type" column specs to their base, and they look each column up
 * by name on every access. InvoiceDT rows cache their typed table when they are built, and
 * InvoiceDTRowChangeEvent pairs a row with the action applied to it.
 */
using System;
using System.Data;

namespace Telbelor.WinUI.Forms.DataSet
{
    // The rest of the generated data set: its constructor, the
    // column fields and constructor of InvoiceDT, the row constructors and the other tables.
    public partial class Invoice_DataSet
    {
        /// <summary>
        /// Tables enter Tables in this order, so any code that reads Tables by index depends on it.
        /// DataTableCollection.Add throws when a table with the same name is already present, so
        /// every name in this list has to be distinct.
        /// </summary>
        public Invoice_DataSet()
        {
            // DataSetName becomes the root element name when the set is written as XML.
            DataSetName = "Invoice_DataSet";
            // Each typed table sets its own name and columns in its constructor, so it is already
            // complete when it is added here.
            Tables.Add(new InvoiceDTDataTable());
            Tables.Add(new InvoiceItemDTDataTable());
            Tables.Add(new CustomerDTDataTable());
            Tables.Add(new VasetehDTDataTable());
            Tables.Add(new CheckDTDataTable());
            Tables.Add(new InvoiceArmDTDataTable());
            Tables.Add(new EzafatDTDataTable());
            Tables.Add(new KosooratDTDataTable());
            // Tables.Add(string) creates an empty table with that name, adds it and returns it, so
            // its columns are added after it is already in the set.
            DataTable serial = Tables.Add("ProductSerial");
            // InvoiceId and ProductId are int. The description column is added by name alone, so
            // it is a string column, which is the same layout the report data sets' ProductSerial
            // strings list.
            serial.Columns.Add("InvoiceId", typeof(int));
            serial.Columns.Add("ProductId", typeof(int));
            serial.Columns.Add("ProductSerialDescription");
            // DriverDT starts with no columns, and its return value is dropped because nothing is
            // set on it here.
            Tables.Add("DriverDT");
        }

        public partial class InvoiceDTDataTable
        {
            /// <summary>
            /// These fields hold the table's DataColumn objects. The properties below return them
            /// directly instead of looking columns up by name, so each property returns whatever
            /// its field holds after InitClass.
            /// </summary>
            private DataColumn columnInvoiceId, columnCustomerId, columnSanadNumber, columnStatusName, columnUserName, columnInvoiceNumber, columnInvoiceDate, columnFNaghd, columnFcart, columnFCheck, columnFNesieh, columnSubTotalPrice, columnTotalDiscount, columnTotalCharge, columnTotalPrice, columnTotalProduct, columnDescription, columnTasviehDate, columnEndComment, columnTimeUser, columnDeskNumber, columnOuter_Order, columnInvoiceType, columnHasTasviehDate, columnLocationName, columnBon, columnSumMaliat, columnSumAvarez, columnAnbarName, columnProductName, columnProductCode, columnBaseUOMName, columnUOMName, columnFewInUOM, columnFew, columnPrice, columnDiscountPercent, columnDiscountValue, columnItemSubTotalPrice, columnItemTotalPrice, columnItemDescription, columnProductMainGroupName, columnProductSubGroupName, columnInvoiceItemId, columnPlaceId, columnKitchenId, columnUnitMoadel, columnMaliat, columnAvarez, columnProductFanniCode, columnSeriSakht, columnPExpireDate, columnProductId, columnMohlatTasviyehRaas, columnMohlatTasviyeh, columnVazn, columnJozPrice, columnFewBox, columnUnitPriceAfterDiscount, columnProductArea, columnArz, columnTool, columnMasrafkonandehPrice, columnArzBoresh, columnMakan;

            public InvoiceDTDataTable()
            {
                // TableName is set before InitClass runs and before the data set's constructor
                // adds this table, so the table enters Tables already named "InvoiceDT" and can be
                // found by that name.
                TableName = "InvoiceDT";
                InitClass();
            }

            public DataColumn InvoiceIdColumn { get { return columnInvoiceId; } }
            public DataColumn CustomerIdColumn { get { return columnCustomerId; } }
            public DataColumn SanadNumberColumn { get { return columnSanadNumber; } }
            public DataColumn StatusNameColumn { get { return columnStatusName; } }
            public DataColumn UserNameColumn { get { return columnUserName; } }
            public DataColumn InvoiceNumberColumn { get { return columnInvoiceNumber; } }
            public DataColumn InvoiceDateColumn { get { return columnInvoiceDate; } }
            public DataColumn FNaghdColumn { get { return columnFNaghd; } }
            public DataColumn FcartColumn { get { return columnFcart; } }
            public DataColumn FCheckColumn { get { return columnFCheck; } }
            public DataColumn FNesiehColumn { get { return columnFNesieh; } }
            public DataColumn SubTotalPriceColumn { get { return columnSubTotalPrice; } }
            public DataColumn TotalDiscountColumn { get { return columnTotalDiscount; } }
            public DataColumn TotalChargeColumn { get { return columnTotalCharge; } }
            public DataColumn TotalPriceColumn { get { return columnTotalPrice; } }
            public DataColumn TotalProductColumn { get { return columnTotalProduct; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn TasviehDateColumn { get { return columnTasviehDate; } }
            public DataColumn EndCommentColumn { get { return columnEndComment; } }
            public DataColumn TimeUserColumn { get { return columnTimeUser; } }
            public DataColumn DeskNumberColumn { get { return columnDeskNumber; } }
            public DataColumn Outer_OrderColumn { get { return columnOuter_Order; } }
            public DataColumn InvoiceTypeColumn { get { return columnInvoiceType; } }
            public DataColumn HasTasviehDateColumn { get { return columnHasTasviehDate; } }
            public DataColumn LocationNameColumn { get { return columnLocationName; } }
            public DataColumn BonColumn { get { return columnBon; } }
            public DataColumn SumMaliatColumn { get { return columnSumMaliat; } }
        }

        public partial class InvoiceDTRow
        {
            /// <summary>
            /// DataRow's constructor takes the DataRowBuilder that the owning table supplies when
            /// it creates a row, so this runs only during row creation. Because it is internal,
            /// code outside the assembly cannot call it.
            /// </summary>
            internal InvoiceDTRow(DataRowBuilder rb) : base(rb)
            {
                // The cast stores the owning table as an InvoiceDTDataTable so typed access needs
                // no further cast. It throws InvalidCastException if the row's table is of another
                // type.
                tableInvoiceDT = (InvoiceDTDataTable)Table;
            }
        }

        /// <summary>
        /// This is the handler signature for InvoiceDT row events; it takes the sender and the
        /// typed arguments below.
        /// </summary>
        public delegate void InvoiceDTRowChangeEventHandler(object sender, InvoiceDTRowChangeEvent e);

        /// <summary>
        /// Holds one row together with the DataRowAction, such as Add, Change or Delete, that was
        /// applied to it.
        /// </summary>
        public class InvoiceDTRowChangeEvent : EventArgs
        {
            public InvoiceDTRowChangeEvent(InvoiceDTRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            /// <summary>
            /// The private setters mean Row and Action are fixed once the constructor has run.
            /// </summary>
            public InvoiceDTRow Row { get; private set; }

            public DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// Each TypedTable subclass gives its base the table name, a factory that builds its row
        /// type from a DataRowBuilder, and one spec per column. A spec is a column name, optionally
        /// followed by a colon and a System type name.
        /// </summary>
        public class InvoiceItemDTDataTable : TypedTable<InvoiceItemDTRow>
        {
            /// <summary>
            /// InvoiceItemId is the only Int64 column in this set. SubTotalPrice, TotalPrice and
            /// Description share their names with InvoiceDT's columns and are told apart only by
            /// their table.
            /// </summary>
            public InvoiceItemDTDataTable() : base("InvoiceItemDT", b => new InvoiceItemDTRow(b), "InvoiceId:Int32", "AnbarName", "ProductName", "ProductCode", "BaseUOMName", "UOMName", "FewInUOM:Decimal", "Few:Decimal", "Price:Decimal", "DiscountPercent:Decimal", "DiscountValue:Decimal", "SubTotalPrice:Decimal", "TotalPrice:Decimal", "Description", "ProductMainGroupName", "ProductSubGroupName", "InvoiceItemId:Int64", "PlaceId:Int32", "KitchenId:Int32", "UnitMoadel", "Maliat:Decimal", "Avarez:Decimal", "ProductId:Int32") { }
            /// <summary>
            /// Each accessor looks its column up by name on every call. DataColumnCollection's
            /// indexer returns null for an unknown name, so renaming a spec string without also
            /// changing the matching accessor makes that accessor return null.
            /// </summary>
            public DataColumn InvoiceIdColumn { get { return Columns["InvoiceId"]; } }
            public DataColumn AnbarNameColumn { get { return Columns["AnbarName"]; } }
            public DataColumn ProductNameColumn { get { return Columns["ProductName"]; } }
            public DataColumn ProductCodeColumn { get { return Columns["ProductCode"]; } }
            public DataColumn BaseUOMNameColumn { get { return Columns["BaseUOMName"]; } }
            public DataColumn UOMNameColumn { get { return Columns["UOMName"]; } }
            public DataColumn FewInUOMColumn { get { return Columns["FewInUOM"]; } }
            public DataColumn FewColumn { get { return Columns["Few"]; } }
            public DataColumn PriceColumn { get { return Columns["Price"]; } }
            public DataColumn DiscountPercentColumn { get { return Columns["DiscountPercent"]; } }
            public DataColumn DiscountValueColumn { get { return Columns["DiscountValue"]; } }
            public DataColumn SubTotalPriceColumn { get { return Columns["SubTotalPrice"]; } }
            public DataColumn TotalPriceColumn { get { return Columns["TotalPrice"]; } }
            public DataColumn DescriptionColumn { get { return Columns["Description"]; } }
            public DataColumn ProductMainGroupNameColumn { get { return Columns["ProductMainGroupName"]; } }
            public DataColumn ProductSubGroupNameColumn { get { return Columns["ProductSubGroupName"]; } }
            public DataColumn InvoiceItemIdColumn { get { return Columns["InvoiceItemId"]; } }
            public DataColumn PlaceIdColumn { get { return Columns["PlaceId"]; } }
            public DataColumn KitchenIdColumn { get { return Columns["KitchenId"]; } }
            public DataColumn UnitMoadelColumn { get { return Columns["UnitMoadel"]; } }
            public DataColumn MaliatColumn { get { return Columns["Maliat"]; } }
            public DataColumn AvarezColumn { get { return Columns["Avarez"]; } }
            public DataColumn ProductIdColumn { get { return Columns["ProductId"]; } }
        }

        public class CustomerDTDataTable : TypedTable<CustomerDTRow>
        {
            /// <summary>
            /// CustomerId is Int32 and Mandeh is Decimal; the other fourteen columns are listed
            /// without a type.
            /// </summary>
            public CustomerDTDataTable() : base("CustomerDT", b => new CustomerDTRow(b), "CustomerId:Int32", "CustomerName", "CustomerCode", "AliasName", "Address", "OfficeTel", "OfficeMobile", "FaxNo", "EconomicCode", "NationCode", "Email", "WebSite", "Mandeh:Decimal", "CodePosti", "StateName", "CityName") { }
            public DataColumn CustomerIdColumn { get { return Columns["CustomerId"]; } }
            public DataColumn CustomerNameColumn { get { return Columns["CustomerName"]; } }
            public DataColumn CustomerCodeColumn { get { return Columns["CustomerCode"]; } }
            public DataColumn AliasNameColumn { get { return Columns["AliasName"]; } }
            public DataColumn AddressColumn { get { return Columns["Address"]; } }
            public DataColumn OfficeTelColumn { get { return Columns["OfficeTel"]; } }
            public DataColumn OfficeMobileColumn { get { return Columns["OfficeMobile"]; } }
            public DataColumn FaxNoColumn { get { return Columns["FaxNo"]; } }
            public DataColumn EconomicCodeColumn { get { return Columns["EconomicCode"]; } }
            public DataColumn NationCodeColumn { get { return Columns["NationCode"]; } }
            public DataColumn EmailColumn { get { return Columns["Email"]; } }
            public DataColumn WebSiteColumn { get { return Columns["WebSite"]; } }
            public DataColumn MandehColumn { get { return Columns["Mandeh"]; } }
            public DataColumn CodePostiColumn { get { return Columns["CodePosti"]; } }
            public DataColumn StateNameColumn { get { return Columns["StateName"]; } }
            public DataColumn CityNameColumn { get { return Columns["CityName"]; } }
        }

        public class VasetehDTDataTable : TypedTable<VasetehDTRow>
        {
            /// <summary>
            /// VasetehName is listed before InvoiceId, unlike InvoiceItemDT, EzafatDT and
            /// KosooratDT, which list InvoiceId first.
            /// </summary>
            public VasetehDTDataTable() : base("VasetehDT", b => new VasetehDTRow(b), "VasetehName", "InvoiceId:Int32") { }
            public DataColumn VasetehNameColumn { get { return Columns["VasetehName"]; } }
            public DataColumn InvoiceIdColumn { get { return Columns["InvoiceId"]; } }
        }

        public class CheckDTDataTable : TypedTable<CheckDTRow>
        {
            /// <summary>
            /// SodoorDate and SarresidDate are the only DateTime columns among these TypedTable
            /// specs. InvoiceId, CustomerName, InvoiceType and InvoiceNumber repeat invoice data on
            /// each check row.
            /// </summary>
            public CheckDTDataTable() : base("CheckDT", b => new CheckDTRow(b), "CheckId:Int32", "BackNumber:Int32", "SodoorDate:DateTime", "SarresidDate:DateTime", "BankName", "AccountNumber", "BranchName", "BranchNumber", "CheckNumber", "Price:Decimal", "Comment", "InvoiceId:Int32", "CustomerName", "InvoiceType", "InvoiceNumber:Int32") { }
            public DataColumn CheckIdColumn { get { return Columns["CheckId"]; } }
            public DataColumn BackNumberColumn { get { return Columns["BackNumber"]; } }
            public DataColumn SodoorDateColumn { get { return Columns["SodoorDate"]; } }
            public DataColumn SarresidDateColumn { get { return Columns["SarresidDate"]; } }
            public DataColumn BankNameColumn { get { return Columns["BankName"]; } }
            public DataColumn AccountNumberColumn { get { return Columns["AccountNumber"]; } }
            public DataColumn BranchNameColumn { get { return Columns["BranchName"]; } }
            public DataColumn BranchNumberColumn { get { return Columns["BranchNumber"]; } }
            public DataColumn CheckNumberColumn { get { return Columns["CheckNumber"]; } }
            public DataColumn PriceColumn { get { return Columns["Price"]; } }
            public DataColumn CommentColumn { get { return Columns["Comment"]; } }
            public DataColumn InvoiceIdColumn { get { return Columns["InvoiceId"]; } }
            public DataColumn CustomerNameColumn { get { return Columns["CustomerName"]; } }
            public DataColumn InvoiceTypeColumn { get { return Columns["InvoiceType"]; } }
            public DataColumn InvoiceNumberColumn { get { return Columns["InvoiceNumber"]; } }
        }

        public class InvoiceArmDTDataTable : TypedTable<InvoiceArmDTRow>
        {
            /// <summary>
            /// The table has a single Byte[] column, so each row holds one block of binary data.
            /// </summary>
            public InvoiceArmDTDataTable() : base("InvoiceArmDT", b => new InvoiceArmDTRow(b), "Arm:Byte[]") { }
            public DataColumn ArmColumn { get { return Columns["Arm"]; } }
        }

        public class EzafatDTDataTable : TypedTable<EzafatDTRow>
        {
            /// <summary>
            /// EzafatDT and KosooratDT declare the same four columns and differ only in table name
            /// and row type, so rows for either table are filled using the same column names.
            /// </summary>
            public EzafatDTDataTable() : base("EzafatDT", b => new EzafatDTRow(b), "InvoiceId:Int32", "AdjustmentAliasName", "Amount:Decimal", "CommentLine") { }
            public DataColumn InvoiceIdColumn { get { return Columns["InvoiceId"]; } }
            public DataColumn AdjustmentAliasNameColumn { get { return Columns["AdjustmentAliasName"]; } }
            public DataColumn AmountColumn { get { return Columns["Amount"]; } }
            public DataColumn CommentLineColumn { get { return Columns["CommentLine"]; } }
        }

        public class KosooratDTDataTable : TypedTable<KosooratDTRow>
        {
            /// <summary>
            /// Amount is the only Decimal column, and the accessors have the same names as
            /// EzafatDT's.
            /// </summary>
            public KosooratDTDataTable() : base("KosooratDT", b => new KosooratDTRow(b), "InvoiceId:Int32", "AdjustmentAliasName", "Amount:Decimal", "CommentLine") { }
            public DataColumn InvoiceIdColumn { get { return Columns["InvoiceId"]; } }
            public DataColumn AdjustmentAliasNameColumn { get { return Columns["AdjustmentAliasName"]; } }
            public DataColumn AmountColumn { get { return Columns["Amount"]; } }
            public DataColumn CommentLineColumn { get { return Columns["CommentLine"]; } }
        }
    }
}
