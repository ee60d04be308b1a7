namespace TimeTracker.WebStatusing {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StatusingDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TasksDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTASK_CAL_UID = new global::System.Data.DataColumn("TASK_CAL_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_CAL_UID);
                this.columnTASK_WORK = new global::System.Data.DataColumn("TASK_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_WORK);
                this.columnTASK_REG_WORK = new global::System.Data.DataColumn("TASK_REG_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_REG_WORK);
                this.columnTASK_OVT_WORK = new global::System.Data.DataColumn("TASK_OVT_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_OVT_WORK);
                this.columnTASK_REM_WORK = new global::System.Data.DataColumn("TASK_REM_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_REM_WORK);
                this.columnTASK_REM_OVT_WORK = new global::System.Data.DataColumn("TASK_REM_OVT_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_REM_OVT_WORK);
                this.columnTASK_ACT_WORK = new global::System.Data.DataColumn("TASK_ACT_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_ACT_WORK);
                this.columnTASK_ACT_OVT_WORK = new global::System.Data.DataColumn("TASK_ACT_OVT_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_ACT_OVT_WORK);
                this.columnTASK_START_DATE = new global::System.Data.DataColumn("TASK_START_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_START_DATE);
                this.columnTASK_FINISH_DATE = new global::System.Data.DataColumn("TASK_FINISH_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_FINISH_DATE);
                this.columnTASK_STOP_DATE = new global::System.Data.DataColumn("TASK_STOP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_STOP_DATE);
                this.columnTASK_RESUME_DATE = new global::System.Data.DataColumn("TASK_RESUME_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_RESUME_DATE);
                this.columnTASK_ACT_START = new global::System.Data.DataColumn("TASK_ACT_START", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_ACT_START);
                this.columnTASK_ACT_FINISH = new global::System.Data.DataColumn("TASK_ACT_FINISH", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_ACT_FINISH);
                this.columnTASK_CONSTRAINT_DATE = new global::System.Data.DataColumn("TASK_CONSTRAINT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_CONSTRAINT_DATE);
                this.columnTASK_DEADLINE = new global::System.Data.DataColumn("TASK_DEADLINE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_DEADLINE);
                this.columnTASK_DUR = new global::System.Data.DataColumn("TASK_DUR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_DUR);
                this.columnTASK_ACT_DUR = new global::System.Data.DataColumn("TASK_ACT_DUR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_ACT_DUR);
                this.columnTASK_REM_DUR = new global::System.Data.DataColumn("TASK_REM_DUR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_REM_DUR);
                this.columnTASK_LEVELING_DELAY = new global::System.Data.DataColumn("TASK_LEVELING_DELAY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_LEVELING_DELAY);
                this.columnTASK_COST = new global::System.Data.DataColumn("TASK_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_COST);
                this.columnTASK_OVT_COST = new global::System.Data.DataColumn("TASK_OVT_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_OVT_COST);
                this.columnTASK_REM_COST = new global::System.Data.DataColumn("TASK_REM_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_REM_COST);
                this.columnTASK_REM_OVT_COST = new global::System.Data.DataColumn("TASK_REM_OVT_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_REM_OVT_COST);
                this.columnTASK_ACT_COST = new global::System.Data.DataColumn("TASK_ACT_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_ACT_COST);
                this.columnTASK_ACT_OVT_COST = new global::System.Data.DataColumn("TASK_ACT_OVT_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_ACT_OVT_COST);
                this.columnTASK_BUDGET_WORK = new global::System.Data.DataColumn("TASK_BUDGET_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_BUDGET_WORK);
                this.columnTASK_BUDGET_COST = new global::System.Data.DataColumn("TASK_BUDGET_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_BUDGET_COST);
                this.columnTASK_CONSTRAINT_TYPE = new global::System.Data.DataColumn("TASK_CONSTRAINT_TYPE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_CONSTRAINT_TYPE);
                this.columnTASK_NAME = new global::System.Data.DataColumn("TASK_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_NAME);
                this.columnTASK_OPTINDX = new global::System.Data.DataColumn("TASK_OPTINDX", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_OPTINDX);
                this.columnTASK_IS_SUMMARY = new global::System.Data.DataColumn("TASK_IS_SUMMARY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_IS_SUMMARY);
                this.columnTASK_TYPE = new global::System.Data.DataColumn("TASK_TYPE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_TYPE);
                this.columnTASK_IS_SUBPROJ = new global::System.Data.DataColumn("TASK_IS_SUBPROJ", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_IS_SUBPROJ);
                this.columnTASK_IS_MILESTONE = new global::System.Data.DataColumn("TASK_IS_MILESTONE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_IS_MILESTONE);
                this.columnTASK_DUR_FMT = new global::System.Data.DataColumn("TASK_DUR_FMT", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_DUR_FMT);
                this.columnTASK_PARENT_UID = new global::System.Data.DataColumn("TASK_PARENT_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_PARENT_UID);
                this.columnTASK_PCT_COMP = new global::System.Data.DataColumn("TASK_PCT_COMP", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_PCT_COMP);
                this.columnTASK_PCT_WORK_COMP = new global::System.Data.DataColumn("TASK_PCT_WORK_COMP", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_PCT_WORK_COMP);
                this.columnTASK_PHY_PCT_COMP = new global::System.Data.DataColumn("TASK_PHY_PCT_COMP", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_PHY_PCT_COMP);
                this.columnTASK_IS_ROLLUP_ASSN = new global::System.Data.DataColumn("TASK_IS_ROLLUP_ASSN", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_IS_ROLLUP_ASSN);
                this.columnTASK_COST_IS_VALID = new global::System.Data.DataColumn("TASK_COST_IS_VALID", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_COST_IS_VALID);
                this.columnTASK_FIXED_COST = new global::System.Data.DataColumn("TASK_FIXED_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_FIXED_COST);
                this.columnTASK_FIXED_COST_ACCRUAL = new global::System.Data.DataColumn("TASK_FIXED_COST_ACCRUAL", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_FIXED_COST_ACCRUAL);
                this.columnTASK_RTF_NOTES = new global::System.Data.DataColumn("TASK_RTF_NOTES", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_RTF_NOTES);
                this.columnTASK_PUBLISHED_UID = new global::System.Data.DataColumn("TASK_PUBLISHED_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_PUBLISHED_UID);
                this.columnTASK_IS_MARKED = new global::System.Data.DataColumn("TASK_IS_MARKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_IS_MARKED);
                this.columnTASK_OUTLINE_LEVEL = new global::System.Data.DataColumn("TASK_OUTLINE_LEVEL", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_OUTLINE_LEVEL);
                this.columnTASK_OUTLINE_NUM = new global::System.Data.DataColumn("TASK_OUTLINE_NUM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_OUTLINE_NUM);
                this.columnTASK_ID = new global::System.Data.DataColumn("TASK_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_ID);
                this.columnTASK_WINPROJ_UNIQUE_ID = new global::System.Data.DataColumn("TASK_WINPROJ_UNIQUE_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_WINPROJ_UNIQUE_ID);
                this.columnTASK_WBS = new global::System.Data.DataColumn("TASK_WBS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_WBS);
                this.columnWOBJ_ISSUE_REF_CNT = new global::System.Data.DataColumn("WOBJ_ISSUE_REF_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWOBJ_ISSUE_REF_CNT);
                this.columnWOBJ_DOC_REF_CNT = new global::System.Data.DataColumn("WOBJ_DOC_REF_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWOBJ_DOC_REF_CNT);
                this.columnWOBJ_RISK_REF_CNT = new global::System.Data.DataColumn("WOBJ_RISK_REF_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWOBJ_RISK_REF_CNT);
                this.columnWOBJ_OTHER_REF_CNT = new global::System.Data.DataColumn("WOBJ_OTHER_REF_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWOBJ_OTHER_REF_CNT);
                this.columnTASK_UID = new global::System.Data.DataColumn("TASK_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPROJ_UID,
                                this.columnTASK_UID}, true));
                this.columnTASK_BUDGET_WORK.ReadOnly = true;
                this.columnTASK_BUDGET_COST.ReadOnly = true;
                this.columnTASK_NAME.MaxLength = 255;
                this.columnTASK_IS_SUMMARY.AllowDBNull = false;
                this.columnTASK_IS_SUBPROJ.AllowDBNull = false;
                this.columnTASK_IS_MILESTONE.AllowDBNull = false;
                this.columnTASK_IS_ROLLUP_ASSN.AllowDBNull = false;
                this.columnTASK_PUBLISHED_UID.AllowDBNull = false;
                this.columnTASK_IS_MARKED.AllowDBNull = false;
                this.columnTASK_OUTLINE_NUM.MaxLength = 255;
                this.columnTASK_UID.AllowDBNull = false;
                this.columnPROJ_UID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksRow NewTasksRow() {
                return ((TasksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TasksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TasksRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tasksRowChanged != null)) {
                    this.tasksRowChanged(this, new TasksRowChangeEvent(((TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tasksRowChanging != null)) {
                    this.tasksRowChanging(this, new TasksRowChangeEvent(((TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tasksRowDeleted != null)) {
                    this.tasksRowDeleted(this, new TasksRowChangeEvent(((TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tasksRowDeleting != null)) {
                    this.tasksRowDeleting(this, new TasksRowChangeEvent(((TasksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTasksRow(TasksRow row) {
                this.Rows.Remove(row);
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
                attribute2.FixedValue = "TasksDataTable";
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
        public partial class ProjectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPROJ_NAME;
            
            private global::System.Data.DataColumn columnPROJ_TYPE;
            
            private global::System.Data.DataColumn columnPROJ_INFO_SCHED_FROM;
            
            private global::System.Data.DataColumn columnPROJ_INFO_START_DATE;
            
            private global::System.Data.DataColumn columnPROJ_INFO_CURRENT_DATE;
            
            private global::System.Data.DataColumn columnPROJ_INFO_STATUS_DATE;
            
            private global::System.Data.DataColumn columnPROJ_INFO_FINISH_DATE;
            
            private global::System.Data.DataColumn columnCAL_UID;
            
            private global::System.Data.DataColumn columnPROJ_OPT_MINUTES_PER_DAY;
            
            private global::System.Data.DataColumn columnPROJ_MOVE_ACTUAL_IF_LATER;
            
            private global::System.Data.DataColumn columnPROJ_MOVE_REMAINING_TO_STATUS;
            
            private global::System.Data.DataColumn columnPROJ_MOVE_REMAINING_IF_EARLIER;
            
            private global::System.Data.DataColumn columnPROJ_MOVE_ACTUAL_TO_STATUS;
            
            private global::System.Data.DataColumn columnPROJ_DEF_CAL;
            
            private global::System.Data.DataColumn columnPROJ_OPT_DEF_FIX_COST_ACCRUAL;
            
            private global::System.Data.DataColumn columnPROJ_OPT_DEF_TASK_TYPE;
            
            private global::System.Data.DataColumn columnPROJ_OPT_DUR_ENTRY_FMT;
            
            private global::System.Data.DataColumn columnPROJ_OPT_NEW_TASK_EST;
            
            private global::System.Data.DataColumn columnPROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN;
            
            private global::System.Data.DataColumn columnCAL_UID_BASELINE;
            
            private global::System.Data.DataColumn columnPROJ_OPT_WORK_ENTRY_FMT;
            
            private global::System.Data.DataColumn columnPROJ_OPT_CALC_ACT_COSTS;
            
            private global::System.Data.DataColumn columnPROJ_OPT_SPREAD_ACT_COSTS;
            
            private global::System.Data.DataColumn columnPROJ_OPT_CURRENCY_SYMBOL;
            
            private global::System.Data.DataColumn columnPROJ_OPT_CURRENCY_DIGITS;
            
            private global::System.Data.DataColumn columnPROJ_OPT_CURRENCY_POSITION;
            
            private global::System.Data.DataColumn columnPROJ_OPT_CURRENCY_CODE;
            
            private global::System.Data.DataColumn columnPROJ_OPT_HONOR_CONSTRAINTS;
            
            private global::System.Data.DataColumn columnWPROJ_TRACKING_METHOD;
            
            private global::System.Data.DataColumn columnWRES_UID;
            
            private global::System.Data.DataColumn columnPROJ_UID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectsDataTable() {
                this.TableName = "Projects";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectsDataTable(global::System.Data.DataTable table) {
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
            protected ProjectsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_NAMEColumn {
                get {
                    return this.columnPROJ_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_TYPEColumn {
                get {
                    return this.columnPROJ_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_INFO_SCHED_FROMColumn {
                get {
                    return this.columnPROJ_INFO_SCHED_FROM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_INFO_START_DATEColumn {
                get {
                    return this.columnPROJ_INFO_START_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_INFO_CURRENT_DATEColumn {
                get {
                    return this.columnPROJ_INFO_CURRENT_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_INFO_STATUS_DATEColumn {
                get {
                    return this.columnPROJ_INFO_STATUS_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_INFO_FINISH_DATEColumn {
                get {
                    return this.columnPROJ_INFO_FINISH_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_UIDColumn {
                get {
                    return this.columnCAL_UID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_MINUTES_PER_DAYColumn {
                get {
                    return this.columnPROJ_OPT_MINUTES_PER_DAY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_MOVE_ACTUAL_IF_LATERColumn {
                get {
                    return this.columnPROJ_MOVE_ACTUAL_IF_LATER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_MOVE_REMAINING_TO_STATUSColumn {
                get {
                    return this.columnPROJ_MOVE_REMAINING_TO_STATUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_MOVE_REMAINING_IF_EARLIERColumn {
                get {
                    return this.columnPROJ_MOVE_REMAINING_IF_EARLIER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_MOVE_ACTUAL_TO_STATUSColumn {
                get {
                    return this.columnPROJ_MOVE_ACTUAL_TO_STATUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_DEF_CALColumn {
                get {
                    return this.columnPROJ_DEF_CAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_DEF_FIX_COST_ACCRUALColumn {
                get {
                    return this.columnPROJ_OPT_DEF_FIX_COST_ACCRUAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_DEF_TASK_TYPEColumn {
                get {
                    return this.columnPROJ_OPT_DEF_TASK_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_DUR_ENTRY_FMTColumn {
                get {
                    return this.columnPROJ_OPT_DUR_ENTRY_FMT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_NEW_TASK_ESTColumn {
                get {
                    return this.columnPROJ_OPT_NEW_TASK_EST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVENColumn {
                get {
                    return this.columnPROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_UID_BASELINEColumn {
                get {
                    return this.columnCAL_UID_BASELINE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_WORK_ENTRY_FMTColumn {
                get {
                    return this.columnPROJ_OPT_WORK_ENTRY_FMT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_CALC_ACT_COSTSColumn {
                get {
                    return this.columnPROJ_OPT_CALC_ACT_COSTS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_SPREAD_ACT_COSTSColumn {
                get {
                    return this.columnPROJ_OPT_SPREAD_ACT_COSTS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_CURRENCY_SYMBOLColumn {
                get {
                    return this.columnPROJ_OPT_CURRENCY_SYMBOL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_CURRENCY_DIGITSColumn {
                get {
                    return this.columnPROJ_OPT_CURRENCY_DIGITS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_CURRENCY_POSITIONColumn {
                get {
                    return this.columnPROJ_OPT_CURRENCY_POSITION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_CURRENCY_CODEColumn {
                get {
                    return this.columnPROJ_OPT_CURRENCY_CODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_OPT_HONOR_CONSTRAINTSColumn {
                get {
                    return this.columnPROJ_OPT_HONOR_CONSTRAINTS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WPROJ_TRACKING_METHODColumn {
                get {
                    return this.columnWPROJ_TRACKING_METHOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WRES_UIDColumn {
                get {
                    return this.columnWRES_UID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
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
            public ProjectsRow this[int index] {
                get {
                    return ((ProjectsRow)(this.Rows[index]));
                }
            }
            
            public event ProjectsRowChangeEventHandler ProjectsRowChanging;
            
            public event ProjectsRowChangeEventHandler ProjectsRowChanged;
            
            public event ProjectsRowChangeEventHandler ProjectsRowDeleting;
            
            public event ProjectsRowChangeEventHandler ProjectsRowDeleted;
        }
    }
}

#pragma warning restore 1591
