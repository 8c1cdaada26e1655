/*
 * Links a data-model component to a runtime node for an asynchronous eight-argument function whose
 * task yields TResult. The eight argument references and the single result output are synchronized
 * members created in InitializeSyncMembers. A node is either built by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it so Instantiate can run again. Input and
 * output lookups let the base class resolve an index first and then map the remainder onto this
 * class's slots.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1, T4 and T5 are constrained to unmanaged because those four arguments read from value
/// outputs; T2, T3, T6, T7 and the result go through object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.None | GenericTypesAttribute.Group.Primitives | GenericTypesAttribute.Group.Vectors)]
public class AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// If a node is already stored, this throws; ClearInstance must run first before a fresh
		// node can be built.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_00CC = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = asyncObjectFunctionProxy_00CC;
		// The as cast returns null when N is not compatible with the node, but TypedNodeInstance
		// still keeps the new node.
		return asyncObjectFunctionProxy_00CC as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs and one result output are added on top of the base counts, matching
	/// the slots that GetInputInternal and GetOutputInternal serve.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
			// When the index lies beyond Arg7, 8 is subtracted so the remaining offset reaches the
			// caller; an index of 9 becomes 1, and null is returned.
			index -= 8;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return this.Result;
		}
		// This is the single-slot form of the same rule: 0 gives Result, and any larger index
		// drops by one, so 4 becomes 3, with null returned.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_00CC()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
		this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
		this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		this.Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order is fixed: 0 to 4 are base members, 5 to 12 are the arguments in order, and 13
		// is Result; anything else throws, and reordering changes what every index means.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => this.Next, 
			4 => this.Method, 
			5 => this.Arg0, 
			6 => this.Arg1, 
			7 => this.Arg2, 
			8 => this.Arg3, 
			9 => this.Arg4, 
			10 => this.Arg5, 
			11 => this.Arg6, 
			12 => this.Arg7, 
			13 => this.Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_00CC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
