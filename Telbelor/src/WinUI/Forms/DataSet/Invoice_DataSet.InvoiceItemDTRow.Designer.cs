#pragma warning disable 1591

namespace Telbelor.WinUI.Forms.DataSet {
    

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Invoice_DataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class InvoiceDTRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPExpireDateNull() {
                this[this.tableInvoiceDT.PExpireDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIdNull() {
                return this.IsNull(this.tableInvoiceDT.ProductIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIdNull() {
                this[this.tableInvoiceDT.ProductIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMohlatTasviyehRaasNull() {
                return this.IsNull(this.tableInvoiceDT.MohlatTasviyehRaasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMohlatTasviyehRaasNull() {
                this[this.tableInvoiceDT.MohlatTasviyehRaasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMohlatTasviyehNull() {
                return this.IsNull(this.tableInvoiceDT.MohlatTasviyehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMohlatTasviyehNull() {
                this[this.tableInvoiceDT.MohlatTasviyehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVaznNull() {
                return this.IsNull(this.tableInvoiceDT.VaznColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVaznNull() {
                this[this.tableInvoiceDT.VaznColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJozPriceNull() {
                return this.IsNull(this.tableInvoiceDT.JozPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJozPriceNull() {
                this[this.tableInvoiceDT.JozPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewBoxNull() {
                return this.IsNull(this.tableInvoiceDT.FewBoxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewBoxNull() {
                this[this.tableInvoiceDT.FewBoxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceAfterDiscountNull() {
                return this.IsNull(this.tableInvoiceDT.UnitPriceAfterDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceAfterDiscountNull() {
                this[this.tableInvoiceDT.UnitPriceAfterDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductAreaNull() {
                return this.IsNull(this.tableInvoiceDT.ProductAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductAreaNull() {
                this[this.tableInvoiceDT.ProductAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArzNull() {
                return this.IsNull(this.tableInvoiceDT.ArzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArzNull() {
                this[this.tableInvoiceDT.ArzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToolNull() {
                return this.IsNull(this.tableInvoiceDT.ToolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToolNull() {
                this[this.tableInvoiceDT.ToolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasrafkonandehPriceNull() {
                return this.IsNull(this.tableInvoiceDT.MasrafkonandehPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasrafkonandehPriceNull() {
                this[this.tableInvoiceDT.MasrafkonandehPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArzBoreshNull() {
                return this.IsNull(this.tableInvoiceDT.ArzBoreshColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArzBoreshNull() {
                this[this.tableInvoiceDT.ArzBoreshColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMakanNull() {
                return this.IsNull(this.tableInvoiceDT.MakanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMakanNull() {
                this[this.tableInvoiceDT.MakanColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InvoiceItemDTRow : global::System.Data.DataRow {
            
            private InvoiceItemDTDataTable tableInvoiceItemDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceItemDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInvoiceItemDT = ((InvoiceItemDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceId {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceItemDT.InvoiceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceId\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.InvoiceIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnbarName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.AnbarNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnbarName\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.AnbarNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.ProductNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductName\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.ProductNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductCode {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.ProductCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductCode\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.ProductCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BaseUOMName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.BaseUOMNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseUOMName\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.BaseUOMNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UOMName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.UOMNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UOMName\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.UOMNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FewInUOM {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.FewInUOMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewInUOM\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.FewInUOMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Few {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.FewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Few\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.FewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DiscountPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.DiscountPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiscountPercent\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.DiscountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DiscountValue {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.DiscountValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiscountValue\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.DiscountValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SubTotalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.SubTotalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubTotalPrice\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.SubTotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.TotalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPrice\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.TotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductMainGroupName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.ProductMainGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductMainGroupName\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.ProductMainGroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductSubGroupName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.ProductSubGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductSubGroupName\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.ProductSubGroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long InvoiceItemId {
                get {
                    try {
                        return ((long)(this[this.tableInvoiceItemDT.InvoiceItemIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceItemId\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.InvoiceItemIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PlaceId {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceItemDT.PlaceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlaceId\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.PlaceIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KitchenId {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceItemDT.KitchenIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KitchenId\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.KitchenIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitMoadel {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceItemDT.UnitMoadelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitMoadel\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.UnitMoadelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Maliat {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.MaliatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Maliat\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.MaliatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Avarez {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceItemDT.AvarezColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Avarez\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.AvarezColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductId {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceItemDT.ProductIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductId\' in table \'InvoiceItemDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceItemDT.ProductIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceIdNull() {
                return this.IsNull(this.tableInvoiceItemDT.InvoiceIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceIdNull() {
                this[this.tableInvoiceItemDT.InvoiceIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnbarNameNull() {
                return this.IsNull(this.tableInvoiceItemDT.AnbarNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnbarNameNull() {
                this[this.tableInvoiceItemDT.AnbarNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductNameNull() {
                return this.IsNull(this.tableInvoiceItemDT.ProductNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductNameNull() {
                this[this.tableInvoiceItemDT.ProductNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductCodeNull() {
                return this.IsNull(this.tableInvoiceItemDT.ProductCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductCodeNull() {
                this[this.tableInvoiceItemDT.ProductCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseUOMNameNull() {
                return this.IsNull(this.tableInvoiceItemDT.BaseUOMNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseUOMNameNull() {
                this[this.tableInvoiceItemDT.BaseUOMNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUOMNameNull() {
                return this.IsNull(this.tableInvoiceItemDT.UOMNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUOMNameNull() {
                this[this.tableInvoiceItemDT.UOMNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewInUOMNull() {
                return this.IsNull(this.tableInvoiceItemDT.FewInUOMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewInUOMNull() {
                this[this.tableInvoiceItemDT.FewInUOMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewNull() {
                return this.IsNull(this.tableInvoiceItemDT.FewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewNull() {
                this[this.tableInvoiceItemDT.FewColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableInvoiceItemDT.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableInvoiceItemDT.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountPercentNull() {
                return this.IsNull(this.tableInvoiceItemDT.DiscountPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountPercentNull() {
                this[this.tableInvoiceItemDT.DiscountPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountValueNull() {
                return this.IsNull(this.tableInvoiceItemDT.DiscountValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountValueNull() {
                this[this.tableInvoiceItemDT.DiscountValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubTotalPriceNull() {
                return this.IsNull(this.tableInvoiceItemDT.SubTotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubTotalPriceNull() {
                this[this.tableInvoiceItemDT.SubTotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalPriceNull() {
                return this.IsNull(this.tableInvoiceItemDT.TotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalPriceNull() {
                this[this.tableInvoiceItemDT.TotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableInvoiceItemDT.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableInvoiceItemDT.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductMainGroupNameNull() {
                return this.IsNull(this.tableInvoiceItemDT.ProductMainGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductMainGroupNameNull() {
                this[this.tableInvoiceItemDT.ProductMainGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductSubGroupNameNull() {
                return this.IsNull(this.tableInvoiceItemDT.ProductSubGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductSubGroupNameNull() {
                this[this.tableInvoiceItemDT.ProductSubGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceItemIdNull() {
                return this.IsNull(this.tableInvoiceItemDT.InvoiceItemIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceItemIdNull() {
                this[this.tableInvoiceItemDT.InvoiceItemIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlaceIdNull() {
                return this.IsNull(this.tableInvoiceItemDT.PlaceIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlaceIdNull() {
                this[this.tableInvoiceItemDT.PlaceIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKitchenIdNull() {
                return this.IsNull(this.tableInvoiceItemDT.KitchenIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKitchenIdNull() {
                this[this.tableInvoiceItemDT.KitchenIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitMoadelNull() {
                return this.IsNull(this.tableInvoiceItemDT.UnitMoadelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitMoadelNull() {
                this[this.tableInvoiceItemDT.UnitMoadelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaliatNull() {
                return this.IsNull(this.tableInvoiceItemDT.MaliatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaliatNull() {
                this[this.tableInvoiceItemDT.MaliatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvarezNull() {
                return this.IsNull(this.tableInvoiceItemDT.AvarezColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvarezNull() {
                this[this.tableInvoiceItemDT.AvarezColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIdNull() {
                return this.IsNull(this.tableInvoiceItemDT.ProductIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIdNull() {
                this[this.tableInvoiceItemDT.ProductIdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomerDTRow : global::System.Data.DataRow {
            private CustomerDTDataTable tableCustomerDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomerDT = ((CustomerDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerId {
                get {
                    try {
                        return ((int)(this[this.tableCustomerDT.CustomerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerId\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.CustomerCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCode\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AliasName {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.AliasNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AliasName\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.AliasNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OfficeTel {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.OfficeTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfficeTel\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.OfficeTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OfficeMobile {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.OfficeMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfficeMobile\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.OfficeMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FaxNo {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.FaxNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FaxNo\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.FaxNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EconomicCode {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.EconomicCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EconomicCode\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.EconomicCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NationCode {
                get {
                    try {
                        return ((string)(this[this.tableCustomerDT.NationCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NationCode\' in table \'CustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomerDT.NationCodeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
