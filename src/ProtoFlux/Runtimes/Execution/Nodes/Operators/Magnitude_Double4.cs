/*
 * Wraps nine ProtoFlux runtime operator nodes as synchronized engine components, one wrapper per
 * vector type: double4, float2 to float4, int2 to int4, long2 and long3. Each wrapper has one
 * input reference, A. It either creates a matching runtime node or adopts an existing one, and
 * keeps it in TypedNodeInstance until ClearInstance drops it. Inputs are looked up by index
 * through GetInputInternal after the base class has handled its own. Sync members sit in fixed
 * slots 0 to 3, with A last. The result type is double for the double4 wrapper and float for all
 * the others, including the int and long ones; the arithmetic itself belongs to the runtime type
 * that NodeType returns.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Every class in this file has the same grouping key, category path and display name; they
	/// differ only in input vector type, runtime node type and result type.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
	{
		// Reference to another node's output that supplies the double4 operand; it is this
		// wrapper's only input and sync slot 3, and it stays null until InitializeSyncMembers
		// runs.
		public SyncRef<INodeValueOutput<Elements.Core.double4>> A;

		// Names the runtime class this wrapper stands for; Instantiate creates exactly this type
		// and AssociateInstanceInternal accepts this type or one derived from it.
		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double4); }
		}

		// Non-null from a successful Instantiate or AssociateInstanceInternal until ClearInstance;
		// the private setter means only those three methods change it.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double4 TypedNodeInstance { get; private set; }

		// Same object as TypedNodeInstance, seen through the untyped INode interface, and null
		// whenever no runtime node is held.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second call without ClearInstance in between throws, so Instantiate never swaps
			// out a runtime node it already holds.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double4();
			// The instance is stored before the cast, so if N cannot hold this runtime type, the
			// caller gets null from `as` while the wrapper still keeps the new node.
			TypedNodeInstance = instance;
			return instance as N;
		}

		// Adopts a runtime node built elsewhere instead of creating one; unlike Instantiate it
		// does not check for an existing instance, so a matching node simply replaces it.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double4 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double4;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			// Reached for a null node as well as a wrong type, because `as` yields null in both
			// cases; any previously held instance is left unchanged.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double4));
		}

		// Only forgets the reference and does nothing to the runtime node itself; afterwards
		// NodeInstance is null and Instantiate may run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One more than the base count, for A; this must match the single extra index that
		// GetInputInternal answers.
		public override int NodeInputCount => base.NodeInputCount + 1;

		// The base class sees the index first; when it returns null, the index is read as relative
		// to this class's inputs. For example, if the base reports no inputs, index 0 yields A and
		// index 1 leaves this method as 0 with null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			if (index == 0) return A;

			// Subtracting this class's one input lets a caller chaining through ref see how far
			// past A the requested index lay.
			index -= 1;
			return null;
		}

		// Returns true rather than null, giving a fixed overview-mode setting instead of leaving
		// it unset.
		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		// The base members are set up first, then A is created as a fresh, unconnected reference.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<Elements.Core.double4>>();
		}

		// Slots 0 to 2 are inherited members and slot 3 is A; any other index, negative or above
		// 3, throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		// Parameterless factory that returns a wrapper with no runtime node attached;
		// TypedNodeInstance is null until Instantiate or AssociateInstanceInternal is called.
		public static Magnitude_Double4 __New()
		{
			return new Magnitude_Double4();
		}
	}

	/// <summary>
	/// Same structure as the double4 wrapper, but the input is float2 and the result type is float
	/// instead of double.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		// Single float2 operand reference, exposed as input index 0 after the base inputs and as
		// sync slot 3.
		public SyncRef<INodeValueOutput<Elements.Core.float2>> A;

		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float2); }
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws while a runtime node is still held; call ClearInstance first to build a new
			// one.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float2();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A null argument and a node of another runtime type both end at the ArgumentException
			// below.
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float2 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float2;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		// Index resolution matches the double4 wrapper: base inputs first, then A at relative
		// index 0, otherwise a decrement and null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			if (index == 0) return A;

			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Created only after the base initialization, so GetSyncMember(3) returns null before
			// this runs.
			A = new SyncRef<INodeValueOutput<Elements.Core.float2>>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		// Returns an uninstantiated float2 wrapper.
		public static Magnitude_Float2 __New()
		{
			return new Magnitude_Float2();
		}
	}

	/// <summary>
	/// Three-component float variant; everything except the input vector type and runtime type
	/// matches the float2 wrapper.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<Elements.Core.float3>> A;

		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float3); }
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Single-instance guard as in the other wrappers: Instantiate succeeds once per
			// ClearInstance cycle.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Adoption accepts only this runtime type or a subclass of it.
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float3 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float3;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			// A is the only input this class adds, matching the +1 in NodeInputCount.
			if (index == 0) return A;

			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
		}

		// The same four-slot layout as every wrapper here; only the type inside A's reference
		// differs.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static Magnitude_Float3 __New()
		{
			return new Magnitude_Float3();
		}
	}

	/// <summary>
	/// Four-component float variant, with float input and float result like the other float
	/// wrappers.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<Elements.Core.float4>> A;

		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float4); }
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Blocks double instantiation; the thrown message is the same text used by all nine
			// classes.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float4();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float4 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float4;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			// The error message includes the expected runtime type name so a mismatch can be
			// identified.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Float4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			if (index == 0) return A;

			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<Elements.Core.float4>>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static Magnitude_Float4 __New()
		{
			return new Magnitude_Float4();
		}
	}

	/// <summary>
	/// Integer two-component variant; the input is int2 but the declared result type is float, not
	/// int.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<Elements.Core.int2>> A;

		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int2); }
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// As elsewhere, TypedNodeInstance must be null here or the call throws
			// InvalidOperationException.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int2();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The `as` cast turns any non-matching or null node into null, which leads to the
			// exception instead of storing it.
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int2 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int2;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The count grows by exactly one regardless of the base class's own input count.
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			if (index == 0) return A;

			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The reference carries int2 values, while this node's output, set by the generic base
			// argument, is float.
			A = new SyncRef<INodeValueOutput<Elements.Core.int2>>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static Magnitude_Int2 __New()
		{
			return new Magnitude_Int2();
		}
	}

	/// <summary>
	/// Integer three-component variant that also declares a float result.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<Elements.Core.int3>> A;

		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int3); }
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int3();
			TypedNodeInstance = instance;
			// Returns the new runtime node cast to the caller's requested type, or null if that
			// cast does not apply.
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int3 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int3;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			// Relative index 0 is A; larger indices are reduced by one and null is returned.
			if (index == 0) return A;

			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<Elements.Core.int3>>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static Magnitude_Int3 __New()
		{
			return new Magnitude_Int3();
		}
	}

	/// <summary>
	/// Integer four-component variant, again with a float result type.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Int4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<Elements.Core.int4>> A;

		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int4); }
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// The guard keeps one runtime node per wrapper until ClearInstance releases it.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int4();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int4 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int4;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Int4));
		}

		public override void ClearInstance()
		{
			// Clearing lets the same wrapper later create or adopt a different runtime node.
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			if (index == 0) return A;

			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<Elements.Core.int4>>();
		}

		// Indices outside 0 to 3 throw with no message, so callers must stay within the four
		// slots.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static Magnitude_Int4 __New()
		{
			return new Magnitude_Int4();
		}
	}

	/// <summary>
	/// Long two-component variant; the result type is declared as float, not double or long.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<Elements.Core.long2>> A;

		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long2); }
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Instantiation is refused while an instance is held, as in every wrapper in this
			// file.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long2();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Accepts only the long2 runtime type or a derived one; anything else throws below.
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long2 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long2;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			// Same relative indexing as the other wrappers, with A as the only input this class
			// adds.
			if (index == 0) return A;

			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<Elements.Core.long2>>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static Magnitude_Long2 __New()
		{
			return new Magnitude_Long2();
		}
	}

	/// <summary>
	/// Long three-component variant, the last wrapper in the file, also with a float result type.
	/// </summary>
	[Grouping("Core.Operators.Magnitude")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Magnitude_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<Elements.Core.long3>> A;

		public override Type NodeType
		{
			get { return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long3); }
		}

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A held instance must be cleared before a new one can be created.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A null node fails the same way as a node of the wrong type.
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long3 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long3;
			if (typedInstance != null)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class resolves its own inputs first; only a null result falls through to A.
			var original = base.GetInputInternal(ref index);
			if (original != null) return original;

			if (index == 0) return A;

			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "|V|";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// A starts unconnected and carries long3 values from whichever node output it is later
			// linked to.
			A = new SyncRef<INodeValueOutput<Elements.Core.long3>>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			_ => throw new ArgumentOutOfRangeException()
		};

		// Returns a long3 wrapper with no runtime node attached.
		public static Magnitude_Long3 __New()
		{
			return new Magnitude_Long3();
		}
	}
}
