// Stand-in for DevExpress, written from its callers: how the grid, the tree list and the lookup editor
// read and write the fields of a bound list (List<T>, DataTable, BindingSource).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.Data
{
    internal static class DataAccess
    {
        public static IList Resolve(object dataSource)
        {
            IListSource listSource = dataSource as IListSource;
            return listSource != null ? listSource.GetList() : dataSource as IList;
        }

        /// <summary>The list of a new data source, with <paramref name="changed"/> moved from the old list's ListChanged to its.</summary>
        public static IList Follow(IList old, object dataSource, ListChangedEventHandler changed)
        {
            IBindingList watched = old as IBindingList;
            if (watched != null)
                watched.ListChanged -= changed;
            IList list = Resolve(dataSource);
            watched = list as IBindingList;
            if (watched != null)
                watched.ListChanged += changed;
            return list;
        }

        public static PropertyDescriptorCollection ItemProperties(IList list)
        {
            ITypedList typed = list as ITypedList;
            if (typed != null)
                return typed.GetItemProperties(null);
            Type itemType = list.GetType().GetProperty("Item", new[] { typeof(int) })?.PropertyType;
            if (itemType != null && itemType != typeof(object))
                return TypeDescriptor.GetProperties(itemType);
            return list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : PropertyDescriptorCollection.Empty;
        }

        public static Type FieldType(PropertyDescriptorCollection properties, string field)
        {
            PropertyDescriptor property = properties?.Find(field, true);
            return property == null ? typeof(object) : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        }

        public static object GetValue(PropertyDescriptorCollection properties, object item, string field)
        {
            PropertyDescriptor property = item == null ? null : properties.Find(field, true);
            return property == null ? null : property.GetValue(item);
        }

        public static void SetValue(PropertyDescriptorCollection properties, object item, string field, object value)
        {
            PropertyDescriptor property = properties.Find(field, true);
            if (property == null)
                return;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value == DBNull.Value)
                value = null;
            if (value == null && type == property.PropertyType && type.IsValueType)
                value = Activator.CreateInstance(type);
            if (value != null && !type.IsInstanceOfType(value))
                value = Convert.ChangeType(value, type);
            DataRowView rowView = item as DataRowView;
            if (rowView != null)
                rowView.Row[property.Name] = value ?? DBNull.Value;
            else
                property.SetValue(item, value);
        }

        public static bool SameKey(object a, object b)
        {
            return Equals(a, b) || Convert.ToString(a) == Convert.ToString(b);
        }
    }
}
