/*
 * Defines two generic wrappers, for seven and for eight method arguments, that each expose one
 * ProtoFlux runtime node of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace
 * as synced data-model members. Each argument is a SyncRef to a node output: a value output where
 * the type parameter is constrained to unmanaged, and an object output where it is not.
 * Instantiate, or AssociateInstanceInternal, records the runtime node in TypedNodeInstance.
 * ClearInstance drops it. Input lookups first defer to the base class and then map local indices
 * to the Arg fields in order.
 */
using FrooxEngine;
using System;
using FrooxEngine.FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant whose base is keyed on Action&lt;T0..T6&gt;, so the argument list matches
/// the delegate signature. T4 and T6 have no unmanaged constraint and are therefore wired through
/// object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Synced reference to the output that supplies argument 0. Because T0 is unmanaged, it points
	/// at an INodeValueOutput rather than an object output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	/// <summary>
	/// T4 is unconstrained, so argument 4 links to an INodeObjectOutput. The same holds for Arg6.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>);

	/// <summary>
	/// Holds the runtime node created or associated for this wrapper, and NodeInstance returns it.
	/// It is null until Instantiate or AssociateInstanceInternal succeeds, and again after
	/// ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node only once. A second call throws until ClearInstance resets the
	/// field. The result is cast with "as", so if N is not compatible the caller receives null
	/// while the node stays recorded.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_0050 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_0050;
		return syncMethodProxy_0050 as N;
	}

	/// <summary>
	/// Adopts an existing runtime node only when it is exactly this generic instantiation. Any
	/// other node, including null, raises ArgumentException, and TypedNodeInstance is left
	/// unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance;
		if ((typedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>)) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>).ToString());
	}

	/// <summary>
	/// Setting this to null is what lets Instantiate succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds one input per Arg field to whatever the base class reports. The count must stay equal
	/// to the number of cases handled in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// Asks the base class first and returns any input it resolves. Otherwise the remaining index
	/// is read as local: 0 through 6 map to Arg0 through Arg6.
	/// </summary>
	protected override ISyncRef? GetInputInternal(ref int index)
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
			// An index outside this level's range is reduced by seven before null is returned. For
			// example, 9 leaves as 2 for whatever continues the lookup.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0050()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Fixed positional table of sync members. Indices 0 to 4 return the inherited members, 5 to 11
	/// return Arg0 to Arg6, and anything else throws. Inserting a member shifts every later index.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Hides the base __New and builds a fresh wrapper of this class, not the runtime node that
	/// Instantiate creates.
	/// </summary>
	public new static SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Eight-argument variant with the same layout. The extra T7 is unmanaged, so it gets a value
/// output, and all counts and offsets grow from seven to eight.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	/// <summary>
	/// Argument 7 sits at input index 7 and at sync member index 12.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_0050 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_0050;
		return syncMethodProxy_0050 as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance;
		if ((typedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>)) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>).ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight local inputs are added to the base count, matching cases 0 through 7 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef? GetInputInternal(ref int index)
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
			// Unmatched indices are shifted past all eight local inputs. For example, 10 becomes
			// 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0050()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Same table as the seven-argument class, extended by case 12 for Arg7. Index 13 and above
	/// throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		case 12:
			return Arg7;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new wrapper of this eight-argument class, distinct from the runtime node.
	/// </summary>
	public new static SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
