/*
 * Defines four data-model wrappers, each pairing synchronized argument references and a result
 * output with one runtime async function proxy node whose delegate is a Func of seven or eight
 * arguments returning Task of TResult. Each wrapper either creates its runtime node or adopts one,
 * keeps it in TypedNodeInstance, and drops it again in ClearInstance. Input and output lookups
 * share a ref index across the inheritance chain: the base class answers first, and when it
 * returns null the remaining index is treated as local to the wrapper. Arguments whose type is
 * constrained to unmanaged are wired from value outputs, and the rest from object outputs.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Wraps the eight-argument runtime proxy. T2, T3 and T7 are unmanaged, so Arg2, Arg3 and Arg7
	/// reference value outputs, while Arg0, Arg1, Arg4, Arg5 and Arg6 reference object outputs.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T7 : unmanaged
	{
		// Arg0 through Arg7 follow the delegate's parameter order, one reference to an upstream
		// output per parameter. They are null until InitializeSyncMembers assigns them.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		// The only output this class adds, carrying the TResult of the delegate's Task. It sits at
		// local output index 0.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Reports the same runtime type that Instantiate creates and that
		// AssociateInstanceInternal requires.
		public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }

		// Holds the one runtime node bound to this wrapper. Instantiate or
		// AssociateInstanceInternal sets it, and it is null after ClearInstance or before either
		// runs.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Creates the runtime node at most once per binding. A second call without ClearInstance
		// throws InvalidOperationException. Because the return uses an as cast, an N the node
		// cannot be viewed as yields null, even though the node is still stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		// Adopts a node built elsewhere. A null node, or a node of any other type, fails the cast
		// and throws ArgumentException naming the expected type. Unlike Instantiate, it overwrites
		// an instance that is already stored without complaint.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if ((object)((node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)) != null)
			{
				TypedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
		// Only forgets the reference, so Instantiate may run again. The runtime node itself is
		// left untouched.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds the eight Arg inputs after the base inputs. This count must match the cases in
		// GetInputInternal, or index-based enumeration will miss or overrun inputs.
		public override int NodeInputCount { get { return base.NodeInputCount + 8; } }
		// Result is the single output added here.
		public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

		// Resolves an input by a ref index shared with the base class. Returning the base result
		// first keeps inherited inputs at the lowest indices.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result;
			if ((object)(result = base.GetInputInternal(ref index)) != null)
			{
				return result;
			}
			// A local index from 0 to 7 selects the matching argument. For example, local 3
			// returns Arg3.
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
					// Past Arg7, the index is lowered by this class's eight inputs so a further
					// level can continue the lookup. For example, local 10 becomes 2 and null is
					// returned.
					index -= 8;
					return null;
			}
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result;
			if ((object)(result = base.GetOutputInternal(ref index)) != null)
			{
				return result;
			}
			// Local 0 is Result. Any other index is lowered by one, so local 4 leaves 3 for the
			// next level, and null is returned.
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		// All four wrappers share this display name. They are told apart only by NodeType and
		// their argument layout.
		public override string NodeName { get { return "Async Function Proxy"; } }

		// The base members are set up first, then each Arg reference and Result. Every reference
		// starts with no upstream output linked.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Maps a flat member index to a sync member. Slots 0 to 4 are inherited members, Arg0 to
		// Arg7 sit at 5 to 12, and Result is at 13, fourteen slots in all. An argument's slot is
		// its number plus five, so Arg3 is at 8. Any other index throws
		// ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Arg7;
				case 13: return Result;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Needed for creating the correct generic in ProtoFlux
		/// </summary>
		public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			// Returns a new wrapper of this exact closed generic type. It is bound to no runtime
			// node until Instantiate or AssociateInstanceInternal runs.
			return new AsyncObjectFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant. T0, T1 and T3 are unmanaged and come from value outputs, and the
	/// other four come from object outputs. It shares its name with the eight-argument class that
	/// follows, and C# tells the two apart by generic arity.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged
	{
		// Arg0 to Arg6 follow the delegate's seven parameters in order.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		// The single added output, holding the awaited TResult at local output index 0.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>); } }

		// Set by Instantiate or AssociateInstanceInternal, and null after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Throws if a node is already bound. Otherwise it stores the new node and returns it
		// through an as cast, which yields null for an incompatible N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		// Any node that is not exactly compatible with this seven-argument type, null included,
		// throws ArgumentException. A stored instance is replaced.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if ((object)((node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>)) != null)
			{
				TypedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// There are seven inputs here, so local input indices run from 0 to 6. Keep this in step
		// with the switch below.
		public override int NodeInputCount { get { return base.NodeInputCount + 7; } }
		public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

		// The base class resolves its inputs first, and a null from it means the index is now
		// local.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result;
			if ((object)(result = base.GetInputInternal(ref index)) != null)
			{
				return result;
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
				default:
					// Beyond Arg6 the index drops by seven. For example, local 9 becomes 2 and
					// null is returned.
					index -= 7;
					return null;
			}
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result;
			if ((object)(result = base.GetOutputInternal(ref index)) != null)
			{
				return result;
			}
			// Result answers local 0. Other indices drop by one for any further level.
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		public override string NodeName { get { return "Async Function Proxy"; } }

		// Runs the base initialization before creating the seven argument references and Result.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// With one argument fewer than the class above, Result sits at 12 and the table has
		// thirteen entries. An index outside 0 to 12 throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Result;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Needed for creating the correct generic in ProtoFlux
		/// </summary>
		public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			// Returns an unbound wrapper of this seven-argument closed type.
			return new AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument counterpart of the previous class. It has the same first seven arguments plus
	/// Arg7, which is wired from a value output because T7 is unmanaged.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T7 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// The extra eighth argument. It is a value output reference like Arg0, Arg1 and Arg3.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		// Holds the awaited TResult and is exposed at local output index 0.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Names the eight-argument runtime type, which is distinct from the seven-argument one of
		// the same name.
		public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Creates and stores the runtime node once. It throws InvalidOperationException if one is
		// already bound.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		// Accepts only a node of the eight-argument type. Null or any other type, including the
		// seven-argument class of the same name, throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if ((object)((node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)) != null)
			{
				TypedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
		// Clearing allows a later Instantiate without an exception.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs, matching cases 0 to 7 below.
		public override int NodeInputCount { get { return base.NodeInputCount + 8; } }
		public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

		// Base inputs take the lowest indices, and this class's arguments follow.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result;
			if ((object)(result = base.GetInputInternal(ref index)) != null)
			{
				return result;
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
					// An index past Arg7 drops by eight. For example, local 8 becomes 0 for the
					// next level, and null is returned.
					index -= 8;
					return null;
			}
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result;
			if ((object)(result = base.GetOutputInternal(ref index)) != null)
			{
				return result;
			}
			// Local 0 returns Result. Otherwise the index is lowered by one and null is returned.
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		public override string NodeName { get { return "Async Function Proxy"; } }

		// Creates the base members first, then Arg0 to Arg7 and Result, all unlinked.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Slots up to 11 match the seven-argument class, then Arg7 takes 12 and Result moves to
		// 13. Other indices throw ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Arg7;
				case 13: return Result;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Needed for creating the correct generic in ProtoFlux
		/// </summary>
		public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			// Returns an unbound wrapper of the eight-argument closed type.
			return new AsyncObjectFunctionProxy_0074<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant where only T1 and T3 are unmanaged. Arg1 and Arg3 take value outputs,
	/// and Arg0, Arg2, Arg4, Arg5 and Arg6 take object outputs.
	/// </summary>
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	public class AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T3 : unmanaged
	{
		// References to upstream outputs in the delegate's parameter order. Their kind, value or
		// object, must match the constraint on the corresponding type parameter.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		// The single added output for the awaited TResult.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>); } }

		// The bound runtime node, or null when none is bound.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }
		// Fails with InvalidOperationException on a repeated call. Otherwise it stores the node
		// and returns it cast to N, which may yield null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}
		// Replaces any stored node with the given one if its type matches. A null node or any
		// other type throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if ((object)((node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>)) != null)
			{
				TypedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
		// Unbinds so the wrapper can instantiate again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs and one output on top of the base counts.
		public override int NodeInputCount { get { return base.NodeInputCount + 7; } }
		public override int NodeOutputCount { get { return base.NodeOutputCount + 1; } }

		// The inherited inputs come first, and a null from the base leaves a local index.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result;
			if ((object)(result = base.GetInputInternal(ref index)) != null)
			{
				return result;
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
				default:
					// Beyond Arg6 the index drops by seven. For example, local 7 becomes 0 and
					// null is returned.
					index -= 7;
					return null;
			}
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result;
			if ((object)(result = base.GetOutputInternal(ref index)) != null)
			{
				return result;
			}
			// Local 0 is Result. Any other value is reduced by one before null is returned.
			if (index == 0)
			{
				return Result;
			}
			index -= 1;
			return null;
		}

		public override string NodeName { get { return "Async Function Proxy"; } }

		// Base initialization runs first, then each of the seven references and Result is created
		// empty.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Slots 0 to 4 are inherited, Arg0 to Arg6 take 5 to 11, and Result takes 12. Any other
		// index throws ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Result;
				default: throw new global::System.ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Needed for creating the correct generic in ProtoFlux
		/// </summary>
		public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			// Returns an unbound wrapper of this closed generic type.
			return new AsyncObjectFunctionProxy_0075<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
