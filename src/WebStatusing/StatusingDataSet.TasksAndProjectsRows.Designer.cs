namespace TimeTracker.WebStatusing {
    using System;
    
/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public partial class StatusingDataSet : global::System.Data.DataSet {

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class TasksRow : global::System.Data.DataRow {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_DEADLINENull() {
            this[this.tableTasks.TASK_DEADLINEColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_DURNull() {
            return this.IsNull(this.tableTasks.TASK_DURColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_DURNull() {
            this[this.tableTasks.TASK_DURColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_ACT_DURNull() {
            return this.IsNull(this.tableTasks.TASK_ACT_DURColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_ACT_DURNull() {
            this[this.tableTasks.TASK_ACT_DURColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_REM_DURNull() {
            return this.IsNull(this.tableTasks.TASK_REM_DURColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_REM_DURNull() {
            this[this.tableTasks.TASK_REM_DURColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_LEVELING_DELAYNull() {
            return this.IsNull(this.tableTasks.TASK_LEVELING_DELAYColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_LEVELING_DELAYNull() {
            this[this.tableTasks.TASK_LEVELING_DELAYColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_COSTNull() {
            return this.IsNull(this.tableTasks.TASK_COSTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_COSTNull() {
            this[this.tableTasks.TASK_COSTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_OVT_COSTNull() {
            return this.IsNull(this.tableTasks.TASK_OVT_COSTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_OVT_COSTNull() {
            this[this.tableTasks.TASK_OVT_COSTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_REM_COSTNull() {
            return this.IsNull(this.tableTasks.TASK_REM_COSTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_REM_COSTNull() {
            this[this.tableTasks.TASK_REM_COSTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_REM_OVT_COSTNull() {
            return this.IsNull(this.tableTasks.TASK_REM_OVT_COSTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_REM_OVT_COSTNull() {
            this[this.tableTasks.TASK_REM_OVT_COSTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_ACT_COSTNull() {
            return this.IsNull(this.tableTasks.TASK_ACT_COSTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_ACT_COSTNull() {
            this[this.tableTasks.TASK_ACT_COSTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_ACT_OVT_COSTNull() {
            return this.IsNull(this.tableTasks.TASK_ACT_OVT_COSTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_ACT_OVT_COSTNull() {
            this[this.tableTasks.TASK_ACT_OVT_COSTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_BUDGET_WORKNull() {
            return this.IsNull(this.tableTasks.TASK_BUDGET_WORKColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_BUDGET_WORKNull() {
            this[this.tableTasks.TASK_BUDGET_WORKColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_BUDGET_COSTNull() {
            return this.IsNull(this.tableTasks.TASK_BUDGET_COSTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_BUDGET_COSTNull() {
            this[this.tableTasks.TASK_BUDGET_COSTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_CONSTRAINT_TYPENull() {
            return this.IsNull(this.tableTasks.TASK_CONSTRAINT_TYPEColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_CONSTRAINT_TYPENull() {
            this[this.tableTasks.TASK_CONSTRAINT_TYPEColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_NAMENull() {
            return this.IsNull(this.tableTasks.TASK_NAMEColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_NAMENull() {
            this[this.tableTasks.TASK_NAMEColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_OPTINDXNull() {
            return this.IsNull(this.tableTasks.TASK_OPTINDXColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_OPTINDXNull() {
            this[this.tableTasks.TASK_OPTINDXColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_TYPENull() {
            return this.IsNull(this.tableTasks.TASK_TYPEColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_TYPENull() {
            this[this.tableTasks.TASK_TYPEColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_DUR_FMTNull() {
            return this.IsNull(this.tableTasks.TASK_DUR_FMTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_DUR_FMTNull() {
            this[this.tableTasks.TASK_DUR_FMTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_PARENT_UIDNull() {
            return this.IsNull(this.tableTasks.TASK_PARENT_UIDColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_PARENT_UIDNull() {
            this[this.tableTasks.TASK_PARENT_UIDColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_PCT_COMPNull() {
            return this.IsNull(this.tableTasks.TASK_PCT_COMPColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_PCT_COMPNull() {
            this[this.tableTasks.TASK_PCT_COMPColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_PCT_WORK_COMPNull() {
            return this.IsNull(this.tableTasks.TASK_PCT_WORK_COMPColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_PCT_WORK_COMPNull() {
            this[this.tableTasks.TASK_PCT_WORK_COMPColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_PHY_PCT_COMPNull() {
            return this.IsNull(this.tableTasks.TASK_PHY_PCT_COMPColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_PHY_PCT_COMPNull() {
            this[this.tableTasks.TASK_PHY_PCT_COMPColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_COST_IS_VALIDNull() {
            return this.IsNull(this.tableTasks.TASK_COST_IS_VALIDColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_COST_IS_VALIDNull() {
            this[this.tableTasks.TASK_COST_IS_VALIDColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_FIXED_COSTNull() {
            return this.IsNull(this.tableTasks.TASK_FIXED_COSTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_FIXED_COSTNull() {
            this[this.tableTasks.TASK_FIXED_COSTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_FIXED_COST_ACCRUALNull() {
            return this.IsNull(this.tableTasks.TASK_FIXED_COST_ACCRUALColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_FIXED_COST_ACCRUALNull() {
            this[this.tableTasks.TASK_FIXED_COST_ACCRUALColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_RTF_NOTESNull() {
            return this.IsNull(this.tableTasks.TASK_RTF_NOTESColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_RTF_NOTESNull() {
            this[this.tableTasks.TASK_RTF_NOTESColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_OUTLINE_LEVELNull() {
            return this.IsNull(this.tableTasks.TASK_OUTLINE_LEVELColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_OUTLINE_LEVELNull() {
            this[this.tableTasks.TASK_OUTLINE_LEVELColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_OUTLINE_NUMNull() {
            return this.IsNull(this.tableTasks.TASK_OUTLINE_NUMColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_OUTLINE_NUMNull() {
            this[this.tableTasks.TASK_OUTLINE_NUMColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_IDNull() {
            return this.IsNull(this.tableTasks.TASK_IDColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_IDNull() {
            this[this.tableTasks.TASK_IDColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_WINPROJ_UNIQUE_IDNull() {
            return this.IsNull(this.tableTasks.TASK_WINPROJ_UNIQUE_IDColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_WINPROJ_UNIQUE_IDNull() {
            this[this.tableTasks.TASK_WINPROJ_UNIQUE_IDColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTASK_WBSNull() {
            return this.IsNull(this.tableTasks.TASK_WBSColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTASK_WBSNull() {
            this[this.tableTasks.TASK_WBSColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsWOBJ_ISSUE_REF_CNTNull() {
            return this.IsNull(this.tableTasks.WOBJ_ISSUE_REF_CNTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetWOBJ_ISSUE_REF_CNTNull() {
            this[this.tableTasks.WOBJ_ISSUE_REF_CNTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsWOBJ_DOC_REF_CNTNull() {
            return this.IsNull(this.tableTasks.WOBJ_DOC_REF_CNTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetWOBJ_DOC_REF_CNTNull() {
            this[this.tableTasks.WOBJ_DOC_REF_CNTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsWOBJ_RISK_REF_CNTNull() {
            return this.IsNull(this.tableTasks.WOBJ_RISK_REF_CNTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetWOBJ_RISK_REF_CNTNull() {
            this[this.tableTasks.WOBJ_RISK_REF_CNTColumn] = global::System.Convert.DBNull;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsWOBJ_OTHER_REF_CNTNull() {
            return this.IsNull(this.tableTasks.WOBJ_OTHER_REF_CNTColumn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetWOBJ_OTHER_REF_CNTNull() {
            this[this.tableTasks.WOBJ_OTHER_REF_CNTColumn] = global::System.Convert.DBNull;
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ProjectsRow : global::System.Data.DataRow {
        
        private ProjectsDataTable tableProjects;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ProjectsRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableProjects = ((ProjectsDataTable)(this.Table));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PROJ_NAME {
            get {
                try {
                    return ((string)(this[this.tableProjects.PROJ_NAMEColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_NAME\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_NAMEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PROJ_TYPE {
            get {
                return ((int)(this[this.tableProjects.PROJ_TYPEColumn]));
            }
            set {
                this[this.tableProjects.PROJ_TYPEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_INFO_SCHED_FROM {
            get {
                try {
                    return ((bool)(this[this.tableProjects.PROJ_INFO_SCHED_FROMColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_INFO_SCHED_FROM\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_INFO_SCHED_FROMColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime PROJ_INFO_START_DATE {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableProjects.PROJ_INFO_START_DATEColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_INFO_START_DATE\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_INFO_START_DATEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime PROJ_INFO_CURRENT_DATE {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableProjects.PROJ_INFO_CURRENT_DATEColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_INFO_CURRENT_DATE\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_INFO_CURRENT_DATEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime PROJ_INFO_STATUS_DATE {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableProjects.PROJ_INFO_STATUS_DATEColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_INFO_STATUS_DATE\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_INFO_STATUS_DATEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime PROJ_INFO_FINISH_DATE {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableProjects.PROJ_INFO_FINISH_DATEColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_INFO_FINISH_DATE\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_INFO_FINISH_DATEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Guid CAL_UID {
            get {
                try {
                    return ((global::System.Guid)(this[this.tableProjects.CAL_UIDColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CAL_UID\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.CAL_UIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PROJ_OPT_MINUTES_PER_DAY {
            get {
                try {
                    return ((int)(this[this.tableProjects.PROJ_OPT_MINUTES_PER_DAYColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_MINUTES_PER_DAY\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_MINUTES_PER_DAYColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_MOVE_ACTUAL_IF_LATER {
            get {
                try {
                    return ((bool)(this[this.tableProjects.PROJ_MOVE_ACTUAL_IF_LATERColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_MOVE_ACTUAL_IF_LATER\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_MOVE_ACTUAL_IF_LATERColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_MOVE_REMAINING_TO_STATUS {
            get {
                try {
                    return ((bool)(this[this.tableProjects.PROJ_MOVE_REMAINING_TO_STATUSColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_MOVE_REMAINING_TO_STATUS\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_MOVE_REMAINING_TO_STATUSColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_MOVE_REMAINING_IF_EARLIER {
            get {
                try {
                    return ((bool)(this[this.tableProjects.PROJ_MOVE_REMAINING_IF_EARLIERColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_MOVE_REMAINING_IF_EARLIER\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_MOVE_REMAINING_IF_EARLIERColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_MOVE_ACTUAL_TO_STATUS {
            get {
                try {
                    return ((bool)(this[this.tableProjects.PROJ_MOVE_ACTUAL_TO_STATUSColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_MOVE_ACTUAL_TO_STATUS\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_MOVE_ACTUAL_TO_STATUSColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public byte[] PROJ_DEF_CAL {
            get {
                try {
                    return ((byte[])(this[this.tableProjects.PROJ_DEF_CALColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_DEF_CAL\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_DEF_CALColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PROJ_OPT_DEF_FIX_COST_ACCRUAL {
            get {
                try {
                    return ((short)(this[this.tableProjects.PROJ_OPT_DEF_FIX_COST_ACCRUALColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_DEF_FIX_COST_ACCRUAL\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_DEF_FIX_COST_ACCRUALColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PROJ_OPT_DEF_TASK_TYPE {
            get {
                try {
                    return ((short)(this[this.tableProjects.PROJ_OPT_DEF_TASK_TYPEColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_DEF_TASK_TYPE\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_DEF_TASK_TYPEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PROJ_OPT_DUR_ENTRY_FMT {
            get {
                try {
                    return ((short)(this[this.tableProjects.PROJ_OPT_DUR_ENTRY_FMTColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_DUR_ENTRY_FMT\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_DUR_ENTRY_FMTColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_OPT_NEW_TASK_EST {
            get {
                return ((bool)(this[this.tableProjects.PROJ_OPT_NEW_TASK_ESTColumn]));
            }
            set {
                this[this.tableProjects.PROJ_OPT_NEW_TASK_ESTColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVEN {
            get {
                return ((bool)(this[this.tableProjects.PROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVENColumn]));
            }
            set {
                this[this.tableProjects.PROJ_OPT_NEW_TASKS_ARE_EFFORT_DRIVENColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Guid CAL_UID_BASELINE {
            get {
                try {
                    return ((global::System.Guid)(this[this.tableProjects.CAL_UID_BASELINEColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CAL_UID_BASELINE\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.CAL_UID_BASELINEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short PROJ_OPT_WORK_ENTRY_FMT {
            get {
                try {
                    return ((short)(this[this.tableProjects.PROJ_OPT_WORK_ENTRY_FMTColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_WORK_ENTRY_FMT\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_WORK_ENTRY_FMTColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_OPT_CALC_ACT_COSTS {
            get {
                return ((bool)(this[this.tableProjects.PROJ_OPT_CALC_ACT_COSTSColumn]));
            }
            set {
                this[this.tableProjects.PROJ_OPT_CALC_ACT_COSTSColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_OPT_SPREAD_ACT_COSTS {
            get {
                return ((bool)(this[this.tableProjects.PROJ_OPT_SPREAD_ACT_COSTSColumn]));
            }
            set {
                this[this.tableProjects.PROJ_OPT_SPREAD_ACT_COSTSColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PROJ_OPT_CURRENCY_SYMBOL {
            get {
                try {
                    return ((string)(this[this.tableProjects.PROJ_OPT_CURRENCY_SYMBOLColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_CURRENCY_SYMBOL\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_CURRENCY_SYMBOLColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PROJ_OPT_CURRENCY_DIGITS {
            get {
                try {
                    return ((int)(this[this.tableProjects.PROJ_OPT_CURRENCY_DIGITSColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_CURRENCY_DIGITS\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_CURRENCY_DIGITSColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PROJ_OPT_CURRENCY_POSITION {
            get {
                try {
                    return ((int)(this[this.tableProjects.PROJ_OPT_CURRENCY_POSITIONColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_CURRENCY_POSITION\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_CURRENCY_POSITIONColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PROJ_OPT_CURRENCY_CODE {
            get {
                try {
                    return ((string)(this[this.tableProjects.PROJ_OPT_CURRENCY_CODEColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_CURRENCY_CODE\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_CURRENCY_CODEColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PROJ_OPT_HONOR_CONSTRAINTS {
            get {
                try {
                    return ((bool)(this[this.tableProjects.PROJ_OPT_HONOR_CONSTRAINTSColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'PROJ_OPT_HONOR_CONSTRAINTS\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.PROJ_OPT_HONOR_CONSTRAINTSColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int WPROJ_TRACKING_METHOD {
            get {
                try {
                    return ((int)(this[this.tableProjects.WPROJ_TRACKING_METHODColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'WPROJ_TRACKING_METHOD\' in table \'Projects\' is DBNull.", e);
                }
            }
            set {
                this[this.tableProjects.WPROJ_TRACKING_METHODColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Guid WRES_UID {
            get {
                return ((global::System.Guid)(this[this.tableProjects.WRES_UIDColumn]));
            }
            set {
                this[this.tableProjects.WRES_UIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Guid PROJ_UID {
            get {
                return ((global::System.Guid)(this[this.tableProjects.PROJ_UIDColumn]));
            }
            set {
                this[this.tableProjects.PROJ_UIDColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPROJ_NAMENull() {
            return this.IsNull(this.tableProjects.PROJ_NAMEColumn);
        }
    }
}
}

#pragma warning restore 1591
