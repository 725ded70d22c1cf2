using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BSaleDetail
    {
        public void Add(SaleDetailInfo model)
        {
            DbHelperSQL.Insert("SaleDetail", model);
        }
    }
}
