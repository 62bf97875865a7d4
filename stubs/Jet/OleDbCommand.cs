// Stand-in for System.Data.OleDb.OleDbCommand with the Jet 4.0 provider, for builds off Windows.
// It runs the statement on the SQLite file behind OleDbConnection, after turning the Jet SQL the
// program sends into SQLite's: SELECT TOP n becomes LIMIT n; in CREATE/ALTER TABLE an
// autoincrement(1,1) column becomes the INTEGER PRIMARY KEY AUTOINCREMENT (a table-level PRIMARY KEY
// then becomes UNIQUE), MEMO becomes TEXT and text columns compare without case, as in Jet.
// `?` and `@name` placeholders outside quotes bind by position, as Jet does. Jet has no 64-bit
// integers, so an integer that fits comes back as Int32 (COUNT(*), CLng, autoincrement keys).
// SQLite's errors surface as OleDbException.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get { return _parameters; } }

        public int ExecuteNonQuery()
        {
            return Run(c => c.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            return Run(c => JetValue(c.ExecuteScalar()));
        }

        /// <summary>Reads every row into a new table of the data set (OleDbDataAdapter.Fill).</summary>
        internal void Fill(DataSet ds)
        {
            Run(c =>
            {
                using (SqliteDataReader r = c.ExecuteReader())
                {
                    var rows = new List<object[]>();
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = JetValue(r.GetValue(i));
                        rows.Add(row);
                    }
                    DataTable t = ds.Tables.Add();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        Type type = null;
                        foreach (object[] row in rows)
                            if (!(row[i] is DBNull))
                                type = type == null || type == row[i].GetType() ? row[i].GetType() : typeof(object);
                        if (type == null) type = r.GetFieldType(i) == typeof(long) ? typeof(int) : r.GetFieldType(i);
                        string name = r.GetName(i), unique = name;
                        for (int n = 1; t.Columns.Contains(unique); n++) unique = name + n;
                        t.Columns.Add(unique, type);
                    }
                    foreach (object[] row in rows) t.Rows.Add(row);
                    t.AcceptChanges();
                }
                return 0;
            });
        }

        private T Run<T>(Func<SqliteCommand, T> execute)
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command needs an open connection.");
            try
            {
                using (SqliteCommand c = Connection.Sqlite.CreateCommand())
                {
                    c.CommandText = ToSqlite(CommandText ?? "", _parameters, c);
                    return execute(c);
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        private static object JetValue(object v)
        {
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) return (int)(long)v;
            return v;
        }

        private static readonly Regex Top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex Ddl = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);

        /// <summary>Jet SQL to SQLite's; placeholders outside quotes become @p0, @p1... and get the values in order.</summary>
        private static string ToSqlite(string sql, OleDbParameterCollection parameters, SqliteCommand c)
        {
            var sb = new StringBuilder();
            int next = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char ch = sql[i];
                if (ch == '\'' || ch == '"' || ch == '[')
                {
                    int end = sql.IndexOf(ch == '[' ? ']' : ch, i + 1);
                    if (end < 0) end = sql.Length - 1;
                    sb.Append(sql, i, end - i + 1);
                    i = end;
                }
                else if (ch == '?' || (ch == '@' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')))
                {
                    if (ch == '@')
                        while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_')) i++;
                    if (next >= parameters.Count)
                        throw new OleDbException("No value given for one or more required parameters.", null);
                    c.Parameters.AddWithValue("@p" + next, parameters[next].Value ?? DBNull.Value);
                    sb.Append("@p").Append(next++);
                }
                else if (ch == ';' && sql.Substring(i + 1).Trim().Length == 0)
                    break;
                else
                    sb.Append(ch);
            }
            string s = sb.ToString();
            Match top = Top.Match(s);
            if (top.Success)
                s = top.Groups[1].Value + s.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
            if (Ddl.IsMatch(s))
            {
                s = Regex.Replace(s, @"\b(?:autoincrement|counter)(\s*\(\s*\d+\s*,\s*\d+\s*\))?", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
                if (s.IndexOf("AUTOINCREMENT", StringComparison.Ordinal) >= 0)
                    s = Regex.Replace(s, @"\bPRIMARY\s+KEY\s*\(", "UNIQUE (", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\b(?:MEMO|TEXT(\s*\(\s*\d+\s*\))?)(?=\s*[,)]|\s*$)", "$0 COLLATE NOCASE", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bMEMO\b", "TEXT", RegexOptions.IgnoreCase);
            }
            return s;
        }

        public void Dispose()
        {
        }
    }
}
