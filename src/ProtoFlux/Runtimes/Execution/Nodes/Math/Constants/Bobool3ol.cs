/*
 * Wraps an input-free runtime node that yields a bobool3ol value. It also customises its own
 * display: a fixed width, a content panel with a minimum height, overview mode forced on, and a
 * name coloured letter by letter. Its lifecycle methods create or attach one runtime node and
 * release it in ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;
// ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Bobool3ol
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
public class Bobool3ol : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bobool3ol>
{
	// Overrides the node's width with a fixed value rather than leaving the base class to size it.
	public override float? OverrideWidth => 420f;
	// The style is pushed before MinHeight changes, so the height applies only to the panel added
	// here. NestOut leaves the panel so later UI is not placed inside it, and PopStyle restores
	// the earlier style.
	public override void BuildContentUI(ProtoFluxNodeVisual visual, global::FrooxEngine.UIX.UIBuilder ui)
	{
		base.BuildContentUI(visual, ui);
		ui.PushStyle();
		ui.Style.MinHeight = 69f;
		ui.Panel();
		ui.NestOut();
		ui.PopStyle();
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Bobool3ol);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Bobool3ol TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Only one runtime instance may exist at a time; calling this again without ClearInstance
	// throws InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Bobool3ol bobool3ol = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Bobool3ol();
		TypedNodeInstance = bobool3ol;
		return bobool3ol as N;
	}
	// Binds an already built runtime node; a mismatched node type throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Bobool3ol typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Bobool3ol));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override bool? OverrideOverviewMode => true;
	// Each letter has its own rich-text colour tag, so the label renders in several colours;
	// removing a tag changes the colour of the letters that follow it.
	public override string NodeName => "<color=red>b<color=orange>o<color=yellow>b<color=lime>o<color=cyan>o<color=blue>l<color=purple>3<color=magenta>o<color=red>l";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
	// There are no inputs of its own, so only the three inherited members exist, at indices 0 to
	// 2; anything else throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static Bobool3ol __New()
	{
		return new Bobool3ol();
	}
}
