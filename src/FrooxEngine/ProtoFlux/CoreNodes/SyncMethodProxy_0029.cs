/*
 * Synchronized component that stands in the data model for the six-argument runtime node of the
 * same name in FrooxEngine.ProtoFlux.CoreNodes. Its Arg fields reference other nodes' outputs that
 * supply the method's arguments, and InitializeSyncMembers creates them after the base members.
 * Both GetInputInternal and GetSyncMember let inherited entries take the low indices and number
 * the arguments after them.
 */
using System;

using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Runtimes.Execution;

using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
{
    /// <summary>
    /// T0, T3 and T5 are unconstrained and use object outputs; T1, T2 and T4 are unmanaged and use
    /// value outputs.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5>);

    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Allowed only while no node is held; the new node is stored before the cast to N, which gives
    /// null if N does not fit.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 6;

    /// <summary>
    /// When the base returns null, index is local to this class: 0 gives Arg0 and 5 gives Arg5.
    /// </summary>
    protected override ISyncRef? GetInputInternal(ref int index)
    {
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
	    default:
		    // Otherwise the six local inputs are subtracted, so 7 comes back as 1 with null for
		    // the caller to resolve further.
		    index -= 6;
		    return null;
	}
    }

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
	    base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    }

    /// <summary>
    /// Indices 0–4 are inherited members and the Arg fields follow from 5, so 8 is Arg3; any other
    /// index throws.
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
        _ => throw new System.ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> __New() => new SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5>();

}
