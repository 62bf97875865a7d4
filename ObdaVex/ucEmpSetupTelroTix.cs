/*
 * Lists employees from the HAMS database in a read-only grid, next to the terminal user id, card
 * and face marker found for each in the face database's FaceDXPK_feature table. The constructor
 * builds the grid and a key bar with one custom button. Load translates the column headers and
 * then fills the grid. The button opens the batch sync dialog modally and refills the grid once it
 * closes, so new links show at once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BriveZo;
using CommLibrary;
using CrossDatabase;
using FaceLibrary;
using TalriTix;

namespace ObdaVex
{
    /// <summary>
    /// 人員設定: the HAMS employees with the terminal user id, card and face they are linked to in
    /// FaceDXPK_feature; 批次同步 opens frmBatchSyncTelroTix to link them.
    /// </summary>
    public class ucEmpSetupTelroTix : TransferUC
    {
        CDBHelper _dbHelper = new CDBHelper();
        public PelvobexFunctionKey pelvobexFunctionKey1 = new PelvobexFunctionKey();
        public PelvobexDataGridView pelvobexDataGridView1 = new PelvobexDataGridView();

        public ucEmpSetupTelroTix()
        {
            this.Name = "ucEmpSetup";
            pelvobexDataGridView1.Name = "pelvobexDataGridView1";
            pelvobexDataGridView1.Dock = DockStyle.Fill;
            pelvobexDataGridView1.ReadOnly = true;
            pelvobexDataGridView1.AllowUserToAddRows = false;
            pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            pelvobexFunctionKey1.Dock = DockStyle.Top;
            this.Controls.Add(pelvobexDataGridView1);
            this.Controls.Add(pelvobexFunctionKey1);
            this.Load += new EventHandler(ucEmpSetup_Load);
            CommMsg.SetFormFont(this);
            // Only tsbCust5 is made visible on the key bar; the next lines label it 批次同步 and wire
            // it to the sync handler.
            pelvobexFunctionKey1.ControlVisiable = "tsbCust5";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.ActivaCustFunc("tsbCust5", "批次同步");
            pelvobexFunctionKey1.DotsbCust5 += new EventHandler(pelvobexFunctionKey1_DotsbCust5);
            pelvobexFunctionKey1.Font = this.Font;
        }

        private void ucEmpSetup_Load(object sender, EventArgs e)
        {
            doTransUC(this);
            // These names must match the column names produced by the query in loadData, or those
            // headers stay untranslated.
            LanguageTransDic.doTransColumns(this, pelvobexDataGridView1, "Emp_No", "Emp_CName", "name", "Face_UserId", "empcardno", "Face_Data");
            loadData();
        }

        private void loadData()
        {
            // The three '' columns are empty text placeholders that the loop below fills per
            // employee. Only rows with IsDelete '1' are listed, ordered by Emp_No.
            string sql = "select Emp.Emp_Id, Emp.Emp_No, Emp.Emp_CName, Dept.name, '' as Face_UserId, '' as empcardno, '' as Face_Data from Emp left join Dept on Dept.code = Emp.Dep_Id where Emp.IsDelete ='1' order by Emp.Emp_No";
            DataTable dt = _dbHelper.ExecuteQuery(clFaceSystemInfo.pUpDBConnect, CommandType.Text, sql);
            // The whole feature table is read once and matched in memory, so there is one face
            // query rather than one per employee.
            DataTable dtFace = _dbHelper.ExecuteQuery(clFaceSystemInfo.pFaceDBConnect, CommandType.Text, "select * from FaceDXPK_feature");
            foreach (DataRow r in dt.Rows)
            {
                // Quotes in Emp_Id are doubled so the DataTable filter expression stays valid;
                // when several rows match, only the first is used.
                DataRow[] rsFace = dtFace.Select("Emp_Id='" + r["Emp_Id"].ToString().Replace("'", "''") + "'");
                if (rsFace.Length > 0)
                {
                    r["Face_UserId"] = rsFace[0]["Face_UserId"].ToString();
                    r["empcardno"] = rsFace[0]["Card_Id"].ToString();
                    // Face_Data shows "O" only when templateData is longer than 20 characters: a
                    // 15-character or empty template leaves the cell blank.
                    if (rsFace[0]["templateData"].ToString().Length > 20) r["Face_Data"] = "O";
                }
            }
            pelvobexDataGridView1.DataSource = dt.DefaultView;
        }

        private void pelvobexFunctionKey1_DotsbCust5(object sender, EventArgs e)
        {
            frmBatchSyncTelroTix frm = new frmBatchSyncTelroTix();
            frm.ShowDialog();
            // Reloads after the modal dialog closes, so links made there appear without reopening
            // the panel.
            loadData();
        }
    }
}
