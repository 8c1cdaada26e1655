/*
 * Exposes an asynchronous eight-argument function node as a data-model component, holding one
 * synchronized reference per argument source and one object output for the awaited result. The
 * value-typed arguments (T1 to T5 and T7, all constrained to unmanaged) link to value outputs,
 * while T0 and T6 link to object outputs. Instantiate or AssociateInstanceInternal binds the
 * single runtime node kept in TypedNodeInstance, and ClearInstance unbinds it. Input and output
 * lookups let the base class consume its share of the index first and then number this class's own
 * members from zero, in step with NodeInputCount and NodeOutputCount.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node only once; a second call before ClearInstance throws. The new node
	// is stored even if the cast to N fails and null is returned.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}
	// Binds an existing runtime node instead of creating one; any node not of exactly this generic
	// type is rejected and the stored instance stays as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Must stay equal to the eight cases handled in GetInputInternal after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// The base class sees the index first and reduces it by its own input count; what remains
	// picks Arg0 to Arg7. For example a remaining index of 3 returns Arg3, while a remaining 10 is
	// reduced to 2 and null is returned so the caller can keep counting past these eight inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			index -= 8;
			return null;
		}
	}
	// Same scheme as the inputs with a single local slot: a remaining 0 returns Result, anything
	// else is reduced by one and yields null.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput outputInternal)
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
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Fixed member numbering: 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7 in order and
	// 13 is Result; any other index throws. Adding or reordering a field means renumbering every
	// entry after it.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => base.Next, 
			4 => base.Method, 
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
	public static AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
