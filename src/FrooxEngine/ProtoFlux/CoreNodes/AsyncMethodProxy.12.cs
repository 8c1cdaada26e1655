/*
 * Data-model side of a ProtoFlux node for an async method with eight arguments, described by a
 * Func returning Task. The Arg fields hold synced links to the outputs that supply each argument.
 * The first six read object outputs. The last two, constrained to unmanaged types, read value
 * outputs. One runtime node is tracked in TypedNodeInstance: it is set by Instantiate or
 * AssociateInstanceInternal and reset by ClearInstance.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.connectableStructs)]
public class AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>() : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	/// <summary>
	/// T6 and T7 are unmanaged, which lets these two arguments come from value outputs rather than
	/// object outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a node already exists, so ClearInstance must run before a second creation. If the
	/// cast to N fails, the node is still kept but null is returned.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Accepts only the runtime node with the same eight type arguments and throws for anything
	/// else.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			TypedNodeInstance = typedNode;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs follow the base's inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// The base gets the first chance at the index; on null, 0 to 7 pick Arg0 to Arg7. An index of
	/// 11 is reduced to 3 and null is returned, so later lookups see it counted past these eight.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var value = base.GetInputInternal(ref index);
		if (value != null) return value;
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
			default: index -= 8; break;
		}
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// The member table is fixed: 0 is persistent, 4 is Method, 5 to 12 are the arguments in order
	/// (12 gives Arg7), and anything beyond throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a new data-model object whose runtime node is still null.
	/// </summary>
	public static AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>();
}
