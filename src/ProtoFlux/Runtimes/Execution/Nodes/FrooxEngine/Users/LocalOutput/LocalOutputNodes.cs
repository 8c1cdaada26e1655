/*
 * Defines two value nodes with no inputs, DesktopFOV giving a float and EarsOverriden giving a
 * bool. Each one wraps the runtime node of the same name in the global ProtoFlux execution
 * namespace and holds at most one instance of it. Instantiate creates that instance,
 * AssociateInstanceInternal adopts an existing one after a type check, and ClearInstance drops it
 * so that a new one can be made. GetSyncMember exposes only the three members inherited from the
 * base.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Local Output" })]
public class DesktopFOV : ValueFunctionNode<FrooxEngineContext, float>
{

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.DesktopFOV);


    // Only Instantiate and AssociateInstanceInternal set this, and ClearInstance resets it to
    // null. NodeInstance returns the same object as an untyped INode.
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.DesktopFOV TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // A second call without a ClearInstance in between throws, so one wrapper never backs two
        // runtime nodes.
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.DesktopFOV();
        TypedNodeInstance = result;
        // The instance is stored before the cast. If N is a type the runtime node does not convert
        // to, the caller gets null while the wrapper still holds the node.
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        // Null or any other INode type fails the pattern match and throws, and the instance
        // already held stays unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.DesktopFOV typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.DesktopFOV));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public DesktopFOV() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Indices 0 to 2 are the inherited members. This node adds none, so index 3 or higher throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    public static DesktopFOV __New()
    {
        return new DesktopFOV();
    }
}

/// <summary>
/// This class has the same single-instance structure as DesktopFOV and differs only in its runtime
/// type and its bool result.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Local Output" })]
public class EarsOverriden : ValueFunctionNode<FrooxEngineContext, bool>
{

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsOverriden);


    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsOverriden TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsOverriden();
        TypedNodeInstance = result;
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsOverriden typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput.EarsOverriden));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public EarsOverriden() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    public static EarsOverriden __New()
    {
        return new EarsOverriden();
    }
}
