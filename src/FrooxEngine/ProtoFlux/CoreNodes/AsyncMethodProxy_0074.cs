/*
 * Seven-argument variant of the eight-argument class with the same name. Seven Arg references
 * choose the outputs feeding a Func<T0, …, T6, Task>, and TypedNodeInstance tracks the runtime
 * node. NodeInstance stays null until Instantiate creates that node or AssociateInstanceInternal
 * supplies one.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1 and T3 carry the unmanaged constraint; these are the same three parameters whose Arg
/// fields use INodeValueOutput.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.G3)]
public class AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
{
	// This points at the runtime class in the global FrooxEngine namespace; without global:: the
	// name would resolve inside FrooxEngine.FrooxEngine.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node or a node of any other type leaves val null and ends in ArgumentException,
		// leaving the earlier instance in place.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>;
		if (val != null) {
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count is seven more than the base, one per Arg field.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef val = base.GetInputInternal(ref index);
		if (val != null) {
			return val;
		}
		switch (index) {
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
		default:
			// Indices 0 to 6 return Arg0 to Arg6; beyond that, 7 is taken off, so 8 becomes 1 and
			// null is returned.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 11 returns Arg6, the last member; 12 and above throw ArgumentOutOfRangeException.
		return index switch {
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates a proxy with no runtime node attached.
	public static AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0074<T0, T1, T2, T3, T4, T5, T6>();
	}
}
