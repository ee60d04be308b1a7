/*
 * Holds project data as a strongly typed DataSet with three tables, Project, Task and Assignment,
 * each keyed by a non-null, unique GUID column; the Project web client's ReadProject and
 * ReadProjectEntities return this type. The constructor's InitClass builds each table, and each
 * table's own InitClass creates its columns and key constraint. References to the tables are kept
 * in fields, and InitVars must rebind those fields and each table's column fields whenever the
 * tables may have been replaced, which Clone and ReadXmlSerializable do. Typed rows read and write
 * values through their table's column fields. No relation between tables is declared, so rows link
 * only through matching PROJ_UID and TASK_UID values.
 */
#pragma warning disable 1591

namespace TimeTracker.WebProject {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProjectDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ProjectDataSet : global::System.Data.DataSet {

        /// <summary>
        /// Cached reference to the table named "Project" in base.Tables. InitClass sets it and
        /// InitVars refreshes it; it is null if that table is absent after a read.
        /// </summary>
        private ProjectDataTable tableProject;

        /// <summary>
        /// Cached reference to the "Task" table; InitVars refreshes it together with that table's
        /// column fields.
        /// </summary>
        private TaskDataTable tableTask;

        /// <summary>
        /// Cached reference to the "Assignment" table, kept the same way as the other two.
        /// </summary>
        private AssignmentDataTable tableAssignment;

        /// <summary>
        /// Between BeginInit and EndInit, InitClass adds all three tables, so every new instance
        /// starts with them empty but with columns and keys in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProjectDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up by name, so the value is
        /// current only after InitClass or InitVars has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProjectDataTable Project {
            get {
                return this.tableProject;
            }
        }

        /// <summary>
        /// Like Project, this returns the field that InitVars keeps in step with
        /// base.Tables["Task"].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TaskDataTable Task {
            get {
                return this.tableTask;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AssignmentDataTable Assignment {
            get {
                return this.tableAssignment;
            }
        }

        /// <summary>
        /// base.Clone copies structure without rows. InitVars then points the table fields, and
        /// each table's column fields, at the tables the copy actually holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            ProjectDataSet cln = ((ProjectDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Returning false stops designer code serialization from persisting the Tables collection;
        /// ShouldSerializeRelations does the same for relations.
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
            // With an inline schema, Reset empties the dataset and the XML is loaded into a plain
            // DataSet. For each of the three known table names found there, an empty typed table
            // is added that copies only the name and a few settings from the read table.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // These typed tables start without columns, and the Merge below fills in both
                // columns and rows. Adding them before the Merge makes the merged rows land as
                // ProjectRow, TaskRow and AssignmentRow instances. A table missing from the XML is
                // not recreated, and InitVars leaves its field null.
                if ((ds.Tables["Project"] != null)) {
                    base.Tables.Add(new ProjectDataTable(ds.Tables["Project"]));
                }
                if ((ds.Tables["Task"] != null)) {
                    base.Tables.Add(new TaskDataTable(ds.Tables["Task"]));
                }
                if ((ds.Tables["Assignment"] != null)) {
                    base.Tables.Add(new AssignmentDataTable(ds.Tables["Assignment"]));
                }
                // The read copy's name, prefix, namespace, locale, case rule and constraint
                // setting replace the values InitClass set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, and MissingSchemaAction.Add means that columns and
                // tables unknown to this dataset are added rather than dropped, including any
                // tables beyond the three typed ones.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Required here because Reset removed the tables InitClass created, while the
                // fields still point at them.
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read into the typed tables the constructor
                // built, and InitVars then rebinds the fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The buffer holds the schema just written; moving back to position 0 lets
            // XmlSchema.Read see all of it.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Looks each table up by name and casts it to its typed class. A missing table leaves its
        /// field null and is skipped; an existing one rebinds its own column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // This is a direct cast, so a table named "Project" that is not a ProjectDataTable
            // throws InvalidCastException here.
            this.tableProject = ((ProjectDataTable)(base.Tables["Project"]));
            if ((this.tableProject != null)) {
                this.tableProject.InitVars();
            }
            this.tableTask = ((TaskDataTable)(base.Tables["Task"]));
            if ((this.tableTask != null)) {
                this.tableTask.InitVars();
            }
            this.tableAssignment = ((AssignmentDataTable)(base.Tables["Assignment"]));
            if ((this.tableAssignment != null)) {
                this.tableAssignment.InitVars();
            }
        }

        /// <summary>
        /// Sets the name, an empty prefix, the XML namespace and constraint enforcement, then
        /// creates and registers the three tables. The order of the Adds fixes their order in
        /// base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ProjectDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.microsoft.com/office/project/server/webservices/ProjectDataSet/";
            this.EnforceConstraints = true;
            // Each table is built with its columns and key already in place, then added to
            // base.Tables under its name.
            this.tableProject = new ProjectDataTable();
            base.Tables.Add(this.tableProject);
            this.tableTask = new TaskDataTable();
            base.Tables.Add(this.tableTask);
            this.tableAssignment = new AssignmentDataTable();
            base.Tables.Add(this.tableAssignment);
        }

        /// <summary>
        /// These return false so designer code serialization skips the Project, Task and Assignment
        /// properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProject() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTask() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAssignment() {
            return false;
        }

        /// <summary>
        /// Called through XmlSchemaProviderAttribute to describe this type for XML serialization.
        /// The returned complex type is a sequence holding any element from the dataset's
        /// namespace, while the full schema goes into the caller's set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A new instance is built only to read its namespace and produce its schema.
            ProjectDataSet ds = new ProjectDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Each schema already in the set under the same target namespace is written to s2 and
            // compared with this schema in s1.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // s1 is filled once with this schema's bytes; s2 is cleared with SetLength(0)
                    // and refilled for each candidate.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A candidate of different length is skipped at once. For equal lengths,
                        // both buffers are rewound and read a byte at a time while the bytes
                        // agree. For example, two 1,000-byte buffers that agree throughout leave
                        // s1.Position at 1,000, equal to its Length.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match: the schema is treated as
                            // already registered and only the type is returned, so the set does
                            // not receive it twice.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both buffers are closed whether the loop returns early or runs out of
                    // candidates.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace is new to the set or no candidate passed the comparison.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProjectDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// The column fields are set in InitClass and rebound by name in InitVars; ProjectRow
            /// reads and writes its values through them.
            /// </summary>
            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnPROJ_NAME;

            /// <summary>
            /// The ProjectOwnerID column keeps the default AllowDBNull, unlike PROJ_UID, so rows
            /// may leave it empty.
            /// </summary>
            private global::System.Data.DataColumn columnProjectOwnerID;

            /// <summary>
            /// The table is named "Project" before InitClass so that its name matches the key
            /// ProjectDataSet uses to find it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectDataTable() {
                this.TableName = "Project";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Builds an empty typed table from a table read in ReadXmlSerializable. No columns are
            /// created here; the Merge that follows supplies them. The source table must belong to
            /// a DataSet, because its settings are compared against that DataSet's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // The case rule is copied only when it differs from the source DataSet's; an equal
                // rule is inherited once this table joins ProjectDataSet. Locale and namespace
                // follow the same rule.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names: "en-US" against "fr-FR" differ, so
                // the table keeps its own locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whether or not they match the DataSet's.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Exposes the column object for use with the DataRow indexer, IsNull and similar
            /// calls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_NAMEColumn {
                get {
                    return this.columnPROJ_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectOwnerIDColumn {
                get {
                    return this.columnProjectOwnerID;
                }
            }

            /// <summary>
            /// Returns the row count; Browsable(false) hides it from property browsers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at index to ProjectRow. The cast holds because NewRowFromBuilder
            /// produces every row, and an index outside 0 to Count-1 throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow this[int index] {
                get {
                    return ((ProjectRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Enumerates Rows without typing, so callers cast each item to ProjectRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the column fields by name after the dataset replaced or filled this table. A
            /// column absent after a read leaves its field null, and row accessors for that column
            /// then fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnPROJ_NAME = base.Columns["PROJ_NAME"];
                this.columnProjectOwnerID = base.Columns["ProjectOwnerID"];
            }

            /// <summary>
            /// Creates the three columns as XML elements, then makes PROJ_UID the primary key
            /// through a UniqueConstraint with isPrimaryKey set to true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnPROJ_NAME = new global::System.Data.DataColumn("PROJ_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_NAME);
                this.columnProjectOwnerID = new global::System.Data.DataColumn("ProjectOwnerID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectOwnerID);
                // Because of this key, adding a row with a PROJ_UID that is already present throws
                // a ConstraintException while EnforceConstraints is true, and Rows.Find can look
                // rows up by GUID.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPROJ_UID}, true));
                // Every row in the table must carry a PROJ_UID.
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnPROJ_UID.Unique = true;
            }

            /// <summary>
            /// Makes NewRow, ReadXml and Merge create ProjectRow instances, which the indexer's
            /// cast depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProjectRow(builder);
            }

            /// <summary>
            /// Tells the base DataTable which row class this table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProjectRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TaskDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// PROJ_UID here is required but not unique, so many rows may share one value; TASK_UID
            /// is the key.
            /// </summary>
            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnTASK_UID;

            private global::System.Data.DataColumn columnTASK_NAME;

            private global::System.Data.DataColumn columnTASK_IS_SUMMARY;

            private global::System.Data.DataColumn columnTASK_OUTLINE_LEVEL;

            private global::System.Data.DataColumn columnTASK_OUTLINE_NUM;

            /// <summary>
            /// The table is named "Task" before InitClass; the name must match the lookups in
            /// ProjectDataSet.InitVars and ReadXmlSerializable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskDataTable() {
                this.TableName = "Task";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Follows the same copying rules as ProjectDataTable's table constructor: settings
            /// equal to the source DataSet's are left to be inherited, and columns come later from
            /// Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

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
            public global::System.Data.DataColumn TASK_IS_SUMMARYColumn {
                get {
                    return this.columnTASK_IS_SUMMARY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_OUTLINE_LEVELColumn {
                get {
                    return this.columnTASK_OUTLINE_LEVEL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_OUTLINE_NUMColumn {
                get {
                    return this.columnTASK_OUTLINE_NUM;
                }
            }

            /// <summary>
            /// Count, the indexer and the enumerator work over Rows as in ProjectDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast to TaskRow holds because NewRowFromBuilder creates every row of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskRow this[int index] {
                get {
                    return ((TaskRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds all six column fields by name; any column absent from XML that was read
            /// leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnTASK_UID = base.Columns["TASK_UID"];
                this.columnTASK_NAME = base.Columns["TASK_NAME"];
                this.columnTASK_IS_SUMMARY = base.Columns["TASK_IS_SUMMARY"];
                this.columnTASK_OUTLINE_LEVEL = base.Columns["TASK_OUTLINE_LEVEL"];
                this.columnTASK_OUTLINE_NUM = base.Columns["TASK_OUTLINE_NUM"];
            }

            /// <summary>
            /// Creates six columns: the GUIDs PROJ_UID and TASK_UID, the strings TASK_NAME and
            /// TASK_OUTLINE_NUM, the bool TASK_IS_SUMMARY and the int TASK_OUTLINE_LEVEL.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnTASK_UID = new global::System.Data.DataColumn("TASK_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_UID);
                this.columnTASK_NAME = new global::System.Data.DataColumn("TASK_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_NAME);
                this.columnTASK_IS_SUMMARY = new global::System.Data.DataColumn("TASK_IS_SUMMARY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_IS_SUMMARY);
                this.columnTASK_OUTLINE_LEVEL = new global::System.Data.DataColumn("TASK_OUTLINE_LEVEL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_OUTLINE_LEVEL);
                this.columnTASK_OUTLINE_NUM = new global::System.Data.DataColumn("TASK_OUTLINE_NUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_OUTLINE_NUM);
                // TASK_UID becomes the primary key, so a duplicate TASK_UID is rejected while
                // constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTASK_UID}, true));
                // Every row in the table must carry both PROJ_UID and TASK_UID, which is why
                // TaskRow's getters for them have no DBNull handling.
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnTASK_UID.AllowDBNull = false;
                this.columnTASK_UID.Unique = true;
            }

            /// <summary>
            /// Produces a TaskRow for every new row, so the indexer's cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TaskRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TaskRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AssignmentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// ASSN_UID is the key; PROJ_UID, TASK_UID and RES_UID keep the default AllowDBNull and
            /// are not unique.
            /// </summary>
            private global::System.Data.DataColumn columnASSN_UID;

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnTASK_UID;

            private global::System.Data.DataColumn columnRES_UID;

            /// <summary>
            /// The table is named "Assignment" to match the lookups in ProjectDataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentDataTable() {
                this.TableName = "Assignment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Follows the same copying rules as the other typed tables' table constructors; Merge
            /// supplies the columns afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssignmentDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn ASSN_UIDColumn {
                get {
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
            public global::System.Data.DataColumn TASK_UIDColumn {
                get {
                    return this.columnTASK_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_UIDColumn {
                get {
                    return this.columnRES_UID;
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
            /// Casts to AssignmentRow, which is valid because NewRowFromBuilder creates every row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentRow this[int index] {
                get {
                    return ((AssignmentRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the four column fields by name, leaving null for any column that is absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnASSN_UID = base.Columns["ASSN_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnTASK_UID = base.Columns["TASK_UID"];
                this.columnRES_UID = base.Columns["RES_UID"];
            }

            /// <summary>
            /// Creates four GUID columns and makes ASSN_UID the non-null primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnASSN_UID = new global::System.Data.DataColumn("ASSN_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnTASK_UID = new global::System.Data.DataColumn("TASK_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_UID);
                this.columnRES_UID = new global::System.Data.DataColumn("RES_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_UID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnASSN_UID}, true));
                this.columnASSN_UID.AllowDBNull = false;
                this.columnASSN_UID.Unique = true;
            }

            /// <summary>
            /// Produces AssignmentRow instances for NewRow, ReadXml and Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AssignmentRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AssignmentRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProjectRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table is cached once so that accessors reach its column fields without
            /// recasting Table.
            /// </summary>
            private ProjectDataTable tableProject;

            /// <summary>
            /// Rows are created only through the table's NewRowFromBuilder, and the builder ties
            /// each row to that table, so the cast to ProjectDataTable holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProject = ((ProjectDataTable)(this.Table));
            }

            /// <summary>
            /// Reading DBNull makes the string cast throw InvalidCastException, which is rethrown
            /// as a StrongTypingException naming the column. Callers that expect an empty name can
            /// first check IsNull with the table's PROJ_NAMEColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PROJ_NAME {
                get {
                    try {
                        return ((string)(this[this.tableProject.PROJ_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROJ_NAME\' in table \'Project\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProject.PROJ_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// ProjectOwnerID may hold DBNull because its column allows it. The Guid unboxing then
            /// throws, and the exception is rethrown as a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ProjectOwnerID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableProject.ProjectOwnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectOwnerID\' in table \'Project\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProject.ProjectOwnerIDColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TaskRow : global::System.Data.DataRow {

            /// <summary>
            /// The cached TaskDataTable whose column fields every accessor indexes with.
            /// </summary>
            private TaskDataTable tableTask;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTask = ((TaskDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull handling here, because PROJ_UID rejects nulls, so a row added to the table
            /// carries a GUID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableTask.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableTask.PROJ_UIDColumn] = value;
                }
            }

            /// <summary>
            /// TASK_UID is the table's key, so assigning a value that another row already holds
            /// throws while constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TASK_UID {
                get {
                    return ((global::System.Guid)(this[this.tableTask.TASK_UIDColumn]));
                }
                set {
                    this[this.tableTask.TASK_UIDColumn] = value;
                }
            }

            /// <summary>
            /// Call IsTASK_NAMENull first when a task may lack a name; otherwise reading DBNull
            /// ends in a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TASK_NAME {
                get {
                    try {
                        return ((string)(this[this.tableTask.TASK_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_NAME\' in table \'Task\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTask.TASK_NAMEColumn] = value;
                }
            }

            /// <summary>
            /// The bool, int and string accessors below follow one pattern: DBNull fails the cast
            /// and surfaces as a StrongTypingException that names the column and table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TASK_IS_SUMMARY {
                get {
                    try {
                        return ((bool)(this[this.tableTask.TASK_IS_SUMMARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_IS_SUMMARY\' in table \'Task\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTask.TASK_IS_SUMMARYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TASK_OUTLINE_LEVEL {
                get {
                    try {
                        return ((int)(this[this.tableTask.TASK_OUTLINE_LEVELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_OUTLINE_LEVEL\' in table \'Task\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTask.TASK_OUTLINE_LEVELColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TASK_OUTLINE_NUM {
                get {
                    try {
                        return ((string)(this[this.tableTask.TASK_OUTLINE_NUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_OUTLINE_NUM\' in table \'Task\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTask.TASK_OUTLINE_NUMColumn] = value;
                }
            }

            /// <summary>
            /// Tests TASK_NAME for DBNull through the base IsNull, without raising the exception
            /// the getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_NAMENull() {
                return this.IsNull(this.tableTask.TASK_NAMEColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AssignmentRow : global::System.Data.DataRow {

            /// <summary>
            /// The cached AssignmentDataTable. This class declares no column properties, so values
            /// are reached through the DataRow indexer with the table's column properties, such as
            /// row[table.RES_UIDColumn].
            /// </summary>
            private AssignmentDataTable tableAssignment;

            /// <summary>
            /// The cast holds because AssignmentDataTable.NewRowFromBuilder creates these rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssignmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAssignment = ((AssignmentDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
