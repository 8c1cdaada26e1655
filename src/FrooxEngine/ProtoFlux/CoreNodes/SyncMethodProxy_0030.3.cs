/*
 * Holds the synchronized data-model state for an eight-argument method-proxy runtime node, and
 * every argument is a reference to some other node's output. Type parameters constrained to
 * unmanaged (T0–T3, T6, T7) link to value outputs, and the unconstrained T4 and T5 link to object
 * outputs. TypedNodeInstance holds the runtime node from Instantiate or AssociateInstanceInternal
 * until ClearInstance. Argument inputs and sync members are numbered after those the base class
 * supplies.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	// This is an object output because T4, like T5, is not constrained to unmanaged.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	// This is the type of the runtime node, which sits in FrooxEngine.ProtoFlux.CoreNodes and not
	// in this class's namespace.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get; private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a runtime node is already held, so ClearInstance must come first. The as cast
	// returns null for an incompatible N, although the node is still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Accepts only this exact runtime type. Anything else, null included, throws ArgumentException
	// without changing TypedNodeInstance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		// Clearing is required before Instantiate can succeed again.
		TypedNodeInstance = null;
	}

	// Adds eight argument inputs on top of the base count, matching the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// The base class is asked first, and only a null from it lets the index reach the arguments.
	// Here 0–7 map to Arg0–Arg7. Larger values are reduced by 8 and null is returned so the caller
	// can keep searching; for example, 10 is reduced to 2.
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
			case 7:
				return Arg7;
			default:
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0030()
	{
	}

	// Base members must exist first; the eight Arg fields are null before this runs.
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
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	// Indices 0–4 are inherited members and 5–12 are Arg0–Arg7, so argument n is at n + 5.
	// Reordering the cases changes which member an index names, and anything outside 0–12 throws.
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
			case 12:
				return Arg7;
			default:
				throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0030<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
