/*
 * Wraps each random-value runtime node in a synchronized component that the engine can create,
 * bind to a runtime instance and wire to upstream value outputs. Every class holds at most one
 * runtime node in TypedNodeInstance. Instantiate builds a new one and throws if one is already
 * held, AssociateInstanceInternal adopts an existing one after a type check, and ClearInstance
 * drops it so Instantiate can run again. Inputs are SyncRef fields created in
 * InitializeSyncMembers after the base members. They reach the runtime through NodeInputCount and
 * GetInputInternal, and GetSyncMember lists them after persistent, updateOrder and EnabledField.
 * The circle, cube and sphere classes declare no inputs and list only those three inherited
 * members.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// Wrapper for the runtime RandomLerpFloat2 node, whose float2 result is computed from the
	/// values wired to Min and Max.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomLerpFloat2 : ValueFunctionNode<ExecutionContext, float2>
	{
		// Reference to the upstream output that feeds the first input. It is assigned in
		// InitializeSyncMembers, so it stays null until that method has run.
		public SyncRef<INodeValueOutput<float2>> Min;

		// Second input. GetInputInternal maps relative index 1 here, and GetSyncMember lists it at
		// position 4.
		public SyncRef<INodeValueOutput<float2>> Max;

		// Names the runtime type this wrapper stands for. The as-casts in
		// AssociateInstanceInternal accept that type or any subclass of it.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat2);

		// Holds the single runtime instance. The setter is private, so only Instantiate,
		// AssociateInstanceInternal and ClearInstance change it.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat2 TypedNodeInstance { get; private set; }

		// Exposes the same instance through the untyped interface, and is null while nothing has
		// been instantiated or associated.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node once. The node is stored before the cast to N, so an
		// incompatible N makes the caller get null while the wrapper still holds the new node.
		public override N Instantiate<N>()
		{
			// A second call without ClearInstance throws instead of replacing the node that is
			// already held.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat2 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat2();
			TypedNodeInstance = val;
			return val as N;
		}

		// Binds an instance created elsewhere. Unlike Instantiate it does not check for an
		// existing instance, so it overwrites whatever was held.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat2 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat2;
			// The as-cast gives null both for a null node and for a node of another type, so both
			// throw ArgumentException and leave TypedNodeInstance unchanged.
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat2));
			}
			TypedNodeInstance = val;
		}

		// Only drops the reference. Afterwards NodeInstance is null and Instantiate can succeed
		// again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds two own inputs, Min and Max, to whatever the base reports. This count must stay in
		// step with the cases in GetInputInternal.
		public override int NodeInputCount => 2 + base.NodeInputCount;

		// Resolves an input by position. The base is asked first, and when it returns null the
		// switch treats index as relative to this class's own inputs.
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
				return Min;
			case 1:
				return Max;
			default:
				// On a miss the index is reduced by this class's two inputs so the caller can
				// continue the search. For example, relative index 3 becomes 1 and null is
				// returned.
				index -= 2;
				return null;
			}
		}

		// Runs base first so inherited members exist, then creates empty references for both
		// inputs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Min = new SyncRef<INodeValueOutput<float2>>();
			Max = new SyncRef<INodeValueOutput<float2>>();
		}

		// Positions are fixed: 0 to 2 are the inherited persistent, updateOrder and EnabledField,
		// and 3 and 4 are Min and Max. Any other index, negative ones included, throws. Reordering
		// the cases changes which member an index refers to.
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
				return Min;
			case 4:
				return Max;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory for a wrapper that holds no runtime instance yet. Instantiate or
		// AssociateInstanceInternal must run before NodeInstance is non-null.
		public static RandomLerpFloat2 __New()
		{
			return new RandomLerpFloat2();
		}
	}
	/// <summary>
	/// Same structure as the float2 wrapper, carrying float3 values for Min, Max and the result.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomLerpFloat3 : ValueFunctionNode<ExecutionContext, float3>
	{
		// Input references are typed to float3 outputs, so only outputs of that type fit here.
		public SyncRef<INodeValueOutput<float3>> Min;

		public SyncRef<INodeValueOutput<float3>> Max;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Single-use like the others: it throws once an instance is held, until ClearInstance
		// resets it.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat3();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat3 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat3;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat3));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Two own inputs on top of the base count, matching the two switch cases below.
		public override int NodeInputCount => 2 + base.NodeInputCount;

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
				return Min;
			case 1:
				return Max;
			default:
				// Passes the remainder past Min and Max back to the caller, for example 2 becomes
				// 0.
				index -= 2;
				return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Min = new SyncRef<INodeValueOutput<float3>>();
			Max = new SyncRef<INodeValueOutput<float3>>();
		}

		// Index 3 is Min and index 4 is Max. Indices 0 to 2 are the inherited members, and
		// anything else throws.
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
				return Min;
			case 4:
				return Max;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns an uninstantiated float3 wrapper.
		public static RandomLerpFloat3 __New()
		{
			return new RandomLerpFloat3();
		}
	}
	/// <summary>
	/// Four-component version of the lerp wrapper. Only the value type differs from the float2 and
	/// float3 classes.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomLerpFloat4 : ValueFunctionNode<ExecutionContext, float4>
	{
		// Both inputs take float4 outputs and are created empty in InitializeSyncMembers.
		public SyncRef<INodeValueOutput<float4>> Min;

		public SyncRef<INodeValueOutput<float4>> Max;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat4();
			TypedNodeInstance = val;
			return val as N;
		}

		// Accepts only the runtime RandomLerpFloat4 type or a subclass. A null node also throws,
		// because the cast yields null.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat4 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat4;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpFloat4));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Own inputs are Min and Max, added to the base count.
		public override int NodeInputCount => 2 + base.NodeInputCount;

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
				return Min;
			case 1:
				return Max;
			default:
				// Index 4 relative to this class becomes 2 and returns null.
				index -= 2;
				return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Min = new SyncRef<INodeValueOutput<float4>>();
			Max = new SyncRef<INodeValueOutput<float4>>();
		}

		// Sync member order is persistent, updateOrder, EnabledField, Min, Max.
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
				return Min;
			case 4:
				return Max;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Factory for an empty float4 wrapper.
		public static RandomLerpFloat4 __New()
		{
			return new RandomLerpFloat4();
		}
	}
	/// <summary>
	/// Integer variant with int inputs and an int result. The runtime node computes the value, and
	/// this wrapper only carries the wiring and instance binding.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomInt : ValueFunctionNode<ExecutionContext, int>
	{
		// Lower-bound input reference, resolved at relative index 0.
		public SyncRef<INodeValueOutput<int>> Min;

		public SyncRef<INodeValueOutput<int>> Max;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomInt);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomInt TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Stores the new runtime node and returns it cast to N. A second call throws until
		// ClearInstance runs.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomInt val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomInt();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomInt val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomInt;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomInt));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Two inputs beyond the base count, the same as the lerp wrappers.
		public override int NodeInputCount => 2 + base.NodeInputCount;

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
				return Min;
			case 1:
				return Max;
			default:
				// Skips past the two own inputs so a later lookup sees the rest of the index.
				index -= 2;
				return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Min = new SyncRef<INodeValueOutput<int>>();
			Max = new SyncRef<INodeValueOutput<int>>();
		}

		// Min and Max are at positions 3 and 4, after the three inherited members.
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
				return Min;
			case 4:
				return Max;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns an int wrapper with no runtime node attached.
		public static RandomInt __New()
		{
			return new RandomInt();
		}
	}
	/// <summary>
	/// Wrapper whose Min, Max and result are of type color.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomLerpColor : ValueFunctionNode<ExecutionContext, color>
	{
		// Color output references, created empty after the base members.
		public SyncRef<INodeValueOutput<color>> Min;

		public SyncRef<INodeValueOutput<color>> Max;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColor);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColor TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColor val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColor();
			TypedNodeInstance = val;
			return val as N;
		}

		// Replaces any held instance without checking, provided the node is a RandomLerpColor.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColor val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColor;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColor));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Own input count is two, added to the base.
		public override int NodeInputCount => 2 + base.NodeInputCount;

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
				return Min;
			case 1:
				return Max;
			default:
				index -= 2;
				return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Min = new SyncRef<INodeValueOutput<color>>();
			Max = new SyncRef<INodeValueOutput<color>>();
		}

		// Positions 3 and 4 return the two color inputs, and out-of-range indices throw.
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
				return Min;
			case 4:
				return Max;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Factory for an empty color wrapper.
		public static RandomLerpColor __New()
		{
			return new RandomLerpColor();
		}
	}
	/// <summary>
	/// Same wiring as the color wrapper, but the values are colorX.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomLerpColorX : ValueFunctionNode<ExecutionContext, colorX>
	{
		// colorX output references, so a plain color output does not match this type.
		public SyncRef<INodeValueOutput<colorX>> Min;

		public SyncRef<INodeValueOutput<colorX>> Max;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColorX);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColorX TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColorX val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColorX();
			TypedNodeInstance = val;
			return val as N;
		}

		// The type check here is against RandomLerpColorX, so a RandomLerpColor runtime node is
		// rejected with ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColorX val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColorX;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomLerpColorX));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Two own inputs plus the base count.
		public override int NodeInputCount => 2 + base.NodeInputCount;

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
				return Min;
			case 1:
				return Max;
			default:
				index -= 2;
				return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Min = new SyncRef<INodeValueOutput<colorX>>();
			Max = new SyncRef<INodeValueOutput<colorX>>();
		}

		// Same fixed order as the other two-input wrappers.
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
				return Min;
			case 4:
				return Max;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a colorX wrapper with no runtime node.
		public static RandomLerpColorX __New()
		{
			return new RandomLerpColorX();
		}
	}
	/// <summary>
	/// Produces a float2 point with no inputs of its own. It does not override NodeInputCount or
	/// GetInputInternal, so input lookup is left entirely to the base.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointInCircle : ValueFunctionNode<ExecutionContext, float2>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCircle);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCircle TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime circle node once, under the same single-instance rule as the other
		// wrappers.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCircle val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCircle();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCircle val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCircle;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCircle));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Only base members are initialized because this class declares no fields.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Only the three inherited members exist, so any index from 3 upward throws.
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

		// Factory for an empty circle wrapper.
		public static RandomPointInCircle __New()
		{
			return new RandomPointInCircle();
		}
	}
	/// <summary>
	/// Produces a float3 point and takes two float inputs, Height and BaseRadius, rather than a
	/// Min/Max pair.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointInCone : ValueFunctionNode<ExecutionContext, float3>
	{
		// Float input resolved at relative index 0 and listed at sync position 3.
		public SyncRef<INodeValueOutput<float>> Height;

		// Float input resolved at relative index 1 and listed at sync position 4.
		public SyncRef<INodeValueOutput<float>> BaseRadius;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCone);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCone TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCone val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCone();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCone val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCone;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCone));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Two own inputs, Height and BaseRadius, added to the base count.
		public override int NodeInputCount => 2 + base.NodeInputCount;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// At this point index is relative to this class: 0 is Height, 1 is BaseRadius, and
			// larger values are reduced by two.
			switch (index)
			{
			case 0:
				return Height;
			case 1:
				return BaseRadius;
			default:
				index -= 2;
				return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Height = new SyncRef<INodeValueOutput<float>>();
			BaseRadius = new SyncRef<INodeValueOutput<float>>();
		}

		// Positions 0 to 2 are inherited, 3 is Height, 4 is BaseRadius, and any other index
		// throws.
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
				return Height;
			case 4:
				return BaseRadius;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a cone wrapper with no runtime node attached.
		public static RandomPointInCone __New()
		{
			return new RandomPointInCone();
		}
	}
	/// <summary>
	/// Produces a float3 point and has no inputs. Like the circle and sphere wrappers, it leaves
	/// input lookup to the base.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointInCube : ValueFunctionNode<ExecutionContext, float3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCube);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCube TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws if an instance is already held. Otherwise it stores the new cube node before
		// casting it to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCube val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCube();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCube val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCube;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInCube));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Has nothing of its own to create beyond the base members.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Exposes only persistent, updateOrder and EnabledField.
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

		// Factory for an empty cube wrapper.
		public static RandomPointInCube __New()
		{
			return new RandomPointInCube();
		}
	}
	/// <summary>
	/// Another inputless float3 point wrapper that differs from the cube wrapper only in its
	/// runtime type.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointInSphere : ValueFunctionNode<ExecutionContext, float3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSphere);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSphere TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Single-use creation of the runtime sphere node, reset only through ClearInstance.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSphere val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSphere();
			TypedNodeInstance = val;
			return val as N;
		}

		// A null or non-sphere node throws ArgumentException and leaves the current instance in
		// place.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSphere val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSphere;
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSphere));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Base initialization only, because no input fields are declared.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Indices 0 to 2 map to inherited members, and any other index throws.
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

		// Returns a sphere wrapper with no runtime instance yet.
		public static RandomPointInSphere __New()
		{
			return new RandomPointInSphere();
		}
	}
}
