/*
 * Defines four generic proxy classes. Each one wraps a runtime node of the same name from the
 * global FrooxEngine.ProtoFlux.CoreNodes namespace and exposes an async method delegate that takes
 * six to eight arguments and returns one result. A proxy either creates its runtime node in
 * Instantiate or takes an existing one in AssociateInstanceInternal, and keeps it in
 * TypedNodeInstance until ClearInstance drops it. Arguments are synced references to other nodes'
 * outputs: parameters constrained to unmanaged read value outputs, and all others read object
 * outputs. Input and output lookups ask the base class first, then map the remaining index onto
 * the local arguments and the single Result output.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for a six-argument async function. T1 and T4 are unmanaged, so Arg1 and Arg4 read
	/// value outputs, while the other arguments and TResult go through object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
		where T1 : unmanaged
		where T4 : unmanaged
	{
		// Reports the runtime node type from the global namespace, not this wrapper, which sits in
		// the nested FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace under the same simple
		// name.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult>);

		// Runtime node bound to this proxy. It is null until Instantiate or
		// AssociateInstanceInternal runs, and null again after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Arg0 to Arg5 feed the delegate parameters T0 to T5 in order. Each field's output
		// interface kind follows the unmanaged constraints on the class.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		// Object output for the awaited TResult, which has no unmanaged constraint.
		public NodeObjectOutput<TResult> Result;

		public override N Instantiate<N>()
		{
			// Refuses to build a second runtime node for the same proxy; ClearInstance must run
			// before a rebuild.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			// The as cast yields null when N is not compatible with the created node, yet
			// TypedNodeInstance is already set, so a later call throws above.
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Binds a runtime node that already exists instead of creating one. Unlike Instantiate
			// it does not check for a held instance and simply replaces it.
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult>;
			// A null node, a node of another arity, or the _002E class with the same type
			// arguments all fail the cast and raise ArgumentException, which leaves the current
			// binding unchanged.
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult>));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six argument inputs follow the base inputs. This number must equal the case count in
		// GetInputInternal, or lookups and counts disagree.
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		public override string NodeName => "Async Function Proxy";

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			// Once the base returns null, index is treated as counting from Arg0.
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// An index past the six local inputs is shifted down by six and null is returned,
				// so a derived lookup can continue from the rebased value. For example, local
				// index 8 leaves as 2.
				index -= 6;
				break;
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
			// Result is the only local output: index 0 selects it, and any other index is reduced
			// by one before null is returned, so 3 leaves as 2.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			// Base members are set up first. The arguments and Result each get a fresh instance on
			// every call, so this runs once per proxy.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Result = new NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 4 are the base members persistent, updateOrder, EnabledField, Next and
			// Method, arguments take 5 to 10, Result takes 11, and anything else throws. A new
			// argument goes before Result, which moves Result's index, and InitializeSyncMembers,
			// the input switch and NodeInputCount must change with it.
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

		// Creates a new proxy, not a runtime node, because the unqualified name resolves to the
		// wrapper in the current namespace.
		public static AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant with the same layout. T6 is also unmanaged, so Arg6 reads a value
	/// output.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
		where T1 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		// Arg6 is the one input this variant adds after Arg5.
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public NodeObjectOutput<TResult> Result;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				// Throws if a runtime node is already bound; ClearInstance resets this.
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult>;
			// Any node that is not the seven-argument runtime type, null included, is rejected
			// here.
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult>));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven argument inputs follow the base inputs, one per case in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		public override string NodeName => "Async Function Proxy";

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// An index past seven is rebased by seven, so local index 9 leaves as 2 with null
				// returned.
				index -= 7;
				break;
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
			// A non-zero index is reduced by one, the count of local outputs.
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// With Arg6 at 11, Result moves to index 12 in this variant.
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

		// Static factory for an unbound proxy; TypedNodeInstance stays null until Instantiate or
		// AssociateInstanceInternal.
		public static AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument variant where T1, T4, T6 and T7 are unmanaged, so four of the eight arguments
	/// read value outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
		where T1 : unmanaged
		where T4 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		// Arg7 is a value-output reference because T7 is unmanaged.
		public SyncRef<INodeValueOutput<T7>> Arg7;

		public NodeObjectOutput<TResult> Result;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = instance;
			// Returns the new runtime node cast to the caller's requested type.
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			// A mismatched or null node leaves TypedNodeInstance as it was.
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight argument inputs follow the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		public override string NodeName => "Async Function Proxy";

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Past eight local inputs, the index is shifted by eight, so local index 10 leaves
				// as 2.
				index -= 8;
				break;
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

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Arg0 to Arg7 occupy 5 to 12 and Result occupies 13, so this variant has 14 sync
			// members.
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

		public static AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_002D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
	/// <summary>
	/// Another six-argument variant with the same delegate type as the first class. Here T0 and T4
	/// are unmanaged, so Arg0 rather than Arg1 reads a value output. Because the delegate types
	/// match, only the runtime node type tells the two classes apart.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
		where T0 : unmanaged
		where T4 : unmanaged
	{
		// Names the runtime _002E node, which keeps AssociateInstanceInternal from accepting the
		// _002D six-argument node.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Value-output reference because T0 is unmanaged, unlike Arg0 in the _002D six-argument
		// class.
		public SyncRef<INodeValueOutput<T0>> Arg0;

		// Object-output reference, since T1 has no unmanaged constraint in this variant.
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public NodeObjectOutput<TResult> Result;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>;
			// A runtime _002D node with identical type arguments still fails this cast.
			if (val == null)
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>));
			}
			TypedNodeInstance = val;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Same input count as the first class: six local arguments after the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		public override string NodeName => "Async Function Proxy";

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Rebases an out-of-range index by six before returning null.
				index -= 6;
				break;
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
			// Only index 0 maps locally; any other index is reduced by one.
			index--;
			return null;
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Result = new NodeObjectOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Same index layout as the first class, with Result at 11, but the member at 5 is a
			// value-output reference.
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

		// Returns a fresh, unbound _002E proxy.
		public static AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
}
