// Stand-in for Devart's Devart.Data.dll, which no registry here serves: the provider-neutral part
// of the replacement for Devart's SQLite provider. Each class hands every call on to an ADO.NET
// provider's own connection, command and reader; Devart.Data.SQLite.dll names the provider.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using Devart.Data;

namespace Devart.Common
{
    public abstract class DbConnectionBase : Component
    {
        protected DbConnectionBase(DbConnection innerConnection)
        {
            InnerConnection = innerConnection;
        }

        internal DbConnection InnerConnection { get; }

        public string Name { get; set; }

        public string ConnectionString
        {
            get { return InnerConnection.ConnectionString; }
            set { InnerConnection.ConnectionString = value; }
        }

        public void Open()
        {
            InnerConnection.Open();
        }

        public void Close()
        {
            InnerConnection.Close();
        }
    }

    public abstract class DbCommandBase : Component
    {
        public string Name { get; set; }

        public string CommandText { get; set; }

        public DbParameterValues Parameters { get; } = new DbParameterValues();

        protected abstract DbConnectionBase BaseConnection { get; }

        public int ExecuteNonQuery()
        {
            using (DbCommand command = CreateInnerCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        // A new provider command for every call, with the parameters as they are now, so a reader
        // that is still open keeps its own command while this one is reused.
        protected DbCommand CreateInnerCommand()
        {
            DbCommand command = BaseConnection.InnerConnection.CreateCommand();
            command.CommandText = CommandText;
            foreach (KeyValuePair<string, object> parameter in Parameters)
            {
                DbParameter dbParameter = command.CreateParameter();
                dbParameter.ParameterName = parameter.Key;
                dbParameter.Value = parameter.Value;
                command.Parameters.Add(dbParameter);
            }
            return command;
        }
    }

    public abstract class DbDataReaderBase
    {
        private readonly DbCommand _command;
        private readonly DbDataReader _reader;

        protected DbDataReaderBase(DbCommand command)
        {
            _command = command;
            _reader = command.ExecuteReader();
        }

        public object this[string name]
        {
            get { return _reader[name]; }
        }

        public bool Read()
        {
            return _reader.Read();
        }

        public void Close()
        {
            _reader.Close();
            _command.Dispose();
        }
    }
}

namespace Devart.Data
{
    /// <summary>The parameters of a command, by name, in the order they were added.</summary>
    public class DbParameterValues : List<KeyValuePair<string, object>>
    {
        public void AddWithValue(string parameterName, object value)
        {
            Add(new KeyValuePair<string, object>(parameterName, value));
        }
    }
}
