namespace Lanvotor.Spa.Bll.Business
{
    public class BSaleMain
    {
    }
}
