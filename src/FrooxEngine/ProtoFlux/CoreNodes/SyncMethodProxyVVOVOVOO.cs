/*
 * Represents a method-proxy node with eight arguments in the data model and ties it to one runtime
 * node of the same generic shape. Four arguments, Arg0, Arg1, Arg3 and Arg5, reference value
 * outputs. The other four reference object outputs. Instantiate makes the runtime node,
 * AssociateInstanceInternal links an existing one and ClearInstance unlinks it. A second
 * Instantiate without ClearInstance throws. Arguments are indexed after the base class's members
 * for both inputs and sync members.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.SyncMemberValue)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Arguments map one to one onto the Action's parameters. T0, T1, T3 and T5 are the unmanaged
	/// ones, read through value outputs.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7>);

	/// <summary>
	/// Null whenever no runtime node is linked. NodeInstance returns this value as INode.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node only when none is held. It is returned through an as cast, so a
	/// mismatched N gives null though the node remains stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy = new();
		TypedNodeInstance = syncMethodProxy;
		return syncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any node of a different type is refused with ArgumentException and the current link is
		// kept.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Base inputs are checked first. Remaining indices 0 to 7 select Arg0 to Arg7, e.g. 6 gives
	/// Arg6. For 11, eight is subtracted, leaving 3, and null is returned.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRefInternal = base.GetInputInternal(ref index);
		if (syncRefInternal != null)
		{
			return syncRefInternal;
		}

		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default:
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";


	protected override void InitializeSyncMembers()
	{
		// Inherited members are created before the eight references. Each reference's interface
		// must match its field's declared type.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members take slots 0 to 4 and Arg0 to Arg7 take 5 to 12, so Arg1 is slot 6.
		// Any other index throws.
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

	/// <summary>
	/// Produces a wrapper with no linked runtime node.
	/// </summary>
	public static SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxyVVOVOVOO<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
