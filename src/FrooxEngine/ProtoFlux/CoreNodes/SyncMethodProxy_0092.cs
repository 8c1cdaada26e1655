/*
 * Wraps the runtime method-proxy node for an eight-argument Action in which T1, T4 and T7 read
 * object outputs and the remaining five parameters, all unmanaged, read value outputs. The wrapper
 * instantiates or adopts a single runtime node, exposes it through NodeInstance, and can release
 * it with ClearInstance. Its eight inputs and eight sync members are appended after the inherited
 * ones, in argument order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7>);
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;

	// The runtime node, typed to this exact closed generic. It is null until Instantiate or
	// AssociateInstanceInternal sets it, and null again after ClearInstance.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// One runtime node per wrapper: a second call throws, and the as cast returns null when N
		// is incompatible.
		if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
		TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7>();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node) 
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7> concreteInstance) {
			TypedNodeInstance = concreteInstance;
			return;
		}
		throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}
	public override void ClearInstance() { TypedNodeInstance = null; }

	// Eight inputs on top of the base count; GetInputInternal checks the base first, so the
	// arguments follow the inherited inputs.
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
		// Reached only when the base returned null. An index past Arg7, say 8, is reduced to 0 and
		// null is returned so a caller can go on counting.
		default: index -= 8; return null;
		}
	}
	public override string NodeName => "Method Proxy";
	protected override void InitializeSyncMembers()
	{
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

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Inherited members hold slots 0 to 4 and the arguments hold 5 to 12; an index outside 0
		// to 12 throws ArgumentOutOfRangeException.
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

	public static SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
