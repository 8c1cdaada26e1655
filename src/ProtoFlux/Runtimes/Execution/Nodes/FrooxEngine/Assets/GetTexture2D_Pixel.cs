/*
 * Describes a node that returns a colorX from a Texture2D input, an int2 position and an int mip
 * level, and creates or binds its runtime node. Inputs are reached by a flat index that the base
 * class resolves first. NodeName supplies the spaced display label. GetSyncMember places the three
 * inputs after the inherited persistent, updateOrder and EnabledField.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Strings;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
public class GetTexture2D_Pixel : ValueFunctionNode<FrooxEngineContext, colorX>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetTexture2D_Pixel);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetTexture2D_Pixel TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Input 0, referring to a Texture2D output of another node.
	public SyncRef<INodeObjectOutput<Texture2D>> Texture;

	// Input 1, a two-component integer position.
	public SyncRef<INodeValueOutput<int2>> Position;

	// Input 2, the int mip level. All three are references rather than stored values.
	public SyncRef<INodeValueOutput<int>> MipLevel;

	// Throws on a second call while an instance is held. The `as N` cast returns null if N is
	// incompatible.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetTexture2D_Pixel typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetTexture2D_Pixel();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this runtime type can be bound. Any other node throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetTexture2D_Pixel typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.GetTexture2D_Pixel)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	// Base inputs come first. A null from the base means the index now counts this class's inputs.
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
			return Texture;
		case 1:
			return Position;
		case 2:
			return MipLevel;
		default:
			// Index 3 or higher here means none of this class's inputs match, so it drops by 3
			// (for example 5 becomes 2) and null is returned.
			index -= 3;
			break;
		}
		return null;
	}

	// Display label that overrides the default name.
	public override string NodeName => "Get Texture 2D Pixel";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Texture = new SyncRef<INodeObjectOutput<Texture2D>>();
		Position = new SyncRef<INodeValueOutput<int2>>();
		MipLevel = new SyncRef<INodeValueOutput<int>>();
	}

	// Sync member 3 is Texture, 4 is Position and 5 is MipLevel. Other indices throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Texture, 
			4 => Position, 
			5 => MipLevel, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static GetTexture2D_Pixel __New()
	{
		return new GetTexture2D_Pixel();
	}
}
