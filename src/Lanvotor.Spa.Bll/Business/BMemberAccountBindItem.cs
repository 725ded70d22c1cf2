/*
 * Data access for the items bound to a member account: insert, fetch by ID, filtered list, full
 * update by ID, and delete of one row. Use counts on these rows are raised by
 * BMemberAccount.UpdateUseTime and by charging in BSaleDetail.
 */
using System;
using System.Collections.Generic;
using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BMemberAccountBindItem
    {
        /// <summary>新增会员账户绑定项目。</summary>
        public void Add(MemberAccountBindItemInfo model)
        {
            DbHelperSQL.Insert("MemberAccountBindItem", model);
        }

        /// <summary>一个会员账户绑定项目；没有时为 null。</summary>
        public MemberAccountBindItemInfo GetModel(Guid 会员账户绑定项目ID)
        {
            return DbHelperSQL.GetModel<MemberAccountBindItemInfo>("select * from MemberAccountBindItem where 会员账户绑定项目ID=@p0", 会员账户绑定项目ID);
        }

        /// <summary>会员账户绑定的项目与产品，strWhere 以 " AND ..." 给出。</summary>
        public List<MemberAccountBindItemInfo> GetModelList(string strWhere)
        {
            // strWhere follows "where 1=1", so it starts with " AND" or is empty.
            return DbHelperSQL.GetModelList<MemberAccountBindItemInfo>("select * from MemberAccountBindItem where 1=1" + strWhere);
        }

        /// <summary>按会员账户绑定项目ID更新。</summary>
        public void Update(MemberAccountBindItemInfo model)
        {
            DbHelperSQL.Update("MemberAccountBindItem", model, "会员账户绑定项目ID");
        }

        /// <summary>删除一个会员账户绑定项目。</summary>
        public void Delete(Guid 会员账户绑定项目ID)
        {
            // Removes only this row, not the account it belongs to.
            DbHelperSQL.ExecuteSql("delete from MemberAccountBindItem where 会员账户绑定项目ID=@p0", 会员账户绑定项目ID);
        }
    }
}
