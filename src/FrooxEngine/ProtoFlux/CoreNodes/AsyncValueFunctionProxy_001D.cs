/*
 * Represents an asynchronous method that takes eight arguments and returns a Task of an unmanaged
 * result as a node in the data model, and ties it to one runtime node object of the same generic
 * type in the global FrooxEngine.ProtoFlux.CoreNodes namespace. InitializeSyncMembers creates the
 * argument references and the result output. Instantiate or AssociateInstanceInternal then sets
 * TypedNodeInstance, and ClearInstance drops it so that a new instance can be made. Input and
 * output lookups ask the base class first and map only the leftover index onto this class's own
 * members.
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
/// Arguments whose type parameter is constrained to unmanaged (T1, T5, T6 and T7) are wired through
/// value outputs, and so is the result. T0, T2, T3 and T4 have no such constraint and use object
/// outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Blittable)]
public class AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T1 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node once. A second call before ClearInstance throws
	/// InvalidOperationException. The cast uses as, so a type N that the node cannot be assigned to
	/// returns null, while TypedNodeInstance stays set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Binds a node that already exists instead of creating one. Any other type, and also null,
		// fails the pattern and throws ArgumentException, leaving the current instance unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the eight Arg references to the inputs the base class counts, and the single Result to
	/// its outputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// A non-null reference from the base wins. Otherwise the index is read as local: 0 to 7 select
	/// Arg0 to Arg7. For a larger value, 8 is subtracted and null is returned, so a local index of
	/// 10 leaves 2 for the caller to go on with.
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
			case 7: return Arg7;
			default: {
				index -= 8;
				return null;
			}
		}
	}
	/// <summary>
	/// Uses the same scheme as the input lookup: local 0 is Result, and anything higher is reduced
	/// by one and returns null.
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
	/// Runs the base setup first, then creates each field. Until this runs the fields are null, so
	/// earlier lookups return null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	/// <summary>
	/// The order is fixed: indices 0 to 4 are the five inherited members, 5 to 12 are Arg0 to Arg7,
	/// and 13 is Result. Any other index throws ArgumentOutOfRangeException.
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
			case 12: return Arg7;
			case 13: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Static factory that only calls the parameterless constructor.
	/// </summary>
	public static AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
