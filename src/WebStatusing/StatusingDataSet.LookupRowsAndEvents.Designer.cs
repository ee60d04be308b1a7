#pragma warning disable 1591

namespace TimeTracker.WebStatusing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StatusingDataSet : global::System.Data.DataSet {
        
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EnterpriseCustomFieldMetadataRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_IS_REQUIRED {
                get {
                    try {
                        return ((bool)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IS_REQUIREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_IS_REQUIRED\' in table \'EnterpriseCustomFieldMe" +
                                "tadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IS_REQUIREDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_IS_LEAF_NODE_ONLY {
                get {
                    try {
                        return ((bool)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IS_LEAF_NODE_ONLYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_IS_LEAF_NODE_ONLY\' in table \'EnterpriseCustomField" +
                                "Metadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IS_LEAF_NODE_ONLYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_HAS_FORMULA {
                get {
                    try {
                        return ((bool)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_HAS_FORMULAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_HAS_FORMULA\' in table \'EnterpriseCustomFieldMeta" +
                                "data\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_HAS_FORMULAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MD_PROP_HAS_GRAPHICAL_INDICATOR {
                get {
                    try {
                        return ((bool)(this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_HAS_GRAPHICAL_INDICATORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MD_PROP_HAS_GRAPHICAL_INDICATOR\' in table \'EnterpriseCus" +
                                "tomFieldMetadata\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_HAS_GRAPHICAL_INDICATORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_UID_SECONDARYNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_UID_SECONDARYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_UID_SECONDARYNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_UID_SECONDARYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IDNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IDNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_ID_SECONDARYNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_ID_SECONDARYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_ID_SECONDARYNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_ID_SECONDARYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_DEFAULT_VALUENull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_DEFAULT_VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_DEFAULT_VALUENull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_DEFAULT_VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_LOOKUP_TABLE_UIDNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_LOOKUP_TABLE_UIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_LOOKUP_TABLE_UIDNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_LOOKUP_TABLE_UIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_MAX_VALUESNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_MAX_VALUESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_MAX_VALUESNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_MAX_VALUESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_ROLLDOWN_TO_ASSNNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_ROLLDOWN_TO_ASSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_ROLLDOWN_TO_ASSNNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_ROLLDOWN_TO_ASSNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_TYPE_ENUMNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_TYPE_ENUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_TYPE_ENUMNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_TYPE_ENUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IS_REQUIREDNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_IS_REQUIREDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IS_REQUIREDNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IS_REQUIREDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_IS_LEAF_NODE_ONLYNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_IS_LEAF_NODE_ONLYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_IS_LEAF_NODE_ONLYNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_IS_LEAF_NODE_ONLYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_HAS_FORMULANull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_HAS_FORMULAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_HAS_FORMULANull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_HAS_FORMULAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMD_PROP_HAS_GRAPHICAL_INDICATORNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldMetadata.MD_PROP_HAS_GRAPHICAL_INDICATORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMD_PROP_HAS_GRAPHICAL_INDICATORNull() {
                this[this.tableEnterpriseCustomFieldMetadata.MD_PROP_HAS_GRAPHICAL_INDICATORColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalLookupTableFullValuesRow : global::System.Data.DataRow {
            
            private LocalLookupTableFullValuesDataTable tableLocalLookupTableFullValues;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalLookupTableFullValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocalLookupTableFullValues = ((LocalLookupTableFullValuesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableLocalLookupTableFullValues.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableLocalLookupTableFullValues.PROJ_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_UID {
                get {
                    return ((global::System.Guid)(this[this.tableLocalLookupTableFullValues.MD_PROP_UIDColumn]));
                }
                set {
                    this[this.tableLocalLookupTableFullValues.MD_PROP_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CODE_VALUE {
                get {
                    return ((global::System.Guid)(this[this.tableLocalLookupTableFullValues.CODE_VALUEColumn]));
                }
                set {
                    this[this.tableLocalLookupTableFullValues.CODE_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LT_VALUE_FULL {
                get {
                    return ((string)(this[this.tableLocalLookupTableFullValues.LT_VALUE_FULLColumn]));
                }
                set {
                    this[this.tableLocalLookupTableFullValues.LT_VALUE_FULLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LT_VALUE_DUR {
                get {
                    try {
                        return ((int)(this[this.tableLocalLookupTableFullValues.LT_VALUE_DURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LT_VALUE_DUR\' in table \'LocalLookupTableFullValues\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalLookupTableFullValues.LT_VALUE_DURColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LT_VALUE_NUM {
                get {
                    try {
                        return ((decimal)(this[this.tableLocalLookupTableFullValues.LT_VALUE_NUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LT_VALUE_NUM\' in table \'LocalLookupTableFullValues\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalLookupTableFullValues.LT_VALUE_NUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LT_VALUE_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLocalLookupTableFullValues.LT_VALUE_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LT_VALUE_DATE\' in table \'LocalLookupTableFullValues\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocalLookupTableFullValues.LT_VALUE_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLT_VALUE_DURNull() {
                return this.IsNull(this.tableLocalLookupTableFullValues.LT_VALUE_DURColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLT_VALUE_DURNull() {
                this[this.tableLocalLookupTableFullValues.LT_VALUE_DURColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLT_VALUE_NUMNull() {
                return this.IsNull(this.tableLocalLookupTableFullValues.LT_VALUE_NUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLT_VALUE_NUMNull() {
                this[this.tableLocalLookupTableFullValues.LT_VALUE_NUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLT_VALUE_DATENull() {
                return this.IsNull(this.tableLocalLookupTableFullValues.LT_VALUE_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLT_VALUE_DATENull() {
                this[this.tableLocalLookupTableFullValues.LT_VALUE_DATEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EnterpriseLookupTableFullValuesRow : global::System.Data.DataRow {
            
            private EnterpriseLookupTableFullValuesDataTable tableEnterpriseLookupTableFullValues;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EnterpriseLookupTableFullValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEnterpriseLookupTableFullValues = ((EnterpriseLookupTableFullValuesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_UID {
                get {
                    return ((global::System.Guid)(this[this.tableEnterpriseLookupTableFullValues.MD_PROP_UIDColumn]));
                }
                set {
                    this[this.tableEnterpriseLookupTableFullValues.MD_PROP_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CODE_VALUE {
                get {
                    return ((global::System.Guid)(this[this.tableEnterpriseLookupTableFullValues.CODE_VALUEColumn]));
                }
                set {
                    this[this.tableEnterpriseLookupTableFullValues.CODE_VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LT_VALUE_FULL {
                get {
                    return ((string)(this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_FULLColumn]));
                }
                set {
                    this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_FULLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LT_VALUE_DUR {
                get {
                    try {
                        return ((int)(this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_DURColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LT_VALUE_DUR\' in table \'EnterpriseLookupTableFullValu" +
                                "es\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_DURColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LT_VALUE_NUM {
                get {
                    try {
                        return ((decimal)(this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_NUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LT_VALUE_NUM\' in table \'EnterpriseLookupTableFullValu" +
                                "es\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_NUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LT_VALUE_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LT_VALUE_DATE\' in table \'EnterpriseLookupTableFullVal" +
                                "ues\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_DATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLT_VALUE_DURNull() {
                return this.IsNull(this.tableEnterpriseLookupTableFullValues.LT_VALUE_DURColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLT_VALUE_DURNull() {
                this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_DURColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLT_VALUE_NUMNull() {
                return this.IsNull(this.tableEnterpriseLookupTableFullValues.LT_VALUE_NUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLT_VALUE_NUMNull() {
                this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_NUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLT_VALUE_DATENull() {
                return this.IsNull(this.tableEnterpriseLookupTableFullValues.LT_VALUE_DATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLT_VALUE_DATENull() {
                this[this.tableEnterpriseLookupTableFullValues.LT_VALUE_DATEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GroupedFieldAccessInfoRow : global::System.Data.DataRow {
            
            private GroupedFieldAccessInfoDataTable tableGroupedFieldAccessInfo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupedFieldAccessInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroupedFieldAccessInfo = ((GroupedFieldAccessInfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableGroupedFieldAccessInfo.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableGroupedFieldAccessInfo.PROJ_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WFIELD_GROUP {
                get {
                    return ((int)(this[this.tableGroupedFieldAccessInfo.WFIELD_GROUPColumn]));
                }
                set {
                    this[this.tableGroupedFieldAccessInfo.WFIELD_GROUPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WFAC_FIELD_ACCESS {
                get {
                    try {
                        return ((int)(this[this.tableGroupedFieldAccessInfo.WFAC_FIELD_ACCESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WFAC_FIELD_ACCESS\' in table \'GroupedFieldAccessInfo\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupedFieldAccessInfo.WFAC_FIELD_ACCESSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWFAC_FIELD_ACCESSNull() {
                return this.IsNull(this.tableGroupedFieldAccessInfo.WFAC_FIELD_ACCESSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWFAC_FIELD_ACCESSNull() {
                this[this.tableGroupedFieldAccessInfo.WFAC_FIELD_ACCESSColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EnterpriseCustomFieldAccessInfoRow : global::System.Data.DataRow {
            
            private EnterpriseCustomFieldAccessInfoDataTable tableEnterpriseCustomFieldAccessInfo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EnterpriseCustomFieldAccessInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEnterpriseCustomFieldAccessInfo = ((EnterpriseCustomFieldAccessInfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PROJ_UID {
                get {
                    return ((global::System.Guid)(this[this.tableEnterpriseCustomFieldAccessInfo.PROJ_UIDColumn]));
                }
                set {
                    this[this.tableEnterpriseCustomFieldAccessInfo.PROJ_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid MD_PROP_UID {
                get {
                    return ((global::System.Guid)(this[this.tableEnterpriseCustomFieldAccessInfo.MD_PROP_UIDColumn]));
                }
                set {
                    this[this.tableEnterpriseCustomFieldAccessInfo.MD_PROP_UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WFAC_FIELD_ACCESS {
                get {
                    try {
                        return ((int)(this[this.tableEnterpriseCustomFieldAccessInfo.WFAC_FIELD_ACCESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WFAC_FIELD_ACCESS\' in table \'EnterpriseCustomFieldAcc" +
                                "essInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEnterpriseCustomFieldAccessInfo.WFAC_FIELD_ACCESSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWFAC_FIELD_ACCESSNull() {
                return this.IsNull(this.tableEnterpriseCustomFieldAccessInfo.WFAC_FIELD_ACCESSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWFAC_FIELD_ACCESSNull() {
                this[this.tableEnterpriseCustomFieldAccessInfo.WFAC_FIELD_ACCESSColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssignmentsRowChangeEvent : global::System.EventArgs {
            
            private AssignmentsRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentsRowChangeEvent(AssignmentsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssignmentsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TasksRowChangeEvent : global::System.EventArgs {
            
            private TasksRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksRowChangeEvent(TasksRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TasksRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProjectsRowChangeEvent : global::System.EventArgs {
            
            private ProjectsRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectsRowChangeEvent(ProjectsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ResourcesRowChangeEvent : global::System.EventArgs {
            
            private ResourcesRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourcesRowChangeEvent(ResourcesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourcesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CalendarsRowChangeEvent : global::System.EventArgs {
            
            private CalendarsRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CalendarsRowChangeEvent(CalendarsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CalendarsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalBaseCalendarsRowChangeEvent : global::System.EventArgs {
            
            private LocalBaseCalendarsRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalBaseCalendarsRowChangeEvent(LocalBaseCalendarsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalBaseCalendarsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TaskCustomFieldsRowChangeEvent : global::System.EventArgs {
            
            private TaskCustomFieldsRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskCustomFieldsRowChangeEvent(TaskCustomFieldsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskCustomFieldsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AssnCustomFieldsRowChangeEvent : global::System.EventArgs {
            
            private AssnCustomFieldsRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssnCustomFieldsRowChangeEvent(AssnCustomFieldsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssnCustomFieldsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResourceCustomFieldsRowChangeEvent : global::System.EventArgs {
            
            private ResourceCustomFieldsRow eventRow;

            private global::System.Data.DataRowAction eventAction;


            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourceCustomFieldsRowChangeEvent(ResourceCustomFieldsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
    }
}

#pragma warning restore 1591
