/*
 * Enumerates four operation kinds; Bank has value zero, so default(OperType) is Bank.
 */
using System.Windows.Forms;

namespace BusinessManage
{
    public enum OperType
    {
        Bank,
        XianJinQuan,
        MianDan,
        EmployeePay
    }
}
