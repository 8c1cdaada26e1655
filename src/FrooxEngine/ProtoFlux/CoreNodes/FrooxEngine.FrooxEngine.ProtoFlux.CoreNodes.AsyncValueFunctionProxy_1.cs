/*
 * Defines data-model components that stand in for async value-function proxy nodes taking six or
 * seven arguments and returning an unmanaged TResult through a Task. Each component keeps one
 * SyncRef per argument pointing at another node's output, plus one Result value output. Each
 * component holds at most one runtime node of the type reported by NodeType at a time: Instantiate
 * creates it, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Input,
 * output and sync-member lookups ask the base class first, then this class's arguments in
 * parameter order, then Result.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Elements.Core;
using Renderite.Shared;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Six-argument form: every argument is wired through an object output, and only TResult is
	/// constrained to unmanaged so it can be published as a value output.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Group3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where TResult : unmanaged
	{
		/// <summary>
		/// Reference to the node output that supplies the first argument; Arg1 to Arg5 follow the
		/// same pattern in parameter order.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// Value output for the delegate's TResult; it is the only output this class adds, matching
		/// the +1 in NodeOutputCount.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		/// <summary>
		/// Names the runtime node class with the same generic arguments, which is the type
		/// Instantiate creates and AssociateInstanceInternal accepts.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// A second call throws until ClearInstance resets TypedNodeInstance. The result is cast
		/// with as, so asking for an N the node does not derive from returns null while the node is
		/// still stored.
		/// </summary>
		public override N Instantiate<N>()
		{
			if(TypedNodeInstance!=null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		/// <summary>
		/// A null node, or a node of any other type (including the same class closed over different
		/// generic arguments), throws ArgumentException and leaves the held instance unchanged;
		/// this method itself does not check whether one is already held.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Base inputs are resolved first; after a base miss, index counts from Arg0, so 0 to 5 map
		/// to Arg0 to Arg5. For example, index 8 misses, is reduced by 6 to 2, and null is returned
		/// with that reduced index.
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
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				default:
					index -= 6;
					break;
			}
			return null;
		}

		/// <summary>
		/// Same scheme for outputs: after the base, index 0 is Result, and any other index is
		/// reduced by one before null is returned.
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

		public AsyncValueFunctionProxy_1()
		{
		}

		/// <summary>
		/// Base members are set up before the local ones; until this runs, the argument fields and
		/// Result are null, and the lookups below would hand out null.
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
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Positional map of every sync member: the five base members at 0 to 4, the arguments at 5
		/// to 10, then Result at 11. Anything outside 0 to 11 throws ArgumentOutOfRangeException.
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
		/// Static factory returning a new component, not the runtime node, built with the
		/// parameterless constructor.
		/// </summary>
		public static AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument form: T6 is also unmanaged, so its input is wired through a value output
	/// while T0 to T5 stay on object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Group3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T6 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// Value-output reference, possible because T6 is constrained to unmanaged.
		/// </summary>
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance!=null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven inputs here, so GetInputInternal subtracts 7 after a miss to match this count.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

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
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				case 6:
					return this.Arg6;
				default:
					index -= 7;
					break;
			}
			return null;
		}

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

		public AsyncValueFunctionProxy_1()
		{
		}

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
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Arg6 takes index 11, which pushes Result to 12; the base members keep 0 to 4, and
		/// indexes outside 0 to 12 throw.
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
		/// Static factory for a fresh seven-argument component; no runtime node exists until
		/// Instantiate or AssociateInstanceInternal runs.
		/// </summary>
		public static AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_1<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

}
