/*
 * Defines two float3 value nodes that wrap runtime nodes of the same names and give them value
 * inputs. LocalScreenPointToDirection takes one float2 input, NormalizedScreenPoint, and
 * LocalScreenPointToWorld takes that input plus a float Distance. Each input is a SyncRef created
 * in InitializeSyncMembers after the base members. It is then exposed in two ways: by position
 * through GetInputInternal, which NodeInputCount counts, and by sync index through GetSyncMember,
 * after the three inherited members. As with the other wrappers, Instantiate or
 * AssociateInstanceInternal sets a single runtime node, and ClearInstance releases it.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class LocalScreenPointToDirection : ValueFunctionNode<FrooxEngineContext, float3>
{
    // Holds a link to another node's float2 output. This class only stores the link and never
    // reads a value through it.
    public SyncRef<INodeValueOutput<float2>> NormalizedScreenPoint;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToDirection);


    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToDirection TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToDirection();
        TypedNodeInstance = result;
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToDirection typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToDirection));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This count must match GetInputInternal: one input more than the base, reached at the first
    // index the base does not claim.
    public override int NodeInputCount => base.NodeInputCount + 1;

    override protected ISyncRef GetInputInternal(ref int index)
    {
        // Inputs resolve base-first. When the base returns null, index is treated as relative to
        // the inputs added at this level.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return NormalizedScreenPoint;
        }
        // An index past this node's single input is reduced by 1 and null is returned, so a
        // deriving level can continue the same scheme from 0.
        index -= 1;
        return null;
    }

    public LocalScreenPointToDirection() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // The base members are created first. GetSyncMember returns this same object at index 3.
        NormalizedScreenPoint = new SyncRef<INodeValueOutput<float2>>();
    }

    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => NormalizedScreenPoint,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    public static LocalScreenPointToDirection __New()
    {
        return new LocalScreenPointToDirection();
    }
}

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class LocalScreenPointToWorld : ValueFunctionNode<FrooxEngineContext, float3>
{
    // This is the same float2 link as in LocalScreenPointToDirection, and here it is listed before
    // Distance in both the input order and the sync order.
    public SyncRef<INodeValueOutput<float2>> NormalizedScreenPoint;
    public SyncRef<INodeValueOutput<float>> Distance;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToWorld);


    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToWorld TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToWorld();
        TypedNodeInstance = result;
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToWorld typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalScreen.LocalScreenPointToWorld));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The two inputs added here correspond to cases 0 and 1 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;

    override protected ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        // Example: an index of 1 left over by the base returns Distance. An index of 3 is reduced
        // to 1 and null is returned.
        switch (index)
        {
            case 0: return NormalizedScreenPoint;
            case 1: return Distance;
            default: index -= 2; return null;
        }
    }

    public LocalScreenPointToWorld() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        NormalizedScreenPoint = new SyncRef<INodeValueOutput<float2>>();
        Distance = new SyncRef<INodeValueOutput<float>>();
    }

    // The inherited members take 0 to 2, then NormalizedScreenPoint takes 3 and Distance takes 4.
    // Any higher index throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => NormalizedScreenPoint,
        4 => Distance,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    // Returns a new wrapper with no runtime instance, so NodeInstance stays null until Instantiate
    // or AssociateInstanceInternal runs.
    public static LocalScreenPointToWorld __New()
    {
        return new LocalScreenPointToWorld();
    }
}
