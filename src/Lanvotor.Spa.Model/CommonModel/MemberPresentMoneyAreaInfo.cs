/*
 * Links a gift-money record by 赠金ID to one item category it may be spent on.
 */
using System;

namespace Lanvotor.Spa.Model.CommonModel
{
    public class MemberPresentMoneyAreaInfo
    {
        public Guid 赠金ID { get; set; }
        public Guid 项目类别ID { get; set; }
    }
}
