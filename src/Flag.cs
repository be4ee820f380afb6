using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is "flagging" the object. Flagging is defined in the sense common to many social
///     platforms as reporting content as being inappropriate for any number of reasons.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Flag")]
public record Flag : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Prints the Flag name; the flagged object appears only through the inherited members.
        StringBuilder sb = new();
        sb.Append(nameof(Flag));
        sb.Append(" { ");
        // When no members are written, no separator space is added.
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
    public virtual bool Equals(Flag? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Flag(Flag original) : base(original)
    {
    }

    /// <inheritdoc />
    public Flag()
    {
    }
}
