/*
 * Wraps a runtime async function node with two arguments and one unmanaged result as a synced
 * data-model component. Arg0 references another node's value output and Arg1 an object output, and
 * Result is this node's output. The instance methods keep at most one runtime node linked. The
 * index lookups append these inputs and the output after the base class's slots.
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
/// T1 is unconstrained and so uses an object output. T0 and TResult are unmanaged value types.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.All)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0002<T0, T1, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, Task<TResult>>> where T0 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, TResult>);

	// Null until a node is instantiated or associated, and cleared back to null by ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws on a second call so the linked node is never silently replaced.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, TResult> asyncValueFunctionProxy_0002 = TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, TResult>();
		// The node is stored even if the cast to N fails and null is returned.
		return asyncValueFunctionProxy_0002 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A mismatched or null node throws ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its slots through the ref index first, so a remaining 0 or 1 selects
		// Arg0 or Arg1.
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
		}
		// Unmatched indices skip both arguments, for example 3 becomes 1.
		index -= 2;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		// Result sits at index 0 past the base outputs.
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
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are base members, 5 and 6 are the arguments and 7 is Result. Other indices throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates only the component, and Instantiate supplies the runtime node.
	public static AsyncValueFunctionProxy_0002<T0, T1, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0002<T0, T1, TResult>();
	}
}
