// Stand-in for the Telerik tree control (Telerik.WinControls.UI.RadTreeView, RadTreeNode and their
// event arguments, Telerik.WinControls.Enumerations.ToggleState): thin subclasses of the WinForms
// TreeView and TreeNode with the members the views call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.Enumerations
{
    /// <summary>Check state of a tree node.</summary>
    public enum ToggleState
    {
        Off = 0,
        On = 1
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>A tree view whose nodes are RadTreeNodes.</summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        #region Fields

        private readonly RadTreeNodeCollection _nodes;

        #endregion

        /// <summary>Makes an empty tree.</summary>
        public RadTreeView()
        {
            _nodes = new RadTreeNodeCollection(base.Nodes);
            RootElement = new RootRadElement();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>Handler of a mouse release over a node.</summary>
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        /// <summary>Handler of a node event.</summary>
        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        #region Events

        /// <summary>Raised when the mouse button is released over a node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        /// <summary>Raised after a node's check box changed.</summary>
        public event TreeViewEventHandler NodeCheckedChanged;

        #endregion

        #region Properties

        /// <summary>The root nodes.</summary>
        public new RadTreeNodeCollection Nodes
        {
            get { return _nodes; }
        }

        /// <summary>The tree's root element (its border).</summary>
        public RootRadElement RootElement { get; private set; }

        /// <summary>Theme name; kept.</summary>
        public string ThemeName { get; set; }

        /// <summary>Whether the tree offers its own context menu; kept.</summary>
        public bool AllowDefaultContextMenu { get; set; }

        /// <summary>Whether the expand/collapse signs show.</summary>
        public bool ShowExpandCollapse
        {
            get { return ShowPlusMinus; }
            set { ShowPlusMinus = value; }
        }

        #endregion

        #region Methods

        /// <summary>Redraws the tree after node changes.</summary>
        public void InvalidateLayout()
        {
            Invalidate();
        }

        /// <summary>Starts the designer's initialization: the tree stops drawing.</summary>
        public void BeginInit()
        {
            BeginUpdate();
        }

        /// <summary>Ends the designer's initialization: the tree draws again.</summary>
        public void EndInit()
        {
            EndUpdate();
        }

        /// <summary>Raises NodeMouseUp for the node under the mouse.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RadTreeNode node = GetNodeAt(e.Location) as RadTreeNode;
            TreeViewMouseEventHandler handler = NodeMouseUp;
            if (node != null && handler != null)
                handler(this, new RadTreeViewMouseEventArgs(node, e));
        }

        /// <summary>Raises NodeCheckedChanged for a check the user made (not for one set in code).</summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            RadTreeNode node = e.Node as RadTreeNode;
            TreeViewEventHandler handler = NodeCheckedChanged;
            if (node != null && handler != null && e.Action != TreeViewAction.Unknown)
                handler(this, new RadTreeViewEventArgs(node));
        }

        #endregion
    }

    /// <summary>The root element of a tree view.</summary>
    public class RootRadElement
    {
        /// <summary>Thickness of the tree's border; kept.</summary>
        public Padding BorderThickness { get; set; }
    }

    /// <summary>A tree node with the Telerik members the views use.</summary>
    public class RadTreeNode : TreeNode
    {
        #region Fields

        private RadTreeNodeCollection _nodes;
        private bool _enabled = true;

        #endregion

        /// <summary>Makes a node with a text and image indexes.</summary>
        public RadTreeNode(string text, int imageIndex, int selectedImageIndex)
            : base(text, imageIndex, selectedImageIndex)
        {
        }

        #region Properties

        /// <summary>The child nodes.</summary>
        public new RadTreeNodeCollection Nodes
        {
            get { return _nodes ?? (_nodes = new RadTreeNodeCollection(base.Nodes)); }
        }

        /// <summary>The node's font; the tree's font when the node has none of its own.</summary>
        public Font Font
        {
            get { return NodeFont ?? (TreeView != null ? TreeView.Font : Control.DefaultFont); }
            set { NodeFont = value; }
        }

        /// <summary>True while the node is the tree's selected node; setting it selects the node.</summary>
        public bool Selected
        {
            get { return IsSelected; }
            set
            {
                if (TreeView != null && value != IsSelected)
                    TreeView.SelectedNode = value ? this : null;
            }
        }

        /// <summary>Check state as a toggle state.</summary>
        public ToggleState CheckState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        /// <summary>False shows the node greyed.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        #endregion

        #region Methods

        /// <summary>The node itself or its ancestor at a depth (level); null when there is none.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            TreeNode node = this;
            while (node != null && node.Level > depth)
                node = node.Parent;
            return node != null && node.Level == depth ? node as RadTreeNode : null;
        }

        #endregion
    }

    /// <summary>The nodes of a tree or of a node, typed as RadTreeNodes.</summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        #region Fields

        private readonly TreeNodeCollection _nodes;

        #endregion

        /// <summary>Wraps the WinForms node collection of a tree or a node.</summary>
        internal RadTreeNodeCollection(TreeNodeCollection nodes)
        {
            _nodes = nodes;
        }

        #region Members

        /// <summary>Number of nodes.</summary>
        public int Count
        {
            get { return _nodes.Count; }
        }

        /// <summary>The node at an index.</summary>
        public RadTreeNode this[int index]
        {
            get { return (RadTreeNode)_nodes[index]; }
        }

        /// <summary>Adds a node and returns it.</summary>
        public RadTreeNode Add(RadTreeNode node)
        {
            _nodes.Add(node);
            return node;
        }

        /// <summary>Removes all nodes.</summary>
        public void Clear()
        {
            _nodes.Clear();
        }

        /// <summary>The nodes whose name is the key, optionally searching all descendants; none for no key.</summary>
        public RadTreeNode[] Find(string key, bool searchAllChildren)
        {
            return string.IsNullOrEmpty(key) ? new RadTreeNode[0] : _nodes.Find(key, searchAllChildren).OfType<RadTreeNode>().ToArray();
        }

        /// <summary>Enumerates the nodes.</summary>
        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            return _nodes.OfType<RadTreeNode>().GetEnumerator();
        }

        /// <summary>Enumerates the nodes.</summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }

    /// <summary>Arguments of a mouse event over a node.</summary>
    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        /// <summary>Makes the arguments for a node.</summary>
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseEventArgs mouse)
            : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta)
        {
            Node = node;
        }

        /// <summary>The node under the mouse.</summary>
        public RadTreeNode Node { get; private set; }
    }

    /// <summary>Arguments of a node event.</summary>
    public class RadTreeViewEventArgs : EventArgs
    {
        /// <summary>Makes the arguments for a node.</summary>
        public RadTreeViewEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        /// <summary>The node.</summary>
        public RadTreeNode Node { get; private set; }
    }
}
