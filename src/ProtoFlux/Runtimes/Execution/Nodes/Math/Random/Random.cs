#pragma warning disable CS0612 // Obsolete

using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Random;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// Output is float2, set by the generic argument, and the class declares no inputs or sync
	/// members beyond the inherited ones.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointInSquare : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
	{
		// NodeType must name the same runtime class that Instantiate builds and
		// AssociateInstanceInternal accepts; if one of the three is changed alone, they disagree
		// about the wrapped type.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSquare);
		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance; NodeInstance reads straight through it.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSquare TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node only once; a second call without ClearInstance in between
		// throws InvalidOperationException. The result is cast with as, so if N is not a type the
		// runtime node converts to, the caller gets null even though TypedNodeInstance has already
		// been set.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSquare();
			TypedNodeInstance = node;
			return node as N;
		}

		// Adopts an existing runtime node instead of creating one. Unlike Instantiate, it does not
		// check for a current instance and simply replaces it. A node of any other type throws
		// ArgumentException before assignment, so the current instance stays as it was.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSquare typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointInSquare));
			}
		}

		// Only drops the reference, with no disposal here; afterwards Instantiate may create a
		// fresh runtime node.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomPointInSquare(){}
		
		// The base call comes first so the inherited persistent, updateOrder and EnabledField
		// members exist before GetSyncMember can hand them out.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		// The index order is fixed at 0 persistent, 1 updateOrder and 2 EnabledField; any other
		// index, negative ones included, throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		// Static factory that gives the same result as the parameterless constructor.
		public static RandomPointInSquare __New()
		{
			return new RandomPointInSquare();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// Same shape as RandomPointInSquare with float2 output; only the runtime type named in
	/// NodeType, Instantiate and AssociateInstanceInternal differs, and those three must stay in
	/// step.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointOnCircle : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCircle);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCircle TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Throws when an instance already exists, so callers must call ClearInstance before
		// building a replacement.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCircle();
			TypedNodeInstance = node;
			return node as N;
		}

		// The type test is exact to the wrapped runtime class; an INode of another node type, such
		// as a point-in-square node, is rejected with ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCircle typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCircle));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomPointOnCircle(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		// Only three members exist here, so index 3 already throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		public static RandomPointOnCircle __New()
		{
			return new RandomPointOnCircle();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// The only class here with inputs of its own: Height and BaseRadius, each a reference to a
	/// node output producing a float. The result is float3.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointOnCone : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCone);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCone TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCone();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCone typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCone));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		
		// Adds exactly two to the inherited count, matching the two cases in GetInputInternal;
		// adding an input here means changing both, plus GetSyncMember and InitializeSyncMembers.
		public override int NodeInputCount => base.NodeInputCount + 2;
		
		// The base gets the index first, and a non-null result from it is returned as is.
		// Otherwise the code treats index as counting from this class's first input: 0 gives
		// Height and 1 gives BaseRadius. For any larger value the two inputs are subtracted and
		// null is returned; for example, 4 leaves index at 2 for the caller.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var input = base.GetInputInternal(ref index);
			if (input != null) return input;
			switch (index)
			{
				case 0: return Height;
				case 1: return BaseRadius;
				default:index -= 2; return null;
			}
		}
		#endregion


		// Both stay null until InitializeSyncMembers runs, and GetSyncMember and GetInputInternal
		// return these fields directly, so before that they yield null rather than a reference.
		public SyncRef<INodeValueOutput<float>> Height;
		public SyncRef<INodeValueOutput<float>> BaseRadius;
		
		public RandomPointOnCone(){}
		
		// Inherited members are created first, then the two inputs in the same order they hold in
		// GetSyncMember (3, 4) and GetInputInternal (0, 1).
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Height = new SyncRef<INodeValueOutput<float>>();
			BaseRadius = new SyncRef<INodeValueOutput<float>>();
		}
		
		// Indices 3 and 4 extend the inherited three; index 5 and above throw
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Height,
			4 => BaseRadius,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		// Returns a new wrapper whose Height and BaseRadius are set up only once
		// InitializeSyncMembers runs.
		public static RandomPointOnCone __New()
		{
			return new RandomPointOnCone();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// float3 output with no inputs of its own; apart from the runtime type, it matches the other
	/// wrappers without inputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointOnCube : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCube);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCube TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Stores the new runtime node before returning it, so the stored instance is set even if
		// the cast to N yields null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCube();
			TypedNodeInstance = node;
			return node as N;
		}

		// Replaces any current instance without checking, unlike Instantiate.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCube typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnCube));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomPointOnCube(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		// Same three inherited members as the other input-less wrappers; this class adds none.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		public static RandomPointOnCube __New()
		{
			return new RandomPointOnCube();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// float3 output and no inputs of its own; the wrapped runtime type is the only thing that
	/// differs from RandomPointOnCube.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointOnSphere : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSphere);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSphere TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// A second call throws until ClearInstance resets TypedNodeInstance to null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSphere();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSphere typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSphere));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomPointOnSphere(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		// Indices past 2 throw because this class declares no sync members of its own.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		// Static factory equal to calling the parameterless constructor.
		public static RandomPointOnSphere __New()
		{
			return new RandomPointOnSphere();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// float2 output like RandomPointInSquare and RandomPointOnCircle, with no inputs of its own.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random/Point" })]
	public class RandomPointOnSquare : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSquare);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSquare TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Creates and records exactly one runtime node per cleared state; a repeat call throws
		// instead of replacing it.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSquare();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSquare typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomPointOnSquare));
			}
		}

		// Resetting to null is what makes Instantiate usable again on this wrapper.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomPointOnSquare(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		public static RandomPointOnSquare __New()
		{
			return new RandomPointOnSquare();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// Outputs color. The first attribute links this class to RandomRGBA_ColorX under the key
	/// ColorManagement with value 0, and the second records the full name ending in RandomRGBA as
	/// another name for it. The two classes share no code, and each wraps its own runtime type.
	/// </summary>
	[global::Elements.Data.FeatureUpgradeReplacementAttribute("ColorManagement", 0, typeof(RandomRGBA_ColorX))]
	[global::Elements.Data.OldTypeNameAttribute("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA", null)]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomRGBA_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_Color);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_Color TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Builds the color runtime node, not the colorX one, so NodeType and this method must keep
		// naming the same class.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_Color();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_Color typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_Color));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomRGBA_Color(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		// Only the inherited three members; the attributes on the class add no sync members.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		public static RandomRGBA_Color __New()
		{
			return new RandomRGBA_Color();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// The colorX counterpart named by the attribute on RandomRGBA_Color; it carries no such
	/// attributes itself.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomRGBA_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_ColorX);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_ColorX TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_ColorX();
			TypedNodeInstance = node;
			return node as N;
		}

		// Accepts only the colorX runtime class; passing the color variant's node throws
		// ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_ColorX typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGBA_ColorX));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomRGBA_ColorX(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		public static RandomRGBA_ColorX __New()
		{
			return new RandomRGBA_ColorX();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// Outputs color. The first attribute points to RandomRGB_ColorX under the key ColorManagement
	/// with value 0, and the second records the full name ending in RandomRGB as another name for
	/// this class.
	/// </summary>
	[global::Elements.Data.FeatureUpgradeReplacementAttribute("ColorManagement", 0, typeof(RandomRGB_ColorX))]
	[global::Elements.Data.OldTypeNameAttribute("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB", null)]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomRGB_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_Color);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_Color TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Same single-creation rule as the other wrappers; ClearInstance must run before a second
		// creation.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_Color();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_Color typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_Color));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomRGB_Color(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		public static RandomRGB_Color __New()
		{
			return new RandomRGB_Color();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// The colorX counterpart named by the attribute on RandomRGB_Color; the wrapped runtime type
	/// is its only difference from that class.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomRGB_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_ColorX);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_ColorX TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_ColorX();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_ColorX typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRGB_ColorX));
			}
		}

		// Leaves TypedNodeInstance null, so NodeInstance also returns null until a node is created
		// or associated again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomRGB_ColorX(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		public static RandomRGB_ColorX __New()
		{
			return new RandomRGB_ColorX();
		}
	}
}

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	/// <summary>
	/// Output is floatQ, and the class declares no inputs of its own.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
	public class RandomRotation : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, floatQ>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRotation);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRotation TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Throws if a node already exists; otherwise stores the new node and returns it cast with
		// as.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRotation();
			TypedNodeInstance = node;
			return node as N;
		}

		// Replaces any current node when the type matches, and throws ArgumentException otherwise.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRotation typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomRotation));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		#region Node Implementation
		#endregion


		
		public RandomRotation(){}
		
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		
		// The fixed index order 0 to 2 must match the inherited members; index 3 and above throw.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
		
		// Static factory that gives the same result as the parameterless constructor.
		public static RandomRotation __New()
		{
			return new RandomRotation();
		}
	}
}
