/*
 * Links a node whose value type is uint2 to two references, X and Y, each aimed at a UInt32 value
 * output. InitializeSyncMembers creates them. GetInputInternal serves them only when the base
 * returns null, and GetSyncMember puts them at slots 3 and 4. A single runtime node of the same
 * name from ProtoFlux.Runtimes is bound by Instantiate or AssociateInstanceInternal and released
 * by ClearInstance.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Pack2")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Pack_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.uint2>
{
	// Fields
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>> X;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>> Y;

	// Properties
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint2);
	/// <summary>
	/// Written only by the binding methods in this class; NodeInstance exposes it as a plain INode.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint2 TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	// Methods
	public override N Instantiate<N>()
	{
		// A bound instance blocks another creation until ClearInstance sets this back to null.
		if (this.TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint2();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only the runtime Pack_Uint2 type or a subclass binds; anything else, or null, raises
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint2 typedNodeInstance)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint2).ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Two more than the base count, matching the X and Y cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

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
		}
		// An index beyond Y loses the two inputs owned here; for example, 3 becomes 1 and null is
		// returned.
		index -= 2;
		return null;
	}

	public override string NodeName => "Pack xy";

	public Pack_Uint2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.X = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>>();
		this.Y = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.UInt32>>();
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
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Static factory that only runs the parameterless constructor; no runtime node is bound until
	/// Instantiate or AssociateInstanceInternal runs.
	/// </summary>
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Uint2();
	}
}
