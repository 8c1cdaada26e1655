/*
 * Wraps the runtime method-proxy node for an eight-argument Action in which only T4, T5 and T6 are
 * unmanaged, so those three arguments read value outputs and the other five read object outputs.
 * TypedNodeInstance holds the runtime node; Instantiate or AssociateInstanceInternal sets it and
 * ClearInstance resets it. Argument inputs come after the base class's inputs, and argument sync
 * members come after the five inherited members listed in GetSyncMember.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7>);
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeObjectOutput<T7>> Arg7;

	// Hides the base property with the concrete node type; NodeInstance exposes the same object as
	// INode.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
		TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7>();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node) 
	{
		// A node of any other type, including this class with different type arguments, is
		// rejected with an ArgumentException, and the current binding stays as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> concreteInstance) {
			TypedNodeInstance = concreteInstance;
			return;
		}
		throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}
	public override void ClearInstance() { TypedNodeInstance = null; }

	// Adds the eight arguments to whatever the base counts, matching the eight cases in
	// GetInputInternal.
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
		// An index past Arg7 is lowered by 8 and null is returned, so a caller can tell the input
		// lies beyond this class; a remaining 10, for example, leaves as 2.
		default: index -= 8; return null;
		}
	}
	public override string NodeName => "Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// Base members are set up first. Until this runs, the Arg fields are null and
		// GetSyncMember returns null for indexes 5 to 12.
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

	public static SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
