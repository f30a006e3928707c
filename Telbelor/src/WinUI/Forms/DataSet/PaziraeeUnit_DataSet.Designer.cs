namespace Telbelor.WinUI.Forms.DataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PaziraeeUnit_DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class PaziraeeUnit_DataSet : global::System.Data.DataSet {
        private PaziraeeUnitDTDataTable tablePaziraeeUnitDT;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PaziraeeUnit_DataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected PaziraeeUnit_DataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["PaziraeeUnitDT"] != null)) {
                    base.Tables.Add(new PaziraeeUnitDTDataTable(ds.Tables["PaziraeeUnitDT"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PaziraeeUnitDTDataTable PaziraeeUnitDT {
            get {
                return this.tablePaziraeeUnitDT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            PaziraeeUnit_DataSet cln = ((PaziraeeUnit_DataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["PaziraeeUnitDT"] != null)) {
                    base.Tables.Add(new PaziraeeUnitDTDataTable(ds.Tables["PaziraeeUnitDT"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tablePaziraeeUnitDT = ((PaziraeeUnitDTDataTable)(base.Tables["PaziraeeUnitDT"]));
            if ((initTable == true)) {
                if ((this.tablePaziraeeUnitDT != null)) {
                    this.tablePaziraeeUnitDT.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "PaziraeeUnit_DataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PaziraeeUnit_DataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePaziraeeUnitDT = new PaziraeeUnitDTDataTable();
            base.Tables.Add(this.tablePaziraeeUnitDT);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePaziraeeUnitDT() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            PaziraeeUnit_DataSet ds = new PaziraeeUnit_DataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

        public delegate void PaziraeeUnitDTRowChangeEventHandler(object sender, PaziraeeUnitDTRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public class PaziraeeUnitDTDataTable : global::System.Data.TypedTableBase<PaziraeeUnitDTRow> {
            
            private global::System.Data.DataColumn columnPaziraeeUnitId;
            
            private global::System.Data.DataColumn columnPaziraeeUnitCode;
            
            private global::System.Data.DataColumn columnUnitType;
            
            private global::System.Data.DataColumn columnUnitName;
            
            private global::System.Data.DataColumn columnDegreeGroup;
            
            private global::System.Data.DataColumn columnTasisDate;
            
            private global::System.Data.DataColumn columnBahrebardariDate;
            
            private global::System.Data.DataColumn columnMalekName;
            
            private global::System.Data.DataColumn columnMalekMobile;
            
            private global::System.Data.DataColumn columnModirName;
            
            private global::System.Data.DataColumn columnModirMobile;
            
            private global::System.Data.DataColumn columnEducationPersonel;
            
            private global::System.Data.DataColumn columnFewBisavad;
            
            private global::System.Data.DataColumn columnFewKamSavad;
            
            private global::System.Data.DataColumn columnFewDiplom;
            
            private global::System.Data.DataColumn columnFewKardan;
            
            private global::System.Data.DataColumn columnFewKarshenas;
            
            private global::System.Data.DataColumn columnFewKarshenasArshad;
            
            private global::System.Data.DataColumn columnFewDoctora;
            
            private global::System.Data.DataColumn columnUnitZaminArea;
            
            private global::System.Data.DataColumn columnUnitBanaArea;
            
            private global::System.Data.DataColumn columnFewSalon;
            
            private global::System.Data.DataColumn columnFewMizSalon;
            
            private global::System.Data.DataColumn columnFewSandaliSalon;
            
            private global::System.Data.DataColumn columnFewRest;
            
            private global::System.Data.DataColumn columnFewMizRest;
            
            private global::System.Data.DataColumn columnFewSandaliRest;
            
            private global::System.Data.DataColumn columnFewFastFood;
            
            private global::System.Data.DataColumn columnFewMizFastFood;
            
            private global::System.Data.DataColumn columnFewSandaliFastFood;
            
            private global::System.Data.DataColumn columnFewCofeeShop;
            
            private global::System.Data.DataColumn columnFewMizCofeeShop;
            
            private global::System.Data.DataColumn columnFewSandaliCofeeShop;
            
            private global::System.Data.DataColumn columnHammamKarkonan;
            
            private global::System.Data.DataColumn columnServiceBehdashtiOmomi;
            
            private global::System.Data.DataColumn columnNamazKhaneh;
            
            private global::System.Data.DataColumn columnAshpazkhaneh;
            
            private global::System.Data.DataColumn columnAbdarKhaneh;
            
            private global::System.Data.DataColumn columnSardKhaneh;
            
            private global::System.Data.DataColumn columnAnbarMavadGhazaee;
            
            private global::System.Data.DataColumn columnLebasShooee;
            
            private global::System.Data.DataColumn columnTajhizateImeni;
            
            private global::System.Data.DataColumn columnSafarCartSystem;
            
            private global::System.Data.DataColumn columnRayaneh;
            
            private global::System.Data.DataColumn columnParking;
            
            private global::System.Data.DataColumn columnWebSite;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnInternet;
            
            private global::System.Data.DataColumn columnCofeeNet;
            
            private global::System.Data.DataColumn columnAberBank;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnCodePosti;
            
            private global::System.Data.DataColumn columnTel;
            
            private global::System.Data.DataColumn columnFax;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaziraeeUnitDTDataTable() {
                this.TableName = "PaziraeeUnitDT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaziraeeUnitDTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PaziraeeUnitDTDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaziraeeUnitIdColumn {
                get {
                    return this.columnPaziraeeUnitId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaziraeeUnitCodeColumn {
                get {
                    return this.columnPaziraeeUnitCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitTypeColumn {
                get {
                    return this.columnUnitType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitNameColumn {
                get {
                    return this.columnUnitName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DegreeGroupColumn {
                get {
                    return this.columnDegreeGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TasisDateColumn {
                get {
                    return this.columnTasisDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BahrebardariDateColumn {
                get {
                    return this.columnBahrebardariDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MalekNameColumn {
                get {
                    return this.columnMalekName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MalekMobileColumn {
                get {
                    return this.columnMalekMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModirNameColumn {
                get {
                    return this.columnModirName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModirMobileColumn {
                get {
                    return this.columnModirMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EducationPersonelColumn {
                get {
                    return this.columnEducationPersonel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewBisavadColumn {
                get {
                    return this.columnFewBisavad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewKamSavadColumn {
                get {
                    return this.columnFewKamSavad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewDiplomColumn {
                get {
                    return this.columnFewDiplom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewKardanColumn {
                get {
                    return this.columnFewKardan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewKarshenasColumn {
                get {
                    return this.columnFewKarshenas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewKarshenasArshadColumn {
                get {
                    return this.columnFewKarshenasArshad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewDoctoraColumn {
                get {
                    return this.columnFewDoctora;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitZaminAreaColumn {
                get {
                    return this.columnUnitZaminArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitBanaAreaColumn {
                get {
                    return this.columnUnitBanaArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewSalonColumn {
                get {
                    return this.columnFewSalon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewMizSalonColumn {
                get {
                    return this.columnFewMizSalon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewSandaliSalonColumn {
                get {
                    return this.columnFewSandaliSalon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewRestColumn {
                get {
                    return this.columnFewRest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewMizRestColumn {
                get {
                    return this.columnFewMizRest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewSandaliRestColumn {
                get {
                    return this.columnFewSandaliRest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewFastFoodColumn {
                get {
                    return this.columnFewFastFood;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewMizFastFoodColumn {
                get {
                    return this.columnFewMizFastFood;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewSandaliFastFoodColumn {
                get {
                    return this.columnFewSandaliFastFood;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewCofeeShopColumn {
                get {
                    return this.columnFewCofeeShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewMizCofeeShopColumn {
                get {
                    return this.columnFewMizCofeeShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FewSandaliCofeeShopColumn {
                get {
                    return this.columnFewSandaliCofeeShop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HammamKarkonanColumn {
                get {
                    return this.columnHammamKarkonan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServiceBehdashtiOmomiColumn {
                get {
                    return this.columnServiceBehdashtiOmomi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NamazKhanehColumn {
                get {
                    return this.columnNamazKhaneh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AshpazkhanehColumn {
                get {
                    return this.columnAshpazkhaneh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbdarKhanehColumn {
                get {
                    return this.columnAbdarKhaneh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SardKhanehColumn {
                get {
                    return this.columnSardKhaneh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnbarMavadGhazaeeColumn {
                get {
                    return this.columnAnbarMavadGhazaee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LebasShooeeColumn {
                get {
                    return this.columnLebasShooee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TajhizateImeniColumn {
                get {
                    return this.columnTajhizateImeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SafarCartSystemColumn {
                get {
                    return this.columnSafarCartSystem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RayanehColumn {
                get {
                    return this.columnRayaneh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParkingColumn {
                get {
                    return this.columnParking;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebSiteColumn {
                get {
                    return this.columnWebSite;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InternetColumn {
                get {
                    return this.columnInternet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CofeeNetColumn {
                get {
                    return this.columnCofeeNet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AberBankColumn {
                get {
                    return this.columnAberBank;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodePostiColumn {
                get {
                    return this.columnCodePosti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TelColumn {
                get {
                    return this.columnTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn {
                get {
                    return this.columnFax;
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
            public PaziraeeUnitDTRow this[int index] {
                get {
                    return ((PaziraeeUnitDTRow)(this.Rows[index]));
                }
            }
            
            public event PaziraeeUnitDTRowChangeEventHandler PaziraeeUnitDTRowChanging;
            
            public event PaziraeeUnitDTRowChangeEventHandler PaziraeeUnitDTRowChanged;
            
            public event PaziraeeUnitDTRowChangeEventHandler PaziraeeUnitDTRowDeleting;
            
            public event PaziraeeUnitDTRowChangeEventHandler PaziraeeUnitDTRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPaziraeeUnitDTRow(PaziraeeUnitDTRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaziraeeUnitDTRow AddPaziraeeUnitDTRow(int PaziraeeUnitId, string PaziraeeUnitCode, string UnitType, string UnitName, string DegreeGroup, System.DateTime TasisDate, System.DateTime BahrebardariDate, string MalekName, string MalekMobile, string ModirName, string ModirMobile, bool EducationPersonel, int FewBisavad, int FewKamSavad, int FewDiplom, int FewKardan, int FewKarshenas, int FewKarshenasArshad, int FewDoctora, int UnitZaminArea, int UnitBanaArea, int FewSalon, int FewMizSalon, int FewSandaliSalon, int FewRest, int FewMizRest, int FewSandaliRest, int FewFastFood, int FewMizFastFood, int FewSandaliFastFood, int FewCofeeShop, int FewMizCofeeShop, int FewSandaliCofeeShop, bool HammamKarkonan, bool ServiceBehdashtiOmomi, bool NamazKhaneh, bool Ashpazkhaneh, bool AbdarKhaneh, bool SardKhaneh, bool AnbarMavadGhazaee, bool LebasShooee, bool TajhizateImeni, bool SafarCartSystem, bool Rayaneh, bool Parking, string WebSite, string Email, bool Internet, bool CofeeNet, bool AberBank, string Address, string CodePosti, string Tel, string Fax) {
                PaziraeeUnitDTRow rowPaziraeeUnitDTRow = ((PaziraeeUnitDTRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PaziraeeUnitId,
                        PaziraeeUnitCode,
                        UnitType,
                        UnitName,
                        DegreeGroup,
                        TasisDate,
                        BahrebardariDate,
                        MalekName,
                        MalekMobile,
                        ModirName,
                        ModirMobile,
                        EducationPersonel,
                        FewBisavad,
                        FewKamSavad,
                        FewDiplom,
                        FewKardan,
                        FewKarshenas,
                        FewKarshenasArshad,
                        FewDoctora,
                        UnitZaminArea,
                        UnitBanaArea,
                        FewSalon,
                        FewMizSalon,
                        FewSandaliSalon,
                        FewRest,
                        FewMizRest,
                        FewSandaliRest,
                        FewFastFood,
                        FewMizFastFood,
                        FewSandaliFastFood,
                        FewCofeeShop,
                        FewMizCofeeShop,
                        FewSandaliCofeeShop,
                        HammamKarkonan,
                        ServiceBehdashtiOmomi,
                        NamazKhaneh,
                        Ashpazkhaneh,
                        AbdarKhaneh,
                        SardKhaneh,
                        AnbarMavadGhazaee,
                        LebasShooee,
                        TajhizateImeni,
                        SafarCartSystem,
                        Rayaneh,
                        Parking,
                        WebSite,
                        Email,
                        Internet,
                        CofeeNet,
                        AberBank,
                        Address,
                        CodePosti,
                        Tel,
                        Fax};
                rowPaziraeeUnitDTRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPaziraeeUnitDTRow);
                return rowPaziraeeUnitDTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PaziraeeUnitDTDataTable cln = ((PaziraeeUnitDTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PaziraeeUnitDTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPaziraeeUnitId = base.Columns["PaziraeeUnitId"];
                this.columnPaziraeeUnitCode = base.Columns["PaziraeeUnitCode"];
                this.columnUnitType = base.Columns["UnitType"];
                this.columnUnitName = base.Columns["UnitName"];
                this.columnDegreeGroup = base.Columns["DegreeGroup"];
                this.columnTasisDate = base.Columns["TasisDate"];
                this.columnBahrebardariDate = base.Columns["BahrebardariDate"];
                this.columnMalekName = base.Columns["MalekName"];
                this.columnMalekMobile = base.Columns["MalekMobile"];
                this.columnModirName = base.Columns["ModirName"];
                this.columnModirMobile = base.Columns["ModirMobile"];
                this.columnEducationPersonel = base.Columns["EducationPersonel"];
                this.columnFewBisavad = base.Columns["FewBisavad"];
                this.columnFewKamSavad = base.Columns["FewKamSavad"];
                this.columnFewDiplom = base.Columns["FewDiplom"];
                this.columnFewKardan = base.Columns["FewKardan"];
                this.columnFewKarshenas = base.Columns["FewKarshenas"];
                this.columnFewKarshenasArshad = base.Columns["FewKarshenasArshad"];
                this.columnFewDoctora = base.Columns["FewDoctora"];
                this.columnUnitZaminArea = base.Columns["UnitZaminArea"];
                this.columnUnitBanaArea = base.Columns["UnitBanaArea"];
                this.columnFewSalon = base.Columns["FewSalon"];
                this.columnFewMizSalon = base.Columns["FewMizSalon"];
                this.columnFewSandaliSalon = base.Columns["FewSandaliSalon"];
                this.columnFewRest = base.Columns["FewRest"];
                this.columnFewMizRest = base.Columns["FewMizRest"];
                this.columnFewSandaliRest = base.Columns["FewSandaliRest"];
                this.columnFewFastFood = base.Columns["FewFastFood"];
                this.columnFewMizFastFood = base.Columns["FewMizFastFood"];
                this.columnFewSandaliFastFood = base.Columns["FewSandaliFastFood"];
                this.columnFewCofeeShop = base.Columns["FewCofeeShop"];
                this.columnFewMizCofeeShop = base.Columns["FewMizCofeeShop"];
                this.columnFewSandaliCofeeShop = base.Columns["FewSandaliCofeeShop"];
                this.columnHammamKarkonan = base.Columns["HammamKarkonan"];
                this.columnServiceBehdashtiOmomi = base.Columns["ServiceBehdashtiOmomi"];
                this.columnNamazKhaneh = base.Columns["NamazKhaneh"];
                this.columnAshpazkhaneh = base.Columns["Ashpazkhaneh"];
                this.columnAbdarKhaneh = base.Columns["AbdarKhaneh"];
                this.columnSardKhaneh = base.Columns["SardKhaneh"];
                this.columnAnbarMavadGhazaee = base.Columns["AnbarMavadGhazaee"];
                this.columnLebasShooee = base.Columns["LebasShooee"];
                this.columnTajhizateImeni = base.Columns["TajhizateImeni"];
                this.columnSafarCartSystem = base.Columns["SafarCartSystem"];
                this.columnRayaneh = base.Columns["Rayaneh"];
                this.columnParking = base.Columns["Parking"];
                this.columnWebSite = base.Columns["WebSite"];
                this.columnEmail = base.Columns["Email"];
                this.columnInternet = base.Columns["Internet"];
                this.columnCofeeNet = base.Columns["CofeeNet"];
                this.columnAberBank = base.Columns["AberBank"];
                this.columnAddress = base.Columns["Address"];
                this.columnCodePosti = base.Columns["CodePosti"];
                this.columnTel = base.Columns["Tel"];
                this.columnFax = base.Columns["Fax"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPaziraeeUnitId = new global::System.Data.DataColumn("PaziraeeUnitId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaziraeeUnitId);
                this.columnPaziraeeUnitCode = new global::System.Data.DataColumn("PaziraeeUnitCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaziraeeUnitCode);
                this.columnUnitType = new global::System.Data.DataColumn("UnitType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitType);
                this.columnUnitName = new global::System.Data.DataColumn("UnitName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitName);
                this.columnDegreeGroup = new global::System.Data.DataColumn("DegreeGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDegreeGroup);
                this.columnTasisDate = new global::System.Data.DataColumn("TasisDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTasisDate);
                this.columnBahrebardariDate = new global::System.Data.DataColumn("BahrebardariDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBahrebardariDate);
                this.columnMalekName = new global::System.Data.DataColumn("MalekName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMalekName);
                this.columnMalekMobile = new global::System.Data.DataColumn("MalekMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMalekMobile);
                this.columnModirName = new global::System.Data.DataColumn("ModirName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModirName);
                this.columnModirMobile = new global::System.Data.DataColumn("ModirMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModirMobile);
                this.columnEducationPersonel = new global::System.Data.DataColumn("EducationPersonel", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEducationPersonel);
                this.columnFewBisavad = new global::System.Data.DataColumn("FewBisavad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewBisavad);
                this.columnFewKamSavad = new global::System.Data.DataColumn("FewKamSavad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewKamSavad);
                this.columnFewDiplom = new global::System.Data.DataColumn("FewDiplom", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewDiplom);
                this.columnFewKardan = new global::System.Data.DataColumn("FewKardan", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewKardan);
                this.columnFewKarshenas = new global::System.Data.DataColumn("FewKarshenas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewKarshenas);
                this.columnFewKarshenasArshad = new global::System.Data.DataColumn("FewKarshenasArshad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewKarshenasArshad);
                this.columnFewDoctora = new global::System.Data.DataColumn("FewDoctora", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewDoctora);
                this.columnUnitZaminArea = new global::System.Data.DataColumn("UnitZaminArea", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitZaminArea);
                this.columnUnitBanaArea = new global::System.Data.DataColumn("UnitBanaArea", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitBanaArea);
                this.columnFewSalon = new global::System.Data.DataColumn("FewSalon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewSalon);
                this.columnFewMizSalon = new global::System.Data.DataColumn("FewMizSalon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewMizSalon);
                this.columnFewSandaliSalon = new global::System.Data.DataColumn("FewSandaliSalon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewSandaliSalon);
                this.columnFewRest = new global::System.Data.DataColumn("FewRest", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewRest);
                this.columnFewMizRest = new global::System.Data.DataColumn("FewMizRest", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewMizRest);
                this.columnFewSandaliRest = new global::System.Data.DataColumn("FewSandaliRest", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewSandaliRest);
                this.columnFewFastFood = new global::System.Data.DataColumn("FewFastFood", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewFastFood);
                this.columnFewMizFastFood = new global::System.Data.DataColumn("FewMizFastFood", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewMizFastFood);
                this.columnFewSandaliFastFood = new global::System.Data.DataColumn("FewSandaliFastFood", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewSandaliFastFood);
                this.columnFewCofeeShop = new global::System.Data.DataColumn("FewCofeeShop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewCofeeShop);
                this.columnFewMizCofeeShop = new global::System.Data.DataColumn("FewMizCofeeShop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewMizCofeeShop);
                this.columnFewSandaliCofeeShop = new global::System.Data.DataColumn("FewSandaliCofeeShop", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFewSandaliCofeeShop);
                this.columnHammamKarkonan = new global::System.Data.DataColumn("HammamKarkonan", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHammamKarkonan);
                this.columnServiceBehdashtiOmomi = new global::System.Data.DataColumn("ServiceBehdashtiOmomi", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceBehdashtiOmomi);
                this.columnNamazKhaneh = new global::System.Data.DataColumn("NamazKhaneh", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNamazKhaneh);
                this.columnAshpazkhaneh = new global::System.Data.DataColumn("Ashpazkhaneh", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAshpazkhaneh);
                this.columnAbdarKhaneh = new global::System.Data.DataColumn("AbdarKhaneh", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbdarKhaneh);
                this.columnSardKhaneh = new global::System.Data.DataColumn("SardKhaneh", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSardKhaneh);
                this.columnAnbarMavadGhazaee = new global::System.Data.DataColumn("AnbarMavadGhazaee", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnbarMavadGhazaee);
                this.columnLebasShooee = new global::System.Data.DataColumn("LebasShooee", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLebasShooee);
                this.columnTajhizateImeni = new global::System.Data.DataColumn("TajhizateImeni", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTajhizateImeni);
                this.columnSafarCartSystem = new global::System.Data.DataColumn("SafarCartSystem", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSafarCartSystem);
                this.columnRayaneh = new global::System.Data.DataColumn("Rayaneh", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRayaneh);
                this.columnParking = new global::System.Data.DataColumn("Parking", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParking);
                this.columnWebSite = new global::System.Data.DataColumn("WebSite", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebSite);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnInternet = new global::System.Data.DataColumn("Internet", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInternet);
                this.columnCofeeNet = new global::System.Data.DataColumn("CofeeNet", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCofeeNet);
                this.columnAberBank = new global::System.Data.DataColumn("AberBank", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAberBank);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnCodePosti = new global::System.Data.DataColumn("CodePosti", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodePosti);
                this.columnTel = new global::System.Data.DataColumn("Tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTel);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaziraeeUnitDTRow NewPaziraeeUnitDTRow() {
                return ((PaziraeeUnitDTRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PaziraeeUnitDTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PaziraeeUnitDTRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PaziraeeUnitDTRowChanged != null)) {
                    this.PaziraeeUnitDTRowChanged(this, new PaziraeeUnitDTRowChangeEvent(((PaziraeeUnitDTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PaziraeeUnitDTRowChanging != null)) {
                    this.PaziraeeUnitDTRowChanging(this, new PaziraeeUnitDTRowChangeEvent(((PaziraeeUnitDTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PaziraeeUnitDTRowDeleted != null)) {
                    this.PaziraeeUnitDTRowDeleted(this, new PaziraeeUnitDTRowChangeEvent(((PaziraeeUnitDTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PaziraeeUnitDTRowDeleting != null)) {
                    this.PaziraeeUnitDTRowDeleting(this, new PaziraeeUnitDTRowChangeEvent(((PaziraeeUnitDTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePaziraeeUnitDTRow(PaziraeeUnitDTRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PaziraeeUnit_DataSet ds = new PaziraeeUnit_DataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PaziraeeUnitDTDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PaziraeeUnitDTRow : global::System.Data.DataRow {
            
            private PaziraeeUnitDTDataTable tablePaziraeeUnitDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaziraeeUnitDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePaziraeeUnitDT = ((PaziraeeUnitDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaziraeeUnitId {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.PaziraeeUnitIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaziraeeUnitId\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.PaziraeeUnitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaziraeeUnitCode {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.PaziraeeUnitCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaziraeeUnitCode\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.PaziraeeUnitCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitType {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.UnitTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitType\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.UnitTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitName {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.UnitNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitName\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.UnitNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DegreeGroup {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.DegreeGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DegreeGroup\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.DegreeGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TasisDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePaziraeeUnitDT.TasisDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TasisDate\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.TasisDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BahrebardariDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePaziraeeUnitDT.BahrebardariDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BahrebardariDate\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.BahrebardariDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MalekName {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.MalekNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MalekName\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.MalekNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MalekMobile {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.MalekMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MalekMobile\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.MalekMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModirName {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.ModirNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModirName\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.ModirNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModirMobile {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.ModirMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModirMobile\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.ModirMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EducationPersonel {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.EducationPersonelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EducationPersonel\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.EducationPersonelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewBisavad {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewBisavadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewBisavad\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewBisavadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewKamSavad {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewKamSavadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewKamSavad\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewKamSavadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewDiplom {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewDiplomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewDiplom\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewDiplomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewKardan {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewKardanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewKardan\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewKardanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewKarshenas {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewKarshenasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewKarshenas\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewKarshenasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewKarshenasArshad {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewKarshenasArshadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewKarshenasArshad\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewKarshenasArshadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewDoctora {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewDoctoraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewDoctora\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewDoctoraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitZaminArea {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.UnitZaminAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitZaminArea\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.UnitZaminAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitBanaArea {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.UnitBanaAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitBanaArea\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.UnitBanaAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewSalon {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewSalonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewSalon\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewSalonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewMizSalon {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewMizSalonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewMizSalon\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewMizSalonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewSandaliSalon {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewSandaliSalonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewSandaliSalon\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewSandaliSalonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewRest {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewRestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewRest\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewRestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewMizRest {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewMizRestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewMizRest\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewMizRestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewSandaliRest {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewSandaliRestColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewSandaliRest\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewSandaliRestColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewFastFood {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewFastFoodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewFastFood\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewFastFoodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewMizFastFood {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewMizFastFoodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewMizFastFood\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewMizFastFoodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewSandaliFastFood {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewSandaliFastFoodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewSandaliFastFood\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewSandaliFastFoodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewCofeeShop {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewCofeeShopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewCofeeShop\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewCofeeShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewMizCofeeShop {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewMizCofeeShopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewMizCofeeShop\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewMizCofeeShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FewSandaliCofeeShop {
                get {
                    try {
                        return ((int)(this[this.tablePaziraeeUnitDT.FewSandaliCofeeShopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FewSandaliCofeeShop\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FewSandaliCofeeShopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HammamKarkonan {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.HammamKarkonanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HammamKarkonan\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.HammamKarkonanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ServiceBehdashtiOmomi {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.ServiceBehdashtiOmomiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceBehdashtiOmomi\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.ServiceBehdashtiOmomiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NamazKhaneh {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.NamazKhanehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NamazKhaneh\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.NamazKhanehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ashpazkhaneh {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.AshpazkhanehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ashpazkhaneh\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.AshpazkhanehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AbdarKhaneh {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.AbdarKhanehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbdarKhaneh\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.AbdarKhanehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SardKhaneh {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.SardKhanehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SardKhaneh\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.SardKhanehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AnbarMavadGhazaee {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.AnbarMavadGhazaeeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnbarMavadGhazaee\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.AnbarMavadGhazaeeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LebasShooee {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.LebasShooeeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LebasShooee\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.LebasShooeeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TajhizateImeni {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.TajhizateImeniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TajhizateImeni\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.TajhizateImeniColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SafarCartSystem {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.SafarCartSystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SafarCartSystem\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.SafarCartSystemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Rayaneh {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.RayanehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rayaneh\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.RayanehColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Parking {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.ParkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Parking\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.ParkingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebSite {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.WebSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WebSite\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.WebSiteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Internet {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.InternetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Internet\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.InternetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CofeeNet {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.CofeeNetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CofeeNet\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.CofeeNetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AberBank {
                get {
                    try {
                        return ((bool)(this[this.tablePaziraeeUnitDT.AberBankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AberBank\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.AberBankColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodePosti {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.CodePostiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodePosti\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.CodePostiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tel {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.TelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tel\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.TelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tablePaziraeeUnitDT.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax\' in table \'PaziraeeUnitDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaziraeeUnitDT.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaziraeeUnitIdNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.PaziraeeUnitIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaziraeeUnitIdNull() {
                this[this.tablePaziraeeUnitDT.PaziraeeUnitIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaziraeeUnitCodeNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.PaziraeeUnitCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaziraeeUnitCodeNull() {
                this[this.tablePaziraeeUnitDT.PaziraeeUnitCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitTypeNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.UnitTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitTypeNull() {
                this[this.tablePaziraeeUnitDT.UnitTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNameNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.UnitNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNameNull() {
                this[this.tablePaziraeeUnitDT.UnitNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDegreeGroupNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.DegreeGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDegreeGroupNull() {
                this[this.tablePaziraeeUnitDT.DegreeGroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTasisDateNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.TasisDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTasisDateNull() {
                this[this.tablePaziraeeUnitDT.TasisDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBahrebardariDateNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.BahrebardariDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBahrebardariDateNull() {
                this[this.tablePaziraeeUnitDT.BahrebardariDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMalekNameNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.MalekNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMalekNameNull() {
                this[this.tablePaziraeeUnitDT.MalekNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMalekMobileNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.MalekMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMalekMobileNull() {
                this[this.tablePaziraeeUnitDT.MalekMobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModirNameNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.ModirNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModirNameNull() {
                this[this.tablePaziraeeUnitDT.ModirNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModirMobileNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.ModirMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModirMobileNull() {
                this[this.tablePaziraeeUnitDT.ModirMobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEducationPersonelNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.EducationPersonelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEducationPersonelNull() {
                this[this.tablePaziraeeUnitDT.EducationPersonelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewBisavadNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewBisavadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewBisavadNull() {
                this[this.tablePaziraeeUnitDT.FewBisavadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewKamSavadNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewKamSavadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewKamSavadNull() {
                this[this.tablePaziraeeUnitDT.FewKamSavadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewDiplomNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewDiplomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewDiplomNull() {
                this[this.tablePaziraeeUnitDT.FewDiplomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewKardanNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewKardanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewKardanNull() {
                this[this.tablePaziraeeUnitDT.FewKardanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewKarshenasNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewKarshenasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewKarshenasNull() {
                this[this.tablePaziraeeUnitDT.FewKarshenasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewKarshenasArshadNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewKarshenasArshadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewKarshenasArshadNull() {
                this[this.tablePaziraeeUnitDT.FewKarshenasArshadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewDoctoraNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewDoctoraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewDoctoraNull() {
                this[this.tablePaziraeeUnitDT.FewDoctoraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitZaminAreaNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.UnitZaminAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitZaminAreaNull() {
                this[this.tablePaziraeeUnitDT.UnitZaminAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitBanaAreaNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.UnitBanaAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitBanaAreaNull() {
                this[this.tablePaziraeeUnitDT.UnitBanaAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewSalonNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewSalonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewSalonNull() {
                this[this.tablePaziraeeUnitDT.FewSalonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewMizSalonNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewMizSalonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewMizSalonNull() {
                this[this.tablePaziraeeUnitDT.FewMizSalonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewSandaliSalonNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewSandaliSalonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewSandaliSalonNull() {
                this[this.tablePaziraeeUnitDT.FewSandaliSalonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewRestNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewRestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewRestNull() {
                this[this.tablePaziraeeUnitDT.FewRestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewMizRestNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewMizRestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewMizRestNull() {
                this[this.tablePaziraeeUnitDT.FewMizRestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewSandaliRestNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewSandaliRestColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewSandaliRestNull() {
                this[this.tablePaziraeeUnitDT.FewSandaliRestColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewFastFoodNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewFastFoodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewFastFoodNull() {
                this[this.tablePaziraeeUnitDT.FewFastFoodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewMizFastFoodNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewMizFastFoodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewMizFastFoodNull() {
                this[this.tablePaziraeeUnitDT.FewMizFastFoodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewSandaliFastFoodNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewSandaliFastFoodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewSandaliFastFoodNull() {
                this[this.tablePaziraeeUnitDT.FewSandaliFastFoodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewCofeeShopNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewCofeeShopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewCofeeShopNull() {
                this[this.tablePaziraeeUnitDT.FewCofeeShopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewMizCofeeShopNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewMizCofeeShopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewMizCofeeShopNull() {
                this[this.tablePaziraeeUnitDT.FewMizCofeeShopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFewSandaliCofeeShopNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FewSandaliCofeeShopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFewSandaliCofeeShopNull() {
                this[this.tablePaziraeeUnitDT.FewSandaliCofeeShopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHammamKarkonanNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.HammamKarkonanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHammamKarkonanNull() {
                this[this.tablePaziraeeUnitDT.HammamKarkonanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServiceBehdashtiOmomiNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.ServiceBehdashtiOmomiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServiceBehdashtiOmomiNull() {
                this[this.tablePaziraeeUnitDT.ServiceBehdashtiOmomiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNamazKhanehNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.NamazKhanehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNamazKhanehNull() {
                this[this.tablePaziraeeUnitDT.NamazKhanehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAshpazkhanehNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.AshpazkhanehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAshpazkhanehNull() {
                this[this.tablePaziraeeUnitDT.AshpazkhanehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbdarKhanehNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.AbdarKhanehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbdarKhanehNull() {
                this[this.tablePaziraeeUnitDT.AbdarKhanehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSardKhanehNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.SardKhanehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSardKhanehNull() {
                this[this.tablePaziraeeUnitDT.SardKhanehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnbarMavadGhazaeeNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.AnbarMavadGhazaeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnbarMavadGhazaeeNull() {
                this[this.tablePaziraeeUnitDT.AnbarMavadGhazaeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLebasShooeeNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.LebasShooeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLebasShooeeNull() {
                this[this.tablePaziraeeUnitDT.LebasShooeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTajhizateImeniNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.TajhizateImeniColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTajhizateImeniNull() {
                this[this.tablePaziraeeUnitDT.TajhizateImeniColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSafarCartSystemNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.SafarCartSystemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSafarCartSystemNull() {
                this[this.tablePaziraeeUnitDT.SafarCartSystemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRayanehNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.RayanehColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRayanehNull() {
                this[this.tablePaziraeeUnitDT.RayanehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParkingNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.ParkingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParkingNull() {
                this[this.tablePaziraeeUnitDT.ParkingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebSiteNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.WebSiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebSiteNull() {
                this[this.tablePaziraeeUnitDT.WebSiteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tablePaziraeeUnitDT.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInternetNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.InternetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInternetNull() {
                this[this.tablePaziraeeUnitDT.InternetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCofeeNetNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.CofeeNetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCofeeNetNull() {
                this[this.tablePaziraeeUnitDT.CofeeNetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAberBankNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.AberBankColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAberBankNull() {
                this[this.tablePaziraeeUnitDT.AberBankColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tablePaziraeeUnitDT.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodePostiNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.CodePostiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodePostiNull() {
                this[this.tablePaziraeeUnitDT.CodePostiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.TelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelNull() {
                this[this.tablePaziraeeUnitDT.TelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tablePaziraeeUnitDT.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tablePaziraeeUnitDT.FaxColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PaziraeeUnitDTRowChangeEvent : global::System.EventArgs {
            
            private PaziraeeUnitDTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaziraeeUnitDTRowChangeEvent(PaziraeeUnitDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaziraeeUnitDTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
