#pragma warning disable 1591

namespace TimeTracker.WebResource {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ResourceAssignmentDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ResourceAssignmentDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached reference to the typed table. It is set by InitClass and refreshed by InitVars,
        /// and it becomes null if InitVars finds no table named ResourceAssignment.
        /// </summary>
        private ResourceAssignmentDataTable tableResourceAssignment;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResourceAssignmentDataSet() {
            // BeginInit and EndInit wrap InitClass, so the table and its constraint are added as
            // one initialization batch.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ResourceAssignmentDataTable ResourceAssignment {
            get {
                // Returns the cached field, not a lookup by name. If base.Tables changes without a
                // following InitVars call, this value can be stale.
                return this.tableResourceAssignment;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone copies only the schema into a new instance of this type, and no rows come
            // with it.
            ResourceAssignmentDataSet cln = ((ResourceAssignmentDataSet)(base.Clone()));
            // Rebinds the clone's cached table and column fields to the clone's own Tables
            // collection. Without this step they could still refer to objects that belong to this
            // instance.
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            // Returning false means the Tables collection is not marked for serialization. The
            // table is reached through the typed ResourceAssignment property instead.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // XML that carries its own schema goes down the first branch. Otherwise the reader is
            // read against the schema this class already built.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the table that InitClass created, so the table read from the XML
                // takes its place and no duplicate name arises.
                this.Reset();
                // Reads into a plain, untyped DataSet first, so the incoming schema and data are
                // parsed without the typed table's column rules.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ResourceAssignment"] != null)) {
                    // Wraps the incoming table in the typed class through its copy constructor.
                    // That constructor copies only the name and settings, and the columns arrive
                    // later through Merge.
                    base.Tables.Add(new ResourceAssignmentDataTable(ds.Tables["ResourceAssignment"]));
                }
                // Copies the dataset-level settings from the parsed data, so this instance matches
                // what was read.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add creates any columns the typed table lacks and
                // then copies in the rows. Passing false means incoming values are not protected
                // in favour of existing changes.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must follow Merge, because the columns only exist after the merge. Called
                // earlier, the column fields would be null.
                this.InitVars();
            }
            else {
                // The schema built by InitClass is kept, and rows are read into it.
                this.ReadXml(reader);
                // Rebinds the cached fields after reading, in case ReadXml changed the
                // collections.
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and then parsed back, which turns this instance's
            // schema into an XmlSchema object.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing. If it is not, the reader starts at the end
            // and finds no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The Tables indexer yields null when no table has this name. A table of a different
            // class here would make the cast throw.
            this.tableResourceAssignment = ((ResourceAssignmentDataTable)(base.Tables["ResourceAssignment"]));
            if ((this.tableResourceAssignment != null)) {
                // Only a present table has its column fields refreshed. When the table is null,
                // this step is skipped.
                this.tableResourceAssignment.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Sets the dataset name, prefix and namespace that the schema written by
            // GetSchemaSerializable carries.
            this.DataSetName = "ResourceAssignmentDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.microsoft.com/office/project/server/webservices/ResourceAssignmentDataSet/";
            // With constraints enforced, the table's primary key and its not-null rules are
            // checked as rows are added or changed.
            this.EnforceConstraints = true;
            this.tableResourceAssignment = new ResourceAssignmentDataTable();
            base.Tables.Add(this.tableResourceAssignment);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeResourceAssignment() {
            // Returning false keeps the designer from writing out the typed table property.
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance is built only to supply its namespace and its schema.
            ResourceAssignmentDataSet ds = new ResourceAssignmentDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned type is a sequence holding one xs:any in the dataset's namespace. The
            // element content is then described by the separate schema that gets added to xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If the set already holds schemas for this target namespace, each one is compared
            // byte by byte against this schema. Adding an equal one a second time could clash.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // This schema is serialized only once into s1, and each candidate from the set
                    // is written into s2.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is emptied before each candidate, so an earlier, longer schema leaves
                        // no bytes behind.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A length check comes first, because streams of different length can be
                        // skipped without comparing bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop advances both streams while their bytes agree. For example,
                            // with two 5-byte streams that differ at the third byte, it stops with
                            // Position at 3, which is not 5, so the candidate is passed over.
                            // Streams that are identical read through to Position 5 and match.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                // On a match, the type is returned without adding the schema
                                // again.
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema exists for the namespace or when the comparison accepted no
            // candidate. In both cases this schema is registered in the set.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResourceAssignmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// The column fields are cached DataColumn references. InitClass creates them on a new
            /// table, and InitVars looks them up again by name after the columns have been rebuilt
            /// elsewhere.
            /// </summary>
            private global::System.Data.DataColumn columnASSN_UID;

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnRES_UID;

            private global::System.Data.DataColumn columnTASK_UID;

            private global::System.Data.DataColumn columnPROJ_NAME;

            private global::System.Data.DataColumn columnTASK_NAME;

            private global::System.Data.DataColumn columnRES_NAME;

            private global::System.Data.DataColumn columnASSN_START_DATE;

            private global::System.Data.DataColumn columnASSN_FINISH_DATE;

            private global::System.Data.DataColumn columnASSN_PCT_WORK_COMPLETE;

            private global::System.Data.DataColumn columnASSN_WORK;

            private global::System.Data.DataColumn columnASSN_ACT_WORK;

            private global::System.Data.DataColumn columnASSN_REM_WORK;

            private global::System.Data.DataColumn columnASSN_IS_CONFIRMED;

            private global::System.Data.DataColumn columnASSN_RESPONSE_PENDING;

            private global::System.Data.DataColumn columnASSN_UPDATE_NEEDED;

            private global::System.Data.DataColumn columnWASSN_NOTE_STATUS;

            private global::System.Data.DataColumn columnWASSN_SEND_UPDATE_DATE;

            private global::System.Data.DataColumn columnASSN_UNITS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourceAssignmentDataTable() {
                // The table name is set before InitClass, and the dataset later looks the table up
                // by this name.
                this.TableName = "ResourceAssignment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourceAssignmentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only where the source table
                // differs from its dataset. Otherwise the new table keeps inheriting them. The
                // source table must belong to a DataSet, because table.DataSet is dereferenced
                // here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their ToString form, which is the culture name.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are always copied, whether or not they differ.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_UIDColumn {
                get {
                    // Each column accessor returns the cached field, which is null until InitClass
                    // or InitVars has set it.
                    return this.columnASSN_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_UIDColumn {
                get {
                    return this.columnRES_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_UIDColumn {
                get {
                    return this.columnTASK_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_NAMEColumn {
                get {
                    return this.columnPROJ_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_NAMEColumn {
                get {
                    return this.columnTASK_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_NAMEColumn {
                get {
                    return this.columnRES_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_START_DATEColumn {
                get {
                    return this.columnASSN_START_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_FINISH_DATEColumn {
                get {
                    return this.columnASSN_FINISH_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_PCT_WORK_COMPLETEColumn {
                get {
                    return this.columnASSN_PCT_WORK_COMPLETE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_WORKColumn {
                get {
                    return this.columnASSN_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_ACT_WORKColumn {
                get {
                    return this.columnASSN_ACT_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_REM_WORKColumn {
                get {
                    return this.columnASSN_REM_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_IS_CONFIRMEDColumn {
                get {
                    return this.columnASSN_IS_CONFIRMED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_RESPONSE_PENDINGColumn {
                get {
                    return this.columnASSN_RESPONSE_PENDING;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_UPDATE_NEEDEDColumn {
                get {
                    return this.columnASSN_UPDATE_NEEDED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_NOTE_STATUSColumn {
                get {
                    return this.columnWASSN_NOTE_STATUS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_SEND_UPDATE_DATEColumn {
                get {
                    return this.columnWASSN_SEND_UPDATE_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_UNITSColumn {
                get {
                    return this.columnASSN_UNITS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts every row in the Rows collection. That includes rows marked deleted
                    // but not yet accepted.
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourceAssignmentRow this[int index] {
                get {
                    // Casts the row at the index to the typed row. An index outside 0 to Count-1
                    // throws from the Rows indexer.
                    return ((ResourceAssignmentRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourceAssignmentRow FindByASSN_UIDPROJ_UIDRES_UID(global::System.Guid ASSN_UID, global::System.Guid PROJ_UID, global::System.Guid RES_UID) {
                // Find searches the primary key set by Constraint1 in InitClass, so the values
                // must be passed in that order: assignment, project, resource. It returns null
                // when no row matches.
                return ((ResourceAssignmentRow)(this.Rows.Find(new object[] {
                        ASSN_UID,
                        PROJ_UID,
                        RES_UID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Enumerates the Rows collection. Each item is a ResourceAssignmentRow because
                // NewRowFromBuilder creates every row.
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each column is looked up by name. A name that is not present leaves its field
                // null, and the matching row property would then fail.
                this.columnASSN_UID = base.Columns["ASSN_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnRES_UID = base.Columns["RES_UID"];
                this.columnTASK_UID = base.Columns["TASK_UID"];
                this.columnPROJ_NAME = base.Columns["PROJ_NAME"];
                this.columnTASK_NAME = base.Columns["TASK_NAME"];
                this.columnRES_NAME = base.Columns["RES_NAME"];
                this.columnASSN_START_DATE = base.Columns["ASSN_START_DATE"];
                this.columnASSN_FINISH_DATE = base.Columns["ASSN_FINISH_DATE"];
                this.columnASSN_PCT_WORK_COMPLETE = base.Columns["ASSN_PCT_WORK_COMPLETE"];
                this.columnASSN_WORK = base.Columns["ASSN_WORK"];
                this.columnASSN_ACT_WORK = base.Columns["ASSN_ACT_WORK"];
                this.columnASSN_REM_WORK = base.Columns["ASSN_REM_WORK"];
                this.columnASSN_IS_CONFIRMED = base.Columns["ASSN_IS_CONFIRMED"];
                this.columnASSN_RESPONSE_PENDING = base.Columns["ASSN_RESPONSE_PENDING"];
                this.columnASSN_UPDATE_NEEDED = base.Columns["ASSN_UPDATE_NEEDED"];
                this.columnWASSN_NOTE_STATUS = base.Columns["WASSN_NOTE_STATUS"];
                this.columnWASSN_SEND_UPDATE_DATE = base.Columns["WASSN_SEND_UPDATE_DATE"];
                this.columnASSN_UNITS = base.Columns["ASSN_UNITS"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is added as an XML element. The four UID columns hold Guid values,
                // and the other columns hold string, DateTime, int, double or bool values as
                // declared.
                this.columnASSN_UID = new global::System.Data.DataColumn("ASSN_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnRES_UID = new global::System.Data.DataColumn("RES_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_UID);
                this.columnTASK_UID = new global::System.Data.DataColumn("TASK_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_UID);
                this.columnPROJ_NAME = new global::System.Data.DataColumn("PROJ_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_NAME);
                this.columnTASK_NAME = new global::System.Data.DataColumn("TASK_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_NAME);
                this.columnRES_NAME = new global::System.Data.DataColumn("RES_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_NAME);
                this.columnASSN_START_DATE = new global::System.Data.DataColumn("ASSN_START_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_START_DATE);
                this.columnASSN_FINISH_DATE = new global::System.Data.DataColumn("ASSN_FINISH_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_FINISH_DATE);
                this.columnASSN_PCT_WORK_COMPLETE = new global::System.Data.DataColumn("ASSN_PCT_WORK_COMPLETE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_PCT_WORK_COMPLETE);
                this.columnASSN_WORK = new global::System.Data.DataColumn("ASSN_WORK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_WORK);
                this.columnASSN_ACT_WORK = new global::System.Data.DataColumn("ASSN_ACT_WORK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_WORK);
                this.columnASSN_REM_WORK = new global::System.Data.DataColumn("ASSN_REM_WORK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_WORK);
                this.columnASSN_IS_CONFIRMED = new global::System.Data.DataColumn("ASSN_IS_CONFIRMED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_IS_CONFIRMED);
                this.columnASSN_RESPONSE_PENDING = new global::System.Data.DataColumn("ASSN_RESPONSE_PENDING", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_RESPONSE_PENDING);
                this.columnASSN_UPDATE_NEEDED = new global::System.Data.DataColumn("ASSN_UPDATE_NEEDED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UPDATE_NEEDED);
                this.columnWASSN_NOTE_STATUS = new global::System.Data.DataColumn("WASSN_NOTE_STATUS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_NOTE_STATUS);
                this.columnWASSN_SEND_UPDATE_DATE = new global::System.Data.DataColumn("WASSN_SEND_UPDATE_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_SEND_UPDATE_DATE);
                this.columnASSN_UNITS = new global::System.Data.DataColumn("ASSN_UNITS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UNITS);
                // The final true argument makes this three-column unique constraint the table's
                // primary key. Two rows with equal ASSN_UID, PROJ_UID and RES_UID values break it
                // even when their TASK_UID values differ.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnASSN_UID,
                                this.columnPROJ_UID,
                                this.columnRES_UID}, true));
                // The three key columns reject DBNull. Every other column accepts it, which is why
                // most row getters guard against DBNull.
                this.columnASSN_UID.AllowDBNull = false;
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnRES_UID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Row creation is routed here so that NewRow and rows loaded from XML are all
                // ResourceAssignmentRow instances.
                return new ResourceAssignmentRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base table which row class to expect for new rows.
                return typeof(ResourceAssignmentRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResourceAssignmentRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning typed table, cached once so each property reaches its column without a
            /// lookup.
            /// </summary>
            private ResourceAssignmentDataTable tableResourceAssignment;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourceAssignmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is set by the base constructor, so the cast succeeds because the row
                // is built only by ResourceAssignmentDataTable.
                this.tableResourceAssignment = ((ResourceAssignmentDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ASSN_UID {
                get {
                    // The cast is not wrapped, because a key column holds no DBNull once the row
                    // is in the table. A detached new row whose key is not yet set would throw a
                    // plain InvalidCastException here.
                    return ((global::System.Guid)(this[this.tableResourceAssignment.ASSN_UIDColumn]));
                }
                set {
                    // Writes through the row indexer. For a row already in the table, the new key
                    // is checked against Constraint1.
                    this[this.tableResourceAssignment.ASSN_UIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableResourceAssignment.PROJ_UIDColumn]));
                }
                set {
                    // Changing PROJ_UID changes the row's key, so Find results and uniqueness
                    // follow the new value.
                    this[this.tableResourceAssignment.PROJ_UIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TASK_UID {
                get {
                    try {
                        // A DBNull cell cannot be cast to Guid, so the InvalidCastException is
                        // rethrown as a StrongTypingException that names the column. Callers can
                        // first test with IsNull(TASK_UIDColumn).
                        return ((global::System.Guid)(this[this.tableResourceAssignment.TASK_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_UID\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    // The setter takes only a Guid, so this property cannot store DBNull.
                    this[this.tableResourceAssignment.TASK_UIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PROJ_NAME {
                get {
                    try {
                        // Casting DBNull to string also throws, so an unset name is reported the
                        // same way instead of being returned as null.
                        return ((string)(this[this.tableResourceAssignment.PROJ_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROJ_NAME\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceAssignment.PROJ_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TASK_NAME {
                get {
                    try {
                        // As with PROJ_NAME, an empty cell throws rather than yielding null or an
                        // empty string.
                        return ((string)(this[this.tableResourceAssignment.TASK_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_NAME\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceAssignment.TASK_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime ASSN_START_DATE {
                get {
                    try {
                        // DateTime is a value type with no null, so an unset date can only surface
                        // as an exception.
                        return ((global::System.DateTime)(this[this.tableResourceAssignment.ASSN_START_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSN_START_DATE\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceAssignment.ASSN_START_DATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime ASSN_FINISH_DATE {
                get {
                    try {
                        // The finish date is read the same way as the start date. No check here
                        // relates the two dates.
                        return ((global::System.DateTime)(this[this.tableResourceAssignment.ASSN_FINISH_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSN_FINISH_DATE\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceAssignment.ASSN_FINISH_DATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ASSN_PCT_WORK_COMPLETE {
                get {
                    try {
                        // The value is read as an int exactly as stored. This property does not
                        // clamp or range-check it.
                        return ((int)(this[this.tableResourceAssignment.ASSN_PCT_WORK_COMPLETEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSN_PCT_WORK_COMPLETE\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceAssignment.ASSN_PCT_WORK_COMPLETEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ASSN_WORK {
                get {
                    try {
                        // Work values are read as doubles exactly as stored, and no conversion
                        // happens here.
                        return ((double)(this[this.tableResourceAssignment.ASSN_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSN_WORK\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceAssignment.ASSN_WORKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ASSN_ACT_WORK {
                get {
                    try {
                        // Actual work throws on DBNull just as ASSN_WORK does. Test
                        // IsNull(ASSN_ACT_WORKColumn) first when the value may be absent.
                        return ((double)(this[this.tableResourceAssignment.ASSN_ACT_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSN_ACT_WORK\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceAssignment.ASSN_ACT_WORKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ASSN_REM_WORK {
                get {
                    try {
                        // Remaining work is read independently. This class does not keep it
                        // consistent with ASSN_WORK and ASSN_ACT_WORK.
                        return ((double)(this[this.tableResourceAssignment.ASSN_REM_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASSN_REM_WORK\' in table \'ResourceAssignment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceAssignment.ASSN_REM_WORKColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
