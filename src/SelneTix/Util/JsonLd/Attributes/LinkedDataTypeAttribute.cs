using System;

namespace SelneTix.Util.JsonLd.Attributes;

/// <summary>
///     Names the linked-data type that a record stands for, by the IRI that identifies it, so that a caller
///     can read it by reflection.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public sealed class LinkedDataTypeAttribute : Attribute
{
    /// <summary>
    ///     Marks the class as the linked-data type that <paramref name="identifier" /> names.
    /// </summary>
    public LinkedDataTypeAttribute(string identifier)
    {
        Identifier = identifier;
    }

    /// <summary>
    ///     The IRI of the linked-data type, such as https://www.w3.org/ns/activitystreams#Follow.
    /// </summary>
    public string Identifier { get; }
}
