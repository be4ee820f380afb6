using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is traveling to target from origin. Travel is an IntransitiveObject whose actor
///     specifies the direct object. If the target or origin are not specified, either can be determined by context.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Travel")]
public record Travel : IntransitiveActivity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Travel derives from IntransitiveActivity rather than Activity, so its member list is
        // whatever that base prints.
        StringBuilder sb = new();
        sb.Append(nameof(Travel));
        sb.Append(" { ");
        // The separator follows the same rule as for the other records, here applied to
        // IntransitiveActivity's printer.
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
    public virtual bool Equals(Travel? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Travel(Travel original) : base(original)
    {
    }

    /// <inheritdoc />
    public Travel()
    {
    }
}
