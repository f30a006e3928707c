using System;

namespace Telbelor.WinUI.Forms.DataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Invoice_DataSet : global::System.Data.DataSet {
        
                /// <summary>
                ///Represents the strongly named DataTable class.
                ///</summary>
        public partial class InvoiceDTDataTable : global::System.Data.TypedTableBase<InvoiceDTRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumAvarezColumn {
                get {
                    return this.columnSumAvarez;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnbarNameColumn {
                get {
                    return this.columnAnbarName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductNameColumn {
                get {
                    return this.columnProductName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductCodeColumn {
                get {
                    return this.columnProductCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseUOMNameColumn {
                get {
                    return this.columnBaseUOMName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UOMNameColumn {
                get {
                    return this.columnUOMName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewInUOMColumn {
                get {
                    return this.columnFewInUOM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewColumn {
                get {
                    return this.columnFew;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountPercentColumn {
                get {
                    return this.columnDiscountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountValueColumn {
                get {
                    return this.columnDiscountValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemSubTotalPriceColumn {
                get {
                    return this.columnItemSubTotalPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemTotalPriceColumn {
                get {
                    return this.columnItemTotalPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemDescriptionColumn {
                get {
                    return this.columnItemDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductMainGroupNameColumn {
                get {
                    return this.columnProductMainGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductSubGroupNameColumn {
                get {
                    return this.columnProductSubGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceItemIdColumn {
                get {
                    return this.columnInvoiceItemId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlaceIdColumn {
                get {
                    return this.columnPlaceId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KitchenIdColumn {
                get {
                    return this.columnKitchenId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitMoadelColumn {
                get {
                    return this.columnUnitMoadel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaliatColumn {
                get {
                    return this.columnMaliat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvarezColumn {
                get {
                    return this.columnAvarez;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductFanniCodeColumn {
                get {
                    return this.columnProductFanniCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeriSakhtColumn {
                get {
                    return this.columnSeriSakht;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PExpireDateColumn {
                get {
                    return this.columnPExpireDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIdColumn {
                get {
                    return this.columnProductId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MohlatTasviyehRaasColumn {
                get {
                    return this.columnMohlatTasviyehRaas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MohlatTasviyehColumn {
                get {
                    return this.columnMohlatTasviyeh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VaznColumn {
                get {
                    return this.columnVazn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JozPriceColumn {
                get {
                    return this.columnJozPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewBoxColumn {
                get {
                    return this.columnFewBox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitPriceAfterDiscountColumn {
                get {
                    return this.columnUnitPriceAfterDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductAreaColumn {
                get {
                    return this.columnProductArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArzColumn {
                get {
                    return this.columnArz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ToolColumn {
                get {
                    return this.columnTool;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasrafkonandehPriceColumn {
                get {
                    return this.columnMasrafkonandehPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArzBoreshColumn {
                get {
                    return this.columnArzBoresh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MakanColumn {
                get {
                    return this.columnMakan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceDTRow this[int index] {
                get {
                    return ((InvoiceDTRow)(Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event InvoiceDTRowChangeEventHandler InvoiceDTRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event InvoiceDTRowChangeEventHandler InvoiceDTRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event InvoiceDTRowChangeEventHandler InvoiceDTRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event InvoiceDTRowChangeEventHandler InvoiceDTRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInvoiceDTRow(InvoiceDTRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceDTRow AddInvoiceDTRow(int InvoiceId, int CustomerId, string SanadNumber, string StatusName, string UserName, int InvoiceNumber, System.DateTime InvoiceDate, decimal FNaghd, decimal Fcart, decimal FCheck, decimal FNesieh, decimal SubTotalPrice, decimal TotalDiscount, decimal TotalCharge, decimal TotalPrice, string TotalProduct, string Description, System.DateTime TasviehDate, string EndComment, string TimeUser, int DeskNumber, bool Outer_Order, char InvoiceType, bool HasTasviehDate, string LocationName, decimal Bon, decimal SumMaliat, decimal SumAvarez, string AnbarName, string ProductName, string ProductCode, string BaseUOMName, string UOMName, decimal FewInUOM, decimal Few, decimal Price, decimal DiscountPercent, decimal DiscountValue, decimal ItemSubTotalPrice, decimal ItemTotalPrice, string ItemDescription, string ProductMainGroupName, string ProductSubGroupName, long InvoiceItemId, int PlaceId, int KitchenId, string UnitMoadel, decimal Maliat, decimal Avarez, string ProductFanniCode, string SeriSakht, System.DateTime PExpireDate, int ProductId, int MohlatTasviyehRaas, int MohlatTasviyeh, decimal Vazn, decimal JozPrice, int FewBox, decimal UnitPriceAfterDiscount, decimal ProductArea, decimal Arz, decimal Tool, decimal MasrafkonandehPrice, decimal ArzBoresh, string Makan) {
                InvoiceDTRow rowInvoiceDTRow = ((InvoiceDTRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        InvoiceId,
                        CustomerId,
                        SanadNumber,
                        StatusName,
                        UserName,
                        InvoiceNumber,
                        InvoiceDate,
                        FNaghd,
                        Fcart,
                        FCheck,
                        FNesieh,
                        SubTotalPrice,
                        TotalDiscount,
                        TotalCharge,
                        TotalPrice,
                        TotalProduct,
                        Description,
                        TasviehDate,
                        EndComment,
                        TimeUser,
                        DeskNumber,
                        Outer_Order,
                        InvoiceType,
                        HasTasviehDate,
                        LocationName,
                        Bon,
                        SumMaliat,
                        SumAvarez,
                        AnbarName,
                        ProductName,
                        ProductCode,
                        BaseUOMName,
                        UOMName,
                        FewInUOM,
                        Few,
                        Price,
                        DiscountPercent,
                        DiscountValue,
                        ItemSubTotalPrice,
                        ItemTotalPrice,
                        ItemDescription,
                        ProductMainGroupName,
                        ProductSubGroupName,
                        InvoiceItemId,
                        PlaceId,
                        KitchenId,
                        UnitMoadel,
                        Maliat,
                        Avarez,
                        ProductFanniCode,
                        SeriSakht,
                        PExpireDate,
                        ProductId,
                        MohlatTasviyehRaas,
                        MohlatTasviyeh,
                        Vazn,
                        JozPrice,
                        FewBox,
                        UnitPriceAfterDiscount,
                        ProductArea,
                        Arz,
                        Tool,
                        MasrafkonandehPrice,
                        ArzBoresh,
                        Makan};
                rowInvoiceDTRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInvoiceDTRow);
                return rowInvoiceDTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InvoiceDTDataTable cln = ((InvoiceDTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InvoiceDTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInvoiceId = base.Columns["InvoiceId"];
                this.columnCustomerId = base.Columns["CustomerId"];
                this.columnSanadNumber = base.Columns["SanadNumber"];
                this.columnStatusName = base.Columns["StatusName"];
                this.columnUserName = base.Columns["UserName"];
                this.columnInvoiceNumber = base.Columns["InvoiceNumber"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnFNaghd = base.Columns["FNaghd"];
                this.columnFcart = base.Columns["Fcart"];
                this.columnFCheck = base.Columns["FCheck"];
                this.columnFNesieh = base.Columns["FNesieh"];
                this.columnSubTotalPrice = base.Columns["SubTotalPrice"];
                this.columnTotalDiscount = base.Columns["TotalDiscount"];
                this.columnTotalCharge = base.Columns["TotalCharge"];
                this.columnTotalPrice = base.Columns["TotalPrice"];
                this.columnTotalProduct = base.Columns["TotalProduct"];
                this.columnDescription = base.Columns["Description"];
                this.columnTasviehDate = base.Columns["TasviehDate"];
                this.columnEndComment = base.Columns["EndComment"];
                this.columnTimeUser = base.Columns["TimeUser"];
                this.columnDeskNumber = base.Columns["DeskNumber"];
                this.columnOuter_Order = base.Columns["Outer_Order"];
                this.columnInvoiceType = base.Columns["InvoiceType"];
                this.columnHasTasviehDate = base.Columns["HasTasviehDate"];
                this.columnLocationName = base.Columns["LocationName"];
                this.columnBon = base.Columns["Bon"];
                this.columnSumMaliat = base.Columns["SumMaliat"];
                this.columnSumAvarez = base.Columns["SumAvarez"];
                this.columnAnbarName = base.Columns["AnbarName"];
                this.columnProductName = base.Columns["ProductName"];
                this.columnProductCode = base.Columns["ProductCode"];
                this.columnBaseUOMName = base.Columns["BaseUOMName"];
                this.columnUOMName = base.Columns["UOMName"];
                this.columnFewInUOM = base.Columns["FewInUOM"];
                this.columnFew = base.Columns["Few"];
                this.columnPrice = base.Columns["Price"];
                this.columnDiscountPercent = base.Columns["DiscountPercent"];
                this.columnDiscountValue = base.Columns["DiscountValue"];
                this.columnItemSubTotalPrice = base.Columns["ItemSubTotalPrice"];
                this.columnItemTotalPrice = base.Columns["ItemTotalPrice"];
                this.columnItemDescription = base.Columns["ItemDescription"];
                this.columnProductMainGroupName = base.Columns["ProductMainGroupName"];
                this.columnProductSubGroupName = base.Columns["ProductSubGroupName"];
                this.columnInvoiceItemId = base.Columns["InvoiceItemId"];
                this.columnPlaceId = base.Columns["PlaceId"];
                this.columnKitchenId = base.Columns["KitchenId"];
                this.columnUnitMoadel = base.Columns["UnitMoadel"];
                this.columnMaliat = base.Columns["Maliat"];
                this.columnAvarez = base.Columns["Avarez"];
                this.columnProductFanniCode = base.Columns["ProductFanniCode"];
                this.columnSeriSakht = base.Columns["SeriSakht"];
                this.columnPExpireDate = base.Columns["PExpireDate"];
                this.columnProductId = base.Columns["ProductId"];
                this.columnMohlatTasviyehRaas = base.Columns["MohlatTasviyehRaas"];
                this.columnMohlatTasviyeh = base.Columns["MohlatTasviyeh"];
                this.columnVazn = base.Columns["Vazn"];
                this.columnJozPrice = base.Columns["JozPrice"];
                this.columnFewBox = base.Columns["FewBox"];
                this.columnUnitPriceAfterDiscount = base.Columns["UnitPriceAfterDiscount"];
                this.columnProductArea = base.Columns["ProductArea"];
                this.columnArz = base.Columns["Arz"];
                this.columnTool = base.Columns["Tool"];
                this.columnMasrafkonandehPrice = base.Columns["MasrafkonandehPrice"];
                this.columnArzBoresh = base.Columns["ArzBoresh"];
                this.columnMakan = base.Columns["Makan"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInvoiceId = new global::System.Data.DataColumn("InvoiceId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceId);
                this.columnCustomerId = new global::System.Data.DataColumn("CustomerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerId);
                this.columnSanadNumber = new global::System.Data.DataColumn("SanadNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSanadNumber);
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnInvoiceNumber = new global::System.Data.DataColumn("InvoiceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNumber);
                this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
                this.columnFNaghd = new global::System.Data.DataColumn("FNaghd", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFNaghd);
                this.columnFcart = new global::System.Data.DataColumn("Fcart", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFcart);
                this.columnFCheck = new global::System.Data.DataColumn("FCheck", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFCheck);
                this.columnFNesieh = new global::System.Data.DataColumn("FNesieh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFNesieh);
                this.columnSubTotalPrice = new global::System.Data.DataColumn("SubTotalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubTotalPrice);
                this.columnTotalDiscount = new global::System.Data.DataColumn("TotalDiscount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDiscount);
                this.columnTotalCharge = new global::System.Data.DataColumn("TotalCharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCharge);
                this.columnTotalPrice = new global::System.Data.DataColumn("TotalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPrice);
                this.columnTotalProduct = new global::System.Data.DataColumn("TotalProduct", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalProduct);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnTasviehDate = new global::System.Data.DataColumn("TasviehDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTasviehDate);
                this.columnEndComment = new global::System.Data.DataColumn("EndComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndComment);
                this.columnTimeUser = new global::System.Data.DataColumn("TimeUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeUser);
                this.columnDeskNumber = new global::System.Data.DataColumn("DeskNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeskNumber);
                this.columnOuter_Order = new global::System.Data.DataColumn("Outer_Order", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOuter_Order);
                this.columnInvoiceType = new global::System.Data.DataColumn("InvoiceType", typeof(char), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceType);
                this.columnHasTasviehDate = new global::System.Data.DataColumn("HasTasviehDate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasTasviehDate);
                this.columnLocationName = new global::System.Data.DataColumn("LocationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationName);
                this.columnBon = new global::System.Data.DataColumn("Bon", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBon);
                this.columnSumMaliat = new global::System.Data.DataColumn("SumMaliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumMaliat);
                this.columnSumAvarez = new global::System.Data.DataColumn("SumAvarez", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumAvarez);
                this.columnAnbarName = new global::System.Data.DataColumn("AnbarName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnbarName);
                this.columnProductName = new global::System.Data.DataColumn("ProductName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductName);
                this.columnProductCode = new global::System.Data.DataColumn("ProductCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductCode);
                this.columnBaseUOMName = new global::System.Data.DataColumn("BaseUOMName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseUOMName);
                this.columnUOMName = new global::System.Data.DataColumn("UOMName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUOMName);
                this.columnFewInUOM = new global::System.Data.DataColumn("FewInUOM", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewInUOM);
                this.columnFew = new global::System.Data.DataColumn("Few", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFew);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnDiscountPercent = new global::System.Data.DataColumn("DiscountPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscountPercent);
                this.columnDiscountValue = new global::System.Data.DataColumn("DiscountValue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscountValue);
                this.columnItemSubTotalPrice = new global::System.Data.DataColumn("ItemSubTotalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemSubTotalPrice);
                this.columnItemTotalPrice = new global::System.Data.DataColumn("ItemTotalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemTotalPrice);
                this.columnItemDescription = new global::System.Data.DataColumn("ItemDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDescription);
                this.columnProductMainGroupName = new global::System.Data.DataColumn("ProductMainGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductMainGroupName);
                this.columnProductSubGroupName = new global::System.Data.DataColumn("ProductSubGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductSubGroupName);
                this.columnInvoiceItemId = new global::System.Data.DataColumn("InvoiceItemId", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceItemId);
                this.columnPlaceId = new global::System.Data.DataColumn("PlaceId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlaceId);
                this.columnKitchenId = new global::System.Data.DataColumn("KitchenId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKitchenId);
                this.columnUnitMoadel = new global::System.Data.DataColumn("UnitMoadel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitMoadel);
                this.columnMaliat = new global::System.Data.DataColumn("Maliat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaliat);
                this.columnAvarez = new global::System.Data.DataColumn("Avarez", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvarez);
                this.columnProductFanniCode = new global::System.Data.DataColumn("ProductFanniCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductFanniCode);
                this.columnSeriSakht = new global::System.Data.DataColumn("SeriSakht", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriSakht);
                this.columnPExpireDate = new global::System.Data.DataColumn("PExpireDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPExpireDate);
                this.columnProductId = new global::System.Data.DataColumn("ProductId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductId);
                this.columnMohlatTasviyehRaas = new global::System.Data.DataColumn("MohlatTasviyehRaas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMohlatTasviyehRaas);
                this.columnMohlatTasviyeh = new global::System.Data.DataColumn("MohlatTasviyeh", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMohlatTasviyeh);
                this.columnVazn = new global::System.Data.DataColumn("Vazn", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVazn);
                this.columnJozPrice = new global::System.Data.DataColumn("JozPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJozPrice);
                this.columnFewBox = new global::System.Data.DataColumn("FewBox", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewBox);
                this.columnUnitPriceAfterDiscount = new global::System.Data.DataColumn("UnitPriceAfterDiscount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitPriceAfterDiscount);
                this.columnProductArea = new global::System.Data.DataColumn("ProductArea", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductArea);
                this.columnArz = new global::System.Data.DataColumn("Arz", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArz);
                this.columnTool = new global::System.Data.DataColumn("Tool", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTool);
                this.columnMasrafkonandehPrice = new global::System.Data.DataColumn("MasrafkonandehPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasrafkonandehPrice);
                this.columnArzBoresh = new global::System.Data.DataColumn("ArzBoresh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArzBoresh);
                this.columnMakan = new global::System.Data.DataColumn("Makan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakan);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceDTRow NewInvoiceDTRow() {
                return ((InvoiceDTRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InvoiceDTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InvoiceDTRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InvoiceDTRowChanged != null)) {
                    this.InvoiceDTRowChanged(this, new InvoiceDTRowChangeEvent(((InvoiceDTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InvoiceDTRowChanging != null)) {
                    this.InvoiceDTRowChanging(this, new InvoiceDTRowChangeEvent(((InvoiceDTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InvoiceDTRowDeleted != null)) {
                    this.InvoiceDTRowDeleted(this, new InvoiceDTRowChangeEvent(((InvoiceDTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InvoiceDTRowDeleting != null)) {
                    this.InvoiceDTRowDeleting(this, new InvoiceDTRowChangeEvent(((InvoiceDTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveInvoiceDTRow(InvoiceDTRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
