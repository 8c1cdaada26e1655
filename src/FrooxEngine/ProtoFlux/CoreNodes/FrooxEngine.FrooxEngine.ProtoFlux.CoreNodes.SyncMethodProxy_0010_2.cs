/*
 * Keeps the argument links for a seven-argument runtime method-proxy node in synchronized members.
 * The unmanaged T0 to T3, T5 and T6 link to value outputs, while the unconstrained T4 links to an
 * object output. Instantiate creates the single runtime node, AssociateInstanceInternal attaches
 * an existing one, and ClearInstance releases it. Positional lookups resolve the base class's
 * inputs and members first, then the seven arguments in order.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// First of four unmanaged arguments read from value outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	// The unconstrained parameter, linked to an object output.
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	// T5 and T6 are unmanaged again and use value outputs.
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// Runtime node type created by Instantiate, in a different namespace with the same name.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// At most one node per component: a second Instantiate throws until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6>());
		// The assignment precedes the cast, so a mismatched N returns null while the node remains
		// bound.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this exact seven-parameter node type can be attached. Null or others throw.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Frees the slot for a new node.
		TypedNodeInstance = null;
	}

	// Seven argument inputs added after the base ones.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class claims its own indexes first. A null result means the switch sees an
		// index relative to Arg0.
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
			// Beyond Arg6 the index is cut by seven and null returned. For example, a local 9
			// leaves 2.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members come first, and then the seven argument references in the order
		// GetSyncMember numbers them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed order: the five base members at 0 to 4, then Arg0 to Arg6 at 5 to 11. Other
		// indexes throw.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Factory for this component, not for the runtime node it wraps.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6>();
	}
}
