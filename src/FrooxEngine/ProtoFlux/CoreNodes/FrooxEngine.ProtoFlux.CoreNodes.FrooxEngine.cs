/*
 * Binds runtime ProtoFlux method-proxy nodes that take seven or eight arguments to their
 * data-model forms. The classes come in two families that differ in which type parameters must be
 * unmanaged. Each class keeps one typed runtime node: Instantiate makes it,
 * AssociateInstanceInternal binds an existing one, ClearInstance drops it, and NodeInstance
 * exposes it. The argument fields reference other nodes' outputs, numbered by GetInputInternal
 * after the base inputs and by GetSyncMember after five base members. Unmanaged type parameters
 * get value outputs and the rest get object outputs.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument proxy for Action&lt;T0..T6&gt;. T0, T4 and T5 are unmanaged and so use value
	/// outputs (Arg0, Arg4, Arg5), while Arg1, Arg2, Arg3 and Arg6 use object outputs.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Value3)]
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action <T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>);
		// Set by Instantiate or AssociateInstanceInternal, cleared by ClearInstance. NodeInstance
		// returns this same object as an INode, or null when none is held.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Throws InvalidOperationException if a node is already held, so callers must
		// ClearInstance before making another. If N does not fit, the result is null while the
		// node stays stored.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only the matching seven-argument node type is bound; anything else throws
			// ArgumentException without changing the stored node.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null!;
		}
		// Seven inputs beyond the base, matching cases 0 to 6 below.
		public override int NodeInputCount => base.NodeInputCount + 7;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// A non-null result from the base means the index belonged to a base input. Otherwise
			// index is read relative to this class, so 4 yields Arg4.
			var temp = base.GetInputInternal(ref index);
			if (temp != null)
			{
				return temp;
			}
			switch (index)
			{
				case 0: return this.Arg0;
				case 1: return this.Arg1;
				case 2: return this.Arg2;
				case 3: return this.Arg3;
				case 4: return this.Arg4;
				case 5: return this.Arg5;
				case 6: return this.Arg6;
				// Indices past Arg6 are reduced by seven and null is returned. For example, 9
				// becomes 2, which tells a continuing caller how far beyond these inputs it still
				// has to look.
				default: index -= 7; return null;
			}
		}
		public override string NodeName => "Method Proxy";
		public SyncMethodProxy_004E()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The base is initialised first; each argument then starts as an empty SyncRef with no
			// output linked.
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		}
		// 0 to 4 map to the base members and 5 to 11 map to Arg0 to Arg6. Any other index,
		// including 12, throws ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Next,
			4 => this.Method,
			5 => this.Arg0,
			6 => this.Arg1,
			7 => this.Arg2,
			8 => this.Arg3,
			9 => this.Arg4,
			10 => this.Arg5,
			11 => this.Arg6,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};

		/// <summary>
		/// Creates a new method proxy.
		/// </summary>
		public static SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> __New() => new SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>();
	}

	/// <summary>
	/// Eight-argument proxy for Action&lt;T0..T7&gt;, sharing the same value/object split as the
	/// seven-argument class above. The only addition is the unmanaged T7, which is read through a
	/// value output on Arg7.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Value3)]
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action <T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>);
		// Holds at most one runtime node; null before Instantiate or AssociateInstanceInternal,
		// and again after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		// A repeated call without ClearInstance throws. The new node is stored before the cast to
		// N, so an incompatible N returns null but does not undo the store.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Rejects any node that is not this exact eight-argument type with ArgumentException,
			// keeping whatever instance was held before.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null!;
		}
		// Eight inputs beyond the base, one per case in GetInputInternal. Adding an argument means
		// changing both places.
		public override int NodeInputCount => base.NodeInputCount + 8;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs take the lowest indices; when none matches, index counts from Arg0, so 7
			// yields Arg7.
			var temp = base.GetInputInternal(ref index);
			if (temp != null)
			{
				return temp;
			}
			switch (index)
			{
				case 0: return this.Arg0;
				case 1: return this.Arg1;
				case 2: return this.Arg2;
				case 3: return this.Arg3;
				case 4: return this.Arg4;
				case 5: return this.Arg5;
				case 6: return this.Arg6;
				case 7: return this.Arg7;
				// Past Arg7, the index is lowered by eight and null is returned. For example, 11
				// becomes 3.
				default: index -= 8; return null;
			}
		}
		public override string NodeName => "Method Proxy";
		public SyncMethodProxy_004E()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// After the base setup, every argument reference is created empty, so it links to
			// nothing until connected.
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		// 5 to 12 map to Arg0 to Arg7 after the five base members; indices outside 0 to 12 throw
		// ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Next,
			4 => this.Method,
			5 => this.Arg0,
			6 => this.Arg1,
			7 => this.Arg2,
			8 => this.Arg3,
			9 => this.Arg4,
			10 => this.Arg5,
			11 => this.Arg6,
			12 => this.Arg7,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};

		/// <summary>
		/// Creates a new method proxy.
		/// </summary>
		public static SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>();
	}

	/// <summary>
	/// Seven-argument proxy for Action&lt;T0..T6&gt; in which only T4 and T5 are unmanaged. Arg4
	/// and Arg5 therefore read value outputs, and Arg0 to Arg3 and Arg6 read object outputs.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Value3)]
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action <T0, T1, T2, T3, T4, T5, T6>> where T4 : unmanaged where T5 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>);
		// Stays null until Instantiate or AssociateInstanceInternal runs, and ClearInstance resets
		// it. NodeInstance exposes the same reference as an INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Creates the runtime node only when none is held, otherwise throws
		// InvalidOperationException. An incompatible N makes the return value null but leaves the
		// node stored.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Binding succeeds only for this exact seven-argument node type; anything else throws
			// ArgumentException and the stored node is unchanged.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null!;
		}
		// Seven inputs beyond the base, kept equal to cases 0 to 6 of GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// When the base returns nothing, index is relative to Arg0, so 6 yields Arg6.
			var temp = base.GetInputInternal(ref index);
			if (temp != null)
			{
				return temp;
			}
			switch (index)
			{
				case 0: return this.Arg0;
				case 1: return this.Arg1;
				case 2: return this.Arg2;
				case 3: return this.Arg3;
				case 4: return this.Arg4;
				case 5: return this.Arg5;
				case 6: return this.Arg6;
				// Larger indices drop by seven before null is returned. For example, 8 becomes 1
				// for a caller that keeps searching.
				default: index -= 7; return null;
			}
		}
		public override string NodeName => "Method Proxy";
		public SyncMethodProxy_004F()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Runs after the base initialiser, giving each argument an unlinked SyncRef.
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		}
		// Five base members at 0 to 4, then Arg0 to Arg6 at 5 to 11. Any other index throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Next,
			4 => this.Method,
			5 => this.Arg0,
			6 => this.Arg1,
			7 => this.Arg2,
			8 => this.Arg3,
			9 => this.Arg4,
			10 => this.Arg5,
			11 => this.Arg6,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};

		/// <summary>
		/// Creates a new method proxy.
		/// </summary>
		public static SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> __New() => new SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>();
	}

	/// <summary>
	/// Eight-argument proxy for Action&lt;T0..T7&gt;: T4, T5 and T7 are unmanaged and use value
	/// outputs (Arg4, Arg5, Arg7). The other five arguments use object outputs.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Value3)]
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action <T0, T1, T2, T3, T4, T5, T6, T7>> where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7>);
		// One runtime node at most; set by Instantiate or AssociateInstanceInternal and cleared by
		// ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		// Throws if a node is already held. Because the store happens before the cast, an
		// incompatible N returns null while TypedNodeInstance keeps the new node.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only the exact eight-argument node type binds; other nodes throw ArgumentException
			// and leave the previous node in place.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null!;
		}
		// Eight inputs on top of the base, matching cases 0 to 7.
		public override int NodeInputCount => base.NodeInputCount + 8;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are resolved first; if none matches, the index counts from Arg0, so 5
			// yields Arg5.
			var temp = base.GetInputInternal(ref index);
			if (temp != null)
			{
				return temp;
			}
			switch (index)
			{
				case 0: return this.Arg0;
				case 1: return this.Arg1;
				case 2: return this.Arg2;
				case 3: return this.Arg3;
				case 4: return this.Arg4;
				case 5: return this.Arg5;
				case 6: return this.Arg6;
				case 7: return this.Arg7;
				// Indices beyond Arg7 lose eight and null is returned. For example, 12 becomes 4.
				default: index -= 8; return null;
			}
		}
		public override string NodeName => "Method Proxy";
		public SyncMethodProxy_004F()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The base is set up first, then each of the eight arguments gets a new, empty
			// SyncRef.
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		// Base members occupy 0 to 4 and Arg0 to Arg7 occupy 5 to 12; anything else throws
		// ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Next,
			4 => this.Method,
			5 => this.Arg0,
			6 => this.Arg1,
			7 => this.Arg2,
			8 => this.Arg3,
			9 => this.Arg4,
			10 => this.Arg5,
			11 => this.Arg6,
			12 => this.Arg7,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};

		/// <summary>
		/// Creates a new method proxy.
		/// </summary>
		public static SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7>();
	}

}
