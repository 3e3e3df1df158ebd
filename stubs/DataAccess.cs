// Stand-in for the Mobile Client Software Factory's Microsoft.Practices.Mobile.DataAccess.
// It only names the store that the request queues use; SQL Server Compact is not to be had here, so
// DatabaseRequestQueue keeps its requests in memory.
namespace Microsoft.Practices.Mobile.DataAccess
{
    public abstract class Database
    {
        private readonly string connectionString;

        protected Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return connectionString; }
        }
    }

    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString) : base(connectionString)
        {
        }
    }
}
