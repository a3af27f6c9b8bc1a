using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using MIRAVEL.Common.Extensions;

namespace MIRAVEL.Common.Data
{
    public abstract class DbDataSet : DataSet
    {
        protected abstract DbCommand CreateSelectCommand();
        protected abstract DbDataAdapter CreateDbDataAdapter();

        DbConnection Connection { get; set; }

        protected DbDataSet()
        {
            
        }

        /// <summary>
        /// Fill runs inside the base constructor, before the derived constructor body. The Create*
        /// overrides must therefore not rely on state that the derived constructor sets.
        /// </summary>
        protected DbDataSet(DbConnection conn)
        {
            Connection = conn;
            Fill();
        }

        public virtual void Fill()
        {
            // The connection is opened only to read the schema. adapter.Fill opens and closes a
            // closed connection by itself.
            Connection.Open();

            // get schema of the database
            DataTable schema = Connection.GetSchema("Tables");

            Connection.Close();

            foreach (DataRow curTable in schema.Rows)
            {
                if (curTable["TABLE_TYPE"] as string != "TABLE")
                    continue;

                // the following 3 columns specify the actual qualification of a table
                // (from the perspective of the database engine)
                string tableCatalog = curTable["TABLE_CATALOG"] as string;
                string tableSchema = curTable["TABLE_SCHEMA"] as string;
                string tableName = curTable["TABLE_NAME"] as string;

                // the table mapping uses all present parts joined like "part1.part2.part3"
                string tableIdentifier = new[] {tableCatalog, tableSchema, tableName}.Where(s => s.IsPresent()).Join(".");

                // for the query each part is quoted separately, e.g. [MyCatalog].[MySchema].[MyTable]
                string quotedTableIdentifier = new[] {tableCatalog, tableSchema, tableName}.Where(s => s.IsPresent())
                    .Select(s => "[" + s.Replace("]", "]]") + "]").Join(".");

                DbDataAdapter adapter = CreateDbDataAdapter();

                adapter.SelectCommand = CreateSelectCommand();
                adapter.SelectCommand.CommandText = "SELECT * FROM " + quotedTableIdentifier + ";";
                adapter.SelectCommand.Connection = Connection;

                // "Table" is the adapter's default source table name, so the rows go into a
                // DataTable named after the identifier, e.g. "dbo.Orders".
                adapter.TableMappings.Add("Table", tableIdentifier);
                adapter.Fill(this);
            }
        }
    }
}
