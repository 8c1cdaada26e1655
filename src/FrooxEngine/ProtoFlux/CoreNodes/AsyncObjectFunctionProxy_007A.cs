/*
 * Defines the data-model side of a ProtoFlux node that proxies an asynchronous seven-argument
 * function returning Task<TResult>. It is bound to one runtime node of the same generic shape in
 * global::FrooxEngine.ProtoFlux.CoreNodes. InitializeSyncMembers creates seven argument references
 * and Result, and the lookups expose them after the base class's members. Instantiate,
 * AssociateInstanceInternal and ClearInstance manage TypedNodeInstance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T0 and T2 are unmanaged, so only Arg0 and Arg2 connect to value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.C)]
public class AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T0 : unmanaged
	where T2 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Throws while an instance is held, so a node is created at most once until ClearInstance
	/// resets TypedNodeInstance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> instance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>());
		return instance as N;
	}

	/// <summary>
	/// A node with different generic arguments is refused with ArgumentException rather than
	/// stored.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven here, not eight: there is no Arg7, and GetInputInternal subtracts the same 7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			// An index beyond Arg6 is lowered by 7 and null is returned: a remaining 9 becomes 2.
			default:
				index -= 7;
				return null;
		}
	}

	/// <summary>
	/// A remaining 0 picks Result; any other index is lowered by 1 before null is returned.
	/// </summary>
	protected override INodeOutput? GetOutputInternal(ref int index)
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
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, and the fields follow the order used by GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Result sits at 12 because the seven arguments take 5 to 11 after the five base members at 0
	/// to 4. Other indices throw.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			12 => Result,
			_ => throw new global::System.ArgumentOutOfRangeException(),
		};
	}
}
