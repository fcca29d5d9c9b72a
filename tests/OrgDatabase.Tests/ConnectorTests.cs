/*
 * Checks that Connector.GetDataContext yields a DataContext whose connection is a SqlConnection
 * aimed at dbserver.example and database clientsite.
 */
using System.Data.SqlClient;
using System.Data.Linq;
using Xunit;

namespace Org.Database.Tests
{
    public class ConnectorTests
    {
        [Fact]
        public void GetDataContextUsesClientsiteConnection()
        {
            using (DataContext context = Connector.GetDataContext())
            {
                // Fails unless the connection is exactly SqlConnection, then returns it typed so
                // DataSource and Database can be read.
                SqlConnection connection = Assert.IsType<SqlConnection>(context.Connection);
                Assert.Equal("dbserver.example", connection.DataSource);
                Assert.Equal("clientsite", connection.Database);
            }
        }
    }
}
