/*
 * Exposes the ProtoFlux async function proxy nodes that take five or six arguments as data-model
 * components. In both forms the second and fifth arguments are unconstrained types wired to object
 * outputs, while the other arguments and the result are unmanaged values. Each proxy binds to one
 * runtime node instance at a time: Instantiate creates it, AssociateInstanceInternal adopts one,
 * and ClearInstance drops it. Its inputs, its single output and its sync members are listed by
 * index after those of the base class.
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
	/// Five-argument form. T1 and T4 lack the unmanaged constraint, which is why Arg1 and Arg4
	/// reference object outputs while Arg0, Arg2 and Arg3 reference value outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
	{
		// Argument references are declared in index order, which both GetInputInternal and
		// GetSyncMember rely on.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public NodeValueOutput<TResult> Result;
		// The global:: prefix is needed because the bare name would resolve to this proxy class
		// rather than to the runtime node type.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Throws if a node is already bound, so ClearInstance must run before a second call. The
		// as cast yields null for an incompatible N, but the new node stays bound.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			// Reached only when the node is not the exact runtime type, and the current binding is
			// left as it was.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Adds five inputs, one for each case in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 5;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		// The base class gets the first chance at the index, and only the remaining local index is
		// matched against 0 to 4.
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
			default:
				// On a miss the five local inputs are skipped, so 7 becomes 2 for whatever looks
				// next.
				index -= 5;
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
		// The base members are set up before the arguments and result, so lookups by index never
		// meet a null field.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Indices 0 to 4 are the base members, 5 to 9 are Arg0 to Arg4, and 10 is Result; 11 or
		// any negative index throws.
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
		public static AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult> __New() => new AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, TResult>();
	}

	/// <summary>
	/// Six-argument form, adding Arg5 as an unmanaged value input while Arg1 and Arg4 remain object
	/// references.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}

			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 6;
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
			default:
				// A miss subtracts six, matching the six that NodeInputCount adds.
				index -= 6;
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
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}
		// Here Arg5 sits at 10 and Result at 11, so 12 and above throw.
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
		public static AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
