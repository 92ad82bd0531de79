// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// ComboTree, a text box with a drop-down tree (AdvTree of Node). Choosing a node puts its text in the box;
// the drop-down then closes when SelectionClosesPopup is set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    /// <summary>A tree node: Text, child Nodes and its Level (0 at the top).</summary>
    public class Node
    {
        private readonly NodeCollection m_Nodes;

        public Node()
        {
            m_Nodes = new NodeCollection(this);
        }

        public string Text { get; set; } = "";
        public object Tag { get; set; }
        public Node Parent { get; internal set; }
        public NodeCollection Nodes { get { return m_Nodes; } }

        public int Level
        {
            get
            {
                int level = 0;
                for (Node p = Parent; p != null; p = p.Parent) level++;
                return level;
            }
        }

        public override string ToString() { return Text; }
    }

    /// <summary>The child nodes of a node or of the tree.</summary>
    public class NodeCollection : IEnumerable
    {
        private readonly List<Node> m_List = new List<Node>();
        private readonly Node m_Owner;

        internal NodeCollection(Node owner) { m_Owner = owner; }

        internal event EventHandler Changed;

        public int Count { get { return m_List.Count; } }
        public Node this[int index] { get { return m_List[index]; } }

        public int Add(Node node)
        {
            node.Parent = m_Owner;
            m_List.Add(node);
            OnChanged();
            return m_List.Count - 1;
        }

        public void Remove(Node node)
        {
            if (m_List.Remove(node))
            {
                node.Parent = null;
                OnChanged();
            }
        }

        public void Clear()
        {
            foreach (Node n in m_List) n.Parent = null;
            m_List.Clear();
            OnChanged();
        }

        /// <summary>Sorts the nodes of this level by Text.</summary>
        public void Sort()
        {
            m_List.Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCulture));
            OnChanged();
        }

        public IEnumerator GetEnumerator() { return m_List.GetEnumerator(); }

        private void OnChanged()
        {
            EventHandler h = Changed;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    /// <summary>The tree shown in a ComboTree drop-down; it shows its Nodes in a TreeView.</summary>
    public class AdvTree : UserControl
    {
        private readonly NodeCollection m_Nodes = new NodeCollection(null);
        private readonly TreeView m_View;

        public AdvTree()
        {
            m_View = new TreeView();
            m_View.Dock = DockStyle.Fill;
            m_View.HideSelection = false;
            m_View.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) Choose(e.Node); };
            m_View.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && m_View.SelectedNode != null) Choose(m_View.SelectedNode); };
            Controls.Add(m_View);
            Size = new Size(200, 200);
        }

        public NodeCollection Nodes { get { return m_Nodes; } }

        /// <summary>Raised when the user chooses a node.</summary>
        internal event Action<Node> NodeChosen;

        /// <summary>Fills the TreeView from Nodes.</summary>
        internal void RefreshView()
        {
            m_View.BeginUpdate();
            m_View.Nodes.Clear();
            Fill(m_View.Nodes, m_Nodes);
            m_View.EndUpdate();
        }

        private static void Fill(TreeNodeCollection target, NodeCollection nodes)
        {
            foreach (Node n in nodes)
            {
                TreeNode tn = new TreeNode(n.Text);
                tn.Tag = n;
                Fill(tn.Nodes, n.Nodes);
                target.Add(tn);
            }
        }

        private void Choose(TreeNode tn)
        {
            Action<Node> h = NodeChosen;
            if (h != null && tn != null) h((Node)tn.Tag);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    using Node = global::DevComponents.AdvTree.Node;

    public class ComboTree : Control
    {
        private readonly TextBox m_Box;
        private readonly Button m_DropButton;
        private readonly global::DevComponents.AdvTree.AdvTree m_Tree;
        private ToolStripDropDown m_DropDown;
        private bool m_SettingText;

        public ComboTree()
        {
            m_Tree = new global::DevComponents.AdvTree.AdvTree();
            m_Tree.NodeChosen += OnNodeChosen;

            m_Box = new TextBox();
            m_Box.ReadOnly = true;
            m_Box.BackColor = SystemColors.Window;
            m_Box.Dock = DockStyle.Fill;
            m_Box.Click += delegate { ShowDropDown(); };
            m_DropButton = new Button();
            m_DropButton.Text = "\u25BE";
            m_DropButton.Dock = DockStyle.Right;
            m_DropButton.Width = 20;
            m_DropButton.TabStop = false;
            m_DropButton.Click += delegate { ShowDropDown(); };
            Controls.Add(m_Box);
            Controls.Add(m_DropButton);
            Size = new Size(120, m_Box.PreferredHeight);
        }

        /// <summary>
        /// Stored and never applied to the text box or button, whereas in DotNetBar this style sets
        /// the control's background and border.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>The tree shown in the drop-down.</summary>
        public global::DevComponents.AdvTree.AdvTree AdvTree { get { return m_Tree; } }

        /// <summary>The node last chosen (null when none).</summary>
        public Node SelectedNode { get; private set; }

        /// <summary>When set, choosing a node closes the drop-down.</summary>
        public bool SelectionClosesPopup { get; set; } = true;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A layout put off while the designer code had layout suspended is done now.
            PerformLayout();
        }

        public void CloseDropDown()
        {
            if (m_DropDown != null && m_DropDown.Visible)
                m_DropDown.Close();
        }

        private void ShowDropDown()
        {
            if (m_DropDown != null && m_DropDown.Visible)
            {
                CloseDropDown();
                return;
            }
            if (m_DropDown == null)
            {
                ToolStripControlHost host = new ToolStripControlHost(m_Tree);
                host.AutoSize = false;
                host.Margin = Padding.Empty;
                host.Padding = Padding.Empty;
                m_DropDown = new ToolStripDropDown();
                m_DropDown.Padding = Padding.Empty;
                m_DropDown.Items.Add(host);
            }
            ToolStripItem item = m_DropDown.Items[0];
            item.Size = new Size(Math.Max(Width, m_Tree.Width), m_Tree.Height);
            // The TreeView is rebuilt from Nodes only here, when the drop-down opens, so nodes
            // added or removed while it is open are not shown; DotNetBar's AdvTree draws its own
            // nodes and updates as they change.
            m_Tree.RefreshView();
            m_DropDown.Show(this, new Point(0, Height));
        }

        private void OnNodeChosen(Node node)
        {
            SelectedNode = node;
            bool same = Text == node.Text;
            Text = node.Text;
            if (same)
                OnTextChanged(EventArgs.Empty);
            if (SelectionClosesPopup)
                CloseDropDown();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!m_SettingText && m_Box.Text != Text)
            {
                m_SettingText = true;
                m_Box.Text = Text;
                m_SettingText = false;
            }
            base.OnTextChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_DropDown != null)
                    m_DropDown.Dispose();
                else
                    m_Tree.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
