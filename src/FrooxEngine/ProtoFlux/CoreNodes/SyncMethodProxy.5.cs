/*
 * Declares five generic proxy components, each exposing a method-call node with six, seven or
 * eight typed arguments and pairing a synchronized data-model object with at most one runtime node
 * instance. Every proxy holds one SyncRef per argument. The reference points at a value output
 * when the matching type parameter is constrained to unmanaged, and at an object output otherwise.
 * The lifecycle starts with InitializeSyncMembers, which creates the references; then either
 * Instantiate builds a fresh runtime node or AssociateInstanceInternal adopts an existing one, and
 * ClearInstance detaches it again. Input and sync-member lookups number the base class's members
 * first and the argument references after them.
 */
using System;
using System.Security;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for an eight-argument action. Arg0, Arg1, Arg4, Arg6 and Arg7 carry unmanaged types
	/// and so link to value outputs, while Arg2, Arg3 and Arg5 link to object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object)]
	public class SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		/// <summary>
		/// Reference to the node output that feeds the first argument; like every ArgN field it
		/// stays null until InitializeSyncMembers runs.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		/// <summary>
		/// Names the runtime node class this proxy builds. That class lives in
		/// global::FrooxEngine.ProtoFlux.CoreNodes rather than in this file's namespace, hence the
		/// fully qualified form.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7>);

		/// <summary>
		/// Hides the base member with a strongly typed version. Because the setter is private, only
		/// Instantiate, AssociateInstanceInternal and ClearInstance change which node is attached.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		/// <summary>
		/// Exposes the same typed instance through the untyped interface, so it is null whenever no
		/// node is attached.
		/// </summary>
		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Builds and attaches a new runtime node. A proxy holds at most one, so a second call
		/// without ClearInstance in between throws InvalidOperationException.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			// The as conversion yields null instead of throwing when N does not fit the node, but
			// the node stays attached either way.
			return node as N;
		}

		/// <summary>
		/// Adopts a node created elsewhere. Anything other than this exact generic instantiation is
		/// rejected with ArgumentException, and the current instance is left unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		/// <summary>
		/// Detaches the node so that Instantiate may succeed again.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds the eight argument references on top of the inputs the base class reports; this
		/// number must match the cases and the subtraction in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// Resolves an input by position and lets the base class answer first. The index is passed
		/// by reference so that each level can hand the remainder on.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef res = base.GetInputInternal(ref index);
			if (res != null)
			{
				return res;
			}
			// Once the base class has returned null, indexes 0 to 7 map straight onto Arg0 to
			// Arg7.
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
			}
			// On a miss, the index is reduced by the eight inputs handled here and null is
			// returned, so a caller continuing the lookup sees the leftover position. For example,
			// 10 leaves as 2.
			index -= 8;
			return null;
		}

		public override string NodeName => "Method Proxy";

		/// <summary>
		/// Calls the base first so its members exist before the argument references, then creates
		/// one reference per argument in argument order.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}

		/// <summary>
		/// Maps a fixed member index to a sync member. Indexes 0 to 4 are the base members
		/// persistent, updateOrder, EnabledField, Next and Method, and 5 to 12 are Arg0 to Arg7, so
		/// index 9 yields Arg4. Any other index throws ArgumentOutOfRangeException, and adding or
		/// reordering a member means renumbering these cases.
		/// </summary>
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

		/// <summary>
		/// Static parameterless factory returning a new proxy with the same type arguments.
		/// </summary>
		public static SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// Six-argument variant where Arg1 and Arg4 are value outputs and the other four are object
	/// outputs. Otherwise it follows the same instantiate, lookup and numbering scheme as the
	/// eight-argument class above.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object)]
	public class SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
		where T1 : unmanaged
		where T4 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5>);

		/// <summary>
		/// Typed slot for the attached runtime node, null until Instantiate or
		/// AssociateInstanceInternal sets it.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Instantiation works once per attached node: ClearInstance must run before another call
		/// succeeds, and the new node is stored before it is returned.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// The pattern match requires exactly this six-parameter node type; a seven- or
			// eight-parameter node of the same name fails and throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Six argument inputs follow the base inputs.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef res = base.GetInputInternal(ref index);
			if (res != null)
			{
				return res;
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
			}
			// Six inputs are consumed here. For example, an index of 7 left over by the base
			// leaves this method as 1, with a null result.
			index -= 6;
			return null;
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		}

		/// <summary>
		/// Member indexes here stop at 10 (Arg5), so 11 and higher throw, unlike the eight-argument
		/// classes, which accept up to 12.
		/// </summary>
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
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Factory for a detached proxy; its argument references exist only after
		/// InitializeSyncMembers.
		/// </summary>
		public static SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5> __New()
		{
			return new SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5>();
		}
	}

	/// <summary>
	/// Seven-argument variant with value outputs for Arg1, Arg4 and Arg6 and object outputs for
	/// Arg0, Arg2, Arg3 and Arg5. It shares its class name with the six- and eight-argument
	/// versions, which C# keeps apart by generic arity.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value)]
	public class SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
		where T1 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6>);

		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Refuses to build a second node while one is attached, then creates, stores and returns
		/// the new one.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Accepts only the seven-parameter node type and throws ArgumentException for anything
			// else.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds seven, matching the seven cases below and the subtraction of seven on a miss.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef res = base.GetInputInternal(ref index);
			if (res != null)
			{
				return res;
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
			}
			// For example, a leftover index of 9 misses every case and leaves as 2.
			index -= 7;
			return null;
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			// The base members are created first; Arg0 to Arg6 follow, each as an empty reference
			// until linked.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}

		/// <summary>
		/// Indexes 5 to 11 map to Arg0 through Arg6, so index 12 or above, or any negative index,
		/// throws ArgumentOutOfRangeException.
		/// </summary>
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
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Parameterless factory for this seven-argument proxy.
		/// </summary>
		public static SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6>();
		}
	}

	/// <summary>
	/// Eight-argument variant with object outputs for Arg0, Arg2, Arg3 and Arg5 and value outputs
	/// for Arg1, Arg4, Arg6 and Arg7. It differs from the first class only in Arg0, which is an
	/// object output here and a value output there.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object)]
	public class SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
		where T1 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7>);

		/// <summary>
		/// Strongly typed attached node; NodeInstance returns this same reference through the
		/// untyped interface.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a node is already attached; otherwise it attaches a new one and returns it
		/// cast to N, or null when N does not fit.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A node of any other generic shape is rejected with ArgumentException, leaving the
			// previous attachment as it was.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight argument inputs follow the base inputs, and this must stay in step with the eight
		/// cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef res = base.GetInputInternal(ref index);
			if (res != null)
			{
				return res;
			}
			// Reached only when the base class found no input at this position.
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
			}
			// Subtracts the eight inputs covered here before returning null, so the remaining
			// index stays meaningful to the caller.
			index -= 8;
			return null;
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			// Base members first, then eight references whose kinds follow the unmanaged
			// constraints on T0 to T7.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}

		/// <summary>
		/// The same fixed numbering as the first class: the five base members at 0 to 4, then Arg0
		/// to Arg7 at 5 to 12, with everything else rejected.
		/// </summary>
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

		/// <summary>
		/// Parameterless factory for this eight-argument proxy.
		/// </summary>
		public static SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// Six-argument variant with Arg0 and Arg4 as value outputs. Compared with the six-argument
	/// SyncMethodProxy_002D, only the first two arguments swap between value and object kinds.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object)]
	public class SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
		where T0 : unmanaged
		where T4 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5>);

		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// One node per proxy: a second call throws until ClearInstance detaches the first.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only this exact six-parameter type is accepted; others raise ArgumentException.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Six argument inputs follow the base inputs.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef res = base.GetInputInternal(ref index);
			if (res != null)
			{
				return res;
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
			}
			// For example, a leftover index of 8 misses cases 0 to 5 and leaves as 2, with null
			// returned.
			index -= 6;
			return null;
		}

		public override string NodeName => "Method Proxy";

		/// <summary>
		/// Arg0 and Arg4 become value-output references and the rest object-output references,
		/// created after the base members.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		}

		/// <summary>
		/// Indexes 5 to 10 map to Arg0 through Arg5; 11 or above throws.
		/// </summary>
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
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Parameterless factory returning a new, uninitialized proxy.
		/// </summary>
		public static SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5> __New()
		{
			return new SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5>();
		}
	}
}
