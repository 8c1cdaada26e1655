/*
 * Abstract function-node base producing an unmanaged value of type T, tagged with the engine
 * primitives-and-enums generic group and paired with a proxy type P that needs a public
 * parameterless constructor. NodeType reports this base type for the given C, P and T, and
 * InitializeSyncMembers adds no members.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public abstract class ProxyValueFunctionNode<C, P, T> : ValueFunctionNode<C, T>, IProtoFluxEngineProxyNode, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<IProtoFluxEngineProxyNode>, IExecutionNode, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IExecutionNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>, IMappableNode, IProtoFluxNode<IMappableNode> where C : FrooxEngineContext where P : ProtoFluxEngineProxy, new() where T : unmanaged
{
	public override Type NodeType
	{
		get
		{
			return typeof(ProxyValueFunctionNode<C, P, T>);
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}
