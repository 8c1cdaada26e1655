/*
 * Wraps a runtime ProtoFlux node in a synced data-model component that stands in for an
 * eight-argument function with an unmanaged return value. Only T2 and T7 are constrained to
 * unmanaged, so only those two arguments reference value outputs, and the other six reference
 * object outputs. Result carries the return value. Instantiate creates the runtime node once, and
 * AssociateInstanceInternal binds an existing one after a type check. TypedNodeInstance holds that
 * node until ClearInstance. Lookups by index place this class's members after those of
 * DataModelMethodProxy.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ValueMemberTypes)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Arg0 has no unmanaged constraint, so it references an object output; Arg2 and Arg7 are the
	/// value-typed arguments.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// The global:: prefix steers the name away from this wrapper class toward the runtime node
	/// type.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws on a repeat call while a node is held; ClearInstance resets this.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy_007B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_007B;
		// The node is stored before the cast, so a mismatched N returns null but still leaves
		// TypedNodeInstance set.
		return syncValueFunctionProxy_007B as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any node of another type reaches the throw below and leaves the held instance unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance)
		{
			this.TypedNodeInstance = TypedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds eight inputs, one per argument.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are tried first; when the base returns null, index counts from Arg0.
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
		case 7:
			return Arg7;
		default:
			// Past Arg7 the index is lowered by eight and null is returned, so for example 11
			// becomes 3 for the caller.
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
		// Result is this class's only output, at position 0 once the base's outputs are exhausted.
		if (index == 0)
		{
			return Result;
		}
		// Moves the index past the single output so the remainder is passed back.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_007B()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members must exist first; the arguments and Result then follow in GetSyncMember's
		// order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7, and 13 is Result; any
		// other index throws, so the positions must stay in step with the fields.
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
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a fresh wrapper component, not the runtime node.
	/// </summary>
	public static SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
