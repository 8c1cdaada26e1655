/*
 * Connects a runtime async function node that takes eight arguments and yields an unmanaged result
 * to the data model. Each argument is a synced reference to another node's output, and the result
 * is exposed as a value output. Instantiate or AssociateInstanceInternal fills TypedNodeInstance,
 * ClearInstance empties it, and Instantiate succeeds only while it is empty. Input and output
 * lookups let the base class claim its indices first and then map what is left onto Arg0 to Arg7
 * and Result. GetSyncMember lists inherited and local members in one fixed order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using Elements.Core;
using ProtoFlux.Registry;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Networking;
using ProtoFlux.Runtimes.Execution.Nodes.Bundles;
using ProtoFlux.Runtimes.Execution.Nodes.String;
using System.Threading.Tasks;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[GenericTypes(GenericTypesAttribute.Group.Base)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	// Names the runtime node in FrooxEngine.ProtoFlux.CoreNodes, not this proxy's own namespace;
	// the global:: prefix keeps the same-named proxy from being picked.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Null until Instantiate or AssociateInstanceInternal sets it; NodeInstance hands out whatever
	// it currently holds.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws instead of replacing the bound
		// node.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		// The instance is stored even if it does not convert to N, in which case the caller
		// receives null.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any other node type, including null, raises ArgumentException and leaves the current
		// binding as it was.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight local inputs on top of the base count, one for each case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first; a non-null answer means the index belonged to it,
		// otherwise the index is read as local.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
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
			// Past the eight arguments the index is reduced by 8 and null is returned; for
			// example, a local index of 10 comes back as 2.
			index -= 8;
			break;
		}
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Same scheme with one local output: index 0 is Result, and any larger index is reduced by
		// 1 with null returned.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are created first; the argument references and Result stay null until this
		// runs.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are inherited members and 5 to 13 the local ones in declaration order, so
		// inserting or moving a member shifts every later index.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		case 12:
			return Arg7;
		case 13:
			return Result;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		// Builds the proxy itself, not the runtime node that Instantiate creates.
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0069<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
