/*
 * Models an asynchronous five-argument method whose Task returns an unmanaged value as a node in
 * the data model. It keeps one runtime node of the matching generic type from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace in TypedNodeInstance. That property is set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance, once
 * InitializeSyncMembers has created the five argument references and the result output. Lookups by
 * index put inherited members first and then this class's own.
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
/// Only T0 is constrained to unmanaged and read through a value output. T1 to T4 use object
/// outputs, and the unmanaged result uses a value output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Blittable)]
public class AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	where T0 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call without ClearInstance in between throws InvalidOperationException. The as cast
	/// turns an unsuitable N into null after the node has already been stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Takes over an existing node only if it has the exact generic type. Otherwise, null included,
	/// it throws ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five argument inputs and one result output are added to the base counts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base declines, local 0 to 4 return Arg0 to Arg4. A larger index loses 5 and
	/// returns null, so a local 6 leaves 1.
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
			default: {
				index -= 5;
				return null;
			}
		}
	}
	/// <summary>
	/// Local 0 is Result; otherwise the index is reduced by one and null is returned.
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
	/// The base setup runs before the references are created; until then the fields are null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}
	/// <summary>
	/// Maps 0 to 4 to the inherited members, 5 to 9 to Arg0 to Arg4, and 10 to Result. Other
	/// indices throw ArgumentOutOfRangeException.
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
			case 10: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Static factory using the parameterless constructor.
	/// </summary>
	public static AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, TResult>();
	}
}
