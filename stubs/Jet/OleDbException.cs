// Stand-in for System.Data.OleDb.OleDbException (Jet 4.0 provider), for builds off Windows: what the
// SQLite-backed OleDb stand-ins throw, carrying SQLite's message.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
