/*
 * Declares four data-model proxy classes for asynchronous function nodes, each binding a Func
 * whose last type argument is a Task of an unmanaged result. Each proxy holds at most one runtime
 * node in TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal attaches an
 * existing one, and ClearInstance drops it. Instantiate throws while a node is held. Inputs and
 * outputs are found through an index passed by reference: the base class is asked first, and only
 * when it returns null does the class map the remaining index onto its own Arg fields or Result.
 * The classes differ only in arity and in which arguments come from value outputs (unmanaged
 * types) or object outputs.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for an eight-argument function. T0 to T5 come from object outputs and T6 and T7 from
	/// value outputs, which is why only T6, T7 and TResult carry the unmanaged constraint.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.SixArgFunc)]
	public class AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// Input references, each pointing at the output of another node that supplies the argument
		/// at the same position. Arg0 to Arg5 take object outputs, so their types are
		/// unconstrained.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		/// <summary>
		/// The only output this class adds; TResult is unmanaged, so it is a value output rather
		/// than an object output.
		/// </summary>
		public NodeValueOutput<TResult> Result;

		/// <summary>
		/// The runtime node type this proxy stands for, with the same type arguments; it shares
		/// this class's name but lives in a different namespace.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		/// <summary>
		/// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance;
		/// while it is non-null, Instantiate refuses to run.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the runtime node and stores it before returning it. The result is cast with as,
		/// so a type argument N the node cannot be assigned to yields null while the node stays
		/// stored. A second call without ClearInstance in between throws.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = asyncValueFunctionProxy;
			return asyncValueFunctionProxy as N;
		}

		/// <summary>
		/// Attaches an existing runtime node instead of creating one. A node of any other type, or
		/// null, fails the pattern check and throws ArgumentException, leaving TypedNodeInstance
		/// unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds the eight Arg inputs to the base count; it must match the cases handled in
		/// GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Resolves a flat input index. The base proxy sees the index first; if it returns null,
		/// the value left in index is read as a position among Arg0 to Arg7. For example, a
		/// remaining 3 returns Arg3, while a remaining 10 is reduced to 2 and null is returned, so
		/// the caller can continue with the rest of the index.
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

		/// <summary>
		/// Same scheme for outputs: after the base is asked, a remaining 0 is Result, and any other
		/// value is lowered by one and null is returned.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		/// <summary>
		/// Display name shared by all four proxies here, so it does not tell them apart.
		/// </summary>
		public override string NodeName => "Async Function Proxy";

		/// <summary>
		/// Assigns this class's sync members after the base ones; the Arg fields and Result hold
		/// null until this runs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Maps a member index to a sync member: 0 to 4 are base members, 5 to 12 are the arguments
		/// in order, and 13 is Result. The numbering follows declaration order, so inserting a
		/// member shifts every later index. Any index outside 0 to 13 throws.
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
				13 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Static factory returning a new proxy with no runtime node attached yet.
		/// </summary>
		public static AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant. T0 to T5 are value inputs and T6 is an object input, so only T6 is
	/// left without the unmanaged constraint.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.SixArgFunc)]
	public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// The one object input; unlike Arg0 to Arg5, its type is not constrained.
		/// </summary>
		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Same single-instance rule as the other proxies: throws while a node is held, otherwise
		/// stores the new node and returns it cast with as.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = asyncValueFunctionProxy;
			return asyncValueFunctionProxy as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven inputs, matching cases 0 to 6 in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// After the base has its turn, indexes 0 to 6 name Arg0 to Arg6. Anything larger is
		/// reduced by seven, so a leftover 9 becomes 2 and null is returned.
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
			default:
				index -= 7;
				return null;
			}
		}

		/// <summary>
		/// A remaining 0 selects Result; larger values drop by one for the caller.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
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
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Indexes 5 to 11 are the seven arguments and 12 is Result, one fewer than in the
		/// eight-argument proxies; 13 and above throw.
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
				12 => Result,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument variant with value inputs everywhere except Arg6, which is an object input;
	/// T6 is therefore the only type argument without the unmanaged constraint.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.SixArgFunc)]
	public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// An object input among value inputs. Its position, not its kind, decides its index in
		/// GetInputInternal and GetSyncMember.
		/// </summary>
		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = asyncValueFunctionProxy;
			return asyncValueFunctionProxy as N;
		}

		/// <summary>
		/// Binds only a runtime node of exactly the matching generic type. A node of the
		/// seven-argument AsyncValueFunctionProxy fails the check and throws.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Eight cases here, so a leftover index past Arg7 drops by eight before null is returned.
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

		/// <summary>
		/// Output lookup identical to the other proxies; Result is the only local output.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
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
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Same numbering as the first proxy: Arg0 to Arg7 at 5 to 12 and Result at 13.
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
				13 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant with object inputs at both ends (Arg0 and Arg6) and value inputs Arg1
	/// to Arg5 between them; only those five and TResult are unmanaged.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.SixArgFunc)]
	public class AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// Object input; T0 is unconstrained.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a node is already held, so ClearInstance must run first to replace it.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = asyncValueFunctionProxy;
			return asyncValueFunctionProxy as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Base first; then indexes 0 to 6 map to Arg0 to Arg6, whether each is an object or a
		/// value input.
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
			default:
				index -= 7;
				return null;
			}
		}

		/// <summary>
		/// A remaining 0 is Result; otherwise the index drops by one and null is returned.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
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
		/// Assigns Arg0 and Arg6 as object references and Arg1 to Arg5 as value references,
		/// matching the field types.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Indexes 5 to 11 name the arguments and 12 names Result; 13 and above throw.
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
				12 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Factory for an empty proxy, with TypedNodeInstance still null.
		/// </summary>
		public static AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncMixedArgsValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
