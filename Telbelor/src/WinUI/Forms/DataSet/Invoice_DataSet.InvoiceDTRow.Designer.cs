namespace Telbelor.WinUI.Forms.DataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Invoice_DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Invoice_DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class InvoiceDTRow : global::System.Data.DataRow {
            
            private InvoiceDTDataTable tableInvoiceDT;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ItemDescription {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceDT.ItemDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemDescription\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ItemDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProductMainGroupName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceDT.ProductMainGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductMainGroupName\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ProductMainGroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProductSubGroupName {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceDT.ProductSubGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductSubGroupName\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ProductSubGroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public long InvoiceItemId {
                get {
                    try {
                        return ((long)(this[this.tableInvoiceDT.InvoiceItemIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceItemId\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.InvoiceItemIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int PlaceId {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceDT.PlaceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlaceId\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.PlaceIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int KitchenId {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceDT.KitchenIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KitchenId\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.KitchenIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string UnitMoadel {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceDT.UnitMoadelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitMoadel\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.UnitMoadelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal Maliat {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.MaliatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Maliat\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.MaliatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal Avarez {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.AvarezColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Avarez\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.AvarezColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ProductFanniCode {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceDT.ProductFanniCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductFanniCode\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ProductFanniCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SeriSakht {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceDT.SeriSakhtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SeriSakht\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.SeriSakhtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime PExpireDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInvoiceDT.PExpireDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PExpireDate\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.PExpireDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ProductId {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceDT.ProductIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductId\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ProductIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int MohlatTasviyehRaas {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceDT.MohlatTasviyehRaasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MohlatTasviyehRaas\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.MohlatTasviyehRaasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int MohlatTasviyeh {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceDT.MohlatTasviyehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MohlatTasviyeh\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.MohlatTasviyehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal Vazn {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.VaznColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vazn\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.VaznColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal JozPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.JozPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JozPrice\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.JozPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int FewBox {
                get {
                    try {
                        return ((int)(this[this.tableInvoiceDT.FewBoxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewBox\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.FewBoxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal UnitPriceAfterDiscount {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.UnitPriceAfterDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitPriceAfterDiscount\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.UnitPriceAfterDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal ProductArea {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.ProductAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductArea\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ProductAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal Arz {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.ArzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Arz\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ArzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal Tool {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.ToolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tool\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ToolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal MasrafkonandehPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.MasrafkonandehPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MasrafkonandehPrice\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.MasrafkonandehPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal ArzBoresh {
                get {
                    try {
                        return ((decimal)(this[this.tableInvoiceDT.ArzBoreshColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArzBoresh\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.ArzBoreshColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Makan {
                get {
                    try {
                        return ((string)(this[this.tableInvoiceDT.MakanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Makan\' in table \'InvoiceDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvoiceDT.MakanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInvoiceIdNull() {
                return this.IsNull(this.tableInvoiceDT.InvoiceIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInvoiceIdNull() {
                this[this.tableInvoiceDT.InvoiceIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCustomerIdNull() {
                return this.IsNull(this.tableInvoiceDT.CustomerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCustomerIdNull() {
                this[this.tableInvoiceDT.CustomerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSanadNumberNull() {
                return this.IsNull(this.tableInvoiceDT.SanadNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSanadNumberNull() {
                this[this.tableInvoiceDT.SanadNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStatusNameNull() {
                return this.IsNull(this.tableInvoiceDT.StatusNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStatusNameNull() {
                this[this.tableInvoiceDT.StatusNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tableInvoiceDT.UserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUserNameNull() {
                this[this.tableInvoiceDT.UserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInvoiceNumberNull() {
                return this.IsNull(this.tableInvoiceDT.InvoiceNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInvoiceNumberNull() {
                this[this.tableInvoiceDT.InvoiceNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInvoiceDateNull() {
                return this.IsNull(this.tableInvoiceDT.InvoiceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInvoiceDateNull() {
                this[this.tableInvoiceDT.InvoiceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFNaghdNull() {
                return this.IsNull(this.tableInvoiceDT.FNaghdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFNaghdNull() {
                this[this.tableInvoiceDT.FNaghdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFcartNull() {
                return this.IsNull(this.tableInvoiceDT.FcartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFcartNull() {
                this[this.tableInvoiceDT.FcartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFCheckNull() {
                return this.IsNull(this.tableInvoiceDT.FCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFCheckNull() {
                this[this.tableInvoiceDT.FCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFNesiehNull() {
                return this.IsNull(this.tableInvoiceDT.FNesiehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFNesiehNull() {
                this[this.tableInvoiceDT.FNesiehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSubTotalPriceNull() {
                return this.IsNull(this.tableInvoiceDT.SubTotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSubTotalPriceNull() {
                this[this.tableInvoiceDT.SubTotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTotalDiscountNull() {
                return this.IsNull(this.tableInvoiceDT.TotalDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTotalDiscountNull() {
                this[this.tableInvoiceDT.TotalDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTotalChargeNull() {
                return this.IsNull(this.tableInvoiceDT.TotalChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTotalChargeNull() {
                this[this.tableInvoiceDT.TotalChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTotalPriceNull() {
                return this.IsNull(this.tableInvoiceDT.TotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTotalPriceNull() {
                this[this.tableInvoiceDT.TotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTotalProductNull() {
                return this.IsNull(this.tableInvoiceDT.TotalProductColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTotalProductNull() {
                this[this.tableInvoiceDT.TotalProductColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableInvoiceDT.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDescriptionNull() {
                this[this.tableInvoiceDT.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTasviehDateNull() {
                return this.IsNull(this.tableInvoiceDT.TasviehDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTasviehDateNull() {
                this[this.tableInvoiceDT.TasviehDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEndCommentNull() {
                return this.IsNull(this.tableInvoiceDT.EndCommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetEndCommentNull() {
                this[this.tableInvoiceDT.EndCommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTimeUserNull() {
                return this.IsNull(this.tableInvoiceDT.TimeUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTimeUserNull() {
                this[this.tableInvoiceDT.TimeUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDeskNumberNull() {
                return this.IsNull(this.tableInvoiceDT.DeskNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDeskNumberNull() {
                this[this.tableInvoiceDT.DeskNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOuter_OrderNull() {
                return this.IsNull(this.tableInvoiceDT.Outer_OrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOuter_OrderNull() {
                this[this.tableInvoiceDT.Outer_OrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInvoiceTypeNull() {
                return this.IsNull(this.tableInvoiceDT.InvoiceTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInvoiceTypeNull() {
                this[this.tableInvoiceDT.InvoiceTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHasTasviehDateNull() {
                return this.IsNull(this.tableInvoiceDT.HasTasviehDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetHasTasviehDateNull() {
                this[this.tableInvoiceDT.HasTasviehDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationNameNull() {
                return this.IsNull(this.tableInvoiceDT.LocationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationNameNull() {
                this[this.tableInvoiceDT.LocationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBonNull() {
                return this.IsNull(this.tableInvoiceDT.BonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBonNull() {
                this[this.tableInvoiceDT.BonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSumMaliatNull() {
                return this.IsNull(this.tableInvoiceDT.SumMaliatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSumMaliatNull() {
                this[this.tableInvoiceDT.SumMaliatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSumAvarezNull() {
                return this.IsNull(this.tableInvoiceDT.SumAvarezColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSumAvarezNull() {
                this[this.tableInvoiceDT.SumAvarezColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAnbarNameNull() {
                return this.IsNull(this.tableInvoiceDT.AnbarNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAnbarNameNull() {
                this[this.tableInvoiceDT.AnbarNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProductNameNull() {
                return this.IsNull(this.tableInvoiceDT.ProductNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProductNameNull() {
                this[this.tableInvoiceDT.ProductNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProductCodeNull() {
                return this.IsNull(this.tableInvoiceDT.ProductCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProductCodeNull() {
                this[this.tableInvoiceDT.ProductCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBaseUOMNameNull() {
                return this.IsNull(this.tableInvoiceDT.BaseUOMNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBaseUOMNameNull() {
                this[this.tableInvoiceDT.BaseUOMNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUOMNameNull() {
                return this.IsNull(this.tableInvoiceDT.UOMNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUOMNameNull() {
                this[this.tableInvoiceDT.UOMNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFewInUOMNull() {
                return this.IsNull(this.tableInvoiceDT.FewInUOMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFewInUOMNull() {
                this[this.tableInvoiceDT.FewInUOMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFewNull() {
                return this.IsNull(this.tableInvoiceDT.FewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFewNull() {
                this[this.tableInvoiceDT.FewColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableInvoiceDT.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPriceNull() {
                this[this.tableInvoiceDT.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDiscountPercentNull() {
                return this.IsNull(this.tableInvoiceDT.DiscountPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDiscountPercentNull() {
                this[this.tableInvoiceDT.DiscountPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDiscountValueNull() {
                return this.IsNull(this.tableInvoiceDT.DiscountValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDiscountValueNull() {
                this[this.tableInvoiceDT.DiscountValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemSubTotalPriceNull() {
                return this.IsNull(this.tableInvoiceDT.ItemSubTotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemSubTotalPriceNull() {
                this[this.tableInvoiceDT.ItemSubTotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemTotalPriceNull() {
                return this.IsNull(this.tableInvoiceDT.ItemTotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemTotalPriceNull() {
                this[this.tableInvoiceDT.ItemTotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemDescriptionNull() {
                return this.IsNull(this.tableInvoiceDT.ItemDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemDescriptionNull() {
                this[this.tableInvoiceDT.ItemDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProductMainGroupNameNull() {
                return this.IsNull(this.tableInvoiceDT.ProductMainGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProductMainGroupNameNull() {
                this[this.tableInvoiceDT.ProductMainGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProductSubGroupNameNull() {
                return this.IsNull(this.tableInvoiceDT.ProductSubGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProductSubGroupNameNull() {
                this[this.tableInvoiceDT.ProductSubGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInvoiceItemIdNull() {
                return this.IsNull(this.tableInvoiceDT.InvoiceItemIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInvoiceItemIdNull() {
                this[this.tableInvoiceDT.InvoiceItemIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPlaceIdNull() {
                return this.IsNull(this.tableInvoiceDT.PlaceIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPlaceIdNull() {
                this[this.tableInvoiceDT.PlaceIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsKitchenIdNull() {
                return this.IsNull(this.tableInvoiceDT.KitchenIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetKitchenIdNull() {
                this[this.tableInvoiceDT.KitchenIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUnitMoadelNull() {
                return this.IsNull(this.tableInvoiceDT.UnitMoadelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUnitMoadelNull() {
                this[this.tableInvoiceDT.UnitMoadelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMaliatNull() {
                return this.IsNull(this.tableInvoiceDT.MaliatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMaliatNull() {
                this[this.tableInvoiceDT.MaliatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAvarezNull() {
                return this.IsNull(this.tableInvoiceDT.AvarezColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAvarezNull() {
                this[this.tableInvoiceDT.AvarezColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsProductFanniCodeNull() {
                return this.IsNull(this.tableInvoiceDT.ProductFanniCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetProductFanniCodeNull() {
                this[this.tableInvoiceDT.ProductFanniCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSeriSakhtNull() {
                return this.IsNull(this.tableInvoiceDT.SeriSakhtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSeriSakhtNull() {
                this[this.tableInvoiceDT.SeriSakhtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPExpireDateNull() {
                return this.IsNull(this.tableInvoiceDT.PExpireDateColumn);
            }
        }
    }
}

#pragma warning restore 1591
