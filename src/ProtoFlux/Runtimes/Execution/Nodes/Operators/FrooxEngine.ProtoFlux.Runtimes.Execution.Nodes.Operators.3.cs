/*
 * Wraps nine ProtoFlux operator nodes as FrooxEngine components: decomposed scale of a float3x3 or
 * float4x4, the determinant of a 2x2, 3x3 or 4x4 matrix in double or float, and the distance
 * between two doubles. Each wrapper keeps SyncRef fields that point at the value outputs feeding
 * its inputs. Each is paired with at most one runtime node object of the same class name from
 * ProtoFlux.Runtimes.Execution.Nodes.Operators. Instantiate creates that object,
 * AssociateInstanceInternal adopts one made elsewhere, and ClearInstance drops the link. Inputs
 * are reached by index after the base class's own inputs, and sync members by a fixed index order
 * that starts with persistent, updateOrder and EnabledField.
 */
using FrooxEngine;
using Elements.Data;
using Elements.Core;
using Elements.Assets;
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Shares its Grouping key with Decomposed_Scale_Float4x4 and sits under the Matrix operators
	/// category. It outputs a float3 from a float3x3 input. The arithmetic is not done here; it
	/// belongs to the runtime class named by NodeType.
	/// </summary>
	[Grouping("Core.Math.Matrix.DecomposedScale")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class Decomposed_Scale_Float3x3 : ValueFunctionNode<ExecutionContext, float3>
	{
		// Reference to whichever node's float3x3 output feeds this node. It is only created in
		// InitializeSyncMembers, so it is null before that runs.
		public SyncRef<INodeValueOutput<float3x3>> A;
	
		// Names the runtime class this wrapper stands for. It must agree with the type built in
		// Instantiate and the type tested in AssociateInstanceInternal.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float3x3);
	
		// Only this class can assign it: Instantiate and AssociateInstanceInternal set it, and
		// ClearInstance nulls it. It stays null until one of the first two has run.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float3x3 TypedNodeInstance { get; private set; }
	
		// Same object seen through the untyped INode interface, so it is null exactly when
		// TypedNodeInstance is.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// Refuses to create a second runtime node while one is attached and throws
		// InvalidOperationException; call ClearInstance first. The node is stored before the cast,
		// so if N is not a type it converts to, the as-cast returns null while TypedNodeInstance
		// is already set.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float3x3();
			TypedNodeInstance = val;
			return val as N;
		}
		// Adopts an existing runtime node rather than building one. It replaces any current
		// instance without the already-instantiated check that Instantiate makes. Any other INode
		// type throws ArgumentException and leaves TypedNodeInstance as it was.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float3x3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float3x3));
		}
		// Only forgets the runtime node, which lets Instantiate succeed again; the node object
		// itself is left untouched.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// One input more than the base class, matching the single local case in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 1;
	
		// The base class is asked first with the same ref index, so its inputs come before A. The
		// switch reads index only when the base returned null, and it sees any change the base
		// made to index.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Local index 0 is A. Past that, the index is reduced by this class's input count and
			// null is returned. For example, local 1 leaves as 0, so a caller can continue
			// counting through further inputs.
			switch (index)
			{
			case 0:
				return A;
			default:
				index -= 1;
				return null;
			}
		}

		// Both decomposed-scale wrappers report this same name, so the matrix size is
		// distinguished only by class and by the input type of A.
		public override string NodeName => "DecomposedScale";
	
		public Decomposed_Scale_Float3x3()
		{
		}
		// The base members are set up before A. GetSyncMember returns A at index 3, so that slot
		// is null until this method has run.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float3x3>>();
		}
		
		// Fixed slots: persistent, updateOrder and EnabledField at 0 to 2, then A at 3. Any other
		// index, negatives included, throws ArgumentOutOfRangeException.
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
			case 3:
				return A;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a fresh wrapper with no runtime node attached. Instantiate or
		// AssociateInstanceInternal is still needed before NodeInstance is non-null.
		public static Decomposed_Scale_Float3x3 __New()
		{
			return new Decomposed_Scale_Float3x3();
		}
	}
	/// <summary>
	/// Same pattern as the float3x3 variant, with the same Grouping key and name. Input A takes a
	/// float4x4, but the output is still a float3.
	/// </summary>
	[Grouping("Core.Math.Matrix.DecomposedScale")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class Decomposed_Scale_Float4x4 : ValueFunctionNode<ExecutionContext, float3>
	{
		// Wired to a float4x4 output, the only difference from the float3x3 wrapper's A.
		public SyncRef<INodeValueOutput<float4x4>> A;
	
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float4x4);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float4x4 TypedNodeInstance { get; private set; }
	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// A second call without ClearInstance throws. A mismatched N yields null after
		// TypedNodeInstance has been set.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float4x4();
			TypedNodeInstance = val;
			return val as N;
		}
		// Accepts only the float4x4 runtime node; a float3x3 one is rejected with
		// ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float4x4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Decomposed_Scale_Float4x4));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;
	
		// Base inputs first, then A at local 0. Anything beyond has 1 subtracted and gives null.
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
				return A;
			default:
				index -= 1;
				return null;
			}
		}

		public override string NodeName => "DecomposedScale";
	
		public Decomposed_Scale_Float4x4()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float4x4>>();
		}
		
		// Slot 3 is A; slots 0 to 2 are the base members, and 4 or more throws.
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
			case 3:
				return A;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Decomposed_Scale_Float4x4 __New()
		{
			return new Decomposed_Scale_Float4x4();
		}
	}
	/// <summary>
	/// First of six determinant wrappers that share this Grouping key and the name Determinant. The
	/// double variants take a double2x2, double3x3 or double4x4 input and output a double.
	/// </summary>
	[Grouping("Core.Operators.Determinant")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class Determinant_Double2x2 : ValueFunctionNode<ExecutionContext, double>
	{
		// Single input wired to a double2x2 output. It stays null until InitializeSyncMembers
		// creates it.
		public SyncRef<INodeValueOutput<double2x2>> A;
	
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double2x2);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double2x2 TypedNodeInstance { get; private set; }
	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// Throws if a runtime node is already attached, and returns null for an N the node does
		// not convert to.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double2x2();
			TypedNodeInstance = val;
			return val as N;
		}
		// Only a double2x2 determinant runtime node is accepted. A float or larger-matrix variant
		// throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double2x2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double2x2));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;
	
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Local 0 is A; a local index of 1 or more is reduced by 1 and null is returned.
			switch (index)
			{
			case 0:
				return A;
			default:
				index -= 1;
				return null;
			}
		}

		public override string NodeName => "Determinant";
	
		public Determinant_Double2x2()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double2x2>>();
		}
		
		// Slots 0 to 3 hold persistent, updateOrder, EnabledField and A in that order; any other
		// index throws.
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
			case 3:
				return A;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Determinant_Double2x2 __New()
		{
			return new Determinant_Double2x2();
		}
	}
	/// <summary>
	/// Double determinant of a 3x3 matrix; it differs from the 2x2 wrapper only in the input and
	/// runtime types.
	/// </summary>
	[Grouping("Core.Operators.Determinant")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class Determinant_Double3x3 : ValueFunctionNode<ExecutionContext, double>
	{
		public SyncRef<INodeValueOutput<double3x3>> A;
	
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double3x3);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double3x3 TypedNodeInstance { get; private set; }
	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// Guarded the same way: a second call throws until ClearInstance runs.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double3x3();
			TypedNodeInstance = val;
			return val as N;
		}
		// Rejects any runtime node other than the double3x3 determinant.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double3x3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double3x3));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;
	
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// A is local input 0, placed after all base inputs.
			switch (index)
			{
			case 0:
				return A;
			default:
				index -= 1;
				return null;
			}
		}

		public override string NodeName => "Determinant";
	
		public Determinant_Double3x3()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double3x3>>();
		}
		
		// A sits at slot 3 behind the three base members.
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
			case 3:
				return A;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Determinant_Double3x3 __New()
		{
			return new Determinant_Double3x3();
		}
	}
	/// <summary>
	/// Double determinant of a 4x4 matrix, the largest double variant here.
	/// </summary>
	[Grouping("Core.Operators.Determinant")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class Determinant_Double4x4 : ValueFunctionNode<ExecutionContext, double>
	{
		public SyncRef<INodeValueOutput<double4x4>> A;
	
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double4x4);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double4x4 TypedNodeInstance { get; private set; }
	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// Creates and records the runtime node in one step; a second call throws
		// InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double4x4();
			TypedNodeInstance = val;
			return val as N;
		}
		// Type test against the double4x4 runtime node; a mismatch throws and leaves the current
		// instance in place.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double4x4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Double4x4));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;
	
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// One local input, so any index past 0 is reduced by 1 and gives null.
			switch (index)
			{
			case 0:
				return A;
			default:
				index -= 1;
				return null;
			}
		}

		public override string NodeName => "Determinant";
	
		public Determinant_Double4x4()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double4x4>>();
		}
		
		// Indices beyond 3 throw ArgumentOutOfRangeException.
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
			case 3:
				return A;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Determinant_Double4x4 __New()
		{
			return new Determinant_Double4x4();
		}
	}
	/// <summary>
	/// Float counterpart of the 2x2 determinant. Input and output are float, and it shares the
	/// Grouping key and name with the double variants.
	/// </summary>
	[Grouping("Core.Operators.Determinant")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class Determinant_Float2x2 : ValueFunctionNode<ExecutionContext, float>
	{
		// Wired to a float2x2 output; a double2x2 output is a different generic type and does not
		// fit here.
		public SyncRef<INodeValueOutput<float2x2>> A;
	
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float2x2);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float2x2 TypedNodeInstance { get; private set; }
	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// Same single-instance guard; call ClearInstance before creating another runtime node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float2x2();
			TypedNodeInstance = val;
			return val as N;
		}
		// Only a float2x2 determinant runtime node is accepted.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float2x2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float2x2));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;
	
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// A at local 0; higher local indices have 1 subtracted and return null.
			switch (index)
			{
			case 0:
				return A;
			default:
				index -= 1;
				return null;
			}
		}

		public override string NodeName => "Determinant";
	
		public Determinant_Float2x2()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float2x2>>();
		}
		
		// Slot layout matches every one-input wrapper here: three base members, then A.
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
			case 3:
				return A;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Determinant_Float2x2 __New()
		{
			return new Determinant_Float2x2();
		}
	}
	/// <summary>
	/// Float determinant of a 3x3 matrix. Its float3x3 input type matches
	/// Decomposed_Scale_Float3x3, but the output is a single float.
	/// </summary>
	[Grouping("Core.Operators.Determinant")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class Determinant_Float3x3 : ValueFunctionNode<ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<float3x3>> A;
	
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float3x3);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float3x3 TypedNodeInstance { get; private set; }
	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// Throws on a repeat call; a mismatched N returns null after the instance is stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float3x3();
			TypedNodeInstance = val;
			return val as N;
		}
		// A Decomposed_Scale_Float3x3 runtime node, despite the same input type, fails this check
		// and throws.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float3x3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float3x3));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;
	
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// A is the only local input.
			switch (index)
			{
			case 0:
				return A;
			default:
				index -= 1;
				return null;
			}
		}

		public override string NodeName => "Determinant";
	
		public Determinant_Float3x3()
		{
		}
		// Base members first, then A, which GetSyncMember exposes at slot 3.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float3x3>>();
		}
		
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
			case 3:
				return A;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static Determinant_Float3x3 __New()
		{
			return new Determinant_Float3x3();
		}
	}
	/// <summary>
	/// Float determinant of a 4x4 matrix, the last of the six determinant wrappers.
	/// </summary>
	[Grouping("Core.Operators.Determinant")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
	public class Determinant_Float4x4 : ValueFunctionNode<ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<float4x4>> A;
	
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float4x4);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float4x4 TypedNodeInstance { get; private set; }
	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// The guard against a second runtime node is the same as in the other wrappers.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float4x4();
			TypedNodeInstance = val;
			return val as N;
		}
		// Only the float4x4 determinant runtime node passes the type test.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float4x4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Determinant_Float4x4));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;
	
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Local 0 returns A; otherwise the index drops by 1 and null comes back.
			switch (index)
			{
			case 0:
				return A;
			default:
				index -= 1;
				return null;
			}
		}

		public override string NodeName => "Determinant";
	
		public Determinant_Float4x4()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float4x4>>();
		}
		
		// Slots 0 to 3 are valid, and anything else throws.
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
			case 3:
				return A;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// New wrapper with no runtime node and no sync members beyond what construction sets up.
		public static Determinant_Float4x4 __New()
		{
			return new Determinant_Float4x4();
		}
	}
	/// <summary>
	/// Distance between two double inputs A and B, with a double result. It is the only two-input
	/// wrapper here, so its input count, switch cases and sync slots each have one more entry.
	/// </summary>
	[Grouping("Core.Math.Distance")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Distance_Double : ValueFunctionNode<ExecutionContext, double>
	{
		public SyncRef<INodeValueOutput<double>> A;
	
		// Second input, wired to a double output just like A.
		public SyncRef<INodeValueOutput<double>> B;
	
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double TypedNodeInstance { get; private set; }
	
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	
		// A second call without ClearInstance throws, as in the one-input wrappers.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			var val = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double();
			TypedNodeInstance = val;
			return val as N;
		}
		// Only the Distance_Double runtime node is accepted; any other INode throws
		// ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Distance_Double));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Two more inputs than the base, matching cases 0 and 1 below.
		public override int NodeInputCount => base.NodeInputCount + 2;
	
		// The base class consumes its inputs first; only then are A and B indexed locally.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Local 0 is A and 1 is B. For local 2, index becomes 0 after subtracting 2, and null
			// is returned.
			switch (index)
			{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				return null;
			}
		}

		public override string NodeName => "Distance";
	
		public Distance_Double()
		{
		}
		// A is created before B, and they appear in that order at sync slots 3 and 4.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<double>>();
			B = new SyncRef<INodeValueOutput<double>>();
		}
		
		// Slots run from 0 to 4, with B at 4 as the extra entry. Index 5 or more throws
		// ArgumentOutOfRangeException.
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
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Fresh Distance_Double wrapper with no runtime node attached yet.
		public static Distance_Double __New()
		{
			return new Distance_Double();
		}
	}
}
