/*
 * Defines four proxy components, each wrapping an asynchronous function that takes seven or eight
 * arguments and returns Task<TResult>, for the runtime node types of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. Each proxy holds one SyncRef per argument, pointing at another
 * node's output, and one object output for the result. Unmanaged type arguments are wired through
 * value outputs and the rest through object outputs. A proxy either creates its runtime node with
 * Instantiate or is bound to an existing one with AssociateInstanceInternal, and ClearInstance
 * drops that link. Input, output and sync member lookups first defer to the base proxy, then map
 * the remaining indices onto this class's own fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for an eight-argument async function. T4 and T7 are constrained to unmanaged, so Arg4
	/// and Arg7 reference value outputs, while the other six arguments and Result use object
	/// outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group) 3)]
	public class AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T4 : unmanaged where T7 : unmanaged
	{
		// Names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes with the same type
		// arguments. It is a different type from this proxy, which is declared in
		// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// The runtime node this proxy is linked to, or null when none. It is set by Instantiate or
		// AssociateInstanceInternal and reset by ClearInstance, and NodeInstance exposes the same
		// object through the untyped INode interface.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Each ArgN references the output of another node that supplies argument N. The order Arg0
		// to Arg7 is the order used by GetInputInternal and GetSyncMember, so the three must stay
		// aligned.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		// Exposes the function's TResult. It is an object output because TResult carries no
		// unmanaged constraint.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Creates the runtime node at most once per link: a second call throws until ClearInstance
		// has reset TypedNodeInstance. The instance is stored before returning. The 'as N' cast
		// yields null rather than throwing when N does not match, but the node stays linked either
		// way.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Links an existing node instead of creating one. Unlike Instantiate, it does not check
		// for a current link and simply replaces it. A node of any other type throws
		// ArgumentException and leaves the previous link unchanged.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance))
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
			}
			TypedNodeInstance = typedNodeInstance;
		}

		// Only drops the reference and leaves the node object itself untouched. Instantiate may be
		// called again afterwards.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs, one per ArgN. This count must match the cases handled in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// The index is shared along the inheritance chain: the base gets the first chance. When
		// the base returns null, the code treats index as relative to this class, so 0 means Arg0.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				// Past Arg7, the index is shifted down by this class's eight inputs so that any
				// further lookup sees a local index. For example, 10 becomes 2, and null is
				// returned.
				default:
					index -= 8;
					return null;
			}
		}

		// Follows the same scheme as inputs, with a single local output. After the base misses, 0
		// is Result; any other index is reduced by one (3 becomes 2) before null is returned.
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

		// Base members are created first, then every ArgN and Result. Until this runs, these
		// fields are null.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Positions 0 to 4 are members inherited from the base proxy, 5 to 12 are Arg0 to Arg7,
		// and 13 is Result. Any other index, including negatives, throws. Adding an argument means
		// updating this switch together with the field list, InitializeSyncMembers, NodeInputCount
		// and GetInputInternal.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		// Static factory that calls the parameterless constructor. It creates the proxy only, not
		// its runtime node.
		public static AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument variant in which T0 to T3 are unmanaged. Arg0 to Arg3 therefore reference
	/// value outputs, and Arg4 to Arg6 object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group) 3)]
	public class AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
	{
		// Points at the seven-argument runtime node class with the same type arguments, not at
		// this proxy type.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// The first four argument references are value outputs to match the unmanaged constraints
		// on T0 to T3.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Same single-instance rule as the other proxies: it throws while a node is linked and
		// stores the new node before the cast to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Replaces any current link without checking it. Only a node of exactly this generic shape
		// is accepted.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance))
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>));
			}
			TypedNodeInstance = typedNodeInstance;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs, one fewer than the eight-argument proxies, matching Arg0 to Arg6.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				// Beyond Arg6 the index drops by seven, so an index of 9 at this point leaves as
				// 2.
				default:
					index -= 7;
					return null;
			}
		}

		// Result is the only local output. A local index of 0 returns it, and anything higher is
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

		// There is no Arg7 here, so only seven references plus Result are created after the base
		// members.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Without Arg7, Result moves up to position 12, and index 13 already throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		// Builds a new proxy only. The runtime node still has to come from Instantiate or
		// AssociateInstanceInternal.
		public static AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

	/// <summary>
	/// Has the same simple name as the previous class but eight type arguments, which C# treats as
	/// a separate generic type. Here T0 to T3 and T7 are unmanaged, so five of the eight arguments
	/// use value outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group) 3)]
	public class AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T7 : unmanaged
	{
		// Resolves to the eight-argument runtime node class, distinguished from the seven-argument
		// one by arity.
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Arg7 is a value output because T7 is unmanaged, while Arg4 to Arg6 stay object outputs.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Throws if a node is already linked. Call ClearInstance first to create a replacement.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Any current link is overwritten when the type test passes.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance))
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
			}
			TypedNodeInstance = typedNodeInstance;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs again, so GetInputInternal handles local indices 0 to 7.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				// Shifts by eight when the index is past Arg7, leaving a local index for any
				// further lookup.
				default:
					index -= 8;
					return null;
			}
		}

		// After the base output range, local index 0 is Result. Otherwise the index is decremented
		// and null returned.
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

		// Creates Arg7 as a value-output reference, unlike Arg4 to Arg6.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Uses the same layout as the first eight-argument proxy: inherited members at 0 to 4,
		// arguments at 5 to 12, Result at 13.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		// Factory for this eight-argument overload of the type name.
		public static AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

	/// <summary>
	/// Seven-argument variant where only T1 to T3 are unmanaged. Arg0 is an object output, while
	/// the remaining layout matches the other seven-argument proxy.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes((GenericTypesAttribute.Group) 3)]
	public class AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Arg0 references an object output because T0 has no unmanaged constraint; Arg1 to Arg3
		// reference value outputs.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Only one runtime node can be linked at a time, and a repeat call without ClearInstance
		// throws InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// The type test rejects any other node class, including the other seven-argument proxy's
		// runtime node.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance))
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>));
			}
			TypedNodeInstance = typedNodeInstance;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs, matching the seven cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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
				// Any index past Arg6 is reduced by seven before null is returned.
				default:
					index -= 7;
					return null;
			}
		}

		// One local output. Index 0 is Result, and larger indices are decremented by one.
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
			Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Result sits at 12 because there are only seven arguments. 13 and above throw
		// ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		// Returns a new proxy without creating or linking a runtime node.
		public static AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new AsyncObjectFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}

}
