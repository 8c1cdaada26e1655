/*
 * Declares four data-model nodes, each wrapping one runtime async function proxy node of the same
 * name and generic arity and exposing its arguments and result to the graph. Each argument is a
 * SyncRef to another node's output. It is a value output when its type parameter is unmanaged and
 * an object output otherwise, and the single Result is an object output. A runtime node is either
 * created by Instantiate or bound by AssociateInstanceInternal, and ClearInstance drops it so
 * Instantiate can run again. Inputs and outputs are looked up by an index the base class consumes
 * first.
 */
using System;
using FrooxEngine;
using FrooxEngine.Commands;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using SkyFrost.Base;
using Elements.Core;
using System.Threading.Tasks;

#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight arguments: T2, T3, T4, T5 and T7 are unmanaged and read through value outputs, while
	/// T0, T1 and T6 use object outputs. The base class is typed by the delegate that takes them in
	/// this order and returns Task&lt;TResult&gt;.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
	public class AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		// Runtime node type this wrapper stands for, which is the class of the same name and type
		// arguments in the global FrooxEngine.ProtoFlux.CoreNodes namespace, not the class
		// declared here.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		// Arg0 to Arg7 each reference the output of another node that feeds that argument, and
		// their order here is the order used by both the input indices and the sync member indices
		// below.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		// The only output this class adds; it is an object output for any TResult because TResult
		// carries no constraint.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		// Runtime node bound to this wrapper, or null when none is bound; only Instantiate,
		// AssociateInstanceInternal and ClearInstance change it.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		// Exposes the typed instance through the untyped INode view the base class works with.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates and stores a fresh runtime node, so a second call before ClearInstance throws
		// InvalidOperationException. The as cast yields null when the new node is not an N, while
		// the node itself stays stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		// Binds a runtime node created elsewhere, replacing any current one without the check
		// Instantiate makes; a node of another type, or null, fails the pattern test and throws
		// ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		// Forgets the runtime node so that a later Instantiate or AssociateInstanceInternal can
		// bind a new one.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Adds eight argument inputs and one Result output to the base counts; these numbers must
		// stay equal to the cases handled in GetInputInternal and GetOutputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		// Resolves an input by a running index: the base class is asked first, and only when it
		// returns null is index read as an offset into Arg0 to Arg7.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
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
			// Past this class's inputs, index is lowered by the eight it owns so a caller can keep
			// walking; for example 10 leaves as 2 and null is returned.
			default:
			{
				index -= 8;
				return null;
			}
			}
		}
		// Same chaining for outputs: after the base class, index 0 is Result and anything larger
		// is reduced by one, so 3 comes back as 2 with null.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_0043()
		{
		}
		// Runs after the base initialization and creates one SyncRef per argument plus the Result
		// output, so every field read by the lookups below is set.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Fixed member order: inherited persistent, updateOrder, EnabledField, Next and Method at
		// 0 to 4, then Arg0 to Arg7 at 5 to 12 and Result at 13. Any other index, negative ones
		// included, throws ArgumentOutOfRangeException, and reordering these cases changes which
		// member each index names.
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
			case 13:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}
		// Static factory returning a new wrapper through the parameterless constructor; it creates
		// the wrapper only, not the runtime node that Instantiate makes.
		public static AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven arguments: T0, T1, T3, T4 and T5 are unmanaged and read through value outputs, and T2
	/// and T6 use object outputs. A class of the same name further down takes one more type
	/// argument, and C# tells the two apart by generic arity.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
	public class AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
	{
		// Points at the runtime class with seven argument types, so NodeType differs from that of
		// the eight-argument class sharing this name.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>);
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Same single-instantiation rule as the other wrappers: calling again without
		// ClearInstance throws InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		// Accepts only the seven-argument runtime node, so the eight-argument node of the same
		// name fails the type test and throws.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Seven inputs here, so GetInputInternal and GetSyncMember each end one entry earlier than
		// in the eight-argument classes.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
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
			// Subtracting seven keeps the running index right for whatever level follows; index 9
			// leaves as 2.
			default:
			{
				index -= 7;
				return null;
			}
			}
		}
		// Result is the single output, found at local index 0 once the base class has passed.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_0044()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Same layout as the first class with one argument fewer: Arg0 to Arg6 sit at 5 to 11 and
		// Result at 12, so index 13 throws here.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}
		// Static factory returning a new seven-argument wrapper without creating its runtime node.
		public static AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight arguments: T0, T1, T3, T4, T5 and T7 are read through value outputs, and T2 and T6 use
	/// object outputs. It differs from the class above only by the extra unmanaged T7.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
	public class AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Arg7 is the one member absent from the seven-argument class of the same name; it takes
		// input index 7 and sync member index 12.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the eight-argument runtime node and throws if one is already bound.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Eight argument inputs and one output on top of the base counts.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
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
			// Lowers index by eight; for example 8 leaves as 0 for the next level.
			default:
			{
				index -= 8;
				return null;
			}
			}
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_0044()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Arg7 at 12 pushes Result to 13, matching the first class here rather than the
		// seven-argument one.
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
			case 13:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}
		// Static factory returning a new eight-argument wrapper.
		public static AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0044<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
#pragma warning disable CS0108
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven arguments: T1, T3, T4 and T5 are unmanaged and read through value outputs, and T0, T2
	/// and T6 use object outputs. Only Arg0's kind differs from the seven-argument class above.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesAndObjects)]
	public class AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult>);
		// Arg0 links to an object output here because T0 carries no unmanaged constraint.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node of this class's type and stores it, and that stored node is
		// what NodeInstance returns.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult> result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = result;
			return result as N;
		}

		// Rejects any node that is not this exact runtime type, including the seven-argument class
		// with a different name.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
			{
				TypedNodeInstance = typed;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Seven inputs and one output added to the base counts.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null)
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
			// Index minus seven; for example 7 leaves as 0.
			default:
			{
				index -= 7;
				return null;
			}
			}
		}
		// Index 0 after the base class is Result, and any other index is lowered by one and yields
		// null.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result = base.GetOutputInternal(ref index);
			if (result != null)
			{
				return result;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncObjectFunctionProxy_0045()
		{
		}
		// Arg0, Arg2 and Arg6 are created as object-output references and the rest as value-output
		// references, following the type constraints.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}
		// Inherited members at 0 to 4, Arg0 to Arg6 at 5 to 11, and Result at 12 as the last valid
		// index.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}
		// Static factory returning a new wrapper of this class.
		public static AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
