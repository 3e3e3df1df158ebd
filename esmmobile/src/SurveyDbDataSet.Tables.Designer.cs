namespace esmmobile {
    
    
    /// <summary>
    ///The strongly named tables, rows and row events of SurveyDbDataSet that its designer files use.
    ///</summary>
    public partial class SurveyDbDataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GroupDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnsurveyId;
            
            private global::System.Data.DataColumn columngroupName;
            
            private global::System.Data.DataColumn columnstartDateTime;
            
            private global::System.Data.DataColumn columnrepetitions;
            
            private global::System.Data.DataColumn columnrepDelay;
            
            private global::System.Data.DataColumn columnelementDelay;
            
            private global::System.Data.DataColumn columnelementOrder;
            
            private global::System.Data.DataColumn columnhasRun;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupDataTable() {
                this.TableName = "Group";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn surveyIdColumn {
                get {
                    return this.columnsurveyId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupNameColumn {
                get {
                    return this.columngroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn startDateTimeColumn {
                get {
                    return this.columnstartDateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn repetitionsColumn {
                get {
                    return this.columnrepetitions;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn repDelayColumn {
                get {
                    return this.columnrepDelay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn elementDelayColumn {
                get {
                    return this.columnelementDelay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn elementOrderColumn {
                get {
                    return this.columnelementOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hasRunColumn {
                get {
                    return this.columnhasRun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnsurveyId = base.Columns["surveyId"];
                this.columngroupName = base.Columns["groupName"];
                this.columnstartDateTime = base.Columns["startDateTime"];
                this.columnrepetitions = base.Columns["repetitions"];
                this.columnrepDelay = base.Columns["repDelay"];
                this.columnelementDelay = base.Columns["elementDelay"];
                this.columnelementOrder = base.Columns["elementOrder"];
                this.columnhasRun = base.Columns["hasRun"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnsurveyId = new global::System.Data.DataColumn("surveyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsurveyId);
                this.columngroupName = new global::System.Data.DataColumn("groupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupName);
                this.columnstartDateTime = new global::System.Data.DataColumn("startDateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstartDateTime);
                this.columnrepetitions = new global::System.Data.DataColumn("repetitions", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrepetitions);
                this.columnrepDelay = new global::System.Data.DataColumn("repDelay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrepDelay);
                this.columnelementDelay = new global::System.Data.DataColumn("elementDelay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnelementDelay);
                this.columnelementOrder = new global::System.Data.DataColumn("elementOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnelementOrder);
                this.columnhasRun = new global::System.Data.DataColumn("hasRun", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasRun);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GroupRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ElementDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columndependencyRef;
            
            private global::System.Data.DataColumn columnelementName;
            
            private global::System.Data.DataColumn columnelementType;
            
            private global::System.Data.DataColumn columndependants;
            
            private global::System.Data.DataColumn columninputMethod;
            
            private global::System.Data.DataColumn columntimeout;
            
            private global::System.Data.DataColumn columnsignalType;
            
            private global::System.Data.DataColumn columngroupId;
            
            private global::System.Data.DataColumn columninstruction;
            
            private global::System.Data.DataColumn columnhasRun;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementDataTable() {
                this.TableName = "Element";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ElementDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dependencyRefColumn {
                get {
                    return this.columndependencyRef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn elementNameColumn {
                get {
                    return this.columnelementName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn elementTypeColumn {
                get {
                    return this.columnelementType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dependantsColumn {
                get {
                    return this.columndependants;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inputMethodColumn {
                get {
                    return this.columninputMethod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeoutColumn {
                get {
                    return this.columntimeout;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn signalTypeColumn {
                get {
                    return this.columnsignalType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupIdColumn {
                get {
                    return this.columngroupId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn instructionColumn {
                get {
                    return this.columninstruction;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hasRunColumn {
                get {
                    return this.columnhasRun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columndependencyRef = base.Columns["dependencyRef"];
                this.columnelementName = base.Columns["elementName"];
                this.columnelementType = base.Columns["elementType"];
                this.columndependants = base.Columns["dependants"];
                this.columninputMethod = base.Columns["inputMethod"];
                this.columntimeout = base.Columns["timeout"];
                this.columnsignalType = base.Columns["signalType"];
                this.columngroupId = base.Columns["groupId"];
                this.columninstruction = base.Columns["instruction"];
                this.columnhasRun = base.Columns["hasRun"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columndependencyRef = new global::System.Data.DataColumn("dependencyRef", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndependencyRef);
                this.columnelementName = new global::System.Data.DataColumn("elementName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnelementName);
                this.columnelementType = new global::System.Data.DataColumn("elementType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnelementType);
                this.columndependants = new global::System.Data.DataColumn("dependants", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndependants);
                this.columninputMethod = new global::System.Data.DataColumn("inputMethod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninputMethod);
                this.columntimeout = new global::System.Data.DataColumn("timeout", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntimeout);
                this.columnsignalType = new global::System.Data.DataColumn("signalType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsignalType);
                this.columngroupId = new global::System.Data.DataColumn("groupId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupId);
                this.columninstruction = new global::System.Data.DataColumn("instruction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninstruction);
                this.columnhasRun = new global::System.Data.DataColumn("hasRun", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasRun);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ElementRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ElementRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DependencyDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnelementId;
            
            private global::System.Data.DataColumn columnanswer;
            
            private global::System.Data.DataColumn columndependencyRef;
            
            private global::System.Data.DataColumn columnfulfilled;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DependencyDataTable() {
                this.TableName = "Dependency";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DependencyDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn elementIdColumn {
                get {
                    return this.columnelementId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn answerColumn {
                get {
                    return this.columnanswer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dependencyRefColumn {
                get {
                    return this.columndependencyRef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fulfilledColumn {
                get {
                    return this.columnfulfilled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnelementId = base.Columns["elementId"];
                this.columnanswer = base.Columns["answer"];
                this.columndependencyRef = base.Columns["dependencyRef"];
                this.columnfulfilled = base.Columns["fulfilled"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnelementId = new global::System.Data.DataColumn("elementId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnelementId);
                this.columnanswer = new global::System.Data.DataColumn("answer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnanswer);
                this.columndependencyRef = new global::System.Data.DataColumn("dependencyRef", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndependencyRef);
                this.columnfulfilled = new global::System.Data.DataColumn("fulfilled", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfulfilled);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DependencyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DependencyRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class InputMethodDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnmethodType;
            
            private global::System.Data.DataColumn columnoption;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InputMethodDataTable() {
                this.TableName = "InputMethod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InputMethodDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn methodTypeColumn {
                get {
                    return this.columnmethodType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn optionColumn {
                get {
                    return this.columnoption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnmethodType = base.Columns["methodType"];
                this.columnoption = base.Columns["option"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnmethodType = new global::System.Data.DataColumn("methodType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmethodType);
                this.columnoption = new global::System.Data.DataColumn("option", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoption);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InputMethodRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InputMethodRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ValueDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnparentId;
            
            private global::System.Data.DataColumn columnvalue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValueDataTable() {
                this.TableName = "Value";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ValueDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn parentIdColumn {
                get {
                    return this.columnparentId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn valueColumn {
                get {
                    return this.columnvalue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnparentId = base.Columns["parentId"];
                this.columnvalue = base.Columns["value"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnparentId = new global::System.Data.DataColumn("parentId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentId);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ValueRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ValueRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ResultDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columngroupName;
            
            private global::System.Data.DataColumn columnstartDT;
            
            private global::System.Data.DataColumn columnelementName;
            
            private global::System.Data.DataColumn columntime;
            
            private global::System.Data.DataColumn columnstatus;
            
            private global::System.Data.DataColumn columnsurveyId;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResultDataTable() {
                this.TableName = "Result";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResultDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupNameColumn {
                get {
                    return this.columngroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn startDTColumn {
                get {
                    return this.columnstartDT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn elementNameColumn {
                get {
                    return this.columnelementName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeColumn {
                get {
                    return this.columntime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn surveyIdColumn {
                get {
                    return this.columnsurveyId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columngroupName = base.Columns["groupName"];
                this.columnstartDT = base.Columns["startDT"];
                this.columnelementName = base.Columns["elementName"];
                this.columntime = base.Columns["time"];
                this.columnstatus = base.Columns["status"];
                this.columnsurveyId = base.Columns["surveyId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columngroupName = new global::System.Data.DataColumn("groupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupName);
                this.columnstartDT = new global::System.Data.DataColumn("startDT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstartDT);
                this.columnelementName = new global::System.Data.DataColumn("elementName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnelementName);
                this.columntime = new global::System.Data.DataColumn("time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columnsurveyId = new global::System.Data.DataColumn("surveyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsurveyId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResultRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ResultRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AnswerDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnparentId;
            
            private global::System.Data.DataColumn columnanswer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnswerDataTable() {
                this.TableName = "Answer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnswerDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn parentIdColumn {
                get {
                    return this.columnparentId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn answerColumn {
                get {
                    return this.columnanswer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnparentId = base.Columns["parentId"];
                this.columnanswer = base.Columns["answer"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnparentId = new global::System.Data.DataColumn("parentId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentId);
                this.columnanswer = new global::System.Data.DataColumn("answer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnanswer);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AnswerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AnswerRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TimeoutDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columnunit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TimeoutDataTable() {
                this.TableName = "Timeout";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TimeoutDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn valueColumn {
                get {
                    return this.columnvalue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn unitColumn {
                get {
                    return this.columnunit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnvalue = base.Columns["value"];
                this.columnunit = base.Columns["unit"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnunit = new global::System.Data.DataColumn("unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunit);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TimeoutRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TimeoutRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OwnerDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnfirstName;
            
            private global::System.Data.DataColumn columnlastName;
            
            private global::System.Data.DataColumn columngender;
            
            private global::System.Data.DataColumn columnage;
            
            private global::System.Data.DataColumn columnesmdeskRef;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OwnerDataTable() {
                this.TableName = "Owner";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OwnerDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn firstNameColumn {
                get {
                    return this.columnfirstName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastNameColumn {
                get {
                    return this.columnlastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn genderColumn {
                get {
                    return this.columngender;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ageColumn {
                get {
                    return this.columnage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esmdeskRefColumn {
                get {
                    return this.columnesmdeskRef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnfirstName = base.Columns["firstName"];
                this.columnlastName = base.Columns["lastName"];
                this.columngender = base.Columns["gender"];
                this.columnage = base.Columns["age"];
                this.columnesmdeskRef = base.Columns["esmdeskRef"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnfirstName = new global::System.Data.DataColumn("firstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirstName);
                this.columnlastName = new global::System.Data.DataColumn("lastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastName);
                this.columngender = new global::System.Data.DataColumn("gender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngender);
                this.columnage = new global::System.Data.DataColumn("age", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnage);
                this.columnesmdeskRef = new global::System.Data.DataColumn("esmdeskRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesmdeskRef);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OwnerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OwnerRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SurveyRow : global::System.Data.DataRow {
            
            private SurveyDataTable tableSurvey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SurveyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSurvey = ((SurveyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableSurvey.idColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string title {
                get {
                    return ((string)(this[this.tableSurvey.titleColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string introMessage {
                get {
                    return ((string)(this[this.tableSurvey.introMessageColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string endMessage {
                get {
                    return ((string)(this[this.tableSurvey.endMessageColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status {
                get {
                    return ((string)(this[this.tableSurvey.statusColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int immediateAnswers {
                get {
                    return ((int)(this[this.tableSurvey.immediateAnswersColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string esmdeskRef {
                get {
                    return ((string)(this[this.tableSurvey.esmdeskRefColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wsAddr {
                get {
                    return ((string)(this[this.tableSurvey.wsAddrColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RepetitionDelayRow : global::System.Data.DataRow {
            
            private RepetitionDelayDataTable tableRepetitionDelay;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RepetitionDelayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRepetitionDelay = ((RepetitionDelayDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    return ((int)(this[this.tableRepetitionDelay.valueColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string unit {
                get {
                    return ((string)(this[this.tableRepetitionDelay.unitColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ElementDelayRow : global::System.Data.DataRow {
            
            private ElementDelayDataTable tableElementDelay;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ElementDelayRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableElementDelay = ((ElementDelayDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    return ((int)(this[this.tableElementDelay.valueColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string unit {
                get {
                    return ((string)(this[this.tableElementDelay.unitColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupRow : global::System.Data.DataRow {
            
            private GroupDataTable tableGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroup = ((GroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableGroup.idColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string groupName {
                get {
                    return ((string)(this[this.tableGroup.groupNameColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime startDateTime {
                get {
                    return ((global::System.DateTime)(this[this.tableGroup.startDateTimeColumn]));
                }
                set {
                    this[this.tableGroup.startDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int repetitions {
                get {
                    return ((int)(this[this.tableGroup.repetitionsColumn]));
                }
                set {
                    this[this.tableGroup.repetitionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int repDelay {
                get {
                    return ((int)(this[this.tableGroup.repDelayColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int elementDelay {
                get {
                    return ((int)(this[this.tableGroup.elementDelayColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string elementOrder {
                get {
                    return ((string)(this[this.tableGroup.elementOrderColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ElementRow : global::System.Data.DataRow {
            
            private ElementDataTable tableElement;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ElementRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableElement = ((ElementDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableElement.idColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dependencyRef {
                get {
                    return ((int)(this[this.tableElement.dependencyRefColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string elementName {
                get {
                    return ((string)(this[this.tableElement.elementNameColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string elementType {
                get {
                    return ((string)(this[this.tableElement.elementTypeColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inputMethod {
                get {
                    return ((int)(this[this.tableElement.inputMethodColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int timeout {
                get {
                    return ((int)(this[this.tableElement.timeoutColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string signalType {
                get {
                    return ((string)(this[this.tableElement.signalTypeColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string instruction {
                get {
                    return ((string)(this[this.tableElement.instructionColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DependencyRow : global::System.Data.DataRow {
            
            private DependencyDataTable tableDependency;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DependencyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDependency = ((DependencyDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class InputMethodRow : global::System.Data.DataRow {
            
            private InputMethodDataTable tableInputMethod;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InputMethodRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInputMethod = ((InputMethodDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string methodType {
                get {
                    return ((string)(this[this.tableInputMethod.methodTypeColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int option {
                get {
                    return ((int)(this[this.tableInputMethod.optionColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ValueRow : global::System.Data.DataRow {
            
            private ValueDataTable tableValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableValue = ((ValueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string value {
                get {
                    return ((string)(this[this.tableValue.valueColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ResultRow : global::System.Data.DataRow {
            
            private ResultDataTable tableResult;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResult = ((ResultDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableResult.idColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string groupName {
                get {
                    return ((string)(this[this.tableResult.groupNameColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime startDT {
                get {
                    return ((global::System.DateTime)(this[this.tableResult.startDTColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string elementName {
                get {
                    return ((string)(this[this.tableResult.elementNameColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int time {
                get {
                    return ((int)(this[this.tableResult.timeColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status {
                get {
                    return ((string)(this[this.tableResult.statusColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int surveyId {
                get {
                    return ((int)(this[this.tableResult.surveyIdColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AnswerRow : global::System.Data.DataRow {
            
            private AnswerDataTable tableAnswer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnswerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAnswer = ((AnswerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string answer {
                get {
                    return ((string)(this[this.tableAnswer.answerColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TimeoutRow : global::System.Data.DataRow {
            
            private TimeoutDataTable tableTimeout;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TimeoutRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTimeout = ((TimeoutDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    return ((int)(this[this.tableTimeout.valueColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string unit {
                get {
                    return ((string)(this[this.tableTimeout.unitColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OwnerRow : global::System.Data.DataRow {
            
            private OwnerDataTable tableOwner;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OwnerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOwner = ((OwnerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string firstName {
                get {
                    return ((string)(this[this.tableOwner.firstNameColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastName {
                get {
                    return ((string)(this[this.tableOwner.lastNameColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gender {
                get {
                    return ((string)(this[this.tableOwner.genderColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int age {
                get {
                    return ((int)(this[this.tableOwner.ageColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string esmdeskRef {
                get {
                    return ((string)(this[this.tableOwner.esmdeskRefColumn]));
                }
            }
        }
        
        public delegate void SurveyRowChangeEventHandler(object sender, SurveyRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SurveyRowChangeEvent : global::System.EventArgs {
            
            private SurveyRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveyRowChangeEvent(SurveyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveyRow Row {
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
        
        public delegate void RepetitionDelayRowChangeEventHandler(object sender, RepetitionDelayRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RepetitionDelayRowChangeEvent : global::System.EventArgs {
            
            private RepetitionDelayRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RepetitionDelayRowChangeEvent(RepetitionDelayRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RepetitionDelayRow Row {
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
        
        public delegate void ElementDelayRowChangeEventHandler(object sender, ElementDelayRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ElementDelayRowChangeEvent : global::System.EventArgs {
            
            private ElementDelayRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementDelayRowChangeEvent(ElementDelayRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElementDelayRow Row {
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
    }
}
