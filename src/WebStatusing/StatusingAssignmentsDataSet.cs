/*
 * Holds assignment records in memory as a typed DataSet with one table named Assignments, a typed
 * row class and a typed row-change event, so callers read and write the 43 columns through typed
 * properties instead of looking columns up by name. The set owns the table, the table caches one
 * DataColumn reference per column, and each row reaches those cached columns through a cached
 * reference to its table. Whenever the schema is rebuilt (deserialization, XML reading, cloning,
 * table removal), InitVars has to run so these cached references point at the live table and
 * columns again. The set and the table also act as schema providers for XmlSerializer, adding the
 * set's schema to a schema set only when no byte-identical schema for the same namespace is
 * already there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;
namespace TimeTracker.WebStatusing {
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("StatusingAssignmentsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class StatusingAssignmentsDataSet : DataSet {
        
        /// <summary>
        /// Cached reference to the table stored in Tables under the name Assignments. InitVars
        /// refreshes it, and it is null whenever no table of that name is present.
        /// </summary>
        private AssignmentsDataTable tableAssignments;
        
        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode property. It starts at
        /// IncludeSchema, and Clone copies it by hand because the value lives in this field.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit, so the table, its columns and its key
        /// are added as one initialization. It then subscribes SchemaChanged to both the table and
        /// relation collections, so a later removal refreshes the cached table field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3")]
        public StatusingAssignmentsDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the set from serialized data. The base call passes false, so the base
        /// constructor does not lay down the schema, and this constructor restores it in one of
        /// three ways. Binary data returns early after rebinding the cached field. XML data carries
        /// the schema as a string stored under the name XmlSchema, and the rows are loaded from
        /// info only after that schema is in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3")]
        protected StatusingAssignmentsDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // The binary branch relies on the tables already being present from the base
            // constructor and only rebinds the cached table field. initTable is false because the
            // table's own serialization constructor rebinds its columns.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                // The binary branch returns before the shared handler code at the end, so it
                // attaches the SchemaChanged handlers itself.
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema string is read for both remaining branches.
            // DetermineSchemaSerializationMode then decides whether it is merged through a plain
            // DataSet or applied directly.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is parsed into a throwaway plain DataSet. That lets a
            // typed AssignmentsDataTable be placed in this set before any columns exist, so the
            // columns Merge adds land in the typed table.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // Only a table named exactly Assignments is swapped for the typed class. Any other
                // table in the schema arrives through Merge as a plain DataTable.
                if ((ds.Tables["Assignments"] != null)) {
                    // The internal constructor copies only table-level settings. The columns come
                    // in a few lines later through Merge, and InitVars then binds the column
                    // fields to them.
                    base.Tables.Add(new AssignmentsDataTable(ds.Tables["Assignments"]));
                }
                // Carries the parsed set's name, prefix, namespace, locale, case sensitivity and
                // constraint setting over to this set before its tables are merged in.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add lets Merge create the columns and tables this set lacks.
                // preserveChanges is false, and at this point the set holds schema only, so no row
                // values are affected.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Called with the default of true, so both the table field and every column field
                // of the typed table are bound to the merged columns.
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the schema string is applied straight to this set instead of
                // going through a plain DataSet and Merge.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema exists, because incoming values need
            // columns to map onto.
            this.GetSerializationData(info, context);
            // These handlers are attached only after the schema is rebuilt, so the table additions
            // made above never reach SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Returns the cached typed table instead of searching Tables by name. It is null when the
        /// set holds no table named Assignments, for example after that table has been removed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AssignmentsDataTable Assignments {
            get {
                return this.tableAssignments;
            }
        }
        
        /// <summary>
        /// Base serialization code reads this to decide whether the schema travels with the data.
        /// IncludeSchema is the default, set both in the field initializer and in InitClass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization. It returns
        /// the same collection as the base.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization. It returns
        /// the same relation collection as the base.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Hook the base DataSet calls when it needs the derived set to create its own schema. It
        /// repeats the constructor's schema build but attaches no SchemaChanged handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone yields an instance of this class with the schema copied and no rows. The
        /// copy's cached table and column fields are rebound with InitVars before it is returned.
        /// The schema mode is held in this class's own field, so it is copied explicitly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            StatusingAssignmentsDataSet cln = ((StatusingAssignmentsDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells design-time serialization not to persist Tables. The constructor
        /// creates the table on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps design-time serialization from persisting Relations, in line with
        /// ShouldSerializeTables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Called when XmlSerializer reads this set from XML. The IncludeSchema branch mirrors the
        /// serialization constructor but reads data as well as schema, so rows also come in through
        /// Merge. Both branches end with InitVars, because the table object or its columns may have
        /// been replaced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables and relations, typed table included. Without
                // it, the typed table added below would clash with the one InitClass created.
                this.Reset();
                DataSet ds = new DataSet();
                // ReadXml on the plain DataSet takes the inline schema and the rows together from
                // the same reader.
                ds.ReadXml(reader);
                // The same swap as in the serialization constructor: a typed shell replaces the
                // parsed Assignments table, and Merge fills its columns and rows.
                if ((ds.Tables["Assignments"] != null)) {
                    base.Tables.Add(new AssignmentsDataTable(ds.Tables["Assignments"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging after the typed shell is in place makes the incoming rows AssignmentsRow
                // objects created by that table.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read into this set's current schema, which
                // still contains the typed table from construction. The cached fields are then
                // refreshed.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this set's schema as an XmlSchema object by writing it to an in-memory stream
        /// and parsing it back. GetTypedDataSetSchema and GetTypedTableSchema both use it to obtain
        /// the schema they add to a schema set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 and leave the encoding attribute out
            // of the declaration.
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds the stream, because the writer leaves the position at the end and the reader
            // would otherwise start past all the data.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read raises errors as exceptions instead
            // of reporting them to a callback.
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that rebinds both the set's table field and that table's column fields. It is
        /// used after Clone, XML reading, Merge and table removal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name and casts it. The result is null when no such table exists,
        /// and the cast throws InvalidCastException if a table named Assignments is present but is
        /// not an AssignmentsDataTable. Passing false skips the column rebinding for callers whose
        /// table has already done that itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableAssignments = ((AssignmentsDataTable)(base.Tables["Assignments"]));
            // Column rebinding runs only when requested and only when the table exists. A null
            // table leaves the set with a null Assignments property and no exception.
            if ((initTable == true)) {
                if ((this.tableAssignments != null)) {
                    this.tableAssignments.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the set-level schema values and creates the single typed table, whose constructor
        /// builds every column and the ASSN_UID key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "StatusingAssignmentsDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.microsoft.com/office/project/server/webservices/StatusingAssignments" +
                "DataSet/";
            // With EnforceConstraints true, the unique key on ASSN_UID is checked as rows are
            // added or changed in this set.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The field is assigned before the table is added, so the Assignments property is
            // valid as soon as InitClass returns.
            this.tableAssignments = new AssignmentsDataTable();
            base.Tables.Add(this.tableAssignments);
        }
        
        /// <summary>
        /// Keeps design-time serialization from persisting the Assignments property, matching
        /// ShouldSerializeTables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAssignments() {
            return false;
        }
        
        /// <summary>
        /// Runs for changes to both Tables and Relations. Only Remove triggers a rebind, so a
        /// removed Assignments table leaves the cached field null instead of pointing at a detached
        /// table. Additions are ignored, so a table added later under that name is picked up only
        /// when InitVars next runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in this class's XmlSchemaProvider attribute. It returns a complex
        /// type whose content is a single xs:any limited to this set's namespace, and it makes sure
        /// the set's full schema is present in the supplied schema set. A temporary instance is
        /// created only to read its namespace and schema.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            StatusingAssignmentsDataSet ds = new StatusingAssignmentsDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            // The wildcard is restricted to the set's namespace, so the elements it admits are the
            // ones the full schema describes.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // Serializes the temporary set's schema and reads it back; its target namespace
            // decides which existing schemas are compared.
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When the schema set already holds schemas for the same target namespace, each one is
            // serialized and compared byte for byte with this set's schema. An identical match
            // returns the type without adding anything.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    System.Xml.Schema.XmlSchema schema = null;
                    // This set's schema is written once, and every candidate is compared against
                    // these bytes.
                    dsSchema.Write(s1);
                    // Walks every schema registered under the same target namespace. The loop ends
                    // early only on an exact match.
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((XmlSchema)(schemas.Current));
                        // Empties the second buffer before each candidate is written, so bytes
                        // left over from an earlier, longer schema cannot affect the comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths cannot match, so the byte loop runs only
                        // when the lengths are equal.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream per step, with all the work in the
                            // condition. For two equal 3-byte streams, both positions advance to 3
                            // and the loop stops with Position equal to Length. If the first bytes
                            // differ, it stops at position 1 of 3, so that candidate is skipped.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of the first stream means every compared byte
                            // matched, so the schema is already registered and is not added again.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams were created before the try, so these checks always find them
                    // non-null. Closing them in finally releases them whether the method returns
                    // early or falls through.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema existed for the namespace or none matched byte for byte, so
            // this set's schema is added.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssignmentsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Each DataColumn field caches the column of the same name, so typed row accessors
            /// skip a lookup by string. InitClass creates these columns, and InitVars rebinds the
            /// fields after the columns are rebuilt elsewhere, for example by deserialization or
            /// cloning.
            /// </summary>
            private DataColumn columnTASK_NAME;
            
            private DataColumn columnRES_UID;
            
            private DataColumn columnTASK_UID;
            
            private DataColumn columnASSN_WORK;
            
            private DataColumn columnASSN_REG_WORK;
            
            private DataColumn columnASSN_OVT_WORK;
            
            private DataColumn columnASSN_REM_WORK;
            
            private DataColumn columnASSN_REM_OVT_WORK;
            
            private DataColumn columnASSN_ACT_WORK;
            
            private DataColumn columnASSN_ACT_OVT_WORK;
            
            private DataColumn columnASSN_START_DATE;
            
            private DataColumn columnASSN_FINISH_DATE;
            
            private DataColumn columnASSN_STOP_DATE;
            
            private DataColumn columnASSN_RESUME_DATE;
            
            private DataColumn columnASSN_ACT_START;
            
            private DataColumn columnASSN_ACT_FINISH;
            
            private DataColumn columnASSN_DELAY;
            
            private DataColumn columnASSN_COST;
            
            private DataColumn columnASSN_OVT_COST;
            
            private DataColumn columnASSN_REM_COST;
            
            private DataColumn columnASSN_REM_OVT_COST;
            
            private DataColumn columnASSN_ACT_COST;
            
            private DataColumn columnASSN_ACT_OVT_COST;
            
            private DataColumn columnASSN_CONTOUR_DATA;
            
            private DataColumn columnWASSN_UPDATE_TRACKING_MODE;
            
            private DataColumn columnASSN_PCT_WORK_COMPLETE;
            
            private DataColumn columnASSN_UNITS;
            
            private DataColumn columnASSN_LEVELING_DELAY;
            
            private DataColumn columnASSN_COST_RATE_TABLE;
            
            private DataColumn columnASSN_IS_CONFIRMED;
            
            private DataColumn columnASSN_COST_IS_VALID;
            
            private DataColumn columnWASSN_DELETED_IN_PROJ;
            
            private DataColumn columnWASSN_IS_NEW_ASSN;
            
            private DataColumn columnWASSN_ACTUALS_PENDING;
            
            private DataColumn columnWASSN_SEND_UPDATE_NEEDED;
            
            private DataColumn columnWASSN_COMMENTS;
            
            private DataColumn columnWASSN_MGR_UPDATED;
            
            private DataColumn columnWASSN_UPDATE_CONFLICT;
            
            private DataColumn columnASSN_UID;
            
            private DataColumn columnPROJ_UID;
            
            private DataColumn columnPROJ_NAME;
            
            private DataColumn columnTASK_IS_SUMMARY;
            
            private DataColumn columnPROJ_TYPE;
            
            /// <summary>
            /// Builds a standalone typed table. TableName is set first, so the table carries its
            /// fixed name from the start. BeginInit and EndInit then bracket the creation of the 43
            /// columns and the primary key.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="This namespace does not appear to be externally visible")]
            public AssignmentsDataTable() {
                this.TableName = "Assignments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed shell that mirrors a plain table's settings; the set's
            /// serialization constructor and ReadXmlSerializable use it after parsing a schema into
            /// an untyped DataSet. No columns are created here; Merge adds them afterwards.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssignmentsDataTable(DataTable table) {
                // The source table must belong to a DataSet, because its settings are compared
                // with that set's right below.
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only where the source table
                // differs from its own set. Otherwise the shell inherits them from the set it
                // joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their string form, so two culture objects with the
                // same name count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without comparison, because they are
                // per-table settings.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor. The base restores the columns and rows, and InitVars
            /// then points the column fields at the restored columns, because InitClass does not
            /// run on this path.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1", Justification="This namespace does not appear to be externally visible")]
            protected AssignmentsDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column accessors return the cached fields. They are null until InitClass or InitVars
            /// has run, and they stay null for any column missing from a table rebuilt from an
            /// outside schema.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TASK_NAMEColumn {
                get {
                    return this.columnTASK_NAME;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RES_UIDColumn {
                get {
                    return this.columnRES_UID;
                }
            }
            
            /// <summary>
            /// Same cached-field accessor as TASK_NAMEColumn. It can be passed to Select, Compute
            /// or a DataView sort in place of the column name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TASK_UIDColumn {
                get {
                    return this.columnTASK_UID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_WORKColumn {
                get {
                    return this.columnASSN_WORK;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_REG_WORKColumn {
                get {
                    return this.columnASSN_REG_WORK;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_OVT_WORKColumn {
                get {
                    return this.columnASSN_OVT_WORK;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_REM_WORKColumn {
                get {
                    return this.columnASSN_REM_WORK;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_REM_OVT_WORKColumn {
                get {
                    return this.columnASSN_REM_OVT_WORK;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_ACT_WORKColumn {
                get {
                    return this.columnASSN_ACT_WORK;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_ACT_OVT_WORKColumn {
                get {
                    return this.columnASSN_ACT_OVT_WORK;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_START_DATEColumn {
                get {
                    return this.columnASSN_START_DATE;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_FINISH_DATEColumn {
                get {
                    return this.columnASSN_FINISH_DATE;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_STOP_DATEColumn {
                get {
                    return this.columnASSN_STOP_DATE;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_RESUME_DATEColumn {
                get {
                    return this.columnASSN_RESUME_DATE;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_ACT_STARTColumn {
                get {
                    return this.columnASSN_ACT_START;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_ACT_FINISHColumn {
                get {
                    return this.columnASSN_ACT_FINISH;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_DELAYColumn {
                get {
                    return this.columnASSN_DELAY;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_COSTColumn {
                get {
                    return this.columnASSN_COST;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_OVT_COSTColumn {
                get {
                    return this.columnASSN_OVT_COST;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_REM_COSTColumn {
                get {
                    return this.columnASSN_REM_COST;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_REM_OVT_COSTColumn {
                get {
                    return this.columnASSN_REM_OVT_COST;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_ACT_COSTColumn {
                get {
                    return this.columnASSN_ACT_COST;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_ACT_OVT_COSTColumn {
                get {
                    return this.columnASSN_ACT_OVT_COST;
                }
            }
            
            /// <summary>
            /// The only column of type byte[]; its accessor returns the column object, not the
            /// bytes of any row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_CONTOUR_DATAColumn {
                get {
                    return this.columnASSN_CONTOUR_DATA;
                }
            }
            
            /// <summary>
            /// Accessor for the WASSN_UPDATE_TRACKING_MODE column, which holds int values.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WASSN_UPDATE_TRACKING_MODEColumn {
                get {
                    return this.columnWASSN_UPDATE_TRACKING_MODE;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_PCT_WORK_COMPLETEColumn {
                get {
                    return this.columnASSN_PCT_WORK_COMPLETE;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_UNITSColumn {
                get {
                    return this.columnASSN_UNITS;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_LEVELING_DELAYColumn {
                get {
                    return this.columnASSN_LEVELING_DELAY;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_COST_RATE_TABLEColumn {
                get {
                    return this.columnASSN_COST_RATE_TABLE;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_IS_CONFIRMEDColumn {
                get {
                    return this.columnASSN_IS_CONFIRMED;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_COST_IS_VALIDColumn {
                get {
                    return this.columnASSN_COST_IS_VALID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WASSN_DELETED_IN_PROJColumn {
                get {
                    return this.columnWASSN_DELETED_IN_PROJ;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WASSN_IS_NEW_ASSNColumn {
                get {
                    return this.columnWASSN_IS_NEW_ASSN;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WASSN_ACTUALS_PENDINGColumn {
                get {
                    return this.columnWASSN_ACTUALS_PENDING;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WASSN_SEND_UPDATE_NEEDEDColumn {
                get {
                    return this.columnWASSN_SEND_UPDATE_NEEDED;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WASSN_COMMENTSColumn {
                get {
                    return this.columnWASSN_COMMENTS;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WASSN_MGR_UPDATEDColumn {
                get {
                    return this.columnWASSN_MGR_UPDATED;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WASSN_UPDATE_CONFLICTColumn {
                get {
                    return this.columnWASSN_UPDATE_CONFLICT;
                }
            }
            
            /// <summary>
            /// Key column: InitClass makes it non-null, unique and the primary key that
            /// FindByASSN_UID searches.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ASSN_UIDColumn {
                get {
                    return this.columnASSN_UID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PROJ_NAMEColumn {
                get {
                    return this.columnPROJ_NAME;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TASK_IS_SUMMARYColumn {
                get {
                    return this.columnTASK_IS_SUMMARY;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PROJ_TYPEColumn {
                get {
                    return this.columnPROJ_TYPE;
                }
            }
            
            /// <summary>
            /// Counts every entry in Rows, which includes rows marked Deleted until their changes
            /// are accepted.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access with the cast to the typed row. An index outside 0 through Count
            /// minus one throws from the Rows collection.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentsRow this[int index] {
                get {
                    return ((AssignmentsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterpart of the base RowChanging event, raised by OnRowChanging after the
            /// base handlers have run.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AssignmentsRowChangeEventHandler AssignmentsRowChanging;
            
            /// <summary>
            /// Typed counterpart of the base RowChanged event, raised by OnRowChanged after the
            /// base handlers have run.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AssignmentsRowChangeEventHandler AssignmentsRowChanged;
            
            /// <summary>
            /// Typed counterpart of the base RowDeleting event, raised by OnRowDeleting.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AssignmentsRowChangeEventHandler AssignmentsRowDeleting;
            
            /// <summary>
            /// Typed counterpart of the base RowDeleted event, raised by OnRowDeleted.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AssignmentsRowChangeEventHandler AssignmentsRowDeleted;
            
            /// <summary>
            /// The row must come from this table, for example through NewAssignmentsRow, and must
            /// not already be added. Rows.Add rejects a row that belongs to another table or is
            /// already in one.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAssignmentsRow(AssignmentsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row from one value per column. Values are placed by position, so
            /// the argument order has to match the column order in InitClass. ASSN_UID is the 39th
            /// value, and it must not repeat a value already in the table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentsRow AddAssignmentsRow(string TASK_NAME, System.Guid RES_UID, System.Guid TASK_UID, decimal ASSN_WORK, decimal ASSN_REG_WORK, decimal ASSN_OVT_WORK, decimal ASSN_REM_WORK, decimal ASSN_REM_OVT_WORK, decimal ASSN_ACT_WORK, decimal ASSN_ACT_OVT_WORK, System.DateTime ASSN_START_DATE, System.DateTime ASSN_FINISH_DATE, System.DateTime ASSN_STOP_DATE, System.DateTime ASSN_RESUME_DATE, System.DateTime ASSN_ACT_START, System.DateTime ASSN_ACT_FINISH, int ASSN_DELAY, decimal ASSN_COST, decimal ASSN_OVT_COST, decimal ASSN_REM_COST, decimal ASSN_REM_OVT_COST, decimal ASSN_ACT_COST, decimal ASSN_ACT_OVT_COST, byte[] ASSN_CONTOUR_DATA, int WASSN_UPDATE_TRACKING_MODE, short ASSN_PCT_WORK_COMPLETE, decimal ASSN_UNITS, int ASSN_LEVELING_DELAY, short ASSN_COST_RATE_TABLE, bool ASSN_IS_CONFIRMED, bool ASSN_COST_IS_VALID, bool WASSN_DELETED_IN_PROJ, bool WASSN_IS_NEW_ASSN, byte WASSN_ACTUALS_PENDING, bool WASSN_SEND_UPDATE_NEEDED, string WASSN_COMMENTS, bool WASSN_MGR_UPDATED, bool WASSN_UPDATE_CONFLICT, System.Guid ASSN_UID, System.Guid PROJ_UID, string PROJ_NAME, bool TASK_IS_SUMMARY, int PROJ_TYPE) {
                AssignmentsRow rowAssignmentsRow = ((AssignmentsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TASK_NAME,
                        RES_UID,
                        TASK_UID,
                        ASSN_WORK,
                        ASSN_REG_WORK,
                        ASSN_OVT_WORK,
                        ASSN_REM_WORK,
                        ASSN_REM_OVT_WORK,
                        ASSN_ACT_WORK,
                        ASSN_ACT_OVT_WORK,
                        ASSN_START_DATE,
                        ASSN_FINISH_DATE,
                        ASSN_STOP_DATE,
                        ASSN_RESUME_DATE,
                        ASSN_ACT_START,
                        ASSN_ACT_FINISH,
                        ASSN_DELAY,
                        ASSN_COST,
                        ASSN_OVT_COST,
                        ASSN_REM_COST,
                        ASSN_REM_OVT_COST,
                        ASSN_ACT_COST,
                        ASSN_ACT_OVT_COST,
                        ASSN_CONTOUR_DATA,
                        WASSN_UPDATE_TRACKING_MODE,
                        ASSN_PCT_WORK_COMPLETE,
                        ASSN_UNITS,
                        ASSN_LEVELING_DELAY,
                        ASSN_COST_RATE_TABLE,
                        ASSN_IS_CONFIRMED,
                        ASSN_COST_IS_VALID,
                        WASSN_DELETED_IN_PROJ,
                        WASSN_IS_NEW_ASSN,
                        WASSN_ACTUALS_PENDING,
                        WASSN_SEND_UPDATE_NEEDED,
                        WASSN_COMMENTS,
                        WASSN_MGR_UPDATED,
                        WASSN_UPDATE_CONFLICT,
                        ASSN_UID,
                        PROJ_UID,
                        PROJ_NAME,
                        TASK_IS_SUMMARY,
                        PROJ_TYPE};
                // ItemArray is set while the row is still detached. The row enters the table
                // already filled, and the ASSN_UID uniqueness check happens once, at Rows.Add.
                rowAssignmentsRow.ItemArray = columnValuesArray;
                // Throws ConstraintException when another row already holds the same ASSN_UID
                // while constraints are enforced. In that case the row is not added.
                this.Rows.Add(rowAssignmentsRow);
                return rowAssignmentsRow;
            }
            
            /// <summary>
            /// Rows.Find searches the primary key, which InitClass sets to ASSN_UID alone, so the
            /// key array has one element. When no row matches, Find returns null and the cast
            /// passes the null through.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentsRow FindByASSN_UID(System.Guid ASSN_UID) {
                return ((AssignmentsRow)(this.Rows.Find(new object[] {
                            ASSN_UID})));
            }
            
            /// <summary>
            /// Makes the table usable in foreach. Items come out typed as object from Rows, but
            /// they are AssignmentsRow instances because of NewRowFromBuilder.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base clone copies the schema into a new instance created by CreateInstance,
            /// without rows. InitVars then rebinds the copy's column fields by name to the columns
            /// it actually holds.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                AssignmentsDataTable cln = ((AssignmentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Base cloning and copying create new tables through this method, which keeps those
            /// copies typed.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new AssignmentsDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name to the table's current columns. A column absent
            /// from the table leaves its field null, so row accessors for that column have no
            /// column to read.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
            internal void InitVars() {
                this.columnTASK_NAME = base.Columns["TASK_NAME"];
                this.columnRES_UID = base.Columns["RES_UID"];
                this.columnTASK_UID = base.Columns["TASK_UID"];
                this.columnASSN_WORK = base.Columns["ASSN_WORK"];
                this.columnASSN_REG_WORK = base.Columns["ASSN_REG_WORK"];
                this.columnASSN_OVT_WORK = base.Columns["ASSN_OVT_WORK"];
                this.columnASSN_REM_WORK = base.Columns["ASSN_REM_WORK"];
                this.columnASSN_REM_OVT_WORK = base.Columns["ASSN_REM_OVT_WORK"];
                this.columnASSN_ACT_WORK = base.Columns["ASSN_ACT_WORK"];
                this.columnASSN_ACT_OVT_WORK = base.Columns["ASSN_ACT_OVT_WORK"];
                this.columnASSN_START_DATE = base.Columns["ASSN_START_DATE"];
                this.columnASSN_FINISH_DATE = base.Columns["ASSN_FINISH_DATE"];
                this.columnASSN_STOP_DATE = base.Columns["ASSN_STOP_DATE"];
                this.columnASSN_RESUME_DATE = base.Columns["ASSN_RESUME_DATE"];
                this.columnASSN_ACT_START = base.Columns["ASSN_ACT_START"];
                this.columnASSN_ACT_FINISH = base.Columns["ASSN_ACT_FINISH"];
                this.columnASSN_DELAY = base.Columns["ASSN_DELAY"];
                this.columnASSN_COST = base.Columns["ASSN_COST"];
                this.columnASSN_OVT_COST = base.Columns["ASSN_OVT_COST"];
                this.columnASSN_REM_COST = base.Columns["ASSN_REM_COST"];
                this.columnASSN_REM_OVT_COST = base.Columns["ASSN_REM_OVT_COST"];
                this.columnASSN_ACT_COST = base.Columns["ASSN_ACT_COST"];
                this.columnASSN_ACT_OVT_COST = base.Columns["ASSN_ACT_OVT_COST"];
                this.columnASSN_CONTOUR_DATA = base.Columns["ASSN_CONTOUR_DATA"];
                this.columnWASSN_UPDATE_TRACKING_MODE = base.Columns["WASSN_UPDATE_TRACKING_MODE"];
                this.columnASSN_PCT_WORK_COMPLETE = base.Columns["ASSN_PCT_WORK_COMPLETE"];
                this.columnASSN_UNITS = base.Columns["ASSN_UNITS"];
                this.columnASSN_LEVELING_DELAY = base.Columns["ASSN_LEVELING_DELAY"];
                this.columnASSN_COST_RATE_TABLE = base.Columns["ASSN_COST_RATE_TABLE"];
                this.columnASSN_IS_CONFIRMED = base.Columns["ASSN_IS_CONFIRMED"];
                this.columnASSN_COST_IS_VALID = base.Columns["ASSN_COST_IS_VALID"];
                this.columnWASSN_DELETED_IN_PROJ = base.Columns["WASSN_DELETED_IN_PROJ"];
                this.columnWASSN_IS_NEW_ASSN = base.Columns["WASSN_IS_NEW_ASSN"];
                this.columnWASSN_ACTUALS_PENDING = base.Columns["WASSN_ACTUALS_PENDING"];
                this.columnWASSN_SEND_UPDATE_NEEDED = base.Columns["WASSN_SEND_UPDATE_NEEDED"];
                this.columnWASSN_COMMENTS = base.Columns["WASSN_COMMENTS"];
                this.columnWASSN_MGR_UPDATED = base.Columns["WASSN_MGR_UPDATED"];
                this.columnWASSN_UPDATE_CONFLICT = base.Columns["WASSN_UPDATE_CONFLICT"];
                this.columnASSN_UID = base.Columns["ASSN_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnPROJ_NAME = base.Columns["PROJ_NAME"];
                this.columnTASK_IS_SUMMARY = base.Columns["TASK_IS_SUMMARY"];
                this.columnPROJ_TYPE = base.Columns["PROJ_TYPE"];
            }
            
            /// <summary>
            /// Creates the 43 columns in a fixed order; AddAssignmentsRow's argument order follows
            /// the same order. Each column is mapped as an XML element and has no expression. Only
            /// ASSN_UID carries constraints, and every other column accepts DBNull, which is why
            /// the row class offers IsNull and SetNull helpers for them.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
            private void InitClass() {
                // Adding each column right after creating it gives the columns ordinals that
                // follow this source order, starting at 0 for TASK_NAME.
                this.columnTASK_NAME = new DataColumn("TASK_NAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_NAME);
                this.columnRES_UID = new DataColumn("RES_UID", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_UID);
                this.columnTASK_UID = new DataColumn("TASK_UID", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_UID);
                this.columnASSN_WORK = new DataColumn("ASSN_WORK", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_WORK);
                this.columnASSN_REG_WORK = new DataColumn("ASSN_REG_WORK", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REG_WORK);
                this.columnASSN_OVT_WORK = new DataColumn("ASSN_OVT_WORK", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_OVT_WORK);
                this.columnASSN_REM_WORK = new DataColumn("ASSN_REM_WORK", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_WORK);
                this.columnASSN_REM_OVT_WORK = new DataColumn("ASSN_REM_OVT_WORK", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_OVT_WORK);
                this.columnASSN_ACT_WORK = new DataColumn("ASSN_ACT_WORK", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_WORK);
                this.columnASSN_ACT_OVT_WORK = new DataColumn("ASSN_ACT_OVT_WORK", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_OVT_WORK);
                this.columnASSN_START_DATE = new DataColumn("ASSN_START_DATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_START_DATE);
                this.columnASSN_FINISH_DATE = new DataColumn("ASSN_FINISH_DATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_FINISH_DATE);
                this.columnASSN_STOP_DATE = new DataColumn("ASSN_STOP_DATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_STOP_DATE);
                this.columnASSN_RESUME_DATE = new DataColumn("ASSN_RESUME_DATE", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_RESUME_DATE);
                this.columnASSN_ACT_START = new DataColumn("ASSN_ACT_START", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_START);
                this.columnASSN_ACT_FINISH = new DataColumn("ASSN_ACT_FINISH", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_FINISH);
                this.columnASSN_DELAY = new DataColumn("ASSN_DELAY", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_DELAY);
                this.columnASSN_COST = new DataColumn("ASSN_COST", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_COST);
                this.columnASSN_OVT_COST = new DataColumn("ASSN_OVT_COST", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_OVT_COST);
                this.columnASSN_REM_COST = new DataColumn("ASSN_REM_COST", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_COST);
                this.columnASSN_REM_OVT_COST = new DataColumn("ASSN_REM_OVT_COST", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_OVT_COST);
                this.columnASSN_ACT_COST = new DataColumn("ASSN_ACT_COST", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_COST);
                this.columnASSN_ACT_OVT_COST = new DataColumn("ASSN_ACT_OVT_COST", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_OVT_COST);
                // Stored as byte[] and written to XML as an element, which the framework encodes
                // as base64 text.
                this.columnASSN_CONTOUR_DATA = new DataColumn("ASSN_CONTOUR_DATA", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_CONTOUR_DATA);
                this.columnWASSN_UPDATE_TRACKING_MODE = new DataColumn("WASSN_UPDATE_TRACKING_MODE", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_UPDATE_TRACKING_MODE);
                this.columnASSN_PCT_WORK_COMPLETE = new DataColumn("ASSN_PCT_WORK_COMPLETE", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_PCT_WORK_COMPLETE);
                this.columnASSN_UNITS = new DataColumn("ASSN_UNITS", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UNITS);
                this.columnASSN_LEVELING_DELAY = new DataColumn("ASSN_LEVELING_DELAY", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_LEVELING_DELAY);
                this.columnASSN_COST_RATE_TABLE = new DataColumn("ASSN_COST_RATE_TABLE", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_COST_RATE_TABLE);
                this.columnASSN_IS_CONFIRMED = new DataColumn("ASSN_IS_CONFIRMED", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_IS_CONFIRMED);
                this.columnASSN_COST_IS_VALID = new DataColumn("ASSN_COST_IS_VALID", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_COST_IS_VALID);
                this.columnWASSN_DELETED_IN_PROJ = new DataColumn("WASSN_DELETED_IN_PROJ", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_DELETED_IN_PROJ);
                this.columnWASSN_IS_NEW_ASSN = new DataColumn("WASSN_IS_NEW_ASSN", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_IS_NEW_ASSN);
                this.columnWASSN_ACTUALS_PENDING = new DataColumn("WASSN_ACTUALS_PENDING", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_ACTUALS_PENDING);
                this.columnWASSN_SEND_UPDATE_NEEDED = new DataColumn("WASSN_SEND_UPDATE_NEEDED", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_SEND_UPDATE_NEEDED);
                this.columnWASSN_COMMENTS = new DataColumn("WASSN_COMMENTS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_COMMENTS);
                this.columnWASSN_MGR_UPDATED = new DataColumn("WASSN_MGR_UPDATED", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_MGR_UPDATED);
                this.columnWASSN_UPDATE_CONFLICT = new DataColumn("WASSN_UPDATE_CONFLICT", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_UPDATE_CONFLICT);
                this.columnASSN_UID = new DataColumn("ASSN_UID", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UID);
                this.columnPROJ_UID = new DataColumn("PROJ_UID", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnPROJ_NAME = new DataColumn("PROJ_NAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_NAME);
                this.columnTASK_IS_SUMMARY = new DataColumn("TASK_IS_SUMMARY", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_IS_SUMMARY);
                this.columnPROJ_TYPE = new DataColumn("PROJ_TYPE", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_TYPE);
                // The constraint named Assignments1 with its primary-key flag set to true makes
                // ASSN_UID the table's primary key, which Rows.Find relies on.
                this.Constraints.Add(new UniqueConstraint("Assignments1", new DataColumn[] {
                                this.columnASSN_UID}, true));
                // ASSN_UID can never be DBNull for a row in the table, and a duplicate raises
                // ConstraintException when a row is added or changed.
                this.columnASSN_UID.AllowDBNull = false;
                this.columnASSN_UID.Unique = true;
            }
            
            /// <summary>
            ///Creates an empty row based upon the table schema
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
            public AssignmentsRow NewAssignmentsRow() {
                // The row is detached: it follows this table's schema, holds DBNull in every
                // column because none sets a default, and is not in Rows until it is passed to
                // AddAssignmentsRow.
                return ((AssignmentsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every new row, so all rows in this table are AssignmentsRow
            /// objects. The casts in the indexer, the event overrides and NewAssignmentsRow depend
            /// on that.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new AssignmentsRow(builder);
            }
            
            /// <summary>
            /// Tells the base class which row type this table produces, so anything the base
            /// creates from that type matches the rows made by NewRowFromBuilder.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(AssignmentsRow);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event receives the same row and action. The
            /// typed event is skipped when nothing is subscribed.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AssignmentsRowChanged != null)) {
                    this.AssignmentsRowChanged(this, new AssignmentsRowChangeEvent(((AssignmentsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed. A handler that throws stops the change, and the
            /// base handlers get that chance before the typed subscribers.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AssignmentsRowChanging != null)) {
                    this.AssignmentsRowChanging(this, new AssignmentsRowChangeEvent(((AssignmentsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: base handlers first, then AssignmentsRowDeleted with the
            /// row and its action.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AssignmentsRowDeleted != null)) {
                    this.AssignmentsRowDeleted(this, new AssignmentsRowChangeEvent(((AssignmentsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the deletion takes effect, so subscribers can still read the row's
            /// current values.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AssignmentsRowDeleting != null)) {
                    this.AssignmentsRowDeleting(this, new AssignmentsRowChangeEvent(((AssignmentsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// no deleted version remains for change tracking. Use the row's Delete method when the
            /// deletion must be kept for an update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public void RemoveAssignmentsRow(AssignmentsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table by itself. The returned type first admits an optional,
            /// repeatable inline schema from the XML Schema namespace, then one required diffgram
            /// element that carries the rows, both validated laxly. Two attributes carry fixed
            /// values for the set's namespace and the table class name. The containing set's schema
            /// is then added to the schema set under the same duplicate check as
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A whole set is created, because the table's schema is published as part of the
                // set's schema and its namespace comes from the set.
                StatusingAssignmentsDataSet ds = new StatusingAssignmentsDataSet();
                XmlSchemaAny any = new XmlSchemaAny();
                any.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue makes the schema wildcard optional
                // and unbounded.
                any.MinOccurs = new decimal(0);
                any.MaxOccurs = decimal.MaxValue;
                // Lax processing validates matching content when a schema for it is known and
                // accepts it otherwise.
                any.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with MaxOccurs left at its default of 1 makes the diffgram element
                // required exactly once.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue means an instance may carry only this exact namespace value for the
                // attribute.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AssignmentsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same byte-for-byte duplicate check as in GetTypedDataSetSchema. A schema already
                // in the set with identical serialized bytes makes the method return without
                // adding anything.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Truncates the reusable buffer so each candidate is compared on its
                            // own bytes only.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step until the end or the first differing
                                // byte; the loop body is empty by design.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A position equal to the length after the loop counts as a match,
                                // so the method returns without adding the schema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams always exist here, and they are closed on every exit path,
                        // including the early return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No identical schema was registered for the namespace, so the set's schema is
                // added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssignmentsRow : DataRow {
            
            /// <summary>
            /// Cached typed table, taken from Table once at construction, so each property reaches
            /// its cached column without casting again.
            /// </summary>
            private AssignmentsDataTable tableAssignments;
            
            /// <summary>
            /// Only NewRowFromBuilder calls this. The builder ties the row to its table, so Table
            /// is already set when it is read here.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            internal AssignmentsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableAssignments = ((AssignmentsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each typed getter casts the stored value. When the column holds DBNull the cast
            /// throws InvalidCastException, which is rethrown as StrongTypingException naming the
            /// column, so callers should check IsTASK_NAMENull first. The setter writes through the
            /// row indexer, which applies the column type and raises the row change events.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TASK_NAME {
                get {
                    try {
                        return ((string)(this[this.tableAssignments.TASK_NAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TASK_NAME\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.TASK_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Guid column. Guid is a value type, so a missing value cannot come back as null and
            /// must be detected with IsRES_UIDNull before reading.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RES_UID {
                get {
                    try {
                        return ((System.Guid)(this[this.tableAssignments.RES_UIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RES_UID\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.RES_UIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Nothing ties TASK_UID to ASSN_UID, so a row may hold DBNull here while its ASSN_UID
            /// is set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TASK_UID {
                get {
                    try {
                        return ((System.Guid)(this[this.tableAssignments.TASK_UIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TASK_UID\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.TASK_UIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal column read by unboxing, returned exactly as stored with no rounding or unit
            /// conversion in this class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_WORKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_WORK\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_WORKColumn] = value;
                }
            }
            
            /// <summary>
            /// The row computes none of the work columns from others. Each one is stored and
            /// returned exactly as set, with no check against ASSN_WORK.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_REG_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_REG_WORKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_REG_WORK\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_REG_WORKColumn] = value;
                }
            }
            
            /// <summary>
            /// Independent decimal column. Writing ASSN_WORK does not update this value, and
            /// reading it when unset throws StrongTypingException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_OVT_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_OVT_WORKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_OVT_WORK\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_OVT_WORKColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal column with the same DBNull handling. A row created by NewAssignmentsRow
            /// holds DBNull here until a value is assigned.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_REM_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_REM_WORKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_REM_WORK\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_REM_WORKColumn] = value;
                }
            }
            
            /// <summary>
            /// Same decimal pattern. The row places no sign or range check on this value or on any
            /// other decimal column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_REM_OVT_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_REM_OVT_WORKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_REM_OVT_WORK\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_REM_OVT_WORKColumn] = value;
                }
            }
            
            /// <summary>
            /// Same decimal pattern. Use IsASSN_ACT_WORKNull to tell an unset value from zero,
            /// since reading DBNull throws instead of returning 0.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_ACT_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_ACT_WORKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_ACT_WORK\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_ACT_WORKColumn] = value;
                }
            }
            
            /// <summary>
            /// Same decimal pattern. No relation to ASSN_ACT_WORK or ASSN_OVT_WORK is checked when
            /// this value is set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_ACT_OVT_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_ACT_OVT_WORKColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_ACT_OVT_WORK\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_ACT_OVT_WORKColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime column. A DBNull value throws StrongTypingException instead of returning
            /// DateTime.MinValue, so IsASSN_START_DATENull is how a missing date is detected.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ASSN_START_DATE {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableAssignments.ASSN_START_DATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_START_DATE\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_START_DATEColumn] = value;
                }
            }
            
            /// <summary>
            /// The row does not compare this date with ASSN_START_DATE, so a finish earlier than
            /// the start is stored as given.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ASSN_FINISH_DATE {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableAssignments.ASSN_FINISH_DATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_FINISH_DATE\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_FINISH_DATEColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime column with the same DBNull handling as the other dates. Assigning
            /// SetASSN_STOP_DATENull clears it again.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ASSN_STOP_DATE {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableAssignments.ASSN_STOP_DATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_STOP_DATE\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_STOP_DATEColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime column independent of ASSN_STOP_DATE. Neither value is checked against the
            /// other.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ASSN_RESUME_DATE {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableAssignments.ASSN_RESUME_DATEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_RESUME_DATE\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_RESUME_DATEColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime column. Like every column except ASSN_UID, it can be cleared with its
            /// SetNull method and tested with its IsNull method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ASSN_ACT_START {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableAssignments.ASSN_ACT_STARTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_ACT_START\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_ACT_STARTColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DateTime pattern; its order against ASSN_ACT_START is not checked here.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ASSN_ACT_FINISH {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableAssignments.ASSN_ACT_FINISHColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_ACT_FINISH\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_ACT_FINISHColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as int. No range is enforced beyond the int type itself.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ASSN_DELAY {
                get {
                    try {
                        return ((int)(this[this.tableAssignments.ASSN_DELAYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_DELAY\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_DELAYColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal column with the usual DBNull-to-StrongTypingException conversion on read.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_COSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_COST\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_COSTColumn] = value;
                }
            }
            
            /// <summary>
            /// The row keeps this independent of ASSN_COST; neither is recomputed when the other
            /// changes.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_OVT_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_OVT_COSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_OVT_COST\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_OVT_COSTColumn] = value;
                }
            }
            
            /// <summary>
            /// Same decimal pattern with no link to the remaining-work columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_REM_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_REM_COSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_REM_COST\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_REM_COSTColumn] = value;
                }
            }
            
            /// <summary>
            /// Same decimal pattern. Check IsASSN_REM_OVT_COSTNull before reading a row that may
            /// not have this value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_REM_OVT_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_REM_OVT_COSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_REM_OVT_COST\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_REM_OVT_COSTColumn] = value;
                }
            }
            
            /// <summary>
            /// Same decimal pattern with no link to ASSN_ACT_WORK.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_ACT_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_ACT_COSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_ACT_COST\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_ACT_COSTColumn] = value;
                }
            }
            
            /// <summary>
            /// Last of the decimal cost columns, handled the same way as the others.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_ACT_OVT_COST {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_ACT_OVT_COSTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_ACT_OVT_COST\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_ACT_OVT_COSTColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the array object held by the row, or throws StrongTypingException when the
            /// column holds DBNull. Use IsASSN_CONTOUR_DATANull to test for a missing value before
            /// reading.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] ASSN_CONTOUR_DATA {
                get {
                    try {
                        return ((byte[])(this[this.tableAssignments.ASSN_CONTOUR_DATAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_CONTOUR_DATA\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_CONTOUR_DATAColumn] = value;
                }
            }
            
            /// <summary>
            /// int column. Its values are stored and returned with no check against any set of
            /// allowed values.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WASSN_UPDATE_TRACKING_MODE {
                get {
                    try {
                        return ((int)(this[this.tableAssignments.WASSN_UPDATE_TRACKING_MODEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WASSN_UPDATE_TRACKING_MODE\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_UPDATE_TRACKING_MODEColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as short, so only values from -32768 to 32767 fit, and the row adds no
            /// narrower range check.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ASSN_PCT_WORK_COMPLETE {
                get {
                    try {
                        return ((short)(this[this.tableAssignments.ASSN_PCT_WORK_COMPLETEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_PCT_WORK_COMPLETE\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_PCT_WORK_COMPLETEColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal column with the usual DBNull handling. Its value is not tied to any work or
            /// cost column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ASSN_UNITS {
                get {
                    try {
                        return ((decimal)(this[this.tableAssignments.ASSN_UNITSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_UNITS\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_UNITSColumn] = value;
                }
            }
            
            /// <summary>
            /// int column independent of ASSN_DELAY; each is stored as set.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ASSN_LEVELING_DELAY {
                get {
                    try {
                        return ((int)(this[this.tableAssignments.ASSN_LEVELING_DELAYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_LEVELING_DELAY\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_LEVELING_DELAYColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as short, so the value must fit in -32768 to 32767; the row does not limit it
            /// further.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ASSN_COST_RATE_TABLE {
                get {
                    try {
                        return ((short)(this[this.tableAssignments.ASSN_COST_RATE_TABLEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_COST_RATE_TABLE\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_COST_RATE_TABLEColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column. An unset value is DBNull, not false, so reading it before assignment
            /// throws StrongTypingException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ASSN_IS_CONFIRMED {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.ASSN_IS_CONFIRMEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_IS_CONFIRMED\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_IS_CONFIRMEDColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column with the same three states: true, false or DBNull, the last tested
            /// with IsASSN_COST_IS_VALIDNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ASSN_COST_IS_VALID {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.ASSN_COST_IS_VALIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ASSN_COST_IS_VALID\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.ASSN_COST_IS_VALIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column; nothing in the row reacts to this flag, and it is only stored and
            /// returned.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WASSN_DELETED_IN_PROJ {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.WASSN_DELETED_IN_PROJColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WASSN_DELETED_IN_PROJ\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_DELETED_IN_PROJColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column stored as given; the row does not derive it from any other value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WASSN_IS_NEW_ASSN {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.WASSN_IS_NEW_ASSNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WASSN_IS_NEW_ASSN\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_IS_NEW_ASSNColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as byte, so only values from 0 to 255 fit. Reading DBNull throws like the
            /// other typed getters.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte WASSN_ACTUALS_PENDING {
                get {
                    try {
                        return ((byte)(this[this.tableAssignments.WASSN_ACTUALS_PENDINGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WASSN_ACTUALS_PENDING\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_ACTUALS_PENDINGColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column with DBNull handling; check IsWASSN_SEND_UPDATE_NEEDEDNull to tell an
            /// unset flag from false.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WASSN_SEND_UPDATE_NEEDED {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.WASSN_SEND_UPDATE_NEEDEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WASSN_SEND_UPDATE_NEEDED\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_SEND_UPDATE_NEEDEDColumn] = value;
                }
            }
            
            /// <summary>
            /// A string column that holds DBNull throws StrongTypingException on read instead of
            /// returning null, so test IsWASSN_COMMENTSNull first.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WASSN_COMMENTS {
                get {
                    try {
                        return ((string)(this[this.tableAssignments.WASSN_COMMENTSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WASSN_COMMENTS\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_COMMENTSColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column stored as given, with the usual DBNull handling.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WASSN_MGR_UPDATED {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.WASSN_MGR_UPDATEDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WASSN_MGR_UPDATED\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_MGR_UPDATEDColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column stored as given. The row performs no conflict detection of its own.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WASSN_UPDATE_CONFLICT {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.WASSN_UPDATE_CONFLICTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WASSN_UPDATE_CONFLICT\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_UPDATE_CONFLICTColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the other getters, this one has no StrongTypingException wrapper, and there
            /// is no IsNull or SetNull pair for this column, because InitClass declares it non-null
            /// and unique. Assigning a value already used by another row throws ConstraintException
            /// while constraints are enforced.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ASSN_UID {
                get {
                    return ((System.Guid)(this[this.tableAssignments.ASSN_UIDColumn]));
                }
                set {
                    this[this.tableAssignments.ASSN_UIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Guid column that accepts DBNull, unlike ASSN_UID; check IsPROJ_UIDNull before
            /// reading.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PROJ_UID {
                get {
                    try {
                        return ((System.Guid)(this[this.tableAssignments.PROJ_UIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROJ_UID\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.PROJ_UIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String column with the usual DBNull handling; reading an unset name throws
            /// StrongTypingException instead of returning null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PROJ_NAME {
                get {
                    try {
                        return ((string)(this[this.tableAssignments.PROJ_NAMEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROJ_NAME\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.PROJ_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column; an unset value reads as an exception, not as false.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TASK_IS_SUMMARY {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.TASK_IS_SUMMARYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TASK_IS_SUMMARY\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.TASK_IS_SUMMARYColumn] = value;
                }
            }
            
            /// <summary>
            /// int column, the last in column order, matching the last argument of
            /// AddAssignmentsRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PROJ_TYPE {
                get {
                    try {
                        return ((int)(this[this.tableAssignments.PROJ_TYPEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PROJ_TYPE\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.PROJ_TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull and SetNull pairs exist for every column except ASSN_UID. Each test goes
            /// through the cached column, so it works only while the table's column fields are
            /// bound.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_NAMENull() {
                return this.IsNull(this.tableAssignments.TASK_NAMEColumn);
            }
            
            /// <summary>
            /// Stores DBNull. TASK_NAME then reads as StrongTypingException and IsTASK_NAMENull
            /// returns true until a value is assigned again.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_NAMENull() {
                this[this.tableAssignments.TASK_NAMEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call this before reading RES_UID; the Guid getter cannot return a null value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_UIDNull() {
                return this.IsNull(this.tableAssignments.RES_UIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_UIDNull() {
                // For value-typed columns such as RES_UID, this is the typed way to clear a value,
                // because their setters take non-nullable types.
                this[this.tableAssignments.RES_UIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_UIDNull() {
                return this.IsNull(this.tableAssignments.TASK_UIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_UIDNull() {
                this[this.tableAssignments.TASK_UIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True while ASSN_WORK is unset, which is the state of every new row's columns until
            /// values are assigned.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_WORKNull() {
                return this.IsNull(this.tableAssignments.ASSN_WORKColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_WORKNull() {
                // After this, reading ASSN_WORK throws StrongTypingException until a value is set
                // again.
                this[this.tableAssignments.ASSN_WORKColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_REG_WORKNull() {
                return this.IsNull(this.tableAssignments.ASSN_REG_WORKColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_REG_WORKNull() {
                this[this.tableAssignments.ASSN_REG_WORKColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_OVT_WORKNull() {
                return this.IsNull(this.tableAssignments.ASSN_OVT_WORKColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_OVT_WORKNull() {
                this[this.tableAssignments.ASSN_OVT_WORKColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_REM_WORKNull() {
                return this.IsNull(this.tableAssignments.ASSN_REM_WORKColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_REM_WORKNull() {
                this[this.tableAssignments.ASSN_REM_WORKColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_REM_OVT_WORKNull() {
                return this.IsNull(this.tableAssignments.ASSN_REM_OVT_WORKColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_REM_OVT_WORKNull() {
                this[this.tableAssignments.ASSN_REM_OVT_WORKColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_ACT_WORKNull() {
                return this.IsNull(this.tableAssignments.ASSN_ACT_WORKColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_ACT_WORKNull() {
                this[this.tableAssignments.ASSN_ACT_WORKColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_ACT_OVT_WORKNull() {
                return this.IsNull(this.tableAssignments.ASSN_ACT_OVT_WORKColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_ACT_OVT_WORKNull() {
                this[this.tableAssignments.ASSN_ACT_OVT_WORKColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the date column for DBNull; a missing date cannot be read as a default
            /// DateTime.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_START_DATENull() {
                return this.IsNull(this.tableAssignments.ASSN_START_DATEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_START_DATENull() {
                // Clears the date to DBNull and raises the usual row change events.
                this[this.tableAssignments.ASSN_START_DATEColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_FINISH_DATENull() {
                return this.IsNull(this.tableAssignments.ASSN_FINISH_DATEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_FINISH_DATENull() {
                this[this.tableAssignments.ASSN_FINISH_DATEColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_STOP_DATENull() {
                return this.IsNull(this.tableAssignments.ASSN_STOP_DATEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_STOP_DATENull() {
                this[this.tableAssignments.ASSN_STOP_DATEColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_RESUME_DATENull() {
                return this.IsNull(this.tableAssignments.ASSN_RESUME_DATEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_RESUME_DATENull() {
                this[this.tableAssignments.ASSN_RESUME_DATEColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_ACT_STARTNull() {
                return this.IsNull(this.tableAssignments.ASSN_ACT_STARTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_ACT_STARTNull() {
                this[this.tableAssignments.ASSN_ACT_STARTColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_ACT_FINISHNull() {
                return this.IsNull(this.tableAssignments.ASSN_ACT_FINISHColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_ACT_FINISHNull() {
                this[this.tableAssignments.ASSN_ACT_FINISHColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset ASSN_DELAY from a stored 0, which the int getter cannot do.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_DELAYNull() {
                return this.IsNull(this.tableAssignments.ASSN_DELAYColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_DELAYNull() {
                this[this.tableAssignments.ASSN_DELAYColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_COSTNull() {
                return this.IsNull(this.tableAssignments.ASSN_COSTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_COSTNull() {
                this[this.tableAssignments.ASSN_COSTColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_OVT_COSTNull() {
                return this.IsNull(this.tableAssignments.ASSN_OVT_COSTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_OVT_COSTNull() {
                this[this.tableAssignments.ASSN_OVT_COSTColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_REM_COSTNull() {
                return this.IsNull(this.tableAssignments.ASSN_REM_COSTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_REM_COSTNull() {
                this[this.tableAssignments.ASSN_REM_COSTColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_REM_OVT_COSTNull() {
                return this.IsNull(this.tableAssignments.ASSN_REM_OVT_COSTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_REM_OVT_COSTNull() {
                this[this.tableAssignments.ASSN_REM_OVT_COSTColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_ACT_COSTNull() {
                return this.IsNull(this.tableAssignments.ASSN_ACT_COSTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_ACT_COSTNull() {
                this[this.tableAssignments.ASSN_ACT_COSTColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_ACT_OVT_COSTNull() {
                return this.IsNull(this.tableAssignments.ASSN_ACT_OVT_COSTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_ACT_OVT_COSTNull() {
                this[this.tableAssignments.ASSN_ACT_OVT_COSTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when no byte array is stored; the getter itself has no null-returning path.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_CONTOUR_DATANull() {
                return this.IsNull(this.tableAssignments.ASSN_CONTOUR_DATAColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_CONTOUR_DATANull() {
                // Clears the byte[] column to DBNull instead of storing an empty array.
                this[this.tableAssignments.ASSN_CONTOUR_DATAColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWASSN_UPDATE_TRACKING_MODENull() {
                return this.IsNull(this.tableAssignments.WASSN_UPDATE_TRACKING_MODEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWASSN_UPDATE_TRACKING_MODENull() {
                this[this.tableAssignments.WASSN_UPDATE_TRACKING_MODEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset ASSN_PCT_WORK_COMPLETE from a stored 0.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_PCT_WORK_COMPLETENull() {
                return this.IsNull(this.tableAssignments.ASSN_PCT_WORK_COMPLETEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_PCT_WORK_COMPLETENull() {
                this[this.tableAssignments.ASSN_PCT_WORK_COMPLETEColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_UNITSNull() {
                return this.IsNull(this.tableAssignments.ASSN_UNITSColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_UNITSNull() {
                this[this.tableAssignments.ASSN_UNITSColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_LEVELING_DELAYNull() {
                return this.IsNull(this.tableAssignments.ASSN_LEVELING_DELAYColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_LEVELING_DELAYNull() {
                this[this.tableAssignments.ASSN_LEVELING_DELAYColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_COST_RATE_TABLENull() {
                return this.IsNull(this.tableAssignments.ASSN_COST_RATE_TABLEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_COST_RATE_TABLENull() {
                this[this.tableAssignments.ASSN_COST_RATE_TABLEColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// A boolean column has three states here: true, false and DBNull, and only this method
            /// detects the third.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_IS_CONFIRMEDNull() {
                return this.IsNull(this.tableAssignments.ASSN_IS_CONFIRMEDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_IS_CONFIRMEDNull() {
                this[this.tableAssignments.ASSN_IS_CONFIRMEDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsASSN_COST_IS_VALIDNull() {
                return this.IsNull(this.tableAssignments.ASSN_COST_IS_VALIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetASSN_COST_IS_VALIDNull() {
                this[this.tableAssignments.ASSN_COST_IS_VALIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWASSN_DELETED_IN_PROJNull() {
                return this.IsNull(this.tableAssignments.WASSN_DELETED_IN_PROJColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWASSN_DELETED_IN_PROJNull() {
                this[this.tableAssignments.WASSN_DELETED_IN_PROJColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWASSN_IS_NEW_ASSNNull() {
                return this.IsNull(this.tableAssignments.WASSN_IS_NEW_ASSNColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWASSN_IS_NEW_ASSNNull() {
                this[this.tableAssignments.WASSN_IS_NEW_ASSNColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset byte value from a stored 0.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWASSN_ACTUALS_PENDINGNull() {
                return this.IsNull(this.tableAssignments.WASSN_ACTUALS_PENDINGColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWASSN_ACTUALS_PENDINGNull() {
                this[this.tableAssignments.WASSN_ACTUALS_PENDINGColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWASSN_SEND_UPDATE_NEEDEDNull() {
                return this.IsNull(this.tableAssignments.WASSN_SEND_UPDATE_NEEDEDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWASSN_SEND_UPDATE_NEEDEDNull() {
                this[this.tableAssignments.WASSN_SEND_UPDATE_NEEDEDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the comments column for DBNull; an empty string is a stored value and returns
            /// false here.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWASSN_COMMENTSNull() {
                return this.IsNull(this.tableAssignments.WASSN_COMMENTSColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWASSN_COMMENTSNull() {
                this[this.tableAssignments.WASSN_COMMENTSColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWASSN_MGR_UPDATEDNull() {
                return this.IsNull(this.tableAssignments.WASSN_MGR_UPDATEDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWASSN_MGR_UPDATEDNull() {
                this[this.tableAssignments.WASSN_MGR_UPDATEDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWASSN_UPDATE_CONFLICTNull() {
                return this.IsNull(this.tableAssignments.WASSN_UPDATE_CONFLICTColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWASSN_UPDATE_CONFLICTNull() {
                this[this.tableAssignments.WASSN_UPDATE_CONFLICTColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Useful before reading PROJ_UID, since only ASSN_UID is guaranteed to be non-null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_UIDNull() {
                return this.IsNull(this.tableAssignments.PROJ_UIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_UIDNull() {
                // Clears PROJ_UID to DBNull. Nothing in the row depends on it, so no other column
                // changes.
                this[this.tableAssignments.PROJ_UIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_NAMENull() {
                return this.IsNull(this.tableAssignments.PROJ_NAMEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_NAMENull() {
                this[this.tableAssignments.PROJ_NAMEColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_IS_SUMMARYNull() {
                return this.IsNull(this.tableAssignments.TASK_IS_SUMMARYColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_IS_SUMMARYNull() {
                this[this.tableAssignments.TASK_IS_SUMMARYColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Last of the IsNull helpers, for the final column in column order.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_TYPENull() {
                return this.IsNull(this.tableAssignments.PROJ_TYPEColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_TYPENull() {
                // Clears PROJ_TYPE to DBNull; reading the int property afterwards throws
                // StrongTypingException.
                this[this.tableAssignments.PROJ_TYPEColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssignmentsRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Row the change applies to, already cast to the typed row by the table's event
            /// overrides; it is set once and exposed read-only.
            /// </summary>
            private AssignmentsRow eventRow;

            /// <summary>
            /// Kind of change copied from the base event, such as Add, Change or Delete.
            /// </summary>
            private DataRowAction eventAction;

            /// <summary>
            /// The table's On* overrides build this from the base event's row and action, so
            /// handlers get the typed row without casting.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public AssignmentsRowChangeEvent(AssignmentsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row passed to the constructor. During deletion events it is the row
            /// being deleted.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action passed to the constructor, which lets one handler serve several
            /// kinds of change.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Signature of the four typed row events on AssignmentsDataTable. The sender is the table
        /// that raised the event.
        /// </summary>
        public delegate void AssignmentsRowChangeEventHandler(object sender, AssignmentsRowChangeEvent e);
    }
}
