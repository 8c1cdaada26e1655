/*
 * Exposes a ProtoFlux node as a synced data-model component. It wraps a method that takes eight
 * arguments and returns an unmanaged value. Instantiate or AssociateInstanceInternal binds exactly
 * one runtime node into TypedNodeInstance, and ClearInstance releases it. Eight SyncRef fields
 * hold the argument wiring, and one value output carries the result. These members are found by
 * index in three ways: inputs and outputs are looked up after the base class's own, and sync
 * members follow a fixed 0–13 order.
 */
using Elements.Quantity;
using System;

namespace FrooxEngine
{
	namespace FrooxEngine.ProtoFlux.CoreNodes
	{
		/// <summary>
		/// The unmanaged constraints on T0, T1, T3, T4 and TResult line up with the slots below
		/// that use value outputs; T2, T5, T6 and T7 are wired through object outputs.
		/// </summary>
		[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
		[GenericTypes(GenericTypesAttribute.Group.Value)]
		public class SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
		{
			// Refers to the node class in global FrooxEngine.ProtoFlux.CoreNodes. This proxy is
			// declared in the nested FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace, so the
			// two are different types that share a name.
			public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
			public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
			public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
			// Allows one node per proxy: a second call throws until ClearInstance runs. The
			// instance is stored before the cast, so an incompatible N returns null while the node
			// stays bound.
			public override N Instantiate<N>()
			{
				if (TypedNodeInstance is not null)
					throw new global::System.InvalidOperationException("Node has already been instantiated");
				var n = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
				TypedNodeInstance = n;
				return n as N;
			}
			// Binds an existing node instead of creating one; any node of another type, including
			// null, throws.
			protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
			{
				if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> n)
				{
					TypedNodeInstance = n;
					return;
				}
				throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
			}
			public override void ClearInstance() => TypedNodeInstance = null;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
			public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
			public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
			// Adds the eight Arg slots to the base inputs, in the same order that GetInputInternal
			// resolves them.
			public override int NodeInputCount => base.NodeInputCount + 8;
			public override int NodeOutputCount => base.NodeOutputCount + 1;
			protected override ISyncRef GetInputInternal(ref int index)
			{
				// The base class resolves its own inputs first; this method only handles the index
				// once the base has returned null.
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
					// On a miss, the index is reduced by this class's eight inputs. For example,
					// index 10 becomes 2 and null is returned.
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
				// Only one output is added here, so a miss subtracts 1.
				index = index - 1;
				return null;
			}
			public override string NodeName => "Function Proxy";
			protected override void InitializeSyncMembers()
			{
				// The base members are created first; the Arg fields and Result must then exist
				// before GetSyncMember or the input lookups can return them.
				base.InitializeSyncMembers();
				Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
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
				// Indices 0–4 are base-class members and 5–13 are this class's fields. This order
				// is fixed, so reordering it changes which member each index addresses.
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

			// The unqualified name resolves to this proxy class, not to the node type that
			// Instantiate creates.
			public static SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
			{
				return new SyncValueFunctionProxy_00E4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			}
		}
	}
}
