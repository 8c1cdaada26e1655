/*
 * Binds a four-argument async method proxy runtime node to a data-model component whose method
 * signature is Func<T0, T1, T2, T3, Task>, with every type unmanaged. TypedNodeInstance is the one
 * shared slot: Instantiate fills it with a new node, AssociateInstanceInternal with a type-checked
 * existing node, and ClearInstance empties it. The four Arg references are inputs after the base
 * inputs. In sync-member order they come after the five inherited members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
public partial class AsyncMethodProxy_0000<T0, T1, T2, T3> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T3 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	// Last argument input, fed by a value output of type T3. Like the other Arg fields, it is null
	// until InitializeSyncMembers creates it.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// One node per proxy; calling again without ClearInstance throws
		// InvalidOperationException.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3>();
		TypedNodeInstance = newNodeInstance;
		return newNodeInstance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3> instance)
		{
			TypedNodeInstance = instance;
		}
		else throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 4;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef returnVal_GetInputInternal)
		{
			return returnVal_GetInputInternal;
		}
		// Reached only when the base lookup found nothing. Indices 0 to 3 map to Arg0 to Arg3, and
		// 9 becomes 5 before null is returned.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			default:index = index - 4;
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
	}
	// Positions 5 to 8 follow the inherited members in argument order; 9 or more throws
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
		_ => throw new System.ArgumentOutOfRangeException()
	};
	// Static factory using the parameterless constructor. The proxy it returns holds no runtime
	// node until Instantiate or association.
	public static AsyncMethodProxy_0000<T0, T1, T2, T3> __New()
	{
		return new AsyncMethodProxy_0000<T0, T1, T2, T3>();
	}
}
