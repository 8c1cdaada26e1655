using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Binds the five-argument runtime ProtoFlux method proxy node to a data-model component, exposing
/// each argument as a synchronized reference to another node's output. References are made in
/// InitializeSyncMembers, and the runtime node is created or attached once and cleared by
/// ClearInstance. Inputs and sync members are numbered after the base class's own. Only T0 and T1
/// are unmanaged and read from value outputs; T2, T3 and T4 come from object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_001C<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>>
	where T0 : unmanaged
	where T1 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4>);

	// Null until a node is instantiated or associated, and null again after ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node for the same component.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4> syncMethodProxy_001C = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4>;
		if (syncMethodProxy_001C != null)
		{
			TypedNodeInstance = syncMethodProxy_001C;
			return;
		}
		// A null node also lands here, since the as cast returns null for it.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds the five arguments and must match the five cases of GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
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
		default:
			// A miss subtracts five, so 7 leaves 2.
			index -= 5;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members occupy 0 to 4 and Arg0 to Arg4 occupy 5 to 9. An index of 10 or more,
		// or a negative index, throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public new static SyncMethodProxy_001C<T0, T1, T2, T3, T4> __New()
	{
		return new SyncMethodProxy_001C<T0, T1, T2, T3, T4>();
	}
}
