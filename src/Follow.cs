using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Notes that the actor is "following" the object. Following is defined in the sense typically used within
///     Social systems in which the actor is interested in any activity performed by or on the object. The target
///     and origin typically have no defined meaning.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Follow")]
public record Follow : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // The text mirrors what the compiler writes for a record: the type name, then members
        // inside braces, for example "Follow { Id = x }", or "Follow { }" when nothing is printed.
        StringBuilder sb = new();
        sb.Append(nameof(Follow));
        sb.Append(" { ");
        // PrintMembers returns true only if it wrote at least one member, so the extra space
        // before the closing brace appears only then.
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
    public virtual bool Equals(Follow? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Follow(Follow original) : base(original)
    {
    }

    /// <inheritdoc />
    public Follow()
    {
    }
}
