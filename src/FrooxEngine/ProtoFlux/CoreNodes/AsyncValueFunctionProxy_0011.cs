/*
 * Exposes the ProtoFlux async function proxy nodes that take six, seven or eight arguments as
 * data-model components. In each form the first and fifth arguments are unconstrained types wired
 * to object outputs, while every other argument and the result are unmanaged values. Each class
 * holds one SyncRef per argument, pointing at the upstream output that feeds it, plus one value
 * output for the result. A proxy binds to one runtime node instance at a time: Instantiate creates
 * it, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Inputs,
 * outputs and sync members are resolved by index, with the base class asked first and this class's
 * entries counted after.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for the six-argument form, wrapping a delegate that takes T0 through T5 and returns
	/// Task&lt;TResult&gt;. T0 and T4 carry no unmanaged constraint, so their inputs reference
	/// object outputs, while the rest reference value outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		// Each Arg field refers to the output that feeds that argument. The field order here
		// matches the index order used by GetInputInternal and GetSyncMember.
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		// Arg4 is an object reference because T4 is unconstrained.
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		// Result is owned by this proxy rather than referenced, since it is an output, and it is
		// the only entry this class adds to the output list.
		public NodeValueOutput<TResult> Result;
		// Qualified with global:: because inside this namespace the bare name would resolve to
		// this proxy class, not to the runtime node type of the same name.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Creates a fresh runtime node and binds to it. A second call throws until ClearInstance
		// has reset the binding. The node is returned through the as operator, so an N the node
		// cannot be cast to yields null while the new node stays bound.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		// Adopts an existing node instead of creating one, replacing any node already held.
		// Anything that is not the exact runtime node type is rejected with ArgumentException, and
		// the current binding is left unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>));
		}
		// Drops the binding so that Instantiate may be called again; the node that was held is not
		// otherwise touched here.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Adds six argument inputs on top of those the base class declares; this must stay in step
		// with the cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 6;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		// Resolves a flat input index. The base class is asked first, and only if it returns
		// nothing is the index, as left by that call, matched against 0 to 5 here.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef result)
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
			default:
				// On a miss the index is reduced by this class's six inputs, so a caller moving on
				// to later entries sees it counted past them; for example, 8 becomes 2.
				index -= 6;
				return null;
			}
		}
		// Uses the same scheme for outputs, with Result at local index 0.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is INodeOutput result)
			{
				return result;
			}
			switch (index)
			{
			case 0:
				return Result;
			default:
				// A miss subtracts one, for the single Result output.
				index -= 1;
				return null;
			}
		}
		public override string NodeName => "Async Function Proxy";
		// The base members are created first, then each argument reference and the result output,
		// so every field is non-null before any lookup by index.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Indices 0 to 4 are the base members, 5 to 10 are Arg0 to Arg5, and 11 is Result. For
		// example, 9 gives Arg4, while 12 or any negative index throws
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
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
		// Static factory returning a new, unbound proxy of this closed generic type.
		public static AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, TResult>();
	}

	/// <summary>
	/// Seven-argument form, the same in structure as the six-argument proxy, with Arg6 as an extra
	/// unmanaged value input.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		// T4 is again unconstrained, so Arg4 stays an object reference.
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Adds seven argument inputs, matching cases 0 to 6 below.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef result)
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
				// A miss removes all seven local inputs from the index; for example, 9 becomes 2.
				index -= 7;
				return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is INodeOutput result)
			{
				return result;
			}
			switch (index)
			{
			case 0:
				return Result;
			default:
				index -= 1;
				return null;
			}
		}
		public override string NodeName => "Async Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Here Arg6 takes index 11 and Result moves to 12, so 13 and above throw.
		public override ISyncMember GetSyncMember(int index) => index switch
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
		public static AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}

	/// <summary>
	/// Eight-argument form, adding Arg7 as a further unmanaged value input, while T0 and T4 still
	/// reference object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef result)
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
				// A miss subtracts eight, matching the eight that NodeInputCount adds.
				index -= 8;
				return null;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is INodeOutput result)
			{
				return result;
			}
			switch (index)
			{
			case 0:
				return Result;
			default:
				index -= 1;
				return null;
			}
		}
		public override string NodeName => "Async Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Indices 5 to 12 cover Arg0 to Arg7 and 13 is Result, giving fourteen sync members in
		// all.
		public override ISyncMember GetSyncMember(int index) => index switch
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
		// Factory for the eight-argument proxy, in the same shape as __New on the smaller forms.
		public static AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0011<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
