namespace Lanvotor.Spa.ControlLibrary
{
    public static class CommonMethod
    {
    }
}
