/*
 * Exposes a runtime async function node with three arguments and one unmanaged result as a synced
 * data-model component. Arg0 and Arg2 reference value outputs and Arg1 an object output of other
 * nodes, and Result is this node's output. The instance methods create or bind exactly one runtime
 * node. The index lookups list these inputs and the output after the base class's slots.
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
/// T1 has no constraint, so Arg1 is an object output. T0, T2 and TResult are unmanaged and use
/// value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.All)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0002<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, TResult>);

	// Null until Instantiate or AssociateInstanceInternal runs, and reset to null by
	// ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating twice throws, so ClearInstance must come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, TResult> asyncValueFunctionProxy_0002 = TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, TResult>();
		// The node is stored before the cast, so it is kept even when N does not match.
		return asyncValueFunctionProxy_0002 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Null or a node of another type throws ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// After the base has consumed its own slots through the ref index, the remaining index
		// picks Arg0 to Arg2.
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
		}
		// Unmatched indices skip the three arguments, for example 5 becomes 2.
		index -= 3;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		// Result is the sole output added here, at index 0 past the base outputs.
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
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are base members, 5 to 7 are the arguments and 8 is Result. Anything else throws.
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
			8 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Builds the component only, and Instantiate creates the runtime node.
	public static AsyncValueFunctionProxy_0002<T0, T1, T2, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0002<T0, T1, T2, TResult>();
	}
}
