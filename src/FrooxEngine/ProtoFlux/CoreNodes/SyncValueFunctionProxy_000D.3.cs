/*
 * Exposes an eight-argument function node to the data model. Eight sync references pick the node
 * outputs wired into the arguments, and a value output holds the result. T1 and T4 to T7 are
 * unmanaged and link to value outputs, while T0, T2 and T3 link to object outputs. One typed node
 * instance is tracked: Instantiate creates it, AssociateInstanceInternal adopts an existing one,
 * and ClearInstance releases it. Positional lookups of inputs, outputs and sync members run after
 * the base class's own entries, in declaration order Arg0 to Arg7, then Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; NodeInstance
	// reads it directly, so it is null before either call.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second node while one is held; ClearInstance has to run first.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		// TypedNodeInstance is assigned before the cast, so an N the node cannot convert to yields
		// null while the node stays stored.
		return syncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The as-cast accepts this exact node type or a subtype. Null or any other node leads to
		// the ArgumentException below.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs beyond the base's count, one for each case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base handles its own inputs and passes on the leftover index. Only a null result
		// from it lets 0 to 7 select Arg0 to Arg7.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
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
			// The index is reduced by 8 when no local input matches, so a chained lookup sees the
			// position past these inputs; for example, 10 leaves as 2.
			index -= 8;
			return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Result sits at local index 0. Otherwise one is subtracted, so a local 4 leaves as 3.
		if (0 == index)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_000D()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base creates its members first. Each field here must be non-null before
		// GetSyncMember returns positions 5 to 13.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 map to base members, and 5 to 13 to Arg0 through Arg7 and Result in declaration
		// order. Reordering cases changes what each position means, and anything outside 0 to 13
		// throws ArgumentOutOfRangeException.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		case 12:
			return Arg7;
		case 13:
			return Result;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Static factory returning a proxy built with the parameterless constructor.
	public static SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
