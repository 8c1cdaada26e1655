/*
 * Wraps a runtime async-method-proxy node for a six-argument delegate that returns a Task. Every
 * argument is a synchronized reference to an upstream node output: value outputs for the unmanaged
 * T0–T3 and object outputs for the unconstrained T4 and T5. The wrapper holds at most one typed
 * runtime node, either created by Instantiate or adopted by AssociateInstanceInternal, until
 * ClearInstance resets it. Input and member indices continue the base class's numbering with the
 * six arguments.
 */
using System;
using System.Threading.Tasks;


using Elements.Core;


using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)(3))]
public class AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5>: DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,global::System.Threading.Tasks.Task>> where T0: unmanaged where T1: unmanaged where T2: unmanaged where T3: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5> TypedNodeInstance
	{
		get;
		private set;
	} = null!;
	public override INode NodeInstance => TypedNodeInstance;
	// Refuses to create a second node while one is held. Callers must clear the instance first or
	// this throws InvalidOperationException.
	public override N Instantiate<N>() where N : class
	{
		if(TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only a node with the exact same generic arguments. A mismatch or null throws and
		// keeps the existing instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	// Six argument inputs are appended to the base count, which must match the six cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs come first in the numbering, so the arguments are only considered when
		// the base returns null.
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
			// The six argument slots are subtracted from a missed index for later lookups; for
			// example, 8 leaves as 2.
			default:
				index -= 6;
				return null;
		}
	}	
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// Base members are initialized before the argument references are allocated.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// The base members fill 0 to 4 and Arg0 to Arg5 fill 5 to 10.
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
			// Indices outside 0 to 10 throw.
			default:
				throw new ArgumentOutOfRangeException();
		}
	}	
	public static AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5> __New() {return new AsyncMethodProxy_0030<T0,T1,T2,T3,T4,T5>();}
}
