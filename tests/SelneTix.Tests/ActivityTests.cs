/*
 * Checks the activity records by reflection and through their record behaviour: each public type
 * carries its activitystreams IRI, and copies, printing and equality keep the runtime type and use
 * every member.
 */
using System;
using System.Linq;
using System.Reflection;
using SelneTix.Util.JsonLd.Attributes;
using SelneTix.Web.ActivityPub.Types;
using SelneTix.Web.ActivityPub.Types.Extended;
using Xunit;

namespace SelneTix.Tests;

public class ActivityTests
{
    private static readonly Uri Alice = new("https://example.com/users/alice");
    private static readonly Uri Bob = new("https://example.com/users/bob");
    private static readonly Uri Note = new("https://example.com/notes/1");

    [Fact]
    public void EveryRecordCarriesTheIriOfItsOwnType()
    {
        // Nested types report IsPublic as false, so only top-level public types in the Types
        // namespace and its sub-namespaces, such as Extended, are counted.
        var records = typeof(Activity).Assembly.GetTypes()
            .Where(t => t.IsPublic && t.Namespace!.StartsWith("SelneTix.Web.ActivityPub.Types"))
            .ToList();

        // Activity itself is among the 29, and adding or removing a public type breaks this count.
        Assert.Equal(29, records.Count);
        // The attribute is not inherited, so a type without its own yields null, and the IRI's
        // fragment must match the type name exactly.
        Assert.All(records, t => Assert.Equal(
            "https://www.w3.org/ns/activitystreams#" + t.Name,
            t.GetCustomAttribute<LinkedDataTypeAttribute>()?.Identifier));
    }

    [Fact]
    public void CopyWithOneChangedMemberKeepsTypeAndOtherMembers()
    {
        // Declared as Offer, so the copy below is typed Offer even though it is an Invite at
        // runtime.
        Offer offer = new Invite { Id = new Uri("https://example.com/invites/1"), Actor = Alice, Object = Note, Target = Bob };

        var copy = offer with { Target = Alice };

        Assert.IsType<Invite>(copy);
        Assert.Equal((offer.Id, offer.Actor, offer.Object), (copy.Id, copy.Actor, copy.Object));
        Assert.Equal(Alice, copy.Target);
        Assert.Equal(Bob, offer.Target);
    }

    [Fact]
    public void DerivedRecordPrintsItsOwnNameWithActivityMembers()
    {
        var block = new Block { Id = new Uri("https://example.com/blocks/1"), Actor = Alice, Object = Bob };

        Assert.Equal(
            "Block { Id = https://example.com/blocks/1, Actor = https://example.com/users/alice, " +
            "Object = https://example.com/users/bob, Target = , Result = , Origin = , Instrument =  }",
            block.ToString());
    }

    [Fact]
    public void EqualityComparesTypeAndEveryMember()
    {
        var block = new Block { Actor = Alice, Object = Bob };
        var same = new Block { Actor = Alice, Object = Bob };

        Assert.True(block == same);
        Assert.Equal(block.GetHashCode(), same.GetHashCode());
        // The members are the same, but the types differ, so the records are not equal.
        Assert.NotEqual<Ignore>(new Ignore { Actor = Alice, Object = Bob }, block);
        Assert.NotEqual(block, same with { Origin = Note });
    }
}
