/*
 * Defines the seven- and eight-argument data-model wrappers for the same-named Method Proxy node
 * classes in FrooxEngine.ProtoFlux.CoreNodes. In these wrappers the first argument has no
 * unmanaged constraint and is bound to an object output. Each wrapper holds synced references Arg0
 * onward to the outputs feeding the delegate's arguments and owns at most one node at a time
 * through TypedNodeInstance. It publishes its inputs and sync members by index after those of the
 * base class. Instantiate or AssociateInstanceInternal fills the instance slot and ClearInstance
 * empties it.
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
/// Only T1 and T2 are constrained to unmanaged, which is why Arg1 and Arg2 alone reference value
/// outputs; Arg0 and Arg3 to Arg6 reference object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T2 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	// The reported node type is fully qualified so it names the node class rather than this
	// wrapper, which shares its simple name.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Keeps the one-node rule: once a node is set, only ClearInstance makes room for a new
		// one.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_0079 = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>)(TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>());
		// Returns null if the node is not an N, while the node stays stored in TypedNodeInstance.
		return syncMethodProxy_0079 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node fails this test too and is reported with the same ArgumentException naming
		// the expected closed type.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		// NodeInstance reads this property, so it becomes null as well.
		TypedNodeInstance = null;
	}

	// Seven argument inputs on top of the base count; this has to match the seven cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Indexes within the base class's inputs come back from here; a null result means the
		// lookup continues with this class's own arguments.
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
			// When no case matches, this class's seven inputs are subtracted so the index stays
			// relative for whatever looks further; an index of 7 leaves as 0.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0079()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base initialization runs before the seven argument references are created; the
		// constructor leaves every Arg field null until then.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 5 to 11 map to Arg0 to Arg6, so slot 8 is Arg3; indexes past 11 or below 0 throw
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

	// Creates a wrapper with no node instance; TypedNodeInstance starts null.
	public static SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// In the eight-argument variant T7 is also unmanaged, so Arg7 is a value-output reference, and the
/// input count, the switch and the slot table each extend by one.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T2 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The node is created, stored and returned in three separate steps, with the same effect
		// as the combined form above.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_0079 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_0079;
		return syncMethodProxy_0079 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs beyond the base, matching cases 0 to 7 below.
	public override int NodeInputCount => base.NodeInputCount + 8;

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
		case 7:
			return Arg7;
		default:
			// With eight cases, an index of 10 reaching here leaves as 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0079()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slot 12 is Arg7; anything above it throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0079<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
