/*
 * Editor proxy for the seven-argument runtime node of the same name in
 * global::FrooxEngine.ProtoFlux.CoreNodes, whose arguments form an Action<T0, …, T6>. Instantiate
 * or AssociateInstanceInternal records the typed node, and ClearInstance forgets it.
 * InitializeSyncMembers creates seven SyncRef argument inputs, which GetInputInternal and
 * GetSyncMember number after the inherited members. T0 and T5 are constrained to unmanaged and
 * read from value outputs, while the other five arguments read from object outputs.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Automatically generated proxy class for node <see cref="T:FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E`7" />
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.TypesFromLastGenericParameter)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T5 : unmanaged
	{
		/// <inheritdoc />
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6>);

		/// <summary>
		/// Typed instance of the node, use this to manipulate the node instance
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		/// <inheritdoc />
		public override INode NodeInstance => TypedNodeInstance;

		/// <inheritdoc />
		public override N Instantiate<N>()
		{
			// Only one node per proxy, so this throws unless ClearInstance has run since.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// The global:: prefix is required because this proxy has the same simple name as the
			// node.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = obj;
			// The node is stored before the cast; a non-matching N makes as yield null.
			return obj as N;
		}

		/// <inheritdoc />
		protected override void AssociateInstanceInternal(INode node)
		{
			// Null or a node of any other type or argument list throws, and the existing reference
			// is kept.
			if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance))
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6>));
			}
			TypedNodeInstance = typedNodeInstance;
		}

		/// <inheritdoc />
		public override void ClearInstance()
		{
			// With the reference gone, Instantiate may be called again.
			TypedNodeInstance = null;
		}

		/// <inheritdoc />
		public override int NodeInputCount => base.NodeInputCount + 7;

		/// <inheritdoc />
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inherited inputs hold the first positions, so the base lookup is tried first.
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
				// Past Arg6 the seven inputs are subtracted for later lookups: an index of 8
				// becomes 1 and null is returned.
				index -= 7;
				return null;
			}
		}

		/// <inheritdoc />
		public override string NodeName => "Method Proxy";

		// T0 is constrained to unmanaged, so the first argument reads from a value output.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		/// <inheritdoc />
		protected override void InitializeSyncMembers()
		{
			// All Arg fields remain null until this runs following the base setup.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		}

		/// <inheritdoc />
		public override ISyncMember GetSyncMember(int index)
		{
			// The five inherited members take 0 to 4 and Arg k sits at k + 5, ending at 11; 12 and
			// any negative index throw.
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
		public static SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_005E<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
