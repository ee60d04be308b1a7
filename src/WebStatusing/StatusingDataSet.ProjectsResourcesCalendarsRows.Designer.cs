namespace TimeTracker.WebStatusing {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StatusingDataSet : global::System.Data.DataSet {
        
        public partial class ProjectsRow : global::System.Data.DataRow {
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_NAMENull() {
                this[this.tableProjects.PROJ_NAMEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_INFO_SCHED_FROMNull() {
                return this.IsNull(this.tableProjects.PROJ_INFO_SCHED_FROMColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_INFO_SCHED_FROMNull() {
                this[this.tableProjects.PROJ_INFO_SCHED_FROMColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_INFO_START_DATENull() {
                return this.IsNull(this.tableProjects.PROJ_INFO_START_DATEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_INFO_START_DATENull() {
                this[this.tableProjects.PROJ_INFO_START_DATEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_INFO_CURRENT_DATENull() {
                return this.IsNull(this.tableProjects.PROJ_INFO_CURRENT_DATEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_INFO_CURRENT_DATENull() {
                this[this.tableProjects.PROJ_INFO_CURRENT_DATEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_INFO_STATUS_DATENull() {
                return this.IsNull(this.tableProjects.PROJ_INFO_STATUS_DATEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_INFO_STATUS_DATENull() {
                this[this.tableProjects.PROJ_INFO_STATUS_DATEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_INFO_FINISH_DATENull() {
                return this.IsNull(this.tableProjects.PROJ_INFO_FINISH_DATEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_INFO_FINISH_DATENull() {
                this[this.tableProjects.PROJ_INFO_FINISH_DATEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_UIDNull() {
                return this.IsNull(this.tableProjects.CAL_UIDColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_UIDNull() {
                this[this.tableProjects.CAL_UIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_MINUTES_PER_DAYNull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_MINUTES_PER_DAYColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_MINUTES_PER_DAYNull() {
                this[this.tableProjects.PROJ_OPT_MINUTES_PER_DAYColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_MOVE_ACTUAL_IF_LATERNull() {
                return this.IsNull(this.tableProjects.PROJ_MOVE_ACTUAL_IF_LATERColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_MOVE_ACTUAL_IF_LATERNull() {
                this[this.tableProjects.PROJ_MOVE_ACTUAL_IF_LATERColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_MOVE_REMAINING_TO_STATUSNull() {
                return this.IsNull(this.tableProjects.PROJ_MOVE_REMAINING_TO_STATUSColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_MOVE_REMAINING_TO_STATUSNull() {
                this[this.tableProjects.PROJ_MOVE_REMAINING_TO_STATUSColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_MOVE_REMAINING_IF_EARLIERNull() {
                return this.IsNull(this.tableProjects.PROJ_MOVE_REMAINING_IF_EARLIERColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_MOVE_REMAINING_IF_EARLIERNull() {
                this[this.tableProjects.PROJ_MOVE_REMAINING_IF_EARLIERColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_MOVE_ACTUAL_TO_STATUSNull() {
                return this.IsNull(this.tableProjects.PROJ_MOVE_ACTUAL_TO_STATUSColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_MOVE_ACTUAL_TO_STATUSNull() {
                this[this.tableProjects.PROJ_MOVE_ACTUAL_TO_STATUSColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_DEF_CALNull() {
                return this.IsNull(this.tableProjects.PROJ_DEF_CALColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_DEF_CALNull() {
                this[this.tableProjects.PROJ_DEF_CALColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_DEF_FIX_COST_ACCRUALNull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_DEF_FIX_COST_ACCRUALColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_DEF_FIX_COST_ACCRUALNull() {
                this[this.tableProjects.PROJ_OPT_DEF_FIX_COST_ACCRUALColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_DEF_TASK_TYPENull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_DEF_TASK_TYPEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_DEF_TASK_TYPENull() {
                this[this.tableProjects.PROJ_OPT_DEF_TASK_TYPEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_DUR_ENTRY_FMTNull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_DUR_ENTRY_FMTColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_DUR_ENTRY_FMTNull() {
                this[this.tableProjects.PROJ_OPT_DUR_ENTRY_FMTColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_UID_BASELINENull() {
                return this.IsNull(this.tableProjects.CAL_UID_BASELINEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_UID_BASELINENull() {
                this[this.tableProjects.CAL_UID_BASELINEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_WORK_ENTRY_FMTNull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_WORK_ENTRY_FMTColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_WORK_ENTRY_FMTNull() {
                this[this.tableProjects.PROJ_OPT_WORK_ENTRY_FMTColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_CURRENCY_SYMBOLNull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_CURRENCY_SYMBOLColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_CURRENCY_SYMBOLNull() {
                this[this.tableProjects.PROJ_OPT_CURRENCY_SYMBOLColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_CURRENCY_DIGITSNull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_CURRENCY_DIGITSColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_CURRENCY_DIGITSNull() {
                this[this.tableProjects.PROJ_OPT_CURRENCY_DIGITSColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_CURRENCY_POSITIONNull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_CURRENCY_POSITIONColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_CURRENCY_POSITIONNull() {
                this[this.tableProjects.PROJ_OPT_CURRENCY_POSITIONColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_CURRENCY_CODENull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_CURRENCY_CODEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_CURRENCY_CODENull() {
                this[this.tableProjects.PROJ_OPT_CURRENCY_CODEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROJ_OPT_HONOR_CONSTRAINTSNull() {
                return this.IsNull(this.tableProjects.PROJ_OPT_HONOR_CONSTRAINTSColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROJ_OPT_HONOR_CONSTRAINTSNull() {
                this[this.tableProjects.PROJ_OPT_HONOR_CONSTRAINTSColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWPROJ_TRACKING_METHODNull() {
                return this.IsNull(this.tableProjects.WPROJ_TRACKING_METHODColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWPROJ_TRACKING_METHODNull() {
                this[this.tableProjects.WPROJ_TRACKING_METHODColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ResourcesRow : global::System.Data.DataRow {
            
            private ResourcesDataTable tableResources;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourcesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResources = ((ResourcesDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RES_DEF_ASSN_OWNER {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableResources.RES_DEF_ASSN_OWNERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_DEF_ASSN_OWNER\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_DEF_ASSN_OWNERColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RES_AVAIL_FROM {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResources.RES_AVAIL_FROMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_AVAIL_FROM\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_AVAIL_FROMColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RES_AVAIL_TO {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResources.RES_AVAIL_TOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_AVAIL_TO\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_AVAIL_TOColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RES_STD_RATE {
                get {
                    try {
                        return ((double)(this[this.tableResources.RES_STD_RATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_STD_RATE\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_STD_RATEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RES_OVT_RATE {
                get {
                    try {
                        return ((double)(this[this.tableResources.RES_OVT_RATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_OVT_RATE\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_OVT_RATEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RES_COST_PER_USE {
                get {
                    try {
                        return ((double)(this[this.tableResources.RES_COST_PER_USEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_COST_PER_USE\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_COST_PER_USEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RES_MAX_UNITS {
                get {
                    try {
                        return ((double)(this[this.tableResources.RES_MAX_UNITSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_MAX_UNITS\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_MAX_UNITSColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RES_RATES_TABLE {
                get {
                    try {
                        return ((byte[])(this[this.tableResources.RES_RATES_TABLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_RATES_TABLE\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_RATES_TABLEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RES_AVAILABILITY {
                get {
                    try {
                        return ((byte[])(this[this.tableResources.RES_AVAILABILITYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_AVAILABILITY\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_AVAILABILITYColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RES_ACCRUE_AT {
                get {
                    return ((short)(this[this.tableResources.RES_ACCRUE_ATColumn]));
                }
                set {
                    this[this.tableResources.RES_ACCRUE_ATColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RES_NAME {
                get {
                    try {
                        return ((string)(this[this.tableResources.RES_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_NAME\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_NAMEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WRES_EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableResources.WRES_EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WRES_EMAIL\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.WRES_EMAILColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RES_MATERIAL_LABEL {
                get {
                    try {
                        return ((string)(this[this.tableResources.RES_MATERIAL_LABELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_MATERIAL_LABEL\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_MATERIAL_LABELColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RES_TYPE {
                get {
                    return ((short)(this[this.tableResources.RES_TYPEColumn]));
                }
                set {
                    this[this.tableResources.RES_TYPEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RES_IS_TEAM {
                get {
                    try {
                        return ((bool)(this[this.tableResources.RES_IS_TEAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_IS_TEAM\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_IS_TEAMColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte RES_BOOKING_TYPE {
                get {
                    try {
                        return ((byte)(this[this.tableResources.RES_BOOKING_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RES_BOOKING_TYPE\' in table \'Resources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResources.RES_BOOKING_TYPEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RES_UID {
                get {
                    return ((global::System.Guid)(this[this.tableResources.RES_UIDColumn]));
                }
                set {
                    this[this.tableResources.RES_UIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_DEF_ASSN_OWNERNull() {
                return this.IsNull(this.tableResources.RES_DEF_ASSN_OWNERColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_DEF_ASSN_OWNERNull() {
                this[this.tableResources.RES_DEF_ASSN_OWNERColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_AVAIL_FROMNull() {
                return this.IsNull(this.tableResources.RES_AVAIL_FROMColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_AVAIL_FROMNull() {
                this[this.tableResources.RES_AVAIL_FROMColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_AVAIL_TONull() {
                return this.IsNull(this.tableResources.RES_AVAIL_TOColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_AVAIL_TONull() {
                this[this.tableResources.RES_AVAIL_TOColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_STD_RATENull() {
                return this.IsNull(this.tableResources.RES_STD_RATEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_STD_RATENull() {
                this[this.tableResources.RES_STD_RATEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_OVT_RATENull() {
                return this.IsNull(this.tableResources.RES_OVT_RATEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_OVT_RATENull() {
                this[this.tableResources.RES_OVT_RATEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_COST_PER_USENull() {
                return this.IsNull(this.tableResources.RES_COST_PER_USEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_COST_PER_USENull() {
                this[this.tableResources.RES_COST_PER_USEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_MAX_UNITSNull() {
                return this.IsNull(this.tableResources.RES_MAX_UNITSColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_MAX_UNITSNull() {
                this[this.tableResources.RES_MAX_UNITSColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_RATES_TABLENull() {
                return this.IsNull(this.tableResources.RES_RATES_TABLEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_RATES_TABLENull() {
                this[this.tableResources.RES_RATES_TABLEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_AVAILABILITYNull() {
                return this.IsNull(this.tableResources.RES_AVAILABILITYColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_AVAILABILITYNull() {
                this[this.tableResources.RES_AVAILABILITYColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_NAMENull() {
                return this.IsNull(this.tableResources.RES_NAMEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_NAMENull() {
                this[this.tableResources.RES_NAMEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWRES_EMAILNull() {
                return this.IsNull(this.tableResources.WRES_EMAILColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWRES_EMAILNull() {
                this[this.tableResources.WRES_EMAILColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_MATERIAL_LABELNull() {
                return this.IsNull(this.tableResources.RES_MATERIAL_LABELColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_MATERIAL_LABELNull() {
                this[this.tableResources.RES_MATERIAL_LABELColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_IS_TEAMNull() {
                return this.IsNull(this.tableResources.RES_IS_TEAMColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_IS_TEAMNull() {
                this[this.tableResources.RES_IS_TEAMColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRES_BOOKING_TYPENull() {
                return this.IsNull(this.tableResources.RES_BOOKING_TYPEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRES_BOOKING_TYPENull() {
                this[this.tableResources.RES_BOOKING_TYPEColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CalendarsRow : global::System.Data.DataRow {
            
            private CalendarsDataTable tableCalendars;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CalendarsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCalendars = ((CalendarsDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CAL_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCalendars.CAL_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAL_NAME\' in table \'Calendars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCalendars.CAL_NAMEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CAL_BASE_UID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableCalendars.CAL_BASE_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAL_BASE_UID\' in table \'Calendars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCalendars.CAL_BASE_UIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CAL_IS_BASE_CAL {
                get {
                    return ((bool)(this[this.tableCalendars.CAL_IS_BASE_CALColumn]));
                }
                set {
                    this[this.tableCalendars.CAL_IS_BASE_CALColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] CAL_BINARY_DATA {
                get {
                    try {
                        return ((byte[])(this[this.tableCalendars.CAL_BINARY_DATAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAL_BINARY_DATA\' in table \'Calendars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCalendars.CAL_BINARY_DATAColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] CAL_INFO {
                get {
                    try {
                        return ((byte[])(this[this.tableCalendars.CAL_INFOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAL_INFO\' in table \'Calendars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCalendars.CAL_INFOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CAL_UID {
                get {
                    return ((global::System.Guid)(this[this.tableCalendars.CAL_UIDColumn]));
                }
                set {
                    this[this.tableCalendars.CAL_UIDColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_NAMENull() {
                return this.IsNull(this.tableCalendars.CAL_NAMEColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_NAMENull() {
                this[this.tableCalendars.CAL_NAMEColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_BASE_UIDNull() {
                return this.IsNull(this.tableCalendars.CAL_BASE_UIDColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_BASE_UIDNull() {
                this[this.tableCalendars.CAL_BASE_UIDColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_BINARY_DATANull() {
                return this.IsNull(this.tableCalendars.CAL_BINARY_DATAColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_BINARY_DATANull() {
                this[this.tableCalendars.CAL_BINARY_DATAColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_INFONull() {
                return this.IsNull(this.tableCalendars.CAL_INFOColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_INFONull() {
                this[this.tableCalendars.CAL_INFOColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LocalBaseCalendarsRow : global::System.Data.DataRow {
            
            private LocalBaseCalendarsDataTable tableLocalBaseCalendars;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalBaseCalendarsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocalBaseCalendars = ((LocalBaseCalendarsDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CAL_NAME {
                get {
                    try {
                        return ((string)(this[this.tableLocalBaseCalendars.CAL_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAL_NAME\' in table \'LocalBaseCalendars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalBaseCalendars.CAL_NAMEColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CAL_BASE_UID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableLocalBaseCalendars.CAL_BASE_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAL_BASE_UID\' in table \'LocalBaseCalendars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalBaseCalendars.CAL_BASE_UIDColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
