namespace esmmobile {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SurveyDbDataSet")]
    public partial class SurveyDbDataSet : global::System.Data.DataSet {
        
        private SurveyDataTable tableSurvey;

        private RepetitionDelayDataTable tableRepetitionDelay;

        private ElementDelayDataTable tableElementDelay;

        private GroupDataTable tableGroup;

        private ElementDataTable tableElement;

        private DependencyDataTable tableDependency;

        private InputMethodDataTable tableInputMethod;

        private ValueDataTable tableValue;

        private ResultDataTable tableResult;

        private AnswerDataTable tableAnswer;

        private TimeoutDataTable tableTimeout;

        private OwnerDataTable tableOwner;

        private global::System.Data.DataRelation relationFK_ElementDelay_Group;

        private global::System.Data.DataRelation relationFK_RepetitionDelay_Group;

        private global::System.Data.DataRelation relationFK_Survey_Group;

        private global::System.Data.DataRelation relationFK_Group_Element;

        private global::System.Data.DataRelation relationFK_InputMethod_Element;

        private global::System.Data.DataRelation relationFK_Element_Dependency;

        private global::System.Data.DataRelation relationFK_InputMethod_Value;

        private global::System.Data.DataRelation relationFK_Survey_Result;

        private global::System.Data.DataRelation relationFK_Result_Answer;

        private global::System.Data.DataRelation relationFK_Timeout_Element;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SurveyDbDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SurveyDataTable Survey {
            get {
                return this.tableSurvey;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RepetitionDelayDataTable RepetitionDelay {
            get {
                return this.tableRepetitionDelay;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementDelayDataTable ElementDelay {
            get {
                return this.tableElementDelay;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GroupDataTable Group {
            get {
                return this.tableGroup;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ElementDataTable Element {
            get {
                return this.tableElement;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DependencyDataTable Dependency {
            get {
                return this.tableDependency;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public InputMethodDataTable InputMethod {
            get {
                return this.tableInputMethod;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ValueDataTable Value {
            get {
                return this.tableValue;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResultDataTable Result {
            get {
                return this.tableResult;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AnswerDataTable Answer {
            get {
                return this.tableAnswer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TimeoutDataTable Timeout {
            get {
                return this.tableTimeout;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OwnerDataTable Owner {
            get {
                return this.tableOwner;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SurveyDbDataSet cln = ((SurveyDbDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Survey"] != null)) {
                    base.Tables.Add(new SurveyDataTable(ds.Tables["Survey"]));
                }
                if ((ds.Tables["RepetitionDelay"] != null)) {
                    base.Tables.Add(new RepetitionDelayDataTable(ds.Tables["RepetitionDelay"]));
                }
                if ((ds.Tables["ElementDelay"] != null)) {
                    base.Tables.Add(new ElementDelayDataTable(ds.Tables["ElementDelay"]));
                }
                if ((ds.Tables["Group"] != null)) {
                    base.Tables.Add(new GroupDataTable(ds.Tables["Group"]));
                }
                if ((ds.Tables["Element"] != null)) {
                    base.Tables.Add(new ElementDataTable(ds.Tables["Element"]));
                }
                if ((ds.Tables["Dependency"] != null)) {
                    base.Tables.Add(new DependencyDataTable(ds.Tables["Dependency"]));
                }
                if ((ds.Tables["InputMethod"] != null)) {
                    base.Tables.Add(new InputMethodDataTable(ds.Tables["InputMethod"]));
                }
                if ((ds.Tables["Value"] != null)) {
                    base.Tables.Add(new ValueDataTable(ds.Tables["Value"]));
                }
                if ((ds.Tables["Result"] != null)) {
                    base.Tables.Add(new ResultDataTable(ds.Tables["Result"]));
                }
                if ((ds.Tables["Answer"] != null)) {
                    base.Tables.Add(new AnswerDataTable(ds.Tables["Answer"]));
                }
                if ((ds.Tables["Timeout"] != null)) {
                    base.Tables.Add(new TimeoutDataTable(ds.Tables["Timeout"]));
                }
                if ((ds.Tables["Owner"] != null)) {
                    base.Tables.Add(new OwnerDataTable(ds.Tables["Owner"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableSurvey = ((SurveyDataTable)(base.Tables["Survey"]));
            if ((initTable == true)) {
                if ((this.tableSurvey != null)) {
                    this.tableSurvey.InitVars();
                }
            }
            this.tableRepetitionDelay = ((RepetitionDelayDataTable)(base.Tables["RepetitionDelay"]));
            if ((initTable == true)) {
                if ((this.tableRepetitionDelay != null)) {
                    this.tableRepetitionDelay.InitVars();
                }
            }
            this.tableElementDelay = ((ElementDelayDataTable)(base.Tables["ElementDelay"]));
            if ((initTable == true)) {
                if ((this.tableElementDelay != null)) {
                    this.tableElementDelay.InitVars();
                }
            }
            this.tableGroup = ((GroupDataTable)(base.Tables["Group"]));
            if ((initTable == true)) {
                if ((this.tableGroup != null)) {
                    this.tableGroup.InitVars();
                }
            }
            this.tableElement = ((ElementDataTable)(base.Tables["Element"]));
            if ((initTable == true)) {
                if ((this.tableElement != null)) {
                    this.tableElement.InitVars();
                }
            }
            this.tableDependency = ((DependencyDataTable)(base.Tables["Dependency"]));
            if ((initTable == true)) {
                if ((this.tableDependency != null)) {
                    this.tableDependency.InitVars();
                }
            }
            this.tableInputMethod = ((InputMethodDataTable)(base.Tables["InputMethod"]));
            if ((initTable == true)) {
                if ((this.tableInputMethod != null)) {
                    this.tableInputMethod.InitVars();
                }
            }
            this.tableValue = ((ValueDataTable)(base.Tables["Value"]));
            if ((initTable == true)) {
                if ((this.tableValue != null)) {
                    this.tableValue.InitVars();
                }
            }
            this.tableResult = ((ResultDataTable)(base.Tables["Result"]));
            if ((initTable == true)) {
                if ((this.tableResult != null)) {
                    this.tableResult.InitVars();
                }
            }
            this.tableAnswer = ((AnswerDataTable)(base.Tables["Answer"]));
            if ((initTable == true)) {
                if ((this.tableAnswer != null)) {
                    this.tableAnswer.InitVars();
                }
            }
            this.tableTimeout = ((TimeoutDataTable)(base.Tables["Timeout"]));
            if ((initTable == true)) {
                if ((this.tableTimeout != null)) {
                    this.tableTimeout.InitVars();
                }
            }
            this.tableOwner = ((OwnerDataTable)(base.Tables["Owner"]));
            if ((initTable == true)) {
                if ((this.tableOwner != null)) {
                    this.tableOwner.InitVars();
                }
            }
            this.relationFK_ElementDelay_Group = base.Relations["FK_ElementDelay_Group"];
            this.relationFK_RepetitionDelay_Group = base.Relations["FK_RepetitionDelay_Group"];
            this.relationFK_Survey_Group = base.Relations["FK_Survey_Group"];
            this.relationFK_Group_Element = base.Relations["FK_Group_Element"];
            this.relationFK_InputMethod_Element = base.Relations["FK_InputMethod_Element"];
            this.relationFK_Element_Dependency = base.Relations["FK_Element_Dependency"];
            this.relationFK_InputMethod_Value = base.Relations["FK_InputMethod_Value"];
            this.relationFK_Survey_Result = base.Relations["FK_Survey_Result"];
            this.relationFK_Result_Answer = base.Relations["FK_Result_Answer"];
            this.relationFK_Timeout_Element = base.Relations["FK_Timeout_Element"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SurveyDbDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SurveyDbDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSurvey = new SurveyDataTable();
            base.Tables.Add(this.tableSurvey);
            this.tableRepetitionDelay = new RepetitionDelayDataTable();
            base.Tables.Add(this.tableRepetitionDelay);
            this.tableElementDelay = new ElementDelayDataTable();
            base.Tables.Add(this.tableElementDelay);
            this.tableGroup = new GroupDataTable();
            base.Tables.Add(this.tableGroup);
            this.tableElement = new ElementDataTable();
            base.Tables.Add(this.tableElement);
            this.tableDependency = new DependencyDataTable();
            base.Tables.Add(this.tableDependency);
            this.tableInputMethod = new InputMethodDataTable();
            base.Tables.Add(this.tableInputMethod);
            this.tableValue = new ValueDataTable();
            base.Tables.Add(this.tableValue);
            this.tableResult = new ResultDataTable();
            base.Tables.Add(this.tableResult);
            this.tableAnswer = new AnswerDataTable();
            base.Tables.Add(this.tableAnswer);
            this.tableTimeout = new TimeoutDataTable();
            base.Tables.Add(this.tableTimeout);
            this.tableOwner = new OwnerDataTable();
            base.Tables.Add(this.tableOwner);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ElementDelay_Group", new global::System.Data.DataColumn[] {
                        this.tableElementDelay.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.elementDelayColumn});
            this.tableGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RepetitionDelay_Group", new global::System.Data.DataColumn[] {
                        this.tableRepetitionDelay.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.repDelayColumn});
            this.tableGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Survey_Group", new global::System.Data.DataColumn[] {
                        this.tableSurvey.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.surveyIdColumn});
            this.tableGroup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Group_Element", new global::System.Data.DataColumn[] {
                        this.tableGroup.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableElement.groupIdColumn});
            this.tableElement.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_InputMethod_Element", new global::System.Data.DataColumn[] {
                        this.tableInputMethod.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableElement.inputMethodColumn});
            this.tableElement.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Timeout_Element", new global::System.Data.DataColumn[] {
                        this.tableTimeout.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableElement.timeoutColumn});
            this.tableElement.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Element_Dependency", new global::System.Data.DataColumn[] {
                        this.tableElement.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableDependency.elementIdColumn});
            this.tableDependency.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_InputMethod_Value", new global::System.Data.DataColumn[] {
                        this.tableInputMethod.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableValue.parentIdColumn});
            this.tableValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Survey_Result", new global::System.Data.DataColumn[] {
                        this.tableSurvey.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableResult.surveyIdColumn});
            this.tableResult.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Result_Answer", new global::System.Data.DataColumn[] {
                        this.tableResult.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableAnswer.parentIdColumn});
            this.tableAnswer.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_ElementDelay_Group = new global::System.Data.DataRelation("FK_ElementDelay_Group", new global::System.Data.DataColumn[] {
                        this.tableElementDelay.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.elementDelayColumn}, false);
            this.Relations.Add(this.relationFK_ElementDelay_Group);
            this.relationFK_RepetitionDelay_Group = new global::System.Data.DataRelation("FK_RepetitionDelay_Group", new global::System.Data.DataColumn[] {
                        this.tableRepetitionDelay.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.repDelayColumn}, false);
            this.Relations.Add(this.relationFK_RepetitionDelay_Group);
            this.relationFK_Survey_Group = new global::System.Data.DataRelation("FK_Survey_Group", new global::System.Data.DataColumn[] {
                        this.tableSurvey.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.surveyIdColumn}, false);
            this.Relations.Add(this.relationFK_Survey_Group);
            this.relationFK_Group_Element = new global::System.Data.DataRelation("FK_Group_Element", new global::System.Data.DataColumn[] {
                        this.tableGroup.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableElement.groupIdColumn}, false);
            this.Relations.Add(this.relationFK_Group_Element);
            this.relationFK_InputMethod_Element = new global::System.Data.DataRelation("FK_InputMethod_Element", new global::System.Data.DataColumn[] {
                        this.tableInputMethod.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableElement.inputMethodColumn}, false);
            this.Relations.Add(this.relationFK_InputMethod_Element);
            this.relationFK_Timeout_Element = new global::System.Data.DataRelation("FK_Timeout_Element", new global::System.Data.DataColumn[] {
                        this.tableTimeout.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableElement.timeoutColumn}, false);
            this.Relations.Add(this.relationFK_Timeout_Element);
            this.relationFK_Element_Dependency = new global::System.Data.DataRelation("FK_Element_Dependency", new global::System.Data.DataColumn[] {
                        this.tableElement.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableDependency.elementIdColumn}, false);
            this.Relations.Add(this.relationFK_Element_Dependency);
            this.relationFK_InputMethod_Value = new global::System.Data.DataRelation("FK_InputMethod_Value", new global::System.Data.DataColumn[] {
                        this.tableInputMethod.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableValue.parentIdColumn}, false);
            this.Relations.Add(this.relationFK_InputMethod_Value);
            this.relationFK_Survey_Result = new global::System.Data.DataRelation("FK_Survey_Result", new global::System.Data.DataColumn[] {
                        this.tableSurvey.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableResult.surveyIdColumn}, false);
            this.Relations.Add(this.relationFK_Survey_Result);
            this.relationFK_Result_Answer = new global::System.Data.DataRelation("FK_Result_Answer", new global::System.Data.DataColumn[] {
                        this.tableResult.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableAnswer.parentIdColumn}, false);
            this.Relations.Add(this.relationFK_Result_Answer);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSurvey() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRepetitionDelay() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeElementDelay() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGroup() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeElement() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDependency() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeInputMethod() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeValue() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeResult() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAnswer() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTimeout() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOwner() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SurveyDbDataSet ds = new SurveyDbDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SurveyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columntitle;
            
            private global::System.Data.DataColumn columnauthor;
            
            private global::System.Data.DataColumn columnreceived;
            
            private global::System.Data.DataColumn columnintroMessage;
            
            private global::System.Data.DataColumn columnendMessage;
            
            private global::System.Data.DataColumn columnstatus;

            private global::System.Data.DataColumn columnimmediateAnswers;

            private global::System.Data.DataColumn columnesmdeskRef;

            private global::System.Data.DataColumn columnwsAddr;

            private SurveyRowChangeEventHandler surveyRowChangingHandler;

            private SurveyRowChangeEventHandler surveyRowChangedHandler;

            private SurveyRowChangeEventHandler surveyRowDeletingHandler;

            private SurveyRowChangeEventHandler surveyRowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveyDataTable() {
                this.TableName = "Survey";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SurveyDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn titleColumn {
                get {
                    return this.columntitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn authorColumn {
                get {
                    return this.columnauthor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn receivedColumn {
                get {
                    return this.columnreceived;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn introMessageColumn {
                get {
                    return this.columnintroMessage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn endMessageColumn {
                get {
                    return this.columnendMessage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }
        }
    }
}
#pragma warning restore 1591
