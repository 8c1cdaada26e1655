/*
 * Places a runtime async function-proxy node, taking two unmanaged arguments and returning
 * Task<TResult>, in the synchronized data model. Its two argument references and one result output
 * come after the base class's inputs, outputs and sync members. Each index lookup tries the base
 * before the local slots. TypedNodeInstance holds the runtime node once Instantiate creates it or
 * AssociateInstanceInternal binds it, until ClearInstance clears it.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncObjectFunctionProxy_0000<T0, T1, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, Task<TResult>>>
	 where T0: unmanaged where T1: unmanaged
{
	#region Sync Members

	public readonly SyncRef<INodeValueOutput<T0>> Arg0;
	public readonly SyncRef<INodeValueOutput<T1>> Arg1;
	public readonly NodeObjectOutput<TResult> Result;

	#endregion

	#region Class

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is already held; ClearInstance must run before instantiating again.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null)
			return result;

		// Example: local 1 gives Arg1. Local 4 is reduced by 2 to 2, and null is returned for the
		// following range.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;

			default:
				index -= 2;
				return null;
		}
	}

	/// <summary>
	/// Only local 0 is Result; other indices drop by one to move past this single output.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result != null)
			return result;

		if (index == 0)
			return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	#endregion

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Unsafe.AsRef makes the readonly fields assignable here. Before this call they are null.
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed slots: 0 to 4 are base members, 5 and 6 are the arguments and 7 is Result.
		// Inserting a member moves every later slot.
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Creates a new wrapper; the runtime node comes from Instantiate.
	/// </summary>
	public static AsyncObjectFunctionProxy_0000<T0, T1, TResult> __New() => new AsyncObjectFunctionProxy_0000<T0, T1, TResult>();
}
