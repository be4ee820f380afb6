/*
 * Declares Arrive as an intransitive activity that inherits IntransitiveActivity unchanged.
 */
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

[LinkedDataType("https://www.w3.org/ns/activitystreams#Arrive")]
public record Arrive : IntransitiveActivity;
