/*
 * Wraps a runtime SyncMethodProxy_0084 node in a synchronized data-model component with eight
 * SyncRef inputs, one for each parameter of the eight-argument Action. Type parameters constrained
 * to unmanaged get INodeValueOutput references, while the unconstrained T2 and T7 get
 * INodeObjectOutput references. The runtime node is either created once by Instantiate or bound
 * later by AssociateInstanceInternal. Both store it in TypedNodeInstance until ClearInstance drops
 * it. Input lookup lets the base class resolve its own inputs first, and only then maps the
 * remaining index onto Arg0 to Arg7.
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
	public class SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>);

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		// Written only by Instantiate, AssociateInstanceInternal and ClearInstance. NodeInstance
		// exposes it untyped, so it reads null until one of the first two has run.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Allows one runtime node per component; a second call throws until ClearInstance
			// resets the field.
			if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			// The as cast gives null rather than throwing when N is not a type this node can be
			// viewed as.
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A null node also fails the is-not pattern, so it throws ArgumentException instead of
			// clearing the instance.
			if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance) throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>)}");
			TypedNodeInstance = typedInstance;
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One more than the base for each Arg field, matching the eight cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef member;

			member = base.GetInputInternal(ref index);
			// A non-null result means the index fell inside the base class's own inputs.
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
					// Past this class's eight inputs, subtracting 8 leaves the index relative to
					// whatever comes next; for example, 10 becomes 2.
					index -= 8;
					return null;
			}
		}

		public override string NodeName => "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();

			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		// The five base members take slots 0 to 4 and Arg0 to Arg7 take 5 to 12; any other index,
		// negatives included, throws.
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
		public static SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_0084<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
