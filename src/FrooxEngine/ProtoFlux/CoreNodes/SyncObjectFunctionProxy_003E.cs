/*
 * Links a synced data-model component to a runtime function-proxy node, from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, whose delegate takes eight arguments and returns an
 * object-typed result. Instantiate creates the runtime node, or AssociateInstanceInternal binds an
 * existing one. Either way it is held in TypedNodeInstance until ClearInstance releases it. Inputs
 * and the output are resolved by index once the base lookup returns null, and GetSyncMember
 * exposes every member in one fixed order.
 */
using FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Added)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Arg0 through Arg7 reference the outputs that feed the delegate's arguments in order. The
	/// unmanaged T0, T6 and T7 use value outputs and the rest use object outputs.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// Result is an output this proxy owns rather than a reference, so it counts toward
	/// NodeOutputCount.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one runtime node may exist per proxy. A second call throws until ClearInstance sets
	/// TypedNodeInstance back to null.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = obj;
		// TypedNodeInstance is set before the cast, so if N is not a type the node converts to,
		// the caller gets null while the instance stays recorded.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A null node or a node of any other type lands here, leaving TypedNodeInstance unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The added 8 must match the eight cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Once the base lookup returns null, index is local to this class: 0 maps to Arg0 and 7 to
		// Arg7.
		switch (index)
		{
		default:
			// Indices past this class's inputs are shifted down by eight before null is returned,
			// so 10 becomes 2 for whoever continues the search.
			index -= 8;
			return null;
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
		}
	}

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
		// Same shifting as inputs, but by one: index 3 leaves as 2.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Indices 0–4 are inherited members, 5–12 the arguments and 13 Result. Inserting a member
	/// shifts every later index, and anything outside 0–13 throws.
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
	/// Creates the proxy component itself, not the runtime node that Instantiate produces.
	/// </summary>
	public static SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
