// Stand-in for DevExpress, written from its callers: the tree list's hit test and state image event.
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Three kinds only; DevExpress's enum also names columns, buttons and other areas.
    /// </summary>
    public enum HitInfoType { None, Cell, StateImage }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node, HitInfoType hitInfoType)
        {
            Node = node;
            HitInfoType = hitInfoType;
        }

        public TreeListNode Node { get; }
        public HitInfoType HitInfoType { get; }
    }

    public class GetStateImageEventArgs : EventArgs
    {
        internal GetStateImageEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; } = -1;
    }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
}
