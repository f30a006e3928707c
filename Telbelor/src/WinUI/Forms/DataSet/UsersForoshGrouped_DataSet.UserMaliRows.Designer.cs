namespace Telbelor.WinUI.Forms.DataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class UsersForoshGrouped_DataSet : global::System.Data.DataSet {
        
        public partial class UserForoshMaliDTRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.TotalChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCharge\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.TotalChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.TotalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPrice\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.TotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FNaghd {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.FNaghdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FNaghd\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.FNaghdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fcart {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.FcartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fcart\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.FcartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FCheck {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.FCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCheck\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.FCheckColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FNesieh {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.FNesiehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FNesieh\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.FNesiehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalDiscountValue {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.TotalDiscountValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDiscountValue\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.TotalDiscountValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalGerdShodeh {
                get {
                    try {
                        return ((decimal)(this[this.tableUserForoshMaliDT.TotalGerdShodehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalGerdShodeh\' in table \'UserForoshMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUserForoshMaliDT.TotalGerdShodehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIdNull() {
                return this.IsNull(this.tableUserForoshMaliDT.UserIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIdNull() {
                this[this.tableUserForoshMaliDT.UserIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubTotalPriceNull() {
                return this.IsNull(this.tableUserForoshMaliDT.SubTotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubTotalPriceNull() {
                this[this.tableUserForoshMaliDT.SubTotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDiscountNull() {
                return this.IsNull(this.tableUserForoshMaliDT.TotalDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDiscountNull() {
                this[this.tableUserForoshMaliDT.TotalDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalChargeNull() {
                return this.IsNull(this.tableUserForoshMaliDT.TotalChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalChargeNull() {
                this[this.tableUserForoshMaliDT.TotalChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalPriceNull() {
                return this.IsNull(this.tableUserForoshMaliDT.TotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalPriceNull() {
                this[this.tableUserForoshMaliDT.TotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFNaghdNull() {
                return this.IsNull(this.tableUserForoshMaliDT.FNaghdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFNaghdNull() {
                this[this.tableUserForoshMaliDT.FNaghdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFcartNull() {
                return this.IsNull(this.tableUserForoshMaliDT.FcartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFcartNull() {
                this[this.tableUserForoshMaliDT.FcartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFCheckNull() {
                return this.IsNull(this.tableUserForoshMaliDT.FCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFCheckNull() {
                this[this.tableUserForoshMaliDT.FCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFNesiehNull() {
                return this.IsNull(this.tableUserForoshMaliDT.FNesiehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFNesiehNull() {
                this[this.tableUserForoshMaliDT.FNesiehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDiscountValueNull() {
                return this.IsNull(this.tableUserForoshMaliDT.TotalDiscountValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDiscountValueNull() {
                this[this.tableUserForoshMaliDT.TotalDiscountValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalGerdShodehNull() {
                return this.IsNull(this.tableUserForoshMaliDT.TotalGerdShodehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalGerdShodehNull() {
                this[this.tableUserForoshMaliDT.TotalGerdShodehColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AllUserMaliDTRow : global::System.Data.DataRow {
            private AllUserMaliDTDataTable tableAllUserMaliDT;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal AllUserMaliDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAllUserMaliDT = ((AllUserMaliDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SubTotalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.SubTotalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubTotalPrice\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.SubTotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalDiscount {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.TotalDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDiscount\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.TotalDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalCharge {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.TotalChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalCharge\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.TotalChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.TotalPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPrice\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.TotalPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FNaghd {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.FNaghdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FNaghd\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.FNaghdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fcart {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.FcartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fcart\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.FcartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FCheck {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.FCheckColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FCheck\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.FCheckColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FNesieh {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.FNesiehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FNesieh\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.FNesiehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalDiscountValue {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.TotalDiscountValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDiscountValue\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.TotalDiscountValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalGerdShodeh {
                get {
                    try {
                        return ((decimal)(this[this.tableAllUserMaliDT.TotalGerdShodehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalGerdShodeh\' in table \'AllUserMaliDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAllUserMaliDT.TotalGerdShodehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubTotalPriceNull() {
                return this.IsNull(this.tableAllUserMaliDT.SubTotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubTotalPriceNull() {
                this[this.tableAllUserMaliDT.SubTotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDiscountNull() {
                return this.IsNull(this.tableAllUserMaliDT.TotalDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDiscountNull() {
                this[this.tableAllUserMaliDT.TotalDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalChargeNull() {
                return this.IsNull(this.tableAllUserMaliDT.TotalChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalChargeNull() {
                this[this.tableAllUserMaliDT.TotalChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalPriceNull() {
                return this.IsNull(this.tableAllUserMaliDT.TotalPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalPriceNull() {
                this[this.tableAllUserMaliDT.TotalPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFNaghdNull() {
                return this.IsNull(this.tableAllUserMaliDT.FNaghdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFNaghdNull() {
                this[this.tableAllUserMaliDT.FNaghdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFcartNull() {
                return this.IsNull(this.tableAllUserMaliDT.FcartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFcartNull() {
                this[this.tableAllUserMaliDT.FcartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFCheckNull() {
                return this.IsNull(this.tableAllUserMaliDT.FCheckColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFCheckNull() {
                this[this.tableAllUserMaliDT.FCheckColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFNesiehNull() {
                return this.IsNull(this.tableAllUserMaliDT.FNesiehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFNesiehNull() {
                this[this.tableAllUserMaliDT.FNesiehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDiscountValueNull() {
                return this.IsNull(this.tableAllUserMaliDT.TotalDiscountValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDiscountValueNull() {
                this[this.tableAllUserMaliDT.TotalDiscountValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalGerdShodehNull() {
                return this.IsNull(this.tableAllUserMaliDT.TotalGerdShodehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalGerdShodehNull() {
                this[this.tableAllUserMaliDT.TotalGerdShodehColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UsersForoshGroupedDTRowChangeEvent : global::System.EventArgs {
            private UsersForoshGroupedDTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UsersForoshGroupedDTRowChangeEvent(UsersForoshGroupedDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UsersForoshGroupedDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EzafatGroupedDTRowChangeEvent : global::System.EventArgs {
            private EzafatGroupedDTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EzafatGroupedDTRowChangeEvent(EzafatGroupedDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public EzafatGroupedDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KosoratGroupedDTRowChangeEvent : global::System.EventArgs {

            private KosoratGroupedDTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public KosoratGroupedDTRowChangeEvent(KosoratGroupedDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public KosoratGroupedDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustomerDTRowChangeEvent : global::System.EventArgs {
            private CustomerDTRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustomerDTRowChangeEvent(CustomerDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public CustomerDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UsersForoshMaliDTRowChangeEvent : global::System.EventArgs {
            private UsersForoshMaliDTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UsersForoshMaliDTRowChangeEvent(UsersForoshMaliDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UsersForoshMaliDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserDTRowChangeEvent : global::System.EventArgs {
            private UserDTRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserDTRowChangeEvent(UserDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserForoshMaliDTRowChangeEvent : global::System.EventArgs {
            private UserForoshMaliDTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserForoshMaliDTRowChangeEvent(UserForoshMaliDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public UserForoshMaliDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AllUserMaliDTRowChangeEvent : global::System.EventArgs {
            private AllUserMaliDTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AllUserMaliDTRowChangeEvent(AllUserMaliDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AllUserMaliDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void AllUserMaliDTRowChangeEventHandler(object sender, AllUserMaliDTRowChangeEvent e);
        
        public delegate void CustomerDTRowChangeEventHandler(object sender, CustomerDTRowChangeEvent e);

        public delegate void EzafatGroupedDTRowChangeEventHandler(object sender, EzafatGroupedDTRowChangeEvent e);

        public delegate void KosoratGroupedDTRowChangeEventHandler(object sender, KosoratGroupedDTRowChangeEvent e);

        public delegate void UserDTRowChangeEventHandler(object sender, UserDTRowChangeEvent e);
        
        public delegate void UserForoshMaliDTRowChangeEventHandler(object sender, UserForoshMaliDTRowChangeEvent e);
        
        public delegate void UsersForoshGroupedDTRowChangeEventHandler(object sender, UsersForoshGroupedDTRowChangeEvent e);
        
        public delegate void UsersForoshMaliDTRowChangeEventHandler(object sender, UsersForoshMaliDTRowChangeEvent e);
    }
}
