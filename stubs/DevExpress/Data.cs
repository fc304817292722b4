// Stands in for the DevExpress data layer: reads rows and field values of a bound list
// (DataTable, DataView or BindingSource), shared by the grid views and the lookup editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.Data
{
    internal static class ListData
    {
        public static IList GetList(object source)
        {
            IList list = source as IList;
            if (list != null)
            {
                return list;
            }
            IListSource listSource = source as IListSource;
            return listSource != null ? listSource.GetList() : null;
        }

        public static object GetValue(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field))
            {
                return null;
            }
            DataRowView rowView = item as DataRowView;
            if (rowView != null)
            {
                return rowView.Row.Table.Columns.Contains(field) ? rowView[field] : null;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(field, false);
            return property != null ? property.GetValue(item) : null;
        }

        public static Type GetFieldType(IList list, string field)
        {
            ITypedList typedList = list as ITypedList;
            if (typedList == null || string.IsNullOrEmpty(field))
            {
                return null;
            }
            PropertyDescriptor property = typedList.GetItemProperties(null).Find(field, false);
            return property != null ? property.PropertyType : null;
        }

        public static bool SameValue(object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull)
            {
                return false;
            }
            return a.Equals(b) || a.ToString() == b.ToString();
        }

        public static int IndexOf(IList list, string field, object value)
        {
            if (list == null)
            {
                return -1;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (SameValue(GetValue(list[i], field), value))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
