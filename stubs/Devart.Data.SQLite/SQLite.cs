// Stand-in for Devart's Devart.Data.SQLite.dll, which no registry here serves: the classes of
// Devart's SQLite provider that the generator uses, each handing its calls on to the
// System.Data.SQLite package.
using System.Data.Common;
using Devart.Common;

namespace Devart.Data.SQLite
{
    public class SQLiteConnection : DbConnectionBase
    {
        public SQLiteConnection() : base(new System.Data.SQLite.SQLiteConnection())
        {
        }
    }

    public class SQLiteCommand : DbCommandBase
    {
        public SQLiteConnection Connection { get; set; }

        protected override DbConnectionBase BaseConnection
        {
            get { return Connection; }
        }

        public SQLiteDataReader ExecuteReader()
        {
            return new SQLiteDataReader(CreateInnerCommand());
        }
    }

    public class SQLiteDataReader : DbDataReaderBase
    {
        internal SQLiteDataReader(DbCommand command) : base(command)
        {
        }
    }
}
