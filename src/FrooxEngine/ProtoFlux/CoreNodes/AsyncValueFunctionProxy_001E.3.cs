/*
 * Exposes an asynchronous seven-argument method returning a Task of an unmanaged value as a node
 * in the data model. It pairs with a single runtime node of the same generic type in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. InitializeSyncMembers must first create the seven
 * argument references and the result output. Instantiate or AssociateInstanceInternal then sets
 * TypedNodeInstance, and ClearInstance resets it. When resolving an input or output by index, the
 * base class is asked first and the rest of the index is matched against this class's members.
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
/// The unmanaged parameters T0, T5 and T6 use value outputs, as does the result. T1 to T4 are
/// unconstrained and use object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Blittable)]
public class AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T0 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one runtime node may exist at a time; calling again without ClearInstance throws
	/// InvalidOperationException. The node is stored before the as cast, so an incompatible N
	/// returns null but still leaves the instance set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Adopts an existing node of the exact generic type. Anything else, null included, throws
	/// ArgumentException without touching TypedNodeInstance.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs and the Result output are added to what the base reports.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// If the base returns nothing, local indices 0 to 6 give Arg0 to Arg6. A larger index has 7
	/// subtracted and returns null; for example, a local 9 leaves 2 for the next lookup.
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
			case 6: return Arg6;
			default: {
				index -= 7;
				return null;
			}
		}
	}
	/// <summary>
	/// Local 0 yields Result. Beyond that, the index drops by one and null is returned.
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
	/// The base is initialized first. Each reference is then created fresh, and before this call
	/// all of them are null.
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
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}
	/// <summary>
	/// Indices 0 to 4 are the inherited members, 5 to 11 are Arg0 to Arg6, and 12 is Result. All
	/// others throw ArgumentOutOfRangeException.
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
			case 11: return Arg6;
			case 12: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Static factory that calls the parameterless constructor.
	/// </summary>
	public static AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
