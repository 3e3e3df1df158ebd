namespace esmmobile {
    using System;


    public partial class SurveyDbDataSet : System.Data.DataSet {
        public partial class SurveyDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn immediateAnswersColumn {
                get {
                    return this.columnimmediateAnswers;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn esmdeskRefColumn {
                get {
                    return this.columnesmdeskRef;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn wsAddrColumn {
                get {
                    return this.columnwsAddr;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public SurveyRow this[int index] {
                get {
                    return ((SurveyRow)(this.Rows[index]));
                }
            }
            public event SurveyRowChangeEventHandler SurveyRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.surveyRowChangingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.surveyRowChangingHandler -= value;
                }
            }
            public event SurveyRowChangeEventHandler SurveyRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.surveyRowChangedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.surveyRowChangedHandler -= value;
                }
            }
            public event SurveyRowChangeEventHandler SurveyRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.surveyRowDeletingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.surveyRowDeletingHandler -= value;
                }
            }
            public event SurveyRowChangeEventHandler SurveyRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.surveyRowDeletedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.surveyRowDeletedHandler -= value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddSurveyRow(SurveyRow row) {
                this.Rows.Add(row);
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public SurveyRow AddSurveyRow(string title, string author, System.DateTime received, string introMessage, string endMessage, string status, int immediateAnswers, string esmdeskRef, string wsAddr) {
                SurveyRow rowSurveyRow = ((SurveyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        title,
                        author,
                        received,
                        introMessage,
                        endMessage,
                        status,
                        immediateAnswers,
                        esmdeskRef,
                        wsAddr};
                rowSurveyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSurveyRow);
                return rowSurveyRow;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public SurveyRow FindByid(int id) {
                return ((SurveyRow)(this.Rows.Find(new object[] {
                            id})));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public override System.Data.DataTable Clone() {
                SurveyDataTable cln = ((SurveyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataTable CreateInstance() {
                return new SurveyDataTable();
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntitle = base.Columns["title"];
                this.columnauthor = base.Columns["author"];
                this.columnreceived = base.Columns["received"];
                this.columnintroMessage = base.Columns["introMessage"];
                this.columnendMessage = base.Columns["endMessage"];
                this.columnstatus = base.Columns["status"];
                this.columnimmediateAnswers = base.Columns["immediateAnswers"];
                this.columnesmdeskRef = base.Columns["esmdeskRef"];
                this.columnwsAddr = base.Columns["wsAddr"];
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnid = new System.Data.DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columntitle = new System.Data.DataColumn("title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columnauthor = new System.Data.DataColumn("author", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnauthor);
                this.columnreceived = new System.Data.DataColumn("received", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnreceived);
                this.columnintroMessage = new System.Data.DataColumn("introMessage", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnintroMessage);
                this.columnendMessage = new System.Data.DataColumn("endMessage", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnendMessage);
                this.columnstatus = new System.Data.DataColumn("status", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columnimmediateAnswers = new System.Data.DataColumn("immediateAnswers", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnimmediateAnswers);
                this.columnesmdeskRef = new System.Data.DataColumn("esmdeskRef", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnesmdeskRef);
                this.columnwsAddr = new System.Data.DataColumn("wsAddr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnwsAddr);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columntitle.MaxLength = 100;
                this.columnauthor.MaxLength = 100;
                this.columnintroMessage.MaxLength = 500;
                this.columnendMessage.MaxLength = 500;
                this.columnstatus.MaxLength = 100;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public SurveyRow NewSurveyRow() {
                return ((SurveyRow)(this.NewRow()));
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new SurveyRow(builder);
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(SurveyRow);
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.surveyRowChangedHandler != null)) {
                    this.surveyRowChangedHandler(this, new SurveyRowChangeEvent(((SurveyRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.surveyRowChangingHandler != null)) {
                    this.surveyRowChangingHandler(this, new SurveyRowChangeEvent(((SurveyRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.surveyRowDeletedHandler != null)) {
                    this.surveyRowDeletedHandler(this, new SurveyRowChangeEvent(((SurveyRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.surveyRowDeletingHandler != null)) {
                    this.surveyRowDeletingHandler(this, new SurveyRowChangeEvent(((SurveyRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSurveyRow(SurveyRow row) {
                this.Rows.Remove(row);
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                SurveyDbDataSet ds = new SurveyDbDataSet();
                xs.Add(ds.GetSchemaSerializable());
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SurveyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }


        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class RepetitionDelayDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            
            private System.Data.DataColumn columnid;
            
            private System.Data.DataColumn columnvalue;

            private System.Data.DataColumn columnunit;

            public event RepetitionDelayRowChangeEventHandler RepetitionDelayRowChanging;
            
            public event RepetitionDelayRowChangeEventHandler RepetitionDelayRowChanged;

            public event RepetitionDelayRowChangeEventHandler RepetitionDelayRowDeleting;
            
            public event RepetitionDelayRowChangeEventHandler RepetitionDelayRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode()]
            public RepetitionDelayDataTable() {
                this.TableName = "RepetitionDelay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal RepetitionDelayDataTable(System.Data.DataTable table) {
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
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn valueColumn {
                get {
                    return this.columnvalue;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn unitColumn {
                get {
                    return this.columnunit;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            

            [System.Diagnostics.DebuggerNonUserCode()]
            public RepetitionDelayRow this[int index] {
                get {
                    return ((RepetitionDelayRow)(this.Rows[index]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddRepetitionDelayRow(RepetitionDelayRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public RepetitionDelayRow AddRepetitionDelayRow(int value, string unit) {
                RepetitionDelayRow rowRepetitionDelayRow = ((RepetitionDelayRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        value,
                        unit};
                rowRepetitionDelayRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRepetitionDelayRow);
                return rowRepetitionDelayRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public RepetitionDelayRow FindByid(int id) {
                return ((RepetitionDelayRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public override System.Data.DataTable Clone() {
                RepetitionDelayDataTable cln = ((RepetitionDelayDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataTable CreateInstance() {
                return new RepetitionDelayDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnvalue = base.Columns["value"];
                this.columnunit = base.Columns["unit"];
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnid = new System.Data.DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnvalue = new System.Data.DataColumn("value", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnunit = new System.Data.DataColumn("unit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnunit);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnunit.MaxLength = 100;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public RepetitionDelayRow NewRepetitionDelayRow() {
                return ((RepetitionDelayRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new RepetitionDelayRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(RepetitionDelayRow);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RepetitionDelayRowChanged != null)) {
                    this.RepetitionDelayRowChanged(this, new RepetitionDelayRowChangeEvent(((RepetitionDelayRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RepetitionDelayRowChanging != null)) {
                    this.RepetitionDelayRowChanging(this, new RepetitionDelayRowChangeEvent(((RepetitionDelayRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RepetitionDelayRowDeleted != null)) {
                    this.RepetitionDelayRowDeleted(this, new RepetitionDelayRowChangeEvent(((RepetitionDelayRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RepetitionDelayRowDeleting != null)) {
                    this.RepetitionDelayRowDeleting(this, new RepetitionDelayRowChangeEvent(((RepetitionDelayRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveRepetitionDelayRow(RepetitionDelayRow row) {
                this.Rows.Remove(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                SurveyDbDataSet ds = new SurveyDbDataSet();
                xs.Add(ds.GetSchemaSerializable());
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RepetitionDelayDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ElementDelayDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            private System.Data.DataColumn columnid;
            
            private System.Data.DataColumn columnvalue;
            
            private System.Data.DataColumn columnunit;
            
            public event ElementDelayRowChangeEventHandler ElementDelayRowChanging;
            
            public event ElementDelayRowChangeEventHandler ElementDelayRowChanged;
            
            public event ElementDelayRowChangeEventHandler ElementDelayRowDeleting;
            
            public event ElementDelayRowChangeEventHandler ElementDelayRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode()]
            public ElementDelayDataTable() {
                this.TableName = "ElementDelay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal ElementDelayDataTable(System.Data.DataTable table) {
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
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn valueColumn {
                get {
                    return this.columnvalue;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn unitColumn {
                get {
                    return this.columnunit;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public ElementDelayRow this[int index] {
                get {
                    return ((ElementDelayRow)(this.Rows[index]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddElementDelayRow(ElementDelayRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public ElementDelayRow AddElementDelayRow(int value, string unit) {
                ElementDelayRow rowElementDelayRow = ((ElementDelayRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        value,
                        unit};
                rowElementDelayRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowElementDelayRow);
                return rowElementDelayRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public ElementDelayRow FindByid(int id) {
                return ((ElementDelayRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public override System.Data.DataTable Clone() {
                ElementDelayDataTable cln = ((ElementDelayDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataTable CreateInstance() {
                return new ElementDelayDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnvalue = base.Columns["value"];
                this.columnunit = base.Columns["unit"];
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnid = new System.Data.DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnvalue = new System.Data.DataColumn("value", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnunit = new System.Data.DataColumn("unit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnunit);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnunit.MaxLength = 100;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public ElementDelayRow NewElementDelayRow() {
                return ((ElementDelayRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new ElementDelayRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(ElementDelayRow);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ElementDelayRowChanged != null)) {
                    this.ElementDelayRowChanged(this, new ElementDelayRowChangeEvent(((ElementDelayRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
#pragma warning restore 1591
