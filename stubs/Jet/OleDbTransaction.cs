// Stand-in for System.Data.OleDb.OleDbTransaction (Jet 4.0 provider), for builds off Windows: an
// SQLite transaction. Commit and Rollback end it once; a second Rollback, or a Dispose after
// either or after the connection was closed, does nothing, as the callers' catch blocks expect.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : IDisposable
    {
        private SqliteTransaction _tx;

        internal OleDbTransaction(SqliteTransaction tx)
        {
            _tx = tx;
        }

        public void Commit()
        {
            if (_tx == null) throw new InvalidOperationException("The transaction has already ended.");
            try
            {
                _tx.Commit();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            finally
            {
                _tx = null;
            }
        }

        public void Rollback()
        {
            SqliteTransaction tx = _tx;
            _tx = null;
            if (tx == null) return;
            try
            {
                tx.Rollback();
            }
            catch (Exception)
            {
                // The connection was closed first, which already rolled the transaction back.
            }
        }

        public void Dispose()
        {
            Rollback();
        }
    }
}
