#pragma warning disable 1591

namespace TimeTracker.WebStatusing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StatusingDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResourcesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnRES_DEF_ASSN_OWNER;

            private global::System.Data.DataColumn columnRES_AVAIL_FROM;

            private global::System.Data.DataColumn columnRES_AVAIL_TO;

            private global::System.Data.DataColumn columnRES_STD_RATE;

            private global::System.Data.DataColumn columnRES_OVT_RATE;

            private global::System.Data.DataColumn columnRES_COST_PER_USE;

            private global::System.Data.DataColumn columnRES_MAX_UNITS;

            private global::System.Data.DataColumn columnRES_RATES_TABLE;

            private global::System.Data.DataColumn columnRES_AVAILABILITY;

            private global::System.Data.DataColumn columnRES_ACCRUE_AT;

            private global::System.Data.DataColumn columnRES_NAME;

            private global::System.Data.DataColumn columnWRES_EMAIL;

            private global::System.Data.DataColumn columnRES_MATERIAL_LABEL;

            private global::System.Data.DataColumn columnRES_TYPE;

            private global::System.Data.DataColumn columnRES_IS_TEAM;

            private global::System.Data.DataColumn columnRES_BOOKING_TYPE;

            private global::System.Data.DataColumn columnRES_UID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourcesDataTable() {
                this.TableName = "Resources";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourcesDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn RES_DEF_ASSN_OWNERColumn {
                get {
                    return this.columnRES_DEF_ASSN_OWNER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_AVAIL_FROMColumn {
                get {
                    return this.columnRES_AVAIL_FROM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_AVAIL_TOColumn {
                get {
                    return this.columnRES_AVAIL_TO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_STD_RATEColumn {
                get {
                    return this.columnRES_STD_RATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_OVT_RATEColumn {
                get {
                    return this.columnRES_OVT_RATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_COST_PER_USEColumn {
                get {
                    return this.columnRES_COST_PER_USE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_MAX_UNITSColumn {
                get {
                    return this.columnRES_MAX_UNITS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_RATES_TABLEColumn {
                get {
                    return this.columnRES_RATES_TABLE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_AVAILABILITYColumn {
                get {
                    return this.columnRES_AVAILABILITY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_ACCRUE_ATColumn {
                get {
                    return this.columnRES_ACCRUE_AT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_NAMEColumn {
                get {
                    return this.columnRES_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WRES_EMAILColumn {
                get {
                    return this.columnWRES_EMAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_MATERIAL_LABELColumn {
                get {
                    return this.columnRES_MATERIAL_LABEL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_TYPEColumn {
                get {
                    return this.columnRES_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_IS_TEAMColumn {
                get {
                    return this.columnRES_IS_TEAM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_BOOKING_TYPEColumn {
                get {
                    return this.columnRES_BOOKING_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_UIDColumn {
                get {
                    return this.columnRES_UID;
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
            public ResourcesRow this[int index] {
                get {
                    return ((ResourcesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRES_DEF_ASSN_OWNER = base.Columns["RES_DEF_ASSN_OWNER"];
                this.columnRES_AVAIL_FROM = base.Columns["RES_AVAIL_FROM"];
                this.columnRES_AVAIL_TO = base.Columns["RES_AVAIL_TO"];
                this.columnRES_STD_RATE = base.Columns["RES_STD_RATE"];
                this.columnRES_OVT_RATE = base.Columns["RES_OVT_RATE"];
                this.columnRES_COST_PER_USE = base.Columns["RES_COST_PER_USE"];
                this.columnRES_MAX_UNITS = base.Columns["RES_MAX_UNITS"];
                this.columnRES_RATES_TABLE = base.Columns["RES_RATES_TABLE"];
                this.columnRES_AVAILABILITY = base.Columns["RES_AVAILABILITY"];
                this.columnRES_ACCRUE_AT = base.Columns["RES_ACCRUE_AT"];
                this.columnRES_NAME = base.Columns["RES_NAME"];
                this.columnWRES_EMAIL = base.Columns["WRES_EMAIL"];
                this.columnRES_MATERIAL_LABEL = base.Columns["RES_MATERIAL_LABEL"];
                this.columnRES_TYPE = base.Columns["RES_TYPE"];
                this.columnRES_IS_TEAM = base.Columns["RES_IS_TEAM"];
                this.columnRES_BOOKING_TYPE = base.Columns["RES_BOOKING_TYPE"];
                this.columnRES_UID = base.Columns["RES_UID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRES_DEF_ASSN_OWNER = new global::System.Data.DataColumn("RES_DEF_ASSN_OWNER", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_DEF_ASSN_OWNER);
                this.columnRES_AVAIL_FROM = new global::System.Data.DataColumn("RES_AVAIL_FROM", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_AVAIL_FROM);
                this.columnRES_AVAIL_TO = new global::System.Data.DataColumn("RES_AVAIL_TO", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_AVAIL_TO);
                this.columnRES_STD_RATE = new global::System.Data.DataColumn("RES_STD_RATE", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_STD_RATE);
                this.columnRES_OVT_RATE = new global::System.Data.DataColumn("RES_OVT_RATE", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_OVT_RATE);
                this.columnRES_COST_PER_USE = new global::System.Data.DataColumn("RES_COST_PER_USE", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_COST_PER_USE);
                this.columnRES_MAX_UNITS = new global::System.Data.DataColumn("RES_MAX_UNITS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_MAX_UNITS);
                this.columnRES_RATES_TABLE = new global::System.Data.DataColumn("RES_RATES_TABLE", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_RATES_TABLE);
                this.columnRES_AVAILABILITY = new global::System.Data.DataColumn("RES_AVAILABILITY", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_AVAILABILITY);
                this.columnRES_ACCRUE_AT = new global::System.Data.DataColumn("RES_ACCRUE_AT", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_ACCRUE_AT);
                this.columnRES_NAME = new global::System.Data.DataColumn("RES_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_NAME);
                this.columnWRES_EMAIL = new global::System.Data.DataColumn("WRES_EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWRES_EMAIL);
                this.columnRES_MATERIAL_LABEL = new global::System.Data.DataColumn("RES_MATERIAL_LABEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_MATERIAL_LABEL);
                this.columnRES_TYPE = new global::System.Data.DataColumn("RES_TYPE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_TYPE);
                this.columnRES_IS_TEAM = new global::System.Data.DataColumn("RES_IS_TEAM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_IS_TEAM);
                this.columnRES_BOOKING_TYPE = new global::System.Data.DataColumn("RES_BOOKING_TYPE", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_BOOKING_TYPE);
                this.columnRES_UID = new global::System.Data.DataColumn("RES_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_UID);
                this.columnRES_ACCRUE_AT.AllowDBNull = false;
                this.columnRES_TYPE.AllowDBNull = false;
                this.columnRES_UID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResourcesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ResourcesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CalendarsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCAL_NAME;

            private global::System.Data.DataColumn columnCAL_BASE_UID;

            private global::System.Data.DataColumn columnCAL_IS_BASE_CAL;

            private global::System.Data.DataColumn columnCAL_BINARY_DATA;

            private global::System.Data.DataColumn columnCAL_INFO;

            private global::System.Data.DataColumn columnCAL_UID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CalendarsDataTable() {
                this.TableName = "Calendars";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CalendarsDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn CAL_NAMEColumn {
                get {
                    return this.columnCAL_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_BASE_UIDColumn {
                get {
                    return this.columnCAL_BASE_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_IS_BASE_CALColumn {
                get {
                    return this.columnCAL_IS_BASE_CAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_BINARY_DATAColumn {
                get {
                    return this.columnCAL_BINARY_DATA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_INFOColumn {
                get {
                    return this.columnCAL_INFO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_UIDColumn {
                get {
                    return this.columnCAL_UID;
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
            public CalendarsRow this[int index] {
                get {
                    return ((CalendarsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCAL_NAME = base.Columns["CAL_NAME"];
                this.columnCAL_BASE_UID = base.Columns["CAL_BASE_UID"];
                this.columnCAL_IS_BASE_CAL = base.Columns["CAL_IS_BASE_CAL"];
                this.columnCAL_BINARY_DATA = base.Columns["CAL_BINARY_DATA"];
                this.columnCAL_INFO = base.Columns["CAL_INFO"];
                this.columnCAL_UID = base.Columns["CAL_UID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCAL_NAME = new global::System.Data.DataColumn("CAL_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_NAME);
                this.columnCAL_BASE_UID = new global::System.Data.DataColumn("CAL_BASE_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_BASE_UID);
                this.columnCAL_IS_BASE_CAL = new global::System.Data.DataColumn("CAL_IS_BASE_CAL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_IS_BASE_CAL);
                this.columnCAL_BINARY_DATA = new global::System.Data.DataColumn("CAL_BINARY_DATA", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_BINARY_DATA);
                this.columnCAL_INFO = new global::System.Data.DataColumn("CAL_INFO", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_INFO);
                this.columnCAL_UID = new global::System.Data.DataColumn("CAL_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_UID);
                this.columnCAL_IS_BASE_CAL.AllowDBNull = false;
                this.columnCAL_UID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CalendarsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CalendarsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LocalBaseCalendarsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCAL_NAME;

            private global::System.Data.DataColumn columnCAL_BASE_UID;

            private global::System.Data.DataColumn columnCAL_IS_BASE_CAL;

            private global::System.Data.DataColumn columnCAL_BINARY_DATA;

            private global::System.Data.DataColumn columnCAL_INFO;

            private global::System.Data.DataColumn columnCAL_UID;

            private global::System.Data.DataColumn columnPROJ_UID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalBaseCalendarsDataTable() {
                this.TableName = "LocalBaseCalendars";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalBaseCalendarsDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn CAL_NAMEColumn {
                get {
                    return this.columnCAL_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_BASE_UIDColumn {
                get {
                    return this.columnCAL_BASE_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_IS_BASE_CALColumn {
                get {
                    return this.columnCAL_IS_BASE_CAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_BINARY_DATAColumn {
                get {
                    return this.columnCAL_BINARY_DATA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_INFOColumn {
                get {
                    return this.columnCAL_INFO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAL_UIDColumn {
                get {
                    return this.columnCAL_UID;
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
            public LocalBaseCalendarsRow this[int index] {
                get {
                    return ((LocalBaseCalendarsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCAL_NAME = base.Columns["CAL_NAME"];
                this.columnCAL_BASE_UID = base.Columns["CAL_BASE_UID"];
                this.columnCAL_IS_BASE_CAL = base.Columns["CAL_IS_BASE_CAL"];
                this.columnCAL_BINARY_DATA = base.Columns["CAL_BINARY_DATA"];
                this.columnCAL_INFO = base.Columns["CAL_INFO"];
                this.columnCAL_UID = base.Columns["CAL_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCAL_NAME = new global::System.Data.DataColumn("CAL_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_NAME);
                this.columnCAL_BASE_UID = new global::System.Data.DataColumn("CAL_BASE_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_BASE_UID);
                this.columnCAL_IS_BASE_CAL = new global::System.Data.DataColumn("CAL_IS_BASE_CAL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_IS_BASE_CAL);
                this.columnCAL_BINARY_DATA = new global::System.Data.DataColumn("CAL_BINARY_DATA", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_BINARY_DATA);
                this.columnCAL_INFO = new global::System.Data.DataColumn("CAL_INFO", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_INFO);
                this.columnCAL_UID = new global::System.Data.DataColumn("CAL_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAL_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnCAL_IS_BASE_CAL.AllowDBNull = false;
                this.columnCAL_UID.AllowDBNull = false;
                this.columnPROJ_UID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocalBaseCalendarsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LocalBaseCalendarsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TaskCustomFieldsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCUSTOM_FIELD_UID;

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnTASK_UID;

            private global::System.Data.DataColumn columnMD_PROP_UID;

            private global::System.Data.DataColumn columnMD_PROP_ID;

            private global::System.Data.DataColumn columnFIELD_TYPE_ENUM;

            private global::System.Data.DataColumn columnFLAG_VALUE;

            private global::System.Data.DataColumn columnTEXT_VALUE;

            private global::System.Data.DataColumn columnDATE_VALUE;

            private global::System.Data.DataColumn columnCODE_VALUE;

            private global::System.Data.DataColumn columnDUR_VALUE;

            private global::System.Data.DataColumn columnNUM_VALUE;

            private global::System.Data.DataColumn columnDUR_FMT;

            private global::System.Data.DataColumn columnINDICATOR_VALUE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskCustomFieldsDataTable() {
                this.TableName = "TaskCustomFields";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskCustomFieldsDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn CUSTOM_FIELD_UIDColumn {
                get {
                    return this.columnCUSTOM_FIELD_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TASK_UIDColumn {
                get {
                    return this.columnTASK_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_UIDColumn {
                get {
                    return this.columnMD_PROP_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IDColumn {
                get {
                    return this.columnMD_PROP_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FIELD_TYPE_ENUMColumn {
                get {
                    return this.columnFIELD_TYPE_ENUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FLAG_VALUEColumn {
                get {
                    return this.columnFLAG_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TEXT_VALUEColumn {
                get {
                    return this.columnTEXT_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATE_VALUEColumn {
                get {
                    return this.columnDATE_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODE_VALUEColumn {
                get {
                    return this.columnCODE_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DUR_VALUEColumn {
                get {
                    return this.columnDUR_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NUM_VALUEColumn {
                get {
                    return this.columnNUM_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DUR_FMTColumn {
                get {
                    return this.columnDUR_FMT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INDICATOR_VALUEColumn {
                get {
                    return this.columnINDICATOR_VALUE;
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
            public TaskCustomFieldsRow this[int index] {
                get {
                    return ((TaskCustomFieldsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCUSTOM_FIELD_UID = base.Columns["CUSTOM_FIELD_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnTASK_UID = base.Columns["TASK_UID"];
                this.columnMD_PROP_UID = base.Columns["MD_PROP_UID"];
                this.columnMD_PROP_ID = base.Columns["MD_PROP_ID"];
                this.columnFIELD_TYPE_ENUM = base.Columns["FIELD_TYPE_ENUM"];
                this.columnFLAG_VALUE = base.Columns["FLAG_VALUE"];
                this.columnTEXT_VALUE = base.Columns["TEXT_VALUE"];
                this.columnDATE_VALUE = base.Columns["DATE_VALUE"];
                this.columnCODE_VALUE = base.Columns["CODE_VALUE"];
                this.columnDUR_VALUE = base.Columns["DUR_VALUE"];
                this.columnNUM_VALUE = base.Columns["NUM_VALUE"];
                this.columnDUR_FMT = base.Columns["DUR_FMT"];
                this.columnINDICATOR_VALUE = base.Columns["INDICATOR_VALUE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCUSTOM_FIELD_UID = new global::System.Data.DataColumn("CUSTOM_FIELD_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUSTOM_FIELD_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnTASK_UID = new global::System.Data.DataColumn("TASK_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTASK_UID);
                this.columnMD_PROP_UID = new global::System.Data.DataColumn("MD_PROP_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID);
                this.columnMD_PROP_ID = new global::System.Data.DataColumn("MD_PROP_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ID);
                this.columnFIELD_TYPE_ENUM = new global::System.Data.DataColumn("FIELD_TYPE_ENUM", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_TYPE_ENUM);
                this.columnFLAG_VALUE = new global::System.Data.DataColumn("FLAG_VALUE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLAG_VALUE);
                this.columnTEXT_VALUE = new global::System.Data.DataColumn("TEXT_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEXT_VALUE);
                this.columnDATE_VALUE = new global::System.Data.DataColumn("DATE_VALUE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_VALUE);
                this.columnCODE_VALUE = new global::System.Data.DataColumn("CODE_VALUE", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE_VALUE);
                this.columnDUR_VALUE = new global::System.Data.DataColumn("DUR_VALUE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDUR_VALUE);
                this.columnNUM_VALUE = new global::System.Data.DataColumn("NUM_VALUE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUM_VALUE);
                this.columnDUR_FMT = new global::System.Data.DataColumn("DUR_FMT", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDUR_FMT);
                this.columnINDICATOR_VALUE = new global::System.Data.DataColumn("INDICATOR_VALUE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDICATOR_VALUE);
                this.columnCUSTOM_FIELD_UID.AllowDBNull = false;
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnTASK_UID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TaskCustomFieldsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TaskCustomFieldsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AssnCustomFieldsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCUSTOM_FIELD_UID;

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnASSN_UID;

            private global::System.Data.DataColumn columnMD_PROP_UID;

            private global::System.Data.DataColumn columnMD_PROP_ID;

            private global::System.Data.DataColumn columnFIELD_TYPE_ENUM;

            private global::System.Data.DataColumn columnFLAG_VALUE;

            private global::System.Data.DataColumn columnTEXT_VALUE;

            private global::System.Data.DataColumn columnDATE_VALUE;

            private global::System.Data.DataColumn columnCODE_VALUE;

            private global::System.Data.DataColumn columnDUR_VALUE;

            private global::System.Data.DataColumn columnNUM_VALUE;

            private global::System.Data.DataColumn columnDUR_FMT;

            private global::System.Data.DataColumn columnINDICATOR_VALUE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AssnCustomFieldsDataTable() {
                this.TableName = "AssnCustomFields";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AssnCustomFieldsDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn CUSTOM_FIELD_UIDColumn {
                get {
                    return this.columnCUSTOM_FIELD_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ASSN_UIDColumn {
                get {
                    return this.columnASSN_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_UIDColumn {
                get {
                    return this.columnMD_PROP_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IDColumn {
                get {
                    return this.columnMD_PROP_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FIELD_TYPE_ENUMColumn {
                get {
                    return this.columnFIELD_TYPE_ENUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FLAG_VALUEColumn {
                get {
                    return this.columnFLAG_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TEXT_VALUEColumn {
                get {
                    return this.columnTEXT_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATE_VALUEColumn {
                get {
                    return this.columnDATE_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODE_VALUEColumn {
                get {
                    return this.columnCODE_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DUR_VALUEColumn {
                get {
                    return this.columnDUR_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NUM_VALUEColumn {
                get {
                    return this.columnNUM_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DUR_FMTColumn {
                get {
                    return this.columnDUR_FMT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INDICATOR_VALUEColumn {
                get {
                    return this.columnINDICATOR_VALUE;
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
            public AssnCustomFieldsRow this[int index] {
                get {
                    return ((AssnCustomFieldsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCUSTOM_FIELD_UID = base.Columns["CUSTOM_FIELD_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnASSN_UID = base.Columns["ASSN_UID"];
                this.columnMD_PROP_UID = base.Columns["MD_PROP_UID"];
                this.columnMD_PROP_ID = base.Columns["MD_PROP_ID"];
                this.columnFIELD_TYPE_ENUM = base.Columns["FIELD_TYPE_ENUM"];
                this.columnFLAG_VALUE = base.Columns["FLAG_VALUE"];
                this.columnTEXT_VALUE = base.Columns["TEXT_VALUE"];
                this.columnDATE_VALUE = base.Columns["DATE_VALUE"];
                this.columnCODE_VALUE = base.Columns["CODE_VALUE"];
                this.columnDUR_VALUE = base.Columns["DUR_VALUE"];
                this.columnNUM_VALUE = base.Columns["NUM_VALUE"];
                this.columnDUR_FMT = base.Columns["DUR_FMT"];
                this.columnINDICATOR_VALUE = base.Columns["INDICATOR_VALUE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCUSTOM_FIELD_UID = new global::System.Data.DataColumn("CUSTOM_FIELD_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUSTOM_FIELD_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnASSN_UID = new global::System.Data.DataColumn("ASSN_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSN_UID);
                this.columnMD_PROP_UID = new global::System.Data.DataColumn("MD_PROP_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID);
                this.columnMD_PROP_ID = new global::System.Data.DataColumn("MD_PROP_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ID);
                this.columnFIELD_TYPE_ENUM = new global::System.Data.DataColumn("FIELD_TYPE_ENUM", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_TYPE_ENUM);
                this.columnFLAG_VALUE = new global::System.Data.DataColumn("FLAG_VALUE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLAG_VALUE);
                this.columnTEXT_VALUE = new global::System.Data.DataColumn("TEXT_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEXT_VALUE);
                this.columnDATE_VALUE = new global::System.Data.DataColumn("DATE_VALUE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_VALUE);
                this.columnCODE_VALUE = new global::System.Data.DataColumn("CODE_VALUE", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE_VALUE);
                this.columnDUR_VALUE = new global::System.Data.DataColumn("DUR_VALUE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDUR_VALUE);
                this.columnNUM_VALUE = new global::System.Data.DataColumn("NUM_VALUE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUM_VALUE);
                this.columnDUR_FMT = new global::System.Data.DataColumn("DUR_FMT", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDUR_FMT);
                this.columnINDICATOR_VALUE = new global::System.Data.DataColumn("INDICATOR_VALUE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDICATOR_VALUE);
                this.columnCUSTOM_FIELD_UID.AllowDBNull = false;
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnASSN_UID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AssnCustomFieldsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AssnCustomFieldsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResourceCustomFieldsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCUSTOM_FIELD_UID;

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnRES_UID;

            private global::System.Data.DataColumn columnMD_PROP_UID;

            private global::System.Data.DataColumn columnMD_PROP_ID;

            private global::System.Data.DataColumn columnFIELD_TYPE_ENUM;

            private global::System.Data.DataColumn columnFLAG_VALUE;

            private global::System.Data.DataColumn columnTEXT_VALUE;

            private global::System.Data.DataColumn columnDATE_VALUE;

            private global::System.Data.DataColumn columnCODE_VALUE;

            private global::System.Data.DataColumn columnDUR_VALUE;

            private global::System.Data.DataColumn columnNUM_VALUE;

            private global::System.Data.DataColumn columnDUR_FMT;

            private global::System.Data.DataColumn columnINDICATOR_VALUE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResourceCustomFieldsDataTable() {
                this.TableName = "ResourceCustomFields";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResourceCustomFieldsDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn CUSTOM_FIELD_UIDColumn {
                get {
                    return this.columnCUSTOM_FIELD_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RES_UIDColumn {
                get {
                    return this.columnRES_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_UIDColumn {
                get {
                    return this.columnMD_PROP_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IDColumn {
                get {
                    return this.columnMD_PROP_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FIELD_TYPE_ENUMColumn {
                get {
                    return this.columnFIELD_TYPE_ENUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FLAG_VALUEColumn {
                get {
                    return this.columnFLAG_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TEXT_VALUEColumn {
                get {
                    return this.columnTEXT_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATE_VALUEColumn {
                get {
                    return this.columnDATE_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODE_VALUEColumn {
                get {
                    return this.columnCODE_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DUR_VALUEColumn {
                get {
                    return this.columnDUR_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NUM_VALUEColumn {
                get {
                    return this.columnNUM_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DUR_FMTColumn {
                get {
                    return this.columnDUR_FMT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INDICATOR_VALUEColumn {
                get {
                    return this.columnINDICATOR_VALUE;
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
            public ResourceCustomFieldsRow this[int index] {
                get {
                    return ((ResourceCustomFieldsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCUSTOM_FIELD_UID = base.Columns["CUSTOM_FIELD_UID"];
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnRES_UID = base.Columns["RES_UID"];
                this.columnMD_PROP_UID = base.Columns["MD_PROP_UID"];
                this.columnMD_PROP_ID = base.Columns["MD_PROP_ID"];
                this.columnFIELD_TYPE_ENUM = base.Columns["FIELD_TYPE_ENUM"];
                this.columnFLAG_VALUE = base.Columns["FLAG_VALUE"];
                this.columnTEXT_VALUE = base.Columns["TEXT_VALUE"];
                this.columnDATE_VALUE = base.Columns["DATE_VALUE"];
                this.columnCODE_VALUE = base.Columns["CODE_VALUE"];
                this.columnDUR_VALUE = base.Columns["DUR_VALUE"];
                this.columnNUM_VALUE = base.Columns["NUM_VALUE"];
                this.columnDUR_FMT = base.Columns["DUR_FMT"];
                this.columnINDICATOR_VALUE = base.Columns["INDICATOR_VALUE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCUSTOM_FIELD_UID = new global::System.Data.DataColumn("CUSTOM_FIELD_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUSTOM_FIELD_UID);
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnRES_UID = new global::System.Data.DataColumn("RES_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRES_UID);
                this.columnMD_PROP_UID = new global::System.Data.DataColumn("MD_PROP_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID);
                this.columnMD_PROP_ID = new global::System.Data.DataColumn("MD_PROP_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ID);
                this.columnFIELD_TYPE_ENUM = new global::System.Data.DataColumn("FIELD_TYPE_ENUM", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIELD_TYPE_ENUM);
                this.columnFLAG_VALUE = new global::System.Data.DataColumn("FLAG_VALUE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLAG_VALUE);
                this.columnTEXT_VALUE = new global::System.Data.DataColumn("TEXT_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEXT_VALUE);
                this.columnDATE_VALUE = new global::System.Data.DataColumn("DATE_VALUE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATE_VALUE);
                this.columnCODE_VALUE = new global::System.Data.DataColumn("CODE_VALUE", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE_VALUE);
                this.columnDUR_VALUE = new global::System.Data.DataColumn("DUR_VALUE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDUR_VALUE);
                this.columnNUM_VALUE = new global::System.Data.DataColumn("NUM_VALUE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUM_VALUE);
                this.columnDUR_FMT = new global::System.Data.DataColumn("DUR_FMT", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDUR_FMT);
                this.columnINDICATOR_VALUE = new global::System.Data.DataColumn("INDICATOR_VALUE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDICATOR_VALUE);
                this.columnCUSTOM_FIELD_UID.AllowDBNull = false;
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnRES_UID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResourceCustomFieldsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ResourceCustomFieldsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LocalCustomFieldMetadataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnMD_PROP_UID;

            private global::System.Data.DataColumn columnMD_PROP_UID_SECONDARY;

            private global::System.Data.DataColumn columnMD_PROP_ID;

            private global::System.Data.DataColumn columnMD_PROP_ID_SECONDARY;

            private global::System.Data.DataColumn columnMD_PROP_DEFAULT_VALUE;

            private global::System.Data.DataColumn columnMD_ENT_TYPE_UID;

            private global::System.Data.DataColumn columnMD_LOOKUP_TABLE_UID;

            private global::System.Data.DataColumn columnMD_PROP_MAX_VALUES;

            private global::System.Data.DataColumn columnMD_PROP_ROLLDOWN_TO_ASSN;

            private global::System.Data.DataColumn columnMD_PROP_NAME;

            private global::System.Data.DataColumn columnMD_PROP_TYPE_ENUM;

            private global::System.Data.DataColumn columnMD_PROP_IS_REQUIRED;

            private global::System.Data.DataColumn columnMD_PROP_IS_LEAF_NODE_ONLY;

            private global::System.Data.DataColumn columnMD_PROP_HAS_FORMULA;

            private global::System.Data.DataColumn columnMD_PROP_HAS_GRAPHICAL_INDICATOR;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalCustomFieldMetadataDataTable() {
                this.TableName = "LocalCustomFieldMetadata";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalCustomFieldMetadataDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_UIDColumn {
                get {
                    return this.columnMD_PROP_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_UID_SECONDARYColumn {
                get {
                    return this.columnMD_PROP_UID_SECONDARY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IDColumn {
                get {
                    return this.columnMD_PROP_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_ID_SECONDARYColumn {
                get {
                    return this.columnMD_PROP_ID_SECONDARY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_DEFAULT_VALUEColumn {
                get {
                    return this.columnMD_PROP_DEFAULT_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_ENT_TYPE_UIDColumn {
                get {
                    return this.columnMD_ENT_TYPE_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_LOOKUP_TABLE_UIDColumn {
                get {
                    return this.columnMD_LOOKUP_TABLE_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_MAX_VALUESColumn {
                get {
                    return this.columnMD_PROP_MAX_VALUES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_ROLLDOWN_TO_ASSNColumn {
                get {
                    return this.columnMD_PROP_ROLLDOWN_TO_ASSN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_NAMEColumn {
                get {
                    return this.columnMD_PROP_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_TYPE_ENUMColumn {
                get {
                    return this.columnMD_PROP_TYPE_ENUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IS_REQUIREDColumn {
                get {
                    return this.columnMD_PROP_IS_REQUIRED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IS_LEAF_NODE_ONLYColumn {
                get {
                    return this.columnMD_PROP_IS_LEAF_NODE_ONLY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_HAS_FORMULAColumn {
                get {
                    return this.columnMD_PROP_HAS_FORMULA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_HAS_GRAPHICAL_INDICATORColumn {
                get {
                    return this.columnMD_PROP_HAS_GRAPHICAL_INDICATOR;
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
            public LocalCustomFieldMetadataRow this[int index] {
                get {
                    return ((LocalCustomFieldMetadataRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnMD_PROP_UID = base.Columns["MD_PROP_UID"];
                this.columnMD_PROP_UID_SECONDARY = base.Columns["MD_PROP_UID_SECONDARY"];
                this.columnMD_PROP_ID = base.Columns["MD_PROP_ID"];
                this.columnMD_PROP_ID_SECONDARY = base.Columns["MD_PROP_ID_SECONDARY"];
                this.columnMD_PROP_DEFAULT_VALUE = base.Columns["MD_PROP_DEFAULT_VALUE"];
                this.columnMD_ENT_TYPE_UID = base.Columns["MD_ENT_TYPE_UID"];
                this.columnMD_LOOKUP_TABLE_UID = base.Columns["MD_LOOKUP_TABLE_UID"];
                this.columnMD_PROP_MAX_VALUES = base.Columns["MD_PROP_MAX_VALUES"];
                this.columnMD_PROP_ROLLDOWN_TO_ASSN = base.Columns["MD_PROP_ROLLDOWN_TO_ASSN"];
                this.columnMD_PROP_NAME = base.Columns["MD_PROP_NAME"];
                this.columnMD_PROP_TYPE_ENUM = base.Columns["MD_PROP_TYPE_ENUM"];
                this.columnMD_PROP_IS_REQUIRED = base.Columns["MD_PROP_IS_REQUIRED"];
                this.columnMD_PROP_IS_LEAF_NODE_ONLY = base.Columns["MD_PROP_IS_LEAF_NODE_ONLY"];
                this.columnMD_PROP_HAS_FORMULA = base.Columns["MD_PROP_HAS_FORMULA"];
                this.columnMD_PROP_HAS_GRAPHICAL_INDICATOR = base.Columns["MD_PROP_HAS_GRAPHICAL_INDICATOR"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnMD_PROP_UID = new global::System.Data.DataColumn("MD_PROP_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID);
                this.columnMD_PROP_UID_SECONDARY = new global::System.Data.DataColumn("MD_PROP_UID_SECONDARY", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID_SECONDARY);
                this.columnMD_PROP_ID = new global::System.Data.DataColumn("MD_PROP_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ID);
                this.columnMD_PROP_ID_SECONDARY = new global::System.Data.DataColumn("MD_PROP_ID_SECONDARY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ID_SECONDARY);
                this.columnMD_PROP_DEFAULT_VALUE = new global::System.Data.DataColumn("MD_PROP_DEFAULT_VALUE", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_DEFAULT_VALUE);
                this.columnMD_ENT_TYPE_UID = new global::System.Data.DataColumn("MD_ENT_TYPE_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_ENT_TYPE_UID);
                this.columnMD_LOOKUP_TABLE_UID = new global::System.Data.DataColumn("MD_LOOKUP_TABLE_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_LOOKUP_TABLE_UID);
                this.columnMD_PROP_MAX_VALUES = new global::System.Data.DataColumn("MD_PROP_MAX_VALUES", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_MAX_VALUES);
                this.columnMD_PROP_ROLLDOWN_TO_ASSN = new global::System.Data.DataColumn("MD_PROP_ROLLDOWN_TO_ASSN", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ROLLDOWN_TO_ASSN);
                this.columnMD_PROP_NAME = new global::System.Data.DataColumn("MD_PROP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_NAME);
                this.columnMD_PROP_TYPE_ENUM = new global::System.Data.DataColumn("MD_PROP_TYPE_ENUM", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_TYPE_ENUM);
                this.columnMD_PROP_IS_REQUIRED = new global::System.Data.DataColumn("MD_PROP_IS_REQUIRED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_IS_REQUIRED);
                this.columnMD_PROP_IS_LEAF_NODE_ONLY = new global::System.Data.DataColumn("MD_PROP_IS_LEAF_NODE_ONLY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_IS_LEAF_NODE_ONLY);
                this.columnMD_PROP_HAS_FORMULA = new global::System.Data.DataColumn("MD_PROP_HAS_FORMULA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_HAS_FORMULA);
                this.columnMD_PROP_HAS_GRAPHICAL_INDICATOR = new global::System.Data.DataColumn("MD_PROP_HAS_GRAPHICAL_INDICATOR", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_HAS_GRAPHICAL_INDICATOR);
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnMD_PROP_UID.AllowDBNull = false;
                this.columnMD_ENT_TYPE_UID.AllowDBNull = false;
                this.columnMD_PROP_NAME.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocalCustomFieldMetadataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LocalCustomFieldMetadataRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EnterpriseCustomFieldMetadataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnMD_PROP_UID;

            private global::System.Data.DataColumn columnMD_PROP_UID_SECONDARY;

            private global::System.Data.DataColumn columnMD_PROP_ID;

            private global::System.Data.DataColumn columnMD_PROP_ID_SECONDARY;

            private global::System.Data.DataColumn columnMD_PROP_DEFAULT_VALUE;

            private global::System.Data.DataColumn columnMD_ENT_TYPE_UID;

            private global::System.Data.DataColumn columnMD_LOOKUP_TABLE_UID;

            private global::System.Data.DataColumn columnMD_PROP_MAX_VALUES;

            private global::System.Data.DataColumn columnMD_PROP_ROLLDOWN_TO_ASSN;

            private global::System.Data.DataColumn columnMD_PROP_NAME;

            private global::System.Data.DataColumn columnMD_PROP_TYPE_ENUM;

            private global::System.Data.DataColumn columnMD_PROP_IS_REQUIRED;

            private global::System.Data.DataColumn columnMD_PROP_IS_LEAF_NODE_ONLY;

            private global::System.Data.DataColumn columnMD_PROP_HAS_FORMULA;

            private global::System.Data.DataColumn columnMD_PROP_HAS_GRAPHICAL_INDICATOR;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EnterpriseCustomFieldMetadataDataTable() {
                this.TableName = "EnterpriseCustomFieldMetadata";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EnterpriseCustomFieldMetadataDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn MD_PROP_UIDColumn {
                get {
                    return this.columnMD_PROP_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_UID_SECONDARYColumn {
                get {
                    return this.columnMD_PROP_UID_SECONDARY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IDColumn {
                get {
                    return this.columnMD_PROP_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_ID_SECONDARYColumn {
                get {
                    return this.columnMD_PROP_ID_SECONDARY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_DEFAULT_VALUEColumn {
                get {
                    return this.columnMD_PROP_DEFAULT_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_ENT_TYPE_UIDColumn {
                get {
                    return this.columnMD_ENT_TYPE_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_LOOKUP_TABLE_UIDColumn {
                get {
                    return this.columnMD_LOOKUP_TABLE_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_MAX_VALUESColumn {
                get {
                    return this.columnMD_PROP_MAX_VALUES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_ROLLDOWN_TO_ASSNColumn {
                get {
                    return this.columnMD_PROP_ROLLDOWN_TO_ASSN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_NAMEColumn {
                get {
                    return this.columnMD_PROP_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_TYPE_ENUMColumn {
                get {
                    return this.columnMD_PROP_TYPE_ENUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IS_REQUIREDColumn {
                get {
                    return this.columnMD_PROP_IS_REQUIRED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_IS_LEAF_NODE_ONLYColumn {
                get {
                    return this.columnMD_PROP_IS_LEAF_NODE_ONLY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_HAS_FORMULAColumn {
                get {
                    return this.columnMD_PROP_HAS_FORMULA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_HAS_GRAPHICAL_INDICATORColumn {
                get {
                    return this.columnMD_PROP_HAS_GRAPHICAL_INDICATOR;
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
            public EnterpriseCustomFieldMetadataRow this[int index] {
                get {
                    return ((EnterpriseCustomFieldMetadataRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMD_PROP_UID = base.Columns["MD_PROP_UID"];
                this.columnMD_PROP_UID_SECONDARY = base.Columns["MD_PROP_UID_SECONDARY"];
                this.columnMD_PROP_ID = base.Columns["MD_PROP_ID"];
                this.columnMD_PROP_ID_SECONDARY = base.Columns["MD_PROP_ID_SECONDARY"];
                this.columnMD_PROP_DEFAULT_VALUE = base.Columns["MD_PROP_DEFAULT_VALUE"];
                this.columnMD_ENT_TYPE_UID = base.Columns["MD_ENT_TYPE_UID"];
                this.columnMD_LOOKUP_TABLE_UID = base.Columns["MD_LOOKUP_TABLE_UID"];
                this.columnMD_PROP_MAX_VALUES = base.Columns["MD_PROP_MAX_VALUES"];
                this.columnMD_PROP_ROLLDOWN_TO_ASSN = base.Columns["MD_PROP_ROLLDOWN_TO_ASSN"];
                this.columnMD_PROP_NAME = base.Columns["MD_PROP_NAME"];
                this.columnMD_PROP_TYPE_ENUM = base.Columns["MD_PROP_TYPE_ENUM"];
                this.columnMD_PROP_IS_REQUIRED = base.Columns["MD_PROP_IS_REQUIRED"];
                this.columnMD_PROP_IS_LEAF_NODE_ONLY = base.Columns["MD_PROP_IS_LEAF_NODE_ONLY"];
                this.columnMD_PROP_HAS_FORMULA = base.Columns["MD_PROP_HAS_FORMULA"];
                this.columnMD_PROP_HAS_GRAPHICAL_INDICATOR = base.Columns["MD_PROP_HAS_GRAPHICAL_INDICATOR"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMD_PROP_UID = new global::System.Data.DataColumn("MD_PROP_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID);
                this.columnMD_PROP_UID_SECONDARY = new global::System.Data.DataColumn("MD_PROP_UID_SECONDARY", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID_SECONDARY);
                this.columnMD_PROP_ID = new global::System.Data.DataColumn("MD_PROP_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ID);
                this.columnMD_PROP_ID_SECONDARY = new global::System.Data.DataColumn("MD_PROP_ID_SECONDARY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ID_SECONDARY);
                this.columnMD_PROP_DEFAULT_VALUE = new global::System.Data.DataColumn("MD_PROP_DEFAULT_VALUE", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_DEFAULT_VALUE);
                this.columnMD_ENT_TYPE_UID = new global::System.Data.DataColumn("MD_ENT_TYPE_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_ENT_TYPE_UID);
                this.columnMD_LOOKUP_TABLE_UID = new global::System.Data.DataColumn("MD_LOOKUP_TABLE_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_LOOKUP_TABLE_UID);
                this.columnMD_PROP_MAX_VALUES = new global::System.Data.DataColumn("MD_PROP_MAX_VALUES", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_MAX_VALUES);
                this.columnMD_PROP_ROLLDOWN_TO_ASSN = new global::System.Data.DataColumn("MD_PROP_ROLLDOWN_TO_ASSN", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_ROLLDOWN_TO_ASSN);
                this.columnMD_PROP_NAME = new global::System.Data.DataColumn("MD_PROP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_NAME);
                this.columnMD_PROP_TYPE_ENUM = new global::System.Data.DataColumn("MD_PROP_TYPE_ENUM", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_TYPE_ENUM);
                this.columnMD_PROP_IS_REQUIRED = new global::System.Data.DataColumn("MD_PROP_IS_REQUIRED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_IS_REQUIRED);
                this.columnMD_PROP_IS_LEAF_NODE_ONLY = new global::System.Data.DataColumn("MD_PROP_IS_LEAF_NODE_ONLY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_IS_LEAF_NODE_ONLY);
                this.columnMD_PROP_HAS_FORMULA = new global::System.Data.DataColumn("MD_PROP_HAS_FORMULA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_HAS_FORMULA);
                this.columnMD_PROP_HAS_GRAPHICAL_INDICATOR = new global::System.Data.DataColumn("MD_PROP_HAS_GRAPHICAL_INDICATOR", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_HAS_GRAPHICAL_INDICATOR);
                this.columnMD_PROP_UID.AllowDBNull = false;
                this.columnMD_ENT_TYPE_UID.AllowDBNull = false;
                this.columnMD_PROP_NAME.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EnterpriseCustomFieldMetadataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EnterpriseCustomFieldMetadataRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LocalLookupTableFullValuesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnMD_PROP_UID;

            private global::System.Data.DataColumn columnCODE_VALUE;

            private global::System.Data.DataColumn columnLT_VALUE_FULL;

            private global::System.Data.DataColumn columnLT_VALUE_DUR;

            private global::System.Data.DataColumn columnLT_VALUE_NUM;

            private global::System.Data.DataColumn columnLT_VALUE_DATE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalLookupTableFullValuesDataTable() {
                this.TableName = "LocalLookupTableFullValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalLookupTableFullValuesDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_UIDColumn {
                get {
                    return this.columnMD_PROP_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODE_VALUEColumn {
                get {
                    return this.columnCODE_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LT_VALUE_FULLColumn {
                get {
                    return this.columnLT_VALUE_FULL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LT_VALUE_DURColumn {
                get {
                    return this.columnLT_VALUE_DUR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LT_VALUE_NUMColumn {
                get {
                    return this.columnLT_VALUE_NUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LT_VALUE_DATEColumn {
                get {
                    return this.columnLT_VALUE_DATE;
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
            public LocalLookupTableFullValuesRow this[int index] {
                get {
                    return ((LocalLookupTableFullValuesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnMD_PROP_UID = base.Columns["MD_PROP_UID"];
                this.columnCODE_VALUE = base.Columns["CODE_VALUE"];
                this.columnLT_VALUE_FULL = base.Columns["LT_VALUE_FULL"];
                this.columnLT_VALUE_DUR = base.Columns["LT_VALUE_DUR"];
                this.columnLT_VALUE_NUM = base.Columns["LT_VALUE_NUM"];
                this.columnLT_VALUE_DATE = base.Columns["LT_VALUE_DATE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnMD_PROP_UID = new global::System.Data.DataColumn("MD_PROP_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID);
                this.columnCODE_VALUE = new global::System.Data.DataColumn("CODE_VALUE", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE_VALUE);
                this.columnLT_VALUE_FULL = new global::System.Data.DataColumn("LT_VALUE_FULL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLT_VALUE_FULL);
                this.columnLT_VALUE_DUR = new global::System.Data.DataColumn("LT_VALUE_DUR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLT_VALUE_DUR);
                this.columnLT_VALUE_NUM = new global::System.Data.DataColumn("LT_VALUE_NUM", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLT_VALUE_NUM);
                this.columnLT_VALUE_DATE = new global::System.Data.DataColumn("LT_VALUE_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLT_VALUE_DATE);
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnMD_PROP_UID.AllowDBNull = false;
                this.columnCODE_VALUE.AllowDBNull = false;
                this.columnLT_VALUE_FULL.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocalLookupTableFullValuesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LocalLookupTableFullValuesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EnterpriseLookupTableFullValuesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnMD_PROP_UID;

            private global::System.Data.DataColumn columnCODE_VALUE;

            private global::System.Data.DataColumn columnLT_VALUE_FULL;

            private global::System.Data.DataColumn columnLT_VALUE_DUR;

            private global::System.Data.DataColumn columnLT_VALUE_NUM;

            private global::System.Data.DataColumn columnLT_VALUE_DATE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EnterpriseLookupTableFullValuesDataTable() {
                this.TableName = "EnterpriseLookupTableFullValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EnterpriseLookupTableFullValuesDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn MD_PROP_UIDColumn {
                get {
                    return this.columnMD_PROP_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODE_VALUEColumn {
                get {
                    return this.columnCODE_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LT_VALUE_FULLColumn {
                get {
                    return this.columnLT_VALUE_FULL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LT_VALUE_DURColumn {
                get {
                    return this.columnLT_VALUE_DUR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LT_VALUE_NUMColumn {
                get {
                    return this.columnLT_VALUE_NUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LT_VALUE_DATEColumn {
                get {
                    return this.columnLT_VALUE_DATE;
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
            public EnterpriseLookupTableFullValuesRow this[int index] {
                get {
                    return ((EnterpriseLookupTableFullValuesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMD_PROP_UID = base.Columns["MD_PROP_UID"];
                this.columnCODE_VALUE = base.Columns["CODE_VALUE"];
                this.columnLT_VALUE_FULL = base.Columns["LT_VALUE_FULL"];
                this.columnLT_VALUE_DUR = base.Columns["LT_VALUE_DUR"];
                this.columnLT_VALUE_NUM = base.Columns["LT_VALUE_NUM"];
                this.columnLT_VALUE_DATE = base.Columns["LT_VALUE_DATE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMD_PROP_UID = new global::System.Data.DataColumn("MD_PROP_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID);
                this.columnCODE_VALUE = new global::System.Data.DataColumn("CODE_VALUE", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE_VALUE);
                this.columnLT_VALUE_FULL = new global::System.Data.DataColumn("LT_VALUE_FULL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLT_VALUE_FULL);
                this.columnLT_VALUE_DUR = new global::System.Data.DataColumn("LT_VALUE_DUR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLT_VALUE_DUR);
                this.columnLT_VALUE_NUM = new global::System.Data.DataColumn("LT_VALUE_NUM", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLT_VALUE_NUM);
                this.columnLT_VALUE_DATE = new global::System.Data.DataColumn("LT_VALUE_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLT_VALUE_DATE);
                this.columnMD_PROP_UID.AllowDBNull = false;
                this.columnCODE_VALUE.AllowDBNull = false;
                this.columnLT_VALUE_FULL.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EnterpriseLookupTableFullValuesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EnterpriseLookupTableFullValuesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GroupedFieldAccessInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnWFIELD_GROUP;

            private global::System.Data.DataColumn columnWFAC_FIELD_ACCESS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupedFieldAccessInfoDataTable() {
                this.TableName = "GroupedFieldAccessInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupedFieldAccessInfoDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WFIELD_GROUPColumn {
                get {
                    return this.columnWFIELD_GROUP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WFAC_FIELD_ACCESSColumn {
                get {
                    return this.columnWFAC_FIELD_ACCESS;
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
            public GroupedFieldAccessInfoRow this[int index] {
                get {
                    return ((GroupedFieldAccessInfoRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnWFIELD_GROUP = base.Columns["WFIELD_GROUP"];
                this.columnWFAC_FIELD_ACCESS = base.Columns["WFAC_FIELD_ACCESS"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnWFIELD_GROUP = new global::System.Data.DataColumn("WFIELD_GROUP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWFIELD_GROUP);
                this.columnWFAC_FIELD_ACCESS = new global::System.Data.DataColumn("WFAC_FIELD_ACCESS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWFAC_FIELD_ACCESS);
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnWFIELD_GROUP.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupedFieldAccessInfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GroupedFieldAccessInfoRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EnterpriseCustomFieldAccessInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnPROJ_UID;

            private global::System.Data.DataColumn columnMD_PROP_UID;

            private global::System.Data.DataColumn columnWFAC_FIELD_ACCESS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EnterpriseCustomFieldAccessInfoDataTable() {
                this.TableName = "EnterpriseCustomFieldAccessInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EnterpriseCustomFieldAccessInfoDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn PROJ_UIDColumn {
                get {
                    return this.columnPROJ_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MD_PROP_UIDColumn {
                get {
                    return this.columnMD_PROP_UID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WFAC_FIELD_ACCESSColumn {
                get {
                    return this.columnWFAC_FIELD_ACCESS;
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
            public EnterpriseCustomFieldAccessInfoRow this[int index] {
                get {
                    return ((EnterpriseCustomFieldAccessInfoRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPROJ_UID = base.Columns["PROJ_UID"];
                this.columnMD_PROP_UID = base.Columns["MD_PROP_UID"];
                this.columnWFAC_FIELD_ACCESS = base.Columns["WFAC_FIELD_ACCESS"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPROJ_UID = new global::System.Data.DataColumn("PROJ_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROJ_UID);
                this.columnMD_PROP_UID = new global::System.Data.DataColumn("MD_PROP_UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMD_PROP_UID);
                this.columnWFAC_FIELD_ACCESS = new global::System.Data.DataColumn("WFAC_FIELD_ACCESS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWFAC_FIELD_ACCESS);
                this.columnPROJ_UID.AllowDBNull = false;
                this.columnMD_PROP_UID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EnterpriseCustomFieldAccessInfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EnterpriseCustomFieldAccessInfoRow);
            }
        }
    }
}

#pragma warning restore 1591
