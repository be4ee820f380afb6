/*
 * Undo record that carries the ActivityStreams Undo type URI for linked-data mapping. It defines
 * no state, so its equality, hashing and member printing forward unchanged to Activity. The
 * protected copy constructor supports non-destructive copies.
 */
using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor is undoing the object.
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#Undo")]
public record Undo : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        // A new builder per call keeps ToString free of shared state, and each result is assembled
        // from the name, the braces and the base member text.
        StringBuilder sb = new();
        sb.Append(nameof(Undo));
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
    public virtual bool Equals(Undo? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected Undo(Undo original) : base(original)
    {
    }

    /// <inheritdoc />
    public Undo()
    {
    }
}
