using System;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types;

/// <summary>
///     Describes some form of action that may happen, is happening or has happened. Every activity type
///     derives from it and carries its members, each the IRI of what it refers to.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Activity")]
public record Activity
{
    /// <summary>
    ///     The identifier of this activity.
    /// </summary>
    public Uri? Id { get; init; }

    /// <summary>
    ///     The one or more entities that performed or are expected to perform the activity.
    /// </summary>
    public Uri? Actor { get; init; }

    /// <summary>
    ///     The direct object of the activity.
    /// </summary>
    public Uri? Object { get; init; }

    /// <summary>
    ///     The indirect object, or target, of the activity.
    /// </summary>
    public Uri? Target { get; init; }

    /// <summary>
    ///     The result of the activity.
    /// </summary>
    public Uri? Result { get; init; }

    /// <summary>
    ///     The indirect object from which the activity is directed.
    /// </summary>
    public Uri? Origin { get; init; }

    /// <summary>
    ///     The object or objects with which the activity is or was performed.
    /// </summary>
    public Uri? Instrument { get; init; }
}
