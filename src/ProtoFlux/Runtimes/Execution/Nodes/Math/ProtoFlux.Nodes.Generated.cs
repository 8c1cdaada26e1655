/*
 * Wraps runtime math nodes for the engine's component model, with one wrapper class per input
 * type: eight for LegacyCeilToInt (double to double4 and float to float4) and four for
 * LegacyFloorToInt (double to double4). Each wrapper holds one synced reference N to the output
 * that feeds the node, and reports the matching runtime class through NodeType. It keeps one
 * runtime instance at a time in TypedNodeInstance: Instantiate creates it or
 * AssociateInstanceInternal binds it, and ClearInstance drops it. InitializeSyncMembers must run
 * before N is read, because it creates the reference that GetInputInternal returns after the base
 * inputs and GetSyncMember returns at index 3. Each result type has as many int components as its
 * input has components.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// The double variant, taking a double and returning an int;
	/// CeilToInt_Double names it as its legacy replacement.
	/// </summary>
	[Grouping("Core.Math.LegacyCeilToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyCeilToInt_Double : ValueFunctionNode<ExecutionContext, int>
	{
		// The node's only input, a synced reference to another node's double output. It is null
		// until InitializeSyncMembers assigns it. This same object is what GetInputInternal
		// returns for the first index past the base inputs and what GetSyncMember returns at index
		// 3.
		public SyncRef<INodeValueOutput<double>> N;

		// The global:: qualifier is required. Inside this namespace, a plain ProtoFlux prefix
		// would bind to FrooxEngine.ProtoFlux and name this wrapper class itself instead of the
		// runtime node it stands for.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double);

		// Null until Instantiate creates a runtime node or AssociateInstanceInternal binds one.
		// The private setter means only those two methods and ClearInstance ever change it.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double TypedNodeInstance { get; private set; }

		// Returns the same object as TypedNodeInstance through the untyped interface, so it is
		// null whenever no instance is held.
		public override INode NodeInstance => TypedNodeInstance;

		// Inside this method the type parameter N hides the field N. In the cast below, N
		// therefore means the caller's type argument, not the input reference.
		public override N Instantiate<N>()
		{
			// Only one runtime node is created per cycle. Calling again before ClearInstance
			// throws instead of replacing the node already held.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double legacyCeilToInt_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double();
			// The new node is stored before the cast. It stays held even when the cast yields null
			// because the caller's type argument does not fit the runtime node type.
			TypedNodeInstance = legacyCeilToInt_Double;
			return legacyCeilToInt_Double as N;
		}

		// Binds a runtime node that already exists instead of creating one. Unlike Instantiate, it
		// does not check for an existing instance and simply replaces it. A null node fails the
		// type pattern just as a node of another type does. Both cases end in the
		// ArgumentException below and keep the previous instance.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double)}");
		}

		// Only drops the reference to the runtime node, which lets Instantiate run again. The N
		// link and the other sync members are left as they are.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One more than the base count, for N. This must stay in step with GetInputInternal, which
		// answers exactly one index past those handled by the base.
		public override int NodeInputCount => base.NodeInputCount + 1;

		// Resolves an input by position along the inheritance chain. The base gets the first
		// chance. Whatever value index holds after the base call is treated as counted from this
		// class's own inputs.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			// At this level, index 0 is N. For example, if the base leaves index at 0 the call
			// returns N. If it leaves 2, the step below lowers it to 1 and returns null.
			if (index == 0)
			{
				return N;
			}
			// Subtracting this class's single input keeps the index relative for any derived
			// override that calls this one. Such an override reads a remaining 0 as its own first
			// input, and the null tells it nothing was found here.
			index--;
			return null;
		}

		// Every LegacyCeilToInt variant reports this same name, so the name does not tell the
		// double and float types or the vector widths apart. Only NodeType and the class itself
		// do.
		public override string NodeName => "LegacyCeilToInt";

		// Base members are created first, then N. GetSyncMember depends on all four existing.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<double>>();
		}

		// Positions 0 to 2 are members inherited from the base, and 3 is this class's input. Any
		// other index, negative ones included, throws. Because lookup is by position, adding or
		// reordering a member means changing this switch together with InitializeSyncMembers and
		// the input methods.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory that uses the parameterless constructor. It does not call Instantiate, so
		// the wrapper it returns holds no runtime node until one is created or bound.
		public static LegacyCeilToInt_Double __New()
		{
			return new LegacyCeilToInt_Double();
		}
	}
	/// <summary>
	/// The double2 variant, taking a double2 and returning an int2;
	/// CeilToInt_Double2 names it as its legacy replacement.
	/// </summary>
	[Grouping("Core.Math.LegacyCeilToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyCeilToInt_Double2 : ValueFunctionNode<ExecutionContext, int2>
	{
		// Reference to a double2 output. The base class's int2 type argument gives the result the
		// same two components.
		public SyncRef<INodeValueOutput<double2>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Same one-shot creation as the scalar double variant. It throws while an instance is
		// held, and otherwise stores the new runtime node before casting it to the requested type.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double2 legacyCeilToInt_Double2 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double2();
			TypedNodeInstance = legacyCeilToInt_Double2;
			return legacyCeilToInt_Double2 as N;
		}

		// Replaces any held instance when given a LegacyCeilToInt_Double2 runtime node. Null or
		// any other type throws and leaves the current one in place.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double2)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		// If the base leaves index at 0 this returns N. Any larger value is reduced by one and
		// null is returned, so callers further along continue counting from there.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyCeilToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<double2>>();
		}

		// Position 3 is N, the only member this class adds. Every position past it throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyCeilToInt_Double2 __New()
		{
			return new LegacyCeilToInt_Double2();
		}
	}
	/// <summary>
	/// The double3 variant, taking a double3 and returning an int3;
	/// CeilToInt_Double3 names it as its legacy replacement.
	/// </summary>
	[Grouping("Core.Math.LegacyCeilToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyCeilToInt_Double3 : ValueFunctionNode<ExecutionContext, int3>
	{
		// Reference to a double3 output. Its three components map to the three int components of
		// the int3 result.
		public SyncRef<INodeValueOutput<double3>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double3 legacyCeilToInt_Double3 = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double3();
			TypedNodeInstance = legacyCeilToInt_Double3;
			return legacyCeilToInt_Double3 as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Base inputs plus N, matching the single extra index that GetInputInternal answers.
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyCeilToInt";

		// The base must initialize first, because positions 0 to 2 of GetSyncMember read members
		// that the base creates.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<double3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyCeilToInt_Double3 __New()
		{
			return new LegacyCeilToInt_Double3();
		}
	}
	/// <summary>
	/// Four-component double variant that returns int4. Its members behave as in the scalar double
	/// class and differ only in the input, output and runtime types they name.
	/// </summary>
	[Grouping("Core.Math.LegacyCeilToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyCeilToInt_Double4 : ValueFunctionNode<ExecutionContext, int4>
	{
		public SyncRef<INodeValueOutput<double4>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Throws if a runtime node is already held. Otherwise it creates, stores and returns a new
		// LegacyCeilToInt_Double4 runtime node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double4 legacyCeilToInt_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double4();
			TypedNodeInstance = legacyCeilToInt_Double;
			return legacyCeilToInt_Double as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Double4)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		// After the base inputs, the first remaining index selects N. Any other value is lowered
		// by one and yields null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyCeilToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<double4>>();
		}

		// Index 3 is the double4 input reference. Indices beyond 3 throw
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyCeilToInt_Double4 __New()
		{
			return new LegacyCeilToInt_Double4();
		}
	}
	/// <summary>
	/// Scalar float variant of LegacyCeilToInt. Its result type is int, the same as the double
	/// variant's, and the shared grouping attribute lists it with the other LegacyCeilToInt
	/// classes.
	/// </summary>
	[Grouping("Core.Math.LegacyCeilToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyCeilToInt_Float : ValueFunctionNode<ExecutionContext, int>
	{
		// Reference to a float output. It is assigned in InitializeSyncMembers and returned for
		// input index 0 and sync member index 3.
		public SyncRef<INodeValueOutput<float>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// The guard makes creation one-shot until ClearInstance. A second call throws instead of
		// building another runtime node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float legacyCeilToInt_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float();
			TypedNodeInstance = legacyCeilToInt_Float;
			return legacyCeilToInt_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		// The base resolves its own inputs first. A leftover 0 means N, and any other leftover is
		// decremented before null is returned.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyCeilToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<float>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyCeilToInt_Float __New()
		{
			return new LegacyCeilToInt_Float();
		}
	}
	/// <summary>
	/// Two-component float variant that returns int2. Its layout of inputs and sync members is the
	/// same as in the other LegacyCeilToInt classes.
	/// </summary>
	[Grouping("Core.Math.LegacyCeilToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyCeilToInt_Float2 : ValueFunctionNode<ExecutionContext, int2>
	{
		public SyncRef<INodeValueOutput<float2>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float2 legacyCeilToInt_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float2();
			TypedNodeInstance = legacyCeilToInt_Float;
			return legacyCeilToInt_Float as N;
		}

		// Accepts only a LegacyCeilToInt_Float2 runtime node. A null or mismatched node throws
		// ArgumentException and the current instance is kept.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float2)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		// For example, a leftover index of 0 returns N, while a leftover of 3 returns null and
		// leaves index at 2.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyCeilToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<float2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyCeilToInt_Float2 __New()
		{
			return new LegacyCeilToInt_Float2();
		}
	}
	/// <summary>
	/// Three-component float variant that returns int3. It is grouped with the other
	/// LegacyCeilToInt classes.
	/// </summary>
	[Grouping("Core.Math.LegacyCeilToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyCeilToInt_Float3 : ValueFunctionNode<ExecutionContext, int3>
	{
		public SyncRef<INodeValueOutput<float3>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Same guard as the other variants. Instantiate may run again only after ClearInstance has
		// set the instance back to null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float3 legacyCeilToInt_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float3();
			TypedNodeInstance = legacyCeilToInt_Float;
			return legacyCeilToInt_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyCeilToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<float3>>();
		}

		// The order of the sync members is fixed, and 3 is the float3 input reference.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyCeilToInt_Float3 __New()
		{
			return new LegacyCeilToInt_Float3();
		}
	}
	/// <summary>
	/// Four-component float variant that returns int4, the last of the LegacyCeilToInt wrappers.
	/// </summary>
	[Grouping("Core.Math.LegacyCeilToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyCeilToInt_Float4 : ValueFunctionNode<ExecutionContext, int4>
	{
		public SyncRef<INodeValueOutput<float4>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float4 legacyCeilToInt_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float4();
			TypedNodeInstance = legacyCeilToInt_Float;
			return legacyCeilToInt_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyCeilToInt_Float4)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		// Consults the base first. It then treats index 0 as N, and otherwise decrements the index
		// and returns null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyCeilToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<float4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Creates a bare wrapper with no runtime node and no bound instance.
		public static LegacyCeilToInt_Float4 __New()
		{
			return new LegacyCeilToInt_Float4();
		}
	}
	/// <summary>
	/// First LegacyFloorToInt variant, with its own grouping separate from the ceil classes. Apart
	/// from NodeName, the grouping and the runtime type it names, it has the same structure as
	/// LegacyCeilToInt_Double.
	/// </summary>
	[Grouping("Core.Math.LegacyFloorToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyFloorToInt_Double : ValueFunctionNode<ExecutionContext, int>
	{
		public SyncRef<INodeValueOutput<double>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// One-shot creation of a LegacyFloorToInt_Double runtime node. It throws while an instance
		// is still held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double legacyFloorToInt_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double();
			TypedNodeInstance = legacyFloorToInt_Double;
			return legacyFloorToInt_Double as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		// Same positional walk as the ceil variants. A leftover 0 returns N, and larger values are
		// lowered by one with a null result.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		// All four floor variants share this name, which differs from the ceil classes. The input
		// layout and the order of sync members are unchanged.
		public override string NodeName => "LegacyFloorToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<double>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyFloorToInt_Double __New()
		{
			return new LegacyFloorToInt_Double();
		}
	}
	/// <summary>
	/// Two-component double variant of LegacyFloorToInt, taking double2 and returning int2.
	/// </summary>
	[Grouping("Core.Math.LegacyFloorToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyFloorToInt_Double2 : ValueFunctionNode<ExecutionContext, int2>
	{
		public SyncRef<INodeValueOutput<double2>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double2 legacyFloorToInt_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double2();
			TypedNodeInstance = legacyFloorToInt_Double;
			return legacyFloorToInt_Double as N;
		}

		// Replaces the held instance only when given a LegacyFloorToInt_Double2 runtime node.
		// Otherwise it throws and keeps the previous one.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double2)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyFloorToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<double2>>();
		}

		// Position 3 is the double2 input reference. Any other value past the three base positions
		// throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyFloorToInt_Double2 __New()
		{
			return new LegacyFloorToInt_Double2();
		}
	}
	/// <summary>
	/// Three-component double variant of LegacyFloorToInt, taking double3 and returning int3.
	/// </summary>
	[Grouping("Core.Math.LegacyFloorToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyFloorToInt_Double3 : ValueFunctionNode<ExecutionContext, int3>
	{
		public SyncRef<INodeValueOutput<double3>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double3 legacyFloorToInt_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double3();
			TypedNodeInstance = legacyFloorToInt_Double;
			return legacyFloorToInt_Double as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Base inputs plus one for N, which must match the single index that GetInputInternal
		// answers at this level.
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyFloorToInt";

		// The base runs first, then the double3 input reference is created. Until then N is null.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<double3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static LegacyFloorToInt_Double3 __New()
		{
			return new LegacyFloorToInt_Double3();
		}
	}
	/// <summary>
	/// Four-component double variant of LegacyFloorToInt, taking double4 and returning int4, and
	/// the last wrapper here.
	/// </summary>
	[Grouping("Core.Math.LegacyFloorToInt")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class LegacyFloorToInt_Double4 : ValueFunctionNode<ExecutionContext, int4>
	{
		public SyncRef<INodeValueOutput<double4>> N;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double4 legacyFloorToInt_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double4();
			TypedNodeInstance = legacyFloorToInt_Double;
			return legacyFloorToInt_Double as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LegacyFloorToInt_Double4)}");
		}

		// Drops only the runtime node reference, so Instantiate can run again. The input link is
		// kept.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return N;
			}
			index--;
			return null;
		}

		public override string NodeName => "LegacyFloorToInt";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<double4>>();
		}

		// Positions 0 to 3 match the order of member creation in InitializeSyncMembers, and any
		// other index throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => N, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory that returns an uninstantiated wrapper. A runtime node is attached later
		// through Instantiate or AssociateInstanceInternal.
		public static LegacyFloorToInt_Double4 __New()
		{
			return new LegacyFloorToInt_Double4();
		}
	}
}
