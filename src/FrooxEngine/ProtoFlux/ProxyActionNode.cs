/*
 * Abstract action-node base that pairs a node running in a FrooxEngineContext with a proxy type P,
 * which must have a public parameterless constructor. NodeType reports this base type for the
 * given C and P, and InitializeSyncMembers adds nothing of its own.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux" })]
public abstract class ProxyActionNode<C, P> : ActionNode<C>, IProtoFluxEngineProxyNode, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<IProtoFluxEngineProxyNode>, IExecutionNode, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IExecutionNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>, IMappableNode, IProtoFluxNode<IMappableNode> where C : FrooxEngineContext where P : ProtoFluxEngineProxy, new()
{
	public override Type NodeType
	{
		get
		{
			return typeof(ProxyActionNode<C, P>);
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}
