/*
 * Defines five proxy components that represent ProtoFlux async-method nodes in the data model.
 * Each node takes eight arguments and returns a Task, and each proxy is paired with the same-named
 * node class in global::FrooxEngine.ProtoFlux.CoreNodes. The five classes differ only in which
 * type parameters carry an unmanaged constraint. Each constrained parameter is wired through an
 * INodeValueOutput reference, and the rest use INodeObjectOutput. A proxy builds its synced fields
 * in InitializeSyncMembers, then either creates its node with Instantiate or binds an existing one
 * with AssociateInstanceInternal, and ClearInstance drops that binding so a new one can be made.
 * GetInputInternal and GetSyncMember expose the eight Arg references by index, after the members
 * the base class owns.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// In this variant Arg0, Arg1, Arg2, Arg5 and Arg6 read value outputs, matching the unmanaged
	/// constraints on T0, T1, T2, T5 and T6, while Arg3, Arg4 and Arg7 read object outputs. The
	/// base type's delegate Func&lt;T0..T7, Task&gt; fixes the argument order that the Arg fields
	/// follow.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.LIST)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Reports the node class this proxy creates, closed over the same eight type arguments, so
		/// a proxy over int and string reports the node over int and string.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7>);

		/// <summary>
		/// Holds the single node bound to this proxy. It is null until Instantiate or
		/// AssociateInstanceInternal sets it, and null again after ClearInstance; the private
		/// setter keeps every change inside these methods.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		/// <summary>
		/// Exposes the same object through the untyped INode view, so it is null whenever
		/// TypedNodeInstance is.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates and binds a node only when none is bound; a second call without ClearInstance
		/// throws instead of replacing the node. The result is cast with as, so if the node does
		/// not convert to N the caller receives null while the proxy still keeps the node.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Binds a node built elsewhere. A pattern match on null fails, so both null and a node of
		/// another closed generic type end in ArgumentException, and the current binding is left
		/// untouched.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		/// <summary>
		/// Unbinds the node without touching the Arg references, which lets Instantiate run again.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds the eight Arg inputs to whatever the base counts; keep this in step with the eight
		/// cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// Gives the base class the first chance to resolve index, so its inputs come before Arg0.
		/// If the base yields null, the index as it then stands is read against this class's own
		/// eight inputs; for example, a value of 3 returns Arg3.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				// An index past Arg7 is lowered by eight before null is returned, so a caller
				// holding a larger index sees it shifted by the number of inputs this level owns;
				// for example, 10 leaves index at 2.
				default:
					index -= 8;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		/// <summary>
		/// Arg0 through Arg7 reference the graph outputs that feed the eight method arguments in
		/// order. Each is a SyncRef, so the link is a sync member reachable through GetSyncMember
		/// rather than a plain field.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		/// <summary>
		/// T3 has no unmanaged constraint, so its source is an object output; the same holds for
		/// Arg4 and Arg7.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// Calls the base first so its members exist before the eight references are created. Until
		/// this runs every Arg field is null, so GetInputInternal and GetSyncMember would hand back
		/// null for them.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Maps a flat index to a member: 0 to 4 are the base's persistent, updateOrder,
		/// EnabledField, Next and Method, and 5 to 12 are Arg0 to Arg7, thirteen in all. Any other
		/// index, negative ones included, throws ArgumentOutOfRangeException. Moving an entry
		/// changes which member every later index names.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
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
				_ => throw new System.ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Builds a proxy with no node bound; Instantiate or AssociateInstanceInternal must still
		/// run before NodeInstance is non-null.
		/// </summary>
		public static AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// The same shape as AsyncMethodProxy_0098, except that T0 carries no unmanaged constraint, so
	/// Arg0 takes an object output. T1, T2, T5 and T6 remain value-kind.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.LIST)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Names the 0099 node, so the created node's argument kinds match this proxy's fields
		/// rather than a sibling variant's.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws InvalidOperationException when a node is already bound; call ClearInstance first
		/// to rebuild.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Accepts only the matching 0099 node. A node of a sibling class with identical type
		/// arguments still fails the type test and throws.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// When the base returns null, indexes 0 to 7 give Arg0 to Arg7 in declaration order;
		/// anything else is lowered by eight and returns null.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				default:
					index -= 8;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		/// <summary>
		/// Arg0 is object-kind here because T0 is unconstrained; this is the only argument whose
		/// kind differs from AsyncMethodProxy_0098.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// The constructors must follow the same value/object pattern as the field declarations, or
		/// the assignments will not compile.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// The index layout matches every other proxy here: five base members, then the eight
		/// arguments at 5 to 12.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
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
				_ => throw new System.ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// T1 is the unconstrained parameter in this variant, so Arg1 reads an object output while
	/// Arg0, Arg2, Arg5 and Arg6 read value outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.LIST)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			// The exception message names the expected closed type, which helps tell apart the
			// five variants when a wrong node is passed.
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// Input positions follow field order, not the value/object split, so Arg1 is still input 1
		/// even though it is an object output.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				default:
					index -= 8;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		/// <summary>
		/// Object output, because T1 lacks an unmanaged constraint.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Indexes 5 to 12 return the Arg fields, so they yield null until InitializeSyncMembers
		/// has run.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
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
				_ => throw new System.ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_009A<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// Both T0 and T1 are unconstrained here, so only Arg2, Arg5 and Arg6 read value outputs and
	/// the other five arguments read object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.LIST)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// A mismatched node leaves any previously bound node in place, since the assignment
		/// happens only on a successful match.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight inputs are added regardless of how many Arg references are actually linked.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				default:
					index -= 8;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		/// <summary>
		/// Arg0 and Arg1 are both object-kind in this variant, unlike AsyncMethodProxy_009A, where
		/// only Arg1 is.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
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
				_ => throw new System.ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// T2 is the unconstrained parameter here: Arg0, Arg1, Arg5 and Arg6 read value outputs, while
	/// Arg2, Arg3, Arg4 and Arg7 read object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.LIST)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the 009C node, and like the other variants refuses to overwrite an existing
		/// binding.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		/// <summary>
		/// After this, NodeInstance is null until a new node is instantiated or associated.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				default:
					index -= 8;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		/// <summary>
		/// Object output, because T2 carries no unmanaged constraint in this variant.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Throws for any index outside 0 to 12, so callers iterating members must stop at
		/// thirteen.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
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
				_ => throw new System.ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Returns an unbound proxy; its Arg fields stay null until InitializeSyncMembers runs.
		/// </summary>
		public static AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
