/*
 * Lets a runtime async function-proxy node with four unmanaged argument types and a Task<TResult>
 * result live in the synchronized data model. Four argument references and a result output extend
 * the base class's inputs, outputs and sync members. Lookups by index try the base first, then
 * these local slots. TypedNodeInstance holds the runtime node after Instantiate creates it or
 * AssociateInstanceInternal binds an existing one. ClearInstance empties it so Instantiate can run
 * again.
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
public class AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>>
	 where T0: unmanaged where T1: unmanaged where T2: unmanaged where T3: unmanaged
{
	#region Sync Members

	public readonly SyncRef<INodeValueOutput<T0>> Arg0;
	public readonly SyncRef<INodeValueOutput<T1>> Arg1;
	public readonly SyncRef<INodeValueOutput<T2>> Arg2;
	public readonly SyncRef<INodeValueOutput<T3>> Arg3;
	public readonly NodeObjectOutput<TResult> Result;

	#endregion

	#region Class

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any node that is not of this exact runtime type causes an ArgumentException, and the
		// current instance is left unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The four inputs must match the cases in GetInputInternal, and the one output must match the
	/// single case in GetOutputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null)
			return result;

		// Example: after the base returns null, local 3 gives Arg3. Local 6 is reduced by 4 to 2,
		// and null is returned for the following range.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;

			default:
				index -= 4;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result != null)
			return result;

		// Only local 0 is Result. Any other index drops by one, so later lookups see a position
		// past this output.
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
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}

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
			// Arg3 sits at 8, which pushes Result to 9. Adding a member shifts every later
			// position.
			case 8: return Arg3;
			case 9: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult> __New() => new AsyncObjectFunctionProxy_0000<T0, T1, T2, T3, TResult>();
}
