/*
 * Links a node whose value type is short2 to two references, X and Y, each aimed at an Int16 value
 * output. InitializeSyncMembers creates both references. GetInputInternal offers them only when
 * the base call returns null, and GetSyncMember places them after three inherited members.
 * Instantiate or AssociateInstanceInternal binds one runtime node of the same name from the
 * ProtoFlux.Runtimes namespace, and it stays held until ClearInstance runs.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Pack2")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing")]
public class Pack_Short2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.short2>
{
	// Fields
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> X;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>> Y;

	// Properties
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short2);
	/// <summary>
	/// Changed only by Instantiate, AssociateInstanceInternal and ClearInstance; NodeInstance
	/// returns it and is null while nothing is bound.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short2 TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	// Methods
	public override N Instantiate<N>()
	{
		// Only one runtime node may be created per binding, so ClearInstance must run before a
		// second Instantiate.
		if (this.TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short2();
		this.TypedNodeInstance = typedNodeInstance;
		// Because the cast uses as, an N that the runtime type cannot convert to yields null, yet
		// the new node stays stored.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short2 typedNodeInstance)
		{
			this.TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short2).ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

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
		// Neither case matched, so the two inputs owned here are subtracted; for example, an index
		// of 5 leaves as 3 along with null.
		index -= 2;
		return null;
	}

	public override string NodeName => "Pack xy";

	public Pack_Short2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.X = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
		this.Y = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Int16>>();
	}

	/// <summary>
	/// Slots 0 to 2 are inherited members and 3 and 4 are X and Y; 5 or any negative index throws.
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
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Short2();
	}
}
