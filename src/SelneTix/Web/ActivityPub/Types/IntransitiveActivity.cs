/*
 * Declares the base record for intransitive activities such as Arrive, derived from Activity.
 */
using SelneTix.Util.JsonLd.Attributes;

namespace SelneTix.Web.ActivityPub.Types;

[LinkedDataType("https://www.w3.org/ns/activitystreams#IntransitiveActivity")]
public record IntransitiveActivity : Activity;
