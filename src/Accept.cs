/*
 * Declares the Accept activity, with no members beyond those Activity defines.
 */
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

[LinkedDataType("https://www.w3.org/ns/activitystreams#Accept")]
public record Accept : Activity;
