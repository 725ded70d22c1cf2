/*
 * Keeps per-account category discount rates, each row identified by 会员账户Id, 套餐Id and 折扣类别Id.
 * GetList hands a DataSet to the caller for editing. Update then writes back the rate of each row
 * changed since then and accepts the changes.
 */
using System;
using System.Data;
using Lanvotor.Spa.Model.Member;

namespace Lanvotor.Spa.Bll.Member
{
    public class HY扣卡项目类别折扣率Bll
    {
        /// <summary>新增会员账户的扣卡类别折扣率。</summary>
        public void Add(HY扣卡项目类别折扣率Info model)
        {
            DbHelperSQL.Insert("HY扣卡项目类别折扣率", model);
        }

        /// <summary>会员账户在某套餐下某折扣类别的折扣率；没有时为 null。</summary>
        public HY扣卡项目类别折扣率Info GetModel(Guid 会员账户Id, Guid 套餐Id, Guid 折扣类别Id)
        {
            return DbHelperSQL.GetModel<HY扣卡项目类别折扣率Info>("select * from HY扣卡项目类别折扣率 where 会员账户Id=@p0 and 套餐Id=@p1 and 折扣类别Id=@p2", 会员账户Id, 套餐Id, 折扣类别Id);
        }

        /// <summary>会员账户在某套餐下的全部类别折扣率（表 0，每个折扣类别一行）。</summary>
        public DataSet GetList(Guid 会员账户Id, Guid 套餐Id)
        {
            return DbHelperSQL.Query("select * from HY扣卡项目类别折扣率 where 会员账户Id=@p0 and 套餐Id=@p1", 会员账户Id, 套餐Id);
        }

        /// <summary>保存 GetList 所得表中改过的折扣率。</summary>
        public void Update(DataSet ds)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (row.RowState == DataRowState.Modified)
                {
                    // Only 类别折扣率 is written. The row is located by its three ids as they currently
                    // stand in the table.
                    DbHelperSQL.ExecuteSql("update HY扣卡项目类别折扣率 set 类别折扣率=@p0 where 会员账户Id=@p1 and 套餐Id=@p2 and 折扣类别Id=@p3",
                        row["类别折扣率"], row["会员账户Id"], row["套餐Id"], row["折扣类别Id"]);
                }
            }
            // Rows return to Unchanged, so a repeated Update writes nothing. Added and deleted
            // rows are never saved here.
            ds.AcceptChanges();
        }
    }
}
