/*
 * Backs the FrooxEngine.ProtoFlux.CoreNodes async method proxy node of this name, for a method of
 * eight arguments returning Task, with a data-model component. TypedNodeInstance holds that node:
 * Instantiate sets it once, AssociateInstanceInternal sets it from a given node, ClearInstance
 * resets it to null, and NodeInstance hands it to the base class. T0, T1, T4, T5 and T7 must be
 * unmanaged and are read through value outputs. T2, T3 and T6 come through object outputs.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Group3)]
public class AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws InvalidOperationException while a node is held. Otherwise it stores the new node and
	/// returns it cast to N, or null if N does not fit.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (instance != null)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// The index passes through the base lookup first. If that returns null, 0 to 7 select Arg0 to
	/// Arg7, and anything larger is lowered by 8 before null is returned, so 8 leaves 0.
	/// </summary>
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
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		default:
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_004C()
	{
	}

	/// <summary>
	/// After the base set-up, each argument gets a fresh reference: Arg2, Arg3 and Arg6 take object
	/// outputs and the others take value outputs, matching their field types.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// The five base members fill 0 to 4 and Arg0 to Arg7 follow at 5 to 12, so Arg7 is at 12.
	/// Indices outside that range throw ArgumentOutOfRangeException.
	/// </summary>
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
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
