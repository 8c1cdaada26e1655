/*
 * Exposes an eight-argument asynchronous function, whose delegate returns Task<TResult>, as a
 * ProtoFlux data-model proxy that holds at most one runtime node of the matching generic type.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance resets it, so
 * calling Instantiate again only works after a clear. Each argument is a SyncRef to another node's
 * output: the unmanaged parameters T3, T4, T6 and T7 link to value outputs, while T0, T1, T2 and
 * T5 link to object outputs. The input, output and sync-member lookups append these members after
 * the inherited ones.
 */
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Mixed)]
public class AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Names the runtime node type in the core nodes namespace with the same type arguments, not
	// this proxy class.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
	// Throws if a node is already held. The new node is returned through as, so an N it cannot
	// convert to gives null even though the node is still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only this generic node type or a type derived from it; anything else throws
	// ArgumentException and leaves TypedNodeInstance as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNodeInstance != null)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Argument links follow delegate parameter order; an unmanaged type parameter selects a
	// value-output link.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// The eight argument links come after the base inputs.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// The base class resolves its own inputs first. When it returns null, index is read relative
	// to Arg0. Past Arg7 the index is reduced by 8 and null is returned, so 10 becomes 2 for
	// whatever the caller checks next.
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
		case 7:
			return this.Arg7;
		default:
			index -= 8;
			return null;
		}
	}

	// Works like the input lookup with a single local output: 0 gives Result, and any higher index
	// is reduced by 1.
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
	// Base members are created before the arguments and Result.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Fixed map: 0–4 are inherited members, 5–12 are Arg0–Arg7 and 13 is Result. Any other index,
	// negatives included, throws ArgumentOutOfRangeException.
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
			return this.Arg7;
		case 13:
			return this.Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Hides the base factory so that callers get this closed generic type.
	public new static AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
