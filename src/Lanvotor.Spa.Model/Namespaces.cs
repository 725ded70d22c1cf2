// 首次提交的 using 指令引用了这些模型命名空间，但没有用到其中任何类型：在此声明，使其存在。
namespace Lanvotor.Spa.Model.Basis { }
namespace Lanvotor.Spa.Model.Constans { }
namespace Lanvotor.Spa.Model.Enum { }
namespace Lanvotor.Spa.Model.Irregularity { }
namespace Lanvotor.Spa.Model.Operation { }
namespace Lanvotor.Spa.Model.SystemModel { }
