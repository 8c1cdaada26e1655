/*
 * Keeps the runtime node of the same name from FrooxEngine.ProtoFlux.CoreNodes behind a
 * synchronized component with six argument inputs, each a SyncRef to another node's output.
 * Instantiate or AssociateInstanceInternal records the node in TypedNodeInstance and ClearInstance
 * forgets it. Input and member indices resolve through the base class's slots before Arg0 to Arg5.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common)]
public class SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T4 : unmanaged
{
	// Only T4 is constrained to unmanaged, so Arg4 is the one value-output link and the other five
	// are object-output links.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException if a node is already held; ClearInstance must run first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> syncMethodProxy_002F = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = syncMethodProxy_002F;
		return syncMethodProxy_002F as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Rejects null and any node that is not this type or a subtype.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base class's inputs plus six arguments.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A base hit is returned as is; a miss leaves index counted from Arg0.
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
			// Skips these six slots for a caller further up; for example, 7 becomes 1.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_002F()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Argument links are created after the base members, matching the order used by
		// GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members take 0 to 4 and ArgN sits at N + 5, so 10 gives Arg5 and 11 throws.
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

	public static SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5>();
	}
}
