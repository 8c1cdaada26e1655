/*
 * Defines engine-side wrapper components for eleven ProtoFlux TimeSpan nodes. Five build on
 * TimeSpanConstructor, TimeSpanFromTicks builds directly on ValueFunctionNode with its own long
 * input, and five are TimeSpanExtractor subclasses producing int or, for ticks, long. Each wrapper
 * holds at most one runtime node of the same name from the
 * ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate namespace. That node is created by Instantiate or
 * bound by AssociateInstanceInternal, and released by ClearInstance. GetSyncMember exposes
 * synchronized members by a fixed index: three shared members first, then the single input
 * reference.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.CodeDom.Compiler;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using Elements.Assets;
using Elements.Data;
using Renderite.Shared;
using Awwdio;
using SharpPipe;
using Elements.Core;
using ProtoFlux.Nodes.FrooxEngine;

#pragma warning disable CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate
{
	/// <summary>
	/// All eleven classes here carry this same category path string, so they are filed under one
	/// Time/Timespan group.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanFromDays : TimeSpanConstructor
	{
		// The runtime type is a compile-time constant, so it can be read before any runtime node
		// exists.
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromDays);
			}
		}
		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance; only this class can assign it.
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromDays TypedNodeInstance { get; private set; }
		// Forwards the typed instance as INode, so it is null in exactly the same states as
		// TypedNodeInstance.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// One-shot: the runtime node is created and recorded before being returned, and
		// ClearInstance must run before another can be made. The result is cast with as, so if N
		// cannot hold this node type the caller receives null while the node stays recorded, and a
		// later call still throws.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromDays();
			TypedNodeInstance = node;
			return node as N;
		}
		// Binds an already existing runtime node instead of creating one. Unlike Instantiate, it
		// does not check for a current instance and simply replaces it. A null argument fails the
		// type test just like a node of another class, and both raise ArgumentException naming the
		// expected type.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromDays typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromDays));
		}
		// Drops only the reference to the runtime node; sync members and their values are left as
		// they are.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Declares no members of its own, because Value is inherited, so only base initialization
		// runs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Slots 0 to 2 are the three members every class in this file returns first; slot 3 is the
		// inherited Value input. Any other index, including a negative one, throws
		// ArgumentOutOfRangeException. Reordering the cases changes which member a given index
		// resolves to.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a fresh wrapper with no runtime node attached; Instantiate or an association
		// must follow before NodeInstance is non-null.
		public new static TimeSpanFromDays __New()
		{
			return new TimeSpanFromDays();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanFromHours : TimeSpanConstructor
	{
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromHours);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromHours TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Same one-shot rule as TimeSpanFromDays: calling this twice without ClearInstance in
		// between throws InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromHours();
			TypedNodeInstance = node;
			return node as N;
		}
		// A TimeSpanFromDays runtime node is rejected here, even though both wrappers share the
		// TimeSpanConstructor base, because the test is against the exact runtime class.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromHours typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromHours));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Same four-slot layout as the other constructors: index 3 is the inherited Value, and 4
		// or -1 both reach the default branch and throw.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public new static TimeSpanFromHours __New()
		{
			return new TimeSpanFromHours();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanFromMilliseconds : TimeSpanConstructor
	{
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMilliseconds);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMilliseconds TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Records the node before the cast, so the instance is kept even if the as conversion to N
		// yields null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMilliseconds();
			TypedNodeInstance = node;
			return node as N;
		}
		// Replaces any node already held without checking; only the runtime type is tested.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMilliseconds typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMilliseconds));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Index 3 resolves to the inherited Value input; everything past it throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public new static TimeSpanFromMilliseconds __New()
		{
			return new TimeSpanFromMilliseconds();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanFromMinutes : TimeSpanConstructor
	{
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMinutes);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMinutes TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws rather than replacing an existing node, so call ClearInstance before building a
		// new one.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMinutes();
			TypedNodeInstance = node;
			return node as N;
		}
		// Null or a runtime node of another class ends in ArgumentException; a matching node
		// overwrites the current one.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMinutes typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromMinutes));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// The index layout matches the other TimeSpanConstructor wrappers, so the same index
		// always means the same member across them.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// The new wrapper starts with TypedNodeInstance null.
		public new static TimeSpanFromMinutes __New()
		{
			return new TimeSpanFromMinutes();
		}
	}
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanFromSeconds : TimeSpanConstructor
	{
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromSeconds);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromSeconds TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Guarded by TypedNodeInstance, which only ClearInstance resets to null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromSeconds();
			TypedNodeInstance = node;
			return node as N;
		}
		// Only a runtime TimeSpanFromSeconds passes the type test; any other node throws.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromSeconds typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromSeconds));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Slot 3 is the inherited Value; indices outside 0 to 3 throw.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Returns an uninstantiated wrapper, like every __New in this file.
		public new static TimeSpanFromSeconds __New()
		{
			return new TimeSpanFromSeconds();
		}
	}
	/// <summary>
	/// Unlike the other five constructors, this class derives directly from ValueFunctionNode with
	/// a TimeSpan output and declares its own long-typed input. It must therefore create that input
	/// itself and report it through the input count and the input lookup.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanFromTicks : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.TimeSpan>
	{
		// Reference to another node's long output; it stays null until InitializeSyncMembers
		// assigns a new SyncRef.
		public SyncRef<INodeValueOutput<global::System.Int64>> Value;
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromTicks);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromTicks TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Same one-shot creation as the other wrappers; a second call without ClearInstance
		// throws.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromTicks();
			TypedNodeInstance = node;
			return node as N;
		}
		// Replaces any held node without checking; null or a wrong runtime type throws
		// ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromTicks typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanFromTicks));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Adds one slot for Value to the base count. This must stay in step with the single extra
		// slot that GetInputInternal answers for.
		public override int NodeInputCount => base.NodeInputCount + 1;
		// The index travels by reference down the chain, and the base class gets the first chance
		// to resolve it. If the base returns null with index left at 0, Value is returned. If
		// index arrives as 1, it is reduced to 0 and null goes back to the caller.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var result = base.GetInputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			if (index == 0)
			{
				return Value;
			}
			// Subtracting this class's one input leaves the index relative to whatever comes after
			// Value, so a lookup further along the chain can continue from there.
			index -= 1;
			return null;
		}
		// Base members are set up first, then Value. Without this assignment, both
		// GetSyncMember(3) and GetInputInternal would hand out null for Value.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Value = new SyncRef<INodeValueOutput<global::System.Int64>>();
		}
		// Index 3 resolves to the Value field declared in this class, not to an inherited one as
		// in the other constructors.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Value;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// The fresh wrapper has no runtime node yet.
		public new static TimeSpanFromTicks __New()
		{
			return new TimeSpanFromTicks();
		}
	}
	/// <summary>
	/// This component extracts Hours value from timespan
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanHours : TimeSpanExtractor<global::System.Int32>
	{
		// Points at the runtime TimeSpanHours; the Int32 output type comes from the
		// TimeSpanExtractor type argument.
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanHours);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanHours TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws on a second call until ClearInstance has reset the instance.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanHours();
			TypedNodeInstance = node;
			return node as N;
		}
		// Only the runtime TimeSpanHours is accepted; null or any other node raises
		// ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanHours typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanHours));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// The extractors supply a fixed display name, which none of the constructor wrappers
		// override.
		public override string NodeName => "Hours";
		// The TimeSpan input comes from TimeSpanExtractor, so nothing extra is created here.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Slot 3 returns the inherited TimeSpan input rather than Value; other indices beyond it
		// throw.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return TimeSpan;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Returns an uninstantiated wrapper.
		public new static TimeSpanHours __New()
		{
			return new TimeSpanHours();
		}
	}
	/// <summary>
	/// This component extracts Milliseconds value from timespan
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanMilliseconds : TimeSpanExtractor<global::System.Int32>
	{
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMilliseconds);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMilliseconds TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// One-shot creation, as in every wrapper here.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMilliseconds();
			TypedNodeInstance = node;
			return node as N;
		}
		// A TimeSpanHours runtime node is rejected here despite sharing the
		// TimeSpanExtractor<Int32> base.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMilliseconds typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMilliseconds));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Display name string for this extractor.
		public override string NodeName => "Milliseconds";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Same layout as the other extractors: inherited TimeSpan input at slot 3, anything else
		// throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return TimeSpan;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public new static TimeSpanMilliseconds __New()
		{
			return new TimeSpanMilliseconds();
		}
	}
	/// <summary>
	/// This component extracts Minutes value from timespan
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanMinutes : TimeSpanExtractor<global::System.Int32>
	{
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMinutes);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMinutes TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// The node is stored before the as cast, so a null result still leaves it recorded.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMinutes();
			TypedNodeInstance = node;
			return node as N;
		}
		// Overwrites an existing instance; a type mismatch throws.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMinutes typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanMinutes));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Display name string for this extractor.
		public override string NodeName => "Minutes";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Index order matches the other extractors, so slot 3 is always the TimeSpan input.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return TimeSpan;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public new static TimeSpanMinutes __New()
		{
			return new TimeSpanMinutes();
		}
	}
	/// <summary>
	/// This component extracts Seconds value from timespan
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanSeconds : TimeSpanExtractor<global::System.Int32>
	{
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanSeconds);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanSeconds TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Call ClearInstance first if a new runtime node is needed.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanSeconds();
			TypedNodeInstance = node;
			return node as N;
		}
		// Only the runtime TimeSpanSeconds passes the type test.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanSeconds typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanSeconds));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Display name string for this extractor.
		public override string NodeName => "Seconds";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Slots 0 to 3 are valid; index 4 throws ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return TimeSpan;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Fresh wrapper with no runtime node.
		public new static TimeSpanSeconds __New()
		{
			return new TimeSpanSeconds();
		}
	}
	/// <summary>
	/// This component extracts Ticks value from timespan
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
	public class TimeSpanTicks : TimeSpanExtractor<global::System.Int64>
	{
		// This is the only extractor here with an Int64 type argument; the other four use Int32.
		public override Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTicks);
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTicks TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// The same one-shot rule applies: a second call throws until the instance is cleared.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTicks();
			TypedNodeInstance = node;
			return node as N;
		}
		// Null or a runtime node of another class ends in ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTicks typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTicks));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Display name string for this extractor.
		public override string NodeName => "Ticks";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		// Slot 3 is the inherited TimeSpan input, matching the other four extractors.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return TimeSpan;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a wrapper whose TypedNodeInstance is still null.
		public new static TimeSpanTicks __New()
		{
			return new TimeSpanTicks();
		}
	}
}
#pragma warning restore CS1591
