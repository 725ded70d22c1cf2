/*
 * Inserts and reads walk-in customer records in HY散客资料. GetModel returns null when no row has the
 * given 散客资料Id.
 */
using System;
using Lanvotor.Spa.Model.Member;

namespace Lanvotor.Spa.Bll.Member
{
    public class HY散客资料Bll
    {
        /// <summary>新增散客（体验顾客）资料。</summary>
        public void Add(HY散客资料Info model)
        {
            DbHelperSQL.Insert("HY散客资料", model);
        }

        /// <summary>按散客资料Id取散客资料；没有时为 null。</summary>
        public HY散客资料Info GetModel(Guid 散客资料Id)
        {
            return DbHelperSQL.GetModel<HY散客资料Info>("select * from HY散客资料 where 散客资料Id=@p0", 散客资料Id);
        }
    }
}
