/*
 * Abstract base for nodes with no value result, paired with a proxy type P that needs a public
 * parameterless constructor; FieldDriveBase, FieldHookBase and ReferenceDrive build on it.
 * NodeType reports this base type for C and P, and InitializeSyncMembers adds nothing.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux" })]
public abstract class ProxyVoidNode<C, P> : VoidNode<C>, IProtoFluxEngineProxyNode, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<IProtoFluxEngineProxyNode>, IExecutionNode, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IExecutionNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>, IMappableNode, IProtoFluxNode<IMappableNode> where C : FrooxEngineContext where P : ProtoFluxEngineProxy, new()
{
	public override Type NodeType
	{
		get
		{
			return typeof(ProxyVoidNode<C, P>);
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}
