// 替身：此处没有 Jet OLE DB 提供程序（Mono 的 System.Data.OleDb 也未实现），
// 本文件只提供 FrmMain 调用到的 System.Data.OleDb 成员，实际工作交给 SQLite（Mono.Data.Sqlite）。
// 连接字符串中 Data Source 指定的文件就是 SQLite 数据库；Jet SQL 中 SQLite 读法不同的部分在这里转换。
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal enum OleDbType
    {
        Date = 7
    }

    internal class OleDbParameter
    {
        public object Value { get; set; }
    }

    /// <summary>
    /// 参数集合：与 OleDb 一样忽略参数名，按添加顺序绑定到 SQL 中的 "?"
    /// </summary>
    internal class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { Value = value };
            Add(parameter);
            return parameter;
        }

        /// <summary>
        /// The type argument is ignored here and the new parameter has only a null Value, whereas
        /// the real OleDbParameterCollection creates the parameter with that OleDbType.
        /// </summary>
        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return AddWithValue(parameterName, null);
        }
    }

    internal class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            // Only the Data Source value is kept, with backslashes turned into slashes; the
            // provider and every other key are dropped, unlike real OleDb, which passes the whole
            // string to the named provider.
            string file = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)").Groups[1].Value.Trim();
            Sqlite = new SqliteConnection("Data Source=" + file.Replace('\\', '/'));
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    internal class OleDbCommand : IDisposable
    {
        private readonly SqliteCommand command;

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = new SqliteCommand(ToSqlite(cmdText), connection.Sqlite);
        }

        /// <summary>
        /// Jet SQL 转为 SQLite：AUTOINCREMENT(1) 列成为自动编号的 INTEGER 主键，#...# 日期成为字符串
        /// </summary>
        internal static string ToSqlite(string jetSql)
        {
            // Real OleDb sends the SQL text to Jet unchanged; this rewrite happens only in the
            // stub.
            return Regex.Replace(jetSql.Replace("AUTOINCREMENT(1)", "INTEGER"), "#([^#]*)#", "'$1'");
        }

        private SqliteCommand Bound()
        {
            command.Parameters.Clear();
            foreach (OleDbParameter parameter in Parameters)
            {
                command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            return Bound().ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Bound().ExecuteReader());
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }

    internal class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }
    }

    internal class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            adapter = new SqliteDataAdapter(OleDbCommand.ToSqlite(selectCommandText), selectConnection.Sqlite);
        }

        public int Fill(DataSet dataSet)
        {
            return adapter.Fill(dataSet);
        }
    }
}
