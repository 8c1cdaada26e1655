/*
 * Adapts a runtime async function-proxy node, whose delegate takes six unmanaged arguments and
 * yields Task<TResult>, for use in the synchronized data model. The six argument references and
 * single result output are numbered after the base class's inputs, outputs and sync members. Index
 * lookups defer to the base before checking local slots. Instantiate or AssociateInstanceInternal
 * sets TypedNodeInstance, which backs NodeInstance, and ClearInstance empties it. Instantiate
 * refuses to run while an instance is held.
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
public class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	 where T0: unmanaged where T1: unmanaged where T2: unmanaged where T3: unmanaged where T4: unmanaged where T5: unmanaged
{
	#region Sync Members

	public readonly SyncRef<INodeValueOutput<T0>> Arg0;
	public readonly SyncRef<INodeValueOutput<T1>> Arg1;
	public readonly SyncRef<INodeValueOutput<T2>> Arg2;
	public readonly SyncRef<INodeValueOutput<T3>> Arg3;
	public readonly SyncRef<INodeValueOutput<T4>> Arg4;
	public readonly SyncRef<INodeValueOutput<T5>> Arg5;
	public readonly NodeObjectOutput<TResult> Result;

	#endregion

	#region Class

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = result;
		// The as N conversion gives null if the node is not an N, yet TypedNodeInstance already
		// holds it.
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type throws ArgumentException, and TypedNodeInstance keeps its prior
		// value.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The six inputs match cases 0 to 5 in GetInputInternal; changing one without the other
	/// misaligns lookups.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null)
			return result;

		// Example: local 5 maps to Arg5. Local 8 is reduced by 6 to 2, and null is returned so the
		// caller can go on to later ranges.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;

			default:
				index -= 6;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result != null)
			return result;

		// Local 0 is Result. Otherwise the index drops by one, the size of this output range.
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
		// Unsafe.AsRef provides a writable reference, so these readonly fields can be set here
		// after construction.
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeValueOutput<T5>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions: 0 to 4 are base members, 5 to 10 are Arg0 to Arg5 and 11 is Result.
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

	public static AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, T5, TResult>();
}
