/*
 * Five proxy classes each link a data-model component to the ProtoFlux node of the same name in
 * the global FrooxEngine.ProtoFlux.CoreNodes namespace, for an eight-argument delegate of type
 * Func<T0, …, T7, Task>. The classes differ only in which arguments are wired through
 * INodeValueOutput (exactly the type parameters constrained to unmanaged) and which through
 * INodeObjectOutput. In each class, InitializeSyncMembers creates the eight Arg references after
 * the base members. Instantiate or AssociateInstanceInternal then fills TypedNodeInstance, and
 * ClearInstance empties it so that Instantiate can run again. GetInputInternal and NodeInputCount
 * expose the Arg references as inputs after the base ones, and GetSyncMember places them at
 * indices 5 to 12, after the five inherited members.
 */
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for the delegate in which T0 and T5 are unmanaged and are read through value outputs
	/// at Arg0 and Arg5; the other six arguments come through object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Common)]
	public class AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T5 : unmanaged
	{
		// Names the node class this proxy builds: the same-named type in the global
		// FrooxEngine.ProtoFlux.CoreNodes namespace, not this proxy class.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7>);

		// Null before Instantiate or AssociateInstanceInternal and again after ClearInstance; only
		// this class can set it.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		// Returns the typed node through the untyped INode interface, so it is null whenever
		// TypedNodeInstance is.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Arg0 to Arg7 follow the delegate's parameter order; T0 and T5 use value outputs to match
		// their unmanaged constraint, and the rest use object outputs.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public override N Instantiate<N>()
		{
			// A second call while a node is bound throws; ClearInstance must run first before a
			// fresh node can be built.
			if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = val;
			// Because this is an 'as' cast, asking for an N that the node does not derive from
			// returns null, yet TypedNodeInstance still keeps the new node.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Unlike Instantiate, this does not check for an existing binding and simply replaces
			// it; a node of any other type throws and leaves the earlier binding as it was.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) TypedNodeInstance = typedNode;
			else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			// Only the reference is dropped; nothing is done to the node object itself here.
			TypedNodeInstance = null;
		}

		// Eight inputs are added on top of the base count, and this must stay equal to the eight
		// Arg cases handled in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base gets the first chance at the index and may claim it; whatever index remains
			// is then read relative to this class's eight inputs.
			var baseRef = base.GetInputInternal(ref index);
			if (baseRef != null) return baseRef;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				// An index past this class's inputs is reduced by eight and null is returned,
				// leaving the remainder for any caller that searches further. For example, a
				// remaining index of 3 returns Arg3, while 10 becomes 2 and returns null.
				default: index -= 8; break;
			}
			return null;
		}

		public override string NodeName => "Async Method Proxy";

		protected override void InitializeSyncMembers()
		{
			// Base members are set up first, then the eight references; until this runs the Arg
			// fields are null, and so are the values that GetInputInternal and GetSyncMember
			// return for them.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		// Indices 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7, so Arg k sits at
		// k plus 5; any other index, negative ones included, throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		// Returns a new proxy through the parameterless constructor, with no node bound until
		// Instantiate or AssociateInstanceInternal runs.
		public static AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// Same layout as the proxy above, but only T5 is unmanaged, so Arg5 alone reads a value output
	/// and Arg0 moves to an object output.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Common)]
	public class AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T5 : unmanaged
	{
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// T0 has no unmanaged constraint in this class, so Arg0 must use an object output.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		// The single value output, allowed by the unmanaged constraint on T5.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public override N Instantiate<N>()
		{
			// The same once-per-binding guard applies: rebuilding needs ClearInstance first.
			if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = val;
			// Yields null for an incompatible N, even though the new node stays bound.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A matching node replaces whatever was bound before, with no already-bound check.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) TypedNodeInstance = typedNode;
			else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Kept at base plus eight to match the eight cases below; changing the argument count
		// means changing both.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var baseRef = base.GetInputInternal(ref index);
			if (baseRef != null) return baseRef;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				// Any index outside 0 to 7 is shifted down by eight before null is returned; a
				// remaining index of 8 becomes 0.
				default: index -= 8; break;
			}
			return null;
		}

		public override string NodeName => "Async Method Proxy";

		protected override void InitializeSyncMembers()
		{
			// The base call comes first, so inherited members exist before the Arg references are
			// created.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		// Same numbering as the first proxy: Method at 4, then Arg0 to Arg7 at 5 to 12, and
		// anything else throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		// Factory for an unbound proxy; TypedNodeInstance is null on the result.
		public static AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// T0 through T4 are unmanaged here, so Arg0 to Arg4 read value outputs and Arg5 to Arg7 read
	/// object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Common)]
	public class AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
	{
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// The first five references use value outputs; only the last three carry object outputs.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public override N Instantiate<N>()
		{
			// Throws if a node is already bound, as in the other proxies.
			if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Binds an existing node of exactly this proxy's node type; anything else raises
			// ArgumentException.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) TypedNodeInstance = typedNode;
			else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Base inputs plus the eight Arg references.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var baseRef = base.GetInputInternal(ref index);
			if (baseRef != null) return baseRef;
			// Reached only when the base returned null, so the remaining index is matched against
			// Arg0 to Arg7.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				// For example, a remaining index of 12 becomes 4 and null is returned.
				default: index -= 8; break;
			}
			return null;
		}

		public override string NodeName => "Async Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The value and object output types must match those on the field declarations above,
			// or the assignment does not compile.
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		// Arg0 to Arg7 map to 5 to 12, after the five inherited members.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		// Returns an unbound proxy.
		public static AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00E0<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// T1 to T4 are unmanaged and T0 is not, so Arg0 uses an object output ahead of four value
	/// outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Common)]
	public class AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
	{
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Arg0 is an object output; Arg1 to Arg4 are value outputs; Arg5 to Arg7 are object
		// outputs again.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public override N Instantiate<N>()
		{
			// Instantiation is refused while TypedNodeInstance is set.
			if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = val;
			// Null here means N is not a base of the node type, not that creation failed.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Replaces any current binding when the type matches.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) TypedNodeInstance = typedNode;
			else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Must stay in step with the eight switch cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var baseRef = base.GetInputInternal(ref index);
			if (baseRef != null) return baseRef;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				// Shifts past this class's eight inputs and reports no match with null.
				default: index -= 8; break;
			}
			return null;
		}

		public override string NodeName => "Async Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Each reference type mirrors the constraint on its type parameter: value output for
			// unmanaged T1 to T4, object output otherwise.
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		// Index 4 is Method and 5 is Arg0; anything above 12 or below 0 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		// Static factory for an unbound proxy.
		public static AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00E1<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// T0 and T2 to T4 are unmanaged but T1 is not, so Arg1 is an object output set between value
	/// outputs at Arg0 and Arg2 to Arg4.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Common)]
	public class AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
	{
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Value outputs at Arg0 and Arg2 to Arg4; object outputs at Arg1 and Arg5 to Arg7.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public override N Instantiate<N>()
		{
			// Same guard: only one node per binding until ClearInstance runs.
			if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = val;
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A node of another type throws, and the previous binding is kept.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> typedNode) TypedNodeInstance = typedNode;
			else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs follow the base ones.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			var baseRef = base.GetInputInternal(ref index);
			if (baseRef != null) return baseRef;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				// For example, a remaining index of 9 becomes 1 and null is returned.
				default: index -= 8; break;
			}
			return null;
		}

		public override string NodeName => "Async Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Arg1 breaks the run of value outputs because T1 carries no unmanaged constraint.
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		// Same index layout as every proxy above: inherited members at 0 to 4, Arg0 to Arg7 at 5
		// to 12.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		// Creates an unbound proxy; call Instantiate or AssociateInstanceInternal before reading
		// NodeInstance.
		public static AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00E2<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
