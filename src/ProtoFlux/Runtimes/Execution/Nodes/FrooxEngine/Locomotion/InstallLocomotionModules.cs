/*
 * Wraps a runtime flow node that installs locomotion modules, taking a root Slot, a target User
 * and a ClearExisting flag as inputs. As an action flow node it inherits a Next continuation,
 * which appears among its sync members before the three inputs. The runtime node is bound once
 * through Instantiate or AssociateInstanceInternal and released by ClearInstance.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Locomotion" })]
public class InstallLocomotionModules : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<Slot>> ModulesRoot;

	public SyncRef<INodeObjectOutput<User>> TargetUser;

	// Boolean input taken from an upstream value output rather than an object output, since bool
	// is a value type.
	public SyncRef<INodeValueOutput<bool>> ClearExisting;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.InstallLocomotionModules);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.InstallLocomotionModules TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.InstallLocomotionModules installLocomotionModules = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.InstallLocomotionModules();
		TypedNodeInstance = installLocomotionModules;
		return installLocomotionModules as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.InstallLocomotionModules typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.InstallLocomotionModules));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three must match the three cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// The local order after the base inputs is ModulesRoot, TargetUser, ClearExisting. Example
	// with no base inputs: index 1 returns TargetUser, while index 5 returns null and leaves index
	// at 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return ModulesRoot;
		case 1:
			return TargetUser;
		case 2:
			return ClearExisting;
		default:
			index -= 3;
			return null;
		}
	}

	public InstallLocomotionModules()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		ModulesRoot = new SyncRef<INodeObjectOutput<Slot>>();
		TargetUser = new SyncRef<INodeObjectOutput<User>>();
		ClearExisting = new SyncRef<INodeValueOutput<bool>>();
	}

	// Index 3 is the inherited Next, so the declared inputs start at 4; out-of-range indexes
	// throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => ModulesRoot, 
			5 => TargetUser, 
			6 => ClearExisting, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static InstallLocomotionModules __New()
	{
		return new InstallLocomotionModules();
	}
}
