using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor has updated the object. Note, however, that this vocabulary does not define a
///     mechanism for describing the actual set of modifications made to object.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Update")]
public record Update : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // The label is Update, while the members are formatted entirely by the base records.
        StringBuilder sb = new();
        sb.Append(nameof(Update));
        sb.Append(" { ");
        // PrintMembers returns whether any text was added; that result alone decides whether the
        // trailing space is written.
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
    public virtual bool Equals(Update? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Update(Update original) : base(original)
    {
    }

    /// <inheritdoc />
    public Update()
    {
    }
}
