// Stand-in for DevExpress, written from its callers: the grid's level tree. A child level shows, with a copy
// of LevelTemplate, the rows of the DataRelation RelationName under the focused master row.
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }
}
