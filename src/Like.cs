using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor likes, recommends or endorses the object. The target and origin typically have
///     no defined meaning.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Like")]
public record Like : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // The name comes from nameof, so it always matches the record type and follows any rename.
        StringBuilder sb = new();
        sb.Append(nameof(Like));
        sb.Append(" { ");
        // PrintMembers returns false when no member text was added, and then no separator space is
        // written.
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
    public virtual bool Equals(Like? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Like(Like original) : base(original)
    {
    }

    /// <inheritdoc />
    public Like()
    {
    }
}
