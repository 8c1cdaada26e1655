/*
 * Defines seven synced wrapper components, one per integer vector type (long4, and uint and ulong
 * in two, three and four components), each pairing with a runtime magnitude node that takes one
 * vector input A and yields a float. Each wrapper holds at most one typed runtime node:
 * Instantiate creates it, AssociateInstanceInternal attaches one made elsewhere, and ClearInstance
 * drops it so it can be created again. Inputs are found by position through GetInputInternal,
 * which first lets the base class claim its own inputs before answering for A. Synced members are
 * found by position through GetSyncMember. The classes differ only in the element type of A and
 * the runtime node type they pair with.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.RootObjects;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Meshes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using ProtoFlux.Runtimes.Execution.Nodes.Encoding;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.WorldModel;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Math;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Textures;
using ProtoFlux.Runtimes.Execution.Nodes.AssetsHelpers.StaticTextures;
using ProtoFlux.Runtimes.Execution.Nodes.AssetsHelpers.StaticMeshes;
using ProtoFlux.Runtimes.Execution.Nodes.AssetsHelpers.StaticFonts;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.HttpClient;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Screens;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.WebSocketClient;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Logging;
using ProtoFlux.Runtimes.Execution.Nodes.System.Collections;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Globals;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Data;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Input;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.Conversion;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.Equality;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.String;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.Video.MediaPlayer;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Operators.Video;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Animation;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Video;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Input.Haptics;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.LogiX.Playback;
using SkyFrost.Base.Models;
using TwitchLib.Client.Enums;
using ProtoFlux.Runtimes.Execution.ExternalDebugger;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;
#pragma warning disable CS0169
#pragma warning disable CS0649

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Wrapper for a runtime node with a long4 input and a float result. Category places it under
	/// the vector operators path, and Grouping groups it with the other magnitude variants in this
	/// file.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	[Grouping("Core.Operators.Magnitude")]
	public class Magnitude_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		// Reference to the node output that supplies the vector. It is exposed both as input 0
		// after the base inputs and as sync member 3.
		public SyncRef<INodeValueOutput<long4>> A;
		// Runtime node type this wrapper pairs with. Instantiate creates only this type, and
		// AssociateInstanceInternal accepts only this type.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long4);
		// The one runtime node tied to this wrapper. It is null until Instantiate or
		// AssociateInstanceInternal sets it, and null again after ClearInstance.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long4 TypedNodeInstance { get; private set; }
		// Untyped view of the same instance, for callers working through INode.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Creates the runtime node only when none is held. A second call without ClearInstance in
		// between throws InvalidOperationException. The result is cast with as, so if N is not
		// compatible with the runtime node type the caller gets null while the new instance stays
		// stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		// Attaches a runtime node created elsewhere. Unlike Instantiate, it does not check for an
		// existing instance and simply replaces it. A null or wrongly typed node fails the as cast
		// and throws ArgumentException, leaving the previous instance in place.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long4;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Long4));
		}
		// Drops the reference, so a later Instantiate call succeeds instead of throwing.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// One more than the base count, matching the single extra case that GetInputInternal
		// answers.
		public override int NodeInputCount => base.NodeInputCount + 1;
		// Resolves a positional input. The base class is asked first, and when it returns null,
		// index is treated as relative to this class's inputs. Index 0 yields A. Any other value
		// has one subtracted before null is returned, so a remaining index of 2 comes back as 1.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return A;
			}
			index -= 1;
			return null;
		}
		// Returns true rather than null for every instance of this wrapper.
		public override bool? OverrideOverviewMode => true;
		// Display label: the letter V between vertical bars.
		public override string NodeName => "|V|";
		// Base members are set up first, then A is created. Before this runs A is null, and
		// GetSyncMember(3) would return null.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<long4>>();
		}
		// Maps each fixed index to a synced member: 0 to 2 are the base persistent, updateOrder
		// and EnabledField members, and 3 is A. Any other index, negatives included, throws
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => A, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		// Static factory that returns a fresh wrapper through the parameterless constructor, with
		// no runtime instance attached.
		public static Magnitude_Long4 __New()
		{
			return new Magnitude_Long4();
		}
	}
	/// <summary>
	/// Same shape as Magnitude_Long4, but A reads a two-component unsigned int vector and the
	/// paired runtime node is the uint2 variant. The result type stays float.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	[Grouping("Core.Operators.Magnitude")]
	public class Magnitude_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		// The only input this class adds, which is why NodeInputCount is the base count plus one.
		public SyncRef<INodeValueOutput<uint2>> A;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint2);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint2 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint2();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint2 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint2;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint2));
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
				return A;
			}
			// With a single input here, every remaining index of 1 or more is reduced by exactly
			// one.
			index -= 1;
			return null;
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "|V|";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<uint2>>();
		}
		// A is at index 3, so the switch covers four synced members, 0 through 3. Index 4 throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => A, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Magnitude_Uint2 __New()
		{
			return new Magnitude_Uint2();
		}
	}
	/// <summary>
	/// Three-component unsigned int variant. Apart from A's type and the runtime node type, every
	/// member behaves as in Magnitude_Uint2.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	[Grouping("Core.Operators.Magnitude")]
	public class Magnitude_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		// Holds a uint3 source. The reference is replaced with a new one each time
		// InitializeSyncMembers runs.
		public SyncRef<INodeValueOutput<uint3>> A;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint3);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws if called while an instance is held, so code that reuses this wrapper must call
		// ClearInstance between instantiations.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint3();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint3 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint3;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint3));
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
				return A;
			}
			index -= 1;
			return null;
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "|V|";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<uint3>>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => A, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Magnitude_Uint3 __New()
		{
			return new Magnitude_Uint3();
		}
	}
	/// <summary>
	/// Four-component unsigned int variant, pairing with the uint4 runtime node and returning a
	/// float.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	[Grouping("Core.Operators.Magnitude")]
	public class Magnitude_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<uint4>> A;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		// A node of another magnitude variant, such as the uint3 one, fails the as cast here and
		// raises ArgumentException naming the expected type.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint4;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Uint4));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Must stay equal to the base count plus the number of cases in GetInputInternal. Adding
		// an input needs both changed, and a matching entry in GetSyncMember.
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
				return A;
			}
			index -= 1;
			return null;
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "|V|";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<uint4>>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => A, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Magnitude_Uint4 __New()
		{
			return new Magnitude_Uint4();
		}
	}
	/// <summary>
	/// Two-component unsigned long variant. It differs from Magnitude_Uint2 only in A's element
	/// type and the paired runtime node type.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	[Grouping("Core.Operators.Magnitude")]
	public class Magnitude_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<ulong2>> A;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong2);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong2 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong2();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong2 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong2;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong2));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// A non-null result means the base class owns this position, and A is not considered.
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
			{
				return syncRef;
			}
			if (index == 0)
			{
				return A;
			}
			index -= 1;
			return null;
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "|V|";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<ulong2>>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => A, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Magnitude_Ulong2 __New()
		{
			return new Magnitude_Ulong2();
		}
	}
	/// <summary>
	/// Three-component unsigned long variant, pairing with the ulong3 runtime node.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	[Grouping("Core.Operators.Magnitude")]
	public class Magnitude_Ulong3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		public SyncRef<INodeValueOutput<ulong3>> A;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong3);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong3();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong3 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong3;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong3));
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
				return A;
			}
			index -= 1;
			return null;
		}
		public override bool? OverrideOverviewMode => true;
		// Shares the same label as every other magnitude wrapper in this file. Only NodeType and
		// A's type tell the variants apart.
		public override string NodeName => "|V|";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<ulong3>>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => A, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Magnitude_Ulong3 __New()
		{
			return new Magnitude_Ulong3();
		}
	}
	/// <summary>
	/// Four-component unsigned long variant, pairing with the ulong4 runtime node.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	[Grouping("Core.Operators.Magnitude")]
	public class Magnitude_Ulong4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
	{
		// Holds a ulong4 source. It is input 0 after the base inputs and sync member 3.
		public SyncRef<INodeValueOutput<ulong4>> A;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong4 typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong4;
			if (typedNodeInstance != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Ulong4));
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
				return A;
			}
			index -= 1;
			return null;
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "|V|";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<ulong4>>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => A, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		// Returns a new Magnitude_Ulong4 with TypedNodeInstance null until Instantiate or
		// AssociateInstanceInternal is called.
		public static Magnitude_Ulong4 __New()
		{
			return new Magnitude_Ulong4();
		}
	}
}
