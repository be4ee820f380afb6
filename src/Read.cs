/*
 * Read record linked to the ActivityStreams Read type URI. With no members of its own, it relies
 * on Activity for member printing, hash codes and value equality. ToString wraps the base members
 * in its own type name.
 */
using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor has read the object
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Read")]
public record Read : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // The builder collects the text in order: the name, an opening brace with a space, any
        // base members, then the closing brace.
        StringBuilder sb = new();
        sb.Append(nameof(Read));
        sb.Append(" { ");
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
    public virtual bool Equals(Read? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Read(Read original) : base(original)
    {
    }

    /// <inheritdoc />
    public Read()
    {
    }
}
