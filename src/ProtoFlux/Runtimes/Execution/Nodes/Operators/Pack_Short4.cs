/*
 * Links a node whose value type is short4 to four references, X, Y, Z and W, each aimed at an
 * Int16 value output. InitializeSyncMembers creates the four references. GetInputInternal hands
 * them out as inputs 0 to 3 after the base has had its turn, and GetSyncMember lists them after
 * three inherited members. Instantiate creates, or AssociateInstanceInternal accepts, a runtime
 * node of the same name from ProtoFlux.Runtimes, and ClearInstance drops it.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Pack4")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Pack_Short4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.short4>
{
	// Fields
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> X;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> Y;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> Z;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> W;

	// Properties
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short4);
	/// <summary>
	/// Stays null until Instantiate or AssociateInstanceInternal sets it, and ClearInstance returns
	/// it to null.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short4 TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	// Methods
	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already bound, so each binding gets exactly one new
		// instance.
		if (this.TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short4();
		this.TypedNodeInstance = typedNodeInstance;
		// With as, an N that does not match the runtime type gives null, while TypedNodeInstance
		// still keeps the created node.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short4 typedNodeInstance)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short4).ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Four more than the base count, one for each of X, Y, Z and W.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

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
			return this.X;
		case 1:
			return this.Y;
		case 2:
			return this.Z;
		case 3:
			return this.W;
		}
		// Nothing matched, so the four inputs held here are subtracted; an index of 6 leaves as 2
		// with null.
		index -= 4;
		return null;
	}

	public override string NodeName => "Pack xyzw";

	public Pack_Short4()
	{
	}

	/// <summary>
	/// Base members are set up first; X through W stay null until this runs, so GetInputInternal
	/// and GetSyncMember would return null for them before that.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.X = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
		this.Y = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
		this.Z = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
		this.W = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return this.persistent;
		case 1:
			return this.updateOrder;
		case 2:
			return this.EnabledField;
		case 3:
			return this.X;
		case 4:
			return this.Y;
		case 5:
			return this.Z;
		case 6:
			return this.W;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short4();
	}
}
