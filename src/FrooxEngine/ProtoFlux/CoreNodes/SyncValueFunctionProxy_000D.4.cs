/*
 * Exposes a six-argument function node to the data model. Six sync references select the node
 * outputs that supply each argument, and a value output carries the result. T1, T4 and T5 are
 * unmanaged and link to value outputs; T0, T2 and T3 link to object outputs. A single typed node
 * instance is held: Instantiate creates it, AssociateInstanceInternal adopts it, and ClearInstance
 * drops it. Input, output and sync-member lookups come after the base class's entries, in the
 * order Arg0 to Arg5, then Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, TResult>>
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>);

	// Null until Instantiate or AssociateInstanceInternal runs, and null again after
	// ClearInstance; NodeInstance exposes it as is.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one node may be created per proxy until ClearInstance empties the slot; otherwise
		// this throws.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		// The node is stored first, so if N is not a type it converts to, the caller receives null
		// while TypedNodeInstance remains set.
		return syncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Null or a different node type makes the cast null and ends in the ArgumentException.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets first pick and leaves the rest of the index. When it returns null, 0 to 5
		// pick Arg0 to Arg5.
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
		default:
			// Unmatched indices drop by 6 so a later lookup continues past these inputs; a local 8
			// leaves as 2.
			index -= 6;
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
		// Local index 0 is Result; anything else drops by one before null is returned.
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
		// Base members are created before the fields below. GetSyncMember positions 5 to 11 depend
		// on all of them being assigned.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are the base members, and 5 to 11 are Arg0 to Arg5 and Result in declaration
		// order. Moving a case changes the meaning of that position, and other indices throw.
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
			return Result;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Static factory creating the proxy through the parameterless constructor.
	public static SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_000D<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
