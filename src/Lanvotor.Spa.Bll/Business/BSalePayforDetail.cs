/*
 * Stores and reads the single payment-method row of a sale, keyed by 流水号, and carries two of its
 * amounts over to the member. Add inserts the row, then takes 订金 out of and adds 欠款 to the Member
 * row of the sale's member, finding that member through a subquery on SaleMain. GetPays reads the
 * row back through GetModel and turns each non-zero amount into one receipt line.
 */
using System.Collections;
using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BSalePayforDetail
    {
        /// <summary>一张单据的付款明细；没有时为 null。</summary>
        public SalePayforDetailInfo GetModel(string 流水号)
        {
            // If several rows share the 流水号, only the first one read is returned.
            return DbHelperSQL.GetModel<SalePayforDetailInfo>("select * from SalePayforDetail where 流水号=@p0", 流水号);
        }

        /// <summary>
        /// 保存付款方式；以订金付的款从会员订金中扣除（退货、注销卡的订金是退给会员的，由调用方以"订金付款"记入）。
        /// 未付的欠款记入会员欠款，套餐销售、升级、套餐打包转卡和卡项的欠款已由界面记为卡的尾款，不再记入。
        /// </summary>
        public void Add(SalePayforDetailInfo model)
        {
            DbHelperSQL.Insert("SalePayforDetail", model);
            if (model.订金 != 0)
            {
                // For 退货 and 注销卡 sales the subquery yields no row, so no member matches and the
                // deposit is left as it is. coalesce counts a null balance as 0, so null minus 50
                // gives -50.
                DbHelperSQL.ExecuteSql("update Member set 订金=coalesce(订金,0)-@p0 where 会员ID=(select 会员ID from SaleMain where 流水号=@p1 and 消费类型 not in ('退货','注销卡'))", model.订金, model.流水号);
            }
            if (model.欠款 != 0)
            {
                // This is skipped in the same way for the four package and card sale types.
                // Otherwise a 欠款 of 30 on a balance of 200 makes it 230.
                DbHelperSQL.ExecuteSql("update Member set 欠款=coalesce(欠款,0)+@p0 where 会员ID=(select 会员ID from SaleMain where 流水号=@p1 and 消费类型 not in ('套餐销售','升级','套餐打包转卡','卡项'))", model.欠款, model.流水号);
            }
        }

        /// <summary>小票上的付款方式，每种付了款的方式一行。</summary>
        public ArrayList GetPays(string 流水号)
        {
            ArrayList list = new ArrayList();
            SalePayforDetailInfo model = GetModel(流水号);
            // A sale without a payment row gives an empty list, not null.
            if (model == null) return list;
            // The order of these calls fixes the order of the lines on the receipt.
            AddPay(list, "现金", model.现金);
            AddPay(list, "银行刷卡", model.银行刷卡);
            AddPay(list, "现金券", model.现金券);
            AddPay(list, "订金", model.订金);
            AddPay(list, "会员卡", model.会员卡);
            AddPay(list, "员工垫付", model.员工垫付);
            AddPay(list, "免单", model.免单);
            AddPay(list, "欠款", model.欠款);
            return list;
        }

        private static void AddPay(ArrayList list, string name, decimal money)
        {
            // Zero amounts are left out, but negative ones still print. For example, -12.5 becomes
            // "现金:\t-12.50".
            if (money != 0) list.Add(name + ":\t" + money.ToString("N2"));
        }
    }
}
