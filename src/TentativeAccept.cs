/*
 * Declares TentativeAccept as a subtype of Accept, so type checks for Accept also match it.
 */
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

[LinkedDataType("https://www.w3.org/ns/activitystreams#TentativeAccept")]
public record TentativeAccept : Accept;
