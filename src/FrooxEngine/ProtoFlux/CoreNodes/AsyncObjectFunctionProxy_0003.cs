/*
 * Gives a runtime ProtoFlux node, whose method type is a two-argument function returning
 * Task<TResult>, its synced data-model side. Both arguments are synced references to object
 * outputs, since neither type parameter is constrained, and Result carries the awaited value. The
 * runtime node is created by Instantiate or bound by AssociateInstanceInternal, and ClearInstance
 * frees the slot for another. Input and output indices come after the base class's, so each lookup
 * tries the base first.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0003<T0, T1, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, Task<TResult>>>
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates a runtime node only when none is held and throws otherwise. The node is stored
	/// before the `as N` cast, so a mismatched N returns null while the instance stays bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, TResult> nodeInstance = new();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	/// <summary>
	/// Binds an existing node, and only one of this exact generic type; other nodes throw
	/// ArgumentException with the previous instance kept.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the two argument inputs to the base's count; a base count of 4 gives 6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// With the base returning null, index 0 is Arg0 and index 1 is Arg1 relative to this class.
	/// </summary>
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
			// For any other local index, two is subtracted and null is returned; local 3 leaves 1
			// for the next lookup.
			index -= 2;
			return null;
		}
	}

	/// <summary>
	/// After the base's outputs, local 0 is Result; otherwise the index drops by one and null is
	/// returned.
	/// </summary>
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
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are inherited members, 5 and 6 are the arguments and 7 is Result; any other
	/// index throws ArgumentOutOfRangeException.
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
		7 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
}
