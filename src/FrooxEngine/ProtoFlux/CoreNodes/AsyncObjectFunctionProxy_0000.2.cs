/*
 * Wraps a runtime async function-proxy node, whose delegate takes three unmanaged arguments and
 * returns Task<TResult>, so that the node can be stored in the synchronized data model. Its three
 * argument references and one result output are numbered after the base class's inputs, outputs
 * and sync members. Each index lookup asks the base first and only then checks these local slots.
 * Instantiate creates the runtime node, or AssociateInstanceInternal binds an existing one; either
 * way it is held in TypedNodeInstance until ClearInstance drops it.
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
public class AsyncObjectFunctionProxy_0000<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>>
	 where T0: unmanaged where T1: unmanaged where T2: unmanaged
{
	#region Sync Members

	public readonly SyncRef<INodeValueOutput<T0>> Arg0;
	public readonly SyncRef<INodeValueOutput<T1>> Arg1;
	public readonly SyncRef<INodeValueOutput<T2>> Arg2;
	public readonly NodeObjectOutput<TResult> Result;

	#endregion

	#region Class

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call throws until ClearInstance resets TypedNodeInstance. The as N cast returns
	/// null when the node is not an N, but the node is still stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null)
			return result;

		// Example: once the base returns null, local indices 0 to 2 map to Arg0 to Arg2. Local 5
		// becomes 2 after subtracting 3, and null is returned so the lookup can continue into the
		// next range.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;

			default:
				index -= 3;
				return null;
		}
	}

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
		// Unsafe.AsRef gives a writable reference, so the readonly field can be set here instead
		// of in a constructor.
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed positions: 0 to 4 are base members, 5 to 7 are the arguments and 8 is the result.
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
			case 8: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0000<T0, T1, T2, TResult> __New() => new AsyncObjectFunctionProxy_0000<T0, T1, T2, TResult>();
}
