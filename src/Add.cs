/*
 * Declares the Add activity as a record with nothing added to Activity.
 */
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types.Extended;

[LinkedDataType("https://www.w3.org/ns/activitystreams#Add")]
public record Add : Activity;
