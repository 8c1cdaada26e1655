/*
 * Connects a runtime async-function node to the data model. It holds eight synchronized argument
 * references and one value output, together with at most one runtime node of the same generic
 * type. Instantiate creates that node, AssociateInstance adopts a given one, and ClearInstance
 * lets a new one be created later. Index-based input and output lookups pass through the base
 * class before reaching the local slots. T0, T2 and T5 are unmanaged and connect through value
 * outputs; T1, T3, T4, T6 and T7 connect through object outputs.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>>
where T0 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where TResult : unmanaged
{
	// The global:: form avoids name lookup into the enclosing FrooxEngine.FrooxEngine namespace,
	// where this proxy itself would be found instead of the runtime node.
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Arg0, Arg2 and Arg5 take value-output references because their type parameters are
	// unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// This guard allows only one runtime node per proxy. Calling again before ClearInstance
		// throws InvalidOperationException.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// A null node, or a node of any other type or generic arguments, ends here with
		// ArgumentException, and TypedNodeInstance keeps its earlier value.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs and one output are added on top of the base's counts, in step with the slots
	// returned by the lookups below.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its own input indices first, so local slot 0 sits right after the last
		// base input.
		var __result = base.GetInputInternal(ref index);
		if (__result != null) return __result;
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
			// An out-of-range remainder is reduced by 8 and returned with null. For example, 8
			// becomes 0 so an outer lookup can resume there.
			default: index -= 8; return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var __result = base.GetOutputInternal(ref index);
		if (__result != null) return __result;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base's members are created first, then each reference matches the output kind of its
		// field declaration.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 map to base members, 5 to 12 map to Arg0 to Arg7, and 13 maps to Result.
	// Reordering these arms changes every later mapping, and an unknown index throws.
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	// The new modifier hides the base's static __New; this factory builds a proxy, not the runtime
	// node.
	public static new AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
