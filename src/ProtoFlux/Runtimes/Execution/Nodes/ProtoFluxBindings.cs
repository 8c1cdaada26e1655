/*
 * Defines the engine-side wrappers for relay and local-storage ProtoFlux nodes. Each wrapper is a
 * synced component paired with at most one runtime node of the matching type. That runtime node is
 * either created by Instantiate or attached by AssociateInstanceInternal, and ClearInstance
 * detaches it. The relay wrappers are narrow nodes with no body. When one is destroyed while its
 * source is connected, it first points every input or impulse in its group that targeted it at
 * that source, so the chain through it stays connected. The local nodes use StorageNodeHelper to
 * show an editor for their slot's name. GetSyncMember returns persistent, updateOrder and
 * EnabledField at indices 0 to 2, followed by any node-specific reference.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

/// <summary>
/// Value relay for unmanaged T. It holds a single reference to an upstream value output and has no
/// body of its own. Its only visible part is a 32-wide node with no labels, header or footer.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueWithEnum)]
[Grouping("Core.Relay")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
public class ValueRelay<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	/// <summary>
	/// Upstream value output that this relay forwards. When the relay is destroyed, this target is
	/// handed to every input that pointed at the relay.
	/// </summary>
	public SyncRef<INodeValueOutput<T>> Input;

	public override float? OverrideWidth => 32f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => true;

	public override bool? OverrideOverviewMode => false;

	/// <summary>
	/// Left empty on purpose: a relay has no body controls, only its connection.
	/// </summary>
	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	/// <summary>
	/// Rewiring happens only when both a source is connected and the node belongs to a group. For
	/// example, with A -&gt; Relay -&gt; B, B's input that targeted the relay is set to A, so the
	/// link becomes A -&gt; B. If there is no source, downstream inputs are left as they are. The
	/// rewiring runs before base.OnDestroying.
	/// </summary>
	protected override void OnDestroying()
	{
		if (Input.Target != null && base.Group != null)
		{
			foreach (ProtoFluxNode item in base.Group.Nodes)
			{
				// Every input of every node in the group is checked, so several consumers of this
				// relay are all redirected.
				foreach (ISyncRef input in item.AllInputs)
				{
					if (input.Target == this)
					{
						input.Target = Input.Target;
					}
				}
			}
		}
		base.OnDestroying();
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueRelay<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueRelay<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Enforces one runtime node per wrapper: a second call throws until ClearInstance resets
	/// TypedNodeInstance. The new node is stored before the cast to N. If N does not match, the
	/// caller gets null but the instance stays set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueRelay<T> valueRelay = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueRelay<T>());
		return valueRelay as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. A node of the wrong type throws and
	/// leaves any earlier instance untouched.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueRelay<T> valueRelay)
		{
			TypedNodeInstance = valueRelay;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueRelay<T>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// One input is added on top of whatever the base class declares, and GetInputInternal must
	/// agree with this count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Indices are resolved base-first. If the base does not claim the index, a remaining 0 means
	/// Input. Any other value is reduced by one, the single input this level adds, and null is
	/// returned. For example, a remaining index of 2 leaves as 1.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Input;
		}
		index--;
		return null;
	}

	public override string NodeName => "Relay";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Input is null until this runs, so OnDestroying, GetInputInternal and GetSyncMember all
		// rely on the members having been initialized first.
		Input = new SyncRef<INodeValueOutput<T>>();
	}

	/// <summary>
	/// Fixed member order: the three Component members, then Input at 3. Any other index throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => ((Component)this).persistent, 
			1 => ((Component)this).updateOrder, 
			2 => ((Component)this).EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Parameterless factory that returns a new wrapper, with no runtime node attached yet.
	/// </summary>
	public static ValueRelay<T> __New()
	{
		return new ValueRelay<T>();
	}
}

/// <summary>
/// Counterpart of ValueRelay for T without the unmanaged constraint. It is wired through an object
/// output, and its sizing, rewiring and index layout are the same.
/// </summary>
[Grouping("Core.Relay")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
public class ObjectRelay<T> : ObjectFunctionNode<ExecutionContext, T>
{
	public SyncRef<INodeObjectOutput<T>> Input;

	public override float? OverrideWidth => 32f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => true;

	public override bool? OverrideOverviewMode => false;

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	/// <summary>
	/// Same rewiring as ValueRelay: inputs in the group that targeted this relay take over its
	/// Input target before base cleanup.
	/// </summary>
	protected override void OnDestroying()
	{
		if (Input.Target != null && base.Group != null)
		{
			foreach (ProtoFluxNode item in base.Group.Nodes)
			{
				foreach (ISyncRef input in item.AllInputs)
				{
					if (input.Target == this)
					{
						input.Target = Input.Target;
					}
				}
			}
		}
		base.OnDestroying();
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectRelay<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ObjectRelay<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ObjectRelay<T> objectRelay = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectRelay<T>());
		return objectRelay as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectRelay<T> objectRelay)
		{
			TypedNodeInstance = objectRelay;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectRelay<T>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Same base-first index resolution as ValueRelay. A remaining 0 is Input, and anything else is
	/// reduced by one and yields null.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Input;
		}
		index--;
		return null;
	}

	public override string NodeName => "Relay";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Input = new SyncRef<INodeObjectOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => ((Component)this).persistent, 
			1 => ((Component)this).updateOrder, 
			2 => ((Component)this).EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ObjectRelay<T> __New()
	{
		return new ObjectRelay<T>();
	}
}

/// <summary>
/// Relay for execution flow rather than values. It declares no reference of its own and uses the
/// inherited Next as its continuation.
/// </summary>
[Grouping("Core.ContinuationRelay")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
public class ContinuationRelay : ActionFlowNode<ExecutionContext>
{
	public override float? OverrideWidth => 32f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => true;

	public override bool? OverrideOverviewMode => false;

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	/// <summary>
	/// Redirects impulses instead of inputs. Each impulse in the group that targeted this node is
	/// pointed at Next's target, cast to IWorldElement, so flow skips over the removed relay.
	/// Nothing changes when Next is unconnected.
	/// </summary>
	protected override void OnDestroying()
	{
		if (Next.Target != null && base.Group != null)
		{
			foreach (ProtoFluxNode item in base.Group.Nodes)
			{
				foreach (ISyncRef allImpulse in item.AllImpulses)
				{
					if (allImpulse.Target == this)
					{
						allImpulse.Target = (IWorldElement)Next.Target;
					}
				}
			}
		}
		base.OnDestroying();
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ContinuationRelay);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ContinuationRelay TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same one-instance rule as the other wrappers: a repeat call throws until ClearInstance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ContinuationRelay continuationRelay = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ContinuationRelay());
		return continuationRelay as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ContinuationRelay continuationRelay)
		{
			TypedNodeInstance = continuationRelay;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ContinuationRelay)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Continuation Relay";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Index 3 is the inherited Next. No impulse count or extra input is added here.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => ((Component)this).persistent, 
			1 => ((Component)this).updateOrder, 
			2 => ((Component)this).EnabledField, 
			3 => Next, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ContinuationRelay __New()
	{
		return new ContinuationRelay();
	}
}

/// <summary>
/// Relay that forwards a synchronous call. OnTriggered is the operation it calls onward, and it is
/// also where callers are redirected when the relay is removed.
/// </summary>
[Grouping("Core.CallRelay")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
public class CallRelay : ActionNode<ExecutionContext>
{
	public SyncRef<ISyncNodeOperation> OnTriggered;

	public override float? OverrideWidth => 32f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => true;

	public override bool? OverrideOverviewMode => false;

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	/// <summary>
	/// Impulses in the group that targeted this relay are re-pointed at OnTriggered's target before
	/// base cleanup. Nothing happens if OnTriggered is unconnected or the node has no group.
	/// </summary>
	protected override void OnDestroying()
	{
		if (OnTriggered.Target != null && base.Group != null)
		{
			foreach (ProtoFluxNode item in base.Group.Nodes)
			{
				foreach (ISyncRef allImpulse in item.AllImpulses)
				{
					if (allImpulse.Target == this)
					{
						allImpulse.Target = (IWorldElement)OnTriggered.Target;
					}
				}
			}
		}
		base.OnDestroying();
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.CallRelay);

	public global::ProtoFlux.Runtimes.Execution.Nodes.CallRelay TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.CallRelay callRelay = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.CallRelay());
		return callRelay as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.CallRelay callRelay)
		{
			TypedNodeInstance = callRelay;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.CallRelay)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// One impulse is added beyond the base count, and it is resolved by GetImpulseInternal.
	/// </summary>
	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	/// <summary>
	/// Base impulses are resolved first. A remaining 0 is OnTriggered, and any other value is
	/// reduced by one and null is returned.
	/// </summary>
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return OnTriggered;
		}
		index--;
		return null;
	}

	public override string NodeName => "Call Relay";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// OnTriggered exists only after this runs, and the impulse lookup and GetSyncMember index
		// 3 both return it.
		OnTriggered = new SyncRef<ISyncNodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => ((Component)this).persistent, 
			1 => ((Component)this).updateOrder, 
			2 => ((Component)this).EnabledField, 
			3 => OnTriggered, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static CallRelay __New()
	{
		return new CallRelay();
	}
}

/// <summary>
/// Asynchronous version of CallRelay. Its OnTriggered is typed INodeOperation instead of
/// ISyncNodeOperation, and it uses the same rewiring and index layout.
/// </summary>
[Grouping("Core.CallRelay")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Core")]
public class AsyncCallRelay : AsyncActionNode<ExecutionContext>
{
	public SyncRef<INodeOperation> OnTriggered;

	public override float? OverrideWidth => 32f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => true;

	public override bool? OverrideOverviewMode => false;

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	/// <summary>
	/// Same impulse rewiring as CallRelay: callers that targeted this relay are sent to
	/// OnTriggered's target when it is destroyed.
	/// </summary>
	protected override void OnDestroying()
	{
		if (OnTriggered.Target != null && base.Group != null)
		{
			foreach (ProtoFluxNode item in base.Group.Nodes)
			{
				foreach (ISyncRef allImpulse in item.AllImpulses)
				{
					if (allImpulse.Target == this)
					{
						allImpulse.Target = (IWorldElement)OnTriggered.Target;
					}
				}
			}
		}
		base.OnDestroying();
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncCallRelay);

	public global::ProtoFlux.Runtimes.Execution.Nodes.AsyncCallRelay TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.AsyncCallRelay asyncCallRelay = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.AsyncCallRelay());
		return asyncCallRelay as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.AsyncCallRelay asyncCallRelay)
		{
			TypedNodeInstance = asyncCallRelay;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncCallRelay)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	/// <summary>
	/// Base impulses come first. A remaining 0 is OnTriggered, and anything else is decremented by
	/// one and yields null.
	/// </summary>
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return OnTriggered;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Relay";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTriggered = new SyncRef<INodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => ((Component)this).persistent, 
			1 => ((Component)this).updateOrder, 
			2 => ((Component)this).EnabledField, 
			3 => OnTriggered, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncCallRelay __New()
	{
		return new AsyncCallRelay();
	}
}

/// <summary>
/// Shared UI builder for the storage nodes in this file, used by both LocalValue and LocalObject.
/// </summary>
public static class StorageNodeHelper
{
	/// <summary>
	/// Builds a padded vertical layout holding one row 32 high. The row has a stretching editor for
	/// the slot's name, so editing it renames the node's slot.
	/// </summary>
	public static void GenerateUIForStorageNode(this ProtoFluxNode node, UIBuilder ui)
	{
		// PushStyle and PopStyle bracket the style changes, and the two NestOut calls close the
		// row and then the vertical layout in reverse order. Dropping either would leak style or
		// nesting into whatever the caller builds next.
		ui.PushStyle();
		// Suppression is on only while the vertical layout is created and is switched off before
		// the row, so only that outer layout is affected.
		ui.Style.SupressLayoutElement = true;
		ui.VerticalLayout(2f, 0f, 16f, 0f, 16f, Alignment.MiddleCenter, default(bool?), default(bool?));
		ui.Style.SupressLayoutElement = false;
		ui.Style.MinHeight = 32f;
		ui.HorizontalLayout(2f, 0f, default(Alignment?));
		// Width flex 1 lets the name editor fill the row's width.
		ui.Style.FlexibleWidth = 1f;
		UIBuilderEditors.PrimitiveMemberEditor(ui, (IField)((Component)node).Slot.Name_Field, (string)null, true, (string)null);
		ui.NestOut();
		ui.NestOut();
		ui.PopStyle();
	}
}

/// <summary>
/// Storage node for unmanaged T that also implements IVariable. It is wider than the relays at 256
/// and keeps its header and footer. Its body is the slot-name editor, and it has no sync members
/// beyond the Component ones.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ValueWithEnum)]
[Grouping("Core.Local")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Variables")]
public class LocalValue<T> : ValueFunctionNode<ExecutionContext, T>, IVariable<ExecutionContext, T>, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<IVariable<ExecutionContext, T>>, global::ProtoFlux.Core.INode, IProtoFluxNode<INode> where T : unmanaged
{
	public override float? OverrideWidth => 256f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => false;

	public override bool? OverrideOverviewMode => false;

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
		((ProtoFluxNode)this).GenerateUIForStorageNode(ui);
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	/// <summary>
	/// Builds the title from T's display name with angle brackets for generic arguments and "+" for
	/// nesting, followed by " Local".
	/// </summary>
	public override string NodeName => typeof(T).GetNiceName("<", ">", "+") + " Local";

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.LocalValue<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.LocalValue<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call throws until ClearInstance clears the stored runtime node. A mismatched N
	/// returns null while the instance remains stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.LocalValue<T> localValue = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.LocalValue<T>());
		return localValue as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.LocalValue<T> localValue)
		{
			TypedNodeInstance = localValue;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.LocalValue<T>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Only the three Component members exist here, so index 3 and above throw, unlike the relays.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => ((Component)this).persistent, 
			1 => ((Component)this).updateOrder, 
			2 => ((Component)this).EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static LocalValue<T> __New()
	{
		return new LocalValue<T>();
	}
}

/// <summary>
/// LocalValue's counterpart for T without the unmanaged constraint, with the same UI, naming and
/// member layout.
/// </summary>
[Grouping("Core.Local")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Variables")]
public class LocalObject<T> : ObjectFunctionNode<ExecutionContext, T>, IVariable<ExecutionContext, T>, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<IVariable<ExecutionContext, T>>, global::ProtoFlux.Core.INode, IProtoFluxNode<INode>
{
	public override float? OverrideWidth => 256f;

	public override bool SupressLabels => true;

	public override bool SupressHeaderAndFooter => false;

	public override bool? OverrideOverviewMode => false;

	public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
	{
		((ProtoFluxNode)this).GenerateUIForStorageNode(ui);
	}

	public override bool GenerateElement(string elementName)
	{
		return true;
	}

	/// <summary>
	/// Title is T's display name, using the same delimiters as LocalValue, followed by " Local".
	/// </summary>
	public override string NodeName => typeof(T).GetNiceName("<", ">", "+") + " Local";

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.LocalObject<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.LocalObject<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.LocalObject<T> localObject = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.LocalObject<T>());
		return localObject as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.LocalObject<T> localObject)
		{
			TypedNodeInstance = localObject;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.LocalObject<T>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Only indices 0 to 2 are valid, and any other index throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => ((Component)this).persistent, 
			1 => ((Component)this).updateOrder, 
			2 => ((Component)this).EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Parameterless factory that returns a new wrapper with no runtime node attached.
	/// </summary>
	public static LocalObject<T> __New()
	{
		return new LocalObject<T>();
	}
}
