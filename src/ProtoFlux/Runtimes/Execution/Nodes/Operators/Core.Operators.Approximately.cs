/*
 * Wraps eight runtime "≈" operator nodes as synchronized FrooxEngine components, one for each
 * numeric type: double4, double4x4, float, float2, float2x2, float3, float3x3 and float4. Each
 * wrapper produces a single bool result. It holds three sync references, A, B and Epsilon, that
 * point at the outputs of other nodes feeding the operator. A wrapper owns at most one runtime
 * node at a time: Instantiate creates it, AssociateInstanceInternal attaches one built elsewhere,
 * and ClearInstance drops it. Input lookup goes through GetInputInternal after the base class has
 * had its turn, and GetSyncMember numbers the base members before A, B and Epsilon.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Double-precision four-component variant. A and B carry double4 values, while Epsilon is a
	/// single scalar double rather than one value per component.
	/// </summary>
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		// Reference to the node output that supplies the first operand. It is local input 0 and
		// sync member 3.
		public global::FrooxEngine.SyncRef<INodeValueOutput<double4>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<double4>> B;

		// Reference to the output that supplies the tolerance. It is local input 2 and sync member
		// 5, and its type is double, not double4.
		public global::FrooxEngine.SyncRef<INodeValueOutput<double>> Epsilon;

		// The runtime type this component stands for. It must be the same class that Instantiate
		// creates and that AssociateInstanceInternal accepts.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4);

		// The runtime node this component currently owns, or null before Instantiate or
		// association and after ClearInstance. The setter is private, so only those three methods
		// change it.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node once and stores it before returning it. The result is cast with
		// as, so a caller asking for an N that the runtime node is not gets null back, even though
		// TypedNodeInstance has already been set.
		public override N Instantiate<N>()
		{
			// A second call without ClearInstance in between throws here, rather than replacing
			// and losing track of the node already held.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Attaches a runtime node built elsewhere. Only an instance of the matching runtime type
		// is kept. A null node or any other node type falls through to the ArgumentException and
		// leaves the current TypedNodeInstance unchanged.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4)?.ToString());
		}

		// Drops the reference to the runtime node, which lets a later Instantiate succeed again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Inputs declared by the base class come first, then the three declared here. With a base
		// count of n, valid input indexes run from 0 to n + 2.
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		// Resolves an input index across the class chain. The base class is asked first, and only
		// when it returns null is index read as local to this class: 0 gives A, 1 gives B and 2
		// gives Epsilon.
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
				return A;
			case 1:
				return B;
			case 2:
				return Epsilon;
			// For a local index of 3 or more, the three inputs owned here are subtracted before
			// returning null, so the caller sees the index relative to whatever comes after. For
			// example, a local index of 4 leaves index at 1.
			default:
				{
					index -= 3;
					return null;
				}
			}
		}

		// Display name used by all eight classes here; they differ only in the runtime node type
		// they wrap and the types of their inputs.
		public override string NodeName => "≈";

		public Approximately_Double4()
		{
		}

		// Creates the three reference members after the base class has created its own.
		// GetSyncMember and GetInputInternal return these fields, so they are null until this has
		// run.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<double4>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<double4>>();
			Epsilon = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		}

		// Maps a flat member index to a member. Indexes 0 to 2 are the base members persistent,
		// updateOrder and EnabledField, and 3 to 5 are A, B and Epsilon. This order must stay in
		// step with the fields, and any other index throws ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return Epsilon;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that returns a new component through the parameterless constructor, with
		// no runtime node attached yet.
		public static Approximately_Double4 __New()
		{
			return new Approximately_Double4();
		}
	}
	/// <summary>
	/// Double-precision 4×4 matrix variant. A and B are double4x4 and Epsilon is one scalar double;
	/// apart from these types, every member behaves as in Approximately_Double4.
	/// </summary>
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_Double4x4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<double4x4>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<double4x4>> B;

		// Tolerance reference, typed double like the double4 variant's, so one scalar serves all
		// sixteen matrix entries on the input side.
		public global::FrooxEngine.SyncRef<INodeValueOutput<double>> Epsilon;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4x4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4x4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Same single-instance rule: throws InvalidOperationException while an instance is still
		// held, and otherwise stores and returns a new Approximately_Double4x4 runtime node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4x4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4x4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Accepts only the Approximately_Double4x4 runtime node. A node of another variant, such
		// as the double4 one, is rejected with ArgumentException even though it has the same
		// display name.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4x4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4x4;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Double4x4)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		// Base inputs resolve first. Local indexes 0, 1 and 2 map to A, B and Epsilon, and
		// anything higher is reduced by three and yields null.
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
				return A;
			case 1:
				return B;
			case 2:
				return Epsilon;
			default:
				{
					index -= 3;
					return null;
				}
			}
		}

		public override string NodeName => "≈";

		public Approximately_Double4x4()
		{
		}

		// Base members must be initialized first so that indexes 0 to 2 in GetSyncMember refer to
		// existing members.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<double4x4>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<double4x4>>();
			Epsilon = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		}

		// Member numbering matches the other variants: three base members, then A at 3, B at 4 and
		// Epsilon at 5.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return Epsilon;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Approximately_Double4x4 __New()
		{
			return new Approximately_Double4x4();
		}
	}
	/// <summary>
	/// Scalar float variant. A, B and Epsilon all carry float, so here the tolerance has the same
	/// type as the operands, unlike in the vector and matrix classes.
	/// </summary>
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<float>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float>> B;

		// Tolerance reference. Because it is float like A and B, an output of the same type can
		// feed any of the three slots.
		public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Epsilon;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the Approximately_Float runtime node only when none is held, stores it in
		// TypedNodeInstance, then returns it cast to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Binding succeeds only for an Approximately_Float runtime node; anything else throws and
		// keeps the current binding.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Three inputs on top of the base count, the same as in every other variant here.
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		// Example: if the base returns null and index is 1, B is returned; if index is 5, index
		// becomes 2 and null is returned.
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
				return A;
			case 1:
				return B;
			case 2:
				return Epsilon;
			default:
				{
					index -= 3;
					return null;
				}
			}
		}

		public override string NodeName => "≈";

		public Approximately_Float()
		{
		}

		// All three references are typed float; they are created after the base members and start
		// out empty.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
			Epsilon = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		}

		// Indexes 0 to 5 are valid; 3, 4 and 5 are the operand and tolerance references, and
		// anything else throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return Epsilon;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Approximately_Float __New()
		{
			return new Approximately_Float();
		}
	}
	/// <summary>
	/// Two-component float variant. A and B are float2, while Epsilon stays a scalar float.
	/// </summary>
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<float2>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float2>> B;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Epsilon;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws if an instance already exists; otherwise creates and returns a new
		// Approximately_Float2 runtime node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Keeps the node only when it is an Approximately_Float2; a float or float3 variant node
		// causes ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		// Example: when the base returns null with index 2, Epsilon is returned; with index 3,
		// index becomes 0 and null is returned.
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
				return A;
			case 1:
				return B;
			case 2:
				return Epsilon;
			default:
				{
					index -= 3;
					return null;
				}
			}
		}

		public override string NodeName => "≈";

		public Approximately_Float2()
		{
		}

		// A and B hold float2 references and Epsilon holds a float reference, mirroring the field
		// declarations above.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<float2>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<float2>>();
			Epsilon = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return Epsilon;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Factory that returns an unbound component; a runtime node must still be created or
		// associated before NodeInstance is non-null.
		public static Approximately_Float2 __New()
		{
			return new Approximately_Float2();
		}
	}
	/// <summary>
	/// 2×2 float matrix variant. A and B are float2x2, and Epsilon is a scalar float.
	/// </summary>
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_Float2x2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<float2x2>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float2x2>> B;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Epsilon;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2x2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2x2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// One runtime node per component: a held instance blocks creation until ClearInstance sets
		// TypedNodeInstance back to null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2x2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2x2();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Type check before binding: only Approximately_Float2x2 is accepted, and any other node
		// throws without touching TypedNodeInstance.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2x2 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2x2;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float2x2)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		// Resolves base inputs first, then local 0 to 2 to A, B and Epsilon; larger local indexes
		// are shifted down by three and return null.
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
				return A;
			case 1:
				return B;
			case 2:
				return Epsilon;
			default:
				{
					index -= 3;
					return null;
				}
			}
		}

		public override string NodeName => "≈";

		public Approximately_Float2x2()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<float2x2>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<float2x2>>();
			Epsilon = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		}

		// Same fixed layout as the other variants; index 5 is the Epsilon reference, and an index
		// of 6 or more throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return Epsilon;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Approximately_Float2x2 __New()
		{
			return new Approximately_Float2x2();
		}
	}
	/// <summary>
	/// Three-component float variant. A and B are float3, and Epsilon is a scalar float.
	/// </summary>
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<float3>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float3>> B;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Epsilon;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the Approximately_Float3 runtime node only if none is held, and otherwise
		// throws.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Only an Approximately_Float3 node is bound; other types throw ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		// The base class is consulted first, so its inputs always take the lowest indexes; A, B
		// and Epsilon follow.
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
				return A;
			case 1:
				return B;
			case 2:
				return Epsilon;
			default:
				{
					index -= 3;
					return null;
				}
			}
		}

		public override string NodeName => "≈";

		public Approximately_Float3()
		{
		}

		// Creates float3 references for A and B and a float reference for Epsilon after the base
		// members.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<float3>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<float3>>();
			Epsilon = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return Epsilon;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a fresh component with no runtime node attached.
		public static Approximately_Float3 __New()
		{
			return new Approximately_Float3();
		}
	}
	/// <summary>
	/// 3×3 float matrix variant. A and B are float3x3, and Epsilon is a scalar float.
	/// </summary>
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_Float3x3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<float3x3>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float3x3>> B;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Epsilon;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3x3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3x3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws while a runtime node is held; otherwise makes a new Approximately_Float3x3,
		// records it and returns it as N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3x3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3x3();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Binding requires an Approximately_Float3x3 instance; a mismatched node throws and the
		// previous binding stays.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3x3 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3x3;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float3x3)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		// After the base yields null, local 0, 1 and 2 pick A, B and Epsilon; for higher values,
		// three is subtracted and null is returned.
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
				return A;
			case 1:
				return B;
			case 2:
				return Epsilon;
			default:
				{
					index -= 3;
					return null;
				}
			}
		}

		public override string NodeName => "≈";

		public Approximately_Float3x3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<float3x3>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<float3x3>>();
			Epsilon = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		}

		// Base members occupy indexes 0 to 2 and this class's references occupy 3 to 5; everything
		// else throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return Epsilon;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Approximately_Float3x3 __New()
		{
			return new Approximately_Float3x3();
		}
	}
	/// <summary>
	/// Four-component float variant. A and B are float4, and Epsilon is a scalar float.
	/// </summary>
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<float4>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float4>> B;

		public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Epsilon;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Single-instance creation of the Approximately_Float4 runtime node; it throws if one is
		// already held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Accepts only an Approximately_Float4 runtime node and throws ArgumentException for any
		// other node or null.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_Float4)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 3;
			}
		}

		// Base inputs come first; then A, B and Epsilon occupy local 0 to 2, and larger indexes
		// are reduced by three before null is returned.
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
				return A;
			case 1:
				return B;
			case 2:
				return Epsilon;
			default:
				{
					index -= 3;
					return null;
				}
			}
		}

		public override string NodeName => "≈";

		public Approximately_Float4()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<float4>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<float4>>();
			Epsilon = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		}

		// Indexes 0 to 5 map to persistent, updateOrder, EnabledField, A, B and Epsilon, as in
		// every class here; any other index throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			case 5:
				return Epsilon;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Factory for an unbound Approximately_Float4 component, created through the parameterless
		// constructor.
		public static Approximately_Float4 __New()
		{
			return new Approximately_Float4();
		}
	}
}
