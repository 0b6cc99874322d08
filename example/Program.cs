// Example: does the T3 host's part in loading the package, in the host's order, and prints what it
// finds. It reads no graph files and evaluates or renders nothing.
using System.Reflection;
using System.Runtime.InteropServices;
using OBNOLIO.DreamingThroughTheSpace;
using T3.Core.Operator;
using T3.Core.Operator.Attributes;
using T3.Core.Resource;

var types = typeof(ShareDefinition).Assembly.GetTypes();

var shareType = types.Single(t => typeof(IShareResources).IsAssignableFrom(t));
var share = (IShareResources)Activator.CreateInstance(shareType, true);
Console.WriteLine($"Shares resources: {share.ShouldShareResources}");

foreach (var type in types.Where(t => t.BaseType is { IsGenericType: true } b && b.GetGenericTypeDefinition() == typeof(Instance<>)))
{
    var instance = Activator.CreateInstance(type, true);
    Console.WriteLine($"{type.GetCustomAttribute<GuidAttribute>().Value} {type.Name}");
    foreach (var field in type.GetFields())
    {
        var output = field.GetCustomAttribute<OutputAttribute>();
        if (output == null)
            continue;
        var dataType = field.GetValue(instance).GetType().GetGenericArguments()[0];
        Console.WriteLine($"    output {output.Guid} {field.Name}: {dataType.Name}");
    }
}
