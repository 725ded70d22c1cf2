using System;
using System.Collections.Generic;
using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BMemberAccount
    {
        /// <summary>会员账户（套餐），strWhere 以 " AND ..." 给出。</summary>
        public List<MemberAccountInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<MemberAccountInfo>("select * from MemberAccount where 1=1" + strWhere);
        }

        /// <summary>新增会员账户。</summary>
        public void Add(MemberAccountInfo model)
        {
            DbHelperSQL.Insert("MemberAccount", model);
        }

        /// <summary>一个会员账户；没有时为 null。</summary>
        public MemberAccountInfo GetModel(Guid 会员账户ID)
        {
            return DbHelperSQL.GetModel<MemberAccountInfo>("select * from MemberAccount where 会员账户ID=@p0", 会员账户ID);
        }
    }
}
