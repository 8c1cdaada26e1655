/*
 * Wraps a runtime ProtoFlux node in a synced data-model component that stands in for a
 * seven-argument function with an unmanaged result. Arguments are synced references to other
 * nodes' outputs: value outputs for the unmanaged T0 and T2, and object outputs for the rest.
 * Result publishes the return value. The runtime node is either created by Instantiate or bound by
 * AssociateInstanceInternal, and TypedNodeInstance keeps it until ClearInstance. Input, output and
 * sync-member indexing continue after the members of DataModelMethodProxy.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ValueMemberTypes)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Arg0 and Arg2 reference value outputs because T0 and T2 are unmanaged; every other argument
	/// references an object output.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// The global:: qualification is needed because the unqualified name resolves to this wrapper
	/// class inside its own namespace.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one node may be created per wrapper; ClearInstance has to run before another call
		// succeeds.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_007A = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncValueFunctionProxy_007A;
		// Returns null if N is not compatible with the node type, even though the node is already
		// stored.
		return syncValueFunctionProxy_007A as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern variable has the property's name, which is why the assignment uses this. to
		// set the property.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance)
		{
			this.TypedNodeInstance = TypedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds seven inputs, one for each argument.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base's own inputs come first; a null from it means index is now a position among
		// Arg0 to Arg6.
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
			// Positions beyond Arg6 are reduced by seven and null is returned, so an index of 9
			// leaves as 2.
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
		// Position 0 after the base's outputs is Result, the only output added here.
		if (index == 0)
		{
			return Result;
		}
		// Steps the index past that one output for any caller continuing the walk.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_007A()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are initialised before the arguments and Result, matching the order
		// GetSyncMember uses.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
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
		// other value throws ArgumentOutOfRangeException.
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
	/// Builds a new wrapper component; the runtime node still has to be created through
	/// Instantiate.
	/// </summary>
	public static SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_007A<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
