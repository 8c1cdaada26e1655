/*
 * Shared base for nodes that attach an asset provider of type A. It declares the URL, Target and
 * GetExisting inputs and the AttachedProvider output, and exposes them by position through the
 * input, output and sync-member lookups. It is abstract and holds no runtime node instance itself.
 * Each concrete subclass fixes A and supplies Instantiate, AssociateInstanceInternal and
 * ClearInstance.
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
public abstract class AttachAsset<A> : ActionBreakableFlowNode<FrooxEngineContext> where A : class, IAssetProvider
{
	public SyncRef<INodeObjectOutput<Uri>> URL;

	public SyncRef<INodeObjectOutput<Slot>> Target;

	public SyncRef<INodeValueOutput<bool>> GetExisting;

	public NodeObjectOutput<A> AttachedProvider;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachAsset<A>);

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return URL;
		case 1:
			return Target;
		case 2:
			return GetExisting;
		default:
			// Three inputs are consumed here, so a miss such as index 4 leaves as 1 with a null
			// result.
			index -= 3;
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
		// There is a single output, so only index 0 matches; any other index is reduced by one and
		// passed on as null, so 2 becomes 1.
		if (index == 0)
		{
			return AttachedProvider;
		}
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		URL = new SyncRef<INodeObjectOutput<Uri>>();
		Target = new SyncRef<INodeObjectOutput<Slot>>();
		GetExisting = new SyncRef<INodeValueOutput<bool>>();
		AttachedProvider = new NodeObjectOutput<A>();
	}

	// Index 3 is the inherited Next reference, so this node's own members start at 4. No subclass
	// shown overrides this method, so each of them keeps this eight-slot layout.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return URL;
		case 5: return Target;
		case 6: return GetExisting;
		case 7: return AttachedProvider;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
