// Stand-in for System.Data.OleDb.OleDbDataAdapter (Jet 4.0 provider), for builds off Windows:
// Fill(DataSet) adds a table with every row the select command returns.
namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            SelectCommand.Fill(dataSet);
            return dataSet.Tables[dataSet.Tables.Count - 1].Rows.Count;
        }
    }
}
