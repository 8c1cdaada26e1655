/*
 * Wraps a six-argument runtime method-proxy node in synchronized members that hold the links to
 * its argument sources. T4 is the only unconstrained parameter and uses an object output; the
 * other five are unmanaged and use value outputs. One runtime node at a time is bound, either
 * created by Instantiate or attached through AssociateInstanceInternal, and ClearInstance drops
 * it. GetInputInternal and GetSyncMember list the six arguments after the base class's entries.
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
public class SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	// Arguments T0 to T3 are unmanaged and read from value outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	// Unconstrained, so it takes an object output. It sits between unmanaged parameters on both
	// sides.
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	// T5 returns to an unmanaged value output.
	public SyncRef<INodeValueOutput<T5>> Arg5;

	// Names the runtime node class that Instantiate creates, from another namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to replace an existing node. Call ClearInstance before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5>());
		// The node stays stored even if the cast to N fails and null is returned.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binding succeeds only for the same six-parameter node type. Null or a different node
		// throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		// Releases the bound node so Instantiate works again.
		TypedNodeInstance = null;
	}

	// Six argument inputs, one per switch case below.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs are checked first. Only a null result passes the index on to the
		// argument switch.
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
		default:
			// Indexes past Arg5 lose six and return null. For example, a local 8 comes back as 2.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members fill 0 to 4. Arg0 to Arg5 take 5 to 10, and anything else throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a fresh instance of this component class.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5>();
	}
}
