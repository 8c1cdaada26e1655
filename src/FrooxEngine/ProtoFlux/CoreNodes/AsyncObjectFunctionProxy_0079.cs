/*
 * Holds the synchronized data-model side of an asynchronous seven-argument function-proxy node and
 * ties it to one runtime node in global::FrooxEngine.ProtoFlux.CoreNodes. Each of the seven
 * SyncRef fields names the output of another node that supplies one argument, and Result is the
 * output the node offers. A runtime node is either created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it. The lookup methods number inherited
 * members first, then Arg0 to Arg6 and Result.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.System.Collections;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.System;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Canvas;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Light;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.WorldModel;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rendering;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Rigging;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Runtime;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.String;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.Canvas;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using ProtoFlux.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Nodes.FrooxEngine.Light;
using ProtoFlux.Nodes.FrooxEngine.Physics;
using ProtoFlux.Nodes.FrooxEngine.Slots;
using ProtoFlux.Nodes.FrooxEngine.Users;
using ProtoFlux.Nodes.FrooxEngine.Input;
using ProtoFlux.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Nodes.FrooxEngine.Interaction.WorldModel;
using ProtoFlux.Nodes.FrooxEngine.Rendering;
using ProtoFlux.Nodes.FrooxEngine.Rigging;
using ProtoFlux.Nodes.FrooxEngine.Runtime;
using ProtoFlux.Nodes.FrooxEngine.String;
using ProtoFlux.Nodes.FrooxEngine.Utility;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Assets;
using FrooxEngine;
using FrooxEngine.Undo;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.Canvas;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using ProtoFlux.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Nodes.FrooxEngine.Light;
using ProtoFlux.Nodes.FrooxEngine.Physics;
using ProtoFlux.Nodes.FrooxEngine.Slots;
using ProtoFlux.Nodes.FrooxEngine.Users;
using ProtoFlux.Nodes.FrooxEngine.Input;
using ProtoFlux.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Nodes.FrooxEngine.Interaction.WorldModel;
using ProtoFlux.Nodes.FrooxEngine.Rendering;
using ProtoFlux.Nodes.FrooxEngine.Rigging;
using ProtoFlux.Nodes.FrooxEngine.Runtime;
using ProtoFlux.Nodes.FrooxEngine.String;
using ProtoFlux.Nodes.FrooxEngine.Utility;
using System;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Assets;
using FrooxEngine;
using FrooxEngine.Undo;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxies a Func of seven arguments that returns Task&lt;TResult&gt;. Only T1 and T2 are unmanaged
/// and take value-output links; T0 and T3 to T6 take object-output links.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged
{
	// Object-output link for the first argument; T0 has no unmanaged constraint here.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	// Value-output link, as required for the unmanaged T1; Arg2 matches it.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// The global:: qualifier stops FrooxEngine.ProtoFlux from resolving inside the enclosing
	// FrooxEngine.FrooxEngine namespace, where it would find this data-model class rather than the
	// runtime node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Guards against double creation: if a runtime node is already held, InvalidOperationException
	// is thrown.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>());
		// as returns null for an N the node cannot convert to, although TypedNodeInstance has
		// already been set.
		return result as N;
	}

	// Links an existing runtime node, overwriting any current one without a check.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A null argument or a node of another type fails the match and throws ArgumentException.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds seven inputs to the inherited count; keep this in step with GetInputInternal and
	// GetSyncMember.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base handles its own slots first, using the ref index. After a null from the base, the
	// index is local, so 0 gives Arg0 and 6 gives Arg6.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
		default:
			// Requests past the seven local slots are reduced by seven and return null; for
			// example, 8 becomes 1, how far past this class the index went.
			index -= 7;
			return null;
		}
	}

	// One local output. After the base takes its share, index 0 is Result; otherwise the index
	// drops by one and null is returned, so 5 becomes 4.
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
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_0079()
	{
	}

	// Since the constructor does nothing, these fields are null until this method runs it after
	// the base initialization.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// 0 to 4 map to inherited members, 5 to 11 to Arg0 through Arg6, and 12 to Result. Every other
	// index throws ArgumentOutOfRangeException.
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory returning a new instance via the empty constructor.
	public static AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
