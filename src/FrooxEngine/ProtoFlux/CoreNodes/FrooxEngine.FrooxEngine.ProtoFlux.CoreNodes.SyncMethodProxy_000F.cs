/*
 * Wraps a seven-argument runtime method-proxy node in synchronized data-model members so the node
 * can be stored and wired. Each ArgN field references another node's output, and that output feeds
 * one parameter of the Action delegate. The unconstrained T0 to T3 link to object outputs, and the
 * unmanaged T4 to T6 link to value outputs. Instantiate or AssociateInstanceInternal binds the
 * single runtime node, and ClearInstance releases it. GetInputInternal and GetSyncMember expose
 * the arguments by position, after the base class's own inputs and members.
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
public class SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// Link to the node output that supplies the first delegate argument. Unconstrained parameters
	// like T0 use object outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	// From this argument on, the parameters are unmanaged, so they link to value outputs instead.
	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// The runtime node this component builds. It lives in a different namespace from this class
	// even though it shares the name.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed per component. A second call without ClearInstance
		// throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>());
		// The node is stored before the cast. If N does not fit, null is returned but the slot
		// stays filled.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binding needs the exact generic node type. Any other node, or null, falls through to the
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Emptying the slot lets Instantiate run again.
		TypedNodeInstance = null;
	}

	// Seven, matching the seven cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets the index first. Only when it returns null is the index read as
		// local to Arg0 to Arg6.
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
			// Past the last argument, seven is taken off and null is returned, so the caller can
			// continue with the remainder. For example, a local 9 comes back as 2.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 4 are the base members and the arguments follow in order, so Arg0 is 5 and
		// Arg6 is 11. Any other index throws.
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

	// Factory for this data-model class itself, not for the runtime node named by NodeType.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6>();
	}
}
