/*
 * Keeps the synchronized data-model side of a seven-argument method-proxy runtime node, and each
 * argument is a reference to another node's output. Unmanaged type parameters (T0–T3, T6) link to
 * value outputs, and the unconstrained T4 and T5 link to object outputs. Instantiate or
 * AssociateInstanceInternal stores the runtime node in TypedNodeInstance, and ClearInstance
 * releases it. Arguments are indexed after the base class's own inputs and members.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T6 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	// T4 has no unmanaged constraint, so this argument and Arg5 reference object outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	// This is the runtime node type, and it lives in FrooxEngine.ProtoFlux.CoreNodes rather than
	// in this class's namespace.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
	{
		get; private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call before ClearInstance throws. Because of the as cast, an N that the node cannot
	// convert to yields null while the node is still recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// A null node, or a node of any other type including other type arguments, throws
	// ArgumentException and leaves TypedNodeInstance as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	// Dropping the reference is what lets Instantiate run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must match the seven cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	// Arguments are looked up only after the base class returns null for the index. Relative
	// indices 0–6 give Arg0–Arg6. Larger ones drop by 7 and return null so a further lookup can go
	// on; for example, 9 becomes 2.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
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
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0030()
	{
	}

	// Base members are created first; the Arg fields stay null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	// The order is fixed: 0–4 are inherited members and 5–11 are Arg0–Arg6, so argument n is at n
	// + 5. Reordering the cases changes which member an index names, and any other index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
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
			default:
				throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6>();
	}
}
