/*
 * Wraps a runtime async function node with four arguments and one unmanaged result as a synced
 * data-model component. Arg1 references another node's object output and the other arguments
 * reference value outputs, while Result is this node's own output. One runtime node at a time is
 * created, bound or cleared through the instance methods. The index lookups place the four inputs
 * and the single output after the base class's slots.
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
/// Only T1 is unconstrained and carried by an object output. T0, T2, T3 and TResult must be
/// unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.All)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult>);

	// Holds the bound runtime node. It is null before Instantiate or AssociateInstanceInternal and
	// after ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A component owns at most one runtime node, and a repeat call throws until ClearInstance
		// runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> asyncValueFunctionProxy_0002 = TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult>();
		// The as cast may return null for a mismatched N, yet the node stays stored.
		return asyncValueFunctionProxy_0002 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other node type, including null, throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base handles its slots via the ref index, and a null result means the index now
		// counts from Arg0.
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
		}
		// Unmatched indices pass beyond the four arguments, for example 6 becomes 2.
		index -= 4;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		// Index 0 past the base outputs is Result, and others shrink by one.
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
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are base members, 5 to 8 are Arg0 to Arg3 and 9 is Result. Keep this mapping
		// aligned when fields change.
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
			9 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a fresh component, with the runtime node still uncreated.
	public static AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult>();
	}
}
