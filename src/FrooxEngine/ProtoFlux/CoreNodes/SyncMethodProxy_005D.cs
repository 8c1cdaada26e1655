/*
 * Editor proxy for the seven-argument runtime node of the same name in
 * global::FrooxEngine.ProtoFlux.CoreNodes, whose arguments form an Action<T0, …, T6>. Instantiate
 * or AssociateInstanceInternal stores the typed node, and ClearInstance drops it.
 * InitializeSyncMembers builds seven SyncRef argument inputs, which GetInputInternal and
 * GetSyncMember place after the inherited members. T1 and T5 are constrained to unmanaged and link
 * to value outputs, and the other five arguments link to object outputs.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Automatically generated proxy class for node <see cref="T:FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005D`7" />
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.TypesFromLastGenericParameter)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T5 : unmanaged
	{
		/// <inheritdoc />
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6>);

		/// <summary>
		/// Typed instance of the node, use this to manipulate the node instance
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		/// <inheritdoc />
		public override INode NodeInstance => TypedNodeInstance;

		/// <inheritdoc />
		public override N Instantiate<N>()
		{
			// Only one node per proxy; without an intervening ClearInstance this throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// The global:: prefix picks the runtime node over this proxy, which shares its simple
			// name.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = obj;
			// The node stays stored even if the as cast to N yields null.
			return obj as N;
		}

		/// <inheritdoc />
		protected override void AssociateInstanceInternal(INode node)
		{
			// Null or a node of any other type or argument list throws, and the stored reference
			// stays as it was.
			if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance))
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6>));
			}
			TypedNodeInstance = typedNodeInstance;
		}

		/// <inheritdoc />
		public override void ClearInstance()
		{
			// Releasing the node allows Instantiate to run again.
			TypedNodeInstance = null;
		}

		/// <inheritdoc />
		public override int NodeInputCount => base.NodeInputCount + 7;

		/// <inheritdoc />
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inherited inputs come first, so the base lookup is tried before the seven arguments.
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
			default:
				// With seven inputs here, the index drops by 7 for later lookups: 9 becomes 2 and
				// null is returned.
				index -= 7;
				return null;
			}
		}

		/// <inheritdoc />
		public override string NodeName => "Method Proxy";

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		// T1 is constrained to unmanaged, so it reads from a value output; T0 does not and reads
		// from an object output.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		/// <inheritdoc />
		protected override void InitializeSyncMembers()
		{
			// The Arg fields stay null until this runs after the base setup.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		}

		/// <inheritdoc />
		public override ISyncMember GetSyncMember(int index)
		{
			// Arg k sits at k + 5 after the five inherited members, so Arg6 is 11 and 12 already
			// throws, as does any negative index.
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory for a proxy with no node attached yet.
		public static SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_005D<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
