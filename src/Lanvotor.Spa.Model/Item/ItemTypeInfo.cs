/*
 * Item category node; a null 上级类别ID means the category has no parent.
 */
using System;

namespace Lanvotor.Spa.Model.Item
{
    public class ItemTypeInfo
    {
        public Guid 项目类别ID { get; set; }
        public Guid? 上级类别ID { get; set; }
        public string 类别名称 { get; set; }
    }
}
