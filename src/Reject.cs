using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is rejecting the object. The target and origin typically have no defined meaning.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Reject")]
public record Reject : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // Reject is the base record for TentativeReject; each writes its own name through nameof.
        StringBuilder sb = new();
        sb.Append(nameof(Reject));
        sb.Append(" { ");
        // A separator is added only when base members produced text.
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
    public virtual bool Equals(Reject? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Reject(Reject original) : base(original)
    {
    }

    /// <inheritdoc />
    public Reject()
    {
    }
}

/// <summary>
///     A specialization of Reject in which the rejection is considered tentative.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#TentativeReject")]
public record TentativeReject : Reject
{
    /// <inheritdoc />
    public override string ToString()
    {
        // This override is needed so a TentativeReject does not print as "Reject { ... }" through
        // the inherited method.
        StringBuilder sb = new();
        sb.Append(nameof(TentativeReject));
        sb.Append(" { ");
        // Members still come from the Reject and Activity chain, because PrintMembers only
        // forwards to base.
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
    public virtual bool Equals(TentativeReject? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected TentativeReject(TentativeReject original) : base(original)
    {
    }

    /// <inheritdoc />
    public TentativeReject()
    {
    }
}
