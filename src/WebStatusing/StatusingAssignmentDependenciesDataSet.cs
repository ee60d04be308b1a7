/*
 * Models a summary task path as one typed table. Each row carries a task GUID, a task name and an
 * integer outline level, and the table can be read from and written to XML without losing its
 * schema. Construction creates the table and its three columns. After Clone or an XML read,
 * InitVars looks up the table and its columns again by name so the typed properties track the
 * current objects. Rows are built by the table's row factory as SummaryTaskPathRow, whose
 * TASK_NAME property reads and writes the name column and turns a DBNull cell into a
 * StrongTypingException.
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
    [global::System.Xml.Serialization.XmlRootAttribute("StatusingAssignmentDependenciesDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class StatusingAssignmentDependenciesDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Typed handle on the SummaryTaskPath table. It is assigned in InitClass, reassigned in
        /// InitVars, and null when no table of that name is present.
        /// </summary>
        private SummaryTaskPathDataTable tableSummaryTaskPath;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StatusingAssignmentDependenciesDataSet() {
            // InitClass runs between BeginInit and EndInit, so the dataset's name, namespace,
            // table and columns are set up as one initialization step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SummaryTaskPathDataTable SummaryTaskPath {
            get {
                return this.tableSummaryTaskPath;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The base copy holds the schema and no rows. InitVars rebinds tableSummaryTaskPath to
            // the table inside the copy, so SummaryTaskPath on the copy returns the copy's table.
            StatusingAssignmentDependenciesDataSet cln = ((StatusingAssignmentDependenciesDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Reports the Tables collection as not needing persistence; Relations and SummaryTaskPath
        /// answer false in the same way.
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
            // When the reader's XML includes a schema, that schema drives which tables and columns
            // are built. Without one, the XML is loaded into the table and columns created by the
            // constructor.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Clearing the instance first means the constructor's table does not survive
                // alongside the one built from the XML.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // Adding the typed wrapper before Merge gives the merge a SummaryTaskPath table to
                // fill. Otherwise the merge would add an untyped DataTable, and InitVars could not
                // cast it to SummaryTaskPathDataTable.
                if ((ds.Tables["SummaryTaskPath"] != null)) {
                    // The wrapper starts with no columns; Merge supplies them together with the
                    // rows.
                    base.Tables.Add(new SummaryTaskPathDataTable(ds.Tables["SummaryTaskPath"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Rows from ds are copied into the now empty instance, and MissingSchemaAction.Add
                // creates the columns and tables that the wrapper lacks.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // After the merge, the column fields are found by name; a column missing from the
                // XML leaves its field null.
                this.InitVars();
            }
            else {
                // The data fills the existing table and columns, and InitVars then re-reads the
                // cached fields from the Tables collection.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream holds the schema just written. Rewinding to position 0 lets
            // XmlSchema.Read parse it from the beginning instead of from the end.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Any table named SummaryTaskPath must be a SummaryTaskPathDataTable for this cast to
            // succeed. With no such table, the field is set to null.
            this.tableSummaryTaskPath = ((SummaryTaskPathDataTable)(base.Tables["SummaryTaskPath"]));
            if ((this.tableSummaryTaskPath != null)) {
                this.tableSummaryTaskPath.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "StatusingAssignmentDependenciesDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.microsoft.com/office/project/server/webservices/StatusingAssignmentDependenciesDataSet/";
            this.EnforceConstraints = true;
            this.tableSummaryTaskPath = new SummaryTaskPathDataTable();
            base.Tables.Add(this.tableSummaryTaskPath);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSummaryTaskPath() {
            return false;
        }

        /// <summary>
        /// Builds a complex type holding only an xs:any for this dataset's namespace, and registers
        /// the dataset's own schema in xs unless an identical one is already there. Identical means
        /// a schema under the same target namespace whose written form has the same length and the
        /// same bytes; otherwise dsSchema is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            StatusingAssignmentDependenciesDataSet ds = new StatusingAssignmentDependenciesDataSet();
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
                        // s2 is cleared before each candidate is written, so a shorter candidate
                        // never carries bytes left from a longer one. Only candidates whose length
                        // equals s1's, say 2,048 and 2,048, reach the byte-by-byte walk.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The condition reads one byte from each stream per pass, so the loop
                            // needs no body.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // If the walk has consumed all of s1, the candidate counts as
                            // identical; the type is returned and nothing is added to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed in the finally block, on the early return as well as
                    // at the end of the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for the target namespace or when every candidate
            // differed.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SummaryTaskPathDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Cached columns behind the typed accessors. InitClass creates them; InitVars looks
            /// them up by name after a clone or an XML read.
            /// </summary>
            private global::System.Data.DataColumn columnTASK_UID;

            private global::System.Data.DataColumn columnTASK_NAME;

            private global::System.Data.DataColumn columnTASK_OUTLINE_LEVEL;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SummaryTaskPathDataTable() {
                // The name is set before InitClass because the dataset finds this table by the
                // name SummaryTaskPath.
                this.TableName = "SummaryTaskPath";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Takes only table-level settings from an existing table, with no columns or rows. The
            /// table must have a DataSet, whose values are read for comparison. CaseSensitive,
            /// Locale and Namespace are set here only when the table's value differs from its
            /// DataSet's, so matching values stay inherited from the DataSet this table is later
            /// added to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SummaryTaskPathDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their names. A de-DE table inside a de-DE DataSet
                // leaves Locale unset, while an en-GB table inside it sets Locale to en-GB.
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
            /// Returns the cached column, which is null for a table made by the copying constructor
            /// until InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_UIDColumn {
                get {
                    return this.columnTASK_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_NAMEColumn {
                get {
                    return this.columnTASK_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_OUTLINE_LEVELColumn {
                get {
                    return this.columnTASK_OUTLINE_LEVEL;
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
            /// The cast succeeds because this table's rows are created by NewRowFromBuilder. An
            /// index outside 0 to Count-1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SummaryTaskPathRow this[int index] {
                get {
                    return ((SummaryTaskPathRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Columns are found by name, and any column the table lacks yields null.
                this.columnTASK_UID = base.Columns["TASK_UID"];
                this.columnTASK_NAME = base.Columns["TASK_NAME"];
                this.columnTASK_OUTLINE_LEVEL = base.Columns["TASK_OUTLINE_LEVEL"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The column order gives TASK_UID, TASK_NAME and TASK_OUTLINE_LEVEL the ordinals
                // 0, 1 and 2. MappingType.Element stores each value as a child element of the row
                // in XML.
                this.columnTASK_UID = new global::System.Data.DataColumn("TASK_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_UID);
                this.columnTASK_NAME = new global::System.Data.DataColumn("TASK_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_NAME);
                this.columnTASK_OUTLINE_LEVEL = new global::System.Data.DataColumn("TASK_OUTLINE_LEVEL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_OUTLINE_LEVEL);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Called by DataTable for every new row, whether from NewRow or during XML
                // loading, so the rows are SummaryTaskPathRow objects.
                return new SummaryTaskPathRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells DataTable the row type, matching what NewRowFromBuilder returns.
                return typeof(SummaryTaskPathRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SummaryTaskPathRow : global::System.Data.DataRow {

            private SummaryTaskPathDataTable tableSummaryTaskPath;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SummaryTaskPathRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Keeps the owning table already cast, so TASK_NAME can reach TASK_NAMEColumn
                // without casting on every access.
                this.tableSummaryTaskPath = ((SummaryTaskPathDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TASK_NAME {
                get {
                    try {
                        // A DBNull cell cannot be cast to string, and the resulting
                        // InvalidCastException is rethrown as a StrongTypingException that names
                        // the column and table and keeps the original as the inner exception.
                        return ((string)(this[this.tableSummaryTaskPath.TASK_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_NAME\' in table \'SummaryTaskPath\' is DBNull.", e);
                    }
                }
                set {
                    // The value is stored directly in the TASK_NAME cell of this row.
                    this[this.tableSummaryTaskPath.TASK_NAMEColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
