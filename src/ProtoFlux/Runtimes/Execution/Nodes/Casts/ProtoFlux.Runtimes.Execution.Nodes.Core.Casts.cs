/*
 * Wraps ProtoFlux runtime cast nodes as FrooxEngine components, one class for each pair of source
 * and target value types, each deriving from ValueCast with those two types. Each class holds at
 * most one runtime node in TypedNodeInstance. Instantiate creates that node and refuses to create
 * a second one. AssociateInstanceInternal binds an existing node after a type check, and
 * ClearInstance drops the node so a new one can be made or bound. NodeInstance exposes the same
 * object through the untyped INode view, GetSyncMember maps indices 0 to 3 onto four inherited
 * members, and __New builds a bare wrapper.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

/// <summary>
/// Pairs a float3 input with a float4 output. NodeType, Instantiate and AssociateInstanceInternal
/// all name the runtime class of the same name in the ProtoFlux.Runtimes.Execution namespace, so
/// all three must change together if the class is renamed.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float3_To_float4 : ValueCast<float3, float4>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_float4);

		// Hides the base property with new so callers get the concrete runtime type. It is null
		// until Instantiate or AssociateInstanceInternal runs, and null again after ClearInstance.
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_float4 TypedNodeInstance { get; private set; }

		// Returns the same object as TypedNodeInstance, so it reads null whenever no node is held.
		public override INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node once. A first call stores and returns the node, and a second
		// call with no ClearInstance in between throws InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_float4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_float4();
			TypedNodeInstance = instance;
			// The cast uses as, so if N is a type the node does not fit, the caller gets null
			// while the node stays stored in TypedNodeInstance.
			return instance as N;
		}

		// Binds a node that was built elsewhere. Unlike Instantiate, nothing here stops it from
		// replacing a node that is already held.
		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_float4 typedNode;
			// A null node also fails this as test, so passing null throws the same
			// ArgumentException as passing a node of the wrong type.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_float4) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_float4));
			}
			TypedNodeInstance = typedNode;
		}

		// Only forgets the reference. After this call, Instantiate may create a fresh node.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds no members of its own, which matches GetSyncMember returning only inherited
		// members.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Index order is 0 persistent, 1 updateOrder, 2 EnabledField, 3 Input. Any other index,
		// such as 4 or -1, throws ArgumentOutOfRangeException. Reordering these cases changes
		// which member each index reaches.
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

		// Static factory that returns a fresh wrapper holding no node. The new modifier hides the
		// base member of the same name.
		public new static Cast_float3_To_float4 __New()
		{
			return new Cast_float3_To_float4();
		}
}
/// <summary>
/// Links this class to Legacy_Cast_float3_To_int3 under the key "NetCore" with the number 0. It is
/// the only class in this file with such an attribute. The members below follow the same pattern as
/// Cast_float3_To_float4.
/// </summary>
[FeatureUpgradeReplacement("NetCore", 0, typeof(Legacy_Cast_float3_To_int3))]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float3_To_int3 : ValueCast<float3, int3>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_int3);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_int3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Same one-shot rule: a second call throws until ClearInstance resets TypedNodeInstance to
		// null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_int3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_int3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_int3 typedNode;
			// Rejects null and any node that is not the runtime Cast_float3_To_int3. The exception
			// message names the expected type.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_int3) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_int3));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Maps the same four inherited members in the same order as every other class in this
		// file.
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

		// Returns an empty wrapper. A node is added only through Instantiate or
		// AssociateInstanceInternal.
		public new static Cast_float3_To_int3 __New()
		{
			return new Cast_float3_To_int3();
		}
}
/// <summary>
/// Pairs float3 input with long3 output. Apart from its type arguments and runtime class, it is
/// identical to the classes above.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float3_To_long3 : ValueCast<float3, long3>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_long3);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_long3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// If TypedNodeInstance is already set, this throws instead of silently replacing it. A
		// node bound through AssociateInstanceInternal therefore also blocks this call.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_long3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_long3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_long3 typedNode;
			// Both a null node and a node of another cast class end in ArgumentException.
			// TypedNodeInstance is left unchanged in that case.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_long3) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_long3));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Indices 0 to 3 are valid. For example, index 3 returns Input and index 4 throws.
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

		public new static Cast_float3_To_long3 __New()
		{
			return new Cast_float3_To_long3();
		}
}
/// <summary>
/// Pairs float3 input with sbyte3 output and follows the same instance lifecycle as the other
/// wrappers.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float3_To_sbyte3 : ValueCast<float3, sbyte3>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_sbyte3);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_sbyte3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Stores the new node before returning it, so TypedNodeInstance is set even when the as
		// cast to N yields null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_sbyte3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_sbyte3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_sbyte3 typedNode;
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_sbyte3) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_sbyte3));
			}
			// Overwrites any node already held, without the check that Instantiate makes.
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Only inherited members appear here, because InitializeSyncMembers adds none.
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

		public new static Cast_float3_To_sbyte3 __New()
		{
			return new Cast_float3_To_sbyte3();
		}
}
/// <summary>
/// Pairs float3 input with short3 output. The runtime type named in NodeType must match the one
/// checked in AssociateInstanceInternal.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float3_To_short3 : ValueCast<float3, short3>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_short3);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_short3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// After ClearInstance, this can be called again and creates a new node. Without
		// ClearInstance, a repeat call throws.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_short3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_short3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_short3 typedNode;
			// The as test fails for null and for any other INode type, which throws
			// ArgumentException.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_short3) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_short3));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// The index order must stay stable, because a caller asking for index 2 expects
		// EnabledField.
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

		public new static Cast_float3_To_short3 __New()
		{
			return new Cast_float3_To_short3();
		}
}
/// <summary>
/// Pairs float3 input with uint3 output using the shared wrapper pattern.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float3_To_uint3 : ValueCast<float3, uint3>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_uint3);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_uint3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Generic over N, but the node created is always the runtime Cast_float3_To_uint3.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_uint3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_uint3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_uint3 typedNode;
			// A successful check replaces TypedNodeInstance. A failed check throws before any
			// assignment.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_uint3) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_uint3));
			}
			TypedNodeInstance = typedNode;
		}

		// Only sets the reference to null. Nothing else about the wrapper is reset.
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

		public new static Cast_float3_To_uint3 __New()
		{
			return new Cast_float3_To_uint3();
		}
}
/// <summary>
/// Pairs float3 input with ulong3 output. NodeType, Instantiate and AssociateInstanceInternal must
/// all name the same runtime class.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float3_To_ulong3 : ValueCast<float3, ulong3>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ulong3);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ulong3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// The null check makes creation one-shot per held instance.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ulong3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ulong3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ulong3 typedNode;
			// Throws ArgumentException for null or for a mismatched node type.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ulong3) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ulong3));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Valid indices are 0 to 3 only. Any other index throws ArgumentOutOfRangeException.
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

		public new static Cast_float3_To_ulong3 __New()
		{
			return new Cast_float3_To_ulong3();
		}
}
/// <summary>
/// Pairs float3 input with ushort3 output and is otherwise the same as its float3 siblings.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float3_To_ushort3 : ValueCast<float3, ushort3>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ushort3);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ushort3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Throws InvalidOperationException while a node is held. Otherwise it creates, stores and
		// returns the node cast to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ushort3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ushort3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ushort3 typedNode;
			// Null input fails this test just as a wrong type does.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ushort3) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float3_To_ushort3));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Returns the same four inherited members as every other wrapper.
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

		public new static Cast_float3_To_ushort3 __New()
		{
			return new Cast_float3_To_ushort3();
		}
}
/// <summary>
/// The first matrix pair in this file: float4x4 input with double4x4 output. Its lifecycle members
/// match those of the vector casts.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float4x4_To_double4x4 : ValueCast<float4x4, double4x4>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_double4x4);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_double4x4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// The node is created and stored before the as cast to N. A null result does not undo the
		// storing.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_double4x4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_double4x4();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_double4x4 typedNode;
			// Accepts only the runtime Cast_float4x4_To_double4x4. Anything else, including null,
			// throws.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_double4x4) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_double4x4));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Index 3 reaches Input, which here carries the float4x4 source value.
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

		public new static Cast_float4x4_To_double4x4 __New()
		{
			return new Cast_float4x4_To_double4x4();
		}
}
/// <summary>
/// Pairs float4x4 input with float2x2 output and uses the same wrapper pattern.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float4x4_To_float2x2 : ValueCast<float4x4, float2x2>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float2x2);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float2x2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// A repeat call without ClearInstance throws InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float2x2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float2x2();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float2x2 typedNode;
			// The type check and assignment are the only effects of this method. On a mismatch,
			// ArgumentException is thrown first.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float2x2) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float2x2));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// The four cases are inherited members. An index outside 0 to 3 throws.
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

		public new static Cast_float4x4_To_float2x2 __New()
		{
			return new Cast_float4x4_To_float2x2();
		}
}
/// <summary>
/// Pairs float4x4 input with float3x3 output, following the same lifecycle as the other matrix
/// wrappers.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float4x4_To_float3x3 : ValueCast<float4x4, float3x3>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float3x3);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float3x3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Allows one creation per cleared state, guarded by the null check on TypedNodeInstance.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float3x3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float3x3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float3x3 typedNode;
			// Replaces any held node when the type matches, and throws ArgumentException
			// otherwise.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float3x3) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4x4_To_float3x3));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Keeps the same index order as every other wrapper in this file.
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

		public new static Cast_float4x4_To_float3x3 __New()
		{
			return new Cast_float4x4_To_float3x3();
		}
}
/// <summary>
/// Pairs float4 input with byte4 output. It is the only class in this file with a float4 source.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float4_To_byte4 : ValueCast<float4, byte4>
{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_byte4);

		public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_byte4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Creates the runtime Cast_float4_To_byte4 once. Call ClearInstance first to allow a
		// second creation.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_byte4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_byte4();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_byte4 typedNode;
			// Null or any other node type throws ArgumentException, which names the expected
			// runtime type.
			if ((typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_byte4) == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_byte4));
			}
			TypedNodeInstance = typedNode;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		// Valid indices are 0 persistent, 1 updateOrder, 2 EnabledField and 3 Input. Any other
		// index throws.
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

		// Returns a wrapper with TypedNodeInstance still null.
		public new static Cast_float4_To_byte4 __New()
		{
			return new Cast_float4_To_byte4();
		}
}
