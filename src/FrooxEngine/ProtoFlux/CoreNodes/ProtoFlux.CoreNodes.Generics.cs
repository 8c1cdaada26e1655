/*
 * Binds the three- and four-argument method-proxy runtime nodes to synchronized data-model state.
 * Each class keeps one link per argument and creates or attaches one runtime node of its exact
 * generic type. It exposes the argument links twice: as node inputs placed after the base inputs,
 * and as indexed sync members placed after the five inherited members. Type parameters without the
 * unmanaged constraint (T0, T2) link through object outputs, and T1 and T3 link through value
 * outputs. Instantiate throws while a node is set, so ClearInstance must run before it can create
 * another.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Three-argument binding for Action&lt;T0, T1, T2&gt;. Only T1 must be unmanaged, so it alone uses
/// a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Nintuple)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy<T0, T1, T2> : DataModelMethodProxy<Action<T0, T1, T2>> where T1 : unmanaged
{
	// The links are declared in the same order as the Action parameters.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The new node is stored before it is returned, so any repeated call throws. The result is
	// cast with as, so asking for an N the node does not implement yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Only this exact closed generic type is accepted. A node with other type arguments throws
	// ArgumentException before assignment, so the current instance stays as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs follow the base inputs. This count must stay in step with the three cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs are resolved first through the shared index. When the base returns null,
		// the remaining index is treated as local, so 0 means Arg0.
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
		default:
			// Removing this class's three inputs keeps the index relative for any further
			// override. For example, a local index of 4 becomes 1.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
	}

	// The order is fixed: the five inherited members come first, then the arguments. So Arg2 sits
	// at 7 and index 8 throws.
	public override ISyncMember GetSyncMember(int index)
	{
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy<T0, T1, T2> __New()
	{
		return new SyncMethodProxy<T0, T1, T2>();
	}
}
/// <summary>
/// Four-argument binding. T1 and T3 are unmanaged and use value outputs, while T0 and T2 link
/// through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Nintuple)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>> where T1 : unmanaged where T3 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2, T3>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2, T3> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2, T3>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2, T3> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy<T0, T1, T2, T3>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Four inputs follow the base inputs, matching cases 0 to 3 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 4;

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
		default:
			// On a miss, the four local inputs are removed from the index, so 6 becomes 2.
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
	}

	// Arg3 at 8 is the last valid index. Index 9 or any negative index throws.
	public override ISyncMember GetSyncMember(int index)
	{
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy<T0, T1, T2, T3> __New()
	{
		return new SyncMethodProxy<T0, T1, T2, T3>();
	}
}
