/*
 * Holds the data-model side of a method proxy node for a seven-argument Action. It keeps seven
 * synced references, Arg0 to Arg6, one per argument, each pointing at another node's output, plus
 * at most one runtime node of the matching type in global::FrooxEngine.ProtoFlux.CoreNodes.
 * Instantiate creates that runtime node, AssociateInstanceInternal attaches an existing one, and
 * ClearInstance drops it so another can be bound. Inputs are numbered after the base class's
 * inputs. GetSyncMember lists five base members ahead of the arguments.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#nullable enable
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// The global:: prefix is needed because inside this namespace an unqualified FrooxEngine
	// resolves to the nested FrooxEngine.FrooxEngine namespace, and the bare class name would mean
	// this class itself.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed per proxy. A second call throws until ClearInstance
		// sets TypedNodeInstance back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> instance;
		TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>();
		// When N is not a type the new node converts to, the as cast yields null instead of
		// throwing, and TypedNodeInstance stays set either way.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The index goes by ref so the base class can match its own inputs first. A non-null
		// result means the index fell in the base's range.
		ISyncRef ISyncRef = base.GetInputInternal(ref index);
		if (ISyncRef != null)
		{
			return ISyncRef;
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
			// Past Arg6 the index is lowered by seven so a derived class can keep matching its own
			// inputs. For example, a remaining 9 leaves as 2 with null.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 4 are base members and 5 to 11 are the arguments in declaration order.
		// Index 12 or any negative index throws.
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

	public static SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6>();
	}
}
