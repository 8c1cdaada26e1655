/*
 * Gives a seven-argument async method proxy node, whose method is a Func over T0 to T6 returning a
 * Task, its data-model members. TypedNodeInstance ties this object to a single runtime node. That
 * node is either built by Instantiate or attached by AssociateInstanceInternal, and ClearInstance
 * releases it. The argument references are indexed after the base class's own members, both as
 * node inputs and as sync members, so counts and switches must grow together when an argument is
 * added.
 */
using System;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ExtendedValue)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	/// <summary>
	/// T0 and T1 may be any type and link to object outputs. T2 to T6 are unmanaged and link to
	/// value outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Reports the runtime node's type, a same-named class in FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node once. The caller gets it back cast to N, or null if the cast fails.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			// Reached when a node is already held; ClearInstance must run first.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>();
		this.TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a runtime node of exactly this generic shape is accepted; anything else throws
		// below and leaves TypedNodeInstance unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>));
	}

	/// <summary>
	/// Dropping the reference lets Instantiate or AssociateInstanceInternal succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven argument inputs on top of the base class's count, one per case in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Here index 0 means Arg0 and 6 means Arg6.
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
		default:
			// No argument matched, so seven is taken off and null is returned; an index of 9
			// leaves 2.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0003()
	{
	}

	/// <summary>
	/// Base members are set up first, then one empty reference per argument.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	/// <summary>
	/// The fixed order is persistent, updateOrder, EnabledField, Next, Method, then Arg0 to Arg6 at
	/// 5 to 11. Other indexes throw.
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
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Returns a new data-model object, not a runtime node.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4, T5, T6>();
	}
}
