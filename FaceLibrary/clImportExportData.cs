/*
 * Converts between delimited text files and DataSets: doImport reads a file into one DataTable,
 * and doExport writes the first table of a DataSet back out. Both take a field separator and a
 * quote character and read or write with Encoding.Default. Both report I/O errors through ErrorMsg
 * and close their stream in finally; exceptions other than IOException propagate to the caller.
 */
using System;
using System.Data;
using System.Text;
using CrossDatabase;
using System.IO;
using System.Windows.Forms;


namespace FaceLibrary
{
    public static class clImportExportData
    {
        /// <summary>
        /// The first non-empty line fixes the column count and names whether or not ColumnLine is
        /// set. ColumnLine only decides whether that line is also kept as a data row.
        /// </summary>
        public static DataSet doImport(string txtFileName, char separator, char Limit, bool ColumnLine, ref string ErrorMsg)
        {
            StreamReader Sr = null;

            try
            {
                Sr = new StreamReader(txtFileName, Encoding.Default);

                string lineReader = "";
                string[] tmpArr;

                DataSet result = new DataSet();
                DataTable dt = new DataTable();
                int intLine = 0;

                while (!Sr.EndOfStream)
                {
                    lineReader = Sr.ReadLine();
                    if (lineReader == "") continue;

                    // Splitting happens before quotes are removed, so a separator inside a quoted
                    // value still splits it.
                    tmpArr = lineReader.Split(separator);

                    #region   处理逻辑双引号
                    for (int i = 0; i < tmpArr.Length; i++)
                    {
                        tmpArr[i] = tmpArr[i].Trim();
                        if (tmpArr[i] == "") continue;

                        // After trimming, at most one quote character is removed from each end.
                        // With a double quote as Limit, "abc" in quotes becomes abc, a lone quote
                        // becomes empty, and ""x"" keeps one quote on each side.
                        if (tmpArr[i][0] == Limit)
                            if (tmpArr[i].Length == 1)
                                tmpArr[i] = "";
                            else
                                tmpArr[i] = tmpArr[i].Substring(1, tmpArr[i].Length - 1);

                        if (tmpArr[i] == "") continue;

                        if (tmpArr[i][tmpArr[i].Length - 1] == Limit)
                            if (tmpArr[i].Length == 1)
                                tmpArr[i] = "";
                            else
                                tmpArr[i] = tmpArr[i].Substring(0, tmpArr[i].Length - 1);

                        tmpArr[i] = tmpArr[i].Trim();
                    }
                    #endregion

                    #region   创建DataTable column
                    if (intLine == 0)
                    {
                        //创建Columns                     
                        intLine = tmpArr.Length;
                        for (int i = 0; i < tmpArr.Length; i++)
                        {
                            DataColumn dc = new DataColumn();
                            if (tmpArr[i] == "")
                                dc.ColumnName = tmpArr[i];
                            else
                            {
                                dc.ColumnName = tmpArr[i];
                                // A repeated name is replaced by Column plus its position, so
                                // headers A,A give columns A and Column1.
                                if (dt.Columns.IndexOf(dc.ColumnName) >= 0)
                                    dc.ColumnName = "Column" + i.ToString();
                            }
                            dt.Columns.Add(dc);
                        }
                        if (ColumnLine) continue;
                    }
                    #endregion

                    #region   生成DataRow
                    DataRow myNewRow = dt.NewRow();
                    for (int i = 0; i < intLine; i++)
                    {
                        // Short lines are padded with empty strings, and fields beyond the column
                        // count are dropped.
                        if (tmpArr.Length <= i)
                        {
                            myNewRow[i] = "";
                            continue;
                        }
                        myNewRow[i] = tmpArr[i].ToString();
                    }
                    dt.Rows.Add(myNewRow);
                    #endregion
                }
                result.Tables.Add(dt);
                result.Tables[0].CaseSensitive = false;
                return result;
            }
            catch (IOException ioe)
            {
                ErrorMsg = ioe.Message;
                return null;
            }
            finally
            {
                if (Sr != null) Sr.Close();
            }
        }

        /// <summary>
        /// Writes only the first table. A DataSet with no tables returns false without touching
        /// ErrorMsg or creating a file. A name not ending in .txt, in any case, gets .txt appended,
        /// and an existing file is overwritten.
        /// </summary>
        public static bool doExport(DataSet source, string txtFileName, string separator, string Limit, bool ColumnLine, ref string ErrorMsg)
        {
            if (source.Tables.Count == 0)
            {
                return false;
            }

            if (!txtFileName.ToLower().EndsWith(".txt")) txtFileName += ".txt";

            StreamWriter Sw = null;

            try
            {
                Sw = new StreamWriter(txtFileName, false, Encoding.Default);
                string tmpStr = "";
                DataTable dt = source.Tables[0];
                int intCol = dt.Columns.Count;

                if (ColumnLine)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        tmpStr += Limit +   dc.ColumnName.Replace(" ", "") + Limit + separator;
                    }

                    // Drops the separator appended after the last field. With columns A and B, a
                    // double quote as Limit and a comma as separator, the header line is "A","B".
                    tmpStr = tmpStr.Remove(tmpStr.Length - separator.Length);
                    Sw.WriteLine(tmpStr);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    tmpStr = "";
                    // Values are written as they are, wrapped in Limit. A null or DBNull value
                    // gives an empty field.
                    for (int i = 0; i < intCol; i++ ) tmpStr += Limit + dr[i]?.ToString() + Limit + separator;

                    tmpStr = tmpStr.Remove(tmpStr.Length - separator.Length);
                    Sw.WriteLine(tmpStr);
                }

                return true;
            }
            catch (IOException ioe)
            {
                ErrorMsg = ioe.Message;
                return false;
            }
            finally
            {
                if (Sw != null) Sw.Close();
            }
        }
    }
}
