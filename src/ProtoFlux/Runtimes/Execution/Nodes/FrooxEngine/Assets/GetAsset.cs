/*
 * Describes a generic node with one input, a provider of assets of type A, and output of type A.
 * It creates or binds the runtime node of the same generic argument. The single input is found by
 * index after the base class's inputs, and GetSyncMember lists it after the three inherited
 * members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

/// <summary>
/// A must be a reference type implementing IAsset. The runtime node uses the same A, so each closed
/// type has its own runtime counterpart.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
public class GetAsset<A> : ObjectFunctionNode<FrooxEngineContext, A> where A : class, IAsset
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetAsset<A>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetAsset<A> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The only input. It refers to another node's output of IAssetProvider<A>.
	public SyncRef<INodeObjectOutput<IAssetProvider<A>>> Provider;

	// Throws when an instance already exists. Otherwise it builds GetAsset<A> with the same A and
	// casts it to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetAsset<A> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetAsset<A>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match needs the exact generic argument: a GetAsset built for another asset
		// type is rejected.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetAsset<A> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetAsset<A>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Provider;
		}
		// No match here, so one is subtracted: index 2 becomes 1 for any layer that continues the
		// count.
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Provider = new SyncRef<INodeObjectOutput<IAssetProvider<A>>>();
	}

	// Index 3 is Provider. Everything past it throws, because this class adds no other sync
	// members.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Provider, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static GetAsset<A> __New()
	{
		return new GetAsset<A>();
	}
}
