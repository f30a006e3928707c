/*
 * Holds customer records in one typed table of 45 columns inside a DataSet, and keeps typed field
 * references bound to that table, its columns and its rows. The outer DataSet owns the table: its
 * constructor builds it through InitClass, and the paths that can replace it (binary or XML
 * deserialization, ReadXmlSerializable, Clone, removal from Tables) end in InitVars, which finds
 * the table by name and can have it rebind its column fields by name. Rows come from the table's
 * NewRowFromBuilder, so each row caches its table and reads and writes cells through those fields.
 * Typed row events follow the base DataTable events. Two static schema providers add the DataSet
 * schema to a schema set unless the byte comparison finds a copy already there.
 */
namespace Telbelor.WinUI.Forms.DataSet {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AvvaleDorehCustomer_DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class AvvaleDorehCustomer_DataSet : global::System.Data.DataSet {
        /// <summary>
        /// The single typed table. InitClass sets it at construction, and InitVars re-reads it from
        /// Tables by name afterwards, so it becomes null when no table of that name is in the
        /// collection, for example after the table is removed or when a deserialized schema lacks
        /// it.
        /// </summary>
        private AvvaleDorehCustomerDTDataTable tableAvvaleDorehCustomerDT;

        /// <summary>
        /// Backs the SchemaSerializationMode override. It starts as IncludeSchema, the value that
        /// makes the deserialization constructor and ReadXmlSerializable rebuild the typed table
        /// from a plain schema-reading DataSet and merge into it.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds a fresh, empty DataSet holding the typed table with all of its columns. BeginInit
        /// and EndInit bracket InitClass, so the name, namespace, constraint flag and table are set
        /// as one initialization step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AvvaleDorehCustomer_DataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler serves both Tables and Relations. It is attached only after InitClass
            // has added the table, and it reacts only to removals, which make it re-run InitVars
            // so the cached table field matches the collection.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. Passing false to the base tells it not to build the schema,
        /// so this constructor decides how: a binary payload already carries typed tables, while
        /// any other payload carries the schema as a string under the XmlSchema key, followed by
        /// the data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected AvvaleDorehCustomer_DataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the table arrives already typed through
            // AvvaleDorehCustomerDTDataTable's own serialization constructor, which binds its
            // column fields itself, so InitVars(false) only re-reads the table field and skips the
            // column rebind. The handler is attached before the early return because the shared
            // code at the end never runs on this path.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Read before branching because both branches parse the same schema text.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the schema is parsed into a throwaway plain DataSet first, and the
            // typed table is created from that DataSet's table. The serialized schema thus decides
            // names and settings, while the table object in this DataSet is still the typed class.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table is added only when the schema defines a table with exactly this
                // name; otherwise InitVars later leaves the field null. The DataTable-taking
                // constructor copies the name, prefix, capacity and differing case, locale and
                // namespace settings, but no columns.
                if ((ds.Tables["AvvaleDorehCustomerDT"] != null)) {
                    base.Tables.Add(new AvvaleDorehCustomerDTDataTable(ds.Tables["AvvaleDorehCustomerDT"]));
                }
                // The DataSet-level settings are copied from the schema DataSet before Merge, so
                // the merge runs under the serialized case sensitivity, locale and constraint
                // setting rather than under this instance's defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the columns into the column-less typed
                // table created above and adds any other tables the schema defines;
                // preserveChanges false lets the incoming values win. Without this step the typed
                // table would keep no columns at all.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge because only then do the columns exist for the table's InitVars
                // to find by name; called any earlier, every column field would stay null.
                this.InitVars();
            }
            else {
                // In the other modes the schema is read straight into this instance instead of
                // passing through a plain DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized data after the schema is in place, since rows can only be
            // filled once their columns exist.
            this.GetSerializationData(info, context);
            // Attached last, after schema and data are loaded, so the removal handler is live only
            // on the finished instance.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed access to the one table. It returns the field cached by InitClass or InitVars
        /// rather than looking the table up again, so it can be null whenever InitVars found no
        /// table of this name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public AvvaleDorehCustomerDTDataTable AvvaleDorehCustomerDT {
            get {
                return this.tableAvvaleDorehCustomerDT;
            }
        }

        /// <summary>
        /// Overridden so the mode is kept per instance in a private field. The value drives the
        /// branch taken in the deserialization constructor and in ReadXmlSerializable, and Clone
        /// copies it to the new instance.
        /// </summary>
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
        
        /// <summary>
        /// Redeclared with new only to hide the collection from designer serialization; it returns
        /// the same base collection, so tables added or removed through it still raise the event
        /// SchemaChanged listens to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hidden from designer serialization like Tables, returning the base collection unchanged.
        /// Nothing in this class creates a relation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Repeats the constructor's schema setup inside BeginInit and EndInit, creating the
        /// DataSet settings and the typed table. This method attaches no SchemaChanged handler,
        /// unlike the public constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies the schema without data. The cast requires base.Clone to return an instance of
        /// this type; InitVars then points the clone's table field at the clone's own table and has
        /// that table rebind its columns. SchemaSerializationMode is copied by hand because it is
        /// held in this class's private field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            AvvaleDorehCustomer_DataSet cln = ((AvvaleDorehCustomer_DataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing out the table collection;
        /// InitClass creates the table when an instance is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Likewise keeps designer serialization from writing out Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read entry used by XmlSerializer through the DataSet's IXmlSerializable support. In
        /// IncludeSchema mode it clears this instance, reads schema and data into a plain DataSet,
        /// recreates the typed table from it and merges, the same steps as the deserialization
        /// constructor, ending in InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the existing tables and data; without it the Add below would throw a
                // DuplicateNameException, because a table with the same name would still be in the
                // collection.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on a plain DataSet takes the schema from the XML, reading it inline or
                // inferring it, together with the data, so the table names found in ds decide
                // whether the typed table is recreated.
                ds.ReadXml(reader);
                if ((ds.Tables["AvvaleDorehCustomerDT"] != null)) {
                    base.Tables.Add(new AvvaleDorehCustomerDTDataTable(ds.Tables["AvvaleDorehCustomerDT"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Called after Merge for the same reason as in the deserialization constructor:
                // the columns exist only once merged.
                this.InitVars();
            }
            else {
                // Any other mode reads directly into this instance and then rebinds the table and
                // column fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this DataSet's schema into a MemoryStream and parses it back as an XmlSchema
        /// object for the two schema providers. The position is reset to 0 between writing and
        /// reading, otherwise the reader would start at the end of the stream and find no schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true): rebind the table field, then the table's column fields.
        /// The paths that replace the table or its columns call this once the columns are present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name in the base collection and casts it. A missing name yields
        /// null, and the table's own InitVars is then skipped; a table with that name that is not
        /// the typed class makes the cast throw. The binary deserialization path passes false
        /// because its table has already bound its columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableAvvaleDorehCustomerDT = ((AvvaleDorehCustomerDTDataTable)(base.Tables["AvvaleDorehCustomerDT"]));
            if ((initTable == true)) {
                if ((this.tableAvvaleDorehCustomerDT != null)) {
                    this.tableAvvaleDorehCustomerDT.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the DataSet name, empty prefix, namespace, constraint enforcement and serialization
        /// mode, then creates the one typed table. The table's constructor runs its own InitClass,
        /// so the table arrives here already holding all 45 columns, with its column fields set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "AvvaleDorehCustomer_DataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/AvvaleDorehCustomer_DataSet.xsd";
            // Constraint checks are switched on, but the table's InitClass defines no key, unique
            // or foreign-key constraint, so with this schema there is nothing for them to reject.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAvvaleDorehCustomerDT = new AvvaleDorehCustomerDTDataTable();
            base.Tables.Add(this.tableAvvaleDorehCustomerDT);
        }
        
        /// <summary>
        /// Tells the designer not to serialize the AvvaleDorehCustomerDT property; the table comes
        /// from InitClass on construction instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAvvaleDorehCustomerDT() {
            return false;
        }
        
        /// <summary>
        /// Reacts only to removals: after a table or relation leaves its collection, InitVars
        /// re-reads the table field, which becomes null if the typed table was the one removed.
        /// Additions are ignored, so a table added later under the same name is picked up only by
        /// the next InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named on the class. It returns a complex type whose content is a
        /// sequence of one xs:any from this DataSet's namespace, and makes sure xs holds the
        /// DataSet's full schema. A throwaway instance is built only to read its namespace and
        /// schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            AvvaleDorehCustomer_DataSet ds = new AvvaleDorehCustomer_DataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already has schemas for the same target namespace, each one is written out
            // and compared with this schema's bytes; on a match the type is returned without
            // adding, so the set does not receive a second copy of the schema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) discards the previous candidate's bytes, so each comparison
                        // starts from an empty stream.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Unequal lengths skip the byte walk. With equal lengths both streams
                        // rewind and the loop advances while bytes agree, stopping at the first
                        // differing byte or at the end of s1; s1 being at its end is taken as a
                        // match. For example, two 2,000-byte schemas differing at byte 10 leave
                        // s1.Position at 10, so the next candidate is tried.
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
                    // The finally block closes both streams whether the method returns from inside
                    // the loop or falls through to the add.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for this namespace or none of them matched; the schema
            // is added and the same complex type is returned either way.
            xs.Add(dsSchema);
            return type;
        }

        private class AvvaleDorehCustomerDTColorDataTable {
            public AvvaleDorehCustomerDTColorDataTable() {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AvvaleDorehCustomerDTDataTable : global::System.Data.TypedTableBase<AvvaleDorehCustomerDTRow> {
            
            /// <summary>
            /// One field per column, 45 in all, declared in the same order as InitClass adds the
            /// columns and as AddAvvaleDorehCustomerDTRow takes its parameters. InitClass fills
            /// them for a table built by the parameterless constructor; InitVars refills them by
            /// column name after cloning, merging or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnFirstName;
            
            private global::System.Data.DataColumn columnLastName;
            
            private global::System.Data.DataColumn columnCustomerName;
            
            private global::System.Data.DataColumn columnCustomerCode;
            
            private global::System.Data.DataColumn columnAliasName;
            
            private global::System.Data.DataColumn columnOfficeTel;
            
            private global::System.Data.DataColumn columnFaxNo;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnEconomicCode;
            
            /// <summary>
            /// Etebar is a decimal column, the first non-string column, at index 9.
            /// </summary>
            private global::System.Data.DataColumn columnEtebar;
            
            private global::System.Data.DataColumn columnNoeTarafHesab;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnTakhfifPersent;
            
            private global::System.Data.DataColumn columnPorsant;
            
            private global::System.Data.DataColumn columnSumTakhfif;
            
            /// <summary>
            /// FirstBedBes is a decimal column at index 15, the last of the four consecutive
            /// decimal columns that starts with TakhfifPersent.
            /// </summary>
            private global::System.Data.DataColumn columnFirstBedBes;
            
            private global::System.Data.DataColumn columnSarfaslCode_Bed;
            
            private global::System.Data.DataColumn columnConnectCustName;
            
            /// <summary>
            /// ContactDate is the only DateTime column, at index 18.
            /// </summary>
            private global::System.Data.DataColumn columnContactDate;
            
            private global::System.Data.DataColumn columnConnectCustTel;
            
            private global::System.Data.DataColumn columnConnectCustMobile;
            
            private global::System.Data.DataColumn columnVasetehName;
            
            private global::System.Data.DataColumn columnVasetehCodeN;
            
            private global::System.Data.DataColumn columnVasetehTel;
            
            private global::System.Data.DataColumn columnVasetehComment;
            
            /// <summary>
            /// VasetehMandeh is a decimal column at index 25.
            /// </summary>
            private global::System.Data.DataColumn columnVasetehMandeh;
            
            /// <summary>
            /// The three BackNumber columns and the three ForeColor columns hold ints at indexes 26
            /// to 31; this class applies no range check to them.
            /// </summary>
            private global::System.Data.DataColumn columnBackNumberR;
            
            private global::System.Data.DataColumn columnBackNumberG;
            
            private global::System.Data.DataColumn columnBackNumberB;
            
            private global::System.Data.DataColumn columnForeColorR;
            
            private global::System.Data.DataColumn columnForeColorG;
            
            private global::System.Data.DataColumn columnForeColorB;
            
            private global::System.Data.DataColumn columnOfficeMobile;

            private global::System.Data.DataColumn columnNationCode;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnWebSite;
            
            private global::System.Data.DataColumn columnSarfaslCode_Bes;
            
            /// <summary>
            /// CustomerMandeh is the last decimal column, at index 37.
            /// </summary>
            private global::System.Data.DataColumn columnCustomerMandeh;
            
            private global::System.Data.DataColumn columnRegionName;
            
            private global::System.Data.DataColumn columnCustomerGroupName;

            private global::System.Data.DataColumn columnCustomerWorkTypeName;

            private global::System.Data.DataColumn columnCustomerWorkName;
            
            private global::System.Data.DataColumn columnPakhshCenterName;
            
            private global::System.Data.DataColumn columnPakhshZoneName;

            private global::System.Data.DataColumn columnMasirName;

            /// <summary>
            /// Sets the table name before BeginInit and InitClass, so the columns are created in a
            /// table already called AvvaleDorehCustomerDT; the DataSet's InitVars finds the table
            /// by exactly this name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AvvaleDorehCustomerDTDataTable() {
                this.TableName = "AvvaleDorehCustomerDT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds an empty shell from a plain table read from a schema. It takes the name,
            /// prefix and minimum capacity, and takes case sensitivity, locale and namespace only
            /// when they differ from the source table's DataSet, so a value the DataSet supplies
            /// stays inherited. No columns are added, and the column fields stay null until Merge
            /// supplies the columns and InitVars binds them. The source table must belong to a
            /// DataSet, since table.DataSet is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AvvaleDorehCustomerDTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two culture objects with the
                // same name count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization: the base constructor restores the columns and rows from the
            /// payload, then InitVars binds the column fields to the restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AvvaleDorehCustomerDTDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Each column accessor returns its cached field instead of looking the column up. On a
            /// table built by the DataTable-copying constructor it returns null until InitVars has
            /// run; afterwards it returns the column with exactly this name, or null if the merged
            /// schema had no such column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastNameColumn {
                get {
                    return this.columnLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerNameColumn {
                get {
                    return this.columnCustomerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerCodeColumn {
                get {
                    return this.columnCustomerCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AliasNameColumn {
                get {
                    return this.columnAliasName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfficeTelColumn {
                get {
                    return this.columnOfficeTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxNoColumn {
                get {
                    return this.columnFaxNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EconomicCodeColumn {
                get {
                    return this.columnEconomicCode;
                }
            }
            
            /// <summary>
            /// Returns the decimal Etebar column; the row's Etebar getter unboxes its values as
            /// decimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EtebarColumn {
                get {
                    return this.columnEtebar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoeTarafHesabColumn {
                get {
                    return this.columnNoeTarafHesab;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TakhfifPersentColumn {
                get {
                    return this.columnTakhfifPersent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PorsantColumn {
                get {
                    return this.columnPorsant;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumTakhfifColumn {
                get {
                    return this.columnSumTakhfif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstBedBesColumn {
                get {
                    return this.columnFirstBedBes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SarfaslCode_BedColumn {
                get {
                    return this.columnSarfaslCode_Bed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectCustNameColumn {
                get {
                    return this.columnConnectCustName;
                }
            }
            
            /// <summary>
            /// Returns the DateTime ContactDate column that the row's ContactDate getter reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactDateColumn {
                get {
                    return this.columnContactDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectCustTelColumn {
                get {
                    return this.columnConnectCustTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConnectCustMobileColumn {
                get {
                    return this.columnConnectCustMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VasetehNameColumn {
                get {
                    return this.columnVasetehName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VasetehCodeNColumn {
                get {
                    return this.columnVasetehCodeN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VasetehTelColumn {
                get {
                    return this.columnVasetehTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VasetehCommentColumn {
                get {
                    return this.columnVasetehComment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VasetehMandehColumn {
                get {
                    return this.columnVasetehMandeh;
                }
            }
            
            /// <summary>
            /// Returns the first of the six int columns, which the row reads through the
            /// BackNumberR getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BackNumberRColumn {
                get {
                    return this.columnBackNumberR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BackNumberGColumn {
                get {
                    return this.columnBackNumberG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BackNumberBColumn {
                get {
                    return this.columnBackNumberB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ForeColorRColumn {
                get {
                    return this.columnForeColorR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ForeColorGColumn {
                get {
                    return this.columnForeColorG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ForeColorBColumn {
                get {
                    return this.columnForeColorB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OfficeMobileColumn {
                get {
                    return this.columnOfficeMobile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NationCodeColumn {
                get {
                    return this.columnNationCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WebSiteColumn {
                get {
                    return this.columnWebSite;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SarfaslCode_BesColumn {
                get {
                    return this.columnSarfaslCode_Bes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerMandehColumn {
                get {
                    return this.columnCustomerMandeh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegionNameColumn {
                get {
                    return this.columnRegionName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerGroupNameColumn {
                get {
                    return this.columnCustomerGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerWorkTypeNameColumn {
                get {
                    return this.columnCustomerWorkTypeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerWorkNameColumn {
                get {
                    return this.columnCustomerWorkName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PakhshCenterNameColumn {
                get {
                    return this.columnPakhshCenterName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PakhshZoneNameColumn {
                get {
                    return this.columnPakhshZoneName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasirNameColumn {
                get {
                    return this.columnMasirName;
                }
            }
            
            /// <summary>
            /// Live count taken from Rows each time. Rows that are deleted but not yet accepted
            /// still count, because they stay in Rows with their state set to Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to the typed row; an index outside the
            /// collection throws from Rows. A row that is deleted but not yet accepted is still
            /// returned, and reading its values then throws DeletedRowInaccessibleException, which
            /// the typed getters do not wrap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AvvaleDorehCustomerDTRow this[int index] {
                get {
                    return ((AvvaleDorehCustomerDTRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of the base row events. Each of the four is raised from the
            /// matching override below, right after the base event, with the row cast to the typed
            /// row and the base event's action passed on.
            /// </summary>
            public event AvvaleDorehCustomerDTRowChangeEventHandler AvvaleDorehCustomerDTRowChanging;
            
            public event AvvaleDorehCustomerDTRowChangeEventHandler AvvaleDorehCustomerDTRowChanged;
            
            public event AvvaleDorehCustomerDTRowChangeEventHandler AvvaleDorehCustomerDTRowDeleting;
            
            public event AvvaleDorehCustomerDTRowChangeEventHandler AvvaleDorehCustomerDTRowDeleted;

            /// <summary>
            /// Attaches a row made by NewAvvaleDorehCustomerDTRow. Rows.Add throws if the row
            /// already belongs to this or another table, and it raises the row adding events for
            /// this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAvvaleDorehCustomerDTRow(AvvaleDorehCustomerDTRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and attaches a row from 45 values given in column order. NewRow returns a
            /// detached typed row, ItemArray assigns every cell at once, and Rows.Add attaches it
            /// and raises the row events. The array order must match InitClass exactly: the 10th
            /// value, Etebar, lands in column index 9, the first decimal column. Decimal, int and
            /// DateTime parameters cannot carry DBNull, so those 14 cells always receive a value
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AvvaleDorehCustomerDTRow AddAvvaleDorehCustomerDTRow(string FirstName, string LastName, string CustomerName, string CustomerCode, string AliasName, string OfficeTel, string FaxNo, string Address, string EconomicCode, decimal Etebar, string NoeTarafHesab, string Description, decimal TakhfifPersent, decimal Porsant, decimal SumTakhfif, decimal FirstBedBes, string SarfaslCode_Bed, string ConnectCustName, System.DateTime ContactDate, string ConnectCustTel, string ConnectCustMobile, string VasetehName, string VasetehCodeN, string VasetehTel, string VasetehComment, decimal VasetehMandeh, int BackNumberR, int BackNumberG, int BackNumberB, int ForeColorR, int ForeColorG, int ForeColorB, string OfficeMobile, string NationCode, string Email, string WebSite, string SarfaslCode_Bes, decimal CustomerMandeh, string RegionName, string CustomerGroupName, string CustomerWorkTypeName, string CustomerWorkName, string PakhshCenterName, string PakhshZoneName, string MasirName) {
                AvvaleDorehCustomerDTRow rowAvvaleDorehCustomerDTRow = ((AvvaleDorehCustomerDTRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FirstName,
                        LastName,
                        CustomerName,
                        CustomerCode,
                        AliasName,
                        OfficeTel,
                        FaxNo,
                        Address,
                        EconomicCode,
                        Etebar,
                        NoeTarafHesab,
                        Description,
                        TakhfifPersent,
                        Porsant,
                        SumTakhfif,
                        FirstBedBes,
                        SarfaslCode_Bed,
                        ConnectCustName,
                        ContactDate,
                        ConnectCustTel,
                        ConnectCustMobile,
                        VasetehName,
                        VasetehCodeN,
                        VasetehTel,
                        VasetehComment,
                        VasetehMandeh,
                        BackNumberR,
                        BackNumberG,
                        BackNumberB,
                        ForeColorR,
                        ForeColorG,
                        ForeColorB,
                        OfficeMobile,
                        NationCode,
                        Email,
                        WebSite,
                        SarfaslCode_Bes,
                        CustomerMandeh,
                        RegionName,
                        CustomerGroupName,
                        CustomerWorkTypeName,
                        CustomerWorkName,
                        PakhshCenterName,
                        PakhshZoneName,
                        MasirName
                };
                // Assigning ItemArray converts each value to its column's type, so an
                // unconvertible value throws before Rows.Add runs and the row is never attached.
                rowAvvaleDorehCustomerDTRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAvvaleDorehCustomerDTRow);
                return rowAvvaleDorehCustomerDTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema without rows; InitVars then binds the clone's
                // column fields to the clone's own columns by name.
                AvvaleDorehCustomerDTDataTable cln = ((AvvaleDorehCustomerDTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base DataTable create this typed class, with its columns already built by
            /// InitClass, whenever it needs a new instance of the same type, such as while cloning.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AvvaleDorehCustomerDTDataTable();
            }
            
            /// <summary>
            /// Rebinds all 45 column fields by name through the Columns indexer, which returns null
            /// for a name that is absent. It leaves the schema unchanged, so calling it twice gives
            /// the same result. It has to follow any step that replaces the columns, such as Merge,
            /// deserialization or Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFirstName = base.Columns["FirstName"];
                this.columnLastName = base.Columns["LastName"];
                this.columnCustomerName = base.Columns["CustomerName"];
                this.columnCustomerCode = base.Columns["CustomerCode"];
                this.columnAliasName = base.Columns["AliasName"];
                this.columnOfficeTel = base.Columns["OfficeTel"];
                this.columnFaxNo = base.Columns["FaxNo"];
                this.columnAddress = base.Columns["Address"];
                this.columnEconomicCode = base.Columns["EconomicCode"];
                this.columnEtebar = base.Columns["Etebar"];
                this.columnNoeTarafHesab = base.Columns["NoeTarafHesab"];
                this.columnDescription = base.Columns["Description"];
                this.columnTakhfifPersent = base.Columns["TakhfifPersent"];
                this.columnPorsant = base.Columns["Porsant"];
                this.columnSumTakhfif = base.Columns["SumTakhfif"];
                this.columnFirstBedBes = base.Columns["FirstBedBes"];
                this.columnSarfaslCode_Bed = base.Columns["SarfaslCode_Bed"];
                this.columnConnectCustName = base.Columns["ConnectCustName"];
                this.columnContactDate = base.Columns["ContactDate"];
                this.columnConnectCustTel = base.Columns["ConnectCustTel"];
                this.columnConnectCustMobile = base.Columns["ConnectCustMobile"];
                this.columnVasetehName = base.Columns["VasetehName"];
                this.columnVasetehCodeN = base.Columns["VasetehCodeN"];
                this.columnVasetehTel = base.Columns["VasetehTel"];
                this.columnVasetehComment = base.Columns["VasetehComment"];
                this.columnVasetehMandeh = base.Columns["VasetehMandeh"];
                this.columnBackNumberR = base.Columns["BackNumberR"];
                this.columnBackNumberG = base.Columns["BackNumberG"];
                this.columnBackNumberB = base.Columns["BackNumberB"];
                this.columnForeColorR = base.Columns["ForeColorR"];
                this.columnForeColorG = base.Columns["ForeColorG"];
                this.columnForeColorB = base.Columns["ForeColorB"];
                this.columnOfficeMobile = base.Columns["OfficeMobile"];
                this.columnNationCode = base.Columns["NationCode"];
                this.columnEmail = base.Columns["Email"];
                this.columnWebSite = base.Columns["WebSite"];
                this.columnSarfaslCode_Bes = base.Columns["SarfaslCode_Bes"];
                this.columnCustomerMandeh = base.Columns["CustomerMandeh"];
                this.columnRegionName = base.Columns["RegionName"];
                this.columnCustomerGroupName = base.Columns["CustomerGroupName"];
                this.columnCustomerWorkTypeName = base.Columns["CustomerWorkTypeName"];
                this.columnCustomerWorkName = base.Columns["CustomerWorkName"];
                this.columnPakhshCenterName = base.Columns["PakhshCenterName"];
                this.columnPakhshZoneName = base.Columns["PakhshZoneName"];
                this.columnMasirName = base.Columns["MasirName"];
            }
            
            /// <summary>
            /// Creates the 45 columns in a fixed order, each mapped as an XML element with no
            /// expression: 31 string, 7 decimal, 6 int and 1 DateTime. No column gets a default
            /// value, a key, a unique rule or a ban on nulls, so every cell of a new row starts as
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is assigned to its field before being added, so the field and the
                // collection entry are the same object. The add order fixes the column indexes at
                // 0 through 44, the order ItemArray relies on.
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnLastName = new global::System.Data.DataColumn("LastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnCustomerCode = new global::System.Data.DataColumn("CustomerCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerCode);
                this.columnAliasName = new global::System.Data.DataColumn("AliasName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAliasName);
                this.columnOfficeTel = new global::System.Data.DataColumn("OfficeTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOfficeTel);
                this.columnFaxNo = new global::System.Data.DataColumn("FaxNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaxNo);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnEconomicCode = new global::System.Data.DataColumn("EconomicCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEconomicCode);
                // Etebar is added with decimal type, so its cells can hold only decimals or
                // DBNull.
                this.columnEtebar = new global::System.Data.DataColumn("Etebar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEtebar);
                this.columnNoeTarafHesab = new global::System.Data.DataColumn("NoeTarafHesab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoeTarafHesab);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnTakhfifPersent = new global::System.Data.DataColumn("TakhfifPersent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTakhfifPersent);
                this.columnPorsant = new global::System.Data.DataColumn("Porsant", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPorsant);
                this.columnSumTakhfif = new global::System.Data.DataColumn("SumTakhfif", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumTakhfif);
                this.columnFirstBedBes = new global::System.Data.DataColumn("FirstBedBes", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstBedBes);
                this.columnSarfaslCode_Bed = new global::System.Data.DataColumn("SarfaslCode_Bed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSarfaslCode_Bed);
                this.columnConnectCustName = new global::System.Data.DataColumn("ConnectCustName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectCustName);
                // ContactDate is the one column with DateTime type.
                this.columnContactDate = new global::System.Data.DataColumn("ContactDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactDate);
                this.columnConnectCustTel = new global::System.Data.DataColumn("ConnectCustTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectCustTel);
                this.columnConnectCustMobile = new global::System.Data.DataColumn("ConnectCustMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectCustMobile);
                this.columnVasetehName = new global::System.Data.DataColumn("VasetehName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVasetehName);
                this.columnVasetehCodeN = new global::System.Data.DataColumn("VasetehCodeN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVasetehCodeN);
                this.columnVasetehTel = new global::System.Data.DataColumn("VasetehTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVasetehTel);
                this.columnVasetehComment = new global::System.Data.DataColumn("VasetehComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVasetehComment);
                this.columnVasetehMandeh = new global::System.Data.DataColumn("VasetehMandeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVasetehMandeh);
                // The first of six int columns added in a row, indexes 26 to 31.
                this.columnBackNumberR = new global::System.Data.DataColumn("BackNumberR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackNumberR);
                this.columnBackNumberG = new global::System.Data.DataColumn("BackNumberG", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackNumberG);
                this.columnBackNumberB = new global::System.Data.DataColumn("BackNumberB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackNumberB);
                this.columnForeColorR = new global::System.Data.DataColumn("ForeColorR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForeColorR);
                this.columnForeColorG = new global::System.Data.DataColumn("ForeColorG", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForeColorG);
                this.columnForeColorB = new global::System.Data.DataColumn("ForeColorB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForeColorB);
                this.columnOfficeMobile = new global::System.Data.DataColumn("OfficeMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOfficeMobile);
                this.columnNationCode = new global::System.Data.DataColumn("NationCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNationCode);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnWebSite = new global::System.Data.DataColumn("WebSite", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebSite);
                this.columnSarfaslCode_Bes = new global::System.Data.DataColumn("SarfaslCode_Bes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSarfaslCode_Bes);
                this.columnCustomerMandeh = new global::System.Data.DataColumn("CustomerMandeh", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerMandeh);
                this.columnRegionName = new global::System.Data.DataColumn("RegionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionName);
                this.columnCustomerGroupName = new global::System.Data.DataColumn("CustomerGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerGroupName);
                this.columnCustomerWorkTypeName = new global::System.Data.DataColumn("CustomerWorkTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerWorkTypeName);
                this.columnCustomerWorkName = new global::System.Data.DataColumn("CustomerWorkName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerWorkName);
                this.columnPakhshCenterName = new global::System.Data.DataColumn("PakhshCenterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPakhshCenterName);
                this.columnPakhshZoneName = new global::System.Data.DataColumn("PakhshZoneName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPakhshZoneName);
                // MasirName is added last, at index 44, matching the last parameter of
                // AddAvvaleDorehCustomerDTRow.
                this.columnMasirName = new global::System.Data.DataColumn("MasirName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasirName);
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema; it is not in Rows until passed to
            /// AddAvvaleDorehCustomerDTRow. The cast holds because NewRow creates its rows through
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AvvaleDorehCustomerDTRow NewAvvaleDorehCustomerDTRow() {
                return ((AvvaleDorehCustomerDTRow)(this.NewRow()));
            }

            /// <summary>
            /// The hook the base DataTable uses to construct rows for this table, so each row it
            /// creates, whether from NewRow, loading or merging, is an AvvaleDorehCustomerDTRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AvvaleDorehCustomerDTRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base DataTable, which uses it when it builds
            /// arrays of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AvvaleDorehCustomerDTRow);
            }
            
            /// <summary>
            /// Calls the base first so untyped RowChanged handlers run before typed ones, and skips
            /// the typed event when it has no subscribers. The cast to the typed row holds because
            /// the table's rows are built by NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AvvaleDorehCustomerDTRowChanged != null)) {
                    this.AvvaleDorehCustomerDTRowChanged(this, new AvvaleDorehCustomerDTRowChangeEvent(((AvvaleDorehCustomerDTRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed; as with the base RowChanging event, a handler
            /// that throws stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AvvaleDorehCustomerDTRowChanging != null)) {
                    this.AvvaleDorehCustomerDTRowChanging(this, new AvvaleDorehCustomerDTRowChangeEvent(((AvvaleDorehCustomerDTRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is marked deleted; reading the row's current values through the
            /// typed getters at this point throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AvvaleDorehCustomerDTRowDeleted != null)) {
                    this.AvvaleDorehCustomerDTRowDeleted(this, new AvvaleDorehCustomerDTRowChangeEvent(((AvvaleDorehCustomerDTRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion takes effect, while the row's values can still be read
            /// through the typed getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AvvaleDorehCustomerDTRowDeleting != null)) {
                    this.AvvaleDorehCustomerDTRowDeleting(this, new AvvaleDorehCustomerDTRowChangeEvent(((AvvaleDorehCustomerDTRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once, so the row leaves the
            /// collection and no pending deletion remains for a later AcceptChanges or save to pick
            /// up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAvvaleDorehCustomerDTRow(AvvaleDorehCustomerDTRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table used on its own. The type's content is a sequence of
            /// zero or more elements from the XML Schema namespace followed by at least one element
            /// from the diffgram namespace, both processed laxly, plus two fixed attributes naming
            /// the DataSet namespace and this table's type. The DataSet schema is then added to xs
            /// unless the byte comparison finds a copy already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                AvvaleDorehCustomer_DataSet ds = new AvvaleDorehCustomer_DataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue makes the schema part optional and
                // unbounded, while the diffgram element below keeps MinOccurs 1 and must appear.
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
                attribute2.FixedValue = "AvvaleDorehCustomerDTDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same comparison as in GetTypedDataSetSchema: a schema in xs whose written bytes
                // match this one means nothing is added and the type is returned as is.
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

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AvvaleDorehCustomerDTRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning typed table, cached once in the constructor. Every property reads its
            /// column from this table's column fields, so those fields must be bound for the row's
            /// accessors to work.
            /// </summary>
            private AvvaleDorehCustomerDTDataTable tableAvvaleDorehCustomerDT;
            
            /// <summary>
            /// Internal because the row is created through the table's NewRowFromBuilder; the cast
            /// of Table to the typed table depends on the row belonging to an
            /// AvvaleDorehCustomerDTDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AvvaleDorehCustomerDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAvvaleDorehCustomerDT = ((AvvaleDorehCustomerDTDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads column index 0 through the cached column and casts to string. A DBNull cell
            /// fails the cast with InvalidCastException, which is rethrown as StrongTypingException
            /// with the original as inner exception, so callers test IsFirstNameNull first. The
            /// setter writes through the same column, so the column's type conversion applies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.FirstNameColumn] = value;
                }
            }

            /// <summary>
            /// Index 1, string; a DBNull cell throws StrongTypingException, with IsLastNameNull as
            /// the guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.LastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.LastNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 2, string; guard reads with IsCustomerNameNull, since a new row holds DBNull
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.CustomerNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 3, string. Nothing in this table makes CustomerCode unique, so two rows can
            /// carry the same value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.CustomerCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCode\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.CustomerCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 4, string; guarded by IsAliasNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AliasName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.AliasNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AliasName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.AliasNameColumn] = value;
                }
            }

            /// <summary>
            /// Index 5, string; guarded by IsOfficeTelNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OfficeTel {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.OfficeTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfficeTel\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.OfficeTelColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 6, string; guarded by IsFaxNoNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FaxNo {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.FaxNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FaxNo\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.FaxNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 7, string; guarded by IsAddressNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.AddressColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 8, string; guarded by IsEconomicCodeNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EconomicCode {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.EconomicCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EconomicCode\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.EconomicCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 9, decimal. The unboxing cast needs a boxed decimal, which the column type
            /// ensures, so only a DBNull cell makes it throw; on a row fresh from NewRow this
            /// getter throws until a value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Etebar {
                get {
                    try {
                        return ((decimal)(this[this.tableAvvaleDorehCustomerDT.EtebarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Etebar\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.EtebarColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 10, string; guarded by IsNoeTarafHesabNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoeTarafHesab {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.NoeTarafHesabColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoeTarafHesab\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.NoeTarafHesabColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 11, string; guarded by IsDescriptionNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 12, decimal; a DBNull cell throws StrongTypingException, checked first with
            /// IsTakhfifPersentNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TakhfifPersent {
                get {
                    try {
                        return ((decimal)(this[this.tableAvvaleDorehCustomerDT.TakhfifPersentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TakhfifPersent\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.TakhfifPersentColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 13, decimal; guarded by IsPorsantNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Porsant {
                get {
                    try {
                        return ((decimal)(this[this.tableAvvaleDorehCustomerDT.PorsantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Porsant\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.PorsantColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 14, decimal; guarded by IsSumTakhfifNull. The value is stored as given; no
            /// code here derives it from other columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SumTakhfif {
                get {
                    try {
                        return ((decimal)(this[this.tableAvvaleDorehCustomerDT.SumTakhfifColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SumTakhfif\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.SumTakhfifColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 15, decimal; guarded by IsFirstBedBesNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FirstBedBes {
                get {
                    try {
                        return ((decimal)(this[this.tableAvvaleDorehCustomerDT.FirstBedBesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstBedBes\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.FirstBedBesColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 16, string; guarded by IsSarfaslCode_BedNull. The Bes counterpart is a
            /// separate column at index 36.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SarfaslCode_Bed {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.SarfaslCode_BedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SarfaslCode_Bed\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.SarfaslCode_BedColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 17, string; guarded by IsConnectCustNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConnectCustName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.ConnectCustNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConnectCustName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.ConnectCustNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 18, DateTime by unboxing. A DBNull cell throws StrongTypingException; there is
            /// no fallback date such as DateTime.MinValue, so check IsContactDateNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ContactDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAvvaleDorehCustomerDT.ContactDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactDate\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.ContactDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 19, string; guarded by IsConnectCustTelNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConnectCustTel {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.ConnectCustTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConnectCustTel\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.ConnectCustTelColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 20, string; guarded by IsConnectCustMobileNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConnectCustMobile {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.ConnectCustMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConnectCustMobile\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.ConnectCustMobileColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 21, string; guarded by IsVasetehNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VasetehName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.VasetehNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VasetehName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.VasetehNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 22, string despite the code-like name, so any text is stored unchecked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VasetehCodeN {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.VasetehCodeNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VasetehCodeN\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.VasetehCodeNColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 23, string; guarded by IsVasetehTelNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VasetehTel {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.VasetehTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VasetehTel\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.VasetehTelColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 24, string; guarded by IsVasetehCommentNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VasetehComment {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.VasetehCommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VasetehComment\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.VasetehCommentColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 25, decimal; guarded by IsVasetehMandehNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VasetehMandeh {
                get {
                    try {
                        return ((decimal)(this[this.tableAvvaleDorehCustomerDT.VasetehMandehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VasetehMandeh\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.VasetehMandehColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 26, int; any int is accepted, with no range check, and a DBNull cell throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BackNumberR {
                get {
                    try {
                        return ((int)(this[this.tableAvvaleDorehCustomerDT.BackNumberRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BackNumberR\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.BackNumberRColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 27, int; guarded by IsBackNumberGNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BackNumberG {
                get {
                    try {
                        return ((int)(this[this.tableAvvaleDorehCustomerDT.BackNumberGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BackNumberG\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.BackNumberGColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 28, int; guarded by IsBackNumberBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BackNumberB {
                get {
                    try {
                        return ((int)(this[this.tableAvvaleDorehCustomerDT.BackNumberBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BackNumberB\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.BackNumberBColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 29, int; guarded by IsForeColorRNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ForeColorR {
                get {
                    try {
                        return ((int)(this[this.tableAvvaleDorehCustomerDT.ForeColorRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ForeColorR\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.ForeColorRColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 30, int; guarded by IsForeColorGNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ForeColorG {
                get {
                    try {
                        return ((int)(this[this.tableAvvaleDorehCustomerDT.ForeColorGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ForeColorG\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.ForeColorGColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 31, int, the last of the six int columns; guarded by IsForeColorBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ForeColorB {
                get {
                    try {
                        return ((int)(this[this.tableAvvaleDorehCustomerDT.ForeColorBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ForeColorB\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.ForeColorBColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 32, string; guarded by IsOfficeMobileNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OfficeMobile {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.OfficeMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OfficeMobile\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.OfficeMobileColumn] = value;
                }
            }

            /// <summary>
            /// Index 33, string; no format check is made on the stored text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NationCode {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.NationCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NationCode\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.NationCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 34, string; stored as given, with no format check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.EmailColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 35, string; guarded by IsWebSiteNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebSite {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.WebSiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WebSite\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.WebSiteColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 36, string; guarded by IsSarfaslCode_BesNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SarfaslCode_Bes {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.SarfaslCode_BesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SarfaslCode_Bes\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.SarfaslCode_BesColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 37, the last decimal column; guarded by IsCustomerMandehNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CustomerMandeh {
                get {
                    try {
                        return ((decimal)(this[this.tableAvvaleDorehCustomerDT.CustomerMandehColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerMandeh\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.CustomerMandehColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 38, string; guarded by IsRegionNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegionName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.RegionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegionName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.RegionNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 39, string; guarded by IsCustomerGroupNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerGroupName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.CustomerGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerGroupName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.CustomerGroupNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 40, string; guarded by IsCustomerWorkTypeNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerWorkTypeName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.CustomerWorkTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerWorkTypeName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.CustomerWorkTypeNameColumn] = value;
                }
            }

            /// <summary>
            /// Index 41, string; guarded by IsCustomerWorkNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerWorkName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.CustomerWorkNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerWorkName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.CustomerWorkNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 42, string; guarded by IsPakhshCenterNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PakhshCenterName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.PakhshCenterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PakhshCenterName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.PakhshCenterNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Index 43, string; guarded by IsPakhshZoneNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PakhshZoneName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.PakhshZoneNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PakhshZoneName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.PakhshZoneNameColumn] = value;
                }
            }

            /// <summary>
            /// Index 44, the last column; guarded by IsMasirNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasirName {
                get {
                    try {
                        return ((string)(this[this.tableAvvaleDorehCustomerDT.MasirNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MasirName\' in table \'AvvaleDorehCustomerDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAvvaleDorehCustomerDT.MasirNameColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull on the cached column is how to tell, before reading FirstName, whether its
            /// getter would throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.FirstNameColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull rather than a C# null; reading FirstName afterwards throws
            /// StrongTypingException until a value is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableAvvaleDorehCustomerDT.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastNameNull() {
                this[this.tableAvvaleDorehCustomerDT.LastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tableAvvaleDorehCustomerDT.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerCodeNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.CustomerCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerCodeNull() {
                this[this.tableAvvaleDorehCustomerDT.CustomerCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAliasNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.AliasNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAliasNameNull() {
                this[this.tableAvvaleDorehCustomerDT.AliasNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfficeTelNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.OfficeTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfficeTelNull() {
                this[this.tableAvvaleDorehCustomerDT.OfficeTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNoNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.FaxNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNoNull() {
                this[this.tableAvvaleDorehCustomerDT.FaxNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableAvvaleDorehCustomerDT.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEconomicCodeNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.EconomicCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEconomicCodeNull() {
                this[this.tableAvvaleDorehCustomerDT.EconomicCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True on every row fresh from NewRow, since the Etebar column has no default value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEtebarNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.EtebarColumn);
            }
            
            /// <summary>
            /// The only way to clear Etebar: the decimal setter cannot receive DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEtebarNull() {
                this[this.tableAvvaleDorehCustomerDT.EtebarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoeTarafHesabNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.NoeTarafHesabColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoeTarafHesabNull() {
                this[this.tableAvvaleDorehCustomerDT.NoeTarafHesabColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAvvaleDorehCustomerDT.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTakhfifPersentNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.TakhfifPersentColumn);
            }
            
            /// <summary>
            /// Clears TakhfifPersent; its decimal setter cannot do this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTakhfifPersentNull() {
                this[this.tableAvvaleDorehCustomerDT.TakhfifPersentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPorsantNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.PorsantColumn);
            }
            
            /// <summary>
            /// Clears Porsant; its decimal setter cannot do this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPorsantNull() {
                this[this.tableAvvaleDorehCustomerDT.PorsantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSumTakhfifNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.SumTakhfifColumn);
            }
            
            /// <summary>
            /// Clears SumTakhfif; its decimal setter cannot do this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSumTakhfifNull() {
                this[this.tableAvvaleDorehCustomerDT.SumTakhfifColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstBedBesNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.FirstBedBesColumn);
            }
            
            /// <summary>
            /// Clears FirstBedBes; its decimal setter cannot do this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstBedBesNull() {
                this[this.tableAvvaleDorehCustomerDT.FirstBedBesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSarfaslCode_BedNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.SarfaslCode_BedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSarfaslCode_BedNull() {
                this[this.tableAvvaleDorehCustomerDT.SarfaslCode_BedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConnectCustNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.ConnectCustNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConnectCustNameNull() {
                this[this.tableAvvaleDorehCustomerDT.ConnectCustNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading ContactDate, whose getter has no fallback value for
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactDateNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.ContactDateColumn);
            }
            
            /// <summary>
            /// The only way to clear ContactDate, since its DateTime setter always stores a date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactDateNull() {
                this[this.tableAvvaleDorehCustomerDT.ContactDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConnectCustTelNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.ConnectCustTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConnectCustTelNull() {
                this[this.tableAvvaleDorehCustomerDT.ConnectCustTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConnectCustMobileNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.ConnectCustMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConnectCustMobileNull() {
                this[this.tableAvvaleDorehCustomerDT.ConnectCustMobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVasetehNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.VasetehNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVasetehNameNull() {
                this[this.tableAvvaleDorehCustomerDT.VasetehNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVasetehCodeNNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.VasetehCodeNColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVasetehCodeNNull() {
                this[this.tableAvvaleDorehCustomerDT.VasetehCodeNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVasetehTelNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.VasetehTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVasetehTelNull() {
                this[this.tableAvvaleDorehCustomerDT.VasetehTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVasetehCommentNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.VasetehCommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVasetehCommentNull() {
                this[this.tableAvvaleDorehCustomerDT.VasetehCommentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVasetehMandehNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.VasetehMandehColumn);
            }
            
            /// <summary>
            /// Clears VasetehMandeh; its decimal setter cannot do this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVasetehMandehNull() {
                this[this.tableAvvaleDorehCustomerDT.VasetehMandehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBackNumberRNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.BackNumberRColumn);
            }
            
            /// <summary>
            /// Clears BackNumberR, which its int setter cannot do; the same holds for the other
            /// five int columns below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBackNumberRNull() {
                this[this.tableAvvaleDorehCustomerDT.BackNumberRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBackNumberGNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.BackNumberGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBackNumberGNull() {
                this[this.tableAvvaleDorehCustomerDT.BackNumberGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBackNumberBNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.BackNumberBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBackNumberBNull() {
                this[this.tableAvvaleDorehCustomerDT.BackNumberBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForeColorRNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.ForeColorRColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForeColorRNull() {
                this[this.tableAvvaleDorehCustomerDT.ForeColorRColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForeColorGNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.ForeColorGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForeColorGNull() {
                this[this.tableAvvaleDorehCustomerDT.ForeColorGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForeColorBNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.ForeColorBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForeColorBNull() {
                this[this.tableAvvaleDorehCustomerDT.ForeColorBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOfficeMobileNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.OfficeMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOfficeMobileNull() {
                this[this.tableAvvaleDorehCustomerDT.OfficeMobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNationCodeNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.NationCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNationCodeNull() {
                this[this.tableAvvaleDorehCustomerDT.NationCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableAvvaleDorehCustomerDT.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebSiteNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.WebSiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebSiteNull() {
                this[this.tableAvvaleDorehCustomerDT.WebSiteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSarfaslCode_BesNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.SarfaslCode_BesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSarfaslCode_BesNull() {
                this[this.tableAvvaleDorehCustomerDT.SarfaslCode_BesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerMandehNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.CustomerMandehColumn);
            }
            
            /// <summary>
            /// Clears CustomerMandeh; its decimal setter cannot do this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerMandehNull() {
                this[this.tableAvvaleDorehCustomerDT.CustomerMandehColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.RegionNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionNameNull() {
                this[this.tableAvvaleDorehCustomerDT.RegionNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerGroupNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.CustomerGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerGroupNameNull() {
                this[this.tableAvvaleDorehCustomerDT.CustomerGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerWorkTypeNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.CustomerWorkTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerWorkTypeNameNull() {
                this[this.tableAvvaleDorehCustomerDT.CustomerWorkTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerWorkNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.CustomerWorkNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerWorkNameNull() {
                this[this.tableAvvaleDorehCustomerDT.CustomerWorkNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPakhshCenterNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.PakhshCenterNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPakhshCenterNameNull() {
                this[this.tableAvvaleDorehCustomerDT.PakhshCenterNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPakhshZoneNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.PakhshZoneNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPakhshZoneNameNull() {
                this[this.tableAvvaleDorehCustomerDT.PakhshZoneNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasirNameNull() {
                return this.IsNull(this.tableAvvaleDorehCustomerDT.MasirNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasirNameNull() {
                this[this.tableAvvaleDorehCustomerDT.MasirNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AvvaleDorehCustomerDTRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are fixed at construction and exposed read-only.
            /// </summary>
            private AvvaleDorehCustomerDTRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the table's four row-event overrides with the row cast to the typed row and
            /// the action copied from the base event args, for example Add when a row is attached
            /// through Rows.Add, or Delete in the deleting events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AvvaleDorehCustomerDTRowChangeEvent(AvvaleDorehCustomerDTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AvvaleDorehCustomerDTRow Row {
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

        /// <summary>
        /// Signature shared by the four typed row events; sender is the table that raises them.
        /// </summary>
        public delegate void AvvaleDorehCustomerDTRowChangeEventHandler(object sender, AvvaleDorehCustomerDTRowChangeEvent e);
    }
}

#pragma warning restore 1591
