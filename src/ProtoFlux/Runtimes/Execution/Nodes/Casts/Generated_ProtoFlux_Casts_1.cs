using FrooxEngine;
using System;
using Awwdio;
using Renderite.Shared;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Assets;
using SkyFrost.Base.Models;
using ProtoFlux.Nodes.FrooxEngine.Rendering;
using Elements.Core;
using ProtoFlux.Core;
using TwitchLib.Client.Enums;
using ProtoFlux.Nodes.FrooxEngine.Common;
using System.Net.Mail;
using ProtoFlux.Nodes.FrooxEngine.ProtoFluxDebug;
using SharpPipe;
using ProtoFlux.Nodes.FrooxEngine.Assets;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts
{
	/// <summary>
	/// Wrapper for the runtime node that casts an int2 to a ushort2; the category path decides
	/// where the node is listed in the editor.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int2_To_ushort2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int2, Elements.Core.ushort2>
	{
		public override global::System.Type NodeType
		{
			get
			{
				// This type must stay the same as the one created in Instantiate and accepted in
				// AssociateInstanceInternal, or the wrapper would report one node type while
				// holding another.
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ushort2);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ushort2 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				// Returns null whenever no node has been created or associated, or after
				// ClearInstance.
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Creating a second node while one is still held is refused, so ClearInstance must run
			// before this method can be called again on the same component.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ushort2 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ushort2();
			this.TypedNodeInstance = nodeInstance;
			// The new node is stored before the cast, so a caller asking for an incompatible N
			// gets null back even though TypedNodeInstance now holds the node and a later
			// Instantiate will throw.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ushort2 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ushort2;
			// A null node also fails the "as" test, so passing null ends in the ArgumentException
			// below rather than clearing the instance.
			if (nodeInstance != null)
			{
				// Unlike Instantiate, an already held node is replaced here without any check, so
				// association can overwrite a node that Instantiate created.
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int2_To_ushort2)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			// Only the reference is dropped; the node itself is left untouched, and the next
			// Instantiate may then create a fresh one.
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			// This wrapper declares no fields of its own, so only the base members exist, which is
			// why GetSyncMember stops at index 3.
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 3 are a fixed order: persistent, updateOrder, EnabledField, then the
			// Input inherited from ValueCast. Callers that address members by index rely on this
			// order, so new members must be appended after Input, never inserted.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				// Any index outside 0 to 3, including negative ones, throws instead of returning
				// null.
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Parameterless factory that returns a component with no node yet; Instantiate or
		// association must follow before NodeInstance is non-null.
		public static Cast_int2_To_ushort2 __New()
		{
			return new Cast_int2_To_ushort2();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to a byte3. It follows the same create,
	/// associate and clear rules as the other cast wrappers in this file.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_byte3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.byte3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_byte3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_byte3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// A held node blocks a second creation; clear it first.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_byte3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_byte3();
			this.TypedNodeInstance = nodeInstance;
			// The node stays stored even when this returns null for a mismatched N.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_byte3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_byte3;
			// Null or a node of any other type falls through to the exception.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_byte3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// The member order is persistent, updateOrder, EnabledField, Input; keep it stable for
			// index-based access.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_byte3 __New()
		{
			return new Cast_int3_To_byte3();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to a double3.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_double3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.double3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_double3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_double3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Re-instantiation without ClearInstance throws.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_double3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_double3();
			this.TypedNodeInstance = nodeInstance;
			// Returns null for an incompatible N while still keeping the node.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_double3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_double3;
			// Association accepts only this exact node type; null throws.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_double3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Same four-member index layout as every wrapper here; indices past 3 throw.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_double3 __New()
		{
			return new Cast_int3_To_double3();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to a float3.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_float3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.float3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_float3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_float3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Guards against silently discarding a node that is already held.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_float3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_float3();
			this.TypedNodeInstance = nodeInstance;
			// An incompatible N yields null, but TypedNodeInstance is already set.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_float3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_float3;
			// Null fails this test as well and leads to the ArgumentException.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_float3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Index 3 is the Input inherited from ValueCast; any other value past it throws.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_float3 __New()
		{
			return new Cast_int3_To_float3();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to an int2, so the component count differs
	/// between input and output.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_int2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.int2>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int2);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int2 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Throws if a node is already held; ClearInstance resets this.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int2 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int2();
			this.TypedNodeInstance = nodeInstance;
			// The stored node is kept even when the cast to N gives null.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int2 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int2;
			// Any non-matching node, including null, is rejected with an ArgumentException.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int2)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Fixed order of synchronized members; appending is the only change that keeps
			// existing indices valid.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_int2 __New()
		{
			return new Cast_int3_To_int2();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to an int4, so the component count differs
	/// between input and output.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_int4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.int4>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int4);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int4 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Refuses a second node while one is held.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int4 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int4();
			this.TypedNodeInstance = nodeInstance;
			// A null return does not undo the assignment above.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int4 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int4;
			// Only this node type can be associated; null ends in the exception.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_int4)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 3 map to the same members as in the other wrappers.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_int4 __New()
		{
			return new Cast_int3_To_int4();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to a long3.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_long3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.long3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_long3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_long3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Calling this twice without clearing throws InvalidOperationException.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_long3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_long3();
			this.TypedNodeInstance = nodeInstance;
			// Null is returned for an incompatible N while the node remains stored.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_long3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_long3;
			// Existing nodes are replaced here without the guard used in Instantiate.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_long3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Out-of-range indices throw ArgumentOutOfRangeException.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_long3 __New()
		{
			return new Cast_int3_To_long3();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to an sbyte3.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_sbyte3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.sbyte3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_sbyte3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_sbyte3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// A held node must be cleared before another can be created.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_sbyte3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_sbyte3();
			this.TypedNodeInstance = nodeInstance;
			// The node is stored even when the returned value is null.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_sbyte3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_sbyte3;
			// Null and foreign node types both lead to the exception below.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_sbyte3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Keep this order aligned with the members the base class declares.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_sbyte3 __New()
		{
			return new Cast_int3_To_sbyte3();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to a short3.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_short3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.short3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_short3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_short3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Throws on re-instantiation; ClearInstance resets the guard.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_short3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_short3();
			this.TypedNodeInstance = nodeInstance;
			// An incompatible N gives null but leaves the node assigned.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_short3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_short3;
			// Only this node type is accepted; null throws.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_short3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Same four-index layout; anything past 3 throws.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_short3 __New()
		{
			return new Cast_int3_To_short3();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to a uint3.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_uint3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.uint3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_uint3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_uint3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// A second creation is refused while a node is held.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_uint3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_uint3();
			this.TypedNodeInstance = nodeInstance;
			// The node is kept even if this returns null.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_uint3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_uint3;
			// Mismatched or null nodes fall through to the ArgumentException.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_uint3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Index order is persistent, updateOrder, EnabledField, Input.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_uint3 __New()
		{
			return new Cast_int3_To_uint3();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to a ulong3.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_ulong3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.ulong3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ulong3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ulong3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Clear the instance before creating again, or this throws.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ulong3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ulong3();
			this.TypedNodeInstance = nodeInstance;
			// A null result for a mismatched N still leaves TypedNodeInstance set.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ulong3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ulong3;
			// Null fails the type test and throws.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ulong3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Indices beyond 3 throw.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_ulong3 __New()
		{
			return new Cast_int3_To_ulong3();
		}
	}
	/// <summary>
	/// Wrapper for the runtime node that casts an int3 to a ushort3.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
	public class Cast_int3_To_ushort3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueCast<Elements.Core.int3, Elements.Core.ushort3>
	{
		public override global::System.Type NodeType
		{
			get
			{
				return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ushort3);
			}
		}

		/// <summary>
		/// Gets the node instance for this component instance.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ushort3 TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		/// <summary>
		/// This method instantiates the underlying ProtoFlux node instance for this component instance.
		/// </summary>
		/// <typeparam name="N">The type of node to instantiate.</typeparam>
		/// <returns>The instantiated node, or null if it is not of type N.</returns>
		public override N Instantiate<N>()
		{
			// Throws if a node is already held.
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ushort3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ushort3();
			this.TypedNodeInstance = nodeInstance;
			// The node remains stored when the cast to N yields null.
			return nodeInstance as N;
		}

		/// <summary>
		/// Associates an existing ProtoFlux node instance with this component instance.
		/// </summary>
		/// <param name="node">The node instance to associate with this component instance.</param>
		/// <exception cref="global::System.ArgumentException">Thrown if the node instance is not of the expected type.</exception>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ushort3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ushort3;
			// Only this exact node type is associated; null throws.
			if (nodeInstance != null)
			{
				this.TypedNodeInstance = nodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int3_To_ushort3)?.ToString());
		}

		/// <summary>
		/// Clears the reference to the underlying ProtoFlux node instance.
		/// </summary>
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Same fixed four-member index layout as the other wrappers.
			switch (index)
			{
				case 0: return this.persistent;
				case 1: return this.updateOrder;
				case 2: return this.EnabledField;
				case 3: return this.Input;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static Cast_int3_To_ushort3 __New()
		{
			return new Cast_int3_To_ushort3();
		}
	}
}
