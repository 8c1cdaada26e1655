/*
 * Exposes a four-argument function node to the data model. Four sync references choose the node
 * outputs wired into the arguments, and a value output holds the result. T0 is unmanaged and links
 * to a value output, while T1 to T3 link to object outputs. One typed node instance is held at a
 * time: Instantiate makes it, AssociateInstanceInternal adopts it, and ClearInstance releases it.
 * Lookups by position continue after the base class's entries, in the order Arg0 to Arg3, then
 * Result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, TResult>>
where T0 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a node is already held; ClearInstance has to clear it first.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		// The node is recorded before the cast, so if N does not fit, null comes back but
		// TypedNodeInstance is still set.
		return syncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Null input, or a node of another type, fails the cast and leads to the
		// ArgumentException.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its own inputs first. When it returns null, the leftover index 0 to 3
		// maps to Arg0 to Arg3.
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
		default:
			// Indices past the local inputs drop by 4 for later lookups; a local 6 leaves as 2.
			index -= 4;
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
		// Local index 0 is Result; otherwise the index drops by one before null is returned.
		if (0 == index)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_000E()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members come first. Positions 5 to 9 in GetSyncMember need every field below
		// assigned.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are base members, and 5 to 9 are Arg0 to Arg3 and Result in declaration order.
		// Reordering changes what a position names, and any other index throws.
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
			return Result;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Static factory that builds the proxy with the parameterless constructor.
	public static SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult> __New()
	{
		return new SyncValueFunctionProxy_000E<T0, T1, T2, T3, TResult>();
	}
}
