using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is ignoring the object. The target and origin typically have no defined meaning.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Ignore")]
public record Ignore : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Same layout as every other activity record here, so a renamed type changes log output
        // through nameof.
        StringBuilder sb = new();
        sb.Append(nameof(Ignore));
        sb.Append(" { ");
        // The trailing space is added only when base members were printed, keeping an empty record
        // as "Ignore { }".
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
    public virtual bool Equals(Ignore? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Ignore(Ignore original) : base(original)
    {
    }

    /// <inheritdoc />
    public Ignore()
    {
    }
}
