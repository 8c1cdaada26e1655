/*
 * Backs a SyncMethodProxy_0086 node with a component that stores, for each of the eight parameters
 * of its Action, a synchronized reference to the output that supplies it. T0 and T3 to T6 are
 * unmanaged and use INodeValueOutput, whereas T1, T2 and T7 use INodeObjectOutput. The typed
 * runtime node lives in TypedNodeInstance. Instantiate fills it with a new node,
 * AssociateInstanceInternal with a given one, and ClearInstance resets it. Input indices pass
 * through the base class before reaching Arg0 to Arg7.
 */
using System;
using System.Text.Json;
using System.Resources;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using Math = System.Math;

#pragma warning disable CS0108, CS0114

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.Copy)]
	[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
		where T0 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7>);

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		// Shared state for the three lifecycle methods; NodeInstance hands out the same reference
		// under the INode interface.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one runtime node may be created per component until ClearInstance is called.
			if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			// The result is null when N cannot hold this node type, since as does not throw.
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A null argument also fails the type test and throws, so this method never clears the
			// instance.
			if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance) throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7>)}");
			TypedNodeInstance = typedInstance;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Counts eight inputs on top of the base, one for each Arg field.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef member;

			member = base.GetInputInternal(ref index);
			// Returning early here keeps the base class's inputs ahead of the arguments.
			if (member is not null) return member;

			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default:
					// Indices beyond 7 are shifted down by 8 so a caller can go on searching; for
					// example, 12 leaves 4.
					index -= 8;
					return null;
			}
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();

			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		// Base members occupy 0 to 4 and the arguments 5 to 12; other indices throw.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
		// Creates the component via its parameterless constructor.
		public static SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_0086<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
