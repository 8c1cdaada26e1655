/*
 * Links a node whose value type is short3 to three references, X, Y and Z, each aimed at an Int16
 * value output. InitializeSyncMembers creates them. GetInputInternal serves them as inputs 0 to 2
 * once the base call returns null, and GetSyncMember places them after the inherited persistent,
 * updateOrder and EnabledField members. One runtime node of the same name from the
 * ProtoFlux.Runtimes namespace is bound through Instantiate or AssociateInstanceInternal and
 * released by ClearInstance.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Pack3")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Pack_Short3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.short3>
{
	// Fields
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> X;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> Y;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> Z;

	// Properties
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short3);
	/// <summary>
	/// Holds the bound runtime node; outside code can read it but only this class can change it.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short3 TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	// Methods
	public override N Instantiate<N>()
	{
		// Refuses to replace an existing binding; ClearInstance resets the field so this check
		// passes again.
		if (this.TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short3();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts the matching runtime type or a subclass; any other node, null included, throws
		// and leaves TypedNodeInstance as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short3 typedNodeInstance)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short3).ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Three more than the base count, matching the X, Y and Z cases below.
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
			return this.X;
		case 1:
			return this.Y;
		case 2:
			return this.Z;
		}
		// Past Z, the three inputs owned here are subtracted, so an index of 4 comes back as 1
		// with null.
		index -= 3;
		return null;
	}

	public override string NodeName => "Pack xyz";

	public Pack_Short3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.X = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
		this.Y = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
		this.Z = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
	}

	/// <summary>
	/// Members 3 to 5 follow the three inherited ones, and index 6 or above throws.
	/// </summary>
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
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short3();
	}
}
