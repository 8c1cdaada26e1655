/*
 * Wraps a runtime function-proxy node with two object arguments, four unmanaged value arguments
 * and one object result as a synced data-model node. TypedNodeInstance holds at most one bound
 * runtime node, set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 * Input and output lookups let the base class consume the index first and then map what remains
 * onto Arg0–Arg5 and Result, and GetSyncMember places the base members at 0–4 before this class's
 * own.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0618

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arg0 and Arg1 take object outputs, and T2–T5, constrained to unmanaged, take value outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
     where T2 : unmanaged
     where T3 : unmanaged
     where T4 : unmanaged
     where T5 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>);
	/// <summary>
	/// The new modifier hides the base property with the exact runtime type, and the private setter
	/// keeps binding inside this class.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, keeping exactly one bound runtime
		// node.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var Instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = Instance;
		// Returns null rather than throwing if the runtime node cannot be viewed as N.
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a runtime node with the same six argument types and result type is accepted, and
		// anything else throws ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> InstanceTyped)
			TypedNodeInstance = InstanceTyped;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Six argument inputs on top of the base count, matching the six cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef BaseInput = base.GetInputInternal(ref index);
		if (BaseInput is not null) return BaseInput;
		// After the base range the index is local to this class, so 5 returns Arg5.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// Beyond Arg5 six is subtracted to hand the caller an index relative to the next
			// range, e.g. 8 becomes 2 with null returned.
			default: index -= 6; return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput BaseOutput = base.GetOutputInternal(ref index);
		if (BaseOutput is not null) return BaseOutput;
		// Index 0 is the single Result output, and larger indexes drop by one for the caller.
		if (index == 0) return Result;
		index -= 1; return null;
	}
	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base initializes its members before the six argument references and the result are
		// created in GetSyncMember order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Base members stay at 0–4 and this class's members follow from 5, so reordering changes every
	/// later index; 12 or more throws.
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
		11 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a fresh data-model wrapper, not the runtime node produced by Instantiate.
	/// </summary>
	public static SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
