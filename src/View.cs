/*
 * View record tied to the ActivityStreams View type URI through LinkedDataType. It adds nothing
 * beyond Activity, so hashing, equality and PrintMembers delegate upward. ToString alone is
 * customised, and only to print the View name ahead of the inherited members.
 */
using System.Text;
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

/// <summary>
///     Indicates that the actor has viewed the object
/// </summary>
[LinkedDataType("https://www.w3.org/ns/activitystreams#View")]
public record View : Activity
{
    /// <inheritdoc />
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.Append(nameof(View));
        sb.Append(" { ");
        // The space before the closing brace is written only after base members, which gives "View
        // { }" when none exist and "View { ... }" otherwise.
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
    public virtual bool Equals(View? other)
        => ReferenceEquals(this, other) || base.Equals(other);

    /// <inheritdoc />
    protected View(View original) : base(original)
    {
    }

    /// <inheritdoc />
    public View()
    {
    }
}
