namespace TimeTracker.WebStatusing {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StatusingDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LocalBaseCalendarsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CAL_IS_BASE_CAL {
                get {
                    return ((bool)(this[this.tableLocalBaseCalendars.CAL_IS_BASE_CALColumn]));
                }
                set {
                    this[this.tableLocalBaseCalendars.CAL_IS_BASE_CALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] CAL_BINARY_DATA {
                get {
                    try {
                        return ((byte[])(this[this.tableLocalBaseCalendars.CAL_BINARY_DATAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAL_BINARY_DATA\' in table \'LocalBaseCalendars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalBaseCalendars.CAL_BINARY_DATAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] CAL_INFO {
                get {
                    try {
                        return ((byte[])(this[this.tableLocalBaseCalendars.CAL_INFOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAL_INFO\' in table \'LocalBaseCalendars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalBaseCalendars.CAL_INFOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CAL_UID {
                get {
                    return ((global::System.Guid)(this[this.tableLocalBaseCalendars.CAL_UIDColumn]));
                }
                set {
                    this[this.tableLocalBaseCalendars.CAL_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableLocalBaseCalendars.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableLocalBaseCalendars.PROJ_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_NAMENull() {
                return this.IsNull(this.tableLocalBaseCalendars.CAL_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_NAMENull() {
                this[this.tableLocalBaseCalendars.CAL_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_BASE_UIDNull() {
                return this.IsNull(this.tableLocalBaseCalendars.CAL_BASE_UIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_BASE_UIDNull() {
                this[this.tableLocalBaseCalendars.CAL_BASE_UIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_BINARY_DATANull() {
                return this.IsNull(this.tableLocalBaseCalendars.CAL_BINARY_DATAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_BINARY_DATANull() {
                this[this.tableLocalBaseCalendars.CAL_BINARY_DATAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCAL_INFONull() {
                return this.IsNull(this.tableLocalBaseCalendars.CAL_INFOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCAL_INFONull() {
                this[this.tableLocalBaseCalendars.CAL_INFOColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TaskCustomFieldsRow : global::System.Data.DataRow {
            
            private TaskCustomFieldsDataTable tableTaskCustomFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskCustomFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTaskCustomFields = ((TaskCustomFieldsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CUSTOM_FIELD_UID {
                get {
                    return ((global::System.Guid)(this[this.tableTaskCustomFields.CUSTOM_FIELD_UIDColumn]));
                }
                set {
                    this[this.tableTaskCustomFields.CUSTOM_FIELD_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableTaskCustomFields.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableTaskCustomFields.PROJ_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid TASK_UID {
                get {
                    return ((global::System.Guid)(this[this.tableTaskCustomFields.TASK_UIDColumn]));
                }
                set {
                    this[this.tableTaskCustomFields.TASK_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid MD_PROP_UID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTaskCustomFields.MD_PROP_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_UID\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.MD_PROP_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_ID {
                get {
                    try {
                        return ((int)(this[this.tableTaskCustomFields.MD_PROP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ID\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.MD_PROP_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FIELD_TYPE_ENUM {
                get {
                    try {
                        return ((byte)(this[this.tableTaskCustomFields.FIELD_TYPE_ENUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_TYPE_ENUM\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.FIELD_TYPE_ENUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FLAG_VALUE {
                get {
                    try {
                        return ((bool)(this[this.tableTaskCustomFields.FLAG_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLAG_VALUE\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.FLAG_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEXT_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableTaskCustomFields.TEXT_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEXT_VALUE\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.TEXT_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATE_VALUE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTaskCustomFields.DATE_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATE_VALUE\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.DATE_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CODE_VALUE {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableTaskCustomFields.CODE_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODE_VALUE\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.CODE_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DUR_VALUE {
                get {
                    try {
                        return ((int)(this[this.tableTaskCustomFields.DUR_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DUR_VALUE\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.DUR_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NUM_VALUE {
                get {
                    try {
                        return ((decimal)(this[this.tableTaskCustomFields.NUM_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUM_VALUE\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.NUM_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DUR_FMT {
                get {
                    try {
                        return ((byte)(this[this.tableTaskCustomFields.DUR_FMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DUR_FMT\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.DUR_FMTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int INDICATOR_VALUE {
                get {
                    try {
                        return ((int)(this[this.tableTaskCustomFields.INDICATOR_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INDICATOR_VALUE\' in table \'TaskCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskCustomFields.INDICATOR_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_UIDNull() {
                return this.IsNull(this.tableTaskCustomFields.MD_PROP_UIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_UIDNull() {
                this[this.tableTaskCustomFields.MD_PROP_UIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IDNull() {
                return this.IsNull(this.tableTaskCustomFields.MD_PROP_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IDNull() {
                this[this.tableTaskCustomFields.MD_PROP_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIELD_TYPE_ENUMNull() {
                return this.IsNull(this.tableTaskCustomFields.FIELD_TYPE_ENUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIELD_TYPE_ENUMNull() {
                this[this.tableTaskCustomFields.FIELD_TYPE_ENUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLAG_VALUENull() {
                return this.IsNull(this.tableTaskCustomFields.FLAG_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLAG_VALUENull() {
                this[this.tableTaskCustomFields.FLAG_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEXT_VALUENull() {
                return this.IsNull(this.tableTaskCustomFields.TEXT_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEXT_VALUENull() {
                this[this.tableTaskCustomFields.TEXT_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATE_VALUENull() {
                return this.IsNull(this.tableTaskCustomFields.DATE_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATE_VALUENull() {
                this[this.tableTaskCustomFields.DATE_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODE_VALUENull() {
                return this.IsNull(this.tableTaskCustomFields.CODE_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODE_VALUENull() {
                this[this.tableTaskCustomFields.CODE_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDUR_VALUENull() {
                return this.IsNull(this.tableTaskCustomFields.DUR_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDUR_VALUENull() {
                this[this.tableTaskCustomFields.DUR_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNUM_VALUENull() {
                return this.IsNull(this.tableTaskCustomFields.NUM_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNUM_VALUENull() {
                this[this.tableTaskCustomFields.NUM_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDUR_FMTNull() {
                return this.IsNull(this.tableTaskCustomFields.DUR_FMTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDUR_FMTNull() {
                this[this.tableTaskCustomFields.DUR_FMTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINDICATOR_VALUENull() {
                return this.IsNull(this.tableTaskCustomFields.INDICATOR_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINDICATOR_VALUENull() {
                this[this.tableTaskCustomFields.INDICATOR_VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssnCustomFieldsRow : global::System.Data.DataRow {
            
            private AssnCustomFieldsDataTable tableAssnCustomFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssnCustomFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAssnCustomFields = ((AssnCustomFieldsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CUSTOM_FIELD_UID {
                get {
                    return ((global::System.Guid)(this[this.tableAssnCustomFields.CUSTOM_FIELD_UIDColumn]));
                }
                set {
                    this[this.tableAssnCustomFields.CUSTOM_FIELD_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableAssnCustomFields.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableAssnCustomFields.PROJ_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ASSN_UID {
                get {
                    return ((global::System.Guid)(this[this.tableAssnCustomFields.ASSN_UIDColumn]));
                }
                set {
                    this[this.tableAssnCustomFields.ASSN_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid MD_PROP_UID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableAssnCustomFields.MD_PROP_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_UID\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.MD_PROP_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_ID {
                get {
                    try {
                        return ((int)(this[this.tableAssnCustomFields.MD_PROP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ID\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.MD_PROP_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FIELD_TYPE_ENUM {
                get {
                    try {
                        return ((byte)(this[this.tableAssnCustomFields.FIELD_TYPE_ENUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_TYPE_ENUM\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.FIELD_TYPE_ENUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FLAG_VALUE {
                get {
                    try {
                        return ((bool)(this[this.tableAssnCustomFields.FLAG_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLAG_VALUE\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.FLAG_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEXT_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableAssnCustomFields.TEXT_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEXT_VALUE\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.TEXT_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATE_VALUE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAssnCustomFields.DATE_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATE_VALUE\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.DATE_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CODE_VALUE {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableAssnCustomFields.CODE_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODE_VALUE\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.CODE_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DUR_VALUE {
                get {
                    try {
                        return ((int)(this[this.tableAssnCustomFields.DUR_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DUR_VALUE\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.DUR_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NUM_VALUE {
                get {
                    try {
                        return ((decimal)(this[this.tableAssnCustomFields.NUM_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUM_VALUE\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.NUM_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DUR_FMT {
                get {
                    try {
                        return ((byte)(this[this.tableAssnCustomFields.DUR_FMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DUR_FMT\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.DUR_FMTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int INDICATOR_VALUE {
                get {
                    try {
                        return ((int)(this[this.tableAssnCustomFields.INDICATOR_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INDICATOR_VALUE\' in table \'AssnCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAssnCustomFields.INDICATOR_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_UIDNull() {
                return this.IsNull(this.tableAssnCustomFields.MD_PROP_UIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_UIDNull() {
                this[this.tableAssnCustomFields.MD_PROP_UIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IDNull() {
                return this.IsNull(this.tableAssnCustomFields.MD_PROP_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IDNull() {
                this[this.tableAssnCustomFields.MD_PROP_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIELD_TYPE_ENUMNull() {
                return this.IsNull(this.tableAssnCustomFields.FIELD_TYPE_ENUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIELD_TYPE_ENUMNull() {
                this[this.tableAssnCustomFields.FIELD_TYPE_ENUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLAG_VALUENull() {
                return this.IsNull(this.tableAssnCustomFields.FLAG_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLAG_VALUENull() {
                this[this.tableAssnCustomFields.FLAG_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEXT_VALUENull() {
                return this.IsNull(this.tableAssnCustomFields.TEXT_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEXT_VALUENull() {
                this[this.tableAssnCustomFields.TEXT_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATE_VALUENull() {
                return this.IsNull(this.tableAssnCustomFields.DATE_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATE_VALUENull() {
                this[this.tableAssnCustomFields.DATE_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODE_VALUENull() {
                return this.IsNull(this.tableAssnCustomFields.CODE_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODE_VALUENull() {
                this[this.tableAssnCustomFields.CODE_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDUR_VALUENull() {
                return this.IsNull(this.tableAssnCustomFields.DUR_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDUR_VALUENull() {
                this[this.tableAssnCustomFields.DUR_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNUM_VALUENull() {
                return this.IsNull(this.tableAssnCustomFields.NUM_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNUM_VALUENull() {
                this[this.tableAssnCustomFields.NUM_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDUR_FMTNull() {
                return this.IsNull(this.tableAssnCustomFields.DUR_FMTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDUR_FMTNull() {
                this[this.tableAssnCustomFields.DUR_FMTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINDICATOR_VALUENull() {
                return this.IsNull(this.tableAssnCustomFields.INDICATOR_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINDICATOR_VALUENull() {
                this[this.tableAssnCustomFields.INDICATOR_VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResourceCustomFieldsRow : global::System.Data.DataRow {
            
            private ResourceCustomFieldsDataTable tableResourceCustomFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourceCustomFieldsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResourceCustomFields = ((ResourceCustomFieldsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CUSTOM_FIELD_UID {
                get {
                    return ((global::System.Guid)(this[this.tableResourceCustomFields.CUSTOM_FIELD_UIDColumn]));
                }
                set {
                    this[this.tableResourceCustomFields.CUSTOM_FIELD_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableResourceCustomFields.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableResourceCustomFields.PROJ_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid RES_UID {
                get {
                    return ((global::System.Guid)(this[this.tableResourceCustomFields.RES_UIDColumn]));
                }
                set {
                    this[this.tableResourceCustomFields.RES_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid MD_PROP_UID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableResourceCustomFields.MD_PROP_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_UID\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.MD_PROP_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_ID {
                get {
                    try {
                        return ((int)(this[this.tableResourceCustomFields.MD_PROP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ID\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.MD_PROP_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FIELD_TYPE_ENUM {
                get {
                    try {
                        return ((byte)(this[this.tableResourceCustomFields.FIELD_TYPE_ENUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIELD_TYPE_ENUM\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.FIELD_TYPE_ENUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FLAG_VALUE {
                get {
                    try {
                        return ((bool)(this[this.tableResourceCustomFields.FLAG_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FLAG_VALUE\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.FLAG_VALUEColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
