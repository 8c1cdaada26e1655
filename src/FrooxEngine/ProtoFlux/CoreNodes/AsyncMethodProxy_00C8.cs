/*
 * Exposes the eight arguments of an async method proxy node, whose delegate returns a Task, as
 * synced references to other nodes' outputs. T0, T1, T2, T4 and T5 are unmanaged and take value
 * outputs. T3, T6 and T7 take object outputs. The wrapper owns at most one node, made by
 * Instantiate or attached by AssociateInstanceInternal, until ClearInstance drops it. Inherited
 * members come first in both input and sync member indexing, with the arguments after them.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
{
	// Arg0 to Arg2 are value outputs because T0, T1 and T2 are unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	// Arg3 breaks the run: T3 is unconstrained, so it reads an object output.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance. NodeInstance
	// exposes it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Rejects a repeat call while a node is still held, rather than silently replacing it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>();
		// A cast to an unrelated N returns null, yet the new node remains stored in
		// TypedNodeInstance.
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match accepts only this exact closed node type. A matching node overwrites
		// any current one.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A null or differently typed node ends here with an exception, and the stored node is not
		// changed.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The inherited inputs plus this class's eight arguments.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own indices first. If it returns null, the switch treats index 0
		// as Arg0.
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
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			// Moves the index past the eight arguments for any further lookup. An incoming 9
			// leaves as 1 with a null result.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base setup runs first, then every argument gets a new reference with no linked
		// output.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 map to inherited members and 5 to 12 to the arguments, so 8 gives Arg3.
		// Out-of-range values throw.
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

	public static AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		// Creates only the wrapper. Instantiate supplies the node afterwards.
		return new AsyncMethodProxy_00C8<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
