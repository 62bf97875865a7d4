/*
 * Lets the user tick departments in a tree, lists those departments' employees (IsDelete '1') who
 * are not yet linked to _sAuthKey, and writes the ticked employees back on confirm. Checking a
 * tree node cascades to its descendants through AfterCheck. Clicking the tree rebuilds
 * strSQLDepList and calls doLoadDatabyTree, which binds dgvEmpCheck. Rows are marked by setting
 * the empcheck cell to the strings "1" or "0" from CellClick and the two toolbar buttons. On
 * confirm, the form built with a key inserts or renames AuthGroupUsers rows, while the
 * parameterless form inserts face_user rows only for employees found in emp_facefeature.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;

namespace HAMSFace
{
    public partial class frmFaceReaderUsers : BriveZo.TransferForm
    {
        /// <summary>
        /// Key the selection is written against: Aut_Pkey in AuthGroupUsers when bisauth is set,
        /// otherwise FaceReader_Pkey in face_user. The parameterless constructor leaves it unset,
        /// so it must be assigned before confirm, where its Length is read.
        /// </summary>
        public string SAuthKey
        {
            get { return _sAuthKey; }
            set { _sAuthKey = value; }
        }

        #region 參數設定
        private readonly CDBHelper _dbHelper = new CDBHelper();
        private string _sAuthKey;
        public readonly string strTableName_User = "Card_FPReader";
        /// <summary>
        /// Threshold on total grid rows, not checked rows. Above 100, AuthGroupUsers writes are
        /// queued and run in one transaction; at 100 or fewer, each runs as soon as it is built.
        /// </summary>
        public readonly short intMinBatch = 100;
        /// <summary>
        /// Comma-terminated list of quoted department codes, e.g. 'A01','B02', with the last comma
        /// stripped by doLoadDatabyTree before use.
        /// </summary>
        public string strSQLDepList = "";
        /// <summary>
        /// Last list that was loaded. doLoadDatabyTree skips the query when the new list matches
        /// it, and resets it when the selection becomes empty.
        /// </summary>
        public string strOldSQLDepList = "";
        private string sKeepSelect = "";
        /// <summary>
        /// True only for the keyed constructor; it switches both the exclusion query and the
        /// confirm write to AuthGroupUsers.
        /// </summary>
        private bool bisauth = false;
        #endregion

        public frmFaceReaderUsers()
        {
            InitializeComponent();
            bindPelvobexFunction();
        }
        public frmFaceReaderUsers(string spkey)
        {
            InitializeComponent();
            bindPelvobexFunction();
            _sAuthKey = spkey;
            bisauth = true;
        }

        /// <summary>
        /// 繋結HunFunctionKey
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);
            // Replaces the designer's button list so only confirm and exit show; it must run after
            // InitializeComponent or the designer value would win.
            pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbConfrim += new EventHandler(pelvobexFunctionKey1_DotsbConfrim);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font = Font;
        }

        /// <summary>
        /// SQL 字串值跳脫單引號
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Doubles single quotes so a value stays inside its '...' literal, e.g. O'Neil becomes
            // O''Neil; null becomes an empty string. The same escaping also holds for
            // DataTable.Select filter strings.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            Close();
        }

        private void pelvobexFunctionKey1_DotsbConfrim(object sender, EventArgs e)
        {
            if (bisauth)
            {
                // Existing members for this key are read once and then matched in memory for each
                // grid row.
                string sAUTH = "SELECT * FROM AuthGroupUsers WHERE Aut_Pkey='" + SqlQuote(SAuthKey) + "'";
                DataTable dtAuthGroupUsers = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sAUTH);
                //取得最大KEY值
                string sNewID = clGenPkey.doGenKey("pkey", "AuthGroupUsers");

                //更新、新增SQL
                List<string> sqlCmdList = new List<string>();
                sqlCmdList.Clear();

                // Only rows whose empcheck cell is the string "1" are written; unchecked rows are
                // left alone, so nothing is removed from AuthGroupUsers here.
                for (int i = 0; i < dgvEmpCheck.Rows.Count; i++)
                {
                    string sCheck = dgvEmpCheck.Rows[i].Cells["empcheck"].Value.ToString();
                    string sNo = dgvEmpCheck.Rows[i].Cells["ck_emp_no"].Value.ToString();
                    string sName = dgvEmpCheck.Rows[i].Cells["ck_emp_cname"].Value.ToString();
                    string sEmpId = dgvEmpCheck.Rows[i].Cells["ck_emp_id"].Value.ToString();

                    //如選取，判斷UserId是否存在於AuthGroupUsers，如存在且名稱不同則更新，否則新增
                    if (sCheck == "1")
                    {
                        // Matches on both key and employee. When a row is found, an UPDATE by its
                        // Pkey is built only if Emp_CName differs from the grid name.
                        DataRow[] rowsAuthGroupUsers = dtAuthGroupUsers.Select("Aut_Pkey='" + SqlQuote(SAuthKey) + "' AND Emp_Id='" + SqlQuote(sEmpId) + "'");
                        if (rowsAuthGroupUsers.Length > 0)
                        {
                            if (sName.CompareTo(rowsAuthGroupUsers[0]["Emp_CName"].ToString()) != 0)
                            {
                                string sqlCmd = "UPDATE AuthGroupUsers SET Emp_CName='" + SqlQuote(sName) + "' WHERE Pkey='" + SqlQuote(rowsAuthGroupUsers[0]["Pkey"].ToString()) + "'";
                                // Example: with 150 grid rows the command is queued for the final
                                // transaction; with 80 it runs immediately, outside any
                                // transaction.
                                if (dgvEmpCheck.Rows.Count > intMinBatch) //2016/11/17 若資料筆數超過則新增到清單中
                                    sqlCmdList.Add(sqlCmd);
                                else
                                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlCmd);
                            }
                        }
                        else
                        {
                            // New rows take sNewID, which starts at the value from clGenPkey and
                            // advances by one per insert, so the keys within one save are
                            // consecutive.
                            string sqlCmd = "INSERT INTO AuthGroupUsers (pkey, Aut_Pkey, Emp_Id,Emp_CName) VALUES( '" + SqlQuote(sNewID) + "','" + SqlQuote(SAuthKey) + "','" + SqlQuote(sEmpId) + "','" + SqlQuote(sName) + "')";
                            if (dgvEmpCheck.Rows.Count > intMinBatch) //2016/11/17 若資料筆數超過則新增到清單中
                                sqlCmdList.Add(sqlCmd);
                            else
                                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlCmd);

                            sNewID = IncKey(sNewID);
                        }
                    }
                }//END for
                // Queued commands run together in one transaction; the list stays empty when the
                // grid has 100 rows or fewer.
                if (sqlCmdList.Count > 0)
                    _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlCmdList);

                // OK is returned only in this branch; the face_user branch just closes.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // With an empty key nothing is written and the form simply closes.
                if (_sAuthKey.Length>0)
                {
                    string xx = "select * from emp_facefeature";
                    // All face features are loaded once. A checked employee with no
                    // emp_facefeature row is skipped without notice.
                    DataTable dtEmp_Facefeature = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, xx);
                    string sCmd = "";
                    //更新、新增SQL
                    List<string> sqlCmdList = new List<string>();

                    foreach (DataGridViewRow item in dgvEmpCheck.Rows)
                    {
                        if (item.Cells["empcheck"].Value.ToString() == "1")
                        {
                            string sCheck = item.Cells["ck_emp_id"].Value.ToString();

                            DataRow[] drff = dtEmp_Facefeature.Select("emp_id='" + SqlQuote(sCheck) + "'");
                            if (drff.Length==0)
                            {
                                continue;
                            }

                            // The placeholders sit inside quotes and are replaced with escaped
                            // values, not bound as parameters.
                            sCmd = "insert into face_user (FaceReader_Pkey,Emp_id) values ('@FaceReader_Pkey@','@Emp_id@')";
                            sCmd = sCmd.Replace("@FaceReader_Pkey@", SqlQuote(_sAuthKey));
                            sCmd = sCmd.Replace("@Emp_id@", SqlQuote(sCheck));
                            sqlCmdList.Add(sCmd);
                        }
                    }
                    // Every queued insert runs in one transaction, even when none were queued.
                    _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlCmdList);
                }
                Close();
            }
        }

        /// <summary>
        /// INC KEY
        /// </summary>
        /// <param name="sorgkey"></param>
        /// <returns></returns>
        private string IncKey(string sorgkey)
        {
            // Parses the key as Int32, adds one and pads to ten digits, e.g. "0000000042" gives
            // "0000000043". If Convert.ToInt32 throws, the catch returns the default set here
            // unchanged.
            string spkey = "0000000000";

            try
            {
                spkey = string.Format("{0:0000000000}", Convert.ToInt32(sorgkey) + 1);
            }
            catch
            { }

            return spkey;

        }

        /// <summary>
        /// FORM LOAD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFaceReaderUsers_Load(object sender, EventArgs e)
        {
            // Only the designer's seven columns appear, bound through DataPropertyName; extra
            // query columns such as deptname are not shown.
            dgvEmpCheck.AutoGenerateColumns = false;

            //部門資料
            try
            {
                // Any error while building the tree is swallowed, leaving the form open with
                // whatever nodes were created.
                GetDeptTree();
                TreeViewDept.ExpandAll();
            }
            catch
            {
            }

        }


        /// <summary>
        /// TREEVIEW - 部門TREE
        /// </summary>
        private void GetDeptTree()
        {
            TreeViewDept.Nodes.Clear();

            // Rows ordered by parentCode then code go to clDeptTreeView.DoGetDeptTree, which fills
            // TreeViewDept through the ref argument.
            String strSQL = "select * from dept where  IsDelete ='1' order by parentCode,code";
            DataTable dtDept = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL);
            if (dtDept != null)
            {
                if (dtDept.Rows.Count > 0)
                {
                    clDeptTreeView c = new clDeptTreeView();
                    c.DoGetDeptTree(dtDept, ref TreeViewDept);
                }
                else
                {
                    // The field itself becomes null here, not just its nodes; TreeViewDept_Click
                    // checks for this.
                    TreeViewDept = null;
                }
            }

        }

        /// <summary>
        /// GetTreeNodeByCode
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private static TreeNode GetTreeNodeByCode(TreeNodeCollection nodes, string code)
        {
            // Depth-first, pre-order search on ToolTipText. It returns the first match, or null
            // when no node carries the code.
            foreach (TreeNode node in nodes)
            {
                if (node.ToolTipText == code)
                {
                    return node;
                }
                if (node.Nodes.Count > 0)
                {
                    TreeNode childNode = GetTreeNodeByCode(node.Nodes, code);
                    if (childNode != null)
                    {
                        return childNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// TREE AFTER SELECT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeViewDept_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Pushes this node's checked state down to all of its descendants.
            if (e.Node.Checked)
                RecursiveCheck(e.Node, true);
            else
                RecursiveCheck(e.Node, false);
        }

        /// <summary>
        /// TREE CLICK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeViewDept_Click(object sender, EventArgs e)
        {
            // GetDeptTree sets the field to null when there are no departments.
            if (TreeViewDept == null) return;
            // The list is rebuilt from scratch on each click. Each checked root and, through
            // FindRecursive, each checked descendant is added. Tag is the code compared with
            // Emp.dep_id.
            strSQLDepList = "";
            for (int i = 0; i < TreeViewDept.Nodes.Count; i++)
            {
                if (TreeViewDept.Nodes[i].Checked)
                    strSQLDepList = strSQLDepList + "'" + SqlQuote(TreeViewDept.Nodes[i].Tag.ToString()) + "',";

                FindRecursive(TreeViewDept.Nodes[i]);
            }
            // A checked first root is also put at the front, so its code can appear twice; an IN
            // list tolerates that.
            if (TreeViewDept.Nodes[0].Checked)
            {
                strSQLDepList = "'" + SqlQuote(TreeViewDept.Nodes[0].Tag.ToString()) + "'," + strSQLDepList;
            }
            doLoadDatabyTree();
        }

        private void doLoadDatabyTree()
        {
            // Reloads only when something is selected and the list differs from the last load; the
            // & operator evaluates both sides.
            if (strSQLDepList.Length > 0 & strSQLDepList.CompareTo(strOldSQLDepList) != 0)
            {
                strOldSQLDepList = strSQLDepList;

                String strSQL2 = "SELECT '0' AS empcheck, Emp.emp_id AS emp_id, Emp.emp_cname, Emp.emp_no, '' as Card_Id\r\nFROM Emp\r\nWHERE (((Emp.dep_id) In ('@Deptartments@')) AND ((Emp.IsDelete)='1'))\r\nORDER BY Emp.dep_id, Emp.emp_no;";
                // The replace includes the quotes around the placeholder, so In ('@Deptartments@')
                // becomes e.g. In ('A01','B02') after the trailing comma is cut.
                strSQL2 = strSQL2.Replace("'@Deptartments@'", strSQLDepList.Substring(0, strSQLDepList.Length - 1));
                strSQL2 = strSQL2.Replace("@DeviceID@", SqlQuote(_sAuthKey));

                DataTable dtDept = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL2);

                //找出已經設定的人.過濾掉.返回給下拉用
                strSQL2 = "select * from face_user where FaceReader_Pkey='"+SqlQuote(_sAuthKey)+"'";

                // Employees already linked to this key are removed from the list, using face_user
                // or AuthGroupUsers depending on the mode, so they cannot be offered twice.
                if (bisauth)
                {
                    strSQL2 = "select * from AuthGroupUsers where aut_pkey='" + SqlQuote(_sAuthKey) + "'"; 
                }

                DataTable dtExists = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL2);

                foreach (DataRow item in dtExists.Rows)
                {
                    DataRow[] dr = dtDept.Select("emp_id='" + SqlQuote(item["emp_id"].ToString()) + "'");
                    foreach (DataRow item2 in dr)
                    {
                        dtDept.Rows.Remove(item2);
                    }
                }

                // 判斷有無設定人臉
                strSQL2 = "select * from emp_facefeature";
                DataTable dtFace = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strSQL2);

                // Card_Id starts as '' from the query and takes card_id from the first
                // emp_facefeature row for that employee; employees without such a row keep ''.
                foreach (DataRow item in dtDept.Rows)
                {
                    DataRow[] dr = dtFace.Select("Emp_Id='" + SqlQuote(item["emp_id"].ToString()) + "'");
                    if (dr.Length>0)
                    {
                        item["card_id"] = dr[0]["card_id"].ToString();
                    }
                }

                dgvEmpCheck.DataSource = dtDept.DefaultView;
            }
            else
            {
                // An empty selection clears the cache and empties the grid; errors while removing
                // rows are ignored.
                if (strSQLDepList.Length == 0)
                {
                    try
                    {
                        strOldSQLDepList = "";
                        if (dgvEmpCheck.RowCount > 0)
                        {
                            do
                            {
                                dgvEmpCheck.Rows.RemoveAt(0);
                            } while (dgvEmpCheck.Rows.Count > 0);
                        }
                    }
                    catch
                    {   
                    }               	
                }
            }
        }

        private void doLoadDataAll()
        {
            // Lists card holders whose card and employee pair has no Card_FPReader row for this
            // key: the LEFT JOIN leaves x.emp_id null exactly for those pairs.
            String strSQL1 = "SELECT '0' AS empcheck, Emp.emp_id AS emp_id, Emp.emp_cname, x.emp_id AS xemp_id, Card_emp.Card_Id, Emp.emp_no, Dept.name as deptname\r\nFROM Dept INNER JOIN ((Card_emp LEFT JOIN (select emp_id,Card_Id from  Card_FPReader  where FPReader_Pkey='@DeviceID@' )  AS x ON (Card_emp.Card_Id = x.Card_Id) AND (Card_emp.Emp_Id = x.Emp_Id)) INNER JOIN Emp ON Card_emp.Emp_Id = Emp.Emp_Id) ON Dept.code = Emp.Dep_Id\r\nWHERE (((x.emp_id) Is Null) AND ((Emp.IsDelete)='1') AND ((Card_emp.IsDelete)='1'))\r\nORDER BY Emp.dep_id, Emp.emp_no";
            strSQL1 = strSQL1.Replace("@DeviceID@", SqlQuote(_sAuthKey));

            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strSQL1);

            dgvEmpCheck.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// FIND RECURSIVE
        /// </summary>
        /// <param name="treeNode"></param>
        private void FindRecursive(TreeNode treeNode)
        {
            // Appends every checked node below treeNode, at any depth, in pre-order; treeNode
            // itself is not added.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                if (tn.Checked)
                    strSQLDepList = strSQLDepList + "'" + SqlQuote(tn.Tag.ToString()) + "',";

                FindRecursive(tn);
            }
        }

        /// <summary>
        /// RECURSIVE CHECK
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="blCheck"></param>
        private void RecursiveCheck(TreeNode treeNode, bool blCheck)
        {
            // Setting Checked raises AfterCheck for each child, which calls back into this method,
            // so the whole subtree takes the state. Anything FindRecursive adds here is discarded,
            // because TreeViewDept_Click rebuilds strSQLDepList before use.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                tn.Checked = blCheck;
                FindRecursive(tn);
            }
        }

        private void tsbSel_Click(object sender, EventArgs e)
        {
            // The grid is read-only, so these buttons and CellClick are the only ways the empcheck
            // values change.
            if (dgvEmpCheck.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dgvEmpCheck.SelectedRows)
                {
                    dgvr.Cells["empcheck"].Value = "1";
                }
            }
        }

        private void tsbunSel_Click(object sender, EventArgs e)
        {
            if (dgvEmpCheck.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dgvEmpCheck.SelectedRows)
                {
                    dgvr.Cells["empcheck"].Value = "0";
                }
            }
        }

        private void dgvEmpCheck_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Toggles between "1" and "0". A null value throws in ToString, and the inner
                // catch then sets "1". A header click gives index -1, which throws and lands in
                // the outer catch, so nothing changes.
                if (dgvEmpCheck.Columns[e.ColumnIndex].Name == "empcheck")
                {
                    try
                    {
                        if (dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "1")
                        {
                            dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                        }
                        else
                        {
                            dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        }
                    }
                    catch
                    {
                        dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                    }                	
                }
            }
            catch
            {} 
        }

        private void dgvEmpCheck_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetDataGridViewRowXh(e, dgvEmpCheck);
        }
        private void SetDataGridViewRowXh(DataGridViewRowPostPaintEventArgs e, DataGridView dataGridView)
        {
            SolidBrush solidBrush = new SolidBrush(dataGridView.RowHeadersDefaultCellStyle.ForeColor);
            // Draws the 1-based row number 10 px right of and 4 px below the row's top-left
            // corner; for example, RowIndex 0 shows 1.
            int num = e.RowIndex + 1;
            e.Graphics.DrawString(num.ToString(CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, solidBrush, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
        }

        /// <summary>
        /// Resets every node's colors to the window defaults, then highlights SelectedNode, which
        /// must not be null.
        /// </summary>
        private void TreeSelectStatus(TreeView tree)
        {
            foreach (TreeNode treeNode in tree.Nodes)
            {
                treeNode.BackColor = SystemColors.Window;
                treeNode.ForeColor = SystemColors.WindowText;
                if (treeNode.Nodes.Count > 0)
                    TreeSelectStatus(treeNode);
            }
            tree.SelectedNode.BackColor = SystemColors.ActiveCaption;
            tree.SelectedNode.ForeColor = SystemColors.ActiveCaptionText;
        }

        /// <summary>
        /// Recursive helper that resets the colors of every descendant of treeNode.
        /// </summary>
        private void TreeSelectStatus(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                tn.BackColor = SystemColors.Window;
                tn.ForeColor = SystemColors.WindowText;

                if (tn.Nodes.Count > 0)
                    TreeSelectStatus(tn);
            }
        }

        private void TreeViewDept_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Clears the list before the cascade; it is rebuilt when the tree is clicked.
            strSQLDepList = "";

            if (e.Node.Checked)
                RecursiveCheck(e.Node, true);
            else
                RecursiveCheck(e.Node, false);
        }
    }
}
