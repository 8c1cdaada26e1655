/*
 * Records the eight argument connections of a method-proxy node and keeps one runtime node of the
 * matching generic type. Arg0, Arg1, Arg2 and Arg5 connect to value outputs, and Arg3, Arg4, Arg6
 * and Arg7 connect to object outputs. The runtime node is created by Instantiate, adopted by
 * AssociateInstanceInternal or dropped by ClearInstance. Instantiate refuses to run while a node
 * is already held. Index lookups for inputs and sync members list the eight arguments after what
 * the base class provides.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.SyncMemberValue)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// The references fill parameters T0 to T7 in order. The unmanaged constraint sits on T0, T1,
	/// T2 and T5, which are exactly the value-output arguments.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7>);

	/// <summary>
	/// Holds the runtime node after Instantiate or association and is null after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws InvalidOperationException if a node is already held. The node is stored before the as
	/// cast, so an unsuitable N returns null while the node stays.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy = new();
		TypedNodeInstance = syncMethodProxy;
		return syncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Nodes of another type cause ArgumentException and do not replace the stored instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// The base class resolves its own inputs first. Otherwise 0 to 7 pick Arg0 to Arg7, e.g. 2
	/// gives Arg2. For 8, eight is subtracted, leaving 0, and null is returned.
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
		// The base members must exist first. The argument references follow with interfaces
		// matching their fields.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 are inherited and Arg k lives at k + 5, so Arg5 is slot 10. Indices outside
		// 0 to 12 throw.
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
	/// Builds the wrapper without a runtime node, which Instantiate or association supplies later.
	/// </summary>
	public static SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxyVVVOOVOO<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
