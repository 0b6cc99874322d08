/*
 * Tests find the package's operators by reflection over its assembly, the way the host does.
 * Operator classes are keyed by their Guid attribute, then checked for their class names, for a
 * working constructor, for their Output-marked slot fields, and for exactly one resource-sharing
 * type that reports true.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using OBNOLIO.DreamingThroughTheSpace;
using T3.Core.DataTypes;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Operator.Slots;
using T3.Core.Resource;
using Xunit;

namespace OBNOLIO.DreamingThroughTheSpace.Tests;

/// <summary>Reaches the operators the way the host does: by reflection over the package's assembly.</summary>
public class PackageTests
{
    private static readonly Type[] PackageTypes = typeof(ShareDefinition).Assembly.GetTypes();

    /// <summary>
    /// Only classes whose direct base is Instance&lt;&gt; count. ToDictionary throws on two
    /// operators with one Guid, and on a class with no Guid attribute, since its key would be null.
    /// </summary>
    private static Dictionary<string, Type> OperatorsByGuid() =>
        PackageTypes
            .Where(t => t.BaseType is { IsGenericType: true } b && b.GetGenericTypeDefinition() == typeof(Instance<>))
            .ToDictionary(t => t.GetCustomAttribute<GuidAttribute>()!.Value);

    [Fact]
    public void OperatorsAreFoundUnderTheirClassGuidsAndCanBeCreated()
    {
        var expected = new Dictionary<string, string>
        {
            ["da4a56b2-a831-4647-b557-fbc23866b22a"] = "Intro",
            ["c68f3ab0-ec73-4d5b-ab42-4ac7965382e0"] = "SecondScene",
            ["72fb4de9-cc6e-4b05-9755-e503fdb37c5c"] = "KaleidoscopePatterns",
            ["f7d5dce7-45db-4e16-a3fd-4e5e6d57821c"] = "WobblyCubeScene",
            ["0fcdf09b-0a8f-4d11-9652-833ae704bf8a"] = "CubeWithRings",
            ["38eb91d1-d049-4807-aed9-76f427303e99"] = "CubeSceneForTheSecondDropPart",
            ["c573ee94-2766-49fd-95cd-5ee9f8f71d96"] = "CubeSceneWithCredits",
            ["5f48494d-7ee9-42d5-842a-7eee915d6d4e"] = "Greetz",
            ["ef60731b-3bab-47e3-a2f4-0531a704fe1d"] = "FinalScene",
            ["fd1a435a-861d-4bf8-937f-f6b44cedb810"] = "Dreaming_Through_The_Space_Demo",
            ["219bd6a9-4b77-4dcf-b802-071f360a6840"] = "DreamingThroughTheSpace",
        };

        var operators = OperatorsByGuid();

        // Both sides are sorted by Guid, so the order of GetTypes does not matter. Any extra,
        // missing or renamed operator fails the test.
        Assert.Equal(expected.OrderBy(e => e.Key), operators.Select(o => KeyValuePair.Create(o.Key, o.Value.Name)).OrderBy(e => e.Key));
        // The true argument lets a non-public parameterless constructor be used.
        foreach (var type in operators.Values)
            Assert.IsType(type, Activator.CreateInstance(type, true));
    }

    [Fact]
    public void OutputsAreFoundUnderTheirGuidsWithSlotsOfTheirDataType()
    {
        // Field names must match exactly, including the lowercase "output". WobblyCubeScene lists
        // two outputs, and DreamingThroughTheSpace lists none, so any Output field on it fails the
        // test.
        var expected = new (string Operator, string Output, string Field, Type Slot)[]
        {
            ("da4a56b2-a831-4647-b557-fbc23866b22a", "5241d2d9-5d21-4ba8-8c34-bc9fab6395d2", "Output", typeof(Slot<Command>)),
            ("c68f3ab0-ec73-4d5b-ab42-4ac7965382e0", "82224181-d4c7-46f0-a724-4b661b918413", "Output", typeof(Slot<Command>)),
            ("72fb4de9-cc6e-4b05-9755-e503fdb37c5c", "929b7a61-c9f8-4eec-8ae3-a493d627c765", "output", typeof(Slot<Command>)),
            ("f7d5dce7-45db-4e16-a3fd-4e5e6d57821c", "adc5f764-a770-4046-888e-93559d6a7c1b", "Output", typeof(Slot<Command>)),
            ("f7d5dce7-45db-4e16-a3fd-4e5e6d57821c", "8b1b4a04-7450-43f5-a055-78506bf3707e", "Output2", typeof(Slot<Command>)),
            ("0fcdf09b-0a8f-4d11-9652-833ae704bf8a", "523a1156-8134-4760-8a05-908120532130", "Output", typeof(Slot<Command>)),
            ("38eb91d1-d049-4807-aed9-76f427303e99", "a3a3f45b-cdeb-45bb-90c7-48af51ab64ff", "Output", typeof(Slot<Command>)),
            ("c573ee94-2766-49fd-95cd-5ee9f8f71d96", "8f6cd96f-5ec7-487a-9030-673082000530", "Output", typeof(Slot<Command>)),
            ("5f48494d-7ee9-42d5-842a-7eee915d6d4e", "320685a8-f317-46ed-8716-304a8a374b2a", "Output", typeof(Slot<Command>)),
            ("ef60731b-3bab-47e3-a2f4-0531a704fe1d", "2f0ca901-da33-4640-b411-5568f999d720", "Output", typeof(Slot<Command>)),
            ("fd1a435a-861d-4bf8-937f-f6b44cedb810", "05ede4ef-504d-41a5-8a83-774a83fc6a13", "Output", typeof(Slot<Texture2D>)),
        };

        // GetFields sees only public fields. Each slot's type is read from the created instance's
        // value, not the declared field type, so a Slot subclass would not match, and a null slot
        // throws.
        var found =
            from op in OperatorsByGuid()
            let instance = Activator.CreateInstance(op.Value, true)
            from field in op.Value.GetFields()
            let output = field.GetCustomAttribute<OutputAttribute>()
            where output != null
            select (op.Key, output.Guid, field.Name, field.GetValue(instance)!.GetType());

        // The tuples are compared element by element, and their element names are ignored.
        Assert.Equal(expected.OrderBy(e => e.Output), found.OrderBy(f => f.Guid));
    }

    [Fact]
    public void PackageSharesItsResources()
    {
        // The T3.Core interface itself lies outside this assembly, so only implementing types can
        // match. Zero or several matches fail.
        var shareType = Assert.Single(PackageTypes, t => typeof(IShareResources).IsAssignableFrom(t));

        Assert.True(((IShareResources)Activator.CreateInstance(shareType, true)!).ShouldShareResources);
    }
}
