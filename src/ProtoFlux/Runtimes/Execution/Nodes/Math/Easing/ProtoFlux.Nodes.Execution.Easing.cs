/*
 * Four components wrap ProtoFlux runtime easing nodes, one for each pairing of curve (Bounce,
 * Circular) and number type (double, float). Each holds at most one runtime node in
 * TypedNodeInstance. Instantiate creates a fresh node, AssociateInstanceInternal adopts an
 * existing node of the matching type, and ClearInstance drops it. The one Time reference is
 * exposed two ways: as input slot 0 after the base class's inputs through GetInputInternal, and as
 * member 3 after the three base members through GetSyncMember. No easing math happens in these
 * classes; they only create, bind and describe the runtime node.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

/// <summary>
/// Shares its grouping key with EaseInBounceFloat; the two differ only in using double rather than
/// float for Time and the node's value.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InBounce")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Easing")]
public class EaseInBounceDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
    /// <summary>
    /// NodeType names the runtime node class this component represents, while TypedNodeInstance
    /// holds the actual object once one exists.
    /// </summary>
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceDouble);

    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal runs, and null again after
    /// ClearInstance; the private setter leaves those three methods as the only writers.
    /// </summary>
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceDouble TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Reference to another node's double output that supplies the time value; it is assigned in
    /// InitializeSyncMembers, so it is null before that runs.
    /// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Double>> Time;

    public override N Instantiate<N>()
    {
        // A second creation is refused so an existing runtime node is never silently replaced;
        // ClearInstance must run before a new node can be created.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceDouble result = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceDouble();
        TypedNodeInstance = result;
        return result as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only an EaseInBounceDouble runtime node passes this type test; any other node, null
        // included, ends in ArgumentException and leaves TypedNodeInstance unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceDouble typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceDouble));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// One more input than the base class: the Time slot.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base class consumes its own slots first through the ref index; only when it returns
        // null is the remaining index checked against this class's slot.
        global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        if (index == 0)
        {
            return Time;
        }
        // Past the Time slot, the index is lowered by this class's input count of one so it stays
        // relative for any lookup chained after this one; for example, a remaining index of 2
        // leaves as 1 and null is returned.
        index--;
        return null;
    }

    public override string NodeName => "Ease-In Bounce";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Time is created after the base members, and both GetInputInternal and GetSyncMember hand
        // out this field, so they see null until this method has run.
        Time = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Double>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Fixed index order: 0 to 2 are the base members and 3 is Time; any other index throws
        // ArgumentOutOfRangeException, and reordering would change what each index refers to.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Time, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Static factory returning a fresh component with no runtime node attached.
    /// </summary>
    public static EaseInBounceDouble __New()
    {
        return new EaseInBounceDouble();
    }
}

/// <summary>
/// Float counterpart of EaseInBounceDouble, with the same members and index layout but with Time
/// and the node's value typed as float.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InBounce")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Easing")]
public class EaseInBounceFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceFloat);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceFloat TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Accepts only a float output, so a double output from another node does not fit this
    /// reference.
    /// </summary>
    public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> Time;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceFloat result = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceFloat();
        TypedNodeInstance = result;
        return result as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceFloat typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInBounceFloat));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        if (index == 0)
        {
            return Time;
        }
        index--;
        return null;
    }

    public override string NodeName => "Ease-In Bounce";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Time = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Time, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static EaseInBounceFloat __New()
    {
        return new EaseInBounceFloat();
    }
}

/// <summary>
/// Same layout as the bounce components, but it binds the circular easing runtime node; its
/// grouping key is shared with EaseInCircularFloat.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InCircular")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Easing")]
public class EaseInCircularDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularDouble);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularDouble TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Double>> Time;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularDouble result = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularDouble();
        TypedNodeInstance = result;
        return result as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularDouble typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularDouble));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        if (index == 0)
        {
            return Time;
        }
        index--;
        return null;
    }

    /// <summary>
    /// This display name is identical for both circular components, so only the number type tells
    /// them apart.
    /// </summary>
    public override string NodeName => "Ease-In Circular";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Time = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Double>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Time, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static EaseInCircularDouble __New()
    {
        return new EaseInCircularDouble();
    }
}

/// <summary>
/// Float counterpart of EaseInCircularDouble, with the same instance handling and member layout.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InCircular")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Easing")]
public class EaseInCircularFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularFloat);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularFloat TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> Time;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularFloat result = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularFloat();
        TypedNodeInstance = result;
        return result as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularFloat typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInCircularFloat));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        if (index == 0)
        {
            return Time;
        }
        index--;
        return null;
    }

    public override string NodeName => "Ease-In Circular";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Time = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Same layout as the other easing components: Time is sync member 3, after the three base
        // members.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Time, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static EaseInCircularFloat __New()
    {
        return new EaseInCircularFloat();
    }
}
