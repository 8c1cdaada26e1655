/*
 * Wraps a runtime async function proxy node taking two arguments, an object T0 and an unmanaged
 * T1, and producing an object result. The single runtime node lives in TypedNodeInstance.
 * Instantiate creates it, AssociateInstanceInternal adopts one, and ClearInstance releases it.
 * Lookups by index let the base class answer first, then map the remaining range to Arg0, Arg1 and
 * Result.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Object)]
public class AsyncObjectFunctionProxy_0001<T0, T1, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, Task<TResult>>> where T1 : unmanaged
{
	/// <summary>
	/// global:: keeps this name from resolving, through the enclosing FrooxEngine.FrooxEngine
	/// namespace, to the data-model class itself.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// T0 has no constraint, so it is read from an object output. T1 is unmanaged and uses a value
	/// output.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public NodeObjectOutput<TResult> Result;

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Calling Instantiate twice without ClearInstance in between throws.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Null fails the pattern match and so throws along with any mismatched node.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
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
		default:
			// Two inputs are subtracted on a miss: index 5 becomes 3 and null is returned.
			index -= 2;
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
		if (index == 0)
		{
			return Result;
		}
		// One output is consumed here, so a miss lowers the index by one.
		index--;
		return null;
	}

    public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members take 0 to 4, the arguments 5 and 6, and Result 7. Anything else throws.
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

	public static AsyncObjectFunctionProxy_0001<T0, T1, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0001<T0, T1, TResult>();
	}
}
