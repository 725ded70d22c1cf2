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
    }
}
