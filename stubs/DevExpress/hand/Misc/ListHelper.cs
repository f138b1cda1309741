// Stand-in for the DevExpress WinForms suite (commercial, not served): plain WinForms-based replacement.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.Data
{
    /// <summary>Lists and row properties of a data source (Mono's ListBindingHelper lacks some of this).</summary>
    internal static class ListHelper
    {
        internal static IList GetList(object dataSource, string dataMember = "")
        {
            object list = dataSource is IListSource source ? source.GetList() : dataSource;
            // A data member is followed only through an ITypedList that has a first row, else the
            // outer list comes back; ListBindingHelper.GetList also resolves members of plain item
            // types.
            if (!string.IsNullOrEmpty(dataMember) && list is ITypedList typed)
            {
                var pd = typed.GetItemProperties(null).Find(dataMember, true);
                var first = list is IList l && l.Count > 0 ? l[0] : null;
                if (pd != null && first != null) list = pd.GetValue(first);
            }
            if (list is IListSource inner) list = inner.GetList();
            return list as IList;
        }

        internal static PropertyDescriptorCollection GetItemProperties(object dataSource, string dataMember = "")
        {
            var list = GetList(dataSource, dataMember);
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            if (list == null) return new PropertyDescriptorCollection(null);
            var indexer = list.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.GetIndexParameters().Length == 1 && p.GetIndexParameters()[0].ParameterType == typeof(int) && p.PropertyType != typeof(object));
            if (indexer != null) return TypeDescriptor.GetProperties(indexer.PropertyType);
            return list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : new PropertyDescriptorCollection(null);
        }
    }
}
