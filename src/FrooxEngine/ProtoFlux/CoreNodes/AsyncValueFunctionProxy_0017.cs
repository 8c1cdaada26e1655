/*
 * Three arity overloads of one proxy type, for asynchronous functions of five, six and seven
 * arguments that return an unmanaged TResult. Each owns or adopts a single runtime node of the
 * same name and arity from global::FrooxEngine.ProtoFlux.CoreNodes. They share one pattern:
 * TypedNodeInstance starts empty, Instantiate fills it and refuses if it is already set,
 * AssociateInstanceInternal replaces it with a node supplied by the caller, and ClearInstance
 * empties it. Each overload appends its Arg references and one Result output after the base
 * class's own inputs and outputs, lets the base claim an index first, and numbers its sync members
 * from 5, after the five inherited ones.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// T0, T1, T2 and T4 have no constraint and are wired as INodeObjectOutput references, while
	/// the unmanaged T3 uses INodeValueOutput; the unmanaged TResult is exposed through
	/// NodeValueOutput.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Vectors)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T3 : unmanaged where TResult : unmanaged {
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeObjectOutput<T0>> Arg0;

public SyncRef<INodeObjectOutput<T1>> Arg1;

public SyncRef<INodeObjectOutput<T2>> Arg2;

public SyncRef<INodeValueOutput<T3>> Arg3;

public SyncRef<INodeObjectOutput<T4>> Arg4;

public NodeValueOutput<TResult> Result;


		// Throws InvalidOperationException if a node is already held; ClearInstance must run
		// before a fresh node can be created.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>();
			TypedNodeInstance = node;
			// Because the node is stored before the cast, an incompatible N returns null, yet the
			// proxy still references the new node.
			return node as N;
		}

		// Adopts a node built elsewhere and overwrites any held instance without the check
		// Instantiate makes; a node of another type or arity throws ArgumentException and leaves
		// TypedNodeInstance as it was.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>)?.ToString());
		}

		// Only drops the reference; nothing here disposes of or detaches the node itself.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 5;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			
			// Reached only when the base returned null: local slots 0 to 4 give Arg0 to Arg4. A
			// larger value such as 7 becomes 2 after this class's five inputs are subtracted, and
			// null is returned.
			switch (index) {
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
					break;
			}
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			
			// There is a single local output: index 0 is Result, and any other index is reduced by
			// one and yields null.
			switch (index) {
						case 0:
					return Result;
								default:
					index -= 1;
					break;
			}
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
Arg1 = new SyncRef<INodeObjectOutput<T1>>();
Arg2 = new SyncRef<INodeObjectOutput<T2>>();
Arg3 = new SyncRef<INodeValueOutput<T3>>();
Arg4 = new SyncRef<INodeObjectOutput<T4>>();
Result = new NodeValueOutput<TResult>();
		}

		// Indices 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method;
		// 5 to 9 are Arg0 to Arg4 and 10 is Result, giving 11 members; any other index throws.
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
	_ => throw new ArgumentOutOfRangeException()
};

		// Static factory that returns a new proxy with no node instance attached.
		public static AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult> __New() => new AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, TResult>();
	}

	/// <summary>
	/// Six-argument overload: T5 joins T3 as an unmanaged parameter bound through INodeValueOutput,
	/// so Arg5 is a value reference while Arg0 to Arg2 and Arg4 stay object references.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Vectors)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged {
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeObjectOutput<T0>> Arg0;

public SyncRef<INodeObjectOutput<T1>> Arg1;

public SyncRef<INodeObjectOutput<T2>> Arg2;

public SyncRef<INodeValueOutput<T3>> Arg3;

public SyncRef<INodeObjectOutput<T4>> Arg4;

public SyncRef<INodeValueOutput<T5>> Arg5;

public NodeValueOutput<TResult> Result;


		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six more inputs than the base, matching the six cases of GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			
			// Local slots 0 to 5 map to Arg0 to Arg5. For example, a leftover index of 9 falls to
			// default, becomes 3, and null is returned.
			switch (index) {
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
					break;
			}
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			
			switch (index) {
						case 0:
					return Result;
								default:
					index -= 1;
					break;
			}
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
Arg1 = new SyncRef<INodeObjectOutput<T1>>();
Arg2 = new SyncRef<INodeObjectOutput<T2>>();
Arg3 = new SyncRef<INodeValueOutput<T3>>();
Arg4 = new SyncRef<INodeObjectOutput<T4>>();
Arg5 = new SyncRef<INodeValueOutput<T5>>();
Result = new NodeValueOutput<TResult>();
		}

		// The same five inherited entries come first, then Arg0 to Arg5 at 5 to 10 and Result at
		// 11; there are twelve members, so index 12 or higher throws.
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
	_ => throw new ArgumentOutOfRangeException()
};

		public static AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, TResult>();
	}

	/// <summary>
	/// Seven-argument overload: T3, T5 and T6 are unmanaged and read through value references,
	/// while T0, T1, T2 and T4 are read through object references.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Vectors)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged {
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeObjectOutput<T0>> Arg0;

public SyncRef<INodeObjectOutput<T1>> Arg1;

public SyncRef<INodeObjectOutput<T2>> Arg2;

public SyncRef<INodeValueOutput<T3>> Arg3;

public SyncRef<INodeObjectOutput<T4>> Arg4;

public SyncRef<INodeValueOutput<T5>> Arg5;

public SyncRef<INodeValueOutput<T6>> Arg6;

public NodeValueOutput<TResult> Result;


		// Same guard as the other overloads: a second call while TypedNodeInstance is set throws
		// instead of replacing the node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			
			// Slots 0 to 6 give Arg0 to Arg6; an index of 7 becomes 0 after the subtraction, and
			// null is returned.
			switch (index) {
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
					break;
			}
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			
			switch (index) {
						case 0:
					return Result;
								default:
					index -= 1;
					break;
			}
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
Arg1 = new SyncRef<INodeObjectOutput<T1>>();
Arg2 = new SyncRef<INodeObjectOutput<T2>>();
Arg3 = new SyncRef<INodeValueOutput<T3>>();
Arg4 = new SyncRef<INodeObjectOutput<T4>>();
Arg5 = new SyncRef<INodeValueOutput<T5>>();
Arg6 = new SyncRef<INodeValueOutput<T6>>();
Result = new NodeValueOutput<TResult>();
		}

		// Arg0 to Arg6 sit at 5 to 11 and Result at 12, so there are 13 members; Result's slot
		// shifts whenever an argument is added or removed.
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
	_ => throw new ArgumentOutOfRangeException()
};

		// Static factory that creates an empty proxy; a node is attached later through Instantiate
		// or AssociateInstanceInternal.
		public static AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
