/*
 * Binds five variants of a method-proxy node, each taking an eight-argument Action, into the data
 * model so that every argument becomes a synchronized reference to another node's output. The
 * variants differ only in which type parameters must be unmanaged: those arguments are wired
 * through value outputs and the rest through object outputs. Each binding either creates its node
 * once through Instantiate or adopts an existing one through AssociateInstanceInternal, and holds
 * it in TypedNodeInstance until ClearInstance. Inputs are looked up by index after the base class
 * has claimed its own, and sync members 0 to 4 belong to the base while 5 to 12 are the eight
 * arguments.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Assets;
using FrooxEngine.CommonAvatar;
using FrooxEngine.FinalIK;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.UIX;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Elements.Core;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// T0, T1, T4 and T6 must be unmanaged here, so Arg0, Arg1, Arg4 and Arg6 are value outputs
	/// while Arg2, Arg3, Arg5 and Arg7 are object outputs; the output kind of each ArgN always
	/// matches the constraint on TN.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged
	{
		// Holds the link to the output that supplies the T0 argument; it stays null until
		// InitializeSyncMembers assigns a SyncRef.
		public readonly SyncRef<INodeValueOutput<T0>> Arg0;

		public readonly SyncRef<INodeValueOutput<T1>> Arg1;

		public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

		public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

		public readonly SyncRef<INodeValueOutput<T4>> Arg4;

		public readonly SyncRef<INodeObjectOutput<T5>> Arg5;

		public readonly SyncRef<INodeValueOutput<T6>> Arg6;

		public readonly SyncRef<INodeObjectOutput<T7>> Arg7;

		// Names the node type this binding wraps, which has the same name and type arguments but
		// lives in a different namespace.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7>);

		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance; NodeInstance returns this same object as an INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second call without ClearInstance in between throws, so a binding never owns two
			// node instances.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// The new node is stored before it is returned, so TypedNodeInstance is set even when
			// the cast below yields null.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7>());
			// The as cast gives null when N is not a type the node converts to, instead of
			// throwing.
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A null node fails this type test as well, so passing null throws the
			// ArgumentException rather than clearing the instance.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The base count plus one input for each of the eight arguments, matching the eight cases
		// in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class gets the first claim on the index; because it is passed by ref, a
			// null result leaves the index adjusted for the lookups that follow.
			object inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return (ISyncRef)inputInternal;
			}
			// After the base has declined, 0 to 7 pick Arg0 to Arg7 directly; for example, an
			// index of 3 here returns Arg3.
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
			default:
				// An index past Arg7 is reduced by this class's eight inputs and null is returned,
				// so a caller that continues the lookup sees it relative to the next set; an index
				// of 10 comes back as 2.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The fields are readonly, so Unsafe.AsRef gives a writable reference that lets them
			// be assigned outside a constructor; the base members are set up first.
			Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
			Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
			Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
			Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
			Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
			Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
			Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
			Unsafe.AsRef(in Arg7) = new SyncRef<INodeObjectOutput<T7>>();
		}

		// The fixed order is persistent, updateOrder, EnabledField, Next and Method at 0 to 4,
		// then Arg0 to Arg7 at 5 to 12; index 7 returns Arg2.
		public override ISyncMember GetSyncMember(int index)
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
			default:
				// A negative index or one above 12 has no member and throws.
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a new binding with no node attached; its argument references exist only once
		// InitializeSyncMembers has run.
		public static SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Only T1, T4 and T6 are constrained to unmanaged here, so Arg0 becomes an object output, the
	/// one difference from the preceding variant.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged
	{
		// With T0 unconstrained, the T0 argument comes from an object output, which accepts
		// reference types as well as value types.
		public readonly SyncRef<INodeObjectOutput<T0>> Arg0;

		public readonly SyncRef<INodeValueOutput<T1>> Arg1;

		public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

		public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

		public readonly SyncRef<INodeValueOutput<T4>> Arg4;

		public readonly SyncRef<INodeObjectOutput<T5>> Arg5;

		public readonly SyncRef<INodeValueOutput<T6>> Arg6;

		public readonly SyncRef<INodeObjectOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// Assigns and returns the new node in one expression; the guard above ensures nothing
			// earlier is overwritten.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7>());
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Adopting a node replaces any instance held before, because no guard like the one in
			// Instantiate runs here.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		// Resetting to null lets Instantiate run again on this binding.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// If the base's own inputs cover the index, that reference is returned and the switch
			// below is skipped.
			object inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return (ISyncRef)inputInternal;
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
			default:
				// Keeps the same chained indexing rule as the other variants: 9 comes back as 1
				// with a null result.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Creates Arg0 as an object-output reference to match the field type; every argument
			// is created in index order after base.InitializeSyncMembers.
			Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
			Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
			Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
			Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
			Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
			Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
			Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
			Unsafe.AsRef(in Arg7) = new SyncRef<INodeObjectOutput<T7>>();
		}

		// The member order and numbering are the same in all five variants, so a member index
		// means the same slot whichever variant is in use.
		public override ISyncMember GetSyncMember(int index)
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
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Creates a binding of this exact variant, with its own generic arguments and constraints.
		public static SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// T0, T4 and T6 must be unmanaged, so Arg0, Arg4 and Arg6 are value outputs while Arg1, Arg2,
	/// Arg3, Arg5 and Arg7 take object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged
	{
		public readonly SyncRef<INodeValueOutput<T0>> Arg0;

		// Unlike the first variant, the T1 argument is read through an object output because T1
		// carries no unmanaged constraint here.
		public readonly SyncRef<INodeObjectOutput<T1>> Arg1;

		public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

		public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

		public readonly SyncRef<INodeValueOutput<T4>> Arg4;

		public readonly SyncRef<INodeObjectOutput<T5>> Arg5;

		public readonly SyncRef<INodeValueOutput<T6>> Arg6;

		public readonly SyncRef<INodeObjectOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// Only reached while TypedNodeInstance is null, so the fresh node becomes the single
			// instance this binding owns.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7>());
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// The node must be this exact generic variant with the same type arguments; a variant
			// with another name or other arguments fails the test and throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		// Base inputs come first in the numbering, so this class's first argument sits at the
		// base's input count in overall terms.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			object inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return (ISyncRef)inputInternal;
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
			default:
				// Past the last argument the index drops by eight, and returning null tells the
				// caller that this class has no input at that position.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Each reference is created with the output interface that matches its field, so Arg0
			// is a value output and Arg1 an object output.
			Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
			Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
			Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
			Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
			Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
			Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
			Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
			Unsafe.AsRef(in Arg7) = new SyncRef<INodeObjectOutput<T7>>();
		}

		// Index 5 is the first argument slot; 12 is Arg7, and anything else outside 0 to 12
		// throws.
		public override ISyncMember GetSyncMember(int index)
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
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Only T4 and T6 must be unmanaged, so Arg4 and Arg6 are the only value outputs and the other
	/// six arguments all use object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T4 : unmanaged where T6 : unmanaged
	{
		// With T0 to T3 unconstrained, the first four arguments all come from object outputs.
		public readonly SyncRef<INodeObjectOutput<T0>> Arg0;

		public readonly SyncRef<INodeObjectOutput<T1>> Arg1;

		public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

		public readonly SyncRef<INodeObjectOutput<T3>> Arg3;

		public readonly SyncRef<INodeValueOutput<T4>> Arg4;

		public readonly SyncRef<INodeObjectOutput<T5>> Arg5;

		public readonly SyncRef<INodeValueOutput<T6>> Arg6;

		public readonly SyncRef<INodeObjectOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws InvalidOperationException when a node is already held, whether it came from
			// Instantiate or from AssociateInstanceInternal.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7>());
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// On success the method returns early, so the exception below is reached only by a
			// node of another type or by null.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The ISyncRef cast is taken on the base's result as it stands; an index the base owns
			// is never looked up among Arg0 to Arg7.
			object inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return (ISyncRef)inputInternal;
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
			default:
				// For an index of 8 the result is null and the index becomes 0.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Arg4 and Arg6 are created as value-output references and the remaining six as
			// object-output references, matching their constraints.
			Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
			Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
			Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
			Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
			Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
			Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
			Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
			Unsafe.AsRef(in Arg7) = new SyncRef<INodeObjectOutput<T7>>();
		}

		// Members 0 to 4 come from the base class and must stay in this order ahead of the
		// arguments; index 9 returns Arg4.
		public override ISyncMember GetSyncMember(int index)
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
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// The new binding holds no node until Instantiate or AssociateInstanceInternal is called
		// on it.
		public static SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// T0, T1, T2, T3 and T6 must be unmanaged; unlike the other variants, T4 is unconstrained, so
	/// Arg4 becomes an object output here.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
	{
		public readonly SyncRef<INodeValueOutput<T0>> Arg0;

		public readonly SyncRef<INodeValueOutput<T1>> Arg1;

		public readonly SyncRef<INodeValueOutput<T2>> Arg2;

		public readonly SyncRef<INodeValueOutput<T3>> Arg3;

		// Arg4 reads from an object output in this variant, while the four other variants wire it
		// to a value output.
		public readonly SyncRef<INodeObjectOutput<T4>> Arg4;

		public readonly SyncRef<INodeObjectOutput<T5>> Arg5;

		public readonly SyncRef<INodeValueOutput<T6>> Arg6;

		public readonly SyncRef<INodeObjectOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Call ClearInstance before instantiating again; otherwise this guard throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7>());
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A matching node is adopted as it is, without creating a new one.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// A non-null base result means the index fell within the base's own inputs.
			object inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return (ISyncRef)inputInternal;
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
			default:
				// The eight inputs here match the eight added to NodeInputCount, so the count and
				// the lookup stay in step.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The first four references are value-output references because T0 to T3 are all
			// unmanaged in this variant.
			Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
			Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
			Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
			Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
			Unsafe.AsRef(in Arg4) = new SyncRef<INodeObjectOutput<T4>>();
			Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
			Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
			Unsafe.AsRef(in Arg7) = new SyncRef<INodeObjectOutput<T7>>();
		}

		// Argument slots run 5 to 12 as in every variant, so index 10 gives Arg5 here too.
		public override ISyncMember GetSyncMember(int index)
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
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a new binding whose argument references are created by InitializeSyncMembers,
		// not by this factory.
		public static SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
