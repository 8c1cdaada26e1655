/*
 * Keeps a seven-argument method-proxy node in the synced data model, with one sync reference per
 * argument pointing at the output that supplies it. The unmanaged arguments T1, T3 and T5 link to
 * value outputs, and T0, T2, T4 and T6 link to object outputs. Instantiate builds the runtime node
 * or AssociateInstanceInternal binds one, TypedNodeInstance holds it, and ClearInstance drops it
 * so a new one can be made. The base class entries come first in every input and member lookup,
 * then Arg0 to Arg6.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Base)]
public class SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	/// <summary>
	/// The runtime node type shares this wrapper's simple name but sits in
	/// FrooxEngine.ProtoFlux.CoreNodes, which is why it is written with global:: qualification.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 7;

	public override string NodeName => "Method Proxy";

	public override N Instantiate<N>()
	{
		// Throws while an instance is held, whether it was created here or bound by association.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy;
		// The as cast gives null instead of throwing when N does not fit the new node.
		return syncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only an exact generic match is accepted; anything else, including null, throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class consumes its inputs through the by-reference index before the arguments
		// are checked.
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
			// Past Arg6, seven is removed from the index before returning null, so a remaining 9
			// becomes 2 for the caller.
			index -= 7;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members fill slots 0 to 4 and arguments fill 5 to 11, so index 11 returns Arg6;
		// anything else throws ArgumentOutOfRangeException.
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

	/// <summary>
	/// Creates the wrapper only; the runtime node still has to come from Instantiate or
	/// association.
	/// </summary>
	public static SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0055<T0, T1, T2, T3, T4, T5, T6>();
	}
}
