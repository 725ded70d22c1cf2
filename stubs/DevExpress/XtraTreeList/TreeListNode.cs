// Stand-in for DevExpress, written from its callers: a node of the tree list, made from one bound row.
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(object item, object key)
        {
            Item = item;
            Key = key;
        }

        internal object Item { get; }
        internal object Key { get; }
        internal int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        public TreeListNode ParentNode { get; internal set; }
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public object Tag { get; set; }
    }
}
