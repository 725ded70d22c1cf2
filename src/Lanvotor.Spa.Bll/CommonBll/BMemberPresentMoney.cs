/*
 * Saves and loads bonus-money records together with their lists of usable item categories. The
 * lists are kept in MemberPresentMoneyArea and joined to their record by 赠金ID. Add writes the
 * parent before its children, and GetModelList fills each parent's list with a separate query.
 */
using System.Collections.Generic;
using Lanvotor.Spa.Model.CommonModel;

namespace Lanvotor.Spa.Bll.CommonBll
{
    public class BMemberPresentMoney
    {
        /// <summary>新增赠送金额及其可用的项目类别。</summary>
        public void Add(MemberPresentMoneyInfo model)
        {
            DbHelperSQL.Insert("MemberPresentMoney", model);
            // A null list saves the parent alone. Each area object is inserted exactly as it is;
            // no 赠金ID is copied to it from the parent.
            if (model.MemberPresentMoneyAreaInfoList != null)
            {
                foreach (MemberPresentMoneyAreaInfo area in model.MemberPresentMoneyAreaInfoList)
                {
                    DbHelperSQL.Insert("MemberPresentMoneyArea", area);
                }
            }
        }

        /// <summary>赠送金额，strWhere 以 " AND ..." 给出；每条带上它可用的项目类别。</summary>
        public List<MemberPresentMoneyInfo> GetModelList(string strWhere)
        {
            List<MemberPresentMoneyInfo> list = DbHelperSQL.GetModelList<MemberPresentMoneyInfo>("select * from MemberPresentMoney where 1=1" + strWhere);
            foreach (MemberPresentMoneyInfo model in list)
            {
                // This runs one extra query per record. A record without areas gets an empty list,
                // not null.
                model.MemberPresentMoneyAreaInfoList = DbHelperSQL.GetModelList<MemberPresentMoneyAreaInfo>("select * from MemberPresentMoneyArea where 赠金ID=@p0", model.赠金ID);
            }
            return list;
        }
    }
}
