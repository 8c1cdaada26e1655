/*
 * Wraps an eight-argument function as a ProtoFlux node whose arguments are synced references to
 * other nodes' outputs and whose result is one value output. Arguments 0 and 7 have no unmanaged
 * constraint and take object outputs, while arguments 1 to 6 and the result are unmanaged and use
 * value outputs. The runtime node is either created by Instantiate or attached by
 * AssociateInstanceInternal. Input and output lookups place this class's slots after the base
 * proxy's own.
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
public class SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// T0 is unconstrained, so this first slot references an object output, like Arg7.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node per proxy is allowed. Calling again before ClearInstance throws.
        if (TypedNodeInstance != null) { throw new InvalidOperationException("Node has already been instantiated"); }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        // The field is set before the cast, so a null result from as N still leaves the proxy
        // bound.
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        // The message names the expected node type. A null node also ends up here because the is
        // test fails.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) { return syncRef; }
        // Index is local to this class once the base returns null. For example, 0 gives Arg0 (an
        // object output) and 7 gives Arg7, but 12 becomes 4 and returns null.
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
        // With one output here, local index 0 is Result. For example, index 3 is reduced to 2 and
        // the method returns null.
        if (index == 0) { return Result; }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0081()
	{
	}

	protected override void InitializeSyncMembers()
	{
		    base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();

		Arg1 = new SyncRef<INodeValueOutput<T1>>();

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
		// Base members fill slots 0 to 4 and this class's arguments and Result fill 5 to 13.
		// Adding or reordering members changes which slot each index reaches, and out-of-range
		// values throw.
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

	public static SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
	    return new SyncValueFunctionProxy_0081<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
