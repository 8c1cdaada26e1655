/*
 * Adapts an eight-argument ProtoFlux async function node, returning a Task of an unmanaged
 * TResult, into a data-model proxy with argument links and one value output. A single runtime node
 * is kept in TypedNodeInstance. Instantiate creates it once, AssociateInstanceInternal adopts one,
 * and ClearInstance drops it. Lookups by index give the base class first claim, then map the
 * remainder onto Arg0–Arg7 and Result. GetSyncMember fixes the order: base members, the arguments,
 * then Result.
 */
using System;
using System.Net.Mime;
using System.Threading.Tasks;
using System.Threading.Tasks.Sources;
using Elements.Assets;
using Elements.Core;
using Elements.Quantity;
using FrooxEngine.Store;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Async;
using ProtoFlux.Runtimes.Execution.Nodes.Async.Standard;
using ProtoFlux.Runtimes.Execution.Nodes.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.Bindings;
using ProtoFlux.Runtimes.Execution.Nodes.Boolean;
using ProtoFlux.Runtimes.Execution.Nodes.Color;
using ProtoFlux.Runtimes.Execution.Nodes.Console;
using ProtoFlux.Runtimes.Execution.Nodes.Controls.PointerMappings;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Audio;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Community;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Data;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Data.Keys;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debug;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Display;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Display.Materials;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Device;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LocalUser;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Logix;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.HTTP;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.HTTP.JSON;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebSocket;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Runtime;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.UserCom;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.UserCom.Gestures;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.UserCom.MessageEvents;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.UserCom.MessageEvents.Interaction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.UserCom.MessageEvents.Special;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.UserData;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.Files.Video;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Video;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Web;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.World;
using ProtoFlux.Runtimes.Execution.Nodes.Gestures;
using ProtoFlux.Runtimes.Execution.Nodes.GestureTriggers;
using ProtoFlux.Runtimes.Execution.Nodes.HTTP;
using ProtoFlux.Runtimes.Execution.Nodes.JSON;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.String;
using ProtoFlux.Runtimes.Execution.Nodes.Type;
using ProtoFlux.Runtimes.Execution.Nodes.ValueFlow.Async;
using ProtoFlux.Runtimes.Execution.Nodes.ValueFlow.Async.Standard;
using ProtoFlux.Runtimes.Execution.Nodes.VRC_SDK;
using ProtoFlux.Runtimes.Execution.Nodes.WebSocket;
using ProtoFlux.Runtimes.Execution.Nodes.Discord;
using ProtoFlux.Runtimes.Execution.Nodes.Elements.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.DocMeta;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.SkyFrost.Records;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux.Debug;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Runtime.Exceptions;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Runtime.Simulation;
using ProtoFlux.Runtimes.Execution.Nodes.MidiDevices;
using ProtoFlux.Runtimes.Execution.Nodes.Networking;
using ProtoFlux.Runtimes.Execution.Nodes.Networking.SMTP;
using ProtoFlux.Runtimes.Execution.Nodes.Networking.SSH;
using ProtoFlux.Runtimes.Execution.Nodes.Networking.URI;
using ProtoFlux.Runtimes.Execution.Nodes.OSC;
using ProtoFlux.Runtimes.Execution.Nodes.TimeShapings;
using ProtoFlux.Runtimes.Execution.Nodes.TimeShapings.Quantities;
using ProtoFlux.Runtimes.Execution.Nodes.Twitch;
using ProtoFlux.Runtimes.Execution.Similarity;
using ProtoFlux.Runtimes.Execution.Similarity.Elements;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T2, T3 and T5 are unmanaged and use value outputs. T0, T1, T4, T6 and T7 are unconstrained and
/// use object outputs. The unmanaged TResult makes Result a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	// Each argument input references another node's output. Arg0 uses an object output because T0
	// has no unmanaged constraint.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	// Arg2 is the first value-typed input in this variant, since T2 is unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	// This is the only output the class adds. It is returned at local output index 0 and sync
	// member index 13.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	// Names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes, not this proxy type.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Assigned only by Instantiate, AssociateInstanceInternal and ClearInstance. It is null before
	// the first two run and after the last.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A repeat call with no ClearInstance first throws instead of replacing the held node.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		// The new node is stored before the as cast. If N does not fit, the caller gets null while
		// the node stays recorded.
		return instance as N;
	}

	// Adopts a node created elsewhere and overwrites any held instance without the guard used by
	// Instantiate.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node fails the type test and produces the ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	// Once cleared, NodeInstance is null and Instantiate can run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count is eight argument inputs beyond the base, matching the eight cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base claims its own index range first. Past it, the index arrives minus the base count,
	// the convention this method repeats in its default branch. For example, with one base input,
	// overall index 6 arrives as 5 and returns Arg5.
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
			// Leaves an index relative to the next layer. For example, local 8 becomes 0, and null
			// reports not found.
			index -= 8;
			return null;
		}
	}

	// Same scheme as the inputs, but with one slot: local index 0 is Result.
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
		// Drops the single output from the index. For example, local 1 becomes 0 for the next
		// layer.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_00D3()
	{
	}

	// The base initialization runs first, before this class creates its own members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		// Each field is newly created. The value or object kind must match the declaration above.
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// The table maps 0–4 to base members, 5–12 to Arg0–Arg7 and 13 to Result. Any other index
	// throws ArgumentOutOfRangeException.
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
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	// Declared with new to hide a same-named static member of a base type. It returns a fresh
	// proxy of this exact type.
	public new static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
