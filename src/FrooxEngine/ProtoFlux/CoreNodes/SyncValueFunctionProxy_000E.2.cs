/*
 * Exposes a five-argument function node to the data model. Five sync references choose the node
 * outputs feeding the arguments, and a value output carries the result. T0 and T4 are unmanaged
 * and link to value outputs; T1 to T3 link to object outputs. One typed node instance is tracked:
 * Instantiate creates it, AssociateInstanceInternal adopts an existing node, and ClearInstance
 * releases it. Inputs, outputs and sync members are addressed by position after the base class's
 * own entries.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueTypes)]
public class SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, TResult>>
where T0 : unmanaged
where T4 : unmanaged
where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>);

	// Null before Instantiate or AssociateInstanceInternal and after ClearInstance; NodeInstance
	// simply returns it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is already held; ClearInstance must run before another Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		// Stored before casting, so an N the node does not convert to gives null while the node
		// stays recorded.
		return syncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this node type or a subtype passes; null or any other node reaches the
		// ArgumentException.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its inputs first. After a null from it, the leftover index 0 to 4
		// selects Arg0 to Arg4.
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
		default:
			// With no local match, the index drops by 5 so a chained lookup sees what follows; for
			// example, 7 leaves as 2.
			index -= 5;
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
		// Result is local index 0; any other index drops by one, so 2 leaves as 1.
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
		// The base members exist before these fields are created. GetSyncMember positions 5 to 10
		// rely on each being assigned.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 4 are base members, and 5 to 10 are Arg0 to Arg4 and Result in
		// declaration order. Any other index throws ArgumentOutOfRangeException.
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
			return Result;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Static factory using the parameterless constructor.
	public static SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_000E<T0, T1, T2, T3, T4, TResult>();
	}
}
