/*
 * Holds an in-memory cache of resources as one "Resources" table whose rows carry a Guid key
 * RES_UID and a string RES_NAME. The public constructor builds that schema through InitClass,
 * while Clone and XML deserialization let the base DataSet rebuild the tables and then call
 * InitVars to re-cache the table and column references by name. XML that carries an inline schema
 * is loaded into a scratch DataSet and merged in, and schema export goes through
 * GetSchemaSerializable. GetTypedDataSetSchema adds the set's schema to a caller's XmlSchemaSet
 * unless its byte comparison finds an existing match. The table's row factory overrides make every
 * row a ResourcesRow, which the typed indexer and finder rely on when they cast.
 */
#pragma warning disable 1591

namespace TimeTracker.WebResource {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ResourceDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ResourceDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached reference to the "Resources" table, set by InitClass or InitVars; after InitVars
        /// it is null if the loaded data held no table of that name.
        /// </summary>
        private ResourcesDataTable tableResources;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResourceDataSet() {
            // BeginInit and EndInit bracket InitClass so that the table and its constraints are
            // added as one initialization.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ResourcesDataTable Resources {
            get {
                return this.tableResources;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            ResourceDataSet cln = ((ResourceDataSet)(base.Clone()));
            // Re-points the copy's cached table and column fields at the copy's own Tables
            // entries, looked up by name.
            cln.InitVars();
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
            // With an inline schema the data is first read into a plain DataSet, and the typed
            // table and the dataset settings are then rebuilt from it. Otherwise the XML is read
            // straight into the schema this instance already has.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Clears the existing tables, so the typed table added next is the only one when
                // the merge runs.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Resources"] != null)) {
                    // The copy constructor takes only table-level settings and no columns, so
                    // columns and rows arrive through the Merge below.
                    base.Tables.Add(new ResourcesDataTable(ds.Tables["Resources"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add creates the columns the typed table lacks, which is all
                // of them here, and preserveChanges false lets the incoming values win.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the cached fields to the merged columns. If the XML had no Resources
                // table, tableResources stays null.
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the schema to memory and parses it back to get an XmlSchema object.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream so the reader starts at the first byte that was written.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableResources = ((ResourcesDataTable)(base.Tables["Resources"]));
            if ((this.tableResources != null)) {
                this.tableResources.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ResourceDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.microsoft.com/office/project/server/webservices/ResourceDataSet/";
            this.EnforceConstraints = true;
            this.tableResources = new ResourcesDataTable();
            base.Tables.Add(this.tableResources);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeResources() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the schema.
            ResourceDataSet ds = new ResourceDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned type is a sequence holding a single wildcard element restricted to the
            // dataset namespace.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If schemas for this target namespace are already registered, each one is serialized
            // and compared byte for byte with this set's schema before deciding whether to add it.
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
                        // Streams of different lengths are not compared byte by byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream, stopping at the end of s1 or after
                            // the first unequal pair. The check below treats s1 reaching its end
                            // as a match and returns without adding.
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
                    // Runs on both the early return and the fall-through, so the streams are
                    // closed either way.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No registered schema passed the comparison, so this set's schema is added.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResourcesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Cached column references, assigned by InitClass on construction and re-read by name
            /// in InitVars after a clone or merge.
            /// </summary>
            private global::System.Data.DataColumn columnRES_UID;

            private global::System.Data.DataColumn columnRES_NAME;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourcesDataTable() {
                // "Resources" is the name that InitVars and ReadXmlSerializable look up in the
                // Tables collection.
                this.TableName = "Resources";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourcesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names rather than by reference.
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
            public global::System.Data.DataColumn RES_UIDColumn {
                get {
                    return this.columnRES_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_NAMEColumn {
                get {
                    return this.columnRES_NAME;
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
            public ResourcesRow this[int index] {
                get {
                    // Casting works because NewRowFromBuilder creates every row as a ResourcesRow.
                    // An out-of-range index throws from Rows.
                    return ((ResourcesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourcesRow FindByRES_UID(global::System.Guid RES_UID) {
                // Rows.Find searches the primary key set up in InitClass and returns null when no
                // row has the given Guid.
                return ((ResourcesRow)(this.Rows.Find(new object[] {
                        RES_UID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Name lookups return null for a missing column, which leaves the typed accessors
                // null.
                this.columnRES_UID = base.Columns["RES_UID"];
                this.columnRES_NAME = base.Columns["RES_NAME"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRES_UID = new global::System.Data.DataColumn("RES_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_UID);
                this.columnRES_NAME = new global::System.Data.DataColumn("RES_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_NAME);
                // The third argument, true, makes RES_UID the table's primary key, which
                // FindByRES_UID depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRES_UID}, true));
                // A RES_UID value must be present and distinct, so adding a row with no key or a
                // repeated key fails under EnforceConstraints.
                this.columnRES_UID.AllowDBNull = false;
                this.columnRES_UID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Row factory used by NewRow and by loading, so every row in this table is a
                // ResourcesRow.
                return new ResourcesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ResourcesRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResourcesRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed reference to the owning table, used to reach its cached column objects.
            /// </summary>
            private ResourcesDataTable tableResources;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourcesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResources = ((ResourcesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RES_NAME {
                get {
                    try {
                        // A DBNull value cannot be cast to string; the InvalidCastException is
                        // rethrown as a StrongTypingException that names the column.
                        return ((string)(this[this.tableResources.RES_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_NAME\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_NAMEColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
