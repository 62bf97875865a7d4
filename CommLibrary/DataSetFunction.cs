/*
 * Exports tabular data to files and provides small lookup helpers over DataTable and DataSet. The
 * text exports write one delimited line per row. The Excel exports create sheets in an .xls
 * workbook through the Jet OLE DB provider, with one parameterized INSERT per row. The XML export
 * hands the whole DataSet to WriteXml. Exports return true on success, or false with ErrorMsg set
 * for the exception types they catch; the lookups return empty results on error, while
 * CompareDataTables rethrows. No fields are kept, so each call opens and closes its own file or
 * connection, and calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Data.Odbc;
using System.IO.Compression;

namespace CommLibrary
{
    /// <summary>
    /// Holds no state; every method works only on its arguments, so one instance can serve any
    /// number of calls.
    /// </summary>
    public class DataSetFunction
    {
        /// <summary>
        /// 將DataSet的表匯出到Text檔
        /// </summary>
        /// <param name="source">來源DataTable</param>
        /// <param name="txtFileName">要儲存的檔名</param>
        /// <param name="ErrorMsg">發生錯誤的訊息</param>
        /// <returns>成功時回傳true，否則發生錯誤</returns>
        public bool SaveToTextEx(System.Data.DataTable source,string txtFileName,string separator,string Limit,bool ColumnLine , ref string ErrorMsg)
        {
            // A null table returns false without touching ErrorMsg, so ErrorMsg is not set on
            // every false.
            if (source == null) return false;
            //必須為.txt檔
            if (!txtFileName.ToLower().EndsWith(".txt")) txtFileName += ".txt";
            // Declared outside the try so finally can close the writer when opening or writing
            // fails. The extension check above ignores case, so "A.TXT" is kept while "out.csv"
            // becomes "out.csv.txt".
            StreamWriter sw = null;

            try
            {
                // Passing false for append overwrites an existing file; Encoding.Unicode writes
                // UTF-16 little-endian with a byte order mark.
                sw = new StreamWriter(txtFileName, false, Encoding.Unicode);
                string pre;
                
                //加SP之後，讀表格修改為DataTable
                System.Data.DataTable table1;
                table1 = source;
                int cols_no = table1.Columns.Count;

                // Header fields use each column's Caption, wrapped in Limit on both sides and
                // followed by separator. Example: captions ID and Name, with a double quote as
                // Limit and a comma as separator, give "ID","Name".
                if (ColumnLine)
                {
                    pre = "";
                    foreach (System.Data.DataColumn col in table1.Columns)
                    {
                        pre = pre + Limit + col.Caption + Limit + separator;
                    }
                    if (separator.Length > 0)
                    {
                        // Removing separator.Length characters drops exactly the last separator
                        // appended, so multi-character separators work; an empty separator leaves
                        // nothing to remove.
                        pre = pre.Remove(pre.Length - separator.Length);
                    }

                    sw.WriteLine(pre);
                }

                //2015.12.02 更改匯出
                StringBuilder sb;
                string str;

                foreach (System.Data.DataRow rows in table1.Rows)
                {
                    // A fresh StringBuilder per row keeps fields of different rows apart; each
                    // field follows the same Limit and separator pattern as the header.
                    sb = new StringBuilder();

                    str = "";
                    //2015.12.02 更改匯出
                    for (int i = 0; i < cols_no; i++)
                    {
                        // A DBNull cell prints as an empty string, so it becomes Limit twice with
                        // nothing between, e.g. "" with a quote Limit.
                        str = Limit + rows[i]?.ToString() + Limit + separator;
                        sb.Append(str);
                    }

                    str = sb.ToString();

                    // Same trailing-separator trim as the header, giving one line per DataRow in
                    // Rows order.
                    if (separator.Length > 0) str = str.Remove(str.Length - separator.Length);

                    sw.WriteLine(str);
                }

				return true;
            }
            catch (IOException e)
            {
                // Only IOException becomes false with a message; any other exception leaves the
                // method after finally has closed the writer.
                ErrorMsg = e.Message;
                return false;
            }
            finally
            {
                // Close flushes buffered text, so the file holds every line only after this runs.
                if (sw != null) sw.Close(); 
            }
        }

        /// <summary>
        /// 將DataSet的表匯出到Text檔
        /// </summary>
        /// <param name="source">來源DataSet</param>
        /// <param name="txtFileName">要儲存的檔名</param>
        /// <param name="ErrorMsg">發生錯誤的訊息</param>
        /// <returns>成功時回傳true，否則發生錯誤</returns>
        public bool SaveToTextEx(System.Data.DataSet source, string txtFileName, string separator,string Limit, bool ColumnLine, ref string ErrorMsg)
        {
            // Only Tables[0] is exported. A DataSet with no tables returns false and leaves
            // ErrorMsg unchanged.
            if (source.Tables.Count == 0) return false;
            
            //必須為.txt檔
            if (!txtFileName.ToLower().EndsWith(".txt")) txtFileName += ".txt";
            StreamWriter sw = null;

            try
            {  
                //依語系選擇匯出編碼
                string sLanguage = CommMsg.Language();
                // The code from CommMsg.Language() is compared ignoring case: "ZH-CHT" selects the
                // Big5 code page, and any other value selects UTF-16.
                if (sLanguage.ToUpper() == "ZH-CHT")
                {
                    sw = new StreamWriter(txtFileName, false, Encoding.GetEncoding("big5"));
                }
                else
                {
                    sw = new StreamWriter(txtFileName, false, Encoding.Unicode);
                }

                string pre;

                //讀表格
                System.Data.DataTable table1;
                table1 = source.Tables[0];
                int cols_no = table1.Columns.Count;

                if (ColumnLine)
                {
                    pre = "";
                    foreach (System.Data.DataColumn col in table1.Columns)
                    {
                        pre = pre + Limit + col.Caption + Limit + separator;
                    }
                    if (separator.Length > 0)
                    {
                        pre = pre.Remove(pre.Length - separator.Length);
                    }
                    sw.WriteLine(pre);
                }
               
                //2015.12.02 更改匯出
                StringBuilder sb;
                string str;

                //匯出資料
                foreach (System.Data.DataRow rows in table1.Rows)
                {
                    // Rows are written exactly as in the DataTable overload, including the Limit
                    // wrapping and the trailing-separator trim.
                    sb = new StringBuilder();

                    str = "";
                    //2015.12.02 更改匯出
                    for (int i = 0; i < cols_no; i++)
                    {
                        str = Limit + rows[i]?.ToString() + Limit + separator;
                        sb.Append(str);
                    }

                    str = sb.ToString();

                    if (separator.Length > 0) str = str.Remove(str.Length - separator.Length);

                    sw.WriteLine(str);
                }


                return true;
            }
            catch (IOException e)
            {
                ErrorMsg = e.Message;
                return false;
            }
            finally
            {
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// 將DataSet的表匯出到xls檔
        /// </summary>
        /// <param name="source">來源DataSet</param>
        /// <param name="excelFileName">要儲存的檔名</param>
        /// <param name="ErrorMsg">發生錯誤的訊息</param>
        /// <returns>成功時回傳true，否則發生錯誤</returns>
        public bool SaveToExcelEx(System.Data.DataSet source,string excelFileName,ref string ErrorMsg)
        {
            OleDbConnection awb_cn = null;
            
            //必須為.xls檔
            if (!excelFileName.ToLower().EndsWith(".xls")) excelFileName += ".xls";
            try
            { 
                // Jet 4.0 with Excel 8.0 targets the .xls workbook format; each CREATE TABLE below
                // becomes a worksheet and each INSERT a row. The Jet provider is available only to
                // 32-bit processes.
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + excelFileName  +";Extended Properties=Excel 8.0;";  
                awb_cn = new OleDbConnection(strConn);  
                awb_cn.Open(); 
                OleDbCommand awb_cmd = new OleDbCommand(); 
                OleDbDataAdapter awb_da = new OleDbDataAdapter(); 

                //建立一個Command
                awb_cmd.Connection = awb_cn;
                // Each table in the DataSet becomes its own sheet named after TableName, with
                // headers taken from the column Captions in column order.
                foreach (System.Data.DataTable table in source.Tables)
                {
                    //每個Table建立一個Sheet
                    string strVal = "";
                    string columns = "";
                    string strValueColums = "";
                    int cols_no = table.Columns.Count;

                    foreach (System.Data.DataColumn col in table.Columns)
                    {
                        // Every column is created as varchar(200), so longer cell text is cut to
                        // 200 characters below, as in the grid export.
                        columns = columns + "[" + col.Caption + "] varchar(200),";
                        strValueColums = strValueColums + "[" + col.Caption + "],";
                    }
                    // Removing the last character drops the trailing comma from both lists, e.g.
                    // [ID] varchar(200),[Name] varchar(200).
                    columns = columns.Remove(columns.Length - 1);
                    strValueColums = strValueColums.Remove(strValueColums.Length - 1);
                    // Cleared so that parameters left from the previous table's last row are not
                    // sent with the CREATE TABLE.
                    awb_cmd.Parameters.Clear();
                    awb_cmd.CommandText = "create table [" + table.TableName + "] (" + columns + ")";
                    awb_cmd.ExecuteNonQuery();

                    foreach (System.Data.DataRow rows in table.Rows)
                    {
                        strVal = "";
                        // The same command object is reused, so each row starts with no parameters
                        // and then gets exactly one value per ? marker.
                        awb_cmd.Parameters.Clear();
                        for (int i = 0; i < cols_no; i++)
                        {
                            // OLE DB binds ? markers by position, so the @p names play no part and
                            // the order of the AddWithValue calls must follow the column list.
                            strVal = strVal + "?,";
                            // ToString turns DBNull into an empty string, so null cells are stored
                            // as empty text.
                            if (rows[i].ToString().Length > 200)
                            {
                                awb_cmd.Parameters.AddWithValue("@p" + i, rows[i].ToString().Substring(0, 200));
                            }
                            else
                            {
                                awb_cmd.Parameters.AddWithValue("@p" + i, rows[i].ToString());
                            }
                        }
                        strVal = strVal.Remove(strVal.Length - 1);
                        // One ? per column, e.g. two columns give VALUES(?,?).
                        awb_cmd.CommandText = "INSERT INTO [" + table.TableName + "] (" + strValueColums + ") VALUES(" + strVal + ")";
                        awb_cmd.ExecuteNonQuery();
                    }
                }

				return true;
            }
            catch (OleDbException e)
            {
                // An OleDbException from opening, creating or inserting becomes false with its
                // message; other exceptions propagate after finally closes the connection.
                ErrorMsg = e.Message;
                return false;
            }
            finally
            {
                if (awb_cn != null) awb_cn.Close();
            }
        }

        /// <summary>
        /// 將DataGridView的表匯出到xls檔
        /// </summary>
        /// <param name="source">來源gridview</param>
        /// <param name="excelFileName">要儲存的檔名</param>
        /// <param name="ErrorMsg">發生錯誤的訊息</param>
        /// <returns>成功時回傳true，否則發生錯誤</returns>
        public bool SaveToExcelEx(System.Windows.Forms.DataGridView source, string excelFileName, ref string ErrorMsg)
        {
            OleDbConnection awb_cn = null;

            //必須為.xls檔
            if (!excelFileName.ToLower().EndsWith(".xls")) excelFileName += ".xls";
            try
            {
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + excelFileName + ";Extended Properties=Excel 8.0;";
                awb_cn = new OleDbConnection(strConn);
                awb_cn.Open();
                OleDbCommand awb_cmd = new OleDbCommand();
                OleDbDataAdapter awb_da = new OleDbDataAdapter();

                //建立一個Command
                awb_cmd.Connection = awb_cn;
                string strVal = "";
                string columns = "";

                //2012.2.23 修改為gridview
                DataGridView table1 = source;
                // ColumnCount includes hidden columns; the row loop tests Visible so that index i
                // reaches the cell matching the listed column.
                int cols_no = table1.ColumnCount;
                string strValueColums = "";

                // Headers come from HeaderText, and only visible columns are listed, in the order
                // of the Columns collection rather than the on-screen display order.
                foreach (DataGridViewColumn col in table1.Columns)
                {
                    if (col.Visible)
                    {
                        columns = columns + "[" + col.HeaderText + "] varchar(200),";
                        strValueColums = strValueColums + "[" + col.HeaderText + "],";
                    }
                }
                columns = columns.Remove(columns.Length - 1);
                strValueColums = strValueColums.Remove(strValueColums.Length - 1);
                // The sheet is always named Output. Dropping it first lets an export into an
                // existing workbook recreate it, and the empty catch ignores every failure of the
                // drop, such as when no Output sheet exists yet.
                try
                {
                    awb_cmd.CommandText = "DROP TABLE [Output]";
                    awb_cmd.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }


                awb_cmd.CommandText = "create table [Output] (" + columns + ")";
                awb_cmd.ExecuteNonQuery();

                //2012.2.23 修改為gridview
                foreach (DataGridViewRow rows in table1.Rows)
                {
                    strVal = "";
                    awb_cmd.Parameters.Clear();
                    // Visibility is taken from the column by position, so the cells match the
                    // column list even in hidden rows.
                    for (int i = 0; i < cols_no; i++)
                    {
                        //只匯出可見的欄位
                        if (table1.Columns[i].Visible)
                        {
                            strVal = strVal + "?,";
                            //2013.9.9 加總表而且其實單位數量會太多造成錯誤, 要limited
                            if (Convert.ToString(rows.Cells[i].Value).Length > 200)
                            {
                                awb_cmd.Parameters.AddWithValue("@p" + i, Convert.ToString(rows.Cells[i].Value).Substring(0, 200));
                            }
                            else
                            {
                                awb_cmd.Parameters.AddWithValue("@p" + i, Convert.ToString(rows.Cells[i].Value));
                            }
                        }
                    }
                    // strVal holds one ? per visible column, matching strValueColums, e.g. three
                    // visible columns out of five give VALUES(?,?,?).
                    strVal = strVal.Remove(strVal.Length - 1);
                    awb_cmd.CommandText = "INSERT INTO [Output] (" + strValueColums + ") VALUES(" + strVal + ")";
                    awb_cmd.ExecuteNonQuery();
                }

                return true;
            }
            catch (OleDbException e)
            {
                ErrorMsg = e.Message;
                return false;
            }
            finally
            {
                if (awb_cn != null) awb_cn.Close();
            }
        }

        /// <summary>
        /// 將DataSet的表匯出
        /// </summary>
        /// <param name="source">來源DataSet</param>
        /// <param name="txtFileName">要儲存的檔名</param>
        /// <param name="ErrorMsg">發生錯誤的訊息</param>
        /// <returns>成功時回傳true，否則發生錯誤</returns>
        public bool SaveToXmlEx(System.Data.DataSet source, string txtFileName, ref string ErrorMsg)
        {

            // Unlike the other exports, the file name is used as given with no extension added;
            // WriteXml(string) writes the rows of every table without an inline schema.
            try
            {
                // Errors from WriteXml, such as file errors, are caught and reported through
                // ErrorMsg.
                source.WriteXml(txtFileName);
                
                return true;
            }
            catch (Exception e)
            {
                ErrorMsg = e.Message;
                return false;
            }
            finally
            { }
        }

        /// <summary>
        /// 搜尋表格
        /// </summary>
        /// <param name="dtFind">要搜尋的表格</param>
        /// <param name="strKeyColumn">搜尋的欄名</param>
        /// <param name="strFind">搜尋的值</param>
        /// <returns>第一筆找到的值，string</returns>
        public string dataTableFind(System.Data.DataTable dtFind, string strKeyColumn, string strGetColumn, string strFind)
        {
            // Rows are scanned from the top and compared as ToString text, so a numeric 5 matches
            // "5", and the first match wins. A null table, no match, or any exception such as an
            // unknown column name all give an empty string, the same result as a match whose value
            // is empty.
            try
            {
                if (dtFind != null)
                {
                    for (int i = 0; i <= dtFind.Rows.Count - 1; i++)
                    {
                        if (dtFind.Rows[i][strKeyColumn].ToString() == strFind)
                        {
                            return dtFind.Rows[i][strGetColumn].ToString();
                        }
                    }
                    return "";
                }
                else
                {
                    return "";
                }

            }
            catch (System.Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 搜尋表格
        /// </summary>
        /// <param name="dtFind">要搜尋的表格</param>
        /// <param name="strKeyColumn">搜尋的欄名</param>
        /// <param name="iStartRow">開始搜尋的列</param>
        /// <param name="strFind">搜尋的值</param>
        /// <returns>第一筆找到的值，string</returns>
        public string dataTableFind(System.Data.DataTable dtFind, string strKeyColumn, string strGetColumn, string strFind, ref int iStartRow)
        {
            // iStartRow is both input and output: the scan starts there and, on a hit, it is set
            // to that row's index. Passing it back unchanged finds the same row again, so to reach
            // the next match a caller passes iStartRow + 1. No match, a null table or an error
            // sets it to -1 and returns an empty string.
            string strReturn = null;
            try
            {
                if (dtFind != null)
                {
                    for (int i = iStartRow; i <= dtFind.Rows.Count - 1; i++)
                    {
                        if (dtFind.Rows[i][strKeyColumn].ToString() == strFind)
                        {
                            iStartRow = i; 
                            strReturn =dtFind.Rows[i][strGetColumn].ToString();
                            return strReturn;
                        }
                    } 
                    iStartRow = -1;
                    strReturn = "";
                }
                else
                {
                    iStartRow = -1;
                    strReturn = "";
                }
                
            }
            catch (System.Exception ex)
            {
                iStartRow = -1;

                strReturn = "";
            }
            return strReturn;
        }

        /// <summary>
        /// 搜尋表格
        /// </summary>
        /// <param name="dsIn">要搜尋的表格</param>
        /// <param name="strSelectSQL">搜尋的SQL</param>
        /// <returns>DataRow[]</returns>
        public System.Data.DataRow[] dataTableSelect(System.Data.DataSet dsIn, string strSelectSQL)
        {
            // Starts as an empty array so every failure, such as a DataSet without tables or an
            // invalid filter, returns zero rows instead of null.
            System.Data.DataRow[] drReturn = new System.Data.DataRow[0]; 

            try
            {
                // strSelectSQL is a DataTable.Select filter expression, e.g. "Qty > 5 AND Code =
                // 'A'", evaluated in memory; only the first table is searched.
                drReturn = dsIn.Tables[0].Select(strSelectSQL);


            }
            catch (System.Exception ex)
            {
               
            }
            return drReturn;
        }

        /// <summary>
        /// Copies in 2000-byte chunks until Read returns 0, writing only the len bytes actually
        /// read each time. Reading starts at input's current position, and neither stream is
        /// closed.
        /// </summary>
        public static void CopyStream(System.IO.Stream input, System.IO.Stream output)
        {
            byte[] buffer = new byte[2000];
            int len;
            while ((len = input.Read(buffer, 0, 2000)) > 0)
            {
                output.Write(buffer, 0, len);
            }
            output.Flush();
        }

        //比对两个DATATABLE，回传第一个表格中在第二个表格找不到的资料
        //http://stackoverflow.com/questions/13053400/compare-two-data-tables-return-the-difference-using-linq
        //用dataset放两个表格，然后用relation相连，没有比对到的就代表差异
        public System.Data.DataTable CompareDataTables(System.Data.DataTable first, System.Data.DataTable second)
        {
            // The caller's own tables are renamed, and their copies added below carry these names,
            // which must differ because a DataSet rejects two tables with the same name.
            first.TableName = "FirstTable";
            second.TableName = "SecondTable";

            //Create Empty Table  
            System.Data.DataTable table = new System.Data.DataTable("Difference");

            try
            {
                //Must use a Dataset to make use of a DataRelation object  
                using (System.Data.DataSet ds = new System.Data.DataSet())
                {
                    // Copies keep the DataSet membership and the relation off the caller's tables.
                    ds.Tables.AddRange(new System.Data.DataTable[] { first.Copy(), second.Copy() });

                    // Every column takes part in the match, by position, so both tables need the
                    // same column count with matching data types in the same order, or adding the
                    // relation throws; column names may differ.
                    System.Data.DataColumn[] firstcolumns = new System.Data.DataColumn[ds.Tables[0].Columns.Count];
                    for (int i = 0; i < firstcolumns.Length; i++)
                    {
                        firstcolumns[i] = ds.Tables[0].Columns[i];
                    }

                    System.Data.DataColumn[] secondcolumns = new System.Data.DataColumn[ds.Tables[1].Columns.Count];
                    for (int i = 0; i < secondcolumns.Length; i++)
                    {
                        secondcolumns[i] = ds.Tables[1].Columns[i];
                    }

                    //Create DataRelation  所有column一个一个比对
                    System.Data.DataRelation r = new System.Data.DataRelation(string.Empty,firstcolumns, secondcolumns, false);
                    // With createConstraints false, no unique key is required on the first table,
                    // so duplicate rows there are allowed and each appears in the result.
                    ds.Relations.Add(r);

                    //Create columns for return table  
                    for (int i = 0; i < first.Columns.Count; i++)
                    {
                        // The result takes its column names and types from first, so it matches
                        // the ItemArray of every row loaded into it.
                        table.Columns.Add(first.Columns[i].ColumnName, first.Columns[i].DataType);
                    }

                    //If FirstTable Row not in SecondTable, Add to table.  
                    table.BeginLoadData();

                    // A first-table row with no child row has no row in second equal to it column
                    // for column, and is appended with LoadDataRow. Example: first (1,A),(2,B) and
                    // second (1,A) give a result holding only (2,B).
                    foreach (System.Data.DataRow parentrow in ds.Tables[0].Rows)
                    {
                        System.Data.DataRow[] childrows = parentrow.GetChildRows(r);
                        if (childrows == null || childrows.Length == 0)
                            table.LoadDataRow(parentrow.ItemArray, true);
                    } 
                    table.EndLoadData();
                }

            }
            catch (System.Exception ex)
            {
                // Failures reach the caller, unlike in the lookup methods, which hide them.
                throw ex;
            }
            return table;
        }

        //根据comparefields决定需要比对的字段都有哪些用在第二个表格
        public System.Data.DataTable CompareDataTables(System.Data.DataTable first, System.Data.DataTable second, System.Collections.ArrayList comparefields)
        {

            first.TableName = "FirstTable";
            second.TableName = "SecondTable";
            //Create Empty Table  
            System.Data.DataTable table = new System.Data.DataTable("Difference");


            try
            {
                //Must use a Dataset to make use of a DataRelation object  
                using (System.Data.DataSet ds = new System.Data.DataSet())
                {
                    ds.Tables.AddRange(new System.Data.DataTable[] { first.Copy(), second.Copy() });

                    // With comparefields empty, every column is matched by position as in the
                    // other overload; otherwise only the named columns take part, and each name
                    // must exist in both tables. Example: {"ID"} treats rows as equal when ID
                    // matches, even if other columns differ.
                    System.Data.DataColumn[] firstcolumns = new System.Data.DataColumn[comparefields.Count > 0 ? comparefields.Count : ds.Tables[0].Columns.Count];
                    for (int i = 0; i < (comparefields.Count > 0 ? comparefields.Count : firstcolumns.Length); i++)
                    {
                        if (comparefields.Count > 0)
                        {
                            firstcolumns[i] = ds.Tables[0].Columns[comparefields[i].ToString()];
                        }
                        else
                        {
                            firstcolumns[i] = ds.Tables[0].Columns[i];
                        }
                    }

                    // When comparefields is empty, this array is sized from the first table, so
                    // the positional match again needs equal column counts.
                    System.Data.DataColumn[] secondcolumns = new System.Data.DataColumn[comparefields.Count > 0 ? comparefields.Count : ds.Tables[0].Columns.Count];
                    for (int i = 0; i < (comparefields.Count > 0 ? comparefields.Count : secondcolumns.Length); i++)
                    {
                        if (comparefields.Count > 0)
                        {
                            secondcolumns[i] = ds.Tables[1].Columns[comparefields[i].ToString()];
                        }
                        else
                        {
                            secondcolumns[i] = ds.Tables[1].Columns[i];
                        }
                    }

                    //Create DataRelation  
                    System.Data.DataRelation r = new System.Data.DataRelation(string.Empty,firstcolumns, secondcolumns, false);
                    ds.Relations.Add(r);

                    //Create columns for return table  
                    for (int i = 0; i < first.Columns.Count; i++)
                    {
                        table.Columns.Add(first.Columns[i].ColumnName, first.Columns[i].DataType);
                    }

                    //If FirstTable Row not in SecondTable, Add to table.  
                    table.BeginLoadData();

                    // Rows of first with no match in second on the chosen columns are returned
                    // with all of first's columns.
                    foreach (System.Data.DataRow parentrow in ds.Tables[0].Rows)
                    {
                        System.Data.DataRow[] childrows = parentrow.GetChildRows(r);
                        if (childrows == null || childrows.Length == 0)
                            table.LoadDataRow(parentrow.ItemArray, true);
                    } 
                    table.EndLoadData();
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return table;
        }

        public object DataSetFirstLast(string strStartDate, string strEndDate)
        {
            object obj = null;
            try
            {

            }
            catch (Exception ex)
            { }
            return obj;
        }
    }
}
