/*
 * Ties an eight-argument ProtoFlux method proxy node to the synchronized data model. One SyncRef
 * per argument names the output that supplies it. Input lookups defer to the base class and then
 * map what is left onto those links. The sync member table numbers them from 5 after the inherited
 * members. The wrapped node is set once, by creation or by association, and is released with
 * ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Object outputs feed T0 to T2, which have no constraint. T3 to T7 are unmanaged and feed from
/// value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public readonly SyncRef<INodeObjectOutput<T0>> Arg0;

	public readonly SyncRef<INodeObjectOutput<T1>> Arg1;

	public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

	public readonly SyncRef<INodeValueOutput<T3>> Arg3;

	public readonly SyncRef<INodeValueOutput<T4>> Arg4;

	public readonly SyncRef<INodeValueOutput<T5>> Arg5;

	public readonly SyncRef<INodeValueOutput<T6>> Arg6;

	public readonly SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws when a node is already held, so creating a node and associating one cannot both take
	/// effect without a clear in between.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	/// <summary>
	/// Only the reference is dropped, and the node itself is not touched here. Afterwards,
	/// Instantiate no longer throws.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs are added to the base count, one per case in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// After the base returns null, local 0 to 7 select Arg0 to Arg7. Local 11 is reduced by 8 to 3
	/// and yields null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	/// <summary>
	/// Runs base setup first, then fills each readonly link through Unsafe.AsRef, in argument
	/// order.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeValueOutput<T5>>();
		Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
		Unsafe.AsRef(in Arg7) = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Index 12 is the last valid slot and maps to Arg7. Anything past it, or below 0, throws
	/// ArgumentOutOfRangeException.
	/// </summary>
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
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// A parameterless factory for this exact closed type, returning a fresh wrapper with no node
	/// yet.
	/// </summary>
	public static SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0007<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
