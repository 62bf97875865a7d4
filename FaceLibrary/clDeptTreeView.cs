using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FaceLibrary
{
    /// <summary>
    /// Builds the department tree from Dept rows (code, name, parentCode): each node shows the
    /// name and holds the code in Tag and ToolTipText; a department whose parent is not in the
    /// rows is a root.
    /// </summary>
    public class clDeptTreeView
    {
        public void DoGetDeptTree(DataTable dtDept, ref TreeView tvDept)
        {
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            foreach (DataRow row in dtDept.Rows)
            {
                string code = row["code"].ToString().Trim();
                if (nodes.ContainsKey(code)) continue;
                TreeNode node = new TreeNode(row["name"].ToString().Trim());
                node.Tag = code;
                node.ToolTipText = code;
                nodes.Add(code, node);
            }
            tvDept.BeginUpdate();
            tvDept.Nodes.Clear();
            foreach (DataRow row in dtDept.Rows)
            {
                TreeNode node = nodes[row["code"].ToString().Trim()];
                if (node.Parent != null || node.TreeView != null) continue;
                string parent = row["parentCode"].ToString().Trim();
                TreeNode parentNode;
                if (parent != "" && parent != node.Tag.ToString() && nodes.TryGetValue(parent, out parentNode))
                    parentNode.Nodes.Add(node);
                else
                    tvDept.Nodes.Add(node);
            }
            tvDept.EndUpdate();
            tvDept.ExpandAll();
        }
    }
}
