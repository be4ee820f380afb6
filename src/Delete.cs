/*
 * Declares the Delete activity, an Activity subtype with no added members.
 */
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

[LinkedDataType("https://www.w3.org/ns/activitystreams#Delete")]
public record Delete : Activity;
