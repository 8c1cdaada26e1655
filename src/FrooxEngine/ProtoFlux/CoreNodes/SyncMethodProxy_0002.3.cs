/*
 * Holds the data-model side of a method proxy node for an eight-argument Action. Eight synced
 * references, Arg0 to Arg7, each point at another node's output feeding one argument. At most one
 * runtime node of the same-named type in global::FrooxEngine.ProtoFlux.CoreNodes is tracked at a
 * time, either created by Instantiate or bound by AssociateInstanceInternal, and ClearInstance
 * releases it. GetInputInternal counts inputs after those of the base class. GetSyncMember places
 * the five base members before Arg0 to Arg7.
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
public class SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// The global:: prefix keeps the lookup from landing in the nested FrooxEngine.FrooxEngine
	// namespace or on this class, which shares the runtime node's name.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creating a second runtime node without first calling ClearInstance is refused with an
		// InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> instance;
		TypedNodeInstance = instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>();
		// The as cast returns null rather than throwing if the node is not an N, but the instance
		// is still stored.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any node of another type, including null, fails the pattern match and causes the
		// ArgumentException below.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef? GetInputInternal(ref int index)
	{
		// The base class gets the first chance at the index. Only when it returns null is the
		// index read as relative to Arg0.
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
		case 7:
			return Arg7;
		default:
			// Indexes beyond Arg7 are reduced by eight before null is returned. For example, 10
			// becomes 2, which leaves the remainder for a derived class's own inputs.
			index -= 8;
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
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The five base members come first, so Arg0 sits at 5 and Arg7 at 12. Index 13 or any
		// negative index throws ArgumentOutOfRangeException.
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

	public static SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
