/*
 * Binds a seven-argument async method proxy runtime node to a data-model component whose method
 * signature is Func<T0, T1, T2, T3, T4, T5, T6, Task>, with every type unmanaged.
 * TypedNodeInstance holds the node: Instantiate creates it once, AssociateInstanceInternal binds
 * an existing node after an exact type check, and ClearInstance releases it. Seven Arg references
 * form the inputs after the base inputs. They also fill sync-member indices 5 to 11, after the
 * five inherited members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
public partial class AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	// Final argument input, referencing a value output of type T6. It stays null until
	// InitializeSyncMembers has run.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// Throws while a node is still held. When N is not a type the node converts to, the as
		// cast gives null even though the node was stored.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = newNodeInstance;
		return newNodeInstance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> instance)
		{
			TypedNodeInstance = instance;
		}
		else throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>)}");
	}
	// Drops only the reference, which lets Instantiate create a new node; NodeInstance returns
	// null until then.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef returnVal_GetInputInternal)
		{
			return returnVal_GetInputInternal;
		}
		// Reached only when the base lookup found nothing. Index 6 gives Arg6, while 10 becomes 3
		// and null is returned.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default:index = index - 7;
		break;
		}
		return null;
	}
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}
	// The inherited members take 0 to 4 and the arguments 5 to 11 in order; 12 or more throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new System.ArgumentOutOfRangeException()
	};
	// Creates a proxy through the parameterless constructor, with no runtime node attached yet.
	public static AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5, T6>();
	}
}
