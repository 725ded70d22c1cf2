/*
 * Employee summary. 添加员工业绩Form copies 员工编号, 姓名 and 职位名称 into each new performance row.
 */
namespace Lanvotor.Spa.Model.Personnel
{
    public class EmployeeDetailsInfo
    {
        public string 员工编号 { get; set; }
        public string 姓名 { get; set; }
        public string 职位名称 { get; set; }
        public string 分店编号 { get; set; }
        public string 分店名称 { get; set; }
    }
}
