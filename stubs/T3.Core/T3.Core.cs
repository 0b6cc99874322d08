// Stand-in for the T3 host's core library, which no registry serves. It holds only the types and
// members that the package's operators name, so that they build and can be loaded; the host's graph
// evaluation and renderer are not rebuilt here.
using System;

namespace T3.Core.Operator
{
    /// <summary>Base class of every operator; T is the operator's own class.</summary>
    public abstract class Instance<T> where T : Instance<T>
    {
    }
}

namespace T3.Core.Operator.Attributes
{
    /// <summary>Marks an output slot field; saved links reach the slot by its Guid.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class OutputAttribute : Attribute
    {
        public string Guid { get; set; }
    }
}

namespace T3.Core.Operator.Slots
{
    /// <summary>An operator's slot that carries data of type T.</summary>
    public class Slot<T>
    {
    }
}

namespace T3.Core.DataTypes
{
    /// <summary>Draw commands passed between operators.</summary>
    public class Command
    {
    }

    /// <summary>A rendered texture.</summary>
    public class Texture2D
    {
    }
}

namespace T3.Core.Resource
{
    /// <summary>Tells the host whether a package shares its resources.</summary>
    public interface IShareResources
    {
        bool ShouldShareResources { get; }
    }
}
