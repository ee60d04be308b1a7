/*
 * Holds assignment history records in one typed table with four columns (an assignment GUID, two
 * integer codes and a submit time) and lets the XML serializer read and write them together with
 * their schema. The constructor builds the schema once. Clone and ReadXmlSerializable both end
 * with InitVars, which finds the table and its columns again by name so the typed properties point
 * at the objects now in the Tables collection. Rows come from the table's row factory, so rows
 * created by the table are HistoryRow instances. GetTypedDataSetSchema is the schema hook that the
 * class attribute names for the XML serializer.
 */
#pragma warning disable 1591

namespace TimeTracker.WebStatusing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AssnHistoryDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class AssnHistoryDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached reference to the History table. InitClass sets it, and InitVars reads it again;
        /// it is null whenever the Tables collection holds no table by that name.
        /// </summary>
        private HistoryDataTable tableHistory;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AssnHistoryDataSet() {
            // BeginInit and EndInit wrap InitClass so that the table and its columns are set up as
            // one initialization step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HistoryDataTable History {
            get {
                return this.tableHistory;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone gives a new instance of this type with the schema but no rows. InitVars
            // then points tableHistory at the History table in the copy's own Tables collection,
            // so the copy's History property returns that table.
            AssnHistoryDataSet cln = ((AssnHistoryDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Returning false reports that the Tables collection has nothing to persist; Relations
        /// below and the History property answer the same way.
        /// </summary>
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
            // IncludeSchema means the XML carries its own schema. In that case the data is loaded
            // into a plain DataSet first and then merged in; otherwise the XML is read straight
            // into the schema this instance already has.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the table built by the constructor, so only tables found in the
                // incoming XML are rebuilt.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // The typed table has to be added before Merge. Merge then finds a table named
                // History and fills this HistoryDataTable, instead of adding a plain DataTable
                // that the cast in InitVars would reject.
                if ((ds.Tables["History"] != null)) {
                    // The wrapper copies only the name and table settings, with no columns. Its
                    // columns and rows arrive through the Merge below, which may create columns
                    // because of MissingSchemaAction.Add.
                    base.Tables.Add(new HistoryDataTable(ds.Tables["History"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Because Reset has emptied this instance, Merge copies every row of ds.
                // MissingSchemaAction.Add creates any column or table that is present in ds but
                // not here.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds tableHistory and its column fields to whatever the merge produced; a
                // column that is absent from the XML leaves its field null.
                this.InitVars();
            }
            else {
                // Without an embedded schema, the data lands in the existing History table and its
                // four columns. InitVars then refreshes the cached fields by name.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The schema is written to memory and parsed back into an XmlSchema object. Position
            // must be rewound to 0 first, or the reader starts at the end of the stream and finds
            // nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The cast requires that any table named History is a HistoryDataTable. If no such
            // table exists, the field becomes null and the History property returns null.
            this.tableHistory = ((HistoryDataTable)(base.Tables["History"]));
            if ((this.tableHistory != null)) {
                this.tableHistory.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "AssnHistoryDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.microsoft.com/office/project/server/webservices/AssnHistoryDataSet/";
            this.EnforceConstraints = true;
            this.tableHistory = new HistoryDataTable();
            base.Tables.Add(this.tableHistory);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHistory() {
            return false;
        }

        /// <summary>
        /// Returns a complex type whose only content is an xs:any in this dataset's namespace, and
        /// adds the full dataset schema to xs. The add is skipped when a schema already in xs under
        /// the same target namespace writes out to the same bytes. A different schema under that
        /// namespace is left in place, and this one is added beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            AssnHistoryDataSet ds = new AssnHistoryDataSet();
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
                        // s2 is truncated before each candidate schema is written, so no bytes
                        // from the previous candidate remain. Lengths are compared first: for
                        // example, 1,480 bytes against 1,512 skips the byte walk entirely.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop body is intended. All the work happens in the
                            // condition, which reads one byte from each stream on every pass.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 ends the search: the type is returned and xs
                            // is left unchanged.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams even when the early return on a match
                    // leaves the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for this namespace or when no candidate matched.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Column references cached for the typed accessors. InitClass fills them for a new
            /// table; InitVars looks them up by name after a read or a clone.
            /// </summary>
            private global::System.Data.DataColumn columnASSN_UID;

            private global::System.Data.DataColumn columnASSN_TRANS_TYPE_ENUM;

            private global::System.Data.DataColumn columnASSN_TRANS_ACTION_ENUM;

            private global::System.Data.DataColumn columnASSN_TRANS_SUBMIT_DATE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistoryDataTable() {
                // TableName is set before InitClass so the table is called History, which is the
                // name the dataset's InitVars and ReadXmlSerializable look for.
                this.TableName = "History";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies an existing table's settings but no columns or rows. The table must belong to
            /// a DataSet, because that DataSet's properties are read. CaseSensitive, Locale and
            /// Namespace are copied only where they differ from the owning DataSet's values; equal
            /// values stay unset and are inherited from whichever DataSet this table joins.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name. A table set to fr-FR inside an en-US
                // DataSet keeps fr-FR here, while two en-US values leave Locale unset.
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
            /// This and the other column accessors return the cached field. For a table built by
            /// the copying constructor, that field stays null until InitVars has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_UIDColumn {
                get {
                    return this.columnASSN_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_TRANS_TYPE_ENUMColumn {
                get {
                    return this.columnASSN_TRANS_TYPE_ENUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_TRANS_ACTION_ENUMColumn {
                get {
                    return this.columnASSN_TRANS_ACTION_ENUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_TRANS_SUBMIT_DATEColumn {
                get {
                    return this.columnASSN_TRANS_SUBMIT_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates the rows of this table. An index
            /// outside 0 to Count-1 throws from the Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HistoryRow this[int index] {
                get {
                    return ((HistoryRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // A lookup by name returns null for any column the table does not have.
                this.columnASSN_UID = base.Columns["ASSN_UID"];
                this.columnASSN_TRANS_TYPE_ENUM = base.Columns["ASSN_TRANS_TYPE_ENUM"];
                this.columnASSN_TRANS_ACTION_ENUM = base.Columns["ASSN_TRANS_ACTION_ENUM"];
                this.columnASSN_TRANS_SUBMIT_DATE = base.Columns["ASSN_TRANS_SUBMIT_DATE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in this order, which gives them ordinals 0 to 3.
                // MappingType.Element writes each value as a child element of the row in XML.
                this.columnASSN_UID = new global::System.Data.DataColumn("ASSN_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UID);
                this.columnASSN_TRANS_TYPE_ENUM = new global::System.Data.DataColumn("ASSN_TRANS_TYPE_ENUM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_TRANS_TYPE_ENUM);
                this.columnASSN_TRANS_ACTION_ENUM = new global::System.Data.DataColumn("ASSN_TRANS_ACTION_ENUM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_TRANS_ACTION_ENUM);
                this.columnASSN_TRANS_SUBMIT_DATE = new global::System.Data.DataColumn("ASSN_TRANS_SUBMIT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_TRANS_SUBMIT_DATE);
            }

            /// <summary>
            /// DataTable calls this whenever it creates a row, for example in NewRow or while
            /// loading XML, so its rows are HistoryRow objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HistoryRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports to DataTable the same row type that NewRowFromBuilder creates.
                return typeof(HistoryRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HistoryRow : global::System.Data.DataRow {

            private HistoryDataTable tableHistory;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached already cast, so row members can reach the typed
                // column fields. The cast holds for rows made by
                // HistoryDataTable.NewRowFromBuilder.
                this.tableHistory = ((HistoryDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
