namespace TimeTracker.WebStatusing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("StatusingDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class StatusingDataSet : global::System.Data.DataSet {
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TasksRow : global::System.Data.DataRow {
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_ACT_OVT_WORK {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_ACT_OVT_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_ACT_OVT_WORK\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_ACT_OVT_WORKColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TASK_START_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this [this.tableTasks.TASK_START_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_START_DATE\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_START_DATEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TASK_FINISH_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this [this.tableTasks.TASK_FINISH_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_FINISH_DATE\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_FINISH_DATEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TASK_STOP_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this [this.tableTasks.TASK_STOP_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_STOP_DATE\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_STOP_DATEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TASK_RESUME_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this [this.tableTasks.TASK_RESUME_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_RESUME_DATE\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_RESUME_DATEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TASK_ACT_START {
                get {
                    try {
                        return ((global::System.DateTime)(this [this.tableTasks.TASK_ACT_STARTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_ACT_START\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_ACT_STARTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TASK_ACT_FINISH {
                get {
                    try {
                        return ((global::System.DateTime)(this [this.tableTasks.TASK_ACT_FINISHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_ACT_FINISH\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_ACT_FINISHColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TASK_CONSTRAINT_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this [this.tableTasks.TASK_CONSTRAINT_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_CONSTRAINT_DATE\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_CONSTRAINT_DATEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TASK_DEADLINE {
                get {
                    try {
                        return ((global::System.DateTime)(this [this.tableTasks.TASK_DEADLINEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_DEADLINE\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_DEADLINEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TASK_DUR {
                get {
                    try {
                        return ((int)(this [this.tableTasks.TASK_DURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_DUR\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_DURColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TASK_ACT_DUR {
                get {
                    try {
                        return ((int)(this [this.tableTasks.TASK_ACT_DURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_ACT_DUR\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_ACT_DURColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TASK_REM_DUR {
                get {
                    try {
                        return ((int)(this [this.tableTasks.TASK_REM_DURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_REM_DUR\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_REM_DURColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TASK_LEVELING_DELAY {
                get {
                    try {
                        return ((int)(this [this.tableTasks.TASK_LEVELING_DELAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_LEVELING_DELAY\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_LEVELING_DELAYColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_COST {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_COST\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_COSTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_OVT_COST {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_OVT_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_OVT_COST\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_OVT_COSTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_REM_COST {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_REM_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_REM_COST\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_REM_COSTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_REM_OVT_COST {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_REM_OVT_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_REM_OVT_COST\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_REM_OVT_COSTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_ACT_COST {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_ACT_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_ACT_COST\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_ACT_COSTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_ACT_OVT_COST {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_ACT_OVT_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_ACT_OVT_COST\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_ACT_OVT_COSTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_BUDGET_WORK {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_BUDGET_WORKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_BUDGET_WORK\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_BUDGET_WORKColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_BUDGET_COST {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_BUDGET_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_BUDGET_COST\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_BUDGET_COSTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TASK_CONSTRAINT_TYPE {
                get {
                    try {
                        return ((short)(this [this.tableTasks.TASK_CONSTRAINT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_CONSTRAINT_TYPE\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_CONSTRAINT_TYPEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TASK_NAME {
                get {
                    try {
                        return ((string)(this [this.tableTasks.TASK_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_NAME\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_OPTINDX
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableTasks.TASK_OPTINDXColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_OPTINDX\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTasks.TASK_OPTINDXColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TASK_IS_SUMMARY {
                get {
                    return ((bool)(this [this.tableTasks.TASK_IS_SUMMARYColumn]));
                }
                set {
                    this [this.tableTasks.TASK_IS_SUMMARYColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TASK_TYPE {
                get {
                    try {
                        return ((short)(this [this.tableTasks.TASK_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_TYPE\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_TYPEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TASK_IS_SUBPROJ {
                get {
                    return ((bool)(this [this.tableTasks.TASK_IS_SUBPROJColumn]));
                }
                set {
                    this [this.tableTasks.TASK_IS_SUBPROJColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TASK_IS_MILESTONE {
                get {
                    return ((bool)(this [this.tableTasks.TASK_IS_MILESTONEColumn]));
                }
                set {
                    this [this.tableTasks.TASK_IS_MILESTONEColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TASK_DUR_FMT {
                get {
                    try {
                        return ((short)(this [this.tableTasks.TASK_DUR_FMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_DUR_FMT\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_DUR_FMTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TASK_PARENT_UID {
                get {
                    try {
                        return ((global::System.Guid)(this [this.tableTasks.TASK_PARENT_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_PARENT_UID\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_PARENT_UIDColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TASK_PCT_COMP {
                get {
                    try {
                        return ((short)(this [this.tableTasks.TASK_PCT_COMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_PCT_COMP\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_PCT_COMPColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TASK_PCT_WORK_COMP {
                get {
                    try {
                        return ((short)(this [this.tableTasks.TASK_PCT_WORK_COMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_PCT_WORK_COMP\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_PCT_WORK_COMPColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TASK_PHY_PCT_COMP {
                get {
                    try {
                        return ((short)(this [this.tableTasks.TASK_PHY_PCT_COMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_PHY_PCT_COMP\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_PHY_PCT_COMPColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TASK_IS_ROLLUP_ASSN {
                get {
                    return ((bool)(this [this.tableTasks.TASK_IS_ROLLUP_ASSNColumn]));
                }
                set {
                    this [this.tableTasks.TASK_IS_ROLLUP_ASSNColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TASK_COST_IS_VALID {
                get {
                    try {
                        return ((bool)(this [this.tableTasks.TASK_COST_IS_VALIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_COST_IS_VALID\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_COST_IS_VALIDColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TASK_FIXED_COST {
                get {
                    try {
                        return ((decimal)(this [this.tableTasks.TASK_FIXED_COSTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_FIXED_COST\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_FIXED_COSTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TASK_FIXED_COST_ACCRUAL {
                get {
                    try {
                        return ((short)(this [this.tableTasks.TASK_FIXED_COST_ACCRUALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_FIXED_COST_ACCRUAL\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_FIXED_COST_ACCRUALColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] TASK_RTF_NOTES {
                get {
                    try {
                        return ((byte[])(this [this.tableTasks.TASK_RTF_NOTESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_RTF_NOTES\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_RTF_NOTESColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TASK_PUBLISHED_UID {
                get {
                    return ((global::System.Guid)(this [this.tableTasks.TASK_PUBLISHED_UIDColumn]));
                }
                set {
                    this [this.tableTasks.TASK_PUBLISHED_UIDColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TASK_IS_MARKED {
                get {
                    return ((bool)(this [this.tableTasks.TASK_IS_MARKEDColumn]));
                }
                set {
                    this [this.tableTasks.TASK_IS_MARKEDColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TASK_OUTLINE_LEVEL {
                get {
                    try {
                        return ((short)(this [this.tableTasks.TASK_OUTLINE_LEVELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_OUTLINE_LEVEL\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_OUTLINE_LEVELColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TASK_OUTLINE_NUM {
                get {
                    try {
                        return ((string)(this [this.tableTasks.TASK_OUTLINE_NUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_OUTLINE_NUM\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_OUTLINE_NUMColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TASK_ID {
                get {
                    try {
                        return ((int)(this [this.tableTasks.TASK_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_ID\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_IDColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TASK_WINPROJ_UNIQUE_ID {
                get {
                    try {
                        return ((int)(this [this.tableTasks.TASK_WINPROJ_UNIQUE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_WINPROJ_UNIQUE_ID\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_WINPROJ_UNIQUE_IDColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TASK_WBS {
                get {
                    try {
                        return ((string)(this [this.tableTasks.TASK_WBSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TASK_WBS\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.TASK_WBSColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WOBJ_ISSUE_REF_CNT {
                get {
                    try {
                        return ((int)(this [this.tableTasks.WOBJ_ISSUE_REF_CNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WOBJ_ISSUE_REF_CNT\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.WOBJ_ISSUE_REF_CNTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WOBJ_DOC_REF_CNT {
                get {
                    try {
                        return ((int)(this [this.tableTasks.WOBJ_DOC_REF_CNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WOBJ_DOC_REF_CNT\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.WOBJ_DOC_REF_CNTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WOBJ_RISK_REF_CNT {
                get {
                    try {
                        return ((int)(this [this.tableTasks.WOBJ_RISK_REF_CNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WOBJ_RISK_REF_CNT\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.WOBJ_RISK_REF_CNTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WOBJ_OTHER_REF_CNT {
                get {
                    try {
                        return ((int)(this [this.tableTasks.WOBJ_OTHER_REF_CNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WOBJ_OTHER_REF_CNT\' in table \'Tasks\' is DBNull.", e);
                    }
                }
                set {
                    this [this.tableTasks.WOBJ_OTHER_REF_CNTColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TASK_UID {
                get {
                    return ((global::System.Guid)(this [this.tableTasks.TASK_UIDColumn]));
                }
                set {
                    this [this.tableTasks.TASK_UIDColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this [this.tableTasks.PROJ_UIDColumn]));
                }
                set {
                    this [this.tableTasks.PROJ_UIDColumn] = value;
                }
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_CAL_UIDNull() {
                return this.IsNull(this.tableTasks.TASK_CAL_UIDColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_CAL_UIDNull() {
                this [this.tableTasks.TASK_CAL_UIDColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_WORKNull() {
                return this.IsNull(this.tableTasks.TASK_WORKColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_WORKNull() {
                this [this.tableTasks.TASK_WORKColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_REG_WORKNull() {
                return this.IsNull(this.tableTasks.TASK_REG_WORKColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_REG_WORKNull() {
                this [this.tableTasks.TASK_REG_WORKColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_OVT_WORKNull() {
                return this.IsNull(this.tableTasks.TASK_OVT_WORKColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_OVT_WORKNull() {
                this [this.tableTasks.TASK_OVT_WORKColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_REM_WORKNull() {
                return this.IsNull(this.tableTasks.TASK_REM_WORKColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_REM_WORKNull() {
                this [this.tableTasks.TASK_REM_WORKColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_REM_OVT_WORKNull() {
                return this.IsNull(this.tableTasks.TASK_REM_OVT_WORKColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_REM_OVT_WORKNull() {
                this [this.tableTasks.TASK_REM_OVT_WORKColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_ACT_WORKNull() {
                return this.IsNull(this.tableTasks.TASK_ACT_WORKColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_ACT_WORKNull() {
                this [this.tableTasks.TASK_ACT_WORKColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_ACT_OVT_WORKNull() {
                return this.IsNull(this.tableTasks.TASK_ACT_OVT_WORKColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_ACT_OVT_WORKNull() {
                this [this.tableTasks.TASK_ACT_OVT_WORKColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_START_DATENull() {
                return this.IsNull(this.tableTasks.TASK_START_DATEColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_START_DATENull() {
                this [this.tableTasks.TASK_START_DATEColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_FINISH_DATENull() {
                return this.IsNull(this.tableTasks.TASK_FINISH_DATEColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_FINISH_DATENull() {
                this [this.tableTasks.TASK_FINISH_DATEColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_STOP_DATENull() {
                return this.IsNull(this.tableTasks.TASK_STOP_DATEColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_STOP_DATENull() {
                this [this.tableTasks.TASK_STOP_DATEColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_RESUME_DATENull() {
                return this.IsNull(this.tableTasks.TASK_RESUME_DATEColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_RESUME_DATENull() {
                this [this.tableTasks.TASK_RESUME_DATEColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_ACT_STARTNull() {
                return this.IsNull(this.tableTasks.TASK_ACT_STARTColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_ACT_STARTNull() {
                this [this.tableTasks.TASK_ACT_STARTColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_ACT_FINISHNull() {
                return this.IsNull(this.tableTasks.TASK_ACT_FINISHColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_ACT_FINISHNull() {
                this [this.tableTasks.TASK_ACT_FINISHColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_CONSTRAINT_DATENull() {
                return this.IsNull(this.tableTasks.TASK_CONSTRAINT_DATEColumn);
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTASK_CONSTRAINT_DATENull() {
                this [this.tableTasks.TASK_CONSTRAINT_DATEColumn] = global::System.Convert.DBNull;
            }
            
            	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTASK_DEADLINENull() {
                return this.IsNull(this.tableTasks.TASK_DEADLINEColumn);
            }
        }
    }
}

#pragma warning restore 1591
