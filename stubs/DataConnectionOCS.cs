// Stand-in for the maker's database connection: runs the queries on MariaDB through
// MySqlConnector.
using DMI;
using MySqlConnector;
using System;
using System.Data;

namespace OCS
{
    public class DataConnectionOCS : DMISQLInterface, IDisposable
    {
        private MySqlConnection _connection;

        /// <summary>Set by RessourceManifest.ApplyDataBaseSettings.</summary>
        public string ConnectionString { get; set; }

        public DataTable Select(string query)
        {
            if (_connection == null)
            {
                _connection = new MySqlConnection(ConnectionString);
                _connection.Open();
            }
            var table = new DataTable();
            using (var command = new MySqlCommand(query, _connection))
            using (var reader = command.ExecuteReader())
            {
                table.Load(reader);
            }
            return table;
        }

        public void Dispose()
        {
            _connection?.Dispose();
            _connection = null;
        }
    }
}
