/*
 * Wraps runtime nodes that call an asynchronous function returning Task<TResult>, and exposes each
 * node's arguments and result as synchronized data-model members. Each wrapper class pairs one
 * SyncRef argument slot per delegate parameter with a single NodeValueOutput for the result. It
 * also keeps a typed reference to the runtime node it stands for. Instantiate sets that reference
 * by building a new node and refuses a second call, AssociateInstanceInternal sets it by adopting
 * an existing node, and ClearInstance drops it. Inputs and outputs are found by position: the base
 * class resolves its own indices first, then each wrapper maps what remains onto its arguments and
 * Result.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument wrapper bound to Func&lt;T0..T6, Task&lt;TResult&gt;&gt;. Type parameters
	/// marked unmanaged are wired through INodeValueOutput slots, and the unconstrained ones (T1,
	/// T5) through INodeObjectOutput slots. The unmanaged result leaves through a value output.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
		where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// Each argument slot refers to another node's output that supplies the value, and its
		/// number matches the delegate parameter position.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Single output of the node; GetOutputInternal reports it at local index 0.
		/// </summary>
		public NodeValueOutput<TResult> Result;

		/// <summary>
		/// Runtime node type, in the global FrooxEngine.ProtoFlux.CoreNodes namespace, that this
		/// wrapper creates and accepts; it shares the class name but is not the wrapper type
		/// itself.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>);

		/// <summary>
		/// Hides the base member with the concrete node type; null until Instantiate or
		/// AssociateInstanceInternal sets it, and null again after ClearInstance.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Builds the runtime node at most once, and a second call without ClearInstance throws.
		/// The node is stored before the cast, so if it cannot be converted to N the caller gets
		/// null while the wrapper still holds the node.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = val;
			return val as N;
		}

		/// <summary>
		/// Adopts a node created elsewhere and, unlike Instantiate, replaces any node already held.
		/// A node of any other type throws ArgumentException and leaves the current reference
		/// unchanged.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>));
			}
		}

		/// <summary>
		/// Only forgets the reference, which lets Instantiate run again; the node object itself is
		/// not touched here.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven inputs on top of the base, one per argument; this must match the seven cases in
		/// GetInputInternal, since both describe the same slots.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// The base class is tried first with the shared index, and only when it returns null is
		/// the index, as the base left it, matched to Arg0..Arg6. For example, an index of 3 at
		/// this point returns Arg3, while 9 returns null and leaves the index at 2 for the caller
		/// to continue with.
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
		/// Same scheme for outputs: after the base, local index 0 is Result; any other index is
		/// lowered by one (4 becomes 3) and null is returned.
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

		public AsyncValueFunctionProxy_0022()
		{
		}

		/// <summary>
		/// Creates every argument slot and the result output after the base members; the Arg fields
		/// and Result stay null until this runs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Fixed positional map from index to member: 0 to 4 are the inherited persistent,
		/// updateOrder, EnabledField, Next and Method members, 5 to 11 are the arguments in order,
		/// and 12 is Result. Inserting a member shifts every later index, and anything outside 0 to
		/// 12 throws ArgumentOutOfRangeException.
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
		/// Static factory that returns a new wrapper through the parameterless constructor.
		/// </summary>
		public static AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Eight-argument form of the wrapper above, bound to Func&lt;T0..T7, Task&lt;TResult&gt;&gt;.
	/// The extra Arg7 value slot raises the input count to base plus 8 and moves Result to member
	/// index 13.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
		where T0 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
		where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		/// <summary>
		/// Value slot for the eighth parameter T7, at local input index 7.
		/// </summary>
		public SyncRef<INodeValueOutput<T7>> Arg7;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Same single-use rule: throws while a node is held, otherwise stores the new node and
		/// returns it cast to N, or null if the cast fails.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Base plus 8, covering Arg0 through Arg7.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Local indices 0 to 7 map to Arg0..Arg7; for example, 10 at this point returns null and
		/// leaves the index at 2.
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

		public AsyncValueFunctionProxy_0022()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Index 12 is now Arg7 and Result moves to 13, so 14 and above throw.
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

		public static AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0022<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Six-argument wrapper in which T0, T1 and T5 are unconstrained and use object output slots,
	/// while T2, T3, T4 and the result are unmanaged and use value slots.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// Unlike the two classes above, the first parameter arrives through an object output, so
		/// T0 need not be unmanaged.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>);

		public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Base plus 6, matching Arg0 through Arg5.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Only six local cases exist here, so an index of 6 after the base step already falls to
		/// the default branch, becomes 0 and yields null.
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
			default:
				index -= 6;
				return null;
			}
		}

		/// <summary>
		/// After the base outputs, local index 0 is Result; any higher index is lowered by one and
		/// null is returned.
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

		public AsyncValueFunctionProxy_0023()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Members 5 to 10 are the six arguments and Result sits at 11; index 12 and above throw.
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
				11 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		/// <summary>
		/// Static factory returning a new wrapper through the parameterless constructor.
		/// </summary>
		public static AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument form of the layout above, adding Arg6 as a value slot for unmanaged T6. The
	/// input count rises to base plus 7 and Result moves to member index 12.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// Value slot for T6, at local input index 6, after the object slot Arg5.
		/// </summary>
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws while a node is held; otherwise it stores the new node and returns it as N, which
		/// is null if the types are incompatible.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// Accepts only the runtime type named by NodeType, or a type derived from it, and replaces
		/// any node already held.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>));
			}
		}

		/// <summary>
		/// Drops the reference so a later Instantiate or AssociateInstanceInternal can set a new
		/// one.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Local indices 0 to 6 map to Arg0..Arg6 after the base class has declined; for example, 8
		/// returns null and leaves the index at 1.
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

		public AsyncValueFunctionProxy_0023()
		{
		}

		/// <summary>
		/// Slot types follow the type parameter constraints: object outputs for T0, T1 and T5,
		/// value outputs for the rest.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Positions 5 to 11 hold the seven arguments and 12 holds Result; any other index throws.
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
		/// Static factory returning a new wrapper through the parameterless constructor.
		/// </summary>
		public static AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
