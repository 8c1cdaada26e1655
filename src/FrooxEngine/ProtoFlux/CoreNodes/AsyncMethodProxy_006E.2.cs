/*
 * Wraps an eight-argument ProtoFlux async method proxy node as a data-model component, holding one
 * synced reference per argument to the node output that feeds it. TypedNodeInstance is the state
 * shared by three methods: Instantiate creates the runtime node, AssociateInstanceInternal adopts
 * an existing one, and ClearInstance drops it so either can run again. Inputs and sync members are
 * looked up by index, with the base class's members first and the eight arguments after them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T4 and T7 must be unmanaged because those arguments are wired through value outputs; the
/// other five use object outputs and accept any type.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node and stores it before returning it. A second call without
	// ClearInstance in between throws rather than replacing the first node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_006E = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>());
		// If the node cannot be cast to N, the caller gets null, but the node stays stored.
		return asyncMethodProxy_006E as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other node type, including null, fails the pattern and throws, which leaves an
		// earlier instance untouched.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class sees the index first, by ref, and only its misses reach the eight
		// arguments below.
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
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
			// Positions past these inputs are shifted down for the caller; for example, 10
			// arriving here becomes 2, and null is returned.
			index -= 8;
			return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0–4 are the base members and 5–12 are the arguments, so Arg0 sits at 5. Anything
		// outside 0–12 throws, and inserting a member would shift every later index.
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
	public static AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
