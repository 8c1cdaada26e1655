/*
 * Wraps ProtoFlux async function-proxy nodes in data-model components, one class for each arity
 * from three to seven arguments. Each class mirrors a runtime node of the same name and type
 * arguments in FrooxEngine.ProtoFlux.CoreNodes. A wrapper gets its runtime node in one of two
 * ways: Instantiate creates it, or AssociateInstanceInternal binds an existing one. The wrapper
 * keeps that node in TypedNodeInstance until ClearInstance runs. Arguments arrive through synced
 * references to other nodes' outputs: the first two come from object outputs and the rest from
 * value outputs of unmanaged types. The delegate's TResult is exposed through a single value
 * output, and input, output and sync-member lookups all resolve base members first and then local
 * ones by position.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Three-argument variant: the proxied delegate takes T0, T1 and T2 and returns a Task of
	/// TResult. T2 and TResult must be unmanaged because they travel through value outputs, while
	/// T0 and T1 have no constraint and travel through object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0003<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T2 : unmanaged where TResult : unmanaged
	{
		// Holds a reference to another node's output that supplies the first argument. It is null
		// until InitializeSyncMembers assigns it.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		// From the third argument onward, inputs reference INodeValueOutput, which is why those
		// type parameters carry the unmanaged constraint.
		public SyncRef<INodeValueOutput<T2>> Arg2;

		// The single output of this wrapper; GetOutputInternal hands it out at local index 0.
		public NodeValueOutput<TResult> Result;

		// Names the runtime node type this wrapper stands for. Instantiate and
		// AssociateInstanceInternal accept exactly this type with the same type arguments.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, TResult>);

		// Null while no runtime node is attached. It is set only by Instantiate or
		// AssociateInstanceInternal and reset by ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node may be held at a time, so a second call fails until
			// ClearInstance has run.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, TResult> asyncValueFunctionProxy_0003 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, TResult>();
			// The node is stored before the cast, so it stays held even when N is not a compatible
			// type and the method returns null.
			TypedNodeInstance = asyncValueFunctionProxy_0003;
			return asyncValueFunctionProxy_0003 as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A pattern match with the full generic type, so a node with different type arguments
			// is rejected even though it has the same name.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, TResult> asyncValueFunctionProxy_0003)
			{
				TypedNodeInstance = asyncValueFunctionProxy_0003;
				return;
			}
			// On a mismatch the current TypedNodeInstance is left unchanged.
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, TResult>)));
		}

		public override void ClearInstance()
		{
			// Only detaches the reference; the runtime node object itself is not touched here.
			TypedNodeInstance = null;
		}

		// Adds the three argument inputs to whatever inputs the base class declares.
		public override int NodeInputCount => base.NodeInputCount + 3;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are resolved first, and a non-null result is returned as is.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Here the index counts from the first local input, so case 0 is Arg0.
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			default:
				// An index past the local inputs is shifted down by three so a caller walking
				// further levels sees it relative to them. For example, local index 4 leaves here
				// as 1 with a null result.
				index -= 3;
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
			// Result is the only local output, so only local index 0 matches.
			if (index == 0)
			{
				return Result;
			}
			// Any other index is reduced by one for the same chaining reason as in
			// GetInputInternal: local 2 leaves as 1.
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		// Base members are set up first, then the four local members. GetSyncMember returns these
		// fields, so it yields null for them if called before this runs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Result = new NodeValueOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Positional table: indices 0 to 4 are the base members, followed by the arguments in
			// order and then Result. Result's index is 5 plus the argument count, so 8 here.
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
				return Result;
			default:
				// Any index outside 0 to 8 throws instead of returning null, unlike the input and
				// output lookups.
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that returns a fresh wrapper with no runtime node attached.
		public static AsyncValueFunctionProxy_0003<T0, T1, T2, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0003<T0, T1, T2, TResult>();
		}
	}
	/// <summary>
	/// Four-argument variant; T2, T3 and TResult are the unmanaged value-carried types.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		// The extra fourth argument, wired from a value output like Arg2.
		public SyncRef<INodeValueOutput<T3>> Arg3;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult> asyncValueFunctionProxy_0003 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult>();
			TypedNodeInstance = asyncValueFunctionProxy_0003;
			return asyncValueFunctionProxy_0003 as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult> asyncValueFunctionProxy_0003)
			{
				TypedNodeInstance = asyncValueFunctionProxy_0003;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult>)));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// With four local inputs, a base of n inputs gives n + 4 in total.
		public override int NodeInputCount => base.NodeInputCount + 4;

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
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			default:
				// Shift by four: local index 6 leaves as 2 with a null result.
				index -= 4;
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

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Same layout as the three-argument class, with Arg3 taking index 8 and pushing Result to
		// 9 (5 + 4).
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
				return Result;
			default:
				// Indices above 9 or below 0 throw.
				throw new ArgumentOutOfRangeException();
			}
		}

		public static AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0003<T0, T1, T2, T3, TResult>();
		}
	}
	/// <summary>
	/// Five-argument variant; every type parameter from T2 on, including TResult, must be
	/// unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		// Fifth argument, the last of three value-output inputs in this class.
		public SyncRef<INodeValueOutput<T4>> Arg4;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> asyncValueFunctionProxy_0003 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>();
			TypedNodeInstance = asyncValueFunctionProxy_0003;
			return asyncValueFunctionProxy_0003 as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> asyncValueFunctionProxy_0003)
			{
				TypedNodeInstance = asyncValueFunctionProxy_0003;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>)));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Five local inputs follow the base ones.
		public override int NodeInputCount => base.NodeInputCount + 5;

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
				// Shift by five, so local index 5 becomes 0 for a later level.
				index -= 5;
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

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Result moves to index 10 (5 + 5 arguments); adding or removing an argument shifts every
		// later index.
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
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Returns a wrapper whose TypedNodeInstance is still null, so Instantiate may be called on
		// it once.
		public static AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>();
		}
	}
	/// <summary>
	/// Six-argument variant. Only T0 and T1 stay unconstrained, while T2 through T5 and TResult are
	/// unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		// Sixth argument, read from a value output.
		public SyncRef<INodeValueOutput<T5>> Arg5;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy_0003 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = asyncValueFunctionProxy_0003;
			return asyncValueFunctionProxy_0003 as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy_0003)
			{
				TypedNodeInstance = asyncValueFunctionProxy_0003;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>)));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six local inputs; for example, a base with 2 inputs gives 8 in total.
		public override int NodeInputCount => base.NodeInputCount + 6;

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
				// Shift by six: local index 9 leaves as 3.
				index -= 6;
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

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}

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
				// Arg5 sits at 10 and Result at 11, which is 5 + 6.
				return Arg5;
			case 11:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant and the largest arity here. T2 through T6 and TResult must be
	/// unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		// Seventh argument; like the other value inputs, it is null until initialized.
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public NodeValueOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy_0003 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = asyncValueFunctionProxy_0003;
			return asyncValueFunctionProxy_0003 as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy_0003)
			{
				TypedNodeInstance = asyncValueFunctionProxy_0003;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult>)));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven local inputs are added after the base count.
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
				// Shift by seven, so local index 7 leaves as 0.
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

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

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
			// Result ends the table at 12 (5 + 7); 13 and above throw.
			case 12:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Same factory as in the other arities, fixed to this seven-argument type.
		public static AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
