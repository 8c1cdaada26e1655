/*
 * Stores the synchronized data-model part of a six-argument method-proxy runtime node, with each
 * argument a reference to another node's output. T0–T3 are unmanaged and link to value outputs,
 * while T4 and T5 carry no constraint and link to object outputs. The runtime node lives in
 * TypedNodeInstance from Instantiate or AssociateInstanceInternal until ClearInstance. Argument
 * inputs and sync members are numbered after the base class's.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	// The unconstrained T4 and T5 use object outputs rather than value outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5> TypedNodeInstance
	{
		get; private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Only one runtime node is allowed per instance, so calling again without ClearInstance
	// throws. If N is not compatible, the as cast returns null, yet the node stays recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// A type mismatch or a null node throws ArgumentException and keeps the previous instance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds six inputs beyond the base count, one per case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

	// Argument lookup starts only when the base class returns null. Relative indices 0–5 give
	// Arg0–Arg5. Beyond that the index shrinks by 6 and null comes back; for example, 8 turns into
	// 2.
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

	public SyncMethodProxy_0030()
	{
	}

	// Runs the base first; until this runs, every Arg field is null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}

	// Positions 0–4 are inherited members and 5–10 hold Arg0–Arg5, so argument n is at n + 5. Any
	// other index throws ArgumentOutOfRangeException.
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

	public static SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5>();
	}
}
