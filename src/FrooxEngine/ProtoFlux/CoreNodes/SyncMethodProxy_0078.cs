/*
 * Wraps the node class of the same name in FrooxEngine.ProtoFlux.CoreNodes in data-model classes
 * for seven and eight delegate arguments. Each class holds one synced reference per argument,
 * pointing at the node output that supplies that argument. A class either creates its node in
 * Instantiate or adopts one in AssociateInstanceInternal, and keeps it in TypedNodeInstance until
 * ClearInstance drops it. Inputs are numbered after the base class's own: GetInputInternal lets
 * the base answer first and then maps what remains to Arg0 onward. GetSyncMember likewise places
 * the five inherited members ahead of the arguments.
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
/// In the seven-argument form only T0 to T2 must be unmanaged, so Arg0 to Arg2 reference value
/// outputs and Arg3 to Arg6 reference object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	// The global prefix names the node class in FrooxEngine.ProtoFlux.CoreNodes; without it the
	// same simple name would resolve to this wrapper in the enclosing namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance; NodeInstance hands out the same object as an INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call while a node is held throws rather than replacing it, so ClearInstance has
		// to come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_0078 = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>)(TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>());
		// The as cast yields null instead of throwing when the node is not an N, yet
		// TypedNodeInstance has already been set either way.
		return syncMethodProxy_0078 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern test fails for null as well as for a node of another type or other type
		// arguments, and both cases throw; on success any node already held is overwritten without
		// the check that Instantiate makes.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class answers the first indexes; only when it returns null does the switch run,
		// reading index 0 as Arg0.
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
			// On a miss the seven argument inputs are subtracted and null is returned, leaving the
			// index relative to whatever is looked up next; an index of 9 reaching here leaves as
			// 2.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0078()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The constructor assigns nothing, so every Arg field stays null until this runs, after
		// the base initialization.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The slot order is fixed: 0 to 4 are inherited members and slot n from 5 to 11 is
		// Arg(n-5), so 8 is Arg3; any other index, negative included, throws.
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

	// Static factory that only calls the parameterless constructor.
	public static SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// The eight-argument form has the same layout, with T7 also unmanaged, so Arg7 references a value
/// output and each count grows by one.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Same effect as the seven-argument Instantiate: the node is stored before it is cast to
		// N.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_0078 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_0078;
		return syncMethodProxy_0078 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7>)}");
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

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
			// With eight cases, an index of 9 reaching the switch leaves as 1.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0078()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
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
		// Arg7 takes slot 12, the last valid index.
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

	public static SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
