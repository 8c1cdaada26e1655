/*
 * Declares five data-model wrappers. Each one binds an eight-argument Action method proxy to the
 * runtime node class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace. The
 * wrappers differ only in which of T0 to T7 carry the unmanaged constraint; those arguments are
 * wired through INodeValueOutput, and the rest through INodeObjectOutput. A wrapper holds at most
 * one runtime node at a time: Instantiate creates it, AssociateInstanceInternal attaches an
 * existing one, and ClearInstance drops it so another can be made. The empty constructor leaves
 * the Arg references unassigned until InitializeSyncMembers runs. The input and sync-member
 * lookups list them after the members the base class supplies.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
#pragma warning disable CS8601
#pragma warning disable CS8600
#pragma warning disable CS8602
#pragma warning disable CS8604

namespace FrooxEngine
{
	namespace FrooxEngine.ProtoFlux.CoreNodes
	{
		/// <summary>
		/// T0, T1, T2 and T4 are constrained to unmanaged, and exactly those four arguments read
		/// through INodeValueOutput. T3, T5, T6 and T7 go through INodeObjectOutput. When changing
		/// a constraint or an Arg field, keep the two in step.
		/// </summary>
		[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Value1234)]
		[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
		public class SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where @T0 : unmanaged where @T1 : unmanaged where @T2 : unmanaged where @T4 : unmanaged
		{
			// Each ArgN is a synced reference to the node output that supplies argument N of the
			// Action. It stays null until InitializeSyncMembers assigns it.
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T0>> Arg0;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T1>> Arg1;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T2>> Arg2;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>> Arg3;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>> Arg4;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>> Arg5;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>> Arg6;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>> Arg7;

			// Reports the runtime node class. It is reached with global:: because this wrapper
			// sits in the nested FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace, where a
			// bare FrooxEngine prefix would resolve back to the wrapper itself.
			public override global::System.Type NodeType
			{
				get
				{
					return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7>);
				}
			}

			// Holds the single runtime node this wrapper currently owns. Only Instantiate,
			// AssociateInstanceInternal and ClearInstance change it, and NodeInstance exposes the
			// same object as an INode.
			public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			// Creates the runtime node once; a second call before ClearInstance throws
			// InvalidOperationException. The node is recorded before the as cast. If N is not a
			// type the node converts to, the call returns null while the node stays recorded.
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
					throw new global::System.InvalidOperationException("Node has already been instantiated");
				var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7>();
				TypedNodeInstance = newInstance;
				return newInstance as N;
			}

			// Attaches an existing runtime node instead of creating one. A node of any other type,
			// including another generic instantiation or null, fails the type test and throws
			// ArgumentException, leaving the current instance unchanged. Unlike Instantiate, it
			// replaces an instance already held without complaint.
			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
					TypedNodeInstance = typedInstance;
				else
					throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7>)}");
			}

			// Drops the reference so Instantiate may run again; nothing else is done to the node
			// here.
			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			// Counts the eight Arg references after whatever inputs the base class reports. This
			// must match the eight cases GetInputInternal answers.
			public override int NodeInputCount => base.NodeInputCount + 8;

			// Walks inputs in order. The base class sees the index first and answers non-null when
			// it owns the slot. The index left after that call is tried against Arg0 to Arg7. Past
			// those, eight is subtracted and null returned, so the caller can continue with the
			// remainder. For example, a leftover 5 yields Arg5, while 11 becomes 3 and yields
			// null.
			protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
			{
				var next = base.GetInputInternal(ref index);
				if (next != null)
					return next;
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

			public override string NodeName => "Method Proxy";

			// Does no work; the sync members are built in InitializeSyncMembers.
			public SyncMethodProxy_00E8()
			{
			}

			// Creates the base members first, then one SyncRef per argument. Each SyncRef is typed
			// to the same output interface as its field.
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T0>>();
				Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T1>>();
				Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T2>>();
				Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>>();
				Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>>();
				Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>>();
				Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>>();
				Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>>();
			}

			// Maps a flat member index to a member. Indices 0 to 4 are the base's persistent,
			// updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0 to Arg7, so Arg3 sits
			// at 8. Any other index, negatives included, throws ArgumentOutOfRangeException.
			// Reordering the cases changes what each index refers to.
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

			// Static factory returning a fresh wrapper through the empty constructor.
			public static SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7> __New()
			{
				return new SyncMethodProxy_00E8<T0, T1, T2, T3, T4, T5, T6, T7>();
			}
		}
	}

	namespace FrooxEngine.ProtoFlux.CoreNodes
	{
		/// <summary>
		/// Matches the previous wrapper except for T0, which has no unmanaged constraint. So Arg0
		/// reads an INodeObjectOutput, while T1, T2 and T4 stay value outputs.
		/// </summary>
		[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Value1234)]
		[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
		public class SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where @T1 : unmanaged where @T2 : unmanaged where @T4 : unmanaged
		{
			// An object output in this variant, because T0 may be any type.
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T0>> Arg0;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T1>> Arg1;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T2>> Arg2;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>> Arg3;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>> Arg4;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>> Arg5;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>> Arg6;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>> Arg7;

			// Points at the runtime node of the same name under the global namespace path, not at
			// this wrapper.
			public override global::System.Type NodeType
			{
				get
				{
					return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7>);
				}
			}

			public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			// Follows the same one-shot rule: it throws while a node is held, and otherwise
			// records the new node and returns it cast to N.
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
					throw new global::System.InvalidOperationException("Node has already been instantiated");
				var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7>();
				TypedNodeInstance = newInstance;
				return newInstance as N;
			}

			// Accepts only a SyncMethodProxy_00E9 node with identical type arguments; anything
			// else, null included, throws.
			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
					TypedNodeInstance = typedInstance;
				else
					throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7>)}");
			}

			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			// Base inputs plus the eight arguments.
			public override int NodeInputCount => base.NodeInputCount + 8;

			// For a leftover index of 0 to 7, returns the matching Arg. For 8 or more, it shifts
			// the index down by eight and returns null.
			protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
			{
				var next = base.GetInputInternal(ref index);
				if (next != null)
					return next;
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

			public override string NodeName => "Method Proxy";

			public SyncMethodProxy_00E9()
			{
			}

			// The base call must come first so the inherited members exist before the Arg
			// references are added.
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T0>>();
				Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T1>>();
				Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T2>>();
				Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>>();
				Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>>();
				Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>>();
				Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>>();
				Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>>();
			}

			// Index 5 is Arg0 and index 12 is Arg7; 13 or more throws.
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

			// Factory for this variant; it adds nothing beyond the constructor.
			public static SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7> __New()
			{
				return new SyncMethodProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7>();
			}
		}
	}

	namespace FrooxEngine.ProtoFlux.CoreNodes
	{
		/// <summary>
		/// T0, T2 and T4 are unmanaged and read through value outputs. T1, T3, T5, T6 and T7 use
		/// object outputs.
		/// </summary>
		[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Value1234)]
		[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
		public class SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where @T0 : unmanaged where @T2 : unmanaged where @T4 : unmanaged
		{
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T0>> Arg0;
			// An object output in this variant, unlike Arg1 in the first wrapper.
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T1>> Arg1;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T2>> Arg2;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>> Arg3;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>> Arg4;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>> Arg5;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>> Arg6;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>> Arg7;

			// Returns the runtime node type with this wrapper's own type arguments, so the node's
			// generic shape always matches the wrapper's.
			public override global::System.Type NodeType
			{
				get
				{
					return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7>);
				}
			}

			public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			// Throws if a node is already held; otherwise it records a new one and returns it as
			// N.
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
					throw new global::System.InvalidOperationException("Node has already been instantiated");
				var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7>();
				TypedNodeInstance = newInstance;
				return newInstance as N;
			}

			// Binds an existing node only when it is exactly this variant with the same type
			// arguments; otherwise it throws.
			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
					TypedNodeInstance = typedInstance;
				else
					throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7>)}");
			}

			// Clearing is what allows Instantiate to succeed again.
			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			public override int NodeInputCount => base.NodeInputCount + 8;

			// If the base leaves index at 3, Arg3 is returned. If it leaves 9, the index becomes 1
			// and null is returned for the next stage.
			protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
			{
				var next = base.GetInputInternal(ref index);
				if (next != null)
					return next;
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

			public override string NodeName => "Method Proxy";

			public SyncMethodProxy_00EA()
			{
			}

			// Arg1 here is created as an object-output reference to match its field.
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T0>>();
				Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T1>>();
				Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T2>>();
				Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>>();
				Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>>();
				Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>>();
				Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>>();
				Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>>();
			}

			// Uses the same thirteen-slot layout as the other wrappers: five base members, then
			// the arguments in order.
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

			// Factory returning a new SyncMethodProxy_00EA with the same type arguments.
			public static SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7> __New()
			{
				return new SyncMethodProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7>();
			}
		}
	}

	namespace FrooxEngine.ProtoFlux.CoreNodes
	{
		/// <summary>
		/// Only T2 and T4 are constrained to unmanaged, the fewest among these wrappers. So Arg2
		/// and Arg4 alone are value outputs.
		/// </summary>
		[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Value1234)]
		[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
		public class SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where @T2 : unmanaged where @T4 : unmanaged
		{
			// Arg0 and Arg1 both read object outputs in this variant.
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T0>> Arg0;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T1>> Arg1;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T2>> Arg2;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>> Arg3;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>> Arg4;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>> Arg5;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>> Arg6;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>> Arg7;

			// Names the runtime counterpart; Instantiate and AssociateInstanceInternal work only
			// with this type.
			public override global::System.Type NodeType
			{
				get
				{
					return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>);
				}
			}

			public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			// A repeated call without ClearInstance in between throws InvalidOperationException.
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
					throw new global::System.InvalidOperationException("Node has already been instantiated");
				var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>();
				TypedNodeInstance = newInstance;
				return newInstance as N;
			}

			// A mismatched or null node raises ArgumentException, and TypedNodeInstance keeps its
			// previous value.
			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
					TypedNodeInstance = typedInstance;
				else
					throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>)}");
			}

			// Resets the held node to null.
			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			// Adds eight input slots to the base count.
			public override int NodeInputCount => base.NodeInputCount + 8;

			// Returns the base's input when it has one. Otherwise it resolves the leftover index
			// against the eight arguments, or reduces it by eight and returns null.
			protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
			{
				var next = base.GetInputInternal(ref index);
				if (next != null)
					return next;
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

			public override string NodeName => "Method Proxy";

			public SyncMethodProxy_00EB()
			{
			}

			// Arg2 and Arg4 are the only value-output references created here.
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T0>>();
				Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T1>>();
				Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T2>>();
				Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>>();
				Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>>();
				Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>>();
				Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>>();
				Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>>();
			}

			// Slot 7 maps to Arg2 and slot 9 to Arg4, the two value-typed arguments.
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

			// Factory for the variant with the fewest unmanaged parameters.
			public static SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7> __New()
			{
				return new SyncMethodProxy_00EB<T0, T1, T2, T3, T4, T5, T6, T7>();
			}
		}
	}

	namespace FrooxEngine.ProtoFlux.CoreNodes
	{
		/// <summary>
		/// T0, T1 and T4 are unmanaged. T2 is unconstrained here, so Arg2 switches to an object
		/// output while Arg0 and Arg1 stay value outputs.
		/// </summary>
		[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Value1234)]
		[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
		public class SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where @T0 : unmanaged where @T1 : unmanaged where @T4 : unmanaged
		{
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T0>> Arg0;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T1>> Arg1;
			// An object output in this variant, since T2 carries no constraint.
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T2>> Arg2;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>> Arg3;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>> Arg4;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>> Arg5;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>> Arg6;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>> Arg7;

			// Refers to the global runtime class, not this wrapper of the same simple name.
			public override global::System.Type NodeType
			{
				get
				{
					return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7>);
				}
			}

			public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

			// Creates and records the runtime node once; it must be cleared before another can be
			// made.
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance != null)
					throw new global::System.InvalidOperationException("Node has already been instantiated");
				var newInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7>();
				TypedNodeInstance = newInstance;
				return newInstance as N;
			}

			// Replaces any held node with the given one when the types match exactly; otherwise it
			// throws ArgumentException.
			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
					TypedNodeInstance = typedInstance;
				else
					throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7>)}");
			}

			// Forgets the runtime node so the wrapper can be re-instantiated or re-associated.
			public override void ClearInstance()
			{
				TypedNodeInstance = null;
			}

			// Must stay equal to the eight argument cases handled below.
			public override int NodeInputCount => base.NodeInputCount + 8;

			// Given a leftover index of 2, returns Arg2. Given 8, it sets the index to 0 and
			// returns null so later lookups start at their own first slot.
			protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
			{
				var next = base.GetInputInternal(ref index);
				if (next != null)
					return next;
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

			public override string NodeName => "Method Proxy";

			public SyncMethodProxy_00EC()
			{
			}

			// Builds the base members, then the eight argument references with their per-variant
			// output kinds.
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T0>>();
				Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T1>>();
				Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T2>>();
				Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T3>>();
				Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<@T4>>();
				Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T5>>();
				Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T6>>();
				Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<@T7>>();
			}

			// Slots 0 to 4 come from the base and 5 to 12 are the arguments. Out-of-range indices
			// throw ArgumentOutOfRangeException.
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

			// Returns a new SyncMethodProxy_00EC through the empty constructor.
			public static SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7> __New()
			{
				return new SyncMethodProxy_00EC<T0, T1, T2, T3, T4, T5, T6, T7>();
			}
		}
	}
}
