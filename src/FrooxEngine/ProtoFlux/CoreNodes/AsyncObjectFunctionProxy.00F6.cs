/*
 * Wraps a ProtoFlux async function proxy node in the engine's data model, so a graph can hold
 * eight argument links and one object result as synchronized members. T0 and T3 are unmanaged and
 * link to value outputs, and the other six link to object outputs. The runtime node is assigned by
 * Instantiate or AssociateInstanceInternal, read through NodeInstance and cleared by
 * ClearInstance. The base class answers input and output index lookups first, and any remaining
 * index selects an argument field or Result.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using Elements.Data;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.GenericVariadic)]
public class AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged
{
	/// <summary>
	/// T0 is unmanaged, so this argument, like Arg3, references a value output.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node only while none is held, otherwise it throws. The as cast returns
	/// null for an N the node does not derive from, but the instance is still stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Binds a supplied node if it has exactly this generic shape. Otherwise it throws
	/// ArgumentException and keeps the current instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// A null base result leaves an index relative to Arg0. For example, a remaining 0 gives Arg0
	/// and 7 gives Arg7.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			default:
				// The eight inputs are subtracted so an outer lookup can continue from the
				// remainder. For example, 11 leaves 3 and null is returned.
				index -= 8;
				return null;
		}
	}

	/// <summary>
	/// The single output uses the same pattern: 0 returns Result, and 1 becomes 0 with null
	/// returned.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_00F6()
	{
	}

	/// <summary>
	/// The base members are set up first, then all eight argument references and the result output.
	/// GetSyncMember hands out these fields directly, so they are null before this runs.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indexes 0–4 are inherited members and 5–13 follow the field order here. Any other index
	/// throws ArgumentOutOfRangeException, and reordering changes which member each index names.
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
		12 => Arg7, 
		13 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_00F6<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
