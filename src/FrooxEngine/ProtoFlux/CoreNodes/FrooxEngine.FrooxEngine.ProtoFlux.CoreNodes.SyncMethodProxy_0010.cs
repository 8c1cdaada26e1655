/*
 * Exposes a five-argument runtime method-proxy node as synchronized data-model members. The first
 * four parameters are unmanaged and link to value outputs of other nodes; only T4 is unconstrained
 * and links to an object output. The component binds at most one runtime node at a time, through
 * Instantiate or AssociateInstanceInternal, until ClearInstance releases it. The base class's
 * inputs and members come first in each numbering, and the five arguments follow.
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
public class SyncMethodProxy_0010<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	// Value output feeding the first parameter. T0 is unmanaged, as are T1 to T3.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	// The one unconstrained parameter, so it links to an object output rather than a value output.
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	// Runtime node type, declared in another namespace under the same name.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A bound node blocks a new one, so ClearInstance must come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4>());
		// The node is kept even when the as-cast to N yields null.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only this exact five-parameter node. Null and other nodes throw.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		// Clears the binding so a new node can be created or attached.
		TypedNodeInstance = null;
	}

	// Five argument inputs follow the base ones.
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own indexes first. A null result means the index now counts
		// from Arg0.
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
		default:
			// Out of range here, the index is reduced by five and null returned. For example, a
			// local 7 leaves 2.
			index -= 5;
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
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arguments sit after the five base members, so Arg0 is 5 and Arg4 is 9. Other values
		// throw.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Builds a new instance of this component, not of the runtime node.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4>();
	}
}
