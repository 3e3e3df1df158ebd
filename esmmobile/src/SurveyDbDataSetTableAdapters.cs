/*
 * Gives the program typed access to its SQLite survey database. Each adapter subclass holds the
 * SQL for one table and passes it, with its arguments in order, to the shared base helpers Fill,
 * NextId, Execute and Count. Those helpers build a parameterized command on the adapter's own
 * lazily created connection, whose first use runs the schema script when the database file is
 * missing. Execute and Count open and close the connection around each statement, and Fill leaves
 * opening to the data adapter, so no adapter holds the file open between calls. Queries return
 * freshly created typed tables, and writes return the number of rows affected.
 */
namespace esmmobile.SurveyDbDataSetTableAdapters {
    using System;
    using System.Data;
    using System.IO;
    using Mono.Data.Sqlite;
    using Microsoft.Practices.Mobile.Configuration;
    
    
    /// <summary>
    ///The plumbing that the TableAdapters of SurveyDbDataSet share. The survey database is an SQLite file beside the
    ///program; the first connection creates it from the schema SurveyDb.sql when it is missing. Every value reaches
    ///the SQL as a parameter @p0, @p1, ... in the order given.
    ///</summary>
    public abstract class SurveyDbTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Static, so every adapter instance in the process shares it. Two adapters making their
        /// first connection at once therefore cannot both find the file missing and both run the
        /// schema script.
        /// </summary>
        private static readonly object createLock = new object();
        
        /// <summary>
        /// Created on the first read of Connection and then reused by every command of this
        /// adapter; each adapter instance has its own.
        /// </summary>
        private SqliteConnection _connection;
        
        private bool _clearBeforeFill = true;
        
        /// <summary>
        /// Every helper reaches the connection through this getter, so the first call on a new
        /// adapter also creates a missing database.
        /// </summary>
        internal SqliteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitConnection() {
            string file = Path.Combine(DirectoryUtils.BaseDirectory, "SurveyDb.db");
            // The field must be set before the schema script runs below, because Execute reads
            // Connection; with the field still null, the getter would call InitConnection again
            // and recurse.
            this._connection = new SqliteConnection("Data Source=" + file);
            lock (createLock) {
                // The existence check and the schema run sit under the same lock, so together they
                // act as one step.
                if (!File.Exists(file)) {
                    this.Execute(File.ReadAllText(Path.Combine(DirectoryUtils.BaseDirectory, "SurveyDb.sql")));
                }
            }
        }
        
        private SqliteCommand CreateCommand(string sql, object[] values) {
            SqliteCommand command = new SqliteCommand(sql, this.Connection);
            for (int i = 0; (i < values.Length); i = (i + 1)) {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }
        
        /// <summary>
        ///Fills the typed table with the rows of the query; SQLite's 64-bit integers come out as the table's column types.
        ///</summary>
        protected TTable Fill<TTable>(TTable table, string sql, params object[] values) where TTable : DataTable {
            // The command and the data adapter are disposed once the rows are in, but the
            // connection is not, so later calls can reuse it. The data adapter opens the closed
            // connection for the fill, closes it again, and appends rows to whatever the table
            // already holds.
            using (SqliteCommand command = this.CreateCommand(sql, values)) {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command)) {
                    adapter.Fill(table);
                }
            }
            return table;
        }
        
        /// <summary>
        ///The id that the next Insert into the table gives: its keys are AUTOINCREMENT, so SQLite never gives an id twice
        ///and the next is one past the table's seq in sqlite_sequence (1 while the table has had no row).
        ///</summary>
        protected TTable NextId<TTable>(TTable table, string name) where TTable : DataTable {
            // Once ids up to 3 have been given, sqlite_sequence holds seq 3 for the table and the
            // query yields 4. For a table never inserted into there is no row, so the subquery
            // gives NULL, IFNULL turns it into 0 and the result is 1. The data adapter adds the
            // nextId column to the typed table after the table's own columns.
            return this.Fill(table, "SELECT IFNULL((SELECT seq FROM sqlite_sequence WHERE name = @p0), 0) + 1 AS nextId", name);
        }
        
        /// <summary>
        /// Opens the connection only for this one statement and closes it in finally, so a failing
        /// statement still leaves it closed for the next call. Returns the count of rows changed,
        /// which is 0 when the WHERE clause matches nothing.
        /// </summary>
        protected int Execute(string sql, params object[] values) {
            using (SqliteCommand command = this.CreateCommand(sql, values)) {
                this.Connection.Open();
                try {
                    return command.ExecuteNonQuery();
                }
                finally {
                    this.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Returns the first column of the first row as an int, or null when the query yields no
        /// row or a NULL. SQLite returns integers as 64-bit values, which Convert.ToInt32 narrows;
        /// a value above int.MaxValue throws OverflowException. The COUNT(*) queries that the
        /// subclasses pass always yield one row, so for them the result is a number, 0 when nothing
        /// matches.
        /// </summary>
        protected int? Count(string sql, params object[] values) {
            using (SqliteCommand command = this.CreateCommand(sql, values)) {
                this.Connection.Open();
                try {
                    object value = command.ExecuteScalar();
                    if (((value == null) || (value is DBNull))) {
                        return null;
                    }
                    return Convert.ToInt32(value);
                }
                finally {
                    this.Connection.Close();
                }
            }
        }
    }
    
    /// <summary>
    ///Surveys received. GetNextId returns one row whose last column is the id that the next Insert gives.
    ///</summary>
    public partial class SurveyTableAdapter : SurveyDbTableAdapter {
        
        /// <summary>
        /// Shared by GetSurvey, GetSurveyStatus, GetEndMessage and GetImmediateAnswers. All four
        /// return the survey's whole row, and callers read the column they need from it.
        /// </summary>
        private const string SelectById = "SELECT * FROM Survey WHERE id = @p0";
        
        public virtual SurveyDbDataSet.SurveyDataTable GetNextId() {
            return this.NextId(new SurveyDbDataSet.SurveyDataTable(), "Survey");
        }
        
        public virtual int Insert(string title, string author, DateTime received, string introMessage, string endMessage, string status, int immediateAnswers, string esmdeskRef, string wsAddr) {
            return this.Execute("INSERT INTO Survey (title, author, received, introMessage, endMessage, status, immediateAnswers, esmdeskRef, wsAddr) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", title, author, received, introMessage, endMessage, status, immediateAnswers, esmdeskRef, wsAddr);
        }
        
        public virtual SurveyDbDataSet.SurveyDataTable GetSurvey(int id) {
            return this.Fill(new SurveyDbDataSet.SurveyDataTable(), SelectById, id);
        }
        
        public virtual SurveyDbDataSet.SurveyDataTable GetSurveyByStatus(string status) {
            // Returns every survey whose status equals the argument exactly, or an empty table
            // when none does.
            return this.Fill(new SurveyDbDataSet.SurveyDataTable(), "SELECT * FROM Survey WHERE status = @p0", status);
        }
        
        public virtual SurveyDbDataSet.SurveyDataTable GetSurveyStatus(int id) {
            return this.Fill(new SurveyDbDataSet.SurveyDataTable(), SelectById, id);
        }
        
        public virtual int SetNewStatus(string status, int id) {
            // Returns 1 when a survey with that id exists and 0 when none does.
            return this.Execute("UPDATE Survey SET status = @p0 WHERE id = @p1", status, id);
        }
        
        public virtual SurveyDbDataSet.SurveyDataTable GetEndMessage(int id) {
            return this.Fill(new SurveyDbDataSet.SurveyDataTable(), SelectById, id);
        }
        
        public virtual SurveyDbDataSet.SurveyDataTable GetImmediateAnswers(int id) {
            return this.Fill(new SurveyDbDataSet.SurveyDataTable(), SelectById, id);
        }
    }
    
    /// <summary>
    ///The participant who owns this phone; esmdeskRef is empty until the server's participant id arrives.
    ///</summary>
    public partial class OwnerTableAdapter : SurveyDbTableAdapter {
        
        public virtual SurveyDbDataSet.OwnerDataTable GetOwnerInfo() {
            // Ordered by id, so the first row is the earliest owner inserted. The table is empty
            // until InsertOwnerInfo has run.
            return this.Fill(new SurveyDbDataSet.OwnerDataTable(), "SELECT * FROM Owner ORDER BY id");
        }
        
        public virtual int InsertOwnerInfo(string firstName, string lastName, string gender, int age) {
            // esmdeskRef is written as a literal rather than a parameter, so only the four
            // arguments bind, as @p0 to @p3.
            return this.Execute("INSERT INTO Owner (firstName, lastName, gender, age, esmdeskRef) VALUES (@p0, @p1, @p2, @p3, '')", firstName, lastName, gender, age);
        }
        
        public virtual int SetEsmDeskRef(string esmdeskRef) {
            // Has no WHERE clause, so it writes the reference into every Owner row and returns how
            // many rows there were.
            return this.Execute("UPDATE Owner SET esmdeskRef = @p0", esmdeskRef);
        }
    }
    
    public partial class RepetitionDelayTableAdapter : SurveyDbTableAdapter {
        
        public virtual SurveyDbDataSet.RepetitionDelayDataTable GetNextId() {
            return this.NextId(new SurveyDbDataSet.RepetitionDelayDataTable(), "RepetitionDelay");
        }
        
        public virtual int Insert(int value, string unit) {
            return this.Execute("INSERT INTO RepetitionDelay (value, unit) VALUES (@p0, @p1)", value, unit);
        }
        
        public virtual SurveyDbDataSet.RepetitionDelayDataTable GetRepetitionDelay(int id) {
            return this.Fill(new SurveyDbDataSet.RepetitionDelayDataTable(), "SELECT * FROM RepetitionDelay WHERE id = @p0", id);
        }
        
        public virtual int DeleteRepetitionDelay(int id) {
            // Returns 0 when no row has that id; rows in other tables that refer to the id are not
            // touched here.
            return this.Execute("DELETE FROM RepetitionDelay WHERE id = @p0", id);
        }
    }
    
    public partial class ElementDelayTableAdapter : SurveyDbTableAdapter {
        
        public virtual SurveyDbDataSet.ElementDelayDataTable GetNextId() {
            return this.NextId(new SurveyDbDataSet.ElementDelayDataTable(), "ElementDelay");
        }
        
        public virtual int Insert(int value, string unit) {
            return this.Execute("INSERT INTO ElementDelay (value, unit) VALUES (@p0, @p1)", value, unit);
        }
        
        public virtual SurveyDbDataSet.ElementDelayDataTable GetElementDelay(int id) {
            return this.Fill(new SurveyDbDataSet.ElementDelayDataTable(), "SELECT * FROM ElementDelay WHERE id = @p0", id);
        }
        
        public virtual int DeleteElementDelay(int id) {
            return this.Execute("DELETE FROM ElementDelay WHERE id = @p0", id);
        }
    }
    
    public partial class TimeoutTableAdapter : SurveyDbTableAdapter {
        
        public virtual SurveyDbDataSet.TimeoutDataTable GetNextId() {
            return this.NextId(new SurveyDbDataSet.TimeoutDataTable(), "Timeout");
        }
        
        public virtual int Insert(int value, string unit) {
            return this.Execute("INSERT INTO Timeout (value, unit) VALUES (@p0, @p1)", value, unit);
        }
        
        public virtual SurveyDbDataSet.TimeoutDataTable GetTimeout(int id) {
            return this.Fill(new SurveyDbDataSet.TimeoutDataTable(), "SELECT * FROM Timeout WHERE id = @p0", id);
        }
        
        public virtual int DeleteTimeout(int id) {
            return this.Execute("DELETE FROM Timeout WHERE id = @p0", id);
        }
    }
    
    /// <summary>
    ///A survey's groups. hasRun marks the groups run since the last ResetHasRun; the next group is the earliest of the others.
    ///</summary>
    public partial class GroupTableAdapter : SurveyDbTableAdapter {
        
        public virtual SurveyDbDataSet.GroupDataTable GetNextId() {
            return this.NextId(new SurveyDbDataSet.GroupDataTable(), "Group");
        }
        
        public virtual int Insert(int surveyId, string groupName, DateTime startDateTime, int repetitions, int repDelay, int elementDelay, string elementOrder) {
            // Group is an SQL keyword, so the table name is bracketed in every statement of this
            // adapter. The NextId call above passes the bare name, because there it is a value
            // compared with sqlite_sequence rather than an identifier.
            return this.Execute("INSERT INTO [Group] (surveyId, groupName, startDateTime, repetitions, repDelay, elementDelay, elementOrder) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", surveyId, groupName, startDateTime, repetitions, repDelay, elementDelay, elementOrder);
        }
        
        public virtual SurveyDbDataSet.GroupDataTable GetGroupsForSurvey(int surveyId) {
            // Ordered by id, so groups come back in the order they were inserted.
            return this.Fill(new SurveyDbDataSet.GroupDataTable(), "SELECT * FROM [Group] WHERE surveyId = @p0 ORDER BY id", surveyId);
        }
        
        public virtual SurveyDbDataSet.GroupDataTable GetNextGroup(int surveyId) {
            // Only groups not yet run are candidates, earliest startDateTime first with id
            // breaking ties. With groups 1 (09:00, run), 2 (10:00) and 3 (08:30), group 3 comes
            // first. An empty table means every group of the survey has run.
            return this.Fill(new SurveyDbDataSet.GroupDataTable(), "SELECT * FROM [Group] WHERE surveyId = @p0 AND hasRun = 0 ORDER BY startDateTime, id", surveyId);
        }
        
        public virtual int SetHasRun(int hasRun, int id) {
            // hasRun is passed as an int, 1 for run and 0 for not run, to match the hasRun = 0
            // test in GetNextGroup.
            return this.Execute("UPDATE [Group] SET hasRun = @p0 WHERE id = @p1", hasRun, id);
        }
        
        public virtual int ResetHasRun(int surveyId) {
            // Clears the mark on all of the survey's groups at once, so GetNextGroup again
            // considers every group.
            return this.Execute("UPDATE [Group] SET hasRun = 0 WHERE surveyId = @p0", surveyId);
        }
        
        public virtual int DecrementRepetitions(int id) {
            // SQLite does the subtraction inside one statement, with no read back first. No lower
            // bound is applied here, so a group at 0 goes to -1.
            return this.Execute("UPDATE [Group] SET repetitions = repetitions - 1 WHERE id = @p0", id);
        }
        
        public virtual int SetStartDateTime(DateTime startDateTime, int id) {
            return this.Execute("UPDATE [Group] SET startDateTime = @p0 WHERE id = @p1", startDateTime, id);
        }
        
        public virtual int DeleteGroup(int id) {
            return this.Execute("DELETE FROM [Group] WHERE id = @p0", id);
        }
    }
    
    /// <summary>
    ///A group's elements, in stored order. hasRun marks the elements run in the group's current repetition.
    ///</summary>
    public partial class ElementTableAdapter : SurveyDbTableAdapter {
        
        public virtual SurveyDbDataSet.ElementDataTable GetNextId() {
            return this.NextId(new SurveyDbDataSet.ElementDataTable(), "Element");
        }
        
        public virtual int Insert(int dependencyRef, string elementName, string elementType, int dependants, int inputMethod, int? timeout, string signalType, int groupId, string instruction) {
            // timeout is the only nullable argument; a null is bound as SQL NULL through
            // CreateCommand.
            return this.Execute("INSERT INTO Element (dependencyRef, elementName, elementType, dependants, inputMethod, timeout, signalType, groupId, instruction) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", dependencyRef, elementName, elementType, dependants, inputMethod, timeout, signalType, groupId, instruction);
        }
        
        public virtual SurveyDbDataSet.ElementDataTable GetNextElement(int groupId) {
            // Unlike GetNextGroup, this orders by id only, so elements run in insertion order. The
            // table is empty once every element of the group has run.
            return this.Fill(new SurveyDbDataSet.ElementDataTable(), "SELECT * FROM Element WHERE groupId = @p0 AND hasRun = 0 ORDER BY id", groupId);
        }
        
        public virtual int? GetNumElementsForGroup(int groupId) {
            // Counts every element of the group, run or not, and gives 0 for a group without
            // elements.
            return this.Count("SELECT COUNT(*) FROM Element WHERE groupId = @p0", groupId);
        }
        
        public virtual int SetHasRun(int hasRun, int id) {
            return this.Execute("UPDATE Element SET hasRun = @p0 WHERE id = @p1", hasRun, id);
        }
        
        public virtual int ResetHasRun(int groupId) {
            // Starts a new repetition of the group: afterwards GetNextElement returns every
            // element again.
            return this.Execute("UPDATE Element SET hasRun = 0 WHERE groupId = @p0", groupId);
        }
        
        public virtual int DeleteElement(int id) {
            return this.Execute("DELETE FROM Element WHERE id = @p0", id);
        }
    }
    
    public partial class InputMethodTableAdapter : SurveyDbTableAdapter {
        
        public virtual SurveyDbDataSet.InputMethodDataTable GetNextId() {
            return this.NextId(new SurveyDbDataSet.InputMethodDataTable(), "InputMethod");
        }
        
        public virtual int Insert(string methodType, int option) {
            return this.Execute("INSERT INTO InputMethod (methodType, option) VALUES (@p0, @p1)", methodType, option);
        }
        
        public virtual SurveyDbDataSet.InputMethodDataTable GetInputMethod(int id) {
            return this.Fill(new SurveyDbDataSet.InputMethodDataTable(), "SELECT * FROM InputMethod WHERE id = @p0", id);
        }
        
        public virtual int DeleteInputMethod(int id) {
            return this.Execute("DELETE FROM InputMethod WHERE id = @p0", id);
        }
    }
    
    public partial class ValueTableAdapter : SurveyDbTableAdapter {
        
        public virtual int Insert(int parentId, string value) {
            return this.Execute("INSERT INTO Value (parentId, value) VALUES (@p0, @p1)", parentId, value);
        }
        
        public virtual SurveyDbDataSet.ValueDataTable GetValues(int parentId) {
            // Ordered by id, so the values keep the order in which they were inserted.
            return this.Fill(new SurveyDbDataSet.ValueDataTable(), "SELECT * FROM Value WHERE parentId = @p0 ORDER BY id", parentId);
        }
    }
    
    /// <summary>
    ///What an element waits for: the answer given to another element of the survey (dependencyRef, the survey's own id).
    ///</summary>
    public partial class DependencyTableAdapter : SurveyDbTableAdapter {
        
        public virtual int Insert(int elementId, string answer, int dependencyRef, int fulfilled) {
            return this.Execute("INSERT INTO Dependency (elementId, answer, dependencyRef, fulfilled) VALUES (@p0, @p1, @p2, @p3)", elementId, answer, dependencyRef, fulfilled);
        }
        
        public virtual int? GetDependenciesLeft(int elementId) {
            // Counts only unfulfilled dependencies, so it gives 0 both when all are fulfilled and
            // when the element has none.
            return this.Count("SELECT COUNT(*) FROM Dependency WHERE elementId = @p0 AND fulfilled = 0", elementId);
        }
        
        public virtual int SetFullfilled(string answer, int dependencyRef) {
            // Matches on answer and dependencyRef only, so one answer marks the matching
            // dependencies of every element at once. Returns how many rows were marked, 0 when
            // none wait for that answer.
            return this.Execute("UPDATE Dependency SET fulfilled = 1 WHERE answer = @p0 AND dependencyRef = @p1", answer, dependencyRef);
        }
        
        public virtual int DeleteAllDependenciesFromElement(int elementId) {
            // Removes the element's dependencies whether they are fulfilled or not.
            return this.Execute("DELETE FROM Dependency WHERE elementId = @p0", elementId);
        }
    }
    
    public partial class ResultTableAdapter : SurveyDbTableAdapter {
        
        public virtual SurveyDbDataSet.ResultDataTable GetNextId() {
            return this.NextId(new SurveyDbDataSet.ResultDataTable(), "Result");
        }
        
        public virtual int Insert(string groupName, DateTime startDT, string elementName, int time, string status, int surveyId) {
            return this.Execute("INSERT INTO Result (groupName, startDT, elementName, time, status, surveyId) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", groupName, startDT, elementName, time, status, surveyId);
        }
        
        public virtual SurveyDbDataSet.ResultDataTable GetResultInfo(int id) {
            return this.Fill(new SurveyDbDataSet.ResultDataTable(), "SELECT * FROM Result WHERE id = @p0", id);
        }
        
        public virtual SurveyDbDataSet.ResultDataTable GetResults(int surveyId) {
            // Ordered by id, so results come back in the order they were recorded.
            return this.Fill(new SurveyDbDataSet.ResultDataTable(), "SELECT * FROM Result WHERE surveyId = @p0 ORDER BY id", surveyId);
        }
    }
    
    public partial class AnswerTableAdapter : SurveyDbTableAdapter {
        
        public virtual int Insert(int parentId, string answer) {
            return this.Execute("INSERT INTO Answer (parentId, answer) VALUES (@p0, @p1)", parentId, answer);
        }
        
        public virtual SurveyDbDataSet.AnswerDataTable GetAnswer(int parentId) {
            // Ordered by id, so the answers keep the order in which they were inserted.
            return this.Fill(new SurveyDbDataSet.AnswerDataTable(), "SELECT * FROM Answer WHERE parentId = @p0 ORDER BY id", parentId);
        }
    }
}
