/*
 * Inserts one card-operation record, writing the model properties that match CardRecord columns.
 */
using Lanvotor.Spa.Model.Member;

namespace Lanvotor.Spa.Bll.Member
{
    /// <summary>
    /// 会员卡处理记录（表 CardRecord）。
    /// </summary>
    public class BCardRecord
    {
        public void Add(CardRecordInfo model)
        {
            DbHelperSQL.Insert("CardRecord", model);
        }
    }
}
