/*
 * Exposes an eight-argument method-proxy node to the data model, with its two leading arguments as
 * value types. Unmanaged T0, T1, T3, T5 and T7 link to value outputs and the remaining arguments
 * to object outputs, each held as a synchronized reference. Instantiate creates the runtime node
 * once, AssociateInstanceInternal adopts a matching one, and ClearInstance unbinds it. The lookups
 * place the base class members before Arg0 to Arg7.
 */
using Elements.Core;
using ProtoFlux.Nodes.FrooxEngine;
using System;
using System.Security.Cryptography;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{

	///<summary>
	/// Method arguments
	///</summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	// Arg1 joins Arg0 as a value output, since T1 is unmanaged; Arg2, Arg4 and Arg6 are the object
	// outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// A second call throws while TypedNodeInstance is set. If N does not fit the node, as returns
	// null but the node stays bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Only a node of exactly this generic runtime type is accepted; a null or foreign node raises
	// ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> valid) TypedNodeInstance = valid;
		else throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	// The base checks its inputs first and adjusts the ref index. Indices past Arg7 are reduced by
	// 8 before null is returned; for example, 12 becomes 4 for the next caller.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef member = base.GetInputInternal(ref index);
		if (member is not null) return member;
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
		default: index -= 8; return null;
		}
	}


	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0054() { }

	// The base initialization precedes the eight Arg references, which stay null before this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}
	// The order here is fixed: 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and anything
	// else throws.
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
		12 => Arg7,
		_ => throw new System.ArgumentOutOfRangeException()
	};
	// Offers construction without binding a runtime node, equivalent to the empty constructor.
	public static SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7>();
}
