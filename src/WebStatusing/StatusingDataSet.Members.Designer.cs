#pragma warning disable 1591

namespace TimeTracker.WebStatusing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StatusingDataSet : global::System.Data.DataSet {

        private AssignmentsDataTable tableAssignments;

        private TasksDataTable tableTasks;

        private ProjectsDataTable tableProjects;

        private ResourcesDataTable tableResources;

        private CalendarsDataTable tableCalendars;

        private LocalBaseCalendarsDataTable tableLocalBaseCalendars;

        private TaskCustomFieldsDataTable tableTaskCustomFields;

        private AssnCustomFieldsDataTable tableAssnCustomFields;

        private ResourceCustomFieldsDataTable tableResourceCustomFields;

        private LocalCustomFieldMetadataDataTable tableLocalCustomFieldMetadata;

        private EnterpriseCustomFieldMetadataDataTable tableEnterpriseCustomFieldMetadata;

        private LocalLookupTableFullValuesDataTable tableLocalLookupTableFullValues;

        private EnterpriseLookupTableFullValuesDataTable tableEnterpriseLookupTableFullValues;

        private GroupedFieldAccessInfoDataTable tableGroupedFieldAccessInfo;

        private EnterpriseCustomFieldAccessInfoDataTable tableEnterpriseCustomFieldAccessInfo;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StatusingDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AssignmentsDataTable Assignments {
            get {
                return this.tableAssignments;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TasksDataTable Tasks {
            get {
                return this.tableTasks;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProjectsDataTable Projects {
            get {
                return this.tableProjects;
            }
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
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CalendarsDataTable Calendars {
            get {
                return this.tableCalendars;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LocalBaseCalendarsDataTable LocalBaseCalendars {
            get {
                return this.tableLocalBaseCalendars;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TaskCustomFieldsDataTable TaskCustomFields {
            get {
                return this.tableTaskCustomFields;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AssnCustomFieldsDataTable AssnCustomFields {
            get {
                return this.tableAssnCustomFields;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ResourceCustomFieldsDataTable ResourceCustomFields {
            get {
                return this.tableResourceCustomFields;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LocalCustomFieldMetadataDataTable LocalCustomFieldMetadata {
            get {
                return this.tableLocalCustomFieldMetadata;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EnterpriseCustomFieldMetadataDataTable EnterpriseCustomFieldMetadata {
            get {
                return this.tableEnterpriseCustomFieldMetadata;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LocalLookupTableFullValuesDataTable LocalLookupTableFullValues {
            get {
                return this.tableLocalLookupTableFullValues;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EnterpriseLookupTableFullValuesDataTable EnterpriseLookupTableFullValues {
            get {
                return this.tableEnterpriseLookupTableFullValues;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupedFieldAccessInfoDataTable GroupedFieldAccessInfo {
            get {
                return this.tableGroupedFieldAccessInfo;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EnterpriseCustomFieldAccessInfoDataTable EnterpriseCustomFieldAccessInfo {
            get {
                return this.tableEnterpriseCustomFieldAccessInfo;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            StatusingDataSet cln = ((StatusingDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Assignments"] != null)) {
                    base.Tables.Add(new AssignmentsDataTable(ds.Tables["Assignments"]));
                }
                if ((ds.Tables["Tasks"] != null)) {
                    base.Tables.Add(new TasksDataTable(ds.Tables["Tasks"]));
                }
                if ((ds.Tables["Projects"] != null)) {
                    base.Tables.Add(new ProjectsDataTable(ds.Tables["Projects"]));
                }
                if ((ds.Tables["Resources"] != null)) {
                    base.Tables.Add(new ResourcesDataTable(ds.Tables["Resources"]));
                }
                if ((ds.Tables["Calendars"] != null)) {
                    base.Tables.Add(new CalendarsDataTable(ds.Tables["Calendars"]));
                }
                if ((ds.Tables["LocalBaseCalendars"] != null)) {
                    base.Tables.Add(new LocalBaseCalendarsDataTable(ds.Tables["LocalBaseCalendars"]));
                }
                if ((ds.Tables["TaskCustomFields"] != null)) {
                    base.Tables.Add(new TaskCustomFieldsDataTable(ds.Tables["TaskCustomFields"]));
                }
                if ((ds.Tables["AssnCustomFields"] != null)) {
                    base.Tables.Add(new AssnCustomFieldsDataTable(ds.Tables["AssnCustomFields"]));
                }
                if ((ds.Tables["ResourceCustomFields"] != null)) {
                    base.Tables.Add(new ResourceCustomFieldsDataTable(ds.Tables["ResourceCustomFields"]));
                }
                if ((ds.Tables["LocalCustomFieldMetadata"] != null)) {
                    base.Tables.Add(new LocalCustomFieldMetadataDataTable(ds.Tables["LocalCustomFieldMetadata"]));
                }
                if ((ds.Tables["EnterpriseCustomFieldMetadata"] != null)) {
                    base.Tables.Add(new EnterpriseCustomFieldMetadataDataTable(ds.Tables["EnterpriseCustomFieldMetadata"]));
                }
                if ((ds.Tables["LocalLookupTableFullValues"] != null)) {
                    base.Tables.Add(new LocalLookupTableFullValuesDataTable(ds.Tables["LocalLookupTableFullValues"]));
                }
                if ((ds.Tables["EnterpriseLookupTableFullValues"] != null)) {
                    base.Tables.Add(new EnterpriseLookupTableFullValuesDataTable(ds.Tables["EnterpriseLookupTableFullValues"]));
                }
                if ((ds.Tables["GroupedFieldAccessInfo"] != null)) {
                    base.Tables.Add(new GroupedFieldAccessInfoDataTable(ds.Tables["GroupedFieldAccessInfo"]));
                }
                if ((ds.Tables["EnterpriseCustomFieldAccessInfo"] != null)) {
                    base.Tables.Add(new EnterpriseCustomFieldAccessInfoDataTable(ds.Tables["EnterpriseCustomFieldAccessInfo"]));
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
            this.tableAssignments = ((AssignmentsDataTable)(base.Tables["Assignments"]));
            if ((this.tableAssignments != null)) {
                this.tableAssignments.InitVars();
            }
            this.tableTasks = ((TasksDataTable)(base.Tables["Tasks"]));
            if ((this.tableTasks != null)) {
                this.tableTasks.InitVars();
            }
            this.tableProjects = ((ProjectsDataTable)(base.Tables["Projects"]));
            if ((this.tableProjects != null)) {
                this.tableProjects.InitVars();
            }
            this.tableResources = ((ResourcesDataTable)(base.Tables["Resources"]));
            if ((this.tableResources != null)) {
                this.tableResources.InitVars();
            }
            this.tableCalendars = ((CalendarsDataTable)(base.Tables["Calendars"]));
            if ((this.tableCalendars != null)) {
                this.tableCalendars.InitVars();
            }
            this.tableLocalBaseCalendars = ((LocalBaseCalendarsDataTable)(base.Tables["LocalBaseCalendars"]));
            if ((this.tableLocalBaseCalendars != null)) {
                this.tableLocalBaseCalendars.InitVars();
            }
            this.tableTaskCustomFields = ((TaskCustomFieldsDataTable)(base.Tables["TaskCustomFields"]));
            if ((this.tableTaskCustomFields != null)) {
                this.tableTaskCustomFields.InitVars();
            }
            this.tableAssnCustomFields = ((AssnCustomFieldsDataTable)(base.Tables["AssnCustomFields"]));
            if ((this.tableAssnCustomFields != null)) {
                this.tableAssnCustomFields.InitVars();
            }
            this.tableResourceCustomFields = ((ResourceCustomFieldsDataTable)(base.Tables["ResourceCustomFields"]));
            if ((this.tableResourceCustomFields != null)) {
                this.tableResourceCustomFields.InitVars();
            }
            this.tableLocalCustomFieldMetadata = ((LocalCustomFieldMetadataDataTable)(base.Tables["LocalCustomFieldMetadata"]));
            if ((this.tableLocalCustomFieldMetadata != null)) {
                this.tableLocalCustomFieldMetadata.InitVars();
            }
            this.tableEnterpriseCustomFieldMetadata = ((EnterpriseCustomFieldMetadataDataTable)(base.Tables["EnterpriseCustomFieldMetadata"]));
            if ((this.tableEnterpriseCustomFieldMetadata != null)) {
                this.tableEnterpriseCustomFieldMetadata.InitVars();
            }
            this.tableLocalLookupTableFullValues = ((LocalLookupTableFullValuesDataTable)(base.Tables["LocalLookupTableFullValues"]));
            if ((this.tableLocalLookupTableFullValues != null)) {
                this.tableLocalLookupTableFullValues.InitVars();
            }
            this.tableEnterpriseLookupTableFullValues = ((EnterpriseLookupTableFullValuesDataTable)(base.Tables["EnterpriseLookupTableFullValues"]));
            if ((this.tableEnterpriseLookupTableFullValues != null)) {
                this.tableEnterpriseLookupTableFullValues.InitVars();
            }
            this.tableGroupedFieldAccessInfo = ((GroupedFieldAccessInfoDataTable)(base.Tables["GroupedFieldAccessInfo"]));
            if ((this.tableGroupedFieldAccessInfo != null)) {
                this.tableGroupedFieldAccessInfo.InitVars();
            }
            this.tableEnterpriseCustomFieldAccessInfo = ((EnterpriseCustomFieldAccessInfoDataTable)(base.Tables["EnterpriseCustomFieldAccessInfo"]));
            if ((this.tableEnterpriseCustomFieldAccessInfo != null)) {
                this.tableEnterpriseCustomFieldAccessInfo.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "StatusingDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.microsoft.com/office/project/server/webservices/StatusingDataSet/";
            this.EnforceConstraints = true;
            this.tableAssignments = new AssignmentsDataTable();
            base.Tables.Add(this.tableAssignments);
            this.tableTasks = new TasksDataTable();
            base.Tables.Add(this.tableTasks);
            this.tableProjects = new ProjectsDataTable();
            base.Tables.Add(this.tableProjects);
            this.tableResources = new ResourcesDataTable();
            base.Tables.Add(this.tableResources);
            this.tableCalendars = new CalendarsDataTable();
            base.Tables.Add(this.tableCalendars);
            this.tableLocalBaseCalendars = new LocalBaseCalendarsDataTable();
            base.Tables.Add(this.tableLocalBaseCalendars);
            this.tableTaskCustomFields = new TaskCustomFieldsDataTable();
            base.Tables.Add(this.tableTaskCustomFields);
            this.tableAssnCustomFields = new AssnCustomFieldsDataTable();
            base.Tables.Add(this.tableAssnCustomFields);
            this.tableResourceCustomFields = new ResourceCustomFieldsDataTable();
            base.Tables.Add(this.tableResourceCustomFields);
            this.tableLocalCustomFieldMetadata = new LocalCustomFieldMetadataDataTable();
            base.Tables.Add(this.tableLocalCustomFieldMetadata);
            this.tableEnterpriseCustomFieldMetadata = new EnterpriseCustomFieldMetadataDataTable();
            base.Tables.Add(this.tableEnterpriseCustomFieldMetadata);
            this.tableLocalLookupTableFullValues = new LocalLookupTableFullValuesDataTable();
            base.Tables.Add(this.tableLocalLookupTableFullValues);
            this.tableEnterpriseLookupTableFullValues = new EnterpriseLookupTableFullValuesDataTable();
            base.Tables.Add(this.tableEnterpriseLookupTableFullValues);
            this.tableGroupedFieldAccessInfo = new GroupedFieldAccessInfoDataTable();
            base.Tables.Add(this.tableGroupedFieldAccessInfo);
            this.tableEnterpriseCustomFieldAccessInfo = new EnterpriseCustomFieldAccessInfoDataTable();
            base.Tables.Add(this.tableEnterpriseCustomFieldAccessInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAssignments() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTasks() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProjects() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeResources() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCalendars() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLocalBaseCalendars() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTaskCustomFields() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAssnCustomFields() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeResourceCustomFields() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLocalCustomFieldMetadata() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEnterpriseCustomFieldMetadata() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLocalLookupTableFullValues() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEnterpriseLookupTableFullValues() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGroupedFieldAccessInfo() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEnterpriseCustomFieldAccessInfo() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            StatusingDataSet ds = new StatusingDataSet();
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void AssignmentsRowChangeEventHandler(object sender, AssignmentsRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void TasksRowChangeEventHandler(object sender, TasksRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void ProjectsRowChangeEventHandler(object sender, ProjectsRowChangeEvent e);
    }
}

#pragma warning restore 1591
