/*
 * Checks made by the user spread down to every descendant and then up through each ancestor, while
 * a grey text colour on an unchecked node marks it as partly checked. SetTreeNodeState is where a
 * state is written: it sets Checked and the colour together and raises bUpdating meanwhile. The
 * checks that spreading makes raise AfterCheck again, and bUpdating makes those calls skip
 * spreading, so each user click is handled once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TriStateTreeView
{
    /// <summary>
    /// 复选框状态（名称同 System.Windows.Forms.VisualStyles.CheckBoxState）；UncheckedDisabled 用作
    /// "部分选中"的标记
    /// </summary>
    public enum CheckBoxState
    {
        UncheckedNormal = 1,
        /// <summary>
        /// Stored as Checked false plus GrayText colour; OnAfterCheck counts such a child as partly
        /// checked.
        /// </summary>
        UncheckedDisabled = 4,
        CheckedNormal = 5
    }

    /// <summary>
    /// 三态复选树：when the user checks a node, its children follow, and each parent becomes
    /// checked when all its children are, unchecked when none are, and greyed (partly checked)
    /// otherwise. Checks set from code are not spread; the caller sets the states it wants.
    /// </summary>
    public class TriStateTreeViewCtrl : TreeView
    {
        private bool bUpdating = false;

        public TriStateTreeViewCtrl()
        {
            this.CheckBoxes = true;
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        public TreeNode AddTreeNode(TreeNodeCollection parent, string text)
        {
            TreeNode node = new TreeNode(text);
            parent.Add(node);
            return node;
        }

        /// <summary>
        /// 设置节点的选中状态
        /// </summary>
        public void SetTreeNodeCheckBoxChecked(TreeNode node, bool isChecked)
        {
            this.SetTreeNodeState(node, isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        /// <summary>
        /// 设置节点的三态状态
        /// </summary>
        public void SetTreeNodeState(TreeNode node, CheckBoxState state)
        {
            // The previous flag is restored rather than cleared, so calls made from inside
            // OnAfterCheck leave bUpdating true until OnAfterCheck ends.
            bool old = this.bUpdating;
            this.bUpdating = true;
            try
            {
                node.Checked = (state == CheckBoxState.CheckedNormal);
                node.ForeColor = (state == CheckBoxState.UncheckedDisabled) ? SystemColors.GrayText : Color.Empty;
            }
            finally
            {
                this.bUpdating = old;
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // Unknown is the action for a Checked value set from code, so only mouse or keyboard
            // checks are spread.
            if (!this.bUpdating && e.Action != TreeViewAction.Unknown)
            {
                this.bUpdating = true;
                try
                {
                    // A node the user clicked is now fully checked or unchecked, so any grey
                    // partial mark is dropped.
                    e.Node.ForeColor = Color.Empty;
                    this.SetChildren(e.Node, e.Node.Checked);
                    // Parents are recomputed from the nearest one up to the root, so each level
                    // sees the state just given to the level below it.
                    for (TreeNode parent = e.Node.Parent; parent != null; parent = parent.Parent)
                    {
                        int iChecked = 0;
                        bool bPartly = false;
                        foreach (TreeNode child in parent.Nodes)
                        {
                            if (child.Checked) iChecked++;
                            else if (child.ForeColor == SystemColors.GrayText) bPartly = true;
                        }
                        // With 3 children and 2 checked, the parent is partial; with none checked
                        // but one grey child, bPartly makes it partial as well.
                        if (iChecked == parent.Nodes.Count)
                            this.SetTreeNodeState(parent, CheckBoxState.CheckedNormal);
                        else if (iChecked == 0 && !bPartly)
                            this.SetTreeNodeState(parent, CheckBoxState.UncheckedNormal);
                        else
                            this.SetTreeNodeState(parent, CheckBoxState.UncheckedDisabled);
                    }
                }
                finally
                {
                    this.bUpdating = false;
                }
            }
            base.OnAfterCheck(e);
        }

        private void SetChildren(TreeNode node, bool isChecked)
        {
            foreach (TreeNode child in node.Nodes)
            {
                this.SetTreeNodeState(child, isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                this.SetChildren(child, isChecked);
            }
        }
    }
}
