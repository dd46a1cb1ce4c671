// Stand-in for the Jet 4.0 OLE DB provider (System.Data.OleDb.OleDbParameter and
// OleDbParameterCollection): the values of a statement's "?" and "@name" markers.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    /// <summary>
    /// A value for one marker; its type is taken from the value.
    /// </summary>
    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        internal string Name { get; }

        internal object Value { get; }
    }

    /// <summary>
    /// The parameters of a command, in the order of the markers they stand for.
    /// </summary>
    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> Items { get; } = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            Items.Add(parameter);
            return parameter;
        }

        public void AddRange(OleDbParameter[] values)
        {
            Items.AddRange(values);
        }
    }
}
