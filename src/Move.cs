using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor has moved object from origin to target. If the origin or target are not
///     specified, either can be determined by context.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Move")]
public record Move : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Prints the Move name; origin and target, if present, appear only through the inherited
        // members.
        StringBuilder sb = new();
        sb.Append(nameof(Move));
        sb.Append(" { ");
        // The space before the closing brace depends on whether the base wrote any member text.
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
    public virtual bool Equals(Move? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Move(Move original) : base(original)
    {
    }

    /// <inheritdoc />
    public Move()
    {
    }
}
