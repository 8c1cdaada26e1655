/*
 * Wraps the runtime method-proxy node for an eight-argument Action in which T0, T4, T5 and T6 are
 * unmanaged. Each argument is a synchronized reference to another node's output. Instantiate
 * creates the runtime node, AssociateInstanceInternal binds an existing one, and ClearInstance
 * drops it so either can run again. Inputs and sync members are numbered after the inherited ones.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7>);
	// The SyncRef kind follows the type constraint: unmanaged parameters such as T0 take an
	// INodeValueOutput, and the others take an INodeObjectOutput.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws instead of replacing the node, so ClearInstance must run first. The
		// as cast gives null if N does not fit this node type.
		if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
		TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7>();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node) 
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7> concreteInstance) {
			TypedNodeInstance = concreteInstance;
			return;
		}
		throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}
	public override void ClearInstance() { TypedNodeInstance = null; }

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first; when it returns null, the remaining index counts
		// from Arg0.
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
		// Past Arg7 the index drops by 8 for any caller that keeps counting: a remaining 9 becomes
		// 1 and null is returned.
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

	// Indexes 0 to 4 are inherited members and 5 to 12 are the arguments, so Arg3 is 8. The order
	// is positional, so inserting a case shifts every later index.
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

	public static SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_008E<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
