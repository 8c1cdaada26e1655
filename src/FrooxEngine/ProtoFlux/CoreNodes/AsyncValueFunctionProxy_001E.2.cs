/*
 * Wraps an asynchronous six-argument method that yields a Task of an unmanaged value as a
 * data-model node. It owns at most one runtime node of the matching generic type in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. After InitializeSyncMembers has built the six
 * argument references and the result output, TypedNodeInstance is filled by Instantiate or
 * AssociateInstanceInternal and emptied by ClearInstance. Index lookups for inputs, outputs and
 * sync members place the inherited members before this class's own.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using Elements.Data;
using Elements.Assets;
using ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;

#pragma warning disable IDE1006 // Naming rule violation
#pragma warning disable IDE0060 // Remove unused parameter
#pragma warning disable IDE0090
#pragma warning disable CS0169

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T5 are constrained to unmanaged and so are read through value outputs, as is the result.
/// T1 to T4 are read through object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Blittable)]
public class AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T0 : unmanaged
	where T5 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws InvalidOperationException if an instance already exists, so ClearInstance must come
	/// between two calls. Because of the as cast, an unrelated N returns null even though the node
	/// has been stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Accepts only the exact generic node type. A mismatch or null throws ArgumentException and
	/// keeps the previous instance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six argument inputs and one result output come on top of the base counts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base gets the first chance. If it returns null, the index is treated as local: 0 to 5
	/// map to Arg0 to Arg5. Past that, 6 is subtracted and null is returned, so a local 7 becomes 1
	/// for whoever continues the search.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		switch (base.GetInputInternal(ref index))
		{
			case { } x: return x;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default: {
				index -= 6;
				return null;
			}
		}
	}
	/// <summary>
	/// Local 0 is Result. A higher index is lowered by one and returns null.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		switch (base.GetOutputInternal(ref index))
		{
			case { } x: return x;
		}
		switch (index)
		{
			case 0: return Result;
			default: {
				index -= 1;
				return null;
			}
		}
	}
	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// The base members are set up before the argument references and Result are created. Until
	/// then these fields are null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}
	/// <summary>
	/// Maps 0 to 4 to the inherited members, 5 to 10 to Arg0 to Arg5, and 11 to Result. Every other
	/// index throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Creates a new instance with the parameterless constructor.
	/// </summary>
	public static AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
