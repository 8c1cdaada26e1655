/*
 * Exposes a seven-argument function node to the data model. Seven sync references choose the node
 * outputs that feed each argument, a value output carries the result, and one typed node instance
 * is tracked alongside. Unmanaged arguments (T1, T4, T5, T6) link to value outputs, while T0, T2
 * and T3 link to object outputs. Instantiate or AssociateInstanceInternal sets the tracked
 * instance, and ClearInstance drops it. Inputs and outputs are found by position after the base
 * class takes its own share, and GetSyncMember lists the base members, then Arg0 to Arg6, then
 * Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance; NodeInstance hands it out unchanged.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws unless ClearInstance ran in between.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		// The node is stored before the cast. If N is not a type the node converts to, null is
		// returned, but TypedNodeInstance stays set.
		return syncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node, or a node of any other type, makes the as-cast null and falls through to
		// the ArgumentException.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first. Only when it returns null is the remaining index
		// read as local, with 0 to 6 naming Arg0 to Arg6.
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
		default:
			// Past the last local input, the index drops by 7 so later lookups see a position
			// relative to what follows; a local 9 leaves as 2.
			index -= 7;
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
		// Local index 0 is Result; any other index drops by one, so a local 3 leaves as 2.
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
		// Base members are created first. Every field below must exist before GetSyncMember is
		// asked for positions 5 to 12.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 4 are base members, and 5 to 12 follow Arg0 to Arg6 and then Result.
		// Moving a case changes which member a position names, and any other index throws.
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
			return Result;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Static factory that builds the proxy through the parameterless constructor.
	public static SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
