using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;

namespace Org.Database
{
    public class Connector
    {
        private static string server = "dbserver.example";
        private static string database = "clientsite";
        private static string username = "appuser";
        private static string password = "<password>";

        /// <summary>
        /// A method that returns an active connection
        /// </summary>
        /// <returns>A connection object</returns>
        private static IDbConnection GetConnection()
        {
            // Placeholders {0} to {3} are filled in order with server, database, username and
            // password.
            string connectionString = @"Server={0}; Database={1}; User Id={2}; password={3} "; // Define connection string
            // The connection is returned unopened; the DataContext that receives it opens it when
            // a query runs.
            SqlConnection result = new SqlConnection(string.Format(connectionString, server, database, username, password));// Interpolate strings in connection string
            return result;
        }

        /// <summary>
        /// Gets a LINQ data context with connection
        /// </summary>
        /// <returns>Data context with connection</returns>
        public static DataContext GetDataContext()
        {
            // Each call builds a new context around a new connection, so callers do not share one.
            DataContext linqContext = new DataContext(GetConnection());// Initialize context
            return linqContext;
        }
    }
}
