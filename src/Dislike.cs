/*
 * Dislike record bound to the ActivityStreams Dislike type URI through its LinkedDataType
 * attribute. It adds no state, so PrintMembers, GetHashCode and Equals pass straight through to
 * Activity. Its ToString only changes the type name that leads the printed text.
 */
using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor dislikes the object.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Dislike")]
public record Dislike : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        StringBuilder sb = new();
        // nameof keeps the printed prefix in step with the class name if the type is renamed, so
        // the output reads "Dislike { ... }".
        sb.Append(nameof(Dislike));
        sb.Append(" { ");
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
    public virtual bool Equals(Dislike? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Dislike(Dislike original) : base(original)
    {
    }

    /// <inheritdoc />
    public Dislike()
    {
    }
}
