/*
 * Represents the seven-parameter node of this name from global::FrooxEngine.ProtoFlux.CoreNodes
 * inside the synced data model. One Arg reference per Action parameter points at its source
 * output. TypedNodeInstance carries the single node, which is created by Instantiate or attached
 * by AssociateInstanceInternal and released by ClearInstance. Indexed input and member lookups
 * place the inherited DataModelMethodProxy entries ahead of Arg0 to Arg6.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.UnmanagedValueTypesEven)]
public class SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	// T0, T5 and T6 have no unmanaged constraint and use INodeObjectOutput, while T1 to T4 use
	// INodeValueOutput.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate throws while a node is already held, so ClearInstance has to run before
		// another instance can be made.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = result;
		// The as cast returns null when N does not fit, although TypedNodeInstance is already set.
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The node is accepted only if it is this exact generic node type; null fails the match
		// and throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 7 must equal the number of Arg cases below.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first, through the ref index. Whatever index remains
		// selects among the seven Args.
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
			// Reducing the index by 7 lets the caller keep scanning; a leftover 8 becomes 1 with
			// null returned.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are initialised before the Arg references, which remain null until this
		// method runs.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 6 returns Arg1 and 11 returns Arg6; indices beyond 11 throw
		// ArgumentOutOfRangeException.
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

	public static SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6>();
	}
}
