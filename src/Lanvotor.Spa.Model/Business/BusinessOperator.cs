/*
 * Parameter holder for one member account operation: the account ID, member number, operation kind
 * as text, and an amount.
 */
using System;

namespace Lanvotor.Spa.Model.Business
{
    /// <summary>会员账户业务操作的参数（存款、订金、补尾、补交欠款、注销套餐、订金付款、转卡）。</summary>
    public class BusinessOperator
    {
        public Guid MemberAccountID { get; set; }
        public string MemberNo { get; set; }
        public string OperatorType { get; set; }
        public decimal Smoney { get; set; }
    }
}
