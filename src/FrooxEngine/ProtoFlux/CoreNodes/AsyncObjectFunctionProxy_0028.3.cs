/*
 * Presents an eight-argument asynchronous function returning Task<TResult> as a ProtoFlux
 * data-model proxy. The proxy owns at most one runtime node of the same generic type. That node is
 * set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance, and that order
 * lets a proxy be rebuilt. The unmanaged parameters T0, T1, T2, T4, T6 and T7 link to value
 * outputs, T3 and T5 link to object outputs, and TResult goes out through an object output.
 * Lookups by index defer to the base class first and then number this class's eight inputs and one
 * output.
 */
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Mixed)]
public class AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Names the matching runtime node type in the core nodes namespace, which is distinct from
	// this proxy type.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
	// Fails with InvalidOperationException while a node is held. The stored node is cast with as,
	// so a mismatched N returns null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Only a node of this generic type, or one derived from it, is accepted; any other node throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (typedNodeInstance != null)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Links are in delegate parameter order, and value versus object follows each type parameter's
	// unmanaged constraint.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Adds the eight argument links after the base inputs.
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

	// After the base class declines, index 0–7 picks an argument. Larger values lose 8 and return
	// null; for example, 11 becomes 3, which leaves the rest of the count for the caller.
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

	// Single local output: 0 returns Result, and anything else is reduced by 1 and returns null.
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
	// The base members are initialised first, then each argument link and the result output.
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
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// 0–4 are the inherited members, 5–12 are Arg0–Arg7 and 13 is Result. Out-of-range values
	// throw ArgumentOutOfRangeException, so this map must grow with any new member.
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

	// Hides the base factory to produce this exact closed type.
	public new static AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
