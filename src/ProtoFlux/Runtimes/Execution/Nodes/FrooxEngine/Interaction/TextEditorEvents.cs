/*
 * Exposes a runtime text-editor event node as a synced component built on VoidNode. It adds one
 * global reference, Editor, pointing at a proxy for a TextEditor, and four impulses:
 * EditingStarted, EditingChanged, EditingFinished and SubmitPressed. Impulse and global-reference
 * lookups each defer to the base class first, then number this class's entries from zero in field
 * order. One runtime instance is held, set by Instantiate or AssociateInstanceInternal and
 * released by ClearInstance.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Attributes;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/UI" })]
public class TextEditorEvents : VoidNode<FrooxEngineContext>
{
	// Global reference 0 of this class and sync member 3; it holds an IGlobalValueProxy, not the
	// editor.
	public global::FrooxEngine.SyncRef<IGlobalValueProxy<global::FrooxEngine.TextEditor>> Editor;

	// Impulse 0; the three impulse fields that follow are 1, 2 and 3, in declaration order.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> EditingStarted;

	public global::FrooxEngine.SyncRef<ISyncNodeOperation> EditingChanged;

	public global::FrooxEngine.SyncRef<ISyncNodeOperation> EditingFinished;

	public global::FrooxEngine.SyncRef<ISyncNodeOperation> SubmitPressed;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TextEditorEvents);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TextEditorEvents TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held instance blocks re-creation until ClearInstance sets it back to null.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TextEditorEvents textEditorEvents = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TextEditorEvents();
		TypedNodeInstance = textEditorEvents;
		return textEditorEvents as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this runtime node type or a subclass is adopted; any other node or null throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TextEditorEvents typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TextEditorEvents)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Four impulses and one global reference are added. Each count must match the cases in its
	// lookup method.
	public override int NodeImpulseCount => base.NodeImpulseCount + 4;

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// Example: index 2 after the base call returns EditingFinished; index 5 falls to the
		// default, becomes 1, and null is returned.
		switch (index)
		{
		case 0:
			return EditingStarted;
		case 1:
			return EditingChanged;
		case 2:
			return EditingFinished;
		case 3:
			return SubmitPressed;
		default:
			index -= 4;
			return null;
		}
	}

	protected override global::FrooxEngine.ISyncRef GetGlobalRefInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
		if (globalRefInternal != null)
		{
			return globalRefInternal;
		}
		// Editor is the single global reference here, so any other index is shifted down by one.
		if (index == 0)
		{
			return Editor;
		}
		index -= 1;
		return null;
	}

	public TextEditorEvents()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Editor = new global::FrooxEngine.SyncRef<IGlobalValueProxy<global::FrooxEngine.TextEditor>>();
		EditingStarted = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		EditingChanged = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		EditingFinished = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		SubmitPressed = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are inherited, 3 is Editor, and 4 to 7 are the impulses in the same order
		// as GetImpulseInternal. Index 8 or above throws.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Editor;
		case 4:
			return EditingStarted;
		case 5:
			return EditingChanged;
		case 6:
			return EditingFinished;
		case 7:
			return SubmitPressed;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	// Static factory that returns a component built by the empty constructor.
	public static TextEditorEvents __New()
	{
		return new TextEditorEvents();
	}
}
