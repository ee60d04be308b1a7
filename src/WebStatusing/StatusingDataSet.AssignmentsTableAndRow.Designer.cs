#pragma warning disable 1591

namespace TimeTracker.WebStatusing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StatusingDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TasksRow : global::System.Data.DataRow {

            private TasksDataTable tableTasks;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TasksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTasks = ((TasksDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TASK_CAL_UID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTasks.TASK_CAL_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_CAL_UID\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TASK_CAL_UIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.TASK_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_WORK\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TASK_WORKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_REG_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.TASK_REG_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_REG_WORK\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TASK_REG_WORKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_OVT_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.TASK_OVT_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_OVT_WORK\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TASK_OVT_WORKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_REM_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.TASK_REM_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_REM_WORK\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TASK_REM_WORKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_REM_OVT_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.TASK_REM_OVT_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_REM_OVT_WORK\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TASK_REM_OVT_WORKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_ACT_WORK {
                get {
                    try {
                        return ((decimal)(this[this.tableTasks.TASK_ACT_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_ACT_WORK\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTasks.TASK_ACT_WORKColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ProjectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProjectsDataTable cln = ((ProjectsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProjectsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPROJ_NAME = base.Columns["PROJ_NAME"];
                this.columnPROJ_TYPE = base.Columns["PROJ_TYPE"];
                this.columnPROJ_INFO_SCHED_FROM = base.Columns["PROJ_INFO_SCHED_FROM"];
                this.columnPROJ_INFO_START_DATE = base.Columns["PROJ_INFO_START_DATE"];
                this.columnPROJ_INFO_CURRENT_DATE = base.Columns["PROJ_INFO_CURRENT_DATE"];
                this.columnPROJ_INFO_STATUS_DATE = base.Columns["PROJ_INFO_STATUS_DATE"];
                this.columnPROJ_INFO_FINISH_DATE = base.Columns["PROJ_INFO_FINISH_DATE"];
                this.columnCAL_UID = base.Columns["CAL_UID"];
                this.columnPROJ_OPT_MINUTES_PER_DAY = base.Columns["PROJ_OPT_MINUTES_PER_DAY"];
                this.columnPROJ_MOVE_ACTUAL_IF_LATER = base.Columns["PROJ_MOVE_ACTUAL_IF_LATER"];
                this.columnPROJ_MOVE_REMAINING_TO_STATUS = base.Columns["PROJ_MOVE_REMAINING_TO_STATUS"];
                this.columnPROJ_MOVE_REMAINING_IF_EARLIER = base.Columns["PROJ_MOVE_REMAINING_IF_EARLIER"];
                this.columnPROJ_MOVE_ACTUAL_TO_STATUS = base.Columns["PROJ_MOVE_ACTUAL_TO_STATUS"];
                this.columnPROJ_DEF_CAL = base.Columns["PROJ_DEF_CAL"];
                this.columnPROJ_OPT_DEF_FIX_COST_ACCRUAL = base.Columns["PROJ_OPT_DEF_FIX_COST_ACCRUAL"];
                this.columnPROJ_OPT_DEF_TASK_TYPE = base.Columns["PROJ_OPT_DEF_TASK_TYPE"];
                this.columnPROJ_OPT_DUR_ENTRY_FMT = base.Columns["PROJ_OPT_DUR_ENTRY_FMT"];
                this.columnPROJ_OPT_NEW_TASK_EST = base.Columns["PROJ_OPT_NEW_TASK_EST"];
                this.columnPROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN = base.Columns["PROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN"];
                this.columnCAL_UID_BASELINE = base.Columns["CAL_UID_BASELINE"];
                this.columnPROJ_OPT_WORK_ENTRY_FMT = base.Columns["PROJ_OPT_WORK_ENTRY_FMT"];
                this.columnPROJ_OPT_CALC_ACT_COSTS = base.Columns["PROJ_OPT_CALC_ACT_COSTS"];
                this.columnPROJ_OPT_SPREAD_ACT_COSTS = base.Columns["PROJ_OPT_SPREAD_ACT_COSTS"];
                this.columnPROJ_OPT_CURRENCY_SYMBOL = base.Columns["PROJ_OPT_CURRENCY_SYMBOL"];
                this.columnPROJ_OPT_CURRENCY_DIGITS = base.Columns["PROJ_OPT_CURRENCY_DIGITS"];
                this.columnPROJ_OPT_CURRENCY_POSITION = base.Columns["PROJ_OPT_CURRENCY_POSITION"];
                this.columnPROJ_OPT_CURRENCY_CODE = base.Columns["PROJ_OPT_CURRENCY_CODE"];
                this.columnPROJ_OPT_HONOR_CONSTRAINTS = base.Columns["PROJ_OPT_HONOR_CONSTRAINTS"];
                this.columnWPROJ_TRACKING_METHOD = base.Columns["WPROJ_TRACKING_METHOD"];
                this.columnWRES_UID = base.Columns["WRES_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPROJ_NAME = new global::System.Data.DataColumn("PROJ_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_NAME);
                this.columnPROJ_TYPE = new global::System.Data.DataColumn("PROJ_TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_TYPE);
                this.columnPROJ_INFO_SCHED_FROM = new global::System.Data.DataColumn("PROJ_INFO_SCHED_FROM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_INFO_SCHED_FROM);
                this.columnPROJ_INFO_START_DATE = new global::System.Data.DataColumn("PROJ_INFO_START_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_INFO_START_DATE);
                this.columnPROJ_INFO_CURRENT_DATE = new global::System.Data.DataColumn("PROJ_INFO_CURRENT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_INFO_CURRENT_DATE);
                this.columnPROJ_INFO_STATUS_DATE = new global::System.Data.DataColumn("PROJ_INFO_STATUS_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_INFO_STATUS_DATE);
                this.columnPROJ_INFO_FINISH_DATE = new global::System.Data.DataColumn("PROJ_INFO_FINISH_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_INFO_FINISH_DATE);
                this.columnCAL_UID = new global::System.Data.DataColumn("CAL_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_UID);
                this.columnPROJ_OPT_MINUTES_PER_DAY = new global::System.Data.DataColumn("PROJ_OPT_MINUTES_PER_DAY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_MINUTES_PER_DAY);
                this.columnPROJ_MOVE_ACTUAL_IF_LATER = new global::System.Data.DataColumn("PROJ_MOVE_ACTUAL_IF_LATER", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_MOVE_ACTUAL_IF_LATER);
                this.columnPROJ_MOVE_REMAINING_TO_STATUS = new global::System.Data.DataColumn("PROJ_MOVE_REMAINING_TO_STATUS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_MOVE_REMAINING_TO_STATUS);
                this.columnPROJ_MOVE_REMAINING_IF_EARLIER = new global::System.Data.DataColumn("PROJ_MOVE_REMAINING_IF_EARLIER", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_MOVE_REMAINING_IF_EARLIER);
                this.columnPROJ_MOVE_ACTUAL_TO_STATUS = new global::System.Data.DataColumn("PROJ_MOVE_ACTUAL_TO_STATUS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_MOVE_ACTUAL_TO_STATUS);
                this.columnPROJ_DEF_CAL = new global::System.Data.DataColumn("PROJ_DEF_CAL", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_DEF_CAL);
                this.columnPROJ_OPT_DEF_FIX_COST_ACCRUAL = new global::System.Data.DataColumn("PROJ_OPT_DEF_FIX_COST_ACCRUAL", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_DEF_FIX_COST_ACCRUAL);
                this.columnPROJ_OPT_DEF_TASK_TYPE = new global::System.Data.DataColumn("PROJ_OPT_DEF_TASK_TYPE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_DEF_TASK_TYPE);
                this.columnPROJ_OPT_DUR_ENTRY_FMT = new global::System.Data.DataColumn("PROJ_OPT_DUR_ENTRY_FMT", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_DUR_ENTRY_FMT);
                this.columnPROJ_OPT_NEW_TASK_EST = new global::System.Data.DataColumn("PROJ_OPT_NEW_TASK_EST", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_NEW_TASK_EST);
                this.columnPROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN = new global::System.Data.DataColumn("PROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN);
                this.columnCAL_UID_BASELINE = new global::System.Data.DataColumn("CAL_UID_BASELINE", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_UID_BASELINE);
                this.columnPROJ_OPT_WORK_ENTRY_FMT = new global::System.Data.DataColumn("PROJ_OPT_WORK_ENTRY_FMT", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_WORK_ENTRY_FMT);
                this.columnPROJ_OPT_CALC_ACT_COSTS = new global::System.Data.DataColumn("PROJ_OPT_CALC_ACT_COSTS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_CALC_ACT_COSTS);
                this.columnPROJ_OPT_SPREAD_ACT_COSTS = new global::System.Data.DataColumn("PROJ_OPT_SPREAD_ACT_COSTS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_SPREAD_ACT_COSTS);
                this.columnPROJ_OPT_CURRENCY_SYMBOL = new global::System.Data.DataColumn("PROJ_OPT_CURRENCY_SYMBOL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_CURRENCY_SYMBOL);
                this.columnPROJ_OPT_CURRENCY_DIGITS = new global::System.Data.DataColumn("PROJ_OPT_CURRENCY_DIGITS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_CURRENCY_DIGITS);
                this.columnPROJ_OPT_CURRENCY_POSITION = new global::System.Data.DataColumn("PROJ_OPT_CURRENCY_POSITION", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_CURRENCY_POSITION);
                this.columnPROJ_OPT_CURRENCY_CODE = new global::System.Data.DataColumn("PROJ_OPT_CURRENCY_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_CURRENCY_CODE);
                this.columnPROJ_OPT_HONOR_CONSTRAINTS = new global::System.Data.DataColumn("PROJ_OPT_HONOR_CONSTRAINTS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_OPT_HONOR_CONSTRAINTS);
                this.columnWPROJ_TRACKING_METHOD = new global::System.Data.DataColumn("WPROJ_TRACKING_METHOD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWPROJ_TRACKING_METHOD);
                this.columnWRES_UID = new global::System.Data.DataColumn("WRES_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWRES_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPROJ_UID}, true));
                this.columnPROJ_TYPE.AllowDBNull = false;
                this.columnPROJ_OPT_NEW_TASK_EST.AllowDBNull = false;
                this.columnPROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN.AllowDBNull = false;
                this.columnPROJ_OPT_CALC_ACT_COSTS.AllowDBNull = false;
                this.columnPROJ_OPT_SPREAD_ACT_COSTS.AllowDBNull = false;
                this.columnWRES_UID.AllowDBNull = false;
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnPROJ_UID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProjectsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProjectsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProjectsRowChanged != null)) {
                    this.ProjectsRowChanged(this, new ProjectsRowChangeEvent(((ProjectsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProjectsRowChanging != null)) {
                    this.ProjectsRowChanging(this, new ProjectsRowChangeEvent(((ProjectsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProjectsRowDeleted != null)) {
                    this.ProjectsRowDeleted(this, new ProjectsRowChangeEvent(((ProjectsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProjectsRowDeleting != null)) {
                    this.ProjectsRowDeleting(this, new ProjectsRowChangeEvent(((ProjectsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StatusingDataSet ds = new StatusingDataSet();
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
                attribute2.FixedValue = "ProjectsDataTable";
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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AssignmentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnTASK_NAME;

            private global::System.Data.DataColumn columnRES_UID;

            private global::System.Data.DataColumn columnWRES_UID_MANAGER;

            private global::System.Data.DataColumn columnRES_UID_OWNER;

            private global::System.Data.DataColumn columnTASK_UID;

            private global::System.Data.DataColumn columnASSN_WORK;

            private global::System.Data.DataColumn columnASSN_REG_WORK;

            private global::System.Data.DataColumn columnASSN_OVT_WORK;

            private global::System.Data.DataColumn columnASSN_REM_WORK;

            private global::System.Data.DataColumn columnASSN_REM_OVT_WORK;

            private global::System.Data.DataColumn columnASSN_ACT_WORK;

            private global::System.Data.DataColumn columnASSN_ACT_OVT_WORK;

            private global::System.Data.DataColumn columnASSN_START_DATE;

            private global::System.Data.DataColumn columnASSN_FINISH_DATE;

            private global::System.Data.DataColumn columnASSN_STOP_DATE;

            private global::System.Data.DataColumn columnASSN_RESUME_DATE;

            private global::System.Data.DataColumn columnASSN_ACT_START;

            private global::System.Data.DataColumn columnASSN_ACT_FINISH;

            private global::System.Data.DataColumn columnASSN_DELAY;

            private global::System.Data.DataColumn columnASSN_COST;

            private global::System.Data.DataColumn columnASSN_OVT_COST;

            private global::System.Data.DataColumn columnASSN_REM_COST;

            private global::System.Data.DataColumn columnASSN_REM_OVT_COST;

            private global::System.Data.DataColumn columnASSN_ACT_COST;

            private global::System.Data.DataColumn columnASSN_ACT_OVT_COST;

            private global::System.Data.DataColumn columnASSN_BUDGET_WORK;

            private global::System.Data.DataColumn columnASSN_BUDGET_COST;

            private global::System.Data.DataColumn columnASSN_CONTOUR_DATA;

            private global::System.Data.DataColumn columnWASSN_DELEG_PENDING;

            private global::System.Data.DataColumn columnASSN_TASK_MANAGEMENT_FLAGS;

            private global::System.Data.DataColumn columnWASSN_UPDATE_TRACKING_MODE;

            private global::System.Data.DataColumn columnASSN_PCT_WORK_COMPLETE;

            private global::System.Data.DataColumn columnASSN_UNITS;

            private global::System.Data.DataColumn columnASSN_LEVELING_DELAY;

            private global::System.Data.DataColumn columnASSN_COST_RATE_TABLE;

            private global::System.Data.DataColumn columnWASSN_SEND_UPDATE_DATE;

            private global::System.Data.DataColumn columnASSN_IS_CONFIRMED;

            private global::System.Data.DataColumn columnASSN_COST_IS_VALID;

            private global::System.Data.DataColumn columnWASSN_DELETED_IN_PROJ;

            private global::System.Data.DataColumn columnWASSN_IS_NEW_ASSN;

            private global::System.Data.DataColumn columnASSN_RESPONSE_PENDING;

            private global::System.Data.DataColumn columnWASSN_ACTUALS_PENDING;

            private global::System.Data.DataColumn columnWASSN_SEND_UPDATE_NEEDED;

            private global::System.Data.DataColumn columnWASSN_COMMENTS;

            private global::System.Data.DataColumn columnWASSN_MGR_UPDATED;

            private global::System.Data.DataColumn columnWASSN_UPDATE_CONFLICT;

            private global::System.Data.DataColumn columnWASSN_REMOVED_BY_RES;

            private global::System.Data.DataColumn columnWASSN_LOCKDOWN_BY_MANAGER;

            private global::System.Data.DataColumn columnASSN_IS_CONFIRMED1;

            private global::System.Data.DataColumn columnASSN_UID;

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnPROJ_NAME;

            private global::System.Data.DataColumn columnTASK_IS_SUMMARY;

            private global::System.Data.DataColumn columnPROJ_TYPE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentsDataTable() {
                this.TableName = "Assignments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssignmentsDataTable(global::System.Data.DataTable table) {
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
            protected AssignmentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_NAMEColumn {
                get {
                    return this.columnTASK_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_UIDColumn {
                get {
                    return this.columnRES_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WRES_UID_MANAGERColumn {
                get {
                    return this.columnWRES_UID_MANAGER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_UID_OWNERColumn {
                get {
                    return this.columnRES_UID_OWNER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_UIDColumn {
                get {
                    return this.columnTASK_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_WORKColumn {
                get {
                    return this.columnASSN_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_REG_WORKColumn {
                get {
                    return this.columnASSN_REG_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_OVT_WORKColumn {
                get {
                    return this.columnASSN_OVT_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_REM_WORKColumn {
                get {
                    return this.columnASSN_REM_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_REM_OVT_WORKColumn {
                get {
                    return this.columnASSN_REM_OVT_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_ACT_WORKColumn {
                get {
                    return this.columnASSN_ACT_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_ACT_OVT_WORKColumn {
                get {
                    return this.columnASSN_ACT_OVT_WORK;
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
            public global::System.Data.DataColumn ASSN_STOP_DATEColumn {
                get {
                    return this.columnASSN_STOP_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_RESUME_DATEColumn {
                get {
                    return this.columnASSN_RESUME_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_ACT_STARTColumn {
                get {
                    return this.columnASSN_ACT_START;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_ACT_FINISHColumn {
                get {
                    return this.columnASSN_ACT_FINISH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_DELAYColumn {
                get {
                    return this.columnASSN_DELAY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_COSTColumn {
                get {
                    return this.columnASSN_COST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_OVT_COSTColumn {
                get {
                    return this.columnASSN_OVT_COST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_REM_COSTColumn {
                get {
                    return this.columnASSN_REM_COST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_REM_OVT_COSTColumn {
                get {
                    return this.columnASSN_REM_OVT_COST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_ACT_COSTColumn {
                get {
                    return this.columnASSN_ACT_COST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_ACT_OVT_COSTColumn {
                get {
                    return this.columnASSN_ACT_OVT_COST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_BUDGET_WORKColumn {
                get {
                    return this.columnASSN_BUDGET_WORK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_BUDGET_COSTColumn {
                get {
                    return this.columnASSN_BUDGET_COST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_CONTOUR_DATAColumn {
                get {
                    return this.columnASSN_CONTOUR_DATA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_DELEG_PENDINGColumn {
                get {
                    return this.columnWASSN_DELEG_PENDING;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_TASK_MANAGEMENT_FLAGSColumn {
                get {
                    return this.columnASSN_TASK_MANAGEMENT_FLAGS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_UPDATE_TRACKING_MODEColumn {
                get {
                    return this.columnWASSN_UPDATE_TRACKING_MODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_PCT_WORK_COMPLETEColumn {
                get {
                    return this.columnASSN_PCT_WORK_COMPLETE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_UNITSColumn {
                get {
                    return this.columnASSN_UNITS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_LEVELING_DELAYColumn {
                get {
                    return this.columnASSN_LEVELING_DELAY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_COST_RATE_TABLEColumn {
                get {
                    return this.columnASSN_COST_RATE_TABLE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_SEND_UPDATE_DATEColumn {
                get {
                    return this.columnWASSN_SEND_UPDATE_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_IS_CONFIRMEDColumn {
                get {
                    return this.columnASSN_IS_CONFIRMED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_COST_IS_VALIDColumn {
                get {
                    return this.columnASSN_COST_IS_VALID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_DELETED_IN_PROJColumn {
                get {
                    return this.columnWASSN_DELETED_IN_PROJ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_IS_NEW_ASSNColumn {
                get {
                    return this.columnWASSN_IS_NEW_ASSN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_RESPONSE_PENDINGColumn {
                get {
                    return this.columnASSN_RESPONSE_PENDING;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_ACTUALS_PENDINGColumn {
                get {
                    return this.columnWASSN_ACTUALS_PENDING;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_SEND_UPDATE_NEEDEDColumn {
                get {
                    return this.columnWASSN_SEND_UPDATE_NEEDED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_COMMENTSColumn {
                get {
                    return this.columnWASSN_COMMENTS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_MGR_UPDATEDColumn {
                get {
                    return this.columnWASSN_MGR_UPDATED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_UPDATE_CONFLICTColumn {
                get {
                    return this.columnWASSN_UPDATE_CONFLICT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_REMOVED_BY_RESColumn {
                get {
                    return this.columnWASSN_REMOVED_BY_RES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WASSN_LOCKDOWN_BY_MANAGERColumn {
                get {
                    return this.columnWASSN_LOCKDOWN_BY_MANAGER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_IS_CONFIRMED1Column {
                get {
                    return this.columnASSN_IS_CONFIRMED1;
                }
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
            public global::System.Data.DataColumn PROJ_NAMEColumn {
                get {
                    return this.columnPROJ_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_IS_SUMMARYColumn {
                get {
                    return this.columnTASK_IS_SUMMARY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_TYPEColumn {
                get {
                    return this.columnPROJ_TYPE;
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
            public AssignmentsRow this[int index] {
                get {
                    return ((AssignmentsRow)(this.Rows[index]));
                }
            }

            public event AssignmentsRowChangeEventHandler AssignmentsRowChanging;

            public event AssignmentsRowChangeEventHandler AssignmentsRowChanged;

            public event AssignmentsRowChangeEventHandler AssignmentsRowDeleting;

            public event AssignmentsRowChangeEventHandler AssignmentsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AssignmentsDataTable cln = ((AssignmentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AssignmentsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTASK_NAME = base.Columns["TASK_NAME"];
                this.columnRES_UID = base.Columns["RES_UID"];
                this.columnWRES_UID_MANAGER = base.Columns["WRES_UID_MANAGER"];
                this.columnRES_UID_OWNER = base.Columns["RES_UID_OWNER"];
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
                this.columnASSN_BUDGET_WORK = base.Columns["ASSN_BUDGET_WORK"];
                this.columnASSN_BUDGET_COST = base.Columns["ASSN_BUDGET_COST"];
                this.columnASSN_CONTOUR_DATA = base.Columns["ASSN_CONTOUR_DATA"];
                this.columnWASSN_DELEG_PENDING = base.Columns["WASSN_DELEG_PENDING"];
                this.columnASSN_TASK_MANAGEMENT_FLAGS = base.Columns["ASSN_TASK_MANAGEMENT_FLAGS"];
                this.columnWASSN_UPDATE_TRACKING_MODE = base.Columns["WASSN_UPDATE_TRACKING_MODE"];
                this.columnASSN_PCT_WORK_COMPLETE = base.Columns["ASSN_PCT_WORK_COMPLETE"];
                this.columnASSN_UNITS = base.Columns["ASSN_UNITS"];
                this.columnASSN_LEVELING_DELAY = base.Columns["ASSN_LEVELING_DELAY"];
                this.columnASSN_COST_RATE_TABLE = base.Columns["ASSN_COST_RATE_TABLE"];
                this.columnWASSN_SEND_UPDATE_DATE = base.Columns["WASSN_SEND_UPDATE_DATE"];
                this.columnASSN_IS_CONFIRMED = base.Columns["ASSN_IS_CONFIRMED"];
                this.columnASSN_COST_IS_VALID = base.Columns["ASSN_COST_IS_VALID"];
                this.columnWASSN_DELETED_IN_PROJ = base.Columns["WASSN_DELETED_IN_PROJ"];
                this.columnWASSN_IS_NEW_ASSN = base.Columns["WASSN_IS_NEW_ASSN"];
                this.columnASSN_RESPONSE_PENDING = base.Columns["ASSN_RESPONSE_PENDING"];
                this.columnWASSN_ACTUALS_PENDING = base.Columns["WASSN_ACTUALS_PENDING"];
                this.columnWASSN_SEND_UPDATE_NEEDED = base.Columns["WASSN_SEND_UPDATE_NEEDED"];
                this.columnWASSN_COMMENTS = base.Columns["WASSN_COMMENTS"];
                this.columnWASSN_MGR_UPDATED = base.Columns["WASSN_MGR_UPDATED"];
                this.columnWASSN_UPDATE_CONFLICT = base.Columns["WASSN_UPDATE_CONFLICT"];
                this.columnWASSN_REMOVED_BY_RES = base.Columns["WASSN_REMOVED_BY_RES"];
                this.columnWASSN_LOCKDOWN_BY_MANAGER = base.Columns["WASSN_LOCKDOWN_BY_MANAGER"];
                this.columnASSN_IS_CONFIRMED1 = base.Columns["ASSN_IS_CONFIRMED1"];
                this.columnASSN_UID = base.Columns["ASSN_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnPROJ_NAME = base.Columns["PROJ_NAME"];
                this.columnTASK_IS_SUMMARY = base.Columns["TASK_IS_SUMMARY"];
                this.columnPROJ_TYPE = base.Columns["PROJ_TYPE"];
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AssignmentsRow : global::System.Data.DataRow {

            private AssignmentsDataTable tableAssignments;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssignmentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAssignments = ((AssignmentsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WASSN_MGR_UPDATED {
                get {
                    try {
                        return ((bool)(this[this.tableAssignments.WASSN_MGR_UPDATEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WASSN_MGR_UPDATED\' in table \'Assignments\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssignments.WASSN_MGR_UPDATEDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
