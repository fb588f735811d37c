using System;

namespace DranoVex.Classes
{
    /// <summary>
    /// Marks the string key that holds a record's GUID. PropertyInfoExtensions hides it as a grid
    /// column; BaseItemExtensions gives it a new GUID when an item is created.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class GUIDAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the integer identity column (Seq) that the database assigns. It is left out of an
    /// insert unless the caller asks for it, and is read back after the insert.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IdentifierAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a stored column that holds the GUID of another record; it keeps its value when new
    /// GUIDs are generated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RelationshipAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a display value that is read with the row but is no column of the table, so it is
    /// never inserted or updated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ViewAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the child collection of a record; it is no column of the table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ChildrenAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the reference from a child record to its parent record; it is no column of the table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ParentAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the Items list of a collection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ItemsAttribute : Attribute
    {
    }
}
