/*
 * Editor proxy for the runtime node of the same name in global::FrooxEngine.ProtoFlux.CoreNodes,
 * whose eight generic arguments form an Action<T0, …, T7> signature. Instantiate or
 * AssociateInstanceInternal sets the typed node reference, and ClearInstance releases it. The
 * eight SyncRef argument inputs are created in InitializeSyncMembers. GetInputInternal and
 * GetSyncMember both number them after the inherited members. Arguments constrained to unmanaged
 * (T0, T1, T5, T7) link to value outputs, and the rest link to object outputs.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Automatically generated proxy class for node <see cref="T:FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C`8" />
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.TypesFromLastGenericParameter)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		/// <inheritdoc />
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7>);

		/// <summary>
		/// Typed instance of the node, use this to manipulate the node instance
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		/// <inheritdoc />
		public override INode NodeInstance => TypedNodeInstance;

		/// <inheritdoc />
		public override N Instantiate<N>()
		{
			// A proxy holds one node, so a second call without ClearInstance in between throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// The global:: prefix is required because the node shares this proxy's simple name;
			// unqualified, the name would resolve to the proxy class itself.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> obj = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = obj;
			// The instance is stored before the cast, so if N is not a type it converts to, as
			// returns null rather than throwing.
			return obj as N;
		}

		/// <inheritdoc />
		protected override void AssociateInstanceInternal(INode node)
		{
			// Only this exact node type with the same eight arguments is accepted; null or any
			// other node throws before the stored reference changes.
			if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance))
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7>));
			}
			TypedNodeInstance = typedNodeInstance;
		}

		/// <inheritdoc />
		public override void ClearInstance()
		{
			// Clearing the reference is what lets Instantiate succeed again.
			TypedNodeInstance = null;
		}

		/// <inheritdoc />
		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <inheritdoc />
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Inherited inputs occupy the lowest positions, so the base lookup runs first and wins
			// when it finds one.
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
				// Past Arg7 the eight inputs are subtracted so a caller further along sees the
				// remaining offset: an index of 10 here leaves 2 and returns null.
				index -= 8;
				return null;
			}
		}

		/// <inheritdoc />
		public override string NodeName => "Method Proxy";

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		// T2 has no unmanaged constraint, so this argument, like T3, T4 and T6, takes an object
		// output.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		/// <inheritdoc />
		protected override void InitializeSyncMembers()
		{
			// Until this runs the Arg fields are null, so GetSyncMember would return null for
			// indices 5 to 12.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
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
			// Indices 0 to 4 are inherited members and Arg k sits at k + 5, so Arg7 is 12; any
			// other index, negative ones included, throws.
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

		// Static factory returning a proxy with no node attached yet.
		public static SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
