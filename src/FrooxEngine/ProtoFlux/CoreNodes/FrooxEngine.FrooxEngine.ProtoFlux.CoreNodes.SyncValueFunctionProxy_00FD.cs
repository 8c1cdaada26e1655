/*
 * Connects the runtime node of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
 * namespace to a synced data-model proxy for an eight-argument function with an unmanaged TResult.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance clears it;
 * the clear must happen before another Instantiate. Indexed input and output lookups pass through
 * the base proxy first and then fall onto Arg0 to Arg7 and Result.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109
#pragma warning disable CS1574
#pragma warning disable CS1584
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS1572

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Among the arguments only T1 is constrained to unmanaged, matching Arg1, the sole argument
	/// wired to a value output; T0 and T2 to T7 go to object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes( GenericTypesAttribute.Group.UnmanagedValueType )]
	public class SyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T1 : unmanaged
		where TResult : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00FD<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00FD<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws while a node is still held rather than replacing it.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00FD<T0,T1,T2,T3,T4,T5,T6,T7,TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00FD<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
			TypedNodeInstance = instance;
			// When N is unrelated the as cast returns null, though TypedNodeInstance already
			// points at the new node.
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A null or differently typed node skips this branch and triggers the
			// ArgumentException, leaving the held instance as it was.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00FD<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00FD<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Must agree with GetInputInternal, which maps the eight extra positions to Arg0 to Arg7.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The ref index goes through the base first; only a null answer lets the value it
			// holds afterwards be read as a local position 0 to 7.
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
				// Out-of-range positions are reduced by 8, the local input count, so a leftover 8
				// becomes 0 for the caller.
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
			// Anything after Result loses one, the count of outputs added here.
			index--;
			return null;
		}

		public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		public readonly SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		public readonly global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Each readonly field is set through Unsafe.AsRef after the base members exist, and
			// creation order matches GetSyncMember.
			Unsafe.AsRef(in Arg0) = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Unsafe.AsRef(in Arg1) = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Unsafe.AsRef(in Arg2) = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Unsafe.AsRef(in Arg3) = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Unsafe.AsRef(in Arg4) = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Unsafe.AsRef(in Arg5) = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Unsafe.AsRef(in Arg6) = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Unsafe.AsRef(in Arg7) = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
			Unsafe.AsRef(in Result) = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}

		// The order is fixed: five base members at 0 to 4, arguments at 5 to 12 and Result at 13;
		// other indices throw ArgumentOutOfRangeException.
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

		public new static SyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
