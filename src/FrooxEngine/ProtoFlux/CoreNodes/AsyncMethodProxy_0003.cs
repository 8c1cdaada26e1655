/*
 * Carries the data-model state for a five-argument async method proxy node whose method is a Func
 * over T0 to T4 returning a Task. TypedNodeInstance keeps one runtime node, created by Instantiate
 * or bound by AssociateInstanceInternal, and ClearInstance releases it. The argument references
 * come after the base class's entries in both the input numbering and the sync member table.
 */
using System;
using FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ExtendedValue)]
[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class AsyncMethodProxy_0003<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>>
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
{
	/// <summary>
	/// T0 and T1 arrive from object outputs and T2 to T4 from value outputs, so only the latter
	/// must be unmanaged.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	/// <summary>
	/// Points at the same-named runtime class in FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node already exists, so the existing one is never silently replaced.
		if (this.TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4>();
		this.TypedNodeInstance = instance;
		// Returns null for an N the node does not convert to, while still keeping the node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}
		// The message names the expected runtime type; TypedNodeInstance is left as it was.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		// Makes room for a later Instantiate or AssociateInstanceInternal.
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Five extra inputs, matching cases 0 to 4 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take precedence; only a null result falls through to the arguments.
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
		default:
			// An index of 7 finds no argument, becomes 2 and yields null.
			index -= 5;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0003()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Argument references are created only after the base members exist.
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	}

	/// <summary>
	/// Arg0 to Arg4 sit at 5 to 9 after the five base members. Other indexes throw.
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
		_ => throw new global::System.ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Produces a new instance of this data-model class.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3, T4>();
	}
}
