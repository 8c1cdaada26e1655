/*
 * Supplies the data-model inputs for a four-argument async method proxy node whose method is a
 * Func over T0 to T3 returning a Task. Here the object-typed argument is the third one. One
 * runtime node is kept in TypedNodeInstance: it is created by Instantiate, bound by
 * AssociateInstanceInternal and dropped by ClearInstance. Argument references follow the base
 * class's entries in both input and sync member indexing.
 */
using System;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ExtendedValue)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_0004<T0, T1, T2, T3> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged
{
	/// <summary>
	/// T0, T1 and T3 are unmanaged and link to value outputs, while T2 links to an object output
	/// and has no constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// The runtime node type is the same-named class in FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held node blocks a second Instantiate until ClearInstance runs.
		if (this.TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3>();
		this.TypedNodeInstance = instance;
		// Null comes back if N does not fit the node, though the node stays stored.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any other node type throws below, keeping the previous instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Four inputs, one per argument case.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base class, index 0 is Arg0 and 3 is Arg3.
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
		default:
			// An index of 6 misses every case, is reduced to 2 and null is returned.
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0004()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	}

	/// <summary>
	/// Base members occupy 0 to 4 and Arg0 to Arg3 occupy 5 to 8. Other values throw
	/// ArgumentOutOfRangeException.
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
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Makes the data-model object, not the runtime node.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3>();
	}
}
