/*
 * Holds the synchronized inputs for an eight-argument async method proxy node whose method is a
 * Func over T0 to T7 returning a Task. A single runtime node is tracked in TypedNodeInstance.
 * Instantiate fills it, AssociateInstanceInternal binds one that already exists, and ClearInstance
 * empties it. GetInputInternal and GetSyncMember both place the eight argument references after
 * the base class's entries. NodeInputCount, the switch cases and the member table therefore have
 * to stay aligned.
 */
using System;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ExtendedValue)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	/// <summary>
	/// Arguments 0 and 1 reference object outputs. Arguments 2 to 7 reference value outputs,
	/// matching the unmanaged constraint on T2 to T7.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// The runtime type is the same-named class in FrooxEngine.ProtoFlux.CoreNodes, not this one.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal runs, and again after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to build a second node while one is held.
		if (this.TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>();
		this.TypedNodeInstance = instance;
		// With an N the node does not convert to, the result is null although the node is still
		// stored.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other type throws below and does not replace the one held.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// After this, Instantiate can build a fresh node.
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs, one per argument case below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first, and its result wins whenever it is not null.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return this.Arg0;
		case 1:
			return this.Arg1;
		case 2:
			return this.Arg2;
		case 3:
			return this.Arg3;
		case 4:
			return this.Arg4;
		case 5:
			return this.Arg5;
		case 6:
			return this.Arg6;
		case 7:
			return this.Arg7;
		default:
			// Beyond Arg7, eight is subtracted and null returned; index 10 becomes 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0003()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Runs the base setup before creating the eight argument references.
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Indexes 0 to 4 map to persistent, updateOrder, EnabledField, Next and Method, and 5 to 12
	/// map to Arg0 to Arg7. Anything else throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => this.Next, 
		4 => this.Method, 
		5 => this.Arg0, 
		6 => this.Arg1, 
		7 => this.Arg2, 
		8 => this.Arg3, 
		9 => this.Arg4, 
		10 => this.Arg5, 
		11 => this.Arg6, 
		12 => this.Arg7, 
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Builds the data-model object itself, separate from the runtime node that Instantiate makes.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
