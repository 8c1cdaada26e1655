/*
 * Field-drive node whose source is an object output of type T, paired with the runtime node of the
 * same name in the FrooxEngine.ProtoFlux.CoreNodes namespace. Instantiate creates that runtime
 * node once, and AssociateInstanceInternal binds an existing one. ClearInstance drops it so
 * Instantiate can run again. Value is the one input this class adds, and legacy Source data loads
 * into it.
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
public class ObjectFieldDrive<T> : FieldDriveBase<T>
{
	public SyncRef<INodeObjectOutput<T>> Value;

	protected override void LoadSource(DataTreeNode node, LoadControl loadControl)
	{
		Value.Load(node, loadControl);
	}

	public override Type NodeType
	{
		get
		{
			// global:: is needed because the unqualified name would resolve to this class itself.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldDrive<T>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldDrive<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second call without ClearInstance in between throws.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldDrive<T> objectFieldDrive = new global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldDrive<T>();
		TypedNodeInstance = objectFieldDrive;
		// Yields null if N is not a type the runtime node converts to.
		return objectFieldDrive as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldDrive<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A null or differently typed node throws.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectFieldDrive<T>));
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
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeObjectOutput<T>>();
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
			throw new ArgumentOutOfRangeException();
		}
	}
}
