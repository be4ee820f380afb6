using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is blocking the object. Blocking is a stronger form of Ignore. The typical use
///     is to support social systems that allow one user to block activities or content of other users. The target
///     and origin typically have no defined meaning.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Block")]
public record Block : Ignore
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Block derives from Ignore, so this override is what makes it print "Block" rather than
        // "Ignore".
        StringBuilder sb = new();
        sb.Append(nameof(Block));
        sb.Append(" { ");
        // Members, equality and hashing all pass through Ignore to Activity; Block adds no fields.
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
    public virtual bool Equals(Block? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Block(Block original) : base(original)
    {
    }

    /// <inheritdoc />
    public Block()
    {
    }
}
