/*
 * Maintains the synchronized data-model side of a six-argument method-proxy runtime node, with
 * every argument a reference to another node's output. T0, T4 and T5 are unconstrained and use
 * object outputs, while T1–T3 are unmanaged and use value outputs. TypedNodeInstance holds the
 * runtime node from Instantiate or AssociateInstanceInternal until ClearInstance. Arguments are
 * numbered after the base class's inputs and members.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
{
	// The first argument links to an object output because T0 is not constrained to unmanaged.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5> TypedNodeInstance
	{
		get; private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A node may be created only once per instance, so a repeat call before ClearInstance throws.
	// The as cast gives null for an incompatible N while the node remains recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Anything other than this exact runtime type, null included, throws ArgumentException before
	// TypedNodeInstance changes.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5>)?.ToString());
	}

	// Clearing is what allows Instantiate to succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds six argument inputs to the base count, matching GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

	// Only a null result from the base class passes the index on. Then 0–5 map to Arg0–Arg5, and
	// higher values are cut by 6 with null returned; for example, 7 becomes 1.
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
			default:
				index -= 6;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0031()
	{
	}

	// Creates the base members, then the six Arg references, which read as null before this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}

	// Slots 0–4 are inherited members and 5–10 are Arg0–Arg5, so argument n is at n + 5. Other
	// indices throw ArgumentOutOfRangeException.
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
			default:
				throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0031<T0, T1, T2, T3, T4, T5>();
	}
}
