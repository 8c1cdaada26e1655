/*
 * Connects saved, synchronized node data to the runtime nodes that run an async function taking
 * five to eight arguments and producing one object result. Each class keeps one SyncRef per
 * argument: value outputs for the unmanaged type parameters and object outputs for the rest. It
 * also holds a NodeObjectOutput for the awaited result and a single typed runtime node instance.
 * That instance comes from Instantiate or AssociateInstanceInternal and is released by
 * ClearInstance. Inputs, outputs and sync members are looked up by flat index, with the base
 * class's members placed before this class's own.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Argument positions 0, 2, 5, 6 and 7 are constrained to unmanaged and are wired to value
	/// outputs; positions 1, 3 and 4 take any type and are wired to object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.FunctionTasks)]
	public class AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		// Holds the connected output that supplies the first argument; it is a value output
		// because T0 is unmanaged.
		public SyncRef<INodeValueOutput<T0>> Arg0;

		// Holds the output for the second argument; T1 has no constraint, so it must come from an
		// object output.
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		// Exposes the awaited function result; it is the single output this class adds to the base
		// outputs.
		public NodeObjectOutput<TResult> Result;

		// The runtime node has the same name as this class but lives in the outer FrooxEngine
		// namespace. Because this file sits inside FrooxEngine.FrooxEngine, an unqualified
		// FrooxEngine would resolve to the inner namespace, so global:: is needed to reach the
		// runtime type.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Stays null until Instantiate or AssociateInstanceInternal sets it, and goes back to null
		// after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Creates at most one node per wrapper; a second call throws until ClearInstance runs. The
		// new node is stored before the cast to N, so if N does not match, the caller receives
		// null while the node stays attached.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
		}

		// Accepts only a node of the matching runtime type; anything else throws, and any
		// previously stored instance is left in place.
		protected override void AssociateInstanceInternal(INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (typedNode != null)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		// Drops the runtime node so that Instantiate can succeed again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight argument inputs on top of the base inputs; this must match the cases in
		// GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// The base class is asked first and, when it returns null, leaves index relative to the
		// first argument. For example, a relative index of 3 returns Arg3, while a relative index
		// of 10 becomes 2 and returns null.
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
				// Subtracting this class's eight inputs lets a caller tell how far past the end
				// the requested index falls.
				index -= 8;
				return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// After the base outputs, relative index 0 is the only output here; any larger index
			// is reduced by one and null is returned.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		// The base members are created first, then every argument SyncRef and Result; these fields
		// are null until this runs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Fixes the index of every sync member: 0 to 4 are the base members, 5 to 12 are Arg0 to
		// Arg7, and 13 is Result. Anything else, including a negative index, throws. Reordering
		// these entries changes which member each index refers to.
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

		// Parameterless factory that builds the wrapper without a runtime node attached.
		public static AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Five-argument form in which only the third argument, T2, is unmanaged and read from a value
	/// output; all the others, like the result, use object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.FunctionTasks)]
	public class AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T2 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>()) as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>;
			if (typedNode != null)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds five inputs to the base count, one for each Arg field.
		public override int NodeInputCount => base.NodeInputCount + 5;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Same lookup as the larger variants but over five slots. For example, relative index 2
		// returns Arg2, and relative index 7 becomes 2 and returns null.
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
			default:
				index -= 5;
				return null;
			}
		}

		// Result is reached at relative index 0 after the base outputs; beyond that, the index is
		// reduced by one.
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

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Here Result sits at index 10, directly after Arg0 to Arg4, so any index above 10 throws.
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
				10 => Result,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		// Creates an empty wrapper; the runtime node comes later through Instantiate or
		// AssociateInstanceInternal.
		public static AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, TResult>();
		}
	}
	/// <summary>
	/// Six-argument form: T2 and T5 are unmanaged and use value outputs, while arguments 0, 1, 3
	/// and 4 use object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.FunctionTasks)]
	public class AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T2 : unmanaged where T5 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		// The sixth argument is a value output because T5 is constrained to unmanaged.
		public SyncRef<INodeValueOutput<T5>> Arg5;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Throws if a node is already attached, so ClearInstance must come before instantiating
		// again.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult>()) as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult>;
			if (typedNode != null)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six inputs on top of the base count, matching cases 0 to 5 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// The base inputs are resolved first. A relative index of 6 or more returns null after six
		// is subtracted, so an index of 8 becomes 2.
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

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// The six arguments take indices 5 to 10 and Result takes 11; any other index throws.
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

		public static AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument form: T2, T5 and T6 are unmanaged and use value outputs, while the remaining
	/// arguments use object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.FunctionTasks)]
	public class AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		// The seventh argument comes from a value output because T6 is unmanaged.
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult>()) as N;
		}

		// Stores the given node only if it is this exact generic runtime type; otherwise it
		// throws, naming the expected type.
		protected override void AssociateInstanceInternal(INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if (typedNode != null)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs on top of the base count; changing it without matching GetInputInternal
		// would misalign input indices.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// After the base inputs, cases 0 to 6 map to Arg0 to Arg6. For example, a relative index
		// of 9 becomes 2 and returns null.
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

		// The base class is initialized first; then the seven argument references and the result
		// output are created in argument order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Base members take 0 to 4, Arg0 to Arg6 take 5 to 11, and Result takes 12; any larger
		// index throws.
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

		// Builds an instance with no runtime node; TypedNodeInstance is null until one is
		// attached.
		public static AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
