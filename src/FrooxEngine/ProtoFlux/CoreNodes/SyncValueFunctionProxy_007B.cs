/*
 * Wraps a runtime ProtoFlux node in a synced data-model component that stands in for a
 * seven-argument function returning an unmanaged value. Only T2 is constrained to unmanaged, so
 * Arg2 alone references a value output, and the other six reference object outputs. Result exposes
 * the return value. The runtime node comes from Instantiate, which creates it once, or from
 * AssociateInstanceInternal, which binds an existing node. TypedNodeInstance holds that node until
 * ClearInstance. This class's inputs, output and sync members are numbered after those of
 * DataModelMethodProxy.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ValueMemberTypes)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	/// <summary>
	/// The only value-output argument, because T2 is the only argument type constrained to
	/// unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// global:: is needed because the plain name resolves to this wrapper class in its own
	/// namespace.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to create a second node until ClearInstance has emptied TypedNodeInstance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_007B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_007B;
		// Yields null when N cannot hold the node, although the node is already recorded.
		return syncValueFunctionProxy_007B as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type falls through to the ArgumentException and leaves the held
		// instance as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance)
		{
			this.TypedNodeInstance = TypedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds seven inputs, one per argument.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base claims its inputs first; after a null from it, index 0 is Arg0.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
		default:
			// An index past Arg6 drops by seven before null is returned, so 8 leaves as 1.
			index -= 7;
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
		// Result, the only output added here, sits at position 0 after the base's outputs.
		if (index == 0)
		{
			return Result;
		}
		// Shifts the index past that output so the caller gets the remainder.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_007B()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Initialises the base members first, then the arguments and Result in GetSyncMember's
		// order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 4 are the base members, 5 to 11 are Arg0 to Arg6, and 12 is Result; any
		// other index throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Creates a new wrapper component; the runtime node is made later by Instantiate.
	/// </summary>
	public static SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
