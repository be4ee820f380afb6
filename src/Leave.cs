using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor has left the object. The target and origin typically have no meaning.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Leave")]
public record Leave : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Prints "Leave { ... }" using the base member list; this record adds no members of its
        // own.
        StringBuilder sb = new();
        sb.Append(nameof(Leave));
        sb.Append(" { ");
        // The space before the brace is written only when PrintMembers reports that it wrote
        // something.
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
    public virtual bool Equals(Leave? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Leave(Leave original) : base(original)
    {
    }

    /// <inheritdoc />
    public Leave()
    {
    }
}
