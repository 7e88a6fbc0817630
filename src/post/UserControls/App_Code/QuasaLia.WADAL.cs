/*
 * Runs a SELECT through the provider named by the "WA" connection string and returns every row,
 * detached from the connection.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace QuasaLia.WADAL
{
    public static class DbHelperSQL
    {
        public static DataTable Query(string SQLString)
        {
            // Read on every call; a missing "WA" entry leaves settings null and fails on the next
            // line.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WA"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = connection.CreateCommand();
                adapter.SelectCommand.CommandText = SQLString;
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself, and the rows stay in dt after the
                // using block disposes the connection.
                adapter.Fill(dt);
                return dt;
            }
        }
    }
}
