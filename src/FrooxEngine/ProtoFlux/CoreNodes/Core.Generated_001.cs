/*
 * Exposes the four-argument ProtoFlux node SyncMethodProxy_000B as a synchronized data-model
 * proxy. TypedNodeInstance holds the runtime node. It is set either by Instantiate, which builds a
 * fresh one, or by AssociateInstanceInternal, which accepts an existing node of exactly this
 * generic form, and ClearInstance empties it. Arg0–Arg3 are references to source outputs, reached
 * by index after the inherited inputs and sync members.
 */
using System;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_000B<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>> where T2 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	// Only T2 is constrained to unmanaged, so it alone links to a value output. T0, T1 and T3 link
	// to object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws, so ClearInstance must run before another node can be created.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3> syncMethodProxy_000B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3>();
		TypedNodeInstance = syncMethodProxy_000B;
		return syncMethodProxy_000B as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3> syncMethodProxy_000B = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3>;
		// A null or differently typed node skips this branch and throws, keeping any previously
		// stored instance.
		if (syncMethodProxy_000B != null)
		{
			TypedNodeInstance = syncMethodProxy_000B;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override ISyncRef GetInputInternal(ref int index)
	{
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
		default:
			// When the index is not one of Arg0–Arg3, the four inputs are subtracted (6 becomes 2)
			// and null is returned, so the remaining index lies past this proxy.
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Inherited members are initialized first, and GetSyncMember places them at 0–4 ahead of
		// the arguments.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
	}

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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_000B<T0, T1, T2, T3> __New()
	{
		return new SyncMethodProxy_000B<T0, T1, T2, T3>();
	}
}
