/*
 * Listen record mapped to the ActivityStreams Listen type URI for linked-data handling. Because it
 * declares no fields, its printing, hashing and equality overrides all delegate to Activity. The
 * copy constructor chains to the base copy so that with-expressions keep inherited values.
 */
using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor has listened to the object.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Listen")]
public record Listen : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.Append(nameof(Listen));
        sb.Append(" { ");
        // A true result means at least one member was appended, so the separating space keeps
        // "Listen { ... }" balanced, while an empty result yields "Listen { }".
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
    public virtual bool Equals(Listen? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Listen(Listen original) : base(original)
    {
    }

    /// <inheritdoc />
    public Listen()
    {
    }
}
