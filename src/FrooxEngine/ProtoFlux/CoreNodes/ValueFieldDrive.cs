/*
 * Field-drive node whose source is a value output of an unmanaged T, tagged with the engine
 * primitives-and-enums generic group. It adds Value as one input, and legacy Source data loads
 * into it. It manages a single runtime ValueFieldDrive<T> from the FrooxEngine.ProtoFlux.CoreNodes
 * namespace through Instantiate, AssociateInstanceInternal and ClearInstance.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class ValueFieldDrive<T> : FieldDriveBase<T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> Value;

	protected override void LoadSource(DataTreeNode node, LoadControl loadControl)
	{
		Value.Load(node, loadControl);
	}

	public override Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldDrive<T>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldDrive<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// This throws until ClearInstance resets the instance, so only one runtime node is
			// held at a time.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldDrive<T> valueFieldDrive = new global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldDrive<T>();
		TypedNodeInstance = valueFieldDrive;
		// Null if N is not compatible with the runtime node type.
		return valueFieldDrive as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldDrive<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A null or differently typed node throws.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ValueFieldDrive<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return Value;
		}
		index--;
		// A miss lowers index by one so a derived override counts from its own first input.
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<T>>();
	}

	// Value follows the three common members at index 3.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Value;
		default:
			// Any index past 3 throws, so a subclass that adds sync members must override this
			// too.
			throw new ArgumentOutOfRangeException();
		}
	}
}
