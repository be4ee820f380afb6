using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor has joined the object. The target and origin typically have no defined meaning.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Join")]
public record Join : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Built by hand so the printed name is this type rather than a base type, while members
        // come from the base chain.
        StringBuilder sb = new();
        sb.Append(nameof(Join));
        sb.Append(" { ");
        // An empty member list must not leave a double space, so the separator depends on the
        // return value.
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
    public virtual bool Equals(Join? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Join(Join original) : base(original)
    {
    }

    /// <inheritdoc />
    public Join()
    {
    }
}
