/*
 * Binds an eight-argument function to a ProtoFlux node. Each argument is a synced reference to an
 * upstream output, and the result leaves through one value output. Arguments 0, 1 and 7 are
 * unconstrained and reference object outputs, while arguments 2 to 6 and the result are unmanaged
 * and reference value outputs. The runtime node is made by Instantiate or bound by
 * AssociateInstanceInternal, and lookups index this class's slots after the base proxy's.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0109
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// The first two slots reference object outputs because T0 and T1 carry no unmanaged
    /// constraint.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against creating a second runtime node while one is still bound. ClearInstance
        // resets this.
        if (TypedNodeInstance != null) { throw new InvalidOperationException("Node has already been instantiated"); }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // TypedNodeInstance is already set even when as N yields null for an incompatible N.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        // Thrown for null or for a node of any other type, without touching the current binding.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) { return syncRef; }
        // Indexing resumes at 0 for this class after the base returns null. For example, 1 gives
        // Arg1 (an object output) and 5 gives Arg5, while 8 falls through, becomes 0 and returns
        // null.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default: index -= 8; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null) { return output; }
        // Result answers local index 0. Otherwise the index is reduced by one before null is
        // returned.
        if (index == 0) { return Result; }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0083()
	{
	}

	protected override void InitializeSyncMembers()
	{
		    base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();

		Arg1 = new SyncRef<INodeObjectOutput<T1>>();

		Arg2 = new SyncRef<INodeValueOutput<T2>>();

		Arg3 = new SyncRef<INodeValueOutput<T3>>();

		Arg4 = new SyncRef<INodeValueOutput<T4>>();

		Arg5 = new SyncRef<INodeValueOutput<T5>>();

		Arg6 = new SyncRef<INodeValueOutput<T6>>();

		Arg7 = new SyncRef<INodeObjectOutput<T7>>();

		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members and 5 to 13 follow this class's field order. Reordering
		// fields shifts these indices, and anything outside 0 to 13 throws.
		return index switch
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
		    13 => Result, 
		    _ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
	    return new SyncValueFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
