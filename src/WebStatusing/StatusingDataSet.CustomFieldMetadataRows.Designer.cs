namespace TimeTracker.WebStatusing {
    public partial class StatusingDataSet : global::System.Data.DataSet {
        public partial class ResourceCustomFieldsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEXT_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableResourceCustomFields.TEXT_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEXT_VALUE\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.TEXT_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATE_VALUE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResourceCustomFields.DATE_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATE_VALUE\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.DATE_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CODE_VALUE {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableResourceCustomFields.CODE_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODE_VALUE\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.CODE_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DUR_VALUE {
                get {
                    try {
                        return ((int)(this[this.tableResourceCustomFields.DUR_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DUR_VALUE\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.DUR_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NUM_VALUE {
                get {
                    try {
                        return ((decimal)(this[this.tableResourceCustomFields.NUM_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUM_VALUE\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.NUM_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DUR_FMT {
                get {
                    try {
                        return ((byte)(this[this.tableResourceCustomFields.DUR_FMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DUR_FMT\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.DUR_FMTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int INDICATOR_VALUE {
                get {
                    try {
                        return ((int)(this[this.tableResourceCustomFields.INDICATOR_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INDICATOR_VALUE\' in table \'ResourceCustomFields\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResourceCustomFields.INDICATOR_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_UIDNull() {
                return this.IsNull(this.tableResourceCustomFields.MD_PROP_UIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_UIDNull() {
                this[this.tableResourceCustomFields.MD_PROP_UIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IDNull() {
                return this.IsNull(this.tableResourceCustomFields.MD_PROP_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IDNull() {
                this[this.tableResourceCustomFields.MD_PROP_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIELD_TYPE_ENUMNull() {
                return this.IsNull(this.tableResourceCustomFields.FIELD_TYPE_ENUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIELD_TYPE_ENUMNull() {
                this[this.tableResourceCustomFields.FIELD_TYPE_ENUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLAG_VALUENull() {
                return this.IsNull(this.tableResourceCustomFields.FLAG_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLAG_VALUENull() {
                this[this.tableResourceCustomFields.FLAG_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEXT_VALUENull() {
                return this.IsNull(this.tableResourceCustomFields.TEXT_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEXT_VALUENull() {
                this[this.tableResourceCustomFields.TEXT_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATE_VALUENull() {
                return this.IsNull(this.tableResourceCustomFields.DATE_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATE_VALUENull() {
                this[this.tableResourceCustomFields.DATE_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODE_VALUENull() {
                return this.IsNull(this.tableResourceCustomFields.CODE_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODE_VALUENull() {
                this[this.tableResourceCustomFields.CODE_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDUR_VALUENull() {
                return this.IsNull(this.tableResourceCustomFields.DUR_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDUR_VALUENull() {
                this[this.tableResourceCustomFields.DUR_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNUM_VALUENull() {
                return this.IsNull(this.tableResourceCustomFields.NUM_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNUM_VALUENull() {
                this[this.tableResourceCustomFields.NUM_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDUR_FMTNull() {
                return this.IsNull(this.tableResourceCustomFields.DUR_FMTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDUR_FMTNull() {
                this[this.tableResourceCustomFields.DUR_FMTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINDICATOR_VALUENull() {
                return this.IsNull(this.tableResourceCustomFields.INDICATOR_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINDICATOR_VALUENull() {
                this[this.tableResourceCustomFields.INDICATOR_VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalCustomFieldMetadataRow : global::System.Data.DataRow {
            
            private LocalCustomFieldMetadataDataTable tableLocalCustomFieldMetadata;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalCustomFieldMetadataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocalCustomFieldMetadata = ((LocalCustomFieldMetadataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableLocalCustomFieldMetadata.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.PROJ_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_UID {
                get {
                    return ((global::System.Guid)(this[this.tableLocalCustomFieldMetadata.MD_PROP_UIDColumn]));
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_UID_SECONDARY {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableLocalCustomFieldMetadata.MD_PROP_UID_SECONDARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_UID_SECONDARY\' in table \'LocalCustomFieldMetadata\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_UID_SECONDARYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_ID {
                get {
                    try {
                        return ((int)(this[this.tableLocalCustomFieldMetadata.MD_PROP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ID\' in table \'LocalCustomFieldMetadata\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_ID_SECONDARY {
                get {
                    try {
                        return ((int)(this[this.tableLocalCustomFieldMetadata.MD_PROP_ID_SECONDARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ID_SECONDARY\' in table \'LocalCustomFieldMetadata\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_ID_SECONDARYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_DEFAULT_VALUE {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableLocalCustomFieldMetadata.MD_PROP_DEFAULT_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_DEFAULT_VALUE\' in table \'LocalCustomFieldMetadata" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_DEFAULT_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_ENT_TYPE_UID {
                get {
                    return ((global::System.Guid)(this[this.tableLocalCustomFieldMetadata.MD_ENT_TYPE_UIDColumn]));
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_ENT_TYPE_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_LOOKUP_TABLE_UID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableLocalCustomFieldMetadata.MD_LOOKUP_TABLE_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_LOOKUP_TABLE_UID\' in table \'LocalCustomFieldMetadata\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_LOOKUP_TABLE_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_MAX_VALUES {
                get {
                    try {
                        return ((int)(this[this.tableLocalCustomFieldMetadata.MD_PROP_MAX_VALUESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_MAX_VALUES\' in table \'LocalCustomFieldMetadata\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_MAX_VALUESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_ROLLDOWN_TO_ASSN {
                get {
                    try {
                        return ((bool)(this[this.tableLocalCustomFieldMetadata.MD_PROP_ROLLDOWN_TO_ASSNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ROLLDOWN_TO_ASSN\' in table \'LocalCustomFieldMetad" +
                                "ata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_ROLLDOWN_TO_ASSNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MD_PROP_NAME {
                get {
                    return ((string)(this[this.tableLocalCustomFieldMetadata.MD_PROP_NAMEColumn]));
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MD_PROP_TYPE_ENUM {
                get {
                    try {
                        return ((byte)(this[this.tableLocalCustomFieldMetadata.MD_PROP_TYPE_ENUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_TYPE_ENUM\' in table \'LocalCustomFieldMetadata\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_TYPE_ENUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_IS_REQUIRED {
                get {
                    try {
                        return ((bool)(this[this.tableLocalCustomFieldMetadata.MD_PROP_IS_REQUIREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_IS_REQUIRED\' in table \'LocalCustomFieldMetadata\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_IS_REQUIREDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_IS_LEAF_NODE_ONLY {
                get {
                    try {
                        return ((bool)(this[this.tableLocalCustomFieldMetadata.MD_PROP_IS_LEAF_NODE_ONLYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_IS_LEAF_NODE_ONLY\' in table \'LocalCustomFieldMe" +
                                "tadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_IS_LEAF_NODE_ONLYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_HAS_FORMULA {
                get {
                    try {
                        return ((bool)(this[this.tableLocalCustomFieldMetadata.MD_PROP_HAS_FORMULAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_HAS_FORMULA\' in table \'LocalCustomFieldMetadata" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_HAS_FORMULAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_HAS_GRAPHICAL_INDICATOR {
                get {
                    try {
                        return ((bool)(this[this.tableLocalCustomFieldMetadata.MD_PROP_HAS_GRAPHICAL_INDICATORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_HAS_GRAPHICAL_INDICATOR\' in table \'LocalCustomF" +
                                "ieldMetadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalCustomFieldMetadata.MD_PROP_HAS_GRAPHICAL_INDICATORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_UID_SECONDARYNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_UID_SECONDARYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_UID_SECONDARYNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_UID_SECONDARYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IDNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IDNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_ID_SECONDARYNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_ID_SECONDARYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_ID_SECONDARYNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_ID_SECONDARYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_DEFAULT_VALUENull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_DEFAULT_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_DEFAULT_VALUENull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_DEFAULT_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_LOOKUP_TABLE_UIDNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_LOOKUP_TABLE_UIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_LOOKUP_TABLE_UIDNull() {
                this[this.tableLocalCustomFieldMetadata.MD_LOOKUP_TABLE_UIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_MAX_VALUESNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_MAX_VALUESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_MAX_VALUESNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_MAX_VALUESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_ROLLDOWN_TO_ASSNNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_ROLLDOWN_TO_ASSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_ROLLDOWN_TO_ASSNNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_ROLLDOWN_TO_ASSNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_TYPE_ENUMNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_TYPE_ENUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_TYPE_ENUMNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_TYPE_ENUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IS_REQUIREDNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_IS_REQUIREDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IS_REQUIREDNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_IS_REQUIREDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IS_LEAF_NODE_ONLYNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_IS_LEAF_NODE_ONLYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IS_LEAF_NODE_ONLYNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_IS_LEAF_NODE_ONLYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_HAS_FORMULANull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_HAS_FORMULAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_HAS_FORMULANull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_HAS_FORMULAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_HAS_GRAPHICAL_INDICATORNull() {
                return this.IsNull(this.tableLocalCustomFieldMetadata.MD_PROP_HAS_GRAPHICAL_INDICATORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_HAS_GRAPHICAL_INDICATORNull() {
                this[this.tableLocalCustomFieldMetadata.MD_PROP_HAS_GRAPHICAL_INDICATORColumn] = global::System.Convert.DBNull;
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EnterpriseCustomFieldMetadataRow : global::System.Data.DataRow {
            
            private EnterpriseCustomFieldMetadataDataTable tableEnterpriseCustomFieldMetadata;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EnterpriseCustomFieldMetadataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEnterpriseCustomFieldMetadata = ((EnterpriseCustomFieldMetadataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_UID {
                get {
                    return ((global::System.Guid)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_UIDColumn]));
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_UID_SECONDARY {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_UID_SECONDARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_UID_SECONDARY\' in table \'EnterpriseCustomFieldM" +
                                "etadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_UID_SECONDARYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_ID {
                get {
                    try {
                        return ((int)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ID\' in table \'EnterpriseCustomFieldMetadata\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_ID_SECONDARY {
                get {
                    try {
                        return ((int)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_ID_SECONDARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ID_SECONDARY\' in table \'EnterpriseCustomFieldM" +
                                "etadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_ID_SECONDARYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_DEFAULT_VALUE {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_DEFAULT_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_DEFAULT_VALUE\' in table \'EnterpriseCustomFieldM" +
                                "etadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_DEFAULT_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_ENT_TYPE_UID {
                get {
                    return ((global::System.Guid)(this[this.tableEnterpriseCustomFieldMetadata.MD_ENT_TYPE_UIDColumn]));
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_ENT_TYPE_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_LOOKUP_TABLE_UID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableEnterpriseCustomFieldMetadata.MD_LOOKUP_TABLE_UIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_LOOKUP_TABLE_UID\' in table \'EnterpriseCustomFieldMe" +
                                "tadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_LOOKUP_TABLE_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MD_PROP_MAX_VALUES {
                get {
                    try {
                        return ((int)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_MAX_VALUESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_MAX_VALUES\' in table \'EnterpriseCustomFieldMeta" +
                                "data\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_MAX_VALUESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_ROLLDOWN_TO_ASSN {
                get {
                    try {
                        return ((bool)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_ROLLDOWN_TO_ASSNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_ROLLDOWN_TO_ASSN\' in table \'EnterpriseCustomField" +
                                "Metadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_ROLLDOWN_TO_ASSNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MD_PROP_NAME {
                get {
                    return ((string)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_NAMEColumn]));
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MD_PROP_TYPE_ENUM {
                get {
                    try {
                        return ((byte)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_TYPE_ENUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_TYPE_ENUM\' in table \'EnterpriseCustomFieldMetad" +
                                "ata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_TYPE_ENUMColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
