namespace Telbelor.WinUI.Forms.DataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class UsersForoshGrouped_DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UsersForoshGroupedDTRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductMainGroupNameNull() {
                this[this.tableUsersForoshGroupedDT.ProductMainGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductSubGroupNameNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.ProductSubGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductSubGroupNameNull() {
                this[this.tableUsersForoshGroupedDT.ProductSubGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductNameNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.ProductNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductNameNull() {
                this[this.tableUsersForoshGroupedDT.ProductNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductCodeNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.ProductCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductCodeNull() {
                this[this.tableUsersForoshGroupedDT.ProductCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUOMNameNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.UOMNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUOMNameNull() {
                this[this.tableUsersForoshGroupedDT.UOMNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumFewNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.SumFewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumFewNull() {
                this[this.tableUsersForoshGroupedDT.SumFewColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableUsersForoshGroupedDT.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumPriceNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.SumPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumPriceNull() {
                this[this.tableUsersForoshGroupedDT.SumPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountPercentNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.DiscountPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountPercentNull() {
                this[this.tableUsersForoshGroupedDT.DiscountPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountValueNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.DiscountValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountValueNull() {
                this[this.tableUsersForoshGroupedDT.DiscountValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalPriceNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.TotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalPriceNull() {
                this[this.tableUsersForoshGroupedDT.TotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaliatNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.MaliatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaliatNull() {
                this[this.tableUsersForoshGroupedDT.MaliatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvarezNull() {
                return this.IsNull(this.tableUsersForoshGroupedDT.AvarezColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvarezNull() {
                this[this.tableUsersForoshGroupedDT.AvarezColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EzafatGroupedDTRow : global::System.Data.DataRow {
            
            private EzafatGroupedDTDataTable tableEzafatGroupedDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EzafatGroupedDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEzafatGroupedDT = ((EzafatGroupedDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserId {
                get {
                    try {
                        return ((int)(this[this.tableEzafatGroupedDT.UserIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserId\' in table \'EzafatGroupedDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEzafatGroupedDT.UserIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerId {
                get {
                    try {
                        return ((int)(this[this.tableEzafatGroupedDT.CustomerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerId\' in table \'EzafatGroupedDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEzafatGroupedDT.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdjustmentName {
                get {
                    try {
                        return ((string)(this[this.tableEzafatGroupedDT.AdjustmentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdjustmentName\' in table \'EzafatGroupedDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEzafatGroupedDT.AdjustmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumEzafatPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableEzafatGroupedDT.SumEzafatPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SumEzafatPrice\' in table \'EzafatGroupedDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEzafatGroupedDT.SumEzafatPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIdNull() {
                return this.IsNull(this.tableEzafatGroupedDT.UserIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIdNull() {
                this[this.tableEzafatGroupedDT.UserIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIdNull() {
                return this.IsNull(this.tableEzafatGroupedDT.CustomerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIdNull() {
                this[this.tableEzafatGroupedDT.CustomerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdjustmentNameNull() {
                return this.IsNull(this.tableEzafatGroupedDT.AdjustmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdjustmentNameNull() {
                this[this.tableEzafatGroupedDT.AdjustmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumEzafatPriceNull() {
                return this.IsNull(this.tableEzafatGroupedDT.SumEzafatPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumEzafatPriceNull() {
                this[this.tableEzafatGroupedDT.SumEzafatPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KosoratGroupedDTRow : global::System.Data.DataRow {
            
            private KosoratGroupedDTDataTable tableKosoratGroupedDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KosoratGroupedDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKosoratGroupedDT = ((KosoratGroupedDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserId {
                get {
                    try {
                        return ((int)(this[this.tableKosoratGroupedDT.UserIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserId\' in table \'KosoratGroupedDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKosoratGroupedDT.UserIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerId {
                get {
                    try {
                        return ((int)(this[this.tableKosoratGroupedDT.CustomerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerId\' in table \'KosoratGroupedDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKosoratGroupedDT.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdjustmentName {
                get {
                    try {
                        return ((string)(this[this.tableKosoratGroupedDT.AdjustmentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdjustmentName\' in table \'KosoratGroupedDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKosoratGroupedDT.AdjustmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumKosoratPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableKosoratGroupedDT.SumKosoratPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SumKosoratPrice\' in table \'KosoratGroupedDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKosoratGroupedDT.SumKosoratPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIdNull() {
                return this.IsNull(this.tableKosoratGroupedDT.UserIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIdNull() {
                this[this.tableKosoratGroupedDT.UserIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIdNull() {
                return this.IsNull(this.tableKosoratGroupedDT.CustomerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIdNull() {
                this[this.tableKosoratGroupedDT.CustomerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdjustmentNameNull() {
                return this.IsNull(this.tableKosoratGroupedDT.AdjustmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdjustmentNameNull() {
                this[this.tableKosoratGroupedDT.AdjustmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumKosoratPriceNull() {
                return this.IsNull(this.tableKosoratGroupedDT.SumKosoratPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumKosoratPriceNull() {
                this[this.tableKosoratGroupedDT.SumKosoratPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustomerDTRow : global::System.Data.DataRow {
            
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
            public bool IsCustomerIdNull() {
                return this.IsNull(this.tableCustomerDT.CustomerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIdNull() {
                this[this.tableCustomerDT.CustomerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tableCustomerDT.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tableCustomerDT.CustomerNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UsersForoshMaliDTRow : global::System.Data.DataRow {
            
            private UsersForoshMaliDTDataTable tableUsersForoshMaliDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersForoshMaliDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUsersForoshMaliDT = ((UsersForoshMaliDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserId {
                get {
                    try {
                        return ((int)(this[this.tableUsersForoshMaliDT.UserIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserId\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.UserIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerId {
                get {
                    try {
                        return ((int)(this[this.tableUsersForoshMaliDT.CustomerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerId\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SubTotalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.SubTotalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubTotalPrice\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.SubTotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalDiscount {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.TotalDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDiscount\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.TotalDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.TotalChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCharge\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.TotalChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.TotalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPrice\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.TotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FNaghd {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.FNaghdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FNaghd\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.FNaghdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fcart {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.FcartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fcart\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.FcartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FCheck {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.FCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCheck\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.FCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FNesieh {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.FNesiehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FNesieh\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.FNesiehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalDiscountValue {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.TotalDiscountValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDiscountValue\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.TotalDiscountValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalGerdShodeh {
                get {
                    try {
                        return ((decimal)(this[this.tableUsersForoshMaliDT.TotalGerdShodehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalGerdShodeh\' in table \'UsersForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsersForoshMaliDT.TotalGerdShodehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIdNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.UserIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIdNull() {
                this[this.tableUsersForoshMaliDT.UserIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIdNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.CustomerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIdNull() {
                this[this.tableUsersForoshMaliDT.CustomerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubTotalPriceNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.SubTotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubTotalPriceNull() {
                this[this.tableUsersForoshMaliDT.SubTotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDiscountNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.TotalDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDiscountNull() {
                this[this.tableUsersForoshMaliDT.TotalDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalChargeNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.TotalChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalChargeNull() {
                this[this.tableUsersForoshMaliDT.TotalChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalPriceNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.TotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalPriceNull() {
                this[this.tableUsersForoshMaliDT.TotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFNaghdNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.FNaghdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFNaghdNull() {
                this[this.tableUsersForoshMaliDT.FNaghdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFcartNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.FcartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFcartNull() {
                this[this.tableUsersForoshMaliDT.FcartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFCheckNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.FCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFCheckNull() {
                this[this.tableUsersForoshMaliDT.FCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFNesiehNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.FNesiehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFNesiehNull() {
                this[this.tableUsersForoshMaliDT.FNesiehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDiscountValueNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.TotalDiscountValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDiscountValueNull() {
                this[this.tableUsersForoshMaliDT.TotalDiscountValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalGerdShodehNull() {
                return this.IsNull(this.tableUsersForoshMaliDT.TotalGerdShodehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalGerdShodehNull() {
                this[this.tableUsersForoshMaliDT.TotalGerdShodehColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserDTRow : global::System.Data.DataRow {
            
            private UserDTDataTable tableUserDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserDT = ((UserDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserId {
                get {
                    try {
                        return ((int)(this[this.tableUserDT.UserIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserId\' in table \'UserDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserDT.UserIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    try {
                        return ((string)(this[this.tableUserDT.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserName\' in table \'UserDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserDT.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIdNull() {
                return this.IsNull(this.tableUserDT.UserIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIdNull() {
                this[this.tableUserDT.UserIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tableUserDT.UserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserNameNull() {
                this[this.tableUserDT.UserNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UserForoshMaliDTRow : global::System.Data.DataRow {
            
            private UserForoshMaliDTDataTable tableUserForoshMaliDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserForoshMaliDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserForoshMaliDT = ((UserForoshMaliDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserId {
                get {
                    try {
                        return ((int)(this[this.tableUserForoshMaliDT.UserIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserId\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.UserIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SubTotalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.SubTotalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubTotalPrice\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.SubTotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalDiscount {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.TotalDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDiscount\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.TotalDiscountColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
