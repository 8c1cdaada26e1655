/*
 * Wraps a runtime async function node with seven arguments and one unmanaged result as a synced
 * data-model component. The Arg fields reference other nodes' outputs that supply the arguments,
 * and Result is this node's output. Instantiate, AssociateInstanceInternal and ClearInstance
 * manage the one runtime node bound to the component. The index lookups append the seven inputs
 * and one output after those of the base class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 is unconstrained and so is read through an object output. T1 to T6 and TResult are unmanaged
/// and use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.All)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>);

	// Typed view of the linked runtime node. It stays null before instantiation or association and
	// after ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws rather than replacing the existing
		// node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy_0001 = TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>();
		// The node is kept in TypedNodeInstance even if the cast to N gives null.
		return asyncValueFunctionProxy_0001 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type, or null, falls through to the ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its slots through the ref index first. Only a null result lets the
		// remaining index select Arg0 to Arg6.
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
		}
		// Unmatched indices move past the seven arguments, for example 9 becomes 2, so a caller
		// can keep walking.
		index -= 7;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		// Index 0 after the base outputs is Result. Other indices drop by one and yield null.
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are base members, 5 to 11 are Arg0 to Arg6 and 12 is Result. Out-of-range indices
		// throw.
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

	// Creates the component itself, with no runtime node until Instantiate runs.
	public static AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
