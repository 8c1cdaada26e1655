/*
 * Wraps the runtime method-proxy node for an eight-argument Action with object-typed T0, T4 and T7
 * and unmanaged T1, T2, T3, T5 and T6. Every argument is a synchronized link to another node's
 * output of the matching kind. The runtime node lives in TypedNodeInstance from Instantiate or
 * AssociateInstanceInternal until ClearInstance. Input and member indexes continue after the
 * inherited ones.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7>);
	// Arg0 takes an INodeObjectOutput because T0 is unconstrained, while Arg1 to Arg3 need the
	// value form for their unmanaged types.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node already exists, so each creation must be paired with a ClearInstance
		// before the next.
		if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
		TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7>();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node) 
	{
		// A node built with different type arguments does not match this closed type and falls
		// through to the exception.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7> concreteInstance) {
			TypedNodeInstance = concreteInstance;
			return;
		}
		throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}
	public override void ClearInstance() { TypedNodeInstance = null; }

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result is not null) { return result; }
		switch (index)
		{
		case 0: return this.Arg0;
		case 1: return this.Arg1;
		case 2: return this.Arg2;
		case 3: return this.Arg3;
		case 4: return this.Arg4;
		case 5: return this.Arg5;
		case 6: return this.Arg6;
		case 7: return this.Arg7;
		// Indexes beyond Arg7 are shifted down by 8 before null is returned; with a remaining 12,
		// the caller gets back 4.
		default: index -= 8; return null;
		}
	}
	public override string NodeName => "Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// The base initialization runs before the eight references are allocated.
		base.InitializeSyncMembers();
		this.Arg0 = new();
		this.Arg1 = new();
		this.Arg2 = new();
		this.Arg3 = new();
		this.Arg4 = new();
		this.Arg5 = new();
		this.Arg6 = new();
		this.Arg7 = new();
	}

	// Each argument sits at its own number plus 5, so Arg4 is 9. Reordering these cases would
	// renumber the members.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return this.persistent;
		case 1: return this.updateOrder;
		case 2: return this.EnabledField;
		case 3: return this.Next;
		case 4: return this.Method;
		case 5: return this.Arg0;
		case 6: return this.Arg1;
		case 7: return this.Arg2;
		case 8: return this.Arg3;
		case 9: return this.Arg4;
		case 10: return this.Arg5;
		case 11: return this.Arg6;
		case 12: return this.Arg7;
		default: throw new System.ArgumentOutOfRangeException();
		}
	}

	public static SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
