/*
 * Wraps a seven-argument asynchronous function that returns Task<TResult> as a ProtoFlux
 * data-model proxy bound to one runtime node of the same generic shape. Instantiate creates that
 * node once, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it.
 * Unmanaged parameters T0, T1, T2, T4 and T6 link to value outputs, T3 and T5 link to object
 * outputs, and TResult is published through an object output. Inputs, outputs and sync members are
 * numbered after the base class's own.
 */
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Mixed)]
public class AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	// Type of the runtime node this proxy creates and accepts, taken from the core nodes
	// namespace.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
	// Guards against creating a second node while one is held. Casting with as yields null for an
	// incompatible N, but the node is still kept.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult>();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Any node of a different type throws and leaves the current instance untouched.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (typedNodeInstance != null)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Arg0–Arg2, Arg4 and Arg6 are value links because their type parameters are unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Base inputs plus seven argument links.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 7;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// Base inputs are matched first. When the base returns null, 0–6 select Arg0–Arg6. Otherwise
	// the index is reduced by 7 and null is returned, so 9 becomes 2 for the caller's next range.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef? syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return this.Arg0;
		case 1:
			return this.Arg1;
		case 2:
			return this.Arg2;
		case 3:
			return this.Arg3;
		case 4:
			return this.Arg4;
		case 5:
			return this.Arg5;
		case 6:
			return this.Arg6;
		default:
			index -= 7;
			return null;
		}
	}

	// One local output: index 0 after the base is Result, and any higher index is reduced by 1.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput? nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return this.Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";
	// The base call runs first so that inherited members exist before these are added.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Indices 0–4 are inherited, 5–11 are Arg0–Arg6 and 12 is Result. Every other index throws
	// ArgumentOutOfRangeException. Adding a member means updating this map and the counts
	// together.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return this.persistent;
		case 1:
			return this.updateOrder;
		case 2:
			return this.EnabledField;
		case 3:
			return this.Next;
		case 4:
			return this.Method;
		case 5:
			return this.Arg0;
		case 6:
			return this.Arg1;
		case 7:
			return this.Arg2;
		case 8:
			return this.Arg3;
		case 9:
			return this.Arg4;
		case 10:
			return this.Arg5;
		case 11:
			return this.Arg6;
		case 12:
			return this.Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Factory that hides the base one and returns this closed generic type.
	public new static AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
