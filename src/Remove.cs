using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is removing the object. If specified, the origin indicates the context from
///     which the object is being removed.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Remove")]
public record Remove : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Produces "Remove { ... }" from the inherited member list, because the record declares
        // nothing new.
        StringBuilder sb = new();
        sb.Append(nameof(Remove));
        sb.Append(" { ");
        // When nothing is printed the output stays "Remove { }" with a single space.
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
    public virtual bool Equals(Remove? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Remove(Remove original) : base(original)
    {
    }

    /// <inheritdoc />
    public Remove()
    {
    }
}
