/*
 * Abstract function-node base producing an object result of type T, paired with a proxy type P
 * that needs a public parameterless constructor. NodeType reports this base type for the given C,
 * P and T, and InitializeSyncMembers adds no members of its own.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux" })]
public abstract class ProxyObjectFunctionNode<C, P, T> : ObjectFunctionNode<C, T>, IProtoFluxEngineProxyNode, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<IProtoFluxEngineProxyNode>, IExecutionNode, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IExecutionNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>, IMappableNode, IProtoFluxNode<IMappableNode> where C : FrooxEngineContext where P : ProtoFluxEngineProxy, new()
{
	public override Type NodeType
	{
		get
		{
			return typeof(ProxyObjectFunctionNode<C, P, T>);
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}
