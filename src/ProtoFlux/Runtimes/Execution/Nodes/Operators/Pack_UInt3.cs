/*
 * Links a node whose value type is uint3 to three references, X, Y and Z, each aimed at a UInt32
 * value output. InitializeSyncMembers creates the references that GetInputInternal returns as
 * inputs 0 to 2 once the base yields null. GetSyncMember returns them as slots 3 to 5. Instantiate
 * or AssociateInstanceInternal ties in one runtime node of the same name from ProtoFlux.Runtimes,
 * kept in TypedNodeInstance until ClearInstance.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Pack3")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Pack_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.uint3>
{
	// Fields
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>> X;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>> Y;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>> Z;

	// Properties
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint3);
	/// <summary>
	/// Null means no runtime node is bound; only Instantiate, AssociateInstanceInternal and
	/// ClearInstance write it.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint3 TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	// Methods
	public override N Instantiate<N>()
	{
		// Throws instead of replacing the bound node; call ClearInstance before instantiating
		// again.
		if (this.TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint3();
		this.TypedNodeInstance = typedNodeInstance;
		// The as cast returns null for an incompatible N, but the node created above stays bound.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint3 typedNodeInstance)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint3).ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Three more than the base count, one per component reference.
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
		// Past Z, three is subtracted for the inputs held here, so an index of 5 returns as 2
		// along with null.
		index -= 3;
		return null;
	}

	public override string NodeName => "Pack xyz";

	public Pack_Uint3()
	{
	}

	/// <summary>
	/// The base runs first; until X, Y and Z are created here, the getters that index them return
	/// null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.X = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>>();
		this.Y = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>>();
		this.Z = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>>();
	}

	/// <summary>
	/// Slots 0 to 2 are inherited and 3 to 5 are X, Y and Z; anything else throws.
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
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint3();
	}
}
