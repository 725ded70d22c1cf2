/*
 * Inserts the newly added ingredient-deduction rows of a DataSet's first table into 项目扣配料, one
 * statement per row, and then marks the set as saved.
 */
using System.Data;

namespace Lanvotor.Spa.Bll.Business
{
    public class 项目扣配料Bll
    {
        /// <summary>保存 项目扣配料Form 的 DataSet 中新添的配料行。</summary>
        public void Save(DataSet ds)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Only rows in the Added state are written; modified and deleted rows are not.
                if (row.RowState == DataRowState.Added)
                {
                    DbHelperSQL.ExecuteSql("insert into 项目扣配料 (配料ID, 流水号, MXGuid, 项目ID, 物品编号ID, 物品编号, 物品名称, 单位, 数量) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                        row["配料ID"], row["流水号"], row["MXGuid"], row["项目ID"], row["物品编号ID"], row["物品编号"], row["物品名称"], row["单位"], row["数量"]);
                }
            }
            // All rows become Unchanged, so calling Save again does not insert them a second time.
            ds.AcceptChanges();
        }
    }
}
