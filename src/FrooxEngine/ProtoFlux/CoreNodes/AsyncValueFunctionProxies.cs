/*
 * Four generic data-model classes each stand for a runtime node type with the same name and type
 * parameters in the FrooxEngine.ProtoFlux.CoreNodes namespace. Each exposes that node as an async
 * function proxy whose delegate takes six, seven or eight arguments and returns a Task of an
 * unmanaged result. Each argument is a SyncRef to another node's output, and the single Result is
 * a value output. InitializeSyncMembers must run before the fields are read. Instantiate or
 * AssociateInstanceInternal then binds one runtime node, and ClearInstance releases it. Input and
 * output lookups let the base class consume an index first and resolve the rest against the local
 * arguments and Result.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument variant. The unmanaged constraints on T2, T3, T6, T7 and TResult decide which
	/// arguments use value outputs and which use object outputs. Changing a constraint means
	/// changing the matching field, its construction in InitializeSyncMembers and the delegate type
	/// together.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.AllMinValueReadonly)]
	public class AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// Each Arg field holds a reference to another node's output that feeds the delegate
		/// argument at the same position. Arg0 is object-typed because T0 carries no unmanaged
		/// constraint.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		/// <summary>
		/// Arg2 is value-typed because T2 is constrained to unmanaged, and INodeValueOutput is used
		/// here only for such parameters.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		/// <summary>
		/// Result is the only output this class adds. It is value-typed because TResult is
		/// constrained to unmanaged, which matches the Task&lt;TResult&gt; returned by the
		/// delegate.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// NodeType names the runtime class in the other namespace, not this data-model class, even
		/// though both share the name.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		/// <summary>
		/// TypedNodeInstance stays null until Instantiate or AssociateInstanceInternal succeeds.
		/// ClearInstance sets it back to null.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Instantiate creates exactly one runtime node per binding. A second call without
		/// ClearInstance in between throws instead of replacing the node already held.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			// Because of the `as` cast, the call returns null rather than throwing when N is not a
			// type the new node can be converted to. The node stays stored in TypedNodeInstance
			// either way.
			return node as N;
		}

		/// <summary>
		/// AssociateInstanceInternal binds an existing runtime node instead of creating one. It is
		/// overwritten without the already-instantiated check that Instantiate performs.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			// A node of any other type, including a null node, falls through to this exception,
			// and TypedNodeInstance is left unchanged.
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The 8 added here must equal the number of cases matched in GetInputInternal and the
		/// amount it subtracts in its default branch.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// GetInputInternal asks the base class first and passes index by ref, so whatever the base
		/// does not claim arrives here relative to Arg0. For example, a remaining index of 3
		/// returns Arg3.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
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
				// An index beyond the local arguments is lowered by the local input count of 8 and
				// null is returned. A remaining 9 leaves index at 1 for whoever continues the
				// lookup.
				index -= 8;
				break;
			}
			return null;
		}

		/// <summary>
		/// GetOutputInternal follows the same pattern as inputs. Once the base has passed on the
		/// index, 0 means Result and anything larger is reduced by one.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput output)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		/// <summary>
		/// InitializeSyncMembers calls the base first so the inherited members exist before this
		/// class adds its own. Until it runs, every Arg field and Result is null.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// GetSyncMember maps a fixed index to each member. Indexes 0 to 4 are inherited members, 5
		/// to 12 are Arg0 to Arg7, and 13 is Result. Inserting a member shifts every later index,
		/// and any index outside 0 to 13 throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				13 => Result, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// __New is a static parameterless factory returning a fresh, unbound instance of this
		/// class.
		/// </summary>
		public static AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Six-argument variant. T0, T1, T3 and TResult are unmanaged, so Arg0, Arg1 and Arg3 use value
	/// outputs while Arg2, Arg4 and Arg5 use object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.AllMinValueReadonly)]
	public class AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		/// <summary>
		/// Result is again the single added output, typed by the unmanaged TResult of the
		/// delegate's Task.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Instantiate throws if a node is already bound. Call ClearInstance first to build a
		/// replacement.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Only six inputs are added here, matching Arg0 to Arg5 and the subtraction of 6 in
		/// GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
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
			default:
				// For example, a remaining index of 8 becomes 2 and null is returned, because only
				// indexes 0 to 5 belong to this class.
				index -= 6;
				break;
			}
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput output)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			// A remaining output index of 2 becomes 1 here, because the one local output, Result,
			// has been skipped.
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// In this variant Result sits at index 11, directly after Arg5 at index 10. Indexes 0 to 4
		/// keep the same inherited members as every sibling class.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				11 => Result, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant sharing the name of the six- and eight-argument classes, which C#
	/// tells apart by type parameter count. Unmanaged T0, T1, T3, T6 and TResult decide which
	/// arguments are value-typed.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.AllMinValueReadonly)]
	public class AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		/// <summary>
		/// Arg6 is value-typed because T6 is constrained to unmanaged.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// The same single-binding rule applies. The new node is stored before the cast, so a
		/// failed cast still leaves it bound.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The seven added inputs correspond to cases 0 to 6 below and to the 7 subtracted in the
		/// default branch.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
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
				// A remaining index of 7, one past Arg6, becomes 0 and returns null, which hands
				// position zero to the next stage of the lookup.
				index -= 7;
				break;
			}
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput output)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Result is at index 12 here, after Arg6 at 11. Any index from 13 upward throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				12 => Result, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument variant of the same name, differing from the first class in that T0 and T1
	/// are also unmanaged, so Arg0 and Arg1 take value outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.AllMinValueReadonly)]
	public class AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		/// <summary>
		/// Arg7 is value-typed because T7 carries the unmanaged constraint.
		/// </summary>
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		/// <summary>
		/// A node whose type parameters differ from this class's own does not match the pattern and
		/// ends in the ArgumentException below.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The eight added inputs match the eight switch cases, and Result is the one added output.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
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
				// For example, a remaining index of 11 becomes 3 and null is returned, so lookups
				// past Arg7 keep a consistent relative index.
				index -= 8;
				break;
			}
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput output)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		/// <summary>
		/// The construction order here mirrors the field order. GetSyncMember's indexes are the
		/// contract that other code relies on.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// The layout is identical to the first eight-argument class: inherited members at 0 to 4,
		/// arguments at 5 to 12, Result at 13.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				13 => Result, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// __New builds an unbound instance, so InitializeSyncMembers and one of the binding calls
		/// still apply before it is usable.
		/// </summary>
		public static AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0034<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
