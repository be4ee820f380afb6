/*
 * Builds a follow, its accept and a copy with a new id, prints them, compares the copies and
 * prints the IRI that Follow's attribute names.
 */
using System;
using System.Reflection;
using SelneTix.Util.JsonLd.Attributes;
using SelneTix.Web.ActivityPub.Types.Extended;

// A first argument that is not an absolute URI makes the Uri constructor throw.
var alice = new Uri(args.Length > 0 ? args[0] : "https://example.com/users/alice");
var bob = new Uri("https://example.com/users/bob");

var follow = new Follow { Id = new Uri("https://example.com/follows/1"), Actor = alice, Object = bob };
var accept = new Accept { Actor = bob, Object = follow.Id };
var again = follow with { Id = new Uri("https://example.com/follows/2") };

Console.WriteLine(follow);
Console.WriteLine(accept);
Console.WriteLine(again);
// Prints False, then True, because the copies differ only in Id.
Console.WriteLine($"follow equals its copy: {follow == again}; with the same id: {follow == again with { Id = follow.Id }}");
Console.WriteLine(typeof(Follow).GetCustomAttribute<LinkedDataTypeAttribute>()!.Identifier);
