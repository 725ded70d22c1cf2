using System.Collections.Generic;
using Lanvotor.Spa.Model.Member;

namespace Lanvotor.Spa.Bll.Member
{
    public class Member
    {
        /// <summary>按完整条件（不带前导 AND）取会员。</summary>
        public List<MemberInfo> GetListArray(string whereCondition)
        {
            return DbHelperSQL.GetModelList<MemberInfo>("select * from Member where " + whereCondition);
        }
    }
}
