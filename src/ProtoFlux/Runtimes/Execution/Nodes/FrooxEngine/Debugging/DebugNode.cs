/*
 * Abstract base for the debug drawing wrappers. It reports the abstract runtime DebugNode as its
 * type and adds no sync members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Debug" })]
public abstract class DebugNode : ActionFlowNode<FrooxEngineContext>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugNode);

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}
