/*
 * Announce record that carries the ActivityStreams Announce type URI for linked-data mapping. It
 * declares no members of its own, so printing, hashing and equality all defer to Activity. The
 * protected copy constructor serves record with-expressions.
 */
using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is calling the target's attention the object.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Announce")]
public record Announce : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.Append(nameof(Announce));
        sb.Append(" { ");
        // The space is added only when PrintMembers reports that it wrote member text, so an empty
        // record prints as "Announce { }" rather than with a doubled space.
        if (PrintMembers(sb))
            sb.Append(' ');
        sb.Append('}');
        return sb.ToString();
    }

    /// <inheritdoc />
    protected override bool PrintMembers(StringBuilder builder)
        => base.PrintMembers(builder);

    /// <inheritdoc />
    public override int GetHashCode()
        => base.GetHashCode();

    /// <inheritdoc />
    public virtual bool Equals(Announce? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Announce(Announce original) : base(original)
    {
    }

    /// <inheritdoc />
    public Announce()
    {
    }
}
