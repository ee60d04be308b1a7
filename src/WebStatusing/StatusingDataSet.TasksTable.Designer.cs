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
            public global::System.Data.DataColumn TASK_IS_MILESTONEColumn {
                get {
                    return this.columnTASK_IS_MILESTONE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_DUR_FMTColumn {
                get {
                    return this.columnTASK_DUR_FMT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_PARENT_UIDColumn {
                get {
                    return this.columnTASK_PARENT_UID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_PCT_COMPColumn {
                get {
                    return this.columnTASK_PCT_COMP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_PCT_WORK_COMPColumn {
                get {
                    return this.columnTASK_PCT_WORK_COMP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_PHY_PCT_COMPColumn {
                get {
                    return this.columnTASK_PHY_PCT_COMP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_IS_ROLLUP_ASSNColumn {
                get {
                    return this.columnTASK_IS_ROLLUP_ASSN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_COST_IS_VALIDColumn {
                get {
                    return this.columnTASK_COST_IS_VALID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_FIXED_COSTColumn {
                get {
                    return this.columnTASK_FIXED_COST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_FIXED_COST_ACCRUALColumn {
                get {
                    return this.columnTASK_FIXED_COST_ACCRUAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_RTF_NOTESColumn {
                get {
                    return this.columnTASK_RTF_NOTES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_PUBLISHED_UIDColumn {
                get {
                    return this.columnTASK_PUBLISHED_UID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_IS_MARKEDColumn {
                get {
                    return this.columnTASK_IS_MARKED;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_IDColumn {
                get {
                    return this.columnTASK_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_WINPROJ_UNIQUE_IDColumn {
                get {
                    return this.columnTASK_WINPROJ_UNIQUE_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_WBSColumn {
                get {
                    return this.columnTASK_WBS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WOBJ_ISSUE_REF_CNTColumn {
                get {
                    return this.columnWOBJ_ISSUE_REF_CNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WOBJ_DOC_REF_CNTColumn {
                get {
                    return this.columnWOBJ_DOC_REF_CNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WOBJ_RISK_REF_CNTColumn {
                get {
                    return this.columnWOBJ_RISK_REF_CNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WOBJ_OTHER_REF_CNTColumn {
                get {
                    return this.columnWOBJ_OTHER_REF_CNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_UIDColumn {
                get {
                    return this.columnTASK_UID;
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
            public TasksRow this[int index] {
                get {
                    return ((TasksRow)(this.Rows[index]));
                }
            }
            
            public event TasksRowChangeEventHandler TasksRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tasksRowChanging += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tasksRowChanging -= value;
                }
            }
            
            public event TasksRowChangeEventHandler TasksRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tasksRowChanged += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tasksRowChanged -= value;
                }
            }
            
            public event TasksRowChangeEventHandler TasksRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tasksRowDeleting += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tasksRowDeleting -= value;
                }
            }
            
            public event TasksRowChangeEventHandler TasksRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tasksRowDeleted += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tasksRowDeleted -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTasksRow(TasksRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksRow AddTasksRow(System.Guid TASK_CAL_UID, decimal TASK_WORK, decimal TASK_REG_WORK, decimal TASK_OVT_WORK, decimal TASK_REM_WORK, decimal TASK_REM_OVT_WORK, decimal TASK_ACT_WORK, decimal TASK_ACT_OVT_WORK, System.DateTime TASK_START_DATE, System.DateTime TASK_FINISH_DATE, System.DateTime TASK_STOP_DATE, System.DateTime TASK_RESUME_DATE, System.DateTime TASK_ACT_START, System.DateTime TASK_ACT_FINISH, System.DateTime TASK_CONSTRAINT_DATE, System.DateTime TASK_DEADLINE, int TASK_DUR, int TASK_ACT_DUR, int TASK_REM_DUR, int TASK_LEVELING_DELAY, decimal TASK_COST, decimal TASK_OVT_COST, decimal TASK_REM_COST, decimal TASK_REM_OVT_COST, decimal TASK_ACT_COST, decimal TASK_ACT_OVT_COST, decimal TASK_BUDGET_WORK, decimal TASK_BUDGET_COST, short TASK_CONSTRAINT_TYPE, string TASK_NAME, decimal TASK_OPTINDX, bool TASK_IS_SUMMARY, short TASK_TYPE, bool TASK_IS_SUBPROJ, bool TASK_IS_MILESTONE, short TASK_DUR_FMT, System.Guid TASK_PARENT_UID, short TASK_PCT_COMP, short TASK_PCT_WORK_COMP, short TASK_PHY_PCT_COMP, bool TASK_IS_ROLLUP_ASSN, bool TASK_COST_IS_VALID, decimal TASK_FIXED_COST, short TASK_FIXED_COST_ACCRUAL, byte[] TASK_RTF_NOTES, System.Guid TASK_PUBLISHED_UID, bool TASK_IS_MARKED, short TASK_OUTLINE_LEVEL, string TASK_OUTLINE_NUM, int TASK_ID, int TASK_WINPROJ_UNIQUE_ID, string TASK_WBS, int WOBJ_ISSUE_REF_CNT, int WOBJ_DOC_REF_CNT, int WOBJ_RISK_REF_CNT, int WOBJ_OTHER_REF_CNT, System.Guid TASK_UID, System.Guid PROJ_UID) {
                TasksRow rowTasksRow = ((TasksRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TASK_CAL_UID,
                        TASK_WORK,
                        TASK_REG_WORK,
                        TASK_OVT_WORK,
                        TASK_REM_WORK,
                        TASK_REM_OVT_WORK,
                        TASK_ACT_WORK,
                        TASK_ACT_OVT_WORK,
                        TASK_START_DATE,
                        TASK_FINISH_DATE,
                        TASK_STOP_DATE,
                        TASK_RESUME_DATE,
                        TASK_ACT_START,
                        TASK_ACT_FINISH,
                        TASK_CONSTRAINT_DATE,
                        TASK_DEADLINE,
                        TASK_DUR,
                        TASK_ACT_DUR,
                        TASK_REM_DUR,
                        TASK_LEVELING_DELAY,
                        TASK_COST,
                        TASK_OVT_COST,
                        TASK_REM_COST,
                        TASK_REM_OVT_COST,
                        TASK_ACT_COST,
                        TASK_ACT_OVT_COST,
                        TASK_BUDGET_WORK,
                        TASK_BUDGET_COST,
                        TASK_CONSTRAINT_TYPE,
                        TASK_NAME,
                        TASK_OPTINDX,
                        TASK_IS_SUMMARY,
                        TASK_TYPE,
                        TASK_IS_SUBPROJ,
                        TASK_IS_MILESTONE,
                        TASK_DUR_FMT,
                        TASK_PARENT_UID,
                        TASK_PCT_COMP,
                        TASK_PCT_WORK_COMP,
                        TASK_PHY_PCT_COMP,
                        TASK_IS_ROLLUP_ASSN,
                        TASK_COST_IS_VALID,
                        TASK_FIXED_COST,
                        TASK_FIXED_COST_ACCRUAL,
                        TASK_RTF_NOTES,
                        TASK_PUBLISHED_UID,
                        TASK_IS_MARKED,
                        TASK_OUTLINE_LEVEL,
                        TASK_OUTLINE_NUM,
                        TASK_ID,
                        TASK_WINPROJ_UNIQUE_ID,
                        TASK_WBS,
                        WOBJ_ISSUE_REF_CNT,
                        WOBJ_DOC_REF_CNT,
                        WOBJ_RISK_REF_CNT,
                        WOBJ_OTHER_REF_CNT,
                        TASK_UID,
                        PROJ_UID};
                rowTasksRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTasksRow);
                return rowTasksRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksRow FindByPROJ_UIDTASK_UID(System.Guid PROJ_UID, System.Guid TASK_UID) {
                return ((TasksRow)(this.Rows.Find(new object[] {
                            PROJ_UID,
                            TASK_UID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TasksDataTable cln = ((TasksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TasksDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTASK_CAL_UID = base.Columns["TASK_CAL_UID"];
                this.columnTASK_WORK = base.Columns["TASK_WORK"];
                this.columnTASK_REG_WORK = base.Columns["TASK_REG_WORK"];
                this.columnTASK_OVT_WORK = base.Columns["TASK_OVT_WORK"];
                this.columnTASK_REM_WORK = base.Columns["TASK_REM_WORK"];
                this.columnTASK_REM_OVT_WORK = base.Columns["TASK_REM_OVT_WORK"];
                this.columnTASK_ACT_WORK = base.Columns["TASK_ACT_WORK"];
                this.columnTASK_ACT_OVT_WORK = base.Columns["TASK_ACT_OVT_WORK"];
                this.columnTASK_START_DATE = base.Columns["TASK_START_DATE"];
                this.columnTASK_FINISH_DATE = base.Columns["TASK_FINISH_DATE"];
                this.columnTASK_STOP_DATE = base.Columns["TASK_STOP_DATE"];
                this.columnTASK_RESUME_DATE = base.Columns["TASK_RESUME_DATE"];
                this.columnTASK_ACT_START = base.Columns["TASK_ACT_START"];
                this.columnTASK_ACT_FINISH = base.Columns["TASK_ACT_FINISH"];
                this.columnTASK_CONSTRAINT_DATE = base.Columns["TASK_CONSTRAINT_DATE"];
                this.columnTASK_DEADLINE = base.Columns["TASK_DEADLINE"];
                this.columnTASK_DUR = base.Columns["TASK_DUR"];
                this.columnTASK_ACT_DUR = base.Columns["TASK_ACT_DUR"];
                this.columnTASK_REM_DUR = base.Columns["TASK_REM_DUR"];
                this.columnTASK_LEVELING_DELAY = base.Columns["TASK_LEVELING_DELAY"];
                this.columnTASK_COST = base.Columns["TASK_COST"];
                this.columnTASK_OVT_COST = base.Columns["TASK_OVT_COST"];
                this.columnTASK_REM_COST = base.Columns["TASK_REM_COST"];
                this.columnTASK_REM_OVT_COST = base.Columns["TASK_REM_OVT_COST"];
                this.columnTASK_ACT_COST = base.Columns["TASK_ACT_COST"];
                this.columnTASK_ACT_OVT_COST = base.Columns["TASK_ACT_OVT_COST"];
                this.columnTASK_BUDGET_WORK = base.Columns["TASK_BUDGET_WORK"];
                this.columnTASK_BUDGET_COST = base.Columns["TASK_BUDGET_COST"];
                this.columnTASK_CONSTRAINT_TYPE = base.Columns["TASK_CONSTRAINT_TYPE"];
                this.columnTASK_NAME = base.Columns["TASK_NAME"];
                this.columnTASK_OPTINDX = base.Columns["TASK_OPTINDX"];
                this.columnTASK_IS_SUMMARY = base.Columns["TASK_IS_SUMMARY"];
                this.columnTASK_TYPE = base.Columns["TASK_TYPE"];
                this.columnTASK_IS_SUBPROJ = base.Columns["TASK_IS_SUBPROJ"];
                this.columnTASK_IS_MILESTONE = base.Columns["TASK_IS_MILESTONE"];
                this.columnTASK_DUR_FMT = base.Columns["TASK_DUR_FMT"];
                this.columnTASK_PARENT_UID = base.Columns["TASK_PARENT_UID"];
                this.columnTASK_PCT_COMP = base.Columns["TASK_PCT_COMP"];
                this.columnTASK_PCT_WORK_COMP = base.Columns["TASK_PCT_WORK_COMP"];
                this.columnTASK_PHY_PCT_COMP = base.Columns["TASK_PHY_PCT_COMP"];
                this.columnTASK_IS_ROLLUP_ASSN = base.Columns["TASK_IS_ROLLUP_ASSN"];
                this.columnTASK_COST_IS_VALID = base.Columns["TASK_COST_IS_VALID"];
                this.columnTASK_FIXED_COST = base.Columns["TASK_FIXED_COST"];
                this.columnTASK_FIXED_COST_ACCRUAL = base.Columns["TASK_FIXED_COST_ACCRUAL"];
                this.columnTASK_RTF_NOTES = base.Columns["TASK_RTF_NOTES"];
                this.columnTASK_PUBLISHED_UID = base.Columns["TASK_PUBLISHED_UID"];
                this.columnTASK_IS_MARKED = base.Columns["TASK_IS_MARKED"];
                this.columnTASK_OUTLINE_LEVEL = base.Columns["TASK_OUTLINE_LEVEL"];
                this.columnTASK_OUTLINE_NUM = base.Columns["TASK_OUTLINE_NUM"];
                this.columnTASK_ID = base.Columns["TASK_ID"];
                this.columnTASK_WINPROJ_UNIQUE_ID = base.Columns["TASK_WINPROJ_UNIQUE_ID"];
                this.columnTASK_WBS = base.Columns["TASK_WBS"];
                this.columnWOBJ_ISSUE_REF_CNT = base.Columns["WOBJ_ISSUE_REF_CNT"];
                this.columnWOBJ_DOC_REF_CNT = base.Columns["WOBJ_DOC_REF_CNT"];
                this.columnWOBJ_RISK_REF_CNT = base.Columns["WOBJ_RISK_REF_CNT"];
                this.columnWOBJ_OTHER_REF_CNT = base.Columns["WOBJ_OTHER_REF_CNT"];
                this.columnTASK_UID = base.Columns["TASK_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
            }
        }
    }
}
#pragma warning restore 1591
