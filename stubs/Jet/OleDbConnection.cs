// Stand-in for System.Data.OleDb.OleDbConnection with the Jet 4.0 provider (Access .mdb), for builds
// off Windows, where OleDb does not run. The .mdb file is an SQLite database (Mono.Data.Sqlite).
// The path is taken from "Data Source=" of the Jet connection string and mapped in a plain way:
// backslashes become slashes, a drive letter is dropped (C:\HAMS\HAMS.mdb is /HAMS/HAMS.mdb),
// a relative path is taken from the working directory, and a name that differs only in case is
// found too. As with Jet, a missing file throws OleDbException instead of being created.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string _connectionString;
        internal SqliteConnection Sqlite;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetCLng));
        }

        public OleDbConnection(string connectionString)
        {
            _connectionString = connectionString ?? "";
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            if (Sqlite != null) throw new InvalidOperationException("The connection is already open.");
            string source = "";
            foreach (string part in _connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    source = part.Substring(eq + 1).Trim().Trim('"');
            }
            string path = MapPath(source);
            if (path == null)
                throw new OleDbException("Could not find file '" + source + "'.", null);
            var conn = new SqliteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True");
            try
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Device callbacks write while a screen reads, each on its own connection.
                    cmd.CommandText = "PRAGMA busy_timeout = 10000";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                conn.Dispose();
                throw new OleDbException(e.Message, e);
            }
            Sqlite = conn;
        }

        /// <summary>The file the Data Source names, or null when there is none.</summary>
        internal static string MapPath(string source)
        {
            if (source.Trim().Length == 0) return null;
            string path = Regex.Replace(source.Replace('\\', '/'), "^[A-Za-z]:/", "/");
            path = Path.GetFullPath(path);
            if (File.Exists(path)) return path;
            // Jet compares file names without regard to case, and the code upper-cases some paths.
            string found = "/";
            foreach (string name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(found, name);
                if (!File.Exists(next) && !Directory.Exists(next))
                {
                    if (!Directory.Exists(found)) return null;
                    next = null;
                    foreach (string entry in Directory.GetFileSystemEntries(found))
                        if (string.Equals(Path.GetFileName(entry), name, StringComparison.OrdinalIgnoreCase)) { next = entry; break; }
                    if (next == null) return null;
                }
                found = next;
            }
            return File.Exists(found) ? found : null;
        }

        public OleDbTransaction BeginTransaction()
        {
            if (Sqlite == null) throw new InvalidOperationException("The connection is not open.");
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }

        public void Close()
        {
            if (Sqlite == null) return;
            Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>
    /// Jet's CLng(): rounds half to even into a Long; Null stays Null, text that is no number fails.
    /// </summary>
    [SqliteFunction(Name = "CLng", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetCLng : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object v = args[0];
            if (v == null || v is DBNull) return DBNull.Value;
            double d;
            if (!double.TryParse(Convert.ToString(v, Globalization.CultureInfo.InvariantCulture).Trim(),
                    Globalization.NumberStyles.Float, Globalization.CultureInfo.InvariantCulture, out d))
                return new SqliteException("Data type mismatch in criteria expression.");
            d = Math.Round(d, MidpointRounding.ToEven);
            if (d < int.MinValue || d > int.MaxValue) return new SqliteException("Overflow");
            return (int)d;
        }
    }
}
