/*
 * Data-model side of a ProtoFlux node for an async method with seven arguments, typed as a Func
 * returning Task. The first six arguments are unmanaged and come from value outputs. The last,
 * unconstrained, comes from an object output. The runtime node is created by Instantiate or
 * attached by AssociateInstanceInternal, and ClearInstance removes it so it can be replaced.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.connectableStructs)]
public class AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6>() : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// The one argument without an unmanaged constraint, so it links to an object output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call before ClearInstance throws. If the node is not convertible to N, null is
	/// returned although it has been stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Any node other than this exact seven-argument runtime type throws.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6> typedNode)
			TypedNodeInstance = typedNode;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	/// <summary>
	/// Drops the runtime node, which lets Instantiate succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// If the base returns null, index 0 to 5 give the value-output arguments and 6 gives Arg6. For
	/// 12, the index drops by seven to 5 and null is returned.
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
			default: index -= 7; break;
		}
		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Slots 5 to 11 hold Arg0 to Arg6 after the five base members, so 10 returns Arg5. Other
	/// indices throw.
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
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Creates a data-model object whose TypedNodeInstance starts as null.
	/// </summary>
	public static AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncValueMethodProxy<T0, T1, T2, T3, T4, T5, T6>();
}
