/*
 * Reflects over enum type T to list its member names, or to build a DevExpress item list that
 * pairs localized labels with enum values for list editors.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.Web;

public class EnumHelper<T>
{
    public static string[] GetDescriptions()
    {
        Type type = typeof(T);
        // T has no Enum constraint, so the check happens at run time and any other type throws.
        if (!type.IsEnum)
            throw new Exception("Type must be enum type");

        // GetFields also returns the enum's instance value__ field; its type is the underlying
        // integer type, not T, so the type test keeps only the named members.
        return (from f in type.GetFields()
                where !f.FieldType.IsArray && f.FieldType == type
                select ((T)f.GetValue(null)).ToString())
                .ToArray();
    }

    public static ListEditItemCollection GetDisplayList()
    {
        Type type = typeof(T);
        

        ListEditItemCollection list = null;

        if (!type.IsEnum)
            throw new Exception("Type must be enum type");

        FieldInfo[] fields = type.GetFields();
        list = new ListEditItemCollection();

        foreach (FieldInfo field in fields)
        {
            if (!field.FieldType.IsArray && field.FieldType == type)
            {
                MemberInfo[] memInfo = type.GetMember(((T)field.GetValue(null)).ToString());
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(LocalizedDescriptionAttribute), false);
                string description = attrs.Length > 0 ? ((LocalizedDescriptionAttribute)attrs[0]).Description : field.Name;
                list.Add(description, (T)Enum.Parse(type, field.Name));
            }
        }
        return list;
    }
}
