/*
 * Declares a one-method contract whose implementers answer IsDataPass with a boolean result.
 */
namespace BusinessManage.MemberCard
{
    public interface IDataPass
    {
        bool IsDataPass();
    }
}
