/*
 * Saves a DataTable to an XML file with its schema embedded, and reads such a file back into a new
 * DataTable. Saving a null table leaves an empty file, which LoadDataTable returns as null instead
 * of parsing it.
 */
using System.IO;
using System.Data;
using System.Xml;

namespace CommLibrary
{
    public class SerializeDataTable
    {
        public static DataTable LoadDataTable(string path)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;

            Stream fStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            if (fStream.Length == 0)
            {
                fStream.Close();
                return null;
            }

            DataTable dt = new DataTable();
            XmlReader reader = XmlReader.Create(fStream, settings);
            dt.ReadXml(reader);
            reader.Close();
            fStream.Close();
            return dt;
        }

        public static void SaveDataTable(DataTable dt, string path)
        {
            DataTable table = dt;
            // WriteXml needs a table name, so an unnamed table is copied and the copy is named,
            // which leaves the caller's table unchanged.
            if (table != null && string.IsNullOrEmpty(table.TableName))
            {
                table = dt.Copy();
                table.TableName = "DataTable";
            }

            Stream fStream = new FileStream(path, FileMode.Create);
            if (table != null)
            {
                table.WriteXml(fStream, XmlWriteMode.WriteSchema);
            }
            fStream.Close();
        }

    }
}
