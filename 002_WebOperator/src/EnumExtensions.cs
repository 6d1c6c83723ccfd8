/*
 * Enum-to-text helpers that read a description attribute from the value's enum member and fall
 * back to the member name when there is none.
 */
using System;
using System.ComponentModel;
using System.Reflection;

public static class EnumExtensions
{
    public static string GetDescription(this Enum @enum)
    {
        Type type = @enum.GetType();
        // ToString gives the member name; a value with no single member, such as an undefined
        // number or a flag combination, finds no member and returns that text unchanged.
        MemberInfo[] memInfo = type.GetMember(@enum.ToString());
        if (memInfo != null && memInfo.Length > 0)
        {
            object[] attrs = memInfo[0].GetCustomAttributes(typeof(LocalizedDescriptionAttribute), false);
            if (attrs != null && attrs.Length > 0)
            {
                var attribute = ((LocalizedDescriptionAttribute)attrs[0]);
                return attribute.Description;
            }
        }
        return @enum.ToString();
    }

    /// <summary>
    /// Returns the Description of the member's Display attribute, otherwise the plain name.
    /// </summary>
    public static string GetDisplayDescription(this Enum @enum)
    {
        MemberInfo[] memInfo = @enum.GetType().GetMember(@enum.ToString());
        if (memInfo.Length > 0)
        {
            // Only the first Display attribute is read, and only when it is applied directly to
            // the member.
            object[] attrs = memInfo[0].GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.DisplayAttribute), false);
            if (attrs.Length > 0)
                return ((System.ComponentModel.DataAnnotations.DisplayAttribute)attrs[0]).Description;
        }
        return @enum.ToString();
    }
}
