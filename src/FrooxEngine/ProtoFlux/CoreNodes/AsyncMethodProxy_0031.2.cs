/*
 * Wraps a runtime async-method-proxy node for a seven-argument, Task-returning delegate whose
 * first argument is unconstrained. T0, T4 and T5 bind to object outputs, and the unmanaged T1–T3
 * and T6 bind to value outputs. A typed runtime node is either created once by Instantiate or
 * attached by AssociateInstanceInternal, and ClearInstance removes it. Input lookup delegates to
 * the base before mapping the seven argument slots. Sync members are numbered base first, then
 * arguments.
 */
using System;
using System.Threading.Tasks;


using Elements.Core;


using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)(3))]
public class AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5,T6>: DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,global::System.Threading.Tasks.Task>> where T1: unmanaged where T2: unmanaged where T3: unmanaged where T6: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5,T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5,T6> TypedNodeInstance
	{
		get;
		private set;
	} = null!;
	public override INode NodeInstance => TypedNodeInstance;
	// Throws if an instance already exists, so each wrapper creates at most one node between
	// clears. A failed cast to N returns null, but the node remains stored.
	public override N Instantiate<N>() where N : class
	{
		if(TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5,T6>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Type-checks against the exact generic form. Any other node, or null, throws
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5,T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5,T6>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	// Counts seven argument inputs past the base ones. This total and the cases in
	// GetInputInternal have to change together.
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base is asked first; its inputs precede the argument slots in the numbering.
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
			// On a miss the index loses this class's seven slots before null is returned; for
			// example, 11 becomes 4.
			default:
				index -= 7;
				return null;
		}
	}	
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// Arg0 uses an object-output reference here because T0 has no unmanaged constraint.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members and 5 to 11 are Arg0 to Arg6, each argument sitting at
		// its own number plus 5.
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
			// Indices outside 0 to 11 throw.
			default:
				throw new ArgumentOutOfRangeException();
		}
	}	
	public static AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5,T6> __New() {return new AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5,T6>();}
}
