/*
 * Wraps a ProtoFlux async function proxy node in the engine's data model, so a node graph can hold
 * eight argument links and one object result as synchronized members. T2 and T3 are constrained to
 * unmanaged types and link to value outputs; the other six arguments link to object outputs.
 * NodeInstance stays null until Instantiate creates the runtime node or AssociateInstanceInternal
 * binds one, and ClearInstance drops it again. Input and output lookups first let the base class
 * claim an index and then map what remains onto Arg0–Arg7 and Result.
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
public class AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	/// <summary>
	/// Because T2 is unmanaged, this argument and Arg3 reference value outputs rather than object
	/// outputs.
	/// </summary>
	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node at most once: a second call throws until ClearInstance resets
	/// TypedNodeInstance. The node is cast with as, so asking for an N it does not derive from
	/// returns null even though the instance is still stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Binds an existing node instead of creating one. A node with any other generic shape throws
	/// ArgumentException and leaves the current instance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// A non-null base result ends the lookup. Otherwise the index is read as relative to Arg0, so
	/// a remaining 3 returns Arg3.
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
				// Removing all eight inputs lets an outer lookup carry the remainder onward. For
				// example, 10 becomes 2 and null is returned.
				index -= 8;
				return null;
		}
	}

	/// <summary>
	/// Works like the input lookup, with one slot: a remaining 0 gives Result, and 2 becomes 1 with
	/// null returned.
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

	public AsyncObjectFunctionProxy_00F3()
	{
	}

	/// <summary>
	/// The base members are created first. The eight argument fields and Result stay null until
	/// this runs, and GetSyncMember hands them out directly.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indexes 0–4 are inherited members and 5–13 follow the order of the fields here, so
	/// reordering either list changes what each index names. Any other index throws
	/// ArgumentOutOfRangeException.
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

	public static AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_00F3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
