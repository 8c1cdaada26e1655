/*
 * Holds the synchronized data-model side of an asynchronous eight-argument function-proxy node and
 * binds it to one runtime node of the same name in global::FrooxEngine.ProtoFlux.CoreNodes. Eight
 * SyncRef fields store links to the node outputs that feed the arguments, and Result is the one
 * output this node exposes. Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and
 * ClearInstance drops it. The input, output and sync-member lookups list the same fields in the
 * same order, after the members inherited from DataModelAsyncMethodProxy.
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
/// Proxies a Func of eight arguments that returns Task&lt;TResult&gt;. T3 and T7 are constrained to
/// unmanaged, so those two inputs link to INodeValueOutput, while the other six link to
/// INodeObjectOutput; the result is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	// One of the two value-output links, matching the unmanaged constraint on T3.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// The global:: prefix is required here. Inside namespace
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine.ProtoFlux would
	// resolve to the nested namespace and name this data-model class instead of the runtime node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once. While TypedNodeInstance is set, a second call throws
	// InvalidOperationException, so ClearInstance has to run before the node can be created again.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		// The as cast returns null instead of throwing when N cannot hold the new node, but
		// TypedNodeInstance has already been assigned.
		return result as N;
	}

	// Binds a node that already exists. Unlike Instantiate, it does not check for an instance that
	// is already held; it simply replaces it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A null node, or a node of any other type, fails the pattern match and reaches this
		// throw.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must equal the number of cases in GetInputInternal. Adding an argument means changing this
	// count, the switch, its default offset and GetSyncMember together.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Input indices run across the class hierarchy. The base resolves its own inputs first; when
	// it returns null, the index is read as local, so 0 means Arg0.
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
		case 7:
			return Arg7;
		default:
			// For an index past the eight local inputs, the index is reduced by eight before null
			// is returned, which tells the caller how far beyond this class the request went; for
			// example, 10 leaves 2.
			index -= 8;
			return null;
		}
	}

	// Uses the same scheme as the inputs, with a single local output. After the base, index 0 is
	// Result; any higher index is decremented by one and null is returned, so 3 leaves 2.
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

	public AsyncObjectFunctionProxy_0077()
	{
	}

	// The constructor is empty, so these fields stay null until this runs. The base call runs
	// first, then one SyncRef is created per argument, followed by the Result output.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 are inherited members, and 5 to 13 follow the declaration order Arg0 to Arg7,
	// then Result. Any other index, negatives included, throws ArgumentOutOfRangeException, and
	// reordering changes which member an index names.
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

	// Static factory that returns a new instance through the empty constructor.
	public static AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
