using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is offering the object. If specified, the target indicates the entity to which
///     the object is being offered.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Offer")]
public record Offer : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Offer is also a base record for Invite, which overrides this method so that its own name
        // prints instead.
        StringBuilder sb = new();
        sb.Append(nameof(Offer));
        sb.Append(" { ");
        // The trailing space follows the base printer's result, so Offer with no printed members
        // reads "Offer { }".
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
    public virtual bool Equals(Offer? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Offer(Offer original) : base(original)
    {
    }

    /// <inheritdoc />
    public Offer()
    {
    }
}

/// <summary>
///     A specialization of Offer in which the actor is extending an invitation for the object to the target.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Invite")]
public record Invite : Offer
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Without this override, Invite would print through Offer's ToString and show the name
        // Offer.
        StringBuilder sb = new();
        sb.Append(nameof(Invite));
        sb.Append(" { ");
        // Equality and hashing defer to Offer, so an Invite compares by the base members and its
        // record type; Invite adds no fields of its own.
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
    public virtual bool Equals(Invite? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Invite(Invite original) : base(original)
    {
    }

    /// <inheritdoc />
    public Invite()
    {
    }
}
