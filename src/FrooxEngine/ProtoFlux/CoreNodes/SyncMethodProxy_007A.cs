/*
 * Wraps the seven-argument Method Proxy node of the same name in FrooxEngine.ProtoFlux.CoreNodes,
 * keeping a synced reference per delegate argument to the output that feeds it. TypedNodeInstance
 * holds at most one node, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance. Inputs and sync members are numbered after the base class's own.
 */
#pragma warning disable CS0109
#pragma warning disable CS8618

using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T2 are unmanaged and bound to value outputs; T1 and T3 to T6 are unconstrained and bound
/// to object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	// Fully qualified so it names the node class, not this wrapper of the same simple name.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws instead of replacing an existing node; ClearInstance must be called first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_007A = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>)(TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>());
		// Yields null when the node is not an N, though the node stays stored.
		return syncMethodProxy_007A as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Fails for null as well as for a mismatched node type, and throws in both cases.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven more than the base, one per Arg field.
	public override int NodeInputCount => base.NodeInputCount + 7;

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
		default:
			// On a miss the index drops by seven and null is returned, so 12 leaves as 5.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_007A()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Argument references are created here rather than in the constructor, after the base
		// members.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 are inherited and 5 to 11 are Arg0 to Arg6; any other index throws.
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

	public static SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		// Returns a fresh wrapper with no node instance yet.
		return new SyncMethodProxy_007A<T0, T1, T2, T3, T4, T5, T6>();
	}
}
