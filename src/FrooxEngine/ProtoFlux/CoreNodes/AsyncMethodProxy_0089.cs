/*
 * Wraps a runtime async-method-proxy node as a synced data-model component. The node's delegate
 * takes eight arguments and returns a Task. Eight SyncRef fields hold the graph outputs that feed
 * those arguments. Inputs are numbered after the base class's own, and sync members 0–4 come from
 * the base with the arguments at 5–12. Instantiate creates the runtime node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it so another can
 * be made.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

#pragma warning disable 1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String_m_No__om_i1_String)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// T0, T3 and T7 carry no unmanaged constraint, so they link to object outputs. T1, T2, T4, T5
	// and T6 are unmanaged and link to value outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Once a node is held, whether made here or adopted in AssociateInstanceInternal, further
		// calls throw until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// If N is not a type the node converts to, the as-cast yields null while TypedNodeInstance
		// still keeps the new node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of the runtime type with the same T0–T7 is adopted. Any other node, and null too,
		// fails the pattern and reaches the throw.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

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
			// Past these eight inputs, the index is reduced by 8 and null is returned, so the
			// caller gets the remainder: 10 comes back as 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members sit at 0–4 and Arg0–Arg7 at 5–12. Any other index, negatives included,
		// throws.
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

	public static AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0089<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
