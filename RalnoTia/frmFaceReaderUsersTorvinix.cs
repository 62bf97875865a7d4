/*
 * Lets a user pick employees by department and link the checked ones either to an authorization
 * group or to a face reader, both identified by SAuthKey. Checking a department node cascades the
 * check to its children. Clicking the tree collects every checked node's Tag into a quoted list
 * and, when that list has changed, loads active employees of those departments, drops those
 * already linked in face_user or AuthGroupUsers, and fills card numbers from Torvinix_feature.
 * Rows are marked through the empcheck column with the strings "1" and "0", and Confirm writes the
 * marked rows to the table chosen by the constructor. SAuthKey feeds both the loading queries and
 * the saved rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TalriTix;
using CrossDatabase;
using FaceLibrary;
using CommLibrary;
using System.Globalization;


namespace RalnoTia
{
    public partial class frmFaceReaderUsersTorvinix : BriveZo.TransferForm
    {
        /// <summary>
        /// Holds the authorization group key in auth mode and the face reader key otherwise; the
        /// same value filters the loaded employees and is written on confirm.
        /// </summary>
        private string _sAuthKey = "";
        public string SAuthKey
        {
            get { return _sAuthKey; }
            set { _sAuthKey = value; }
        }
        private CDBHelper _dbHelper =new CDBHelper();
        public readonly string strTableName_User = "Card_FPReader";
        /// <summary>
        /// Row-count threshold for confirm in auth mode: above 100 grid rows the statements are
        /// queued into one transaction, and at or below it each one runs at once.
        /// </summary>
        public readonly short intMinBatch = 100;

        /// <summary>
        /// Checked department codes, each quoted and followed by a comma, e.g. "'A01','A02',";
        /// doLoadDatabyTree trims the last comma before putting the list in an IN clause.
        /// </summary>
        public string strSQLDepList = "";
        /// <summary>
        /// The list used for the last load; an equal list skips querying again, and emptying the
        /// selection clears it so the next selection always reloads.
        /// </summary>
        public string strOldSQLDepList = "";
        private string sKeepSelect = "";

        /// <summary>
        /// Set only by the one-argument constructor; switches both loading and confirm from
        /// face_user to AuthGroupUsers.
        /// </summary>
        private bool bisauth = false;


        public frmFaceReaderUsersTorvinix()
        {
            this.InitializeComponent();
            this.bindPelvobexFunction();
        }

        /// <summary>
        /// Turns on auth-group mode; the group key itself is supplied through SAuthKey.
        /// </summary>
        public frmFaceReaderUsersTorvinix(string spkey)
        {
            this.InitializeComponent();
            this.bindPelvobexFunction();
            this.bisauth = true;
        }

        /// <summary>
        /// Applies the shared form font, narrows the function bar to confirm and exit in place of
        /// the wider list set in the designer, then hooks those two buttons.
        /// </summary>
        private void bindPelvobexFunction()
        {
            CommLibrary.CommMsg.SetFormFont(this);

            this.pelvobexFunctionKey1.ControlVisiable = "tsbConfrim,tsbExit"; 
            this.pelvobexFunctionKey1.ShowModeEx("");
            this.pelvobexFunctionKey1.DotsbConfrim += new System.EventHandler(this.pelvobexFunctionKey1_DotsbConfrim);
            this.pelvobexFunctionKey1.DotsbExit += new System.EventHandler(this.pelvobexFunctionKey1_DotsbExit);
            this.pelvobexFunctionKey1.Font = this.Font;
        }

        private void pelvobexFunctionKey1_DotsbExit(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void pelvobexFunctionKey1_DotsbConfrim(object sender, System.EventArgs e)
        {
            // Auth mode: each checked row either updates the stored name of its existing
            // AuthGroupUsers row or inserts a new row with a generated key, and the form then
            // closes with DialogResult OK.
            if (bisauth)
            {
                string strCmd = "SELECT * FROM AuthGroupUsers WHERE Aut_Pkey='" + SqlText(this.SAuthKey) + "'";
                DataTable dtAuthUsers = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strCmd);

                // Only the first key comes from the generator; later inserts take IncKey of the
                // previous one, so a run of inserts gets consecutive keys.
                string strkey = clGenPkey.doGenKey("pkey", "AuthGroupUsers");
                List<string> sqlList = new List<string>();
                sqlList.Clear();

                int i = 0;
                for(i=0;i<this.dgvEmpCheck.Rows.Count;i++)
                {
                    // Cells are read by column name and compared as strings; empcheck holds "1"
                    // for a marked row.
                    string sChecked = this.dgvEmpCheck.Rows[i].Cells["empcheck"].Value.ToString();
                    string sEmpNo = this.dgvEmpCheck.Rows[i].Cells["ck_emp_no"].Value.ToString();
                    string sEmpName = this.dgvEmpCheck.Rows[i].Cells["ck_emp_cname"].Value.ToString();
                    string sEmpKey = this.dgvEmpCheck.Rows[i].Cells["ck_emp_id"].Value.ToString();

                    if (sChecked == "1")
                    {
                        // Existing membership is looked up in the table read at the start, matched
                        // on both group key and employee key.
                        DataRow[] foundRows = dtAuthUsers.Select("Aut_Pkey='" + SqlText(this.SAuthKey) + "' AND Emp_Id='" + SqlText(sEmpKey) + "'");
                        if (foundRows.Length > 0)
                        {
                            if (sEmpName.CompareTo(foundRows[0]["Emp_CName"].ToString()) != 0)
                            {
                                string strUpd = "UPDATE AuthGroupUsers SET Emp_CName='" + SqlText(sEmpName) + "' WHERE Pkey='" + SqlText(foundRows[0]["Pkey"].ToString()) + "'";
                                // With more than intMinBatch rows the statement is queued for one
                                // transaction at the end; e.g. 150 rows queue everything, while 80
                                // rows run each statement immediately without a transaction.
                                if (dgvEmpCheck.Rows.Count > this.intMinBatch)
                                {
                                    sqlList.Add(strUpd);
                                }
                                else
                                {
                                    _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strUpd);
                                }
                            }
                        }
                        else
                        {
                            string strInsert = "INSERT INTO AuthGroupUsers (pkey, Aut_Pkey, Emp_Id,Emp_CName) VALUES( '" + SqlText(strkey) + "','" + SqlText(this.SAuthKey) + "','" + SqlText(sEmpKey) + "','" + SqlText(sEmpName) + "')";
                            if (dgvEmpCheck.Rows.Count > this.intMinBatch)
                            {
                                sqlList.Add(strInsert);
                            }
                            else
                            {
                                _dbHelper.ExecuteNonQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strInsert);
                            }
                            // Advanced only after an insert, so name updates don't consume keys.
                            strkey = IncKey(strkey);
                        }

                    }
                }
                if (sqlList.Count > 0)
                {
                    _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlList);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Face reader mode: nothing is written when the reader key is empty; otherwise all
                // inserts go through one transaction, and unlike the auth branch DialogResult
                // isn't set to OK.
                if (_sAuthKey.Length > 0)
                {
                    // All feature rows are read once and searched in memory for each checked row.
                    string strUserCmd = "select * from Torvinix_feature";
                    DataTable dtFPitem = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strUserCmd);
                    string strCmd = "";
                    List<string> sqlList = new List<string>();
                    foreach (DataGridViewRow row in this.dgvEmpCheck.Rows)
                    {
                        if (row.Cells["empcheck"].Value.ToString() == "1")
                        {
                            string sEmp_id = row.Cells["ck_emp_id"].Value.ToString();
                            // Only employees that already have a Torvinix_feature row are enrolled.
                            // Checked employees without one are silently left out.
                            DataRow[] foundRows = dtFPitem.Select("emp_id='" + SqlText(sEmp_id) + "'");
                            if (foundRows.Length > 0)
                            {
                                // The placeholders are plain text replacements, so each value is
                                // quote-escaped before it is put inside the literal.
                                strCmd = "insert into face_user (FaceReader_Pkey,Emp_id) values ('@FaceReader_Pkey@','@Emp_id@')";
                                strCmd = strCmd.Replace("@FaceReader_Pkey@", SqlText(_sAuthKey));
                                strCmd = strCmd.Replace("@Emp_id@", SqlText(sEmp_id));
                                sqlList.Add(strCmd);
                            }
                        }
                    }
                    _dbHelper.ExecuteNonQueryTransaction(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, sqlList);
                }
                this.Close();
            }
        }
        /// <summary>
        /// Treats the key as a decimal integer and returns the next value padded to ten digits,
        /// e.g. "0000000041" gives "0000000042"; a key that isn't numeric or exceeds the Int32
        /// range yields "0000000000".
        /// </summary>
        private string IncKey(string sorgkey)
        {
            string tmpkey = "0000000000";
            try
            {
                tmpkey = string.Format("{0:0000000000}", Convert.ToInt32(sorgkey) + 1);
            }
            catch
            {
            }
            return tmpkey;
        }

        /// <summary>
        /// Columns bind only through the designer's DataPropertyName values because automatic
        /// columns are off; any failure while building the tree is swallowed.
        /// </summary>
        private void frmFaceReaderUsers_Load(object sender, EventArgs e)
        {
            dgvEmpCheck.AutoGenerateColumns = false;
            try
            {
                GetDeptTree();
                this.TreeViewDept.ExpandAll();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads dept rows whose IsDelete is '1', ordered by parentCode then code, and lets
        /// clDeptTreeView build the nodes into the tree passed by reference.
        /// </summary>
        private void GetDeptTree()
        {
            TreeViewDept.Nodes.Clear();
            string strCommand = "select * from dept where "
                            + " IsDelete ='1' order by parentCode,code";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCommand);
            if (dt != null)
            {
                // With no rows the field is set to null, which TreeViewDept_Click checks for; a
                // null table leaves the tree cleared.
                if (dt.Rows.Count > 0)
                {
                    clDeptTreeView tmpTreeView = new clDeptTreeView();
                    tmpTreeView.DoGetDeptTree(dt, ref TreeViewDept);

                }
                else
                    TreeViewDept = null;
            }
        }

        /// <summary>
        /// Depth-first search returning the first node whose ToolTipText equals the code, testing a
        /// node before its children, or null when none matches.
        /// </summary>
        private static System.Windows.Forms.TreeNode GetTreeNodeByCode(System.Windows.Forms.TreeNodeCollection nodes, string code)
        {
            foreach (System.Windows.Forms.TreeNode node in nodes)
            {
                if (node.ToolTipText == code)
                {
                    return node;
                }
                else
                {
                    if (node.Nodes.Count > 0)
                    {
                        System.Windows.Forms.TreeNode node1 = GetTreeNodeByCode(node.Nodes, code);
                        if (node1 != null)
                            return node1;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Pushes the node's check state down to its children, the same cascade AfterCheck
        /// performs.
        /// </summary>
        private void TreeViewDept_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                RecursiveCheck(e.Node, true);
            }
            else
            {
                RecursiveCheck(e.Node, false);
            }
        }
        private void TreeViewDept_Click(object sender, EventArgs e)
        {
            // GetDeptTree sets the field to null when there are no departments.
            if (TreeViewDept == null) return;
            // Rebuilt from scratch on every click from the current check marks.
            strSQLDepList = "";
            for (int i = 0; i < TreeViewDept.Nodes.Count; i++)
            {
                if (TreeViewDept.Nodes[i].Checked)
                    strSQLDepList += "'" + SqlText(TreeViewDept.Nodes[i].Tag.ToString()) + "',";
                FindRecursive(TreeViewDept.Nodes[i]);
            }
            // When the first root is checked its code is put in front again, so it appears twice;
            // the IN clause treats the duplicate as one value. Example: root A checked with
            // checked child B gives "'A','A','B',".
            if (TreeViewDept.Nodes[0].Checked)
            {
                strSQLDepList = "'" + SqlText(TreeViewDept.Nodes[0].Tag.ToString()) + "'," + strSQLDepList;
            }
            doLoadDatabyTree();
        }
        private void doLoadDatabyTree()
        {
            // Loads only when some department is checked and the list differs from the one last
            // loaded.
            if (strSQLDepList.Length > 0 & strSQLDepList.CompareTo(strOldSQLDepList) != 0)//不重複查詢
            {
                strOldSQLDepList = strSQLDepList;
                string strCmd = @"SELECT '0' AS empcheck, Emp.emp_id AS emp_id, Emp.emp_cname, Emp.emp_no, '' as Card_Id
FROM Emp
WHERE (((Emp.dep_id) In ('@Deptartments@')) AND ((Emp.IsDelete)='1'))
ORDER BY Emp.dep_id, Emp.emp_no;";
                // The placeholder is replaced together with its quotes and the trailing comma is
                // cut, so "'A','B'," becomes the IN list 'A','B'.
                strCmd = strCmd.Replace("'@Deptartments@'", strSQLDepList.Substring(0, strSQLDepList.Length - 1));
                strCmd = strCmd.Replace("@DeviceID@", SqlText(_sAuthKey));
                DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCmd);

                // Employees already linked to this key, in face_user or in auth mode
                // AuthGroupUsers, are removed from the result so only unlinked employees are
                // offered.
                strCmd = "select * from face_user where FaceReader_Pkey='" + SqlText(_sAuthKey) + "'";
                if (bisauth)
                {
                    strCmd = "select * from AuthGroupUsers where aut_pkey='" + SqlText(_sAuthKey) + "'";
                }

                DataTable dbface_user = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strCmd);

                foreach(DataRow row in dbface_user.Rows)
                {
                    DataRow[] foundRows = dt.Select("emp_id='" + SqlText(row["emp_id"].ToString()) + "'");
                    foreach(DataRow r1 in foundRows)
                        dt.Rows.Remove(r1);
                }


                strCmd = "select * from Torvinix_feature";
                DataTable dtFPitem = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, strCmd);

                // The card number shown comes from the first Torvinix_feature row for the employee.
                // Rows with no feature keep the empty Card_Id selected by the query.
                foreach(DataRow row in dt.Rows)
                {
                    DataRow[] foundRows = dtFPitem.Select("Emp_Id='" + SqlText(row["emp_id"].ToString()) + "'");
                    if (foundRows.Length > 0)
                    {
                        row["card_id"] = foundRows[0]["card_id"].ToString();
                    }
                }
                // Binds the table's default view, shown through the designer columns only.
                dgvEmpCheck.DataSource = dt.DefaultView;
            }
            else//再選時
            {
                // An empty list means every department was unchecked: the remembered list is reset
                // and the grid emptied row by row, with errors ignored.
                if (strSQLDepList.Length == 0)
                {
                    try
                    {
                        this.strOldSQLDepList = "";
                        if (dgvEmpCheck.RowCount > 0)
                            do
                            {
                                dgvEmpCheck.Rows.RemoveAt(0);
                            } while (dgvEmpCheck.Rows.Count > 0);
                    }
                    catch
                    {
                    }
                }

            }
        }
        /// <summary>
        /// Lists active employees whose active card is not yet paired with this key in
        /// Card_FPReader, using a left join that keeps only rows without a match; deptname has no
        /// matching grid column, so it isn't displayed.
        /// </summary>
        private void doLoadDataAll()
        {
            string strCmd = @"SELECT '0' AS empcheck, Emp.emp_id AS emp_id, Emp.emp_cname, x.emp_id AS xemp_id, Card_emp.Card_Id, Emp.emp_no, Dept.name as deptname
FROM Dept INNER JOIN ((Card_emp LEFT JOIN (select emp_id,Card_Id from  Card_FPReader  where FPReader_Pkey='@DeviceID@' )  AS x ON (Card_emp.Card_Id = x.Card_Id) AND (Card_emp.Emp_Id = x.Emp_Id)) INNER JOIN Emp ON Card_emp.Emp_Id = Emp.Emp_Id) ON Dept.code = Emp.Dep_Id
WHERE (((x.emp_id) Is Null) AND ((Emp.IsDelete)='1') AND ((Card_emp.IsDelete)='1'))
ORDER BY Emp.dep_id, Emp.emp_no";
            strCmd = strCmd.Replace("@DeviceID@", SqlText(_sAuthKey));

            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, strCmd);

            dgvEmpCheck.DataSource = dt.DefaultView;            
        }

        /// <summary>
        /// Appends the code of every checked descendant, depth-first, each quoted and followed by a
        /// comma.
        /// </summary>
        private void FindRecursive(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                if (tn.Checked)
                    strSQLDepList += "'" + SqlText(tn.Tag.ToString()) + "',";
                FindRecursive(tn); // 递归算法自己调用自己
            }
        }

        /// <summary>
        /// Setting Checked on a child raises AfterCheck for that child, which calls this again, so
        /// the state reaches the whole subtree; FindRecursive's additions go into a list the next
        /// click rebuilds anyway.
        /// </summary>
        private void RecursiveCheck(TreeNode treeNode,bool blCheck)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                tn.Checked = blCheck;
                FindRecursive(tn);
            }
        }

        /// <summary>
        /// Marks every selected row, whole rows being selected; the grid's read-only setting limits
        /// user edits, not values set in code.
        /// </summary>
        private void tsbSel_Click(object sender, EventArgs e)
        {
            if (this.dgvEmpCheck.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in this.dgvEmpCheck.SelectedRows)
                {
                    row.Cells["empcheck"].Value = "1";
                }
            }
        }

        /// <summary>
        /// Clears the mark on every selected row, the counterpart of tsbSel_Click.
        /// </summary>
        private void tsbunSel_Click(object sender, EventArgs e)
        {
            if (this.dgvEmpCheck.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in this.dgvEmpCheck.SelectedRows)
                {
                    row.Cells["empcheck"].Value = "0";
                }
            }
        }

        /// <summary>
        /// Toggles the mark between "1" and "0"; a null value makes ToString throw and the inner
        /// catch marks the row "1". A header click has RowIndex -1, so both inner attempts throw
        /// and the outer catch ignores it.
        /// </summary>
        private void dgvEmpCheck_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvEmpCheck.Columns[e.ColumnIndex].Name == "empcheck")
                {
                    try
                    {
                        if (this.dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "1")
                        {
                            this.dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                        }
                        else
                        {
                            this.dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        }
                    }
                    catch
                    {
                        this.dgvEmpCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                    }
                }
            }
            catch { }
        }

        private void dgvEmpCheck_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SetDataGridViewRowXh(e, this.dgvEmpCheck);
        }

        /// <summary>
        /// Draws the 1-based row number in the row header, 10 pixels right and 4 down from the
        /// row's top-left corner, in the header's text colour.
        /// </summary>
        private void SetDataGridViewRowXh(DataGridViewRowPostPaintEventArgs e, DataGridView dataGridView)
        {
            SolidBrush solidBrush = new SolidBrush(dataGridView.RowHeadersDefaultCellStyle.ForeColor);

            int index = e.RowIndex + 1;

            e.Graphics.DrawString(index.ToString(CultureInfo.CurrentUICulture),
                e.InheritedRowStyle.Font,
                solidBrush, 
                e.RowBounds.Location.X + 10,
                e.RowBounds.Location.Y + 4);
        }

        /// <summary>
        /// Resets every node to window colours, recursing through the TreeNode overload for nested
        /// levels, then highlights the selected node.
        /// </summary>
        private void TreeSelectStatus(TreeView tree)
        {
            foreach (TreeNode node in tree.Nodes)
            {
                node.BackColor = SystemColors.Window;
                node.ForeColor = SystemColors.WindowText;
                if (node.Nodes.Count > 0) TreeSelectStatus(node);
            }

            tree.SelectedNode.BackColor = SystemColors.ActiveCaption;
            tree.SelectedNode.ForeColor = SystemColors.ActiveCaptionText;
        }
        /// <summary>
        /// 設定選取節點的顯示顏色
        /// </summary>

        private void TreeSelectStatus(TreeNode treeNode)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.BackColor = SystemColors.Window;
                node.ForeColor = SystemColors.WindowText;
                if (node.Nodes.Count > 0) TreeSelectStatus(node);
            }
        }

        /// <summary>
        /// The department list is cleared on every check change and rebuilt by the next click; the
        /// check state is then cascaded to the children.
        /// </summary>
        private void TreeViewDept_AfterCheck(object sender, TreeViewEventArgs e)
        {
            strSQLDepList = "";
            if (e.Node.Checked)
            {
                RecursiveCheck(e.Node, true);
            }
            else
            {
                RecursiveCheck(e.Node, false);
            }
        }
    }
}
