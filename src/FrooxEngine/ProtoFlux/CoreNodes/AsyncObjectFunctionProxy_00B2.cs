/*
 * Proxies a runtime node for an asynchronous eight-argument function returning Task<TResult>,
 * whose delegate type comes from the base class's generic argument. The unmanaged-constrained
 * arguments 0, 2, 3 and 6 link to value outputs. Arguments 1, 4, 5 and 7 link to object outputs,
 * and Result is an object output of TResult. Instantiate or AssociateInstanceInternal sets the
 * single bound runtime node, and ClearInstance clears it. The index methods list the inherited
 * members first and then these.
 */
using System;
using System.Threading.Tasks;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using Elements.Quantity;
using Elements.Serialization;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Runtimes.Execution.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.GroupLogixNode)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	/// <summary>
	/// global:: picks the runtime node class, because the same path written unqualified resolves
	/// through FrooxEngine.FrooxEngine to this proxy class.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// The runtime node this proxy is bound to, or null; NodeInstance hands out the same object.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Fails with InvalidOperationException while a node is bound, so ClearInstance must come
	/// first. The as N cast gives null for a mismatched N, and the node remains bound regardless.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_00B = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_00B;
		return asyncObjectFunctionProxy_00B as N;
	}

	/// <summary>
	/// Adopts an existing node only if it is this runtime type with the same type arguments;
	/// otherwise it throws ArgumentException and keeps the old binding.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Base inputs are consulted first. If the base returns null, 0–7 select an argument, so 7
	/// gives Arg7. Otherwise the index is reduced by 8 and null is returned, so 11 leaves 3 for the
	/// next stage.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			7 => Arg7, 
			_ => (index -= 8, (ISyncRef)null).Item2, 
		};
	}

	/// <summary>
	/// One output: index 0 yields Result; any other index is decremented (4 becomes 3) and null is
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

	public AsyncObjectFunctionProxy_00B2()
	{
	}

	/// <summary>
	/// The base initialization runs first, then all eight argument refs and Result are created, so
	/// none stays null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// A fixed table: 0–4 are inherited members, 5–12 are the arguments, and 13 is Result;
	/// out-of-range indices throw. Changing the order would change the member that each index
	/// refers to.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that does the same as the parameterless constructor.
	/// </summary>
	public static AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
        return new AsyncObjectFunctionProxy_00B2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
