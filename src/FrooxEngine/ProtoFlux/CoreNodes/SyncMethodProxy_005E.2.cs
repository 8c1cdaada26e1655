/*
 * Editor proxy for the eight-argument runtime node of the same name in
 * global::FrooxEngine.ProtoFlux.CoreNodes, with arguments forming an Action<T0, …, T7>. The typed
 * node reference is set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 * InitializeSyncMembers creates eight SyncRef argument inputs, and GetInputInternal and
 * GetSyncMember number them after the inherited members. T0, T5 and T7 are constrained to
 * unmanaged and link to value outputs, while T1 through T4 and T6 link to object outputs.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Automatically generated proxy class for node <see cref="T:FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E`8" />
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.TypesFromLastGenericParameter)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		/// <inheritdoc />
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7>);

		/// <summary>
		/// Typed instance of the node, use this to manipulate the node instance
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		/// <inheritdoc />
		public override INode NodeInstance => TypedNodeInstance;

		/// <inheritdoc />
		public override N Instantiate<N>()
		{
			// A proxy holds a single node; calling again before ClearInstance throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// global:: is needed because the node's simple name matches this proxy's, which would
			// otherwise be chosen.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = instance;
			// The node is stored regardless of N; a mismatched N makes as return null rather than
			// throw.
			return instance as N;
		}

		/// <inheritdoc />
		protected override void AssociateInstanceInternal(INode node)
		{
			// Null or any node that is not this type with the same eight arguments throws before
			// the reference changes.
			if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance))
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7>));
			}
			TypedNodeInstance = typedNodeInstance;
		}

		/// <inheritdoc />
		public override void ClearInstance()
		{
			// Clearing lets Instantiate create a new node afterwards.
			TypedNodeInstance = null;
		}

		/// <inheritdoc />
		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <inheritdoc />
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class's inputs come first, so its lookup runs before the argument switch.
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
				// Beyond Arg7 the index is lowered by 8 for later lookups: 11 becomes 3 and null
				// is returned.
				index -= 8;
				return null;
			}
		}

		/// <inheritdoc />
		public override string NodeName => "Method Proxy";

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		// T1 has no unmanaged constraint, unlike T0, so this argument reads from an object output.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		/// <inheritdoc />
		protected override void InitializeSyncMembers()
		{
			// Each Arg field is null until this runs after the base members are set up.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}

		/// <inheritdoc />
		public override ISyncMember GetSyncMember(int index)
		{
			// Inherited members fill 0 to 4 and Arg k sits at k + 5, up to 12; other indices throw
			// ArgumentOutOfRangeException.
			return index switch
			{
				0 => base.persistent, 
				1 => base.updateOrder, 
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory for a proxy with no node attached yet.
		public static SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
