/*
 * Wraps a ProtoFlux method-proxy node for an eight-argument Action in a synced data-model
 * component, with one synced reference per argument that points at the output supplying it. T1, T5
 * and T6 are constrained to unmanaged and link to value outputs; the other five arguments link to
 * object outputs. The component either builds or adopts one node of the same-named type in the
 * global FrooxEngine.ProtoFlux.CoreNodes namespace and keeps it in TypedNodeInstance until
 * ClearInstance drops it. Input and sync-member lookups place the eight arguments after the
 * members the base class already handles.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.Group3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
		where T1 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
	{
		/// <summary>
		/// Arg0 to Arg7 follow the delegate's parameter order, and each field's output interface
		/// matches its type parameter's constraint. Changing a constraint therefore means changing
		/// the field and its initialisation together.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Only one node may exist per component: a second call throws until ClearInstance has
		/// reset TypedNodeInstance.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = instance;
			// The as cast yields null when N is not a type the new node converts to, but
			// TypedNodeInstance has already been set by this point.
			return instance as N;
		}

		/// <summary>
		/// Adopts an existing node instead of building one, replacing whatever TypedNodeInstance
		/// held. A node of any other type throws before assignment, so the previous value stays.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// Base inputs are asked first. If the base returns null, the index it leaves behind is
		/// read as an offset into the eight Arg inputs.
		/// </summary>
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
				// Indexes past the eight Arg slots are lowered by 8, which matches the +8 in
				// NodeInputCount, and null reports that no input here matched.
				index -= 8;
				return null;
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
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Slots 0 to 4 are members declared outside this class and slots 5 to 12 are Arg0 to Arg7,
		/// so index 9 gives Arg4; any other index throws.
		/// </summary>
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
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates the component wrapper itself, not the node that Instantiate builds.
		/// </summary>
		public static SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
