/*
 * Holds a runtime async function-proxy node, with five unmanaged argument types and an awaited
 * TResult, inside the synchronized data model. Five argument references and one result output
 * follow the base class's own inputs, outputs and sync members. Every index lookup asks the base
 * first and only then checks the local slots. Instantiate creates the runtime node and
 * AssociateInstanceInternal binds one made elsewhere. Both store it in TypedNodeInstance, which
 * NodeInstance exposes untyped and ClearInstance resets.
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
public class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	 where T0: unmanaged where T1: unmanaged where T2: unmanaged where T3: unmanaged where T4: unmanaged
{
	#region Sync Members

	/// <summary>
	/// Each ArgN references the output that supplies argument N of the delegate. Result uses an
	/// object output, and TResult, unlike the arguments, has no unmanaged constraint.
	/// </summary>
	public readonly SyncRef<INodeValueOutput<T0>> Arg0;
	public readonly SyncRef<INodeValueOutput<T1>> Arg1;
	public readonly SyncRef<INodeValueOutput<T2>> Arg2;
	public readonly SyncRef<INodeValueOutput<T3>> Arg3;
	public readonly SyncRef<INodeValueOutput<T4>> Arg4;
	public readonly NodeObjectOutput<TResult> Result;

	#endregion

	#region Class

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to replace a held instance; call ClearInstance before instantiating again.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null)
			return result;

		// Example: local 4 maps to Arg4. Local 7 is reduced by 5 to 2, and null signals that the
		// index lies past these inputs.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;

			default:
				index -= 5;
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
		// Unsafe.AsRef yields a writable reference, so these readonly fields can be assigned after
		// construction. Before this runs they are null.
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order is fixed: 0 to 4 are base members, 5 to 9 are Arg0 to Arg4 and 10 is Result.
		// An insertion shifts every later index.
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
	/// Returns a new wrapper, not the runtime node, which Instantiate builds.
	/// </summary>
	public static AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult> __New() => new AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, T4, TResult>();
}
