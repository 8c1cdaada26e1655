/*
 * Gives a runtime ProtoFlux node, whose method type is a four-argument function returning
 * Task<TResult>, its synced data-model side. Each argument is a synced reference to its source
 * output, and Result carries the awaited value. Instantiate creates the runtime node and
 * AssociateInstanceInternal binds an existing one, while ClearInstance drops whichever is held.
 * Input and output indices continue from the base class's, so lookups go to the base first.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0003<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, T3, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Refuses to run while a runtime node is held, so ClearInstance must come first. The node is
	/// stored before the `as N` cast, so a mismatched N returns null while the instance stays set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, T3, TResult> nodeInstance = new();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	/// <summary>
	/// Only a node of this exact generic type is bound; anything else throws ArgumentException and
	/// leaves TypedNodeInstance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, T3, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0003<T0, T1, T2, T3, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Four argument inputs are added to the base's count; a base count of 1 gives 5.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base answers first, and if it returns null the index is local, with 0 through 3 mapping
	/// to Arg0 through Arg3.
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
		case 3:
			return Arg3;
		default:
			// Past Arg3, four is subtracted and null is returned so a caller further along
			// continues from the remainder; for example, local 6 becomes 2.
			index -= 4;
			return null;
		}
	}

	/// <summary>
	/// After the base's outputs, local 0 is Result; any other value is reduced by one and null is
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
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are the inherited members, 5 to 8 are Arg0 through Arg3 and 9 is Result;
	/// others throw ArgumentOutOfRangeException.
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
		8 => Arg3, 
		9 => Result, 
		_ => throw new ArgumentOutOfRangeException(), 
	};
}
