/*
 * Four proxy components, each standing in the data model for one async function node whose
 * delegate is a Func returning Task<TResult>. A proxy either creates its node in Instantiate or
 * binds to one it is handed in AssociateInstanceInternal; it keeps that node in TypedNodeInstance
 * until ClearInstance. Each argument is a SyncRef to another node's output: a value output when
 * the type parameter is constrained unmanaged, an object output otherwise, and Result is a value
 * output. Input and output lookups ask the base class first with the same ref index, then map what
 * is left onto this class's own slots. GetSyncMember lays every synced member out in one flat
 * order, with the base members at indices 0 to 4.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument proxy. T2, T3, T4, T7 and TResult are unmanaged, so Arg2, Arg3, Arg4, Arg7
	/// and Result use value outputs; Arg0, Arg1, Arg5 and Arg6 use object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.AllValues3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		// The global:: prefix is needed. Inside the namespace
		// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unprefixed FrooxEngine.ProtoFlux would
		// resolve to this proxy's own namespace and not to the runtime node type.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// This is null until Instantiate or AssociateInstanceInternal sets it, and ClearInstance
		// sets it back to null. NodeInstance returns the same object typed as INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Holds a reference to the upstream output that feeds argument 0. It starts empty after
		// InitializeSyncMembers, until something assigns it.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		// The proxy owns this output outright instead of referencing one, because the function's
		// result is produced by this node.
		public NodeValueOutput<TResult> Result;

		// Creates the runtime node and stores it in the same assignment. The node stays stored
		// even when the as-cast to N yields null, so a second call still throws.
		public override N Instantiate<N>()
		{
			// Guards against a second node being created while one is already held.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// The chained assignment sets TypedNodeInstance and the local variable to the same new
			// node.
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
			return asyncValueFunctionProxy as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds an existing node after a type check. Unlike Instantiate, it does not test for
			// an instance already held; it overwrites it.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy)
			{
				TypedNodeInstance = asyncValueFunctionProxy;
				return;
			}
			// Any other INode, including a proxy of a different arity, is rejected. The error
			// names the exact closed generic type that was expected.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The 8 must stay equal to the number of cases in GetInputInternal's switch and to the
		// amount subtracted in its default branch.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Resolves one input slot through a ref index that moves down the class chain. The base
		// class is asked first, then local indices 0 to 7 map to Arg0 through Arg7.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base is consulted before the switch, so base inputs come ahead of the arguments
			// in the combined ordering.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// From here on, index is relative to this class's own inputs. For example, a local
			// index of 3 returns Arg3.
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
					// When no slot matches, the index is reduced by this class's input count and
					// null is returned. For example, a local 9 leaves index at 1 for any caller
					// that continues the search.
					index -= 8;
					return null;
			}
		}

		// Works the same way as GetInputInternal, but for outputs. This class adds exactly one
		// output after the base outputs.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Result is the only local output, at local index 0.
			if (index == 0)
			{
				return Result;
			}
			// The index is reduced by the single local output so the caller sees a consistent
			// remainder.
			index -= 1;
			return null;
		}

		// Every proxy in this document shares this display name, so the arity shows only in the
		// type parameters.
		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_0063()
		{
		}

		// The base members are created first. The argument fields and Result are null until this
		// runs, so nothing should read them earlier.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Maps a flat member index to a field. Indices 0 to 4 are base members, 5 to 12 are Arg0
		// to Arg7, and 13 is Result; any other value throws. For example, index 9 returns Arg4.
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

		// A static factory that only runs the parameterless constructor. It does not create the
		// runtime node; Instantiate does that.
		public static AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument proxy. T0, T1, T3, T4 and TResult are unmanaged and use value outputs; Arg2,
	/// Arg5 and Arg6 use object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.AllValues3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public NodeValueOutput<TResult> Result;

		// Same rule as the eight-argument proxy: it throws if a node is already held, otherwise it
		// creates and stores the node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>());
			return asyncValueFunctionProxy as N;
		}

		// Accepts only the exact seven-argument closed type, and replaces any node already held.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy)
			{
				TypedNodeInstance = asyncValueFunctionProxy;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The 7 must match the seven cases below and the subtraction in the default branch.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Local indices 0 to 6 map to Arg0 through Arg6 once the base lookup returns null.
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
					// An unmatched index is reduced by 7. For example, a local 8 becomes 1 before
					// null is returned.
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
			index -= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_0064()
		{
		}

		// The base members are created first, then the seven argument references and the output.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		// With one fewer argument than the eight-argument proxies, Result moves to index 12, and
		// 13 now throws.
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

		public static AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument proxy that shares its name with the seven-argument one; C# treats them as
	/// distinct types because the generic arities differ. T0, T1, T3, T4, T7 and TResult use value
	/// outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.AllValues3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		// This points to the eight-parameter runtime node, not the seven-parameter one with the
		// same name.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public SyncRef<INodeValueOutput<T7>> Arg7;

		public NodeValueOutput<TResult> Result;

		// Throws if a node is already held, otherwise creates the eight-parameter node and stores
		// it.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
			return asyncValueFunctionProxy as N;
		}

		// A seven-parameter node of the same name fails this type test, because its closed type is
		// different.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy)
			{
				TypedNodeInstance = asyncValueFunctionProxy;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs beyond the base, matching the eight cases below.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Resolves base inputs first, then maps local indices 0 to 7 onto Arg0 through Arg7.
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
					// Reduces the index by 8 when nothing matches.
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
			index -= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_0064()
		{
		}

		// Arg7 is a value-output reference because T7 is constrained unmanaged in this class.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Same layout as the first eight-argument proxy: arguments at 5 to 12 and Result at 13.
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

		public static AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument proxy with fewer unmanaged parameters: only T1, T3, T4 and TResult use value
	/// outputs, while Arg0, Arg2, Arg5 and Arg6 use object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.AllValues3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public NodeValueOutput<TResult> Result;

		// Throws if a node is already held, otherwise creates the node and stores it before the
		// cast to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>());
			return asyncValueFunctionProxy as N;
		}

		// Binds only a node of the exact matching closed type, and throws ArgumentException
		// otherwise.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy)
			{
				TypedNodeInstance = asyncValueFunctionProxy;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The 7 must stay in step with the switch below and its default subtraction.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// The base lookup comes first. Local indices 0 to 6 then select Arg0 through Arg6.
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
					// A local index of 7 or more is reduced by 7 and null is returned.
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
			index -= 1;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		public AsyncValueFunctionProxy_0065()
		{
		}

		// Arg0 is an object-output reference here, unlike in the other seven-argument proxy,
		// because T0 has no unmanaged constraint.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Index 12 is Result and anything past it throws. For example, index 5 returns Arg0.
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

		// Only constructs the proxy; a runtime node comes from a later Instantiate or
		// AssociateInstanceInternal.
		public static AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
