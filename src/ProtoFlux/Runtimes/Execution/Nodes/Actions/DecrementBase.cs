/*
 * Declares an abstract write node over unmanaged T that adds no members of its own. It only
 * reports the runtime DecrementBase<C, T> type and sets up the inherited sync members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[GenericTypes(GenericTypesAttribute.Group.Struct)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public abstract class DecrementBase<C, T> : WriteBase<C, T> where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DecrementBase<C, T>);

	protected DecrementBase()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}
