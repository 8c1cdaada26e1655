/*
 * Wraps generic runtime Method Proxy nodes in synchronized data-model objects, one wrapper class
 * per combination of argument count (six to eight) and argument kind. Each wrapper holds one
 * SyncRef per argument, pointing at another node's output: a value output for each type parameter
 * constrained to unmanaged, an object output for the rest. The runtime node is either created by
 * Instantiate or bound by AssociateInstanceInternal, kept in TypedNodeInstance until
 * ClearInstance, and exposed through NodeInstance. Input and sync-member lookups number the
 * inherited members first and append this class's arguments after them, so each index is tied to a
 * fixed position.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxies an Action of six arguments; T0 and T2 are unmanaged, so Arg0 and Arg2 link to value
	/// outputs while Arg1, Arg3, Arg4 and Arg5 link to object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.None)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T2 : unmanaged
	{
		// Reference to the node output that supplies the first Action argument; the referenced
		// output's element type must be T0.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		// The runtime node type this wrapper builds and accepts; it must be the same closed
		// generic type used in Instantiate and AssociateInstanceInternal.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5>);

		// Null until Instantiate or AssociateInstanceInternal runs and again after ClearInstance;
		// NodeInstance reads through it.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node once and returns it cast to N; because the cast uses as, a type
		// argument the node cannot be converted to yields null while the node is still stored.
		public override N Instantiate<N>()
		{
			// A second call without ClearInstance in between throws, so the wrapper never silently
			// replaces a node it already owns.
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5>();
			// Stored before returning so later calls to NodeInstance see the new node even if the
			// caller discards the result.
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}

		// Binds an already existing runtime node instead of creating one; unlike Instantiate it
		// overwrites any node held before.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			// Any node of another closed type, including the same class with different type
			// arguments or a null node, is rejected here.
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5>));
		}

		// Drops only the reference to the runtime node; the Arg SyncRefs and their targets are
		// left as they are, and Instantiate may be called again afterwards.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Inherited inputs come first, so with k inherited inputs this class exposes k + 6.
		public override int NodeInputCount => base.NodeInputCount + 6;

		// Maps a flat input index to a SyncRef, trying the inherited inputs before this class's
		// arguments.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// If the base resolves the index it wins; otherwise index is treated as relative to
			// this class's arguments, so 0 selects Arg0.
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			// An index past the six arguments is reduced by 6 and null is returned, so a caller
			// can continue with the remainder; for example a relative index of 8 comes back as 2.
			default:
				index -= 6;
				return null;
			}
		}

		// Display name shared by every wrapper in this file regardless of argument count or kind.
		public override string NodeName => "Method Proxy";

		public SyncMethodProxy_003A()
		{
		}

		// Base members must be created first; the Arg fields stay null until this runs, so reading
		// them earlier fails.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		}

		// Fixed positional map of every sync member: 0 to 4 are the inherited persistent,
		// updateOrder, EnabledField, Next and Method, and 5 to 10 are Arg0 to Arg5; inserting a
		// member shifts every later index.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			// Indices below 0 or above 10 throw, so callers must stay within the member count.
			default:
				throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Static factory that returns a new wrapper through the parameterless constructor,
		// equivalent to calling new directly.
		public static SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5> __New()
		{
			return new SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5>();
		}
	}
	/// <summary>
	/// Seven-argument Action proxy; T0, T2 and T6 are unmanaged, so Arg0, Arg2 and Arg6 link to
	/// value outputs and the other four to object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.None)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T2 : unmanaged where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		// The extra seventh argument compared with the six-argument form, read from a value output
		// because T6 is unmanaged.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Same one-time creation rule as the other wrappers: throws if a node is already held,
		// otherwise creates, stores and casts it with as.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}

		// Accepts only the seven-argument node type with exactly these type arguments; any other
		// node throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven arguments follow the inherited inputs, so with k inherited inputs the total is k +
		// 7.
		public override int NodeInputCount => base.NodeInputCount + 7;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Inherited inputs are resolved first; only a null result falls through to the Arg0 to
			// Arg6 switch below.
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			// Past Arg6 the index is reduced by 7 before returning null; a relative index of 9
			// leaves 2.
			default:
				index -= 7;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		public SyncMethodProxy_003A()
		{
		}

		// Runs after the base members are created and fills all seven Arg fields, including Arg6.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}

		// Positions 0 to 4 hold the inherited members and 5 to 11 hold Arg0 to Arg6; this order
		// must stay in step with the fields declared above.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			// Any index outside 0 to 11 throws.
			default:
				throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Parameterless factory for the seven-argument wrapper.
		public static SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
	/// <summary>
	/// Eight-argument Action proxy; T0, T2, T6 and T7 are unmanaged and link to value outputs,
	/// while T1, T3, T4 and T5 link to object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.None)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		// Eighth argument, also a value output because T7 is unmanaged.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws when a node is already held; ClearInstance must run before a fresh node can be
		// created.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}

		// Replaces any held node with the given one if its type matches exactly, otherwise throws.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight arguments follow the inherited inputs, giving k + 8 for k inherited inputs.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// The base lookup is tried first, so the inherited inputs keep their positions ahead
			// of Arg0 to Arg7.
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			// Indices past Arg7 are reduced by 8 and null is returned; a relative index of 10
			// becomes 2.
			default:
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		public SyncMethodProxy_003A()
		{
		}

		// Allocates the eight Arg references after the base members, in declaration order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}

		// Positions 5 to 12 map to Arg0 to Arg7 after the five inherited members at 0 to 4.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			// Indices outside 0 to 12 throw.
			default:
				throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Parameterless factory for the eight-argument wrapper.
		public static SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Six-argument proxy like the first class, except that only T2 is unmanaged, so Arg0 links to
	/// an object output here rather than a value output.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.None)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5>> where T2 : unmanaged
	{
		// Object output for T0, unlike the value output used by the six-argument class above that
		// constrains T0 to unmanaged.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Same one-time creation rule, building the runtime node that matches this class's type
		// arguments.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}

		// Binds only a node of this class's own runtime type; a node from the other six-argument
		// wrapper, even with matching type arguments, is rejected.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six arguments after the inherited inputs, the same count as the six-argument class
		// above, which differs only in argument kinds.
		public override int NodeInputCount => base.NodeInputCount + 6;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Inherited inputs take precedence; null from the base leaves index relative to Arg0.
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			// Beyond Arg5 the index drops by 6 and null is returned for the caller to continue.
			default:
				index -= 6;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		public SyncMethodProxy_003B()
		{
		}

		// Arg0 and Arg1 both reference object outputs and Arg2 references a value output, matching
		// the unmanaged constraint on T2 alone.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		}

		// Same layout as the other six-argument class: inherited members at 0 to 4, arguments at 5
		// to 10.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			// Indices outside 0 to 10 throw.
			default:
				throw new global::System.ArgumentOutOfRangeException();
			}
		}
		public static SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5> __New()
		{
			return new SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5>();
		}
	}
	/// <summary>
	/// Seven-argument form with T2 and T6 unmanaged; Arg2 and Arg6 read value outputs and the
	/// remaining five read object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.None)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>> where T2 : unmanaged where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Rejects a second creation while a node is held, then creates, stores and casts the node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = nodeInstance;
			return nodeInstance as N;
		}

		// Exact-type match only; any other node instance throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven arguments are appended after the inherited inputs.
		public override int NodeInputCount => base.NodeInputCount + 7;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are resolved first, then Arg0 to Arg6 from relative index 0.
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			// Indices past Arg6 drop by 7 before null is returned.
			default:
				index -= 7;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		public SyncMethodProxy_003B()
		{
		}

		// Runs after the base members; every Arg field is null until then.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}

		// Arguments occupy positions 5 to 11 after the five inherited members, and indices outside
		// 0 to 11 throw.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			default:
				throw new global::System.ArgumentOutOfRangeException();
			}
		}
		// Parameterless factory for this seven-argument wrapper.
		public static SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_003B<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
