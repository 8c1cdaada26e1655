/*
 * Each class here is an engine-side wrapper around one runtime cast node of the same name in
 * ProtoFlux.Runtimes.Execution.Nodes.Casts, and it pairs a source and target vector type through
 * the ValueCast generic arguments. A wrapper starts unbound. Instantiate creates its runtime node,
 * or AssociateInstanceInternal binds one that already exists, and either way the node is stored in
 * TypedNodeInstance, which NodeInstance then exposes as an INode. ClearInstance unbinds it, and
 * only after that can Instantiate be called again. GetSyncMember exposes the same four inherited
 * members in the same index order for every class.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts
{
	/// <summary>
	/// The category path places this node in the casts group, and every class in this namespace
	/// uses the identical path string.
	/// </summary>
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte3_To_float3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte3, Elements.Core.float3>
	{
		// The runtime type is chosen by this property, not derived from the generic arguments, so
		// it must name the runtime class that matches this wrapper.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_float3);

		// This stays null until Instantiate or AssociateInstanceInternal runs. The private setter
		// means only those two methods and ClearInstance can change it.
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_float3 TypedNodeInstance { get; private set; }

		// This returns the same object as TypedNodeInstance, typed as INode, so it is null
		// whenever the wrapper is unbound.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			// The guard allows one runtime node per wrapper. A second call throws unless
			// ClearInstance has reset the property in between.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_float3();
			// The node is recorded before the conversion below, so NodeInstance reports it even
			// when the caller's N does not match.
			TypedNodeInstance = instance;
			// The as conversion returns the node when N is INode or the concrete cast type. For an
			// unrelated class N it returns null, but the node stays recorded.
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A null node fails this pattern test and reaches the throw. There is no check for an
			// existing instance, so a matching node replaces any bound one.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_float3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			// The message names the expected runtime type, so a mismatch shows which wrapper
			// rejected the node.
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_float3)}");
		}

		public override void ClearInstance()
		{
			// After this, NodeInstance returns null and the guard in Instantiate lets a new
			// runtime node be created.
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			// Nothing is added beyond the base members, which is why GetSyncMember only maps
			// indices 0 to 3.
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Indices map to members in fixed order: 0 is persistent, 1 is updateOrder, 2 is
			// EnabledField and 3 is Input. For example, index 3 returns Input, while 4 or -1
			// throws ArgumentOutOfRangeException. Reordering the arms changes which member an
			// index returns.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte3_To_float3 __New()
		{
			// The static factory returns a fresh, unbound wrapper. Its TypedNodeInstance is null
			// until one of the binding methods runs.
			return new Cast_byte3_To_float3();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte3_To_int3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte3, Elements.Core.int3>
	{
		// The byte3 to int3 runtime class is named here, and it must match the type tested in
		// AssociateInstanceInternal and created in Instantiate.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_int3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_int3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			// A repeat call throws InvalidOperationException. Calling ClearInstance first makes
			// the call succeed again.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_int3();
			TypedNodeInstance = instance;
			// A caller asking for an unrelated N gets null back even though the instance was
			// stored on the line above.
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only the exact cast type or a subclass of it passes. Any other INode, or null, falls
			// through to the ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_int3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_int3)}");
		}

		public override void ClearInstance()
		{
			// Clearing drops only this wrapper's reference and does nothing else to the runtime
			// node.
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// The same four-member mapping as the other casts applies: indices 0 to 3 are valid,
			// and anything else throws.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte3_To_int3 __New()
		{
			return new Cast_byte3_To_int3();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte3_To_long3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte3, Elements.Core.long3>
	{
		// This points at the byte3 to long3 runtime node, keeping the wrapper and its runtime
		// class in one-to-one correspondence.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_long3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_long3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			// This prevents two runtime nodes from being created for the same wrapper while one is
			// still bound.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_long3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Binding an existing node skips the already-instantiated guard, so it can overwrite a
			// node that Instantiate created.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_long3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_long3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Input sits at index 3 after the three members shared with the base, and an index of
			// 4 throws.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte3_To_long3 __New()
		{
			return new Cast_byte3_To_long3();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte3_To_sbyte3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte3, Elements.Core.sbyte3>
	{
		// The sbyte3 runtime class named here is the one that Instantiate and
		// AssociateInstanceInternal below also use.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_sbyte3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_sbyte3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			// The runtime node is built with its parameterless constructor, and nothing else is
			// configured on it here.
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_sbyte3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A successful match stores the node and returns early, so the throw below runs only
			// when the match fails.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_sbyte3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_sbyte3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Indices outside 0 to 3 throw without a message, so the caller gets only the
			// exception type.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte3_To_sbyte3 __New()
		{
			return new Cast_byte3_To_sbyte3();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte3_To_short3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte3, Elements.Core.short3>
	{
		// This maps to the byte3 to short3 runtime node of the same name.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_short3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_short3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			// This is the only guard against double creation, and it relies on ClearInstance to
			// reset the state.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_short3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The is pattern both checks the type and casts, so result is already typed for the
			// assignment.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_short3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_short3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// The order here is persistent, updateOrder, EnabledField, then Input, the same as
			// every other class in this namespace.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte3_To_short3 __New()
		{
			return new Cast_byte3_To_short3();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte3_To_uint3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte3, Elements.Core.uint3>
	{
		// This returns the byte3 to uint3 runtime type.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_uint3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_uint3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			// Instantiation is where the wrapper first gets a runtime node, unless one was
			// associated earlier.
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_uint3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Mismatched node types are rejected with ArgumentException rather than being stored.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_uint3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_uint3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Index 2 returns EnabledField and index 3 returns Input. Values past the end are
			// rejected.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte3_To_uint3 __New()
		{
			return new Cast_byte3_To_uint3();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte3_To_ulong3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte3, Elements.Core.ulong3>
	{
		// This is the byte3 to ulong3 runtime type, which the wrapper creates and accepts below.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ulong3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ulong3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
			{
				// The exception leaves the already-bound node in place, and the property is not
				// modified.
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ulong3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Passing null here throws, because the pattern test is false for null.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ulong3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ulong3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// This is the same fixed mapping, in which only the integers 0 through 3 are valid.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte3_To_ulong3 __New()
		{
			return new Cast_byte3_To_ulong3();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte3_To_ushort3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte3, Elements.Core.ushort3>
	{
		// This is the byte3 to ushort3 runtime type.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ushort3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ushort3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ushort3();
			TypedNodeInstance = instance;
			// The returned reference and TypedNodeInstance are the same object whenever the
			// conversion succeeds.
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Association accepts only the ushort3 cast node, and it may replace an existing
			// binding.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ushort3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte3_To_ushort3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Changing these indices changes what index-based lookups of this node's members
			// receive.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte3_To_ushort3 __New()
		{
			return new Cast_byte3_To_ushort3();
		}
	}
	/// <summary>
	/// This is the first four-component source in the file. It uses the same category as the byte3
	/// casts.
	/// </summary>
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte4_To_byte2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte4, Elements.Core.byte2>
	{
		// The byte4 to byte2 runtime node is the target, so the generic output is byte2.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
			{
				// The instance guard is identical to the one in the byte3 casts.
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte2();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The node must be the byte4 to byte2 cast type, and anything else throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte2 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte2)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// The member layout does not depend on the vector width, so index 3 is Input here as
			// it is for the byte3 casts.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte4_To_byte2 __New()
		{
			return new Cast_byte4_To_byte2();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte4_To_byte3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte4, Elements.Core.byte3>
	{
		// This maps to the byte4 to byte3 runtime class.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			// A new runtime node is created only when none is bound. The guard above ensures this.
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte3();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// This binds an existing byte4 to byte3 node and overwrites any current instance.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte3 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_byte3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 3 are valid, and anything else throws ArgumentOutOfRangeException.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte4_To_byte3 __New()
		{
			return new Cast_byte4_To_byte3();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte4_To_double4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte4, Elements.Core.double4>
	{
		// This names the byte4 to double4 runtime class.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_double4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_double4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
			{
				// A second Instantiate without ClearInstance throws at this point.
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_double4();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The node type must exactly satisfy the pattern, and otherwise the method throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_double4 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_double4)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// This is the same four-member table as the other casts in this namespace.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte4_To_double4 __New()
		{
			return new Cast_byte4_To_double4();
		}
	}
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_byte4_To_float4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.byte4, Elements.Core.float4>
	{
		// This names the byte4 to float4 runtime class, the last wrapper in this namespace.
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_float4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_float4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			// The new runtime node is stored on the next line before it is returned as N.
			var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_float4();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// This accepts only the float4 cast node and stores it, replacing any earlier binding.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_float4 result)
			{
				TypedNodeInstance = result;
				return;
			}
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_byte4_To_float4)}");
		}

		public override void ClearInstance()
		{
			// Resetting to null makes NodeInstance null and re-enables Instantiate.
			TypedNodeInstance = null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Index 3 returns Input and index 0 returns persistent. Any other value throws.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Input, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static Cast_byte4_To_float4 __New()
		{
			// This returns an unbound byte4 to float4 wrapper that still needs Instantiate or
			// AssociateInstanceInternal.
			return new Cast_byte4_To_float4();
		}
	}
}
