/*
 * Defines the engine-side components for several flow and action nodes, each paired with a runtime
 * node type from the ProtoFlux runtime namespace named by its NodeType. A concrete component
 * creates its runtime node through Instantiate or binds an existing one through
 * AssociateInstanceInternal, keeps it in TypedNodeInstance, and drops it in ClearInstance. The
 * wiring of each node is exposed as sync references and operations, split into inputs, outputs,
 * impulses and operations, with each getter taking the base class's slots first. GetSyncMember
 * gives every sync member a fixed index: the three base members come first, then the node's own
 * members in declaration order.
 */
using Renderite.Shared;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using Awwdio;
using TwitchLib.Client.Enums;
using SharpPipe;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

/// <summary>
/// Engine-side component for the reference-typed change-firing node; it adds one object input on
/// top of what FireOnChange already supplies.
/// </summary>
[GroupingAttribute("Engine.FireOnChange")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class FireOnRefChange<T> : FireOnChange<T, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.RefProxy<T>> where T : class, IWorldElement
{
	// Input slot referencing the object output whose value is watched; it stays unset until it is
	// wired in the graph.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<T>> Value;

	// Runtime node type this component stands for; Instantiate and AssociateInstanceInternal build
	// or accept this exact type.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnRefChange<T>);

	// Holds the runtime node once one is created or associated, and null otherwise; NodeInstance
	// exposes it through the untyped interface.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnRefChange<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node only once per component; a second call without ClearInstance in
	// between throws instead of replacing the live node.
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnRefChange<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnRefChange<T>();
		this.TypedNodeInstance = typedNodeInstance;
		// The as cast yields null when N is not a type the runtime node converts to, but the new
		// node is still stored in TypedNodeInstance.
		return typedNodeInstance as N;
	}

	// Binds a runtime node that was built elsewhere; unlike Instantiate it does not check for an
	// earlier instance and simply overwrites it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnRefChange<T> fireOnRefChange = node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnRefChange<T>;
		if (fireOnRefChange != null)
		{
			this.TypedNodeInstance = fireOnRefChange;
			return;
		}
		// Reached for null as well as for a node of another type, because the as cast gives null
		// in both cases.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnRefChange<T>));
	}

	// Forgets the runtime node so that Instantiate may run again.
	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Must stay equal to the number of input slots GetInputInternal handles beyond the base, which
	// is one here.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Base slots come first; when the base returns null, index has been brought down to this
	// class's own range, so 0 means Value.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return this.Value;
		}
		// Moves index past this class's single slot so any caller chaining further sees it
		// relative to the next range; for example 1 becomes 0.
		index--;
		return null;
	}

	// Display name is shared with the non-reference change-firing nodes, so the title alone does
	// not tell them apart.
	public override string NodeName => "Fire On Change";

	// Base members are created before Value, in the same order that GetSyncMember numbers them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Value = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
	}

	// Indexes 3 and 4 are members declared in FireOnChange, and Value follows at 5; any index
	// outside 0 to 5 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return this.OnlyForUser;
		case 4:
			return this.OnChanged;
		case 5:
			return this.Value;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that returns a fresh component with no runtime node attached.
	public static FireOnRefChange<T> __New()
	{
		return new FireOnRefChange<T>();
	}
}

/// <summary>
/// Abstract, generic base for increment nodes; it adds no members and only maps to the runtime's
/// generic IncrementBase type, with T drawn from the NonBooleanOrdinal group of the GenericTypes
/// attribute.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.NonBooleanOrdinal)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public abstract class IncrementBase<C, T> : WriteBase<C, T> where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.IncrementBase<C, T>);

	// Contributes no members of its own, so the members come only from WriteBase.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}

/// <summary>
/// Component for a node that receives execution updates and has one impulse and one boolean input,
/// as shown by its receiver interface and slots.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class LocalFireWhileTrue : VoidNode<FrooxEngineContext>, global::ProtoFlux.Runtimes.Execution.IExecutionUpdateReceiver<FrooxEngineContext>, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IExecutionUpdateReceiver<FrooxEngineContext>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>, global::FrooxEngine.ProtoFlux.IMappableNode, IProtoFluxNode<global::FrooxEngine.ProtoFlux.IMappableNode>
{
	// Impulse slot pointing at the operation to run from the update path.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnUpdate;

	// Boolean input that decides, in the runtime node, whether the update impulse fires.
	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Condition;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalFireWhileTrue);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalFireWhileTrue TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalFireWhileTrue typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalFireWhileTrue();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalFireWhileTrue localFireWhileTrue = node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalFireWhileTrue;
		if (localFireWhileTrue != null)
		{
			this.TypedNodeInstance = localFireWhileTrue;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalFireWhileTrue));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Input and impulse counts are separate tallies; each must match the one slot its own getter
	// adds.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return this.Condition;
		}
		index--;
		return null;
	}

	// Impulses are numbered separately from inputs, so impulse index 0 here is OnUpdate while
	// input index 0 is Condition.
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return this.OnUpdate;
		}
		index--;
		return null;
	}

	// OnUpdate is created before Condition, matching their sync-member indexes 3 and 4.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.OnUpdate = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		this.Condition = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
	}

	// Only five members exist, so any index above 4 throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return this.OnUpdate;
		case 4:
			return this.Condition;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static LocalFireWhileTrue __New()
	{
		return new LocalFireWhileTrue();
	}
}

/// <summary>
/// Abstract base shared by the two timeout components; it holds the trigger and reset operations
/// and the outgoing impulse, while each subclass adds the timeout input and the runtime node
/// handling.
/// </summary>
[GroupingAttribute("Core.Actions.LocalImpulseTimeout")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public abstract class LocalImpulseTimeout : VoidNode<FrooxEngineContext>
{
	// Operation that the graph can call to start or restart the timeout, numbered 0 in
	// GetOperationInternal.
	public SyncNodeOperation Trigger;

	// Operation numbered 1 in GetOperationInternal.
	public SyncNodeOperation Reset;

	// Outgoing impulse slot, the only impulse this base adds.
	public global::FrooxEngine.SyncRef<INodeOperation> Next;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeout);

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	// Two operations are added, matching the two cases in GetOperationInternal.
	public override int NodeOperationCount => base.NodeOperationCount + 2;

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return this.Next;
		}
		index--;
		return null;
	}

	// When the base has no operation at the given index, index 0 is Trigger and 1 is Reset here.
	protected override INodeOperation GetOperationInternal(ref int index)
	{
		INodeOperation operationInternal = base.GetOperationInternal(ref index);
		if (operationInternal != null)
		{
			return operationInternal;
		}
		switch (index)
		{
		case 0:
			return this.Trigger;
		case 1:
			return this.Reset;
		default:
			// Any remaining index is shifted past both operations; for example 3 becomes 1 for
			// whatever range follows.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Local Impulse Timeout";

	// Creates Trigger, Reset and Next; subclasses call this before creating their own Timeout so
	// the shared members keep the lower sync indexes.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Trigger = new SyncNodeOperation();
		this.Reset = new SyncNodeOperation();
		this.Next = new global::FrooxEngine.SyncRef<INodeOperation>();
	}
}

/// <summary>
/// Timeout component whose duration input is a float.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class LocalImpulseTimeoutSeconds : LocalImpulseTimeout
{
	// Float duration input; the runtime node determines how it is interpreted.
	[OldName("TimeoutSeconds")]
	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Timeout;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutSeconds);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutSeconds TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutSeconds typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutSeconds();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutSeconds localImpulseTimeoutSeconds = node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutSeconds;
		if (localImpulseTimeoutSeconds != null)
		{
			this.TypedNodeInstance = localImpulseTimeoutSeconds;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutSeconds));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// One input beyond the base; the abstract parent adds none.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return this.Timeout;
		}
		index--;
		return null;
	}

	public override string NodeName => "Local Impulse Timeout";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Timeout = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	// Numbers the inherited Trigger, Reset and Next at 3 to 5, before Timeout at 6; this lines up
	// with the order of creation in InitializeSyncMembers.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return this.Trigger;
		case 4:
			return this.Reset;
		case 5:
			return this.Next;
		case 6:
			return this.Timeout;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory returning a component with no runtime node attached.
	public static LocalImpulseTimeoutSeconds __New()
	{
		return new LocalImpulseTimeoutSeconds();
	}
}

/// <summary>
/// Timeout component whose duration input is a TimeSpan; apart from the input type it matches the
/// float version member for member.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class LocalImpulseTimeoutTimeSpan : LocalImpulseTimeout
{
	// TimeSpan duration input, at the same sync index 6 and input slot as the float version.
	public global::FrooxEngine.SyncRef<INodeValueOutput<TimeSpan>> Timeout;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutTimeSpan);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutTimeSpan TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutTimeSpan typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutTimeSpan();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutTimeSpan localImpulseTimeoutTimeSpan = node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutTimeSpan;
		if (localImpulseTimeoutTimeSpan != null)
		{
			this.TypedNodeInstance = localImpulseTimeoutTimeSpan;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalImpulseTimeoutTimeSpan));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return this.Timeout;
		}
		index--;
		return null;
	}

	public override string NodeName => "Local Impulse Timeout";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Timeout = new global::FrooxEngine.SyncRef<INodeValueOutput<TimeSpan>>();
	}

	// Same numbering as the float version, so the two variants share index positions for every
	// member.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return this.Trigger;
		case 4:
			return this.Reset;
		case 5:
			return this.Next;
		case 6:
			return this.Timeout;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory returning a component with no runtime node attached.
	public static LocalImpulseTimeoutTimeSpan __New()
	{
		return new LocalImpulseTimeoutTimeSpan();
	}
}

/// <summary>
/// Component for a node with a pulse impulse, an overflow impulse, an interval and capacity inputs,
/// a current-capacity output, and trigger and reset operations.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class LocalLeakyImpulseBucket : VoidNode<FrooxEngineContext>, global::FrooxEngine.ProtoFlux.IMappableNode, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<global::FrooxEngine.ProtoFlux.IMappableNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>
{
	// Impulse slot 0, for the operation to run on each pulse.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> Pulse;

	// Impulse slot 1, for the operation to run on overflow.
	public global::FrooxEngine.SyncRef<INodeOperation> Overflow;

	// Float input slot 0 for the interval.
	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Interval;

	// Integer input slot 1 for the maximum capacity.
	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> MaximumCapacity;

	// Output the node itself owns; it is not a reference, so it is created directly rather than
	// wired.
	public NodeValueOutput<int> CurrentCapacity;

	// Operation slot 0.
	public SyncNodeOperation Trigger;

	// Operation slot 1.
	public SyncNodeOperation Reset;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalLeakyImpulseBucket);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalLeakyImpulseBucket TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalLeakyImpulseBucket typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalLeakyImpulseBucket();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalLeakyImpulseBucket localLeakyImpulseBucket = node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalLeakyImpulseBucket;
		if (localLeakyImpulseBucket != null)
		{
			this.TypedNodeInstance = localLeakyImpulseBucket;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalLeakyImpulseBucket));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// The four counts describe four independent slot families, and each must match the cases its
	// getter handles: two inputs, one output, two impulses and two operations.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	public override int NodeOperationCount => base.NodeOperationCount + 2;

	// After the base, local index 0 is Interval and 1 is MaximumCapacity; any other value is
	// lowered by 2 and returns null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return this.Interval;
		case 1:
			return this.MaximumCapacity;
		default:
			index -= 2;
			return null;
		}
	}

	// The single output slot is CurrentCapacity at local index 0.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return this.CurrentCapacity;
		}
		index--;
		return null;
	}

	// Local impulse index 0 is Pulse and 1 is Overflow, lowered by 2 when neither matches.
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return this.Pulse;
		case 1:
			return this.Overflow;
		default:
			index -= 2;
			return null;
		}
	}

	// Same two-operation layout as the timeout base: 0 is Trigger and 1 is Reset.
	protected override INodeOperation GetOperationInternal(ref int index)
	{
		INodeOperation operationInternal = base.GetOperationInternal(ref index);
		if (operationInternal != null)
		{
			return operationInternal;
		}
		switch (index)
		{
		case 0:
			return this.Trigger;
		case 1:
			return this.Reset;
		default:
			index -= 2;
			return null;
		}
	}

	// Creation order follows declaration order, which is also the order GetSyncMember uses from
	// index 3 up.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Pulse = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		this.Overflow = new global::FrooxEngine.SyncRef<INodeOperation>();
		this.Interval = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		this.MaximumCapacity = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		this.CurrentCapacity = new NodeValueOutput<int>();
		this.Trigger = new SyncNodeOperation();
		this.Reset = new SyncNodeOperation();
	}

	// Sync indexes mix all slot families in declaration order, so they differ from the per-family
	// slot indexes; for example MaximumCapacity is sync index 6 but input slot 1.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return this.Pulse;
		case 4:
			return this.Overflow;
		case 5:
			return this.Interval;
		case 6:
			return this.MaximumCapacity;
		case 7:
			return this.CurrentCapacity;
		case 8:
			return this.Trigger;
		case 9:
			return this.Reset;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory returning a component with no runtime node attached.
	public static LocalLeakyImpulseBucket __New()
	{
		return new LocalLeakyImpulseBucket();
	}
}

/// <summary>
/// Component for an update-receiving node whose only member is one outgoing impulse.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class LocalUpdate : VoidNode<FrooxEngineContext>, global::ProtoFlux.Runtimes.Execution.IExecutionUpdateReceiver<FrooxEngineContext>, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IExecutionUpdateReceiver<FrooxEngineContext>>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>, global::FrooxEngine.ProtoFlux.IMappableNode, IProtoFluxNode<global::FrooxEngine.ProtoFlux.IMappableNode>
{
	// Impulse slot pointing at the operation to run from the update path.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnUpdate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalUpdate);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalUpdate TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalUpdate typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalUpdate();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalUpdate localUpdate = node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalUpdate;
		if (localUpdate != null)
		{
			this.TypedNodeInstance = localUpdate;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.LocalUpdate));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// One impulse and no inputs, outputs or operations of its own.
	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return this.OnUpdate;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.OnUpdate = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
	}

	// Only four members exist; any index above 3 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return this.OnUpdate;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory returning a component with no runtime node attached.
	public static LocalUpdate __New()
	{
		return new LocalUpdate();
	}
}

/// <summary>
/// Abstract base for update nodes whose component is itself the object output of type T, so no
/// separate output member is declared.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions" })]
public abstract class ObjectFunctionUpdateBase<T> : UpdateBase, INodeObjectOutput<T>, INodeOutput, IWorldElement
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ObjectFunctionUpdateBase<T>);

	// Runtime output that this component maps to; it is settable so the runtime side can be
	// attached after construction.
	public global::ProtoFlux.Core.IOutput MappedOutput { get; set; }

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Returns the component itself as the one extra output, which works because the class
	// implements INodeObjectOutput of T.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return this;
		}
		// Skips the one self-output slot so a later range starts at 0.
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
}

/// <summary>
/// Component for a breakable flow node whose wiring comes entirely from ActionBreakableFlowNode.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class OnePerFrame : ActionBreakableFlowNode<FrooxEngineContext>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.OnePerFrame);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.OnePerFrame TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.OnePerFrame typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.OnePerFrame();
		this.TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.OnePerFrame onePerFrame = node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.OnePerFrame;
		if (onePerFrame != null)
		{
			this.TypedNodeInstance = onePerFrame;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.OnePerFrame));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// Display name differs from the class name, so searches by name may not match.
	public override string NodeName => "Once Per Frame";

	// No members are added here; Next comes from the base class.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Index 3 returns Next, which the base class declares; the base adds no other sync members
	// that this mapping exposes.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return this.Next;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory returning a component with no runtime node attached.
	public static OnePerFrame __New()
	{
		return new OnePerFrame();
	}
}
