/*
 * Defines engine-side wrapper components for ProtoFlux cast nodes whose source is an sbyte3 or
 * sbyte4 vector. Each wrapper subclasses ValueCast with its source and target types, and pairs
 * with the runtime node class of the same name in the global ProtoFlux namespace, which NodeType
 * reports. A wrapper holds at most one runtime node in TypedNodeInstance. Instantiate builds a
 * fresh node and stores it, AssociateInstanceInternal adopts an existing node after a type check,
 * and ClearInstance drops the reference so that Instantiate can run again. GetSyncMember exposes
 * the same four synchronized members by index in every class, and __New is a parameterless static
 * factory.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using Awwdio;
using Renderite.Shared;
using SkyFrost.Base.Models;
using System.Net.Mail;
using TwitchLib.Client.Enums;
using SharpPipe;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts
{
	/// <summary>
	/// Every class in this file is filed under this same category path, so they all appear together
	/// with the other core casts.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte3_To_sbyte4 : ValueCast<sbyte3, sbyte4>
	{
		// Ties this wrapper to its runtime counterpart. Instantiate and AssociateInstanceInternal
		// hard-code the same type, so a rename has to change all three places together.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_sbyte4);

		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance. The private setter keeps writes inside this class.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_sbyte4 TypedNodeInstance { get; private set; }

		// The same object seen through the untyped INode interface, so it is null whenever
		// TypedNodeInstance is null.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Makes instantiation one-shot. A second call with no ClearInstance in between throws
			// instead of replacing the node already held.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_sbyte4();
			// The node is stored before the conversion below, so the wrapper keeps it even when
			// the caller's N does not fit.
			TypedNodeInstance = typedNode;
			// The as conversion gives null when this node cannot be treated as N. For example,
			// asking for a different node class returns null while the new node still stays stored
			// in TypedNodeInstance.
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Adopts a node that was created elsewhere. Unlike Instantiate, it does not check for
			// an existing instance, so a matching node overwrites whatever is already held.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_sbyte4 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				// A node of any other class is rejected here and TypedNodeInstance keeps its
				// previous value. Null input also ends up here, because a type pattern never
				// matches null.
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_sbyte4));
			}
		}

		public override void ClearInstance()
		{
			// Only forgets the reference; nothing is called on the node itself. After this,
			// Instantiate is allowed again.
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			// Adds no members of its own, so the synchronized members are exactly those that the
			// base class initializes.
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// The only input member is at index 3, and no output member is listed. A negative
			// index, or any index from 4 upward, throws ArgumentOutOfRangeException. Renumbering
			// these cases changes which member a stored index resolves to.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		// Returns a bare wrapper with no runtime node attached. The node still has to come from
		// Instantiate or from association.
		public static Cast_sbyte3_To_sbyte4 __New()
		{
			return new Cast_sbyte3_To_sbyte4();
		}
	}
	/// <summary>
	/// Same lifecycle as the sbyte3-to-sbyte4 wrapper above; only the generic target type and the
	/// paired runtime class differ.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte3_To_short3 : ValueCast<sbyte3, short3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_short3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_short3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws InvalidOperationException if a node is already held, so a caller that wants a
		// fresh node must call ClearInstance first.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_short3();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Example: passing a Cast_sbyte3_To_sbyte4 node here fails the pattern and throws
			// ArgumentException, even though both casts share the sbyte3 source type.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_short3 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_short3));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Same four-slot layout as the other wrappers in this file, so a given index names the
			// same member in every one of them.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Cast_sbyte3_To_short3 __New()
		{
			return new Cast_sbyte3_To_short3();
		}
	}
	/// <summary>
	/// Unsigned-target variant. The conversion itself lives in the paired runtime node, and this
	/// wrapper only manages that node's lifetime.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte3_To_uint3 : ValueCast<sbyte3, uint3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_uint3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_uint3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only a null TypedNodeInstance lets instantiation proceed; an associated node blocks
			// it just as an instantiated one does.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_uint3();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_uint3 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_uint3));
			}
		}

		public override void ClearInstance()
		{
			// Clearing is unconditional and does not throw when nothing is held.
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Cast_sbyte3_To_uint3 __New()
		{
			return new Cast_sbyte3_To_uint3();
		}
	}
	/// <summary>
	/// Wrapper for the ulong3 target, with the same single-instance rules as the wrappers above.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte3_To_ulong3 : ValueCast<sbyte3, ulong3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ulong3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ulong3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// A new runtime node is created on every permitted call. Nothing is pooled or reused
			// from an earlier instance.
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ulong3();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ulong3 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ulong3));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Index 4 or above is out of range here, just as in every other class in this file.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Cast_sbyte3_To_ulong3 __New()
		{
			return new Cast_sbyte3_To_ulong3();
		}
	}
	/// <summary>
	/// Wrapper for the ushort3 target. It is the last class in the file that takes an sbyte3
	/// source.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte3_To_ushort3 : ValueCast<sbyte3, ushort3>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ushort3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ushort3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ushort3();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The check is against this exact runtime class, which NodeType also reports for this
			// wrapper.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ushort3 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte3_To_ushort3));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		// Hands back a new wrapper each time; wrappers share no state with one another.
		public static Cast_sbyte3_To_ushort3 __New()
		{
			return new Cast_sbyte3_To_ushort3();
		}
	}
	/// <summary>
	/// First of the wrappers that take sbyte4 as their source. Its lifecycle and member layout
	/// match the sbyte3 wrappers.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte4_To_byte4 : ValueCast<sbyte4, byte4>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_byte4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_byte4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// Built with its parameterless constructor, so any configuration of the node happens
			// after this method returns.
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_byte4();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_byte4 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_byte4));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Input at index 3 is of the sbyte4 source type; the byte4 target type does not appear in
		// this mapping.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Cast_sbyte4_To_byte4 __New()
		{
			return new Cast_sbyte4_To_byte4();
		}
	}
	/// <summary>
	/// Floating-point target variant. The wrapper code is the same as for the integer targets; only
	/// the type arguments change.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte4_To_double4 : ValueCast<sbyte4, double4>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_double4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_double4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_double4();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// An attempt to associate the float4 cast's runtime node with this wrapper fails here
			// and throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_double4 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_double4));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			// Overriding only to call the base leaves room for members of this class. Any member
			// added later must also get an index in GetSyncMember.
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Cast_sbyte4_To_double4 __New()
		{
			return new Cast_sbyte4_To_double4();
		}
	}
	/// <summary>
	/// Wrapper for the float4 target, with the same single-instance rules as the double4 wrapper
	/// just above.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte4_To_float4 : ValueCast<sbyte4, float4>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_float4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_float4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_float4();
			TypedNodeInstance = typedNode;
			// A caller that passes N as the exact runtime cast class, or as INode, gets the new
			// node back rather than null.
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_float4 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_float4));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Cast_sbyte4_To_float4 __New()
		{
			return new Cast_sbyte4_To_float4();
		}
	}
	/// <summary>
	/// Wrapper for the int4 target, following the same pattern as the other sbyte4 wrappers.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte4_To_int4 : ValueCast<sbyte4, int4>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_int4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_int4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_int4();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_int4 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_int4));
			}
		}

		// After this runs, NodeInstance also reports null, because it reads the same property.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Cast_sbyte4_To_int4 __New()
		{
			return new Cast_sbyte4_To_int4();
		}
	}
	/// <summary>
	/// Wrapper for the long4 target. Its structure is identical to the neighbouring sbyte4
	/// wrappers.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte4_To_long4 : ValueCast<sbyte4, long4>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_long4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_long4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				// The exception message names no type, so the stack trace is what identifies which
				// wrapper threw.
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_long4();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_long4 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_long4));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static Cast_sbyte4_To_long4 __New()
		{
			return new Cast_sbyte4_To_long4();
		}
	}
	/// <summary>
	/// Target has fewer components than the source. How components map is decided in the paired
	/// runtime node, not in this wrapper.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_sbyte4_To_sbyte2 : ValueCast<sbyte4, sbyte2>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte2();
			TypedNodeInstance = typedNode;
			return typedNode as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Accepts only the sbyte4-to-sbyte2 runtime class. Its NodeType, Instantiate and this
			// check must stay in step.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte2 n)
			{
				TypedNodeInstance = n;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte2));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// This narrowing cast uses the same four-slot mapping as the widening casts, so index
			// 3 is still the sbyte4 input.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		// Static factory for the last wrapper in the file. Like the others, it returns an instance
		// with TypedNodeInstance still null.
		public static Cast_sbyte4_To_sbyte2 __New()
		{
			return new Cast_sbyte4_To_sbyte2();
		}
	}

}
