namespace TimeTracker.WebStatusing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StatusingDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TasksDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTASK_CAL_UID;

            private global::System.Data.DataColumn columnTASK_WORK;

            private global::System.Data.DataColumn columnTASK_REG_WORK;

            private global::System.Data.DataColumn columnTASK_OVT_WORK;

            private global::System.Data.DataColumn columnTASK_REM_WORK;

            private global::System.Data.DataColumn columnTASK_REM_OVT_WORK;

            private global::System.Data.DataColumn columnTASK_ACT_WORK;

            private global::System.Data.DataColumn columnTASK_ACT_OVT_WORK;

            private global::System.Data.DataColumn columnTASK_START_DATE;

            private global::System.Data.DataColumn columnTASK_FINISH_DATE;

            private global::System.Data.DataColumn columnTASK_STOP_DATE;

            private global::System.Data.DataColumn columnTASK_RESUME_DATE;

            private global::System.Data.DataColumn columnTASK_ACT_START;

            private global::System.Data.DataColumn columnTASK_ACT_FINISH;

            private global::System.Data.DataColumn columnTASK_CONSTRAINT_DATE;

            private global::System.Data.DataColumn columnTASK_DEADLINE;

            private global::System.Data.DataColumn columnTASK_DUR;

            private global::System.Data.DataColumn columnTASK_ACT_DUR;

            private global::System.Data.DataColumn columnTASK_REM_DUR;

            private global::System.Data.DataColumn columnTASK_LEVELING_DELAY;

            private global::System.Data.DataColumn columnTASK_COST;

            private global::System.Data.DataColumn columnTASK_OVT_COST;

            private global::System.Data.DataColumn columnTASK_REM_COST;

            private global::System.Data.DataColumn columnTASK_REM_OVT_COST;

            private global::System.Data.DataColumn columnTASK_ACT_COST;

            private global::System.Data.DataColumn columnTASK_ACT_OVT_COST;

            private global::System.Data.DataColumn columnTASK_BUDGET_WORK;

            private global::System.Data.DataColumn columnTASK_BUDGET_COST;

            private global::System.Data.DataColumn columnTASK_CONSTRAINT_TYPE;

            private global::System.Data.DataColumn columnTASK_NAME;

            private global::System.Data.DataColumn columnTASK_OPTINDX;

            private global::System.Data.DataColumn columnTASK_IS_SUMMARY;

            private global::System.Data.DataColumn columnTASK_TYPE;

            private global::System.Data.DataColumn columnTASK_IS_SUBPROJ;

            private global::System.Data.DataColumn columnTASK_IS_MILESTONE;

            private global::System.Data.DataColumn columnTASK_DUR_FMT;

            private global::System.Data.DataColumn columnTASK_PARENT_UID;

            private global::System.Data.DataColumn columnTASK_PCT_COMP;

            private global::System.Data.DataColumn columnTASK_PCT_WORK_COMP;

            private global::System.Data.DataColumn columnTASK_PHY_PCT_COMP;

            private global::System.Data.DataColumn columnTASK_IS_ROLLUP_ASSN;

            private global::System.Data.DataColumn columnTASK_COST_IS_VALID;

            private global::System.Data.DataColumn columnTASK_FIXED_COST;

            private global::System.Data.DataColumn columnTASK_FIXED_COST_ACCRUAL;

            private global::System.Data.DataColumn columnTASK_RTF_NOTES;

            private global::System.Data.DataColumn columnTASK_PUBLISHED_UID;

            private global::System.Data.DataColumn columnTASK_IS_MARKED;

            private global::System.Data.DataColumn columnTASK_OUTLINE_LEVEL;

            private global::System.Data.DataColumn columnTASK_OUTLINE_NUM;

            private global::System.Data.DataColumn columnTASK_ID;

            private global::System.Data.DataColumn columnTASK_WINPROJ_UNIQUE_ID;

            private global::System.Data.DataColumn columnTASK_WBS;

            private global::System.Data.DataColumn columnWOBJ_ISSUE_REF_CNT;

            private global::System.Data.DataColumn columnWOBJ_DOC_REF_CNT;

            private global::System.Data.DataColumn columnWOBJ_RISK_REF_CNT;

            private global::System.Data.DataColumn columnWOBJ_OTHER_REF_CNT;

            private global::System.Data.DataColumn columnTASK_UID;

            private global::System.Data.DataColumn columnPROJ_UID;

            private TasksRowChangeEventHandler tasksRowChanging;

            private TasksRowChangeEventHandler tasksRowChanged;

            private TasksRowChangeEventHandler tasksRowDeleting;

            private TasksRowChangeEventHandler tasksRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksDataTable() {
                this.TableName = "Tasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TasksDataTable(global::System.Data.DataTable table) {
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
            protected TasksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_CAL_UIDColumn {
                get {
                    return this.columnTASK_CAL_UID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_WORKColumn {
                get {
                    return this.columnTASK_WORK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_REG_WORKColumn {
                get {
                    return this.columnTASK_REG_WORK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_OVT_WORKColumn {
                get {
                    return this.columnTASK_OVT_WORK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_REM_WORKColumn {
                get {
                    return this.columnTASK_REM_WORK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_REM_OVT_WORKColumn {
                get {
                    return this.columnTASK_REM_OVT_WORK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_ACT_WORKColumn {
                get {
                    return this.columnTASK_ACT_WORK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_ACT_OVT_WORKColumn {
                get {
                    return this.columnTASK_ACT_OVT_WORK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_START_DATEColumn {
                get {
                    return this.columnTASK_START_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_FINISH_DATEColumn {
                get {
                    return this.columnTASK_FINISH_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_STOP_DATEColumn {
                get {
                    return this.columnTASK_STOP_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_RESUME_DATEColumn {
                get {
                    return this.columnTASK_RESUME_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_ACT_STARTColumn {
                get {
                    return this.columnTASK_ACT_START;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_ACT_FINISHColumn {
                get {
                    return this.columnTASK_ACT_FINISH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_CONSTRAINT_DATEColumn {
                get {
                    return this.columnTASK_CONSTRAINT_DATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_DEADLINEColumn {
                get {
                    return this.columnTASK_DEADLINE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_DURColumn {
                get {
                    return this.columnTASK_DUR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_ACT_DURColumn {
                get {
                    return this.columnTASK_ACT_DUR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_REM_DURColumn {
                get {
                    return this.columnTASK_REM_DUR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_LEVELING_DELAYColumn {
                get {
                    return this.columnTASK_LEVELING_DELAY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_COSTColumn {
                get {
                    return this.columnTASK_COST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_OVT_COSTColumn {
                get {
                    return this.columnTASK_OVT_COST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_REM_COSTColumn {
                get {
                    return this.columnTASK_REM_COST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_REM_OVT_COSTColumn {
                get {
                    return this.columnTASK_REM_OVT_COST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_ACT_COSTColumn {
                get {
                    return this.columnTASK_ACT_COST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_ACT_OVT_COSTColumn {
                get {
                    return this.columnTASK_ACT_OVT_COST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_BUDGET_WORKColumn {
                get {
                    return this.columnTASK_BUDGET_WORK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_BUDGET_COSTColumn {
                get {
                    return this.columnTASK_BUDGET_COST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_CONSTRAINT_TYPEColumn {
                get {
                    return this.columnTASK_CONSTRAINT_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_NAMEColumn {
                get {
                    return this.columnTASK_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_OPTINDXColumn {
                get {
                    return this.columnTASK_OPTINDX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_IS_SUMMARYColumn {
                get {
                    return this.columnTASK_IS_SUMMARY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_TYPEColumn {
                get {
                    return this.columnTASK_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_IS_SUBPROJColumn {
                get {
                    return this.columnTASK_IS_SUBPROJ;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AssignmentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTASK_NAME = new global::System.Data.DataColumn("TASK_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_NAME);
                this.columnRES_UID = new global::System.Data.DataColumn("RES_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_UID);
                this.columnWRES_UID_MANAGER = new global::System.Data.DataColumn("WRES_UID_MANAGER", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWRES_UID_MANAGER);
                this.columnRES_UID_OWNER = new global::System.Data.DataColumn("RES_UID_OWNER", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_UID_OWNER);
                this.columnTASK_UID = new global::System.Data.DataColumn("TASK_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_UID);
                this.columnASSN_WORK = new global::System.Data.DataColumn("ASSN_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_WORK);
                this.columnASSN_REG_WORK = new global::System.Data.DataColumn("ASSN_REG_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REG_WORK);
                this.columnASSN_OVT_WORK = new global::System.Data.DataColumn("ASSN_OVT_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_OVT_WORK);
                this.columnASSN_REM_WORK = new global::System.Data.DataColumn("ASSN_REM_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_WORK);
                this.columnASSN_REM_OVT_WORK = new global::System.Data.DataColumn("ASSN_REM_OVT_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_OVT_WORK);
                this.columnASSN_ACT_WORK = new global::System.Data.DataColumn("ASSN_ACT_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_WORK);
                this.columnASSN_ACT_OVT_WORK = new global::System.Data.DataColumn("ASSN_ACT_OVT_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_OVT_WORK);
                this.columnASSN_START_DATE = new global::System.Data.DataColumn("ASSN_START_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_START_DATE);
                this.columnASSN_FINISH_DATE = new global::System.Data.DataColumn("ASSN_FINISH_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_FINISH_DATE);
                this.columnASSN_STOP_DATE = new global::System.Data.DataColumn("ASSN_STOP_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_STOP_DATE);
                this.columnASSN_RESUME_DATE = new global::System.Data.DataColumn("ASSN_RESUME_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_RESUME_DATE);
                this.columnASSN_ACT_START = new global::System.Data.DataColumn("ASSN_ACT_START", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_START);
                this.columnASSN_ACT_FINISH = new global::System.Data.DataColumn("ASSN_ACT_FINISH", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_FINISH);
                this.columnASSN_DELAY = new global::System.Data.DataColumn("ASSN_DELAY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_DELAY);
                this.columnASSN_COST = new global::System.Data.DataColumn("ASSN_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_COST);
                this.columnASSN_OVT_COST = new global::System.Data.DataColumn("ASSN_OVT_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_OVT_COST);
                this.columnASSN_REM_COST = new global::System.Data.DataColumn("ASSN_REM_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_COST);
                this.columnASSN_REM_OVT_COST = new global::System.Data.DataColumn("ASSN_REM_OVT_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_REM_OVT_COST);
                this.columnASSN_ACT_COST = new global::System.Data.DataColumn("ASSN_ACT_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_COST);
                this.columnASSN_ACT_OVT_COST = new global::System.Data.DataColumn("ASSN_ACT_OVT_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_ACT_OVT_COST);
                this.columnASSN_BUDGET_WORK = new global::System.Data.DataColumn("ASSN_BUDGET_WORK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_BUDGET_WORK);
                this.columnASSN_BUDGET_COST = new global::System.Data.DataColumn("ASSN_BUDGET_COST", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_BUDGET_COST);
                this.columnASSN_CONTOUR_DATA = new global::System.Data.DataColumn("ASSN_CONTOUR_DATA", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_CONTOUR_DATA);
                this.columnWASSN_DELEG_PENDING = new global::System.Data.DataColumn("WASSN_DELEG_PENDING", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_DELEG_PENDING);
                this.columnASSN_TASK_MANAGEMENT_FLAGS = new global::System.Data.DataColumn("ASSN_TASK_MANAGEMENT_FLAGS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_TASK_MANAGEMENT_FLAGS);
                this.columnWASSN_UPDATE_TRACKING_MODE = new global::System.Data.DataColumn("WASSN_UPDATE_TRACKING_MODE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_UPDATE_TRACKING_MODE);
                this.columnASSN_PCT_WORK_COMPLETE = new global::System.Data.DataColumn("ASSN_PCT_WORK_COMPLETE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_PCT_WORK_COMPLETE);
                this.columnASSN_UNITS = new global::System.Data.DataColumn("ASSN_UNITS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UNITS);
                this.columnASSN_LEVELING_DELAY = new global::System.Data.DataColumn("ASSN_LEVELING_DELAY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_LEVELING_DELAY);
                this.columnASSN_COST_RATE_TABLE = new global::System.Data.DataColumn("ASSN_COST_RATE_TABLE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_COST_RATE_TABLE);
                this.columnWASSN_SEND_UPDATE_DATE = new global::System.Data.DataColumn("WASSN_SEND_UPDATE_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_SEND_UPDATE_DATE);
                this.columnASSN_IS_CONFIRMED = new global::System.Data.DataColumn("ASSN_IS_CONFIRMED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_IS_CONFIRMED);
                this.columnASSN_COST_IS_VALID = new global::System.Data.DataColumn("ASSN_COST_IS_VALID", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_COST_IS_VALID);
                this.columnWASSN_DELETED_IN_PROJ = new global::System.Data.DataColumn("WASSN_DELETED_IN_PROJ", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_DELETED_IN_PROJ);
                this.columnWASSN_IS_NEW_ASSN = new global::System.Data.DataColumn("WASSN_IS_NEW_ASSN", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_IS_NEW_ASSN);
                this.columnASSN_RESPONSE_PENDING = new global::System.Data.DataColumn("ASSN_RESPONSE_PENDING", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_RESPONSE_PENDING);
                this.columnWASSN_ACTUALS_PENDING = new global::System.Data.DataColumn("WASSN_ACTUALS_PENDING", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_ACTUALS_PENDING);
                this.columnWASSN_SEND_UPDATE_NEEDED = new global::System.Data.DataColumn("WASSN_SEND_UPDATE_NEEDED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_SEND_UPDATE_NEEDED);
                this.columnWASSN_COMMENTS = new global::System.Data.DataColumn("WASSN_COMMENTS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_COMMENTS);
                this.columnWASSN_MGR_UPDATED = new global::System.Data.DataColumn("WASSN_MGR_UPDATED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_MGR_UPDATED);
                this.columnWASSN_UPDATE_CONFLICT = new global::System.Data.DataColumn("WASSN_UPDATE_CONFLICT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_UPDATE_CONFLICT);
                this.columnWASSN_REMOVED_BY_RES = new global::System.Data.DataColumn("WASSN_REMOVED_BY_RES", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_REMOVED_BY_RES);
                this.columnWASSN_LOCKDOWN_BY_MANAGER = new global::System.Data.DataColumn("WASSN_LOCKDOWN_BY_MANAGER", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWASSN_LOCKDOWN_BY_MANAGER);
                this.columnASSN_IS_CONFIRMED1 = new global::System.Data.DataColumn("ASSN_IS_CONFIRMED1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_IS_CONFIRMED1);
                this.columnASSN_UID = new global::System.Data.DataColumn("ASSN_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnPROJ_NAME = new global::System.Data.DataColumn("PROJ_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_NAME);
                this.columnTASK_IS_SUMMARY = new global::System.Data.DataColumn("TASK_IS_SUMMARY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_IS_SUMMARY);
                this.columnPROJ_TYPE = new global::System.Data.DataColumn("PROJ_TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_TYPE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnASSN_UID}, true));
                this.columnTASK_NAME.MaxLength = 255;
                this.columnRES_UID.AllowDBNull = false;
                this.columnWRES_UID_MANAGER.AllowDBNull = false;
                this.columnTASK_UID.AllowDBNull = false;
                this.columnASSN_BUDGET_WORK.ReadOnly = true;
                this.columnASSN_BUDGET_COST.ReadOnly = true;
                this.columnWASSN_ACTUALS_PENDING.AllowDBNull = false;
                this.columnWASSN_COMMENTS.MaxLength = 1073741823;
                this.columnASSN_UID.AllowDBNull = false;
                this.columnASSN_UID.Unique = true;
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnPROJ_NAME.MaxLength = 255;
                this.columnPROJ_TYPE.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentsRow NewAssignmentsRow() {
                return ((AssignmentsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AssignmentsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AssignmentsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AssignmentsRowChanged != null)) {
                    this.AssignmentsRowChanged(this, new AssignmentsRowChangeEvent(((AssignmentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AssignmentsRowChanging != null)) {
                    this.AssignmentsRowChanging(this, new AssignmentsRowChangeEvent(((AssignmentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AssignmentsRowDeleted != null)) {
                    this.AssignmentsRowDeleted(this, new AssignmentsRowChangeEvent(((AssignmentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AssignmentsRowDeleting != null)) {
                    this.AssignmentsRowDeleting(this, new AssignmentsRowChangeEvent(((AssignmentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAssignmentsRow(AssignmentsRow row) {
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
                attribute2.FixedValue = "AssignmentsDataTable";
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
    }
}

#pragma warning restore 1591
