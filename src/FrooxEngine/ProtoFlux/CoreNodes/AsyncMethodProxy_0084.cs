/*
 * Represents an eight-argument async node in the data model. Each Arg field is a synced reference
 * to the output that feeds that argument. The proxy holds at most one runtime node: Instantiate
 * creates it, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Inputs
 * are numbered after the base class's inputs. Sync members follow a fixed index list that begins
 * with five base members.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#nullable enable
#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	// This is an object output because T2 may be a reference type.
	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

	public override INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// A second call without ClearInstance in between throws, so one proxy never owns two
		// nodes.
		if ((object?)TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// The as-cast gives null if N does not fit the new node, but the node has already been
		// stored.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode? node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>? typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>;
		// A null node also fails this check and reaches the ArgumentException.
		if ((object?)typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class sees the index first and may change it through ref. Only a null result
		// falls through to the Arg slots.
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
			// Removes this class's eight slots from the index before returning null. For example,
			// 10 becomes 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members and 5 to 12 are the arguments in order, so 7 gives Arg2.
		// Reordering the list changes what each index means, and any other index throws.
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

	// Hides the base factory so it returns a new proxy of this exact type.
	public new static AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
