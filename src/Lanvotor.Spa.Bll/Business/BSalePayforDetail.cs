using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BSalePayforDetail
    {
        /// <summary>一张单据的付款明细；没有时为 null。</summary>
        public SalePayforDetailInfo GetModel(string 流水号)
        {
            return DbHelperSQL.GetModel<SalePayforDetailInfo>("select * from SalePayforDetail where 流水号=@p0", 流水号);
        }
    }
}
