/*
 * Gives a runtime ProtoFlux node, whose method type is a three-argument function returning
 * Task<TResult>, its synced data-model side. Arguments are synced references to the outputs
 * feeding them, and Result exposes the awaited value. The runtime node is made by Instantiate or
 * bound by AssociateInstanceInternal, and ClearInstance releases it. Input and output numbering
 * continues after the base class's, so lookups check the base first.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0003<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T2 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Works only while no runtime node is held and throws otherwise. The instance is stored before
	/// the `as N` cast, so a wrong N yields null with the node still bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, TResult> nodeInstance = new();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	/// <summary>
	/// Binds a node built elsewhere; a node that is not this exact generic type throws
	/// ArgumentException and keeps the previous instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Three argument inputs follow the base's; a base count of 3 gives 6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base returns null, the index is local, so 0, 1 and 2 select Arg0, Arg1 and Arg2.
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
		case 2:
			return Arg2;
		default:
			// Any higher local index loses this class's three inputs and null is returned; a local
			// index of 5 is left as 2 for the caller.
			index -= 3;
			return null;
		}
	}

	/// <summary>
	/// The single Result output sits at local 0 after the base's outputs; otherwise the index drops
	/// by one and null is returned.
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
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are inherited, 5 to 7 are the arguments and 8 is Result; anything else throws
	/// ArgumentOutOfRangeException.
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
		8 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
}
