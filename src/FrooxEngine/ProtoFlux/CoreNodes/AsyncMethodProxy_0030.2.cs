/*
 * Wraps a runtime async-method-proxy node whose delegate takes seven arguments and returns a Task.
 * Each argument is a synchronized reference to another node's output. The unmanaged T0–T3 and T6
 * wire to value outputs, and the unconstrained T4 and T5 wire to object outputs. The wrapper
 * either builds its runtime node in Instantiate or adopts one in AssociateInstanceInternal, and
 * ClearInstance drops it. Input and sync-member lookups take the base class's numbering and append
 * the seven argument slots after it.
 */
using System;
using System.Threading.Tasks;


using Elements.Core;


using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)(3))]
public class AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6>: DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,global::System.Threading.Tasks.Task>> where T0: unmanaged where T1: unmanaged where T2: unmanaged where T3: unmanaged where T6: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6> TypedNodeInstance
	{
		get;
		private set;
	} = null!;
	public override INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node at most once. A second call while one is held throws, so
	// ClearInstance must run before instantiating again. If N is not a type the node converts to,
	// the call returns null, yet the node stays stored.
	public override N Instantiate<N>() where N : class
	{
		if(TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts an existing node only if its generic arguments match exactly. Any other node,
		// null included, throws ArgumentException and leaves the current instance unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	// Must stay equal to the number of argument cases that GetInputInternal maps beyond the base
	// inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets first claim on the index, and the argument slots are tried only when it
		// returns null.
		var baseInput = base.GetInputInternal(ref index);
		if(baseInput != null) return baseInput;
		switch(index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			// A miss removes this class's seven slots from the running index so a caller further
			// along can continue with the remainder; for example, 9 leaves here as 2.
			default:
				index -= 7;
				return null;
		}
	}	
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// Base members are created before the argument references. Each reference's output kind
		// must match its field's declared type.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed numbering: the five base members take 0 to 4, and the arguments follow from 5 in
		// declaration order. Reordering cases changes which member an index resolves to.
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
			// Any index outside 0 to 11 throws.
			default:
				throw new ArgumentOutOfRangeException();
		}
	}	
	public static AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6> __New() {return new AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5,T6>();}
}
