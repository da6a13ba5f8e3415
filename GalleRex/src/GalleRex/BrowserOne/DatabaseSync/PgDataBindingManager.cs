using System.Configuration;
using System.Data;
using System.Reflection;
using Npgsql;

namespace GalleRex.BrowserOne.DatabaseSync
{
    /// <summary>
    /// Holds in a DataTable the rows of one query on the plant database.
    /// </summary>
    public class PgDataBindingManager
    {
        #region Constants
        /// <summary>
        /// Name of the connection string of the plant database in GalleRex.exe.config.
        /// </summary>
        private const string CONNECTION_NAME = "PlantDatabase";
        #endregion

        #region Fields
        private DataTable _dataTable = new DataTable();
        #endregion

        #region Constructor
        /// <summary>
        /// Runs the query at once. The connection string is read from the config file of this
        /// assembly, so the tests, which load GalleRex.exe, use the same setting as the program.
        /// </summary>
        public PgDataBindingManager(string sql)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
            using (NpgsqlConnection connection = new NpgsqlConnection(config.ConnectionStrings.ConnectionStrings[CONNECTION_NAME].ConnectionString))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, connection))
            {
                adapter.Fill(_dataTable);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The rows read by the query.
        /// </summary>
        public DataTable DataTable
        {
            get { return _dataTable; }
        }
        #endregion
    }
}
