/*
 * Wraps the runtime AssetLoadProgress<A> node as an engine-side component. It holds two input
 * references, Tracker and User, and two outputs, DownloadProgress and LoadState, and it creates or
 * adopts exactly one runtime node instance. Instantiate or AssociateInstanceInternal sets
 * TypedNodeInstance, and ClearInstance empties it so that Instantiate may run again. Inputs and
 * outputs are found by position through GetInputInternal and GetOutputInternal, which let the base
 * class claim the lower indices first. Every sync member can also be reached by a fixed index
 * through GetSyncMember.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Data;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
[Grouping("Engine.AssetLoadProgress")]
[GenericTypes(GenericTypesAttribute.Group.Assets)]
public class AssetLoadProgress<A> : VoidNode<FrooxEngineContext> where A : class, IAsset
{
	public SyncRef<INodeObjectOutput<UsersAssetLoadProgress<A>>> Tracker;

	public SyncRef<INodeObjectOutput<User>> User;

	public NodeObjectOutput<float?> DownloadProgress;

	public NodeValueOutput<AssetLoadState> LoadState;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AssetLoadProgress<A>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AssetLoadProgress<A> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed per wrapper, so a second call without ClearInstance in
		// between throws instead of replacing the instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AssetLoadProgress<A> assetLoadProgress = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AssetLoadProgress<A>();
		TypedNodeInstance = assetLoadProgress;
		// The cast uses as, so a caller asking for an N that the runtime node does not derive from
		// gets null, while TypedNodeInstance is still set.
		return assetLoadProgress as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// An existing runtime node of this type or a subclass is adopted and replaces any current
		// instance; a null node or any other node type ends in ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AssetLoadProgress<A> assetLoadProgress = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AssetLoadProgress<A>;
		if (assetLoadProgress != null)
		{
			TypedNodeInstance = assetLoadProgress;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AssetLoadProgress<A>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The +2 must match the two cases handled in GetInputInternal, and the output count below must
	// likewise match GetOutputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The index arrives already reduced by the base's inputs. For example, index 1 here yields
		// User, while index 5 misses, is lowered by this node's two inputs to 3, and the null
		// result tells a derived caller to keep searching with that remainder.
		switch (index)
		{
		case 0:
			return Tracker;
		case 1:
			return User;
		default:
			index -= 2;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return DownloadProgress;
		case 1:
			return LoadState;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "AssetLoadProgress";

	public static AssetLoadProgress<A> __New()
	{
		return new AssetLoadProgress<A>();
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Tracker = new SyncRef<INodeObjectOutput<UsersAssetLoadProgress<A>>>();
		User = new SyncRef<INodeObjectOutput<User>>();
		DownloadProgress = new NodeObjectOutput<float?>();
		LoadState = new NodeValueOutput<AssetLoadState>();
	}

	// The layout is fixed: indices 0 to 2 are the inherited members and 3 to 6 are this node's own
	// fields in declaration order. Any other index throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Tracker;
		case 4: return User;
		case 5: return DownloadProgress;
		case 6: return LoadState;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
