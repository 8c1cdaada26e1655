/*
 * Data-model side of a ProtoFlux node for an async method taking six arguments, typed as a Func
 * returning Task. All six Arg fields are synced links to object outputs, and the type parameters
 * carry no constraints. The runtime node is created once by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Unlike the seven- and eight-argument variants, this one has no GenericTypes attribute and no
/// unmanaged constraints, since every argument comes through an object output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy<T0, T1, T2, T3, T4, T5>() : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second creation without ClearInstance throws. A mismatched N yields null, yet
	/// TypedNodeInstance still holds the new node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Rejects any node that is not this exact six-argument runtime type.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5> typedNode)
			TypedNodeInstance = typedNode;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six argument inputs are counted after the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// A null from the base means the index now counts from Arg0, so 5 returns Arg5. For 8, the
	/// index drops by six to 2 and the method returns null.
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
			default: index -= 6; break;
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
	}

	/// <summary>
	/// Slots 5 to 10 are the arguments after the five base members, so 7 yields Arg2. Any other
	/// index throws.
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
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Creates a data-model object with no runtime node bound.
	/// </summary>
	public static AsyncMethodProxy<T0, T1, T2, T3, T4, T5> __New() => new AsyncMethodProxy<T0, T1, T2, T3, T4, T5>();
}
