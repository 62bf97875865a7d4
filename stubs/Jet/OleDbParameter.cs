// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection (Jet 4.0 provider), for
// builds off Windows. As with Jet, the names are not matched: OleDbCommand binds the values to the
// placeholders in the order they were added.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        public int Count { get { return _items.Count; } }
        public OleDbParameter this[int index] { get { return _items[index]; } }

        public OleDbParameter Add(OleDbParameter value)
        {
            _items.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public void Clear()
        {
            _items.Clear();
        }
    }
}
