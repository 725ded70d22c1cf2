using Lanvotor.Spa.Model.CommonModel;

namespace Lanvotor.Spa.Bll.CommonBll
{
    public class BMemberPresentMoney
    {
        /// <summary>新增赠送金额及其可用的项目类别。</summary>
        public void Add(MemberPresentMoneyInfo model)
        {
            DbHelperSQL.Insert("MemberPresentMoney", model);
            if (model.MemberPresentMoneyAreaInfoList != null)
            {
                foreach (MemberPresentMoneyAreaInfo area in model.MemberPresentMoneyAreaInfoList)
                {
                    DbHelperSQL.Insert("MemberPresentMoneyArea", area);
                }
            }
        }
    }
}
