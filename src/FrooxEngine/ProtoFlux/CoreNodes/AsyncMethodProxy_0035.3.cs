/*
 * Wraps an asynchronous method that takes eight arguments and returns a Task as a synchronized
 * node whose arguments are links to other nodes' outputs. The proxy keeps one runtime node of the
 * matching CoreNodes type in TypedNodeInstance. Instantiate creates it, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance empties the slot again. Arguments with unmanaged types
 * link to value outputs and the others to object outputs. Input and sync-member numbering both
 * place these eight arguments after the base class's own entries.
 */
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1, T3, T6 and T7 are unmanaged and use value outputs below, while T0, T2, T4 and T5 use object
/// outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Link to the output that supplies the first argument of the wrapped method.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// The eighth argument, and the last input and sync member of this proxy.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating twice without ClearInstance throws instead of silently replacing the
		// stored node.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// If N does not fit the created node, the 'as' cast gives null while TypedNodeInstance is
		// still set.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a runtime node with exactly these eight type arguments is accepted; a null node
		// also fails the pattern and throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// This adds eight, one per argument, and must stay in step with the eight cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets the index first; when it returns null, the switch reads the index as
		// relative to these arguments.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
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
			default:
				// An index beyond Arg7 comes back reduced by eight; for example, 10 becomes 2
				// before null is returned.
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0035()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are initialized before the eight argument references are created.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members fill slots 0 to 4, so argument k is at k + 5: index 12 is Arg7, the last
		// slot, and 13 or any negative index throws.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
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
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new proxy that has no runtime node until one is instantiated or associated.
	/// </summary>
	public static AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
