/*
 * Wraps four runtime nodes, each taking one spherical-harmonics value of band 1, 2, 3 or 4 and
 * exposing outputs of the element type T numbered from 0. Each class holds a single reference slot
 * to another node's output of the matching SphericalHarmonicsL1 to L4 type. It exposes (L+1)²
 * outputs: 4, 9, 16 and 25. All four share the node name UnpackSH and one grouping key. Each
 * creates or binds one runtime instance and resolves inputs and outputs through the base class
 * before its own. Each lists its sync members with the base's three first, then the input, then
 * the outputs in number order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Bundles;
using ProtoFlux.Runtimes.Execution.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.Gradients;
using ProtoFlux.Runtimes.Execution.Nodes.Gradients.Interpolators;
using ProtoFlux.Runtimes.Execution.Nodes.ImageProcessing.CPU;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Arithmetic;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Bitwise;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Boolean;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Comparison;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Conversion;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Interpolation;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Interpolators;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Primitives;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Primitives.Easings;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Primitives.Easings.Interpolators;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Rects;
using ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics;
using ProtoFlux.Runtimes.Execution.Nodes.Spatial;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics
{
	/// <summary>
	/// Band-1 variant with one SphericalHarmonicsL1&lt;T&gt; input and four outputs, 2 squared. The
	/// GenericTypes attribute names the vector group for T, and T must be unmanaged and equatable
	/// to itself.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Vectors)]
	[GroupingAttribute("Core.Math.SH.UnpackSH")]
	[CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics")]
	public class UnpackSH1<T> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where T : unmanaged, global::System.IEquatable<T>
	{
		/// <summary>
		/// Reference to the node output that supplies the packed value; it is input 0 after the
		/// base inputs and sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.SphericalHarmonicsL1<T>>> SH;

		/// <summary>
		/// SH0 to SH3 are outputs 0 to 3 after the base outputs, and each sits at sync member equal
		/// to its number plus four.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH0;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH1;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH2;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH3;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH1<T>);

		/// <summary>
		/// Forwards to the runtime type's own check on T, so the wrapper accepts the same generic
		/// arguments as the node it wraps.
		/// </summary>
		public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH1<T>.IsValidGenericType;

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH1<T> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the runtime node for this T once; calling again before ClearInstance throws
		/// InvalidOperationException.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH1<T> unpackSH = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH1<T>();
			TypedNodeInstance = unpackSH;
			return unpackSH as N;
		}

		/// <summary>
		/// The pattern match is on the closed generic type, so an UnpackSH1 built for a different T
		/// fails it and throws ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH1<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH1<T>));
		}

		/// <summary>
		/// Drops the stored runtime node, which lets Instantiate run again.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds one input and four outputs to whatever the base already counts.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 1;
		public override int NodeOutputCount => base.NodeOutputCount + 4;

		/// <summary>
		/// Index 0 past the base inputs is SH. A higher index returns null and is lowered by 1, so
		/// index 2 leaves 1 for a deriving class.
		/// </summary>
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
				return SH;
			default:
				index -= 1;
				return null;
			}
		}

		/// <summary>
		/// Tries the base outputs first, then maps 0 to 3 onto SH0 to SH3. Index 6 returns null
		/// with index left at 2.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return SH0;
			case 1:
				return SH1;
			case 2:
				return SH2;
			case 3:
				return SH3;
			default:
				index -= 4;
				return null;
			}
		}

		/// <summary>
		/// All four variants report this same name, so the band is carried by the class and the
		/// input type rather than by the name.
		/// </summary>
		public override string NodeName => "UnpackSH";

		/// <summary>
		/// The fields have no initializers and stay null until this runs; the lookups and
		/// GetSyncMember return them as they are.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			SH = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.SphericalHarmonicsL1<T>>>();
			SH0 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH1 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH2 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH3 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
		}

		/// <summary>
		/// Fixed numbering: 0 to 2 are the base members, 3 is SH, and 4 to 7 are SH0 to SH3. Index
		/// 8 or any negative index throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => SH, 
				4 => SH0, 
				5 => SH1, 
				6 => SH2, 
				7 => SH3, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Static factory that returns a new wrapper for this T through the parameterless
		/// constructor, with no runtime node attached.
		/// </summary>
		public static UnpackSH1<T> __New()
		{
			return new UnpackSH1<T>();
		}
	}
	/// <summary>
	/// Band-2 variant, shaped like the band-1 node, with a SphericalHarmonicsL2&lt;T&gt; input and
	/// nine outputs, 3 squared.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Vectors)]
	[GroupingAttribute("Core.Math.SH.UnpackSH")]
	[CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics")]
	public class UnpackSH2<T> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where T : unmanaged, global::System.IEquatable<T>
	{
		/// <summary>
		/// Input slot for the band-2 value; input 0 after the base inputs and sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.SphericalHarmonicsL2<T>>> SH;

		/// <summary>
		/// SH0 to SH8 occupy outputs 0 to 8 after the base outputs and sync members 4 to 12.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH0;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH1;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH2;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH3;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH4;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH5;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH6;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH8;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH2<T>);

		/// <summary>
		/// Forwards the validity check on T to the band-2 runtime type.
		/// </summary>
		public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH2<T>.IsValidGenericType;

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH2<T> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Allows one runtime node per wrapper: a stored instance makes this throw. The new node is
		/// kept even if the as cast to N yields null.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH2<T> unpackSH = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH2<T>();
			TypedNodeInstance = unpackSH;
			return unpackSH as N;
		}

		/// <summary>
		/// Replaces any stored instance when the node is an UnpackSH2 of the same T; otherwise it
		/// throws ArgumentException and keeps the old one.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH2<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH2<T>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;
		/// <summary>
		/// Nine outputs follow the base outputs, one for each field from SH0 to SH8.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 9;

		/// <summary>
		/// Index 0 past the base inputs gives SH; index 1 returns null and leaves 0 for a deriving
		/// class.
		/// </summary>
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
				return SH;
			default:
				index -= 1;
				return null;
			}
		}

		/// <summary>
		/// Outputs past the base map 0 to 8 onto SH0 to SH8. For index 12 the method returns null
		/// and leaves 3 for a deriving class.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return SH0;
			case 1:
				return SH1;
			case 2:
				return SH2;
			case 3:
				return SH3;
			case 4:
				return SH4;
			case 5:
				return SH5;
			case 6:
				return SH6;
			case 7:
				return SH7;
			case 8:
				return SH8;
			default:
				index -= 9;
				return null;
			}
		}

		public override string NodeName => "UnpackSH";

		/// <summary>
		/// Allocates the input slot and all nine outputs after the base members; a field left out
		/// here would be null wherever it is looked up.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			SH = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.SphericalHarmonicsL2<T>>>();
			SH0 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH1 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH2 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH3 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH4 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH5 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH6 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH7 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH8 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
		}

		/// <summary>
		/// The sync index is the output number plus four, so SH8 is 12, and 13 or above throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => SH, 
				4 => SH0, 
				5 => SH1, 
				6 => SH2, 
				7 => SH3, 
				8 => SH4, 
				9 => SH5, 
				10 => SH6, 
				11 => SH7, 
				12 => SH8, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static UnpackSH2<T> __New()
		{
			return new UnpackSH2<T>();
		}
	}
	/// <summary>
	/// Band-3 variant with one SphericalHarmonicsL3&lt;T&gt; input and sixteen outputs, 4 squared.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Vectors)]
	[GroupingAttribute("Core.Math.SH.UnpackSH")]
	[CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics")]
	public class UnpackSH3<T> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where T : unmanaged, global::System.IEquatable<T>
	{
		/// <summary>
		/// Input slot for the band-3 value, at input 0 after the base inputs and sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.SphericalHarmonicsL3<T>>> SH;

		/// <summary>
		/// SH0 to SH15 are outputs 0 to 15 and sync members 4 to 19.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH0;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH1;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH2;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH3;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH4;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH5;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH6;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH8;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH9;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH10;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH11;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH12;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH13;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH14;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH15;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH3<T>);

		/// <summary>
		/// Forwards the check on T to the band-3 runtime type.
		/// </summary>
		public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH3<T>.IsValidGenericType;

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH3<T> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a runtime node is already stored, else creates, stores and returns it cast to
		/// N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH3<T> unpackSH = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH3<T>();
			TypedNodeInstance = unpackSH;
			return unpackSH as N;
		}

		/// <summary>
		/// Binds a runtime UnpackSH3 of the same T and throws for any other node.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH3<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH3<T>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;
		/// <summary>
		/// Sixteen outputs are added after the base outputs.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 16;

		/// <summary>
		/// Only index 0 past the base inputs maps to SH; other indices return null after dropping
		/// by 1.
		/// </summary>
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
				return SH;
			default:
				index -= 1;
				return null;
			}
		}

		/// <summary>
		/// Example: index 15 gives SH15, while index 20 returns null with 4 left over for a
		/// deriving class.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return SH0;
			case 1:
				return SH1;
			case 2:
				return SH2;
			case 3:
				return SH3;
			case 4:
				return SH4;
			case 5:
				return SH5;
			case 6:
				return SH6;
			case 7:
				return SH7;
			case 8:
				return SH8;
			case 9:
				return SH9;
			case 10:
				return SH10;
			case 11:
				return SH11;
			case 12:
				return SH12;
			case 13:
				return SH13;
			case 14:
				return SH14;
			case 15:
				return SH15;
			default:
				index -= 16;
				return null;
			}
		}

		public override string NodeName => "UnpackSH";

		/// <summary>
		/// Creates the input slot and all sixteen outputs after the base members are set up.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			SH = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.SphericalHarmonicsL3<T>>>();
			SH0 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH1 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH2 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH3 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH4 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH5 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH6 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH7 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH8 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH9 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH10 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH11 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH12 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH13 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH14 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH15 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
		}

		/// <summary>
		/// The input is 3 and output n is n plus four, ending with SH15 at 19; 20 throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => SH, 
				4 => SH0, 
				5 => SH1, 
				6 => SH2, 
				7 => SH3, 
				8 => SH4, 
				9 => SH5, 
				10 => SH6, 
				11 => SH7, 
				12 => SH8, 
				13 => SH9, 
				14 => SH10, 
				15 => SH11, 
				16 => SH12, 
				17 => SH13, 
				18 => SH14, 
				19 => SH15, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Returns a new band-3 wrapper for this T with no runtime node attached.
		/// </summary>
		public static UnpackSH3<T> __New()
		{
			return new UnpackSH3<T>();
		}
	}
	/// <summary>
	/// Band-4 variant with a SphericalHarmonicsL4&lt;T&gt; input and twenty-five outputs, 5
	/// squared.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Vectors)]
	[GroupingAttribute("Core.Math.SH.UnpackSH")]
	[CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics")]
	public class UnpackSH4<T> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where T : unmanaged, global::System.IEquatable<T>
	{
		/// <summary>
		/// Input slot for the band-4 value, at input 0 after the base inputs and sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.SphericalHarmonicsL4<T>>> SH;

		/// <summary>
		/// SH0 to SH24 are outputs 0 to 24 and sync members 4 to 28.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH0;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH1;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH2;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH3;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH4;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH5;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH6;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH7;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH8;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH9;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH10;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH11;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH12;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH13;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH14;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH15;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH16;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH17;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH18;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH19;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH20;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH21;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH22;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH23;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<T> SH24;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH4<T>);

		/// <summary>
		/// Forwards the check on T to the band-4 runtime type.
		/// </summary>
		public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH4<T>.IsValidGenericType;

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH4<T> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws once a runtime node is stored; ClearInstance must run before another node can be
		/// created.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH4<T> unpackSH = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH4<T>();
			TypedNodeInstance = unpackSH;
			return unpackSH as N;
		}

		/// <summary>
		/// Accepts only a runtime UnpackSH4 of the same T and throws ArgumentException otherwise.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH4<T> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.UnpackSH4<T>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;
		/// <summary>
		/// Twenty-five outputs are added after the base outputs.
		/// </summary>
		public override int NodeOutputCount => base.NodeOutputCount + 25;

		/// <summary>
		/// Past the base inputs, 0 gives SH, and anything higher returns null after dropping by 1.
		/// </summary>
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
				return SH;
			default:
				index -= 1;
				return null;
			}
		}

		/// <summary>
		/// Index 24 gives SH24; 25 returns null with index set to 0, the first slot of any deriving
		/// class.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
			case 0:
				return SH0;
			case 1:
				return SH1;
			case 2:
				return SH2;
			case 3:
				return SH3;
			case 4:
				return SH4;
			case 5:
				return SH5;
			case 6:
				return SH6;
			case 7:
				return SH7;
			case 8:
				return SH8;
			case 9:
				return SH9;
			case 10:
				return SH10;
			case 11:
				return SH11;
			case 12:
				return SH12;
			case 13:
				return SH13;
			case 14:
				return SH14;
			case 15:
				return SH15;
			case 16:
				return SH16;
			case 17:
				return SH17;
			case 18:
				return SH18;
			case 19:
				return SH19;
			case 20:
				return SH20;
			case 21:
				return SH21;
			case 22:
				return SH22;
			case 23:
				return SH23;
			case 24:
				return SH24;
			default:
				index -= 25;
				return null;
			}
		}

		public override string NodeName => "UnpackSH";

		/// <summary>
		/// Allocates the input slot and the twenty-five outputs once the base members exist.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			SH = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.SphericalHarmonicsL4<T>>>();
			SH0 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH1 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH2 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH3 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH4 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH5 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH6 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH7 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH8 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH9 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH10 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH11 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH12 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH13 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH14 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH15 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH16 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH17 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH18 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH19 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH20 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH21 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH22 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH23 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
			SH24 = new global::FrooxEngine.ProtoFlux.NodeValueOutput<T>();
		}

		/// <summary>
		/// The input is 3 and output n is n plus four, ending with SH24 at 28; 29 and above throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => SH, 
				4 => SH0, 
				5 => SH1, 
				6 => SH2, 
				7 => SH3, 
				8 => SH4, 
				9 => SH5, 
				10 => SH6, 
				11 => SH7, 
				12 => SH8, 
				13 => SH9, 
				14 => SH10, 
				15 => SH11, 
				16 => SH12, 
				17 => SH13, 
				18 => SH14, 
				19 => SH15, 
				20 => SH16, 
				21 => SH17, 
				22 => SH18, 
				23 => SH19, 
				24 => SH20, 
				25 => SH21, 
				26 => SH22, 
				27 => SH23, 
				28 => SH24, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Returns a new band-4 wrapper for this T through the parameterless constructor.
		/// </summary>
		public static UnpackSH4<T> __New()
		{
			return new UnpackSH4<T>();
		}
	}
}
