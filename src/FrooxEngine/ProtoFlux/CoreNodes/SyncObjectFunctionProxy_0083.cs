/*
 * Declares a data-model proxy for an eight-argument function node that pairs with the same-named
 * runtime class in global::FrooxEngine.ProtoFlux.CoreNodes. T0, T1, T7 and the result are
 * unconstrained and use object outputs, while T2 through T6 are unmanaged and use value outputs. A
 * single runtime node reference is created, bound or cleared. Inputs and the one output are
 * located by index once the base class has passed on its own slots.
 */
using System;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// The Func type argument defines eight parameters T0..T7 and a TResult return. Because only
	/// T2–T6 carry unmanaged constraints, three of the arguments reference object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		// T0 and T1 are unconstrained, so both of the first two arguments reference object
		// outputs.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Only one node may be created while one is held; a repeat call throws until ClearInstance
		// runs. The stored node survives even when the final cast to N fails and returns null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Replaces any held node with the supplied one if it has the exact runtime type. Otherwise
		// it throws ArgumentException and keeps the current node.
		protected override void AssociateInstanceInternal(INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance;
			if ((typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		// After the reference is reset, Instantiate can run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The eight added here must stay aligned with the argument cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// After the base returns null, index 0–7 picks Arg0–Arg7. Anything higher is lowered by
		// eight and null is returned, for example 8 becomes 0.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
				index -= 8;
				return null;
			}
		}

		// One output: 0 gives Result, and other values are decremented by one with null returned.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName { get; } = "Function Proxy";

		// Base members are created first. Every field returned by GetSyncMember stays null until
		// this method has run.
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
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// The fixed layout is inherited members at 0–4, then Arg0..Arg7 and Result at 5–13. The
		// order defines index-based access, and an out-of-range index throws.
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

		// Static factory that returns a fresh proxy without a runtime node.
		public static SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0083<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
