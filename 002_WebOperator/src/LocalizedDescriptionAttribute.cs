/*
 * A description attribute whose text comes from a static string property on ResourceType, with the
 * constructor's description used as that property's name.
 */
using System;
using System.ComponentModel;
using System.Reflection;

public class LocalizedDescriptionAttribute : DescriptionAttribute
{
    PropertyInfo _nameProperty;
    Type _resourceType;
    public LocalizedDescriptionAttribute(string description) : base(description) { }
    public Type ResourceType
    {
        get { return _resourceType; }
        set
        {
            _resourceType = value;
            // Non-public properties are included, so internal resource classes work too.
            _nameProperty = _resourceType.GetProperty(base.DescriptionValue, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        }
    }
    public override string Description
    {
        get { return (string)_nameProperty.GetValue(null, null); }
    }
}
