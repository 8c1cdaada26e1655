/*
 * Represents a seven-argument method-proxy node in the synced data model, with a sync reference
 * per argument to the output that feeds it. T0, T3 and T5 are unmanaged and link to value outputs,
 * and the other four link to object outputs. A single runtime node is created by Instantiate or
 * bound by AssociateInstanceInternal, kept in TypedNodeInstance, and dropped by ClearInstance.
 * Input and member lookups put base class entries before Arg0 to Arg6.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Base)]
public class SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	/// <summary>
	/// Names the runtime node type in FrooxEngine.ProtoFlux.CoreNodes; global:: keeps it from
	/// resolving to this wrapper.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override int NodeInputCount => base.NodeInputCount + 7;

	public override string NodeName => "Method Proxy";

	public override N Instantiate<N>()
	{
		// Throws while a node is still held, so ClearInstance must come before a new Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy;
		// When N does not match the node, the as cast returns null without throwing.
		return syncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only an exactly typed node is bound; null or any other node throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are looked up first through the by-reference index, and the leftover index
		// then selects an argument.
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
			// Subtracts this class's seven arguments before returning null, so a leftover 8 comes
			// back as 1.
			index -= 7;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members take slots 0 to 4 and the arguments take 5 to 11, so index 8 gives Arg3;
		// out-of-range indexes throw.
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
	/// Builds the wrapper alone; no runtime node exists until Instantiate or association runs.
	/// </summary>
	public static SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0056<T0, T1, T2, T3, T4, T5, T6>();
	}
}
