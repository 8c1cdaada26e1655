/*
 * Works like the other proxies here: a synced component that binds one ProtoFlux node wrapping an
 * eight-argument method with an unmanaged result. Instantiate creates the node in
 * TypedNodeInstance and AssociateInstanceInternal adopts an existing one; ClearInstance empties
 * the slot. Eight Arg references and one Result output are reached by index. Input and output
 * lookups go through the base class before this class's members, and sync members follow a fixed
 * 0–13 order.
 */
using Elements.Quantity;
using System;

namespace FrooxEngine
{
	namespace FrooxEngine.ProtoFlux.CoreNodes
	{
		/// <summary>
		/// Here only T1, T3, T4 and TResult are constrained to unmanaged; these are the slots that
		/// use value outputs. T0, T2 and T5 to T7 use object outputs.
		/// </summary>
		[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
		[GenericTypes(GenericTypesAttribute.Group.Value)]
		public class SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
		{
			// This type is the node class in global FrooxEngine.ProtoFlux.CoreNodes, which is
			// distinct from this proxy declared in the nested namespace under FrooxEngine.
			public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
			public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
			// Throws if a node is already bound. The new node is stored before the as-cast, so an
			// N that does not match yields null but still leaves TypedNodeInstance set.
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance is not null)
					throw new global::System.InvalidOperationException("Node has already been instantiated");
				var n = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
				TypedNodeInstance = n;
				return n as N;
			}
			// Accepts only the exact node type; null or a mismatched node throws ArgumentException
			// and leaves the current binding unchanged.
			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> n)
				{
					TypedNodeInstance = n;
					return;
				}
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
			}
			public override void ClearInstance() => TypedNodeInstance = null;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
			public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
			// The eight inputs added here are the Arg0–Arg7 references, matching the switch in
			// GetInputInternal.
			public override int NodeInputCount => base.NodeInputCount + 8;
			public override int NodeOutputCount => base.NodeOutputCount + 1;
			protected override ISyncRef GetInputInternal(ref int index)
			{
				// The base class's inputs take precedence; only a null result falls through to
				// this class's slots.
				var result = base.GetInputInternal(ref index);
				if (result is not null)
					return result;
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
				case 7:
					return Arg7;
				default:
					// When the index is past this class's eight inputs, it is shifted down by
					// eight. For example, 9 becomes 1, and null signals a miss.
					index = index - 8;
					return null;
				}
			}

			protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
			{
				var result = base.GetOutputInternal(ref index);
				if (result is not null)
					return result;
				if (index == 0)
					return Result;
				// On a miss, the single Result output is counted off by subtracting 1.
				index = index - 1;
				return null;
			}
			public override string NodeName => "Function Proxy";
			protected override void InitializeSyncMembers()
			{
				// The Arg references and Result are created only after the base members, and these
				// fields stay null until this runs.
				base.InitializeSyncMembers();
				Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
				Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
				Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
				Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
				Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
				Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
				Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
				Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
				Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
			}
			public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
			{
				// Base members occupy indices 0–4, so Arg0 starts at 5 and Result is 13. Any index
				// outside 0–13 throws.
				switch (index)
				{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Arg7;
				case 13: return Result;
				default: throw new global::System.ArgumentOutOfRangeException();
				}
			}

			// Creates the proxy itself, since the bare name refers to this nested class.
			public static SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
			{
				return new SyncValueFunctionProxy_00E5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			}
		}
	}
}
