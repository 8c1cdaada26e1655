/*
 * Data-model side of a ProtoFlux node that calls an async method with seven arguments, typed as a
 * Func that returns a Task. Each Arg field is a synced link to the output that feeds one argument.
 * The first six arguments use object outputs. The seventh must be unmanaged, so it uses a value
 * output. The runtime node is either created by Instantiate or bound by AssociateInstanceInternal,
 * and ClearInstance drops it so a new one can be attached.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.connectableStructs)]
public class AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>() : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T6 : unmanaged
{
	/// <summary>
	/// Starts null and is only created in InitializeSyncMembers, so every Arg field is unusable
	/// until that step has run.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node at most once, and a second call before ClearInstance throws. If N
	/// is not a type the node converts to, the caller gets null even though the node has already
	/// been stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Binds a runtime node built elsewhere, but only if it has exactly these seven type arguments.
	/// Any other node throws and leaves the current instance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> typedNode)
			TypedNodeInstance = typedNode;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs are counted after however many inputs the base declares.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// When the base call returns null, index is read as counted from this class's first argument:
	/// 0 gives Arg0 and 6 gives Arg6. For 9 the index becomes 2 and null is returned, which leaves
	/// the index relative to whatever comes after these seven.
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
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Slots 0 to 4 are the base members and 5 to 11 are the arguments, so 8 returns Arg3. Any
	/// other index throws, and inserting an entry would shift every later slot.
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
	/// Gives a fresh data-model object with no runtime node attached yet.
	/// </summary>
	public static AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>();
}
