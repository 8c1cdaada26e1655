/*
 * Wraps a runtime async-method-proxy node for a six-argument delegate returning a Task, where T0,
 * T4 and T5 are unconstrained and bind to object outputs. The unmanaged T1–T3 bind to value
 * outputs. The wrapper keeps one typed runtime node at a time, created by Instantiate or adopted
 * by AssociateInstanceInternal, until ClearInstance drops it. Lookups of inputs and sync members
 * place the six arguments after the base class's own entries.
 */
using System;
using System.Threading.Tasks;


using Elements.Core;


using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)(3))]
public class AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5>: DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,global::System.Threading.Tasks.Task>> where T1: unmanaged where T2: unmanaged where T3: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5> TypedNodeInstance
	{
		get;
		private set;
	} = null!;
	public override INode NodeInstance => TypedNodeInstance;
	// A second creation without an intervening ClearInstance throws. The stored node survives even
	// if the cast to N yields null.
	public override N Instantiate<N>() where N : class
	{
		if(TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node with identical generic arguments is accepted; anything else, including null,
		// throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	// Six argument inputs follow the base inputs, matching the six cases mapped below.
	public override int NodeInputCount => base.NodeInputCount + 6;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs resolve first; a null from the base means the index falls in or past the
		// argument range.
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
			// A miss subtracts six before returning null; for example, 7 continues as 1.
			default:
				index -= 6;
				return null;
		}
	}	
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Object-output references go to the unconstrained T0, T4 and T5, and value-output
		// references go to T1 to T3.
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// The five base members take 0 to 4, and Arg0 to Arg5 take 5 to 10 in declaration order.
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
			// Indices below 0 or above 10 throw.
			default:
				throw new ArgumentOutOfRangeException();
		}
	}	
	public static AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5> __New() {return new AsyncMethodProxy_0031<T0,T1,T2,T3,T4,T5>();}
}
