/*
 * Five generic data-model classes, each paired with a runtime node of the same name and arity in
 * global::FrooxEngine.ProtoFlux.CoreNodes, whose delegate is a Func that returns Task<TResult>.
 * Each class holds one SyncRef per argument and one NodeObjectOutput for the result. An argument's
 * SyncRef points at a value output when its type parameter is constrained to unmanaged, and at an
 * object output otherwise. Instantiate creates the runtime node at most once,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops the link so Instantiate
 * can run again. Input and output lookups first ask the base class through a ref index, then map
 * what is left onto this class's arguments and Result, while GetSyncMember lists inherited members
 * at 0 to 4, then the arguments, then Result.
 */
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Six-argument 000C form. T0, T1, T4 and T5 are unmanaged and are wired from value outputs. T2
	/// and T3 have no constraint and come from object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
	{
		/// <summary>
		/// Link to the upstream value output that feeds the first argument. It is one of the six
		/// inputs counted by NodeInputCount.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		/// <summary>
		/// T2 has no unmanaged constraint, so this argument refers to an object output rather than
		/// a value output.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// The only output this class adds. It is an object output whatever TResult is, and
		/// GetOutputInternal returns it at local index 0.
		/// </summary>
		public NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Reports the runtime node type in the CoreNodes namespace, not this data-model class,
		/// even though the two share a name.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>);

		/// <summary>
		/// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
		/// NodeInstance returns this same reference, so both are null while nothing is bound.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the runtime node and records it before returning it cast to N. If N is a type
		/// the node does not convert to, the as cast yields null, yet TypedNodeInstance still holds
		/// the new node.
		/// </summary>
		public override N Instantiate<N>()
		{
			// Keeps one runtime node per data-model object: a second call throws until
			// ClearInstance has run.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Binds an existing runtime node and replaces any current one, without the
		/// already-instantiated guard that Instantiate has. A null node, or a node of any other
		/// closed generic type, fails the pattern match and throws ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Six argument inputs on top of the base count. This must stay in step with the six cases
		/// and the subtraction in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Asks the base first, and a non-null base result wins. Otherwise index holds whatever the
		/// base call left in it and is matched against this class's six arguments.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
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
			// Past Arg5 the index belongs to a later layer, so this class's six inputs are
			// subtracted: 8 on reaching the switch leaves 2, and null is returned.
			default:
				index -= 6;
				return null;
			}
		}

		/// <summary>
		/// Chains the same way as inputs, but with one slot. Local index 0 gives Result; a larger
		/// index is decremented, so 3 leaves 2, and null is returned.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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
		/// All five classes report this same display name, so the arity and the argument kinds
		/// cannot be told from NodeName.
		/// </summary>
		public override string NodeName => "Async Function Proxy";

		/// <summary>
		/// The base members are created first, then each argument reference and the result output,
		/// in the order GetSyncMember lists them.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Result = new NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Fixed table: 0 to 4 are inherited members and 5 to 10 are Arg0 to Arg5 in order. 11 is
		/// Result, and any other index, negatives included, throws ArgumentOutOfRangeException.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => base.EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Static factory that returns a fresh data-model object of this class, not the runtime
		/// node.
		/// </summary>
		public static AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument 000C form. It adds Arg6 as another value input and keeps T2 and T3
	/// unconstrained, as in the six-argument form.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// The added argument. T6 is unmanaged, so it reads from a value output.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Same single-creation rule as the other forms: this throws while a node is bound.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// A node of a different arity has a different closed type, so it is rejected here with
		/// ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven inputs beyond the base, matching the seven cases below.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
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
			// Seven is subtracted for a later layer, so 9 on reaching the switch leaves 2.
			default:
				index -= 7;
				return null;
			}
		}

		/// <summary>
		/// Local index 0 is Result. Any other index is reduced by one before null is returned.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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
		/// Arg6 is created after Arg5 and before Result, the order GetSyncMember uses.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Result = new NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Same layout as the six-argument form, shifted by one: Arg6 sits at 11, Result moves to
		/// 12, and 13 and above throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => base.EnabledField, 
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

		public static AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument 000C form. T0, T1 and T4 to T7 are unmanaged value inputs, while T2 and T3
	/// remain object inputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Last argument, read from a value output because T7 is unmanaged.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a runtime node is already bound. Otherwise it stores and returns the new node.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Only this exact eight-argument runtime type is accepted. Anything else, or null, throws.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight inputs beyond the base, one for each of Arg0 to Arg7.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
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
			// Eight is subtracted, so 10 on reaching the switch leaves 2 for the next layer.
			default:
				index -= 8;
				return null;
			}
		}

		/// <summary>
		/// Local index 0 maps to Result. Other indexes drop by one and yield null.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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
		/// Both object arguments, Arg2 and Arg3, are created with object-output references; the
		/// other six use value-output references.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Arg7 sits at 12 and Result at 13. Indexes from 14 up, and negatives, throw.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => base.EnabledField, 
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

		public static AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Four-argument 000D form. Only T1 is constrained to unmanaged, so Arg1 is the sole value
	/// input, and Arg0, Arg2 and Arg3 refer to object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged
	{
		/// <summary>
		/// Unlike the 000C forms, T0 has no constraint here, so the first argument comes from an
		/// object output.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the four-argument runtime node once. A repeat call throws until ClearInstance
		/// resets TypedNodeInstance.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Replaces any bound node without checking. A mismatched type, or null, throws
		/// ArgumentException.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Four inputs beyond the base, matching the four cases below.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 4;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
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
			// Four is subtracted for later layers, so 5 on reaching the switch leaves 1.
			default:
				index -= 4;
				return null;
			}
		}

		/// <summary>
		/// Result is local index 0. Beyond it the index is decremented, so 1 leaves 0, and null is
		/// returned.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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
		/// Arg1 is the only reference created for a value output; the rest refer to object outputs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Result = new NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// With four arguments, they sit at 5 to 8 and Result lands at 9. From 10 up an exception
		/// is thrown.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => base.EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, TResult>();
		}
	}
	/// <summary>
	/// Five-argument 000D form. T1 and T4 are unmanaged value inputs, while T0, T2 and T3 use
	/// object outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T4 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		/// <summary>
		/// The added fifth argument. T4 is unmanaged, so it refers to a value output.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Single creation again: this throws while TypedNodeInstance is set.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Accepts only the five-argument runtime node. A null node fails the pattern match and
		/// throws.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Five inputs beyond the base, one for each of Arg0 to Arg4.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 5;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef syncRef = base.GetInputInternal(ref index);
			if (syncRef != null)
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
			// Five is subtracted, so 6 on reaching the switch leaves 1 for the next layer.
			default:
				index -= 5;
				return null;
			}
		}

		/// <summary>
		/// Local index 0 is Result. Larger indexes drop by one and return null.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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
		/// The two value-output references, Arg1 and Arg4, are created alongside three
		/// object-output references, before Result.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Result = new NodeObjectOutput<TResult>();
		}

		/// <summary>
		/// Arg4 sits at 9 and Result at 10. Any index outside 0 to 10 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => base.EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Returns a new data-model object. Its runtime node comes only from a later Instantiate or
		/// AssociateInstanceInternal call.
		/// </summary>
		public static AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_000D<T0, T1, T2, T3, T4, TResult>();
		}
	}
}
