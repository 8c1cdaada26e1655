/*
 * Defines the data-model half of a three-argument async method proxy node whose method is a Func
 * over T0 to T2 returning a Task. A single runtime node lives in TypedNodeInstance, set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. The three argument
 * references are numbered after the base class's entries.
 */
using System;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ExtendedValue)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_0004<T0, T1, T2> : DataModelAsyncMethodProxy<Func<T0, T1, T2, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged
{
	/// <summary>
	/// T0 and T1 are unmanaged value-output links, and T2 is an object-output link of any type.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	/// <summary>
	/// Refers to the same-named runtime class in FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Prevents building a second node while one is held.
		if (this.TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2>();
		this.TypedNodeInstance = instance;
		// An N the node does not convert to yields null, with the node still kept.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this exact runtime type is accepted; otherwise the exception below leaves the
		// current instance untouched.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2>));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Three inputs, matching the three cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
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
		default:
			// For example, an index of 5 matches nothing, drops to 2 and returns null.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0004()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members must exist before the argument references are added.
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
	}

	/// <summary>
	/// Arg0 to Arg2 follow the five base members at 5 to 7. Any other index throws.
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
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Creates this data-model class rather than a runtime node.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2>();
	}
}
