/*
 * SQL Server binding of DbDataSet that supplies SqlCommand and SqlDataAdapter instances; the
 * constructors that take a connection fill the set immediately through the base constructor.
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace MIRAVEL.Common.Data
{
    public class SqlDataSet : DbDataSet
    {
        public SqlDataSet()
        {
        }

        public SqlDataSet(SqlConnection conn) : base(conn)
        {
        }

        /// <summary>
        /// Builds its own SqlConnection from the given string.
        /// </summary>
        public SqlDataSet(string connectionString) : base(new SqlConnection(connectionString))
        {
        }

        protected override DbCommand CreateSelectCommand()
        {
            return new SqlCommand();
        }

        protected override DbDataAdapter CreateDbDataAdapter()
        {
            return new SqlDataAdapter();
        }
    }
}
