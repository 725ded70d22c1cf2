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
    }
}
