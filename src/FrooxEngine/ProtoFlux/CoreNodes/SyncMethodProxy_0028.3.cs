/*
 * Exposes the eight-argument runtime node of the same name in FrooxEngine.ProtoFlux.CoreNodes as a
 * synchronized component whose arguments are synced references to other nodes' outputs. Input
 * lookup and sync-member lookup each let the base take the low indices, then number Arg0 through
 * Arg7 in order. TypedNodeInstance holds the bound runtime node from Instantiate or
 * AssociateInstanceInternal until ClearInstance.
 */
using System;

using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Runtimes.Execution;

using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T3 and T5 are unconstrained, matching the two object-output arguments; the six unmanaged
/// parameters feed value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7>);

    /// <summary>
    /// Hides the base property with the concrete node type; NodeInstance returns this same value,
    /// which is null after ClearInstance.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// One-shot: repeated calls throw InvalidOperationException until the instance is cleared, and
    /// an N the node cannot be cast to yields null.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
	// Base inputs are tried first; once the base returns null, index is relative to Arg0, so 7
	// resolves to Arg7.
	var baseTarget = base.GetInputInternal(ref index);
	if (baseTarget is not null)
	    return baseTarget;
	switch (index)
	{
	    case 0:
		return Arg0;
	    case 1:
		return Arg1;
	    case 2:
		return Arg2;
	    case 3:
		return Arg3;
	    case 4:
		return Arg4;
	    case 5:
		return Arg5;
	    case 6:
		return Arg6;
	    case 7:
		return Arg7;
	    default:
		    // Past Arg7, the eight local inputs are subtracted and null is returned so the caller
		    // continues with the remainder, e.g. 11 leaves 3.
		    index -= 8;
		    return null;
	}
    }

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
	    base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    /// <summary>
    /// Fixed order: five inherited members at 0–4, then ArgK at K + 5 up to 12; other indices
    /// throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {

	    0 => persistent,
	    1 => updateOrder,
	    2 => EnabledField,
	    3 => Next,
	    4 => Method,
	    5 => Arg0,
	    6 => Arg1,
	    7 => Arg2,
	    8 => Arg3,
	    9 => Arg4,
	    10 => Arg5,
	    11 => Arg6,
	    12 => Arg7,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7>();

}
