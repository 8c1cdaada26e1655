/*
 * Keeps the single runtime node behind a component that ValueCast types with float4 as source and
 * long4 as target. TypedNodeInstance is the one slot. Instantiate fills it with a fresh node,
 * AssociateInstanceInternal fills it with a supplied node, ClearInstance empties it, and
 * NodeInstance exposes it. GetSyncMember maps four fixed indices to the synced members.
 */
using System;
using System.ComponentModel;
using Renderite.Shared;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts
{
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
	public class Cast_float4_To_long4 : ValueCast<global::Elements.Core.float4, global::Elements.Core.long4>
	{
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_long4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_long4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>() where N : class
		{
			// Once a node is bound, this call throws until ClearInstance runs, so no node is ever
			// overwritten by Instantiate.
			if(TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_long4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_long4();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only a node of this cast type or a subtype binds. Null and other node types throw
			// ArgumentException, and the slot is left untouched.
			if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_long4 typedTarget)
			{
				TypedNodeInstance = typedTarget;
			}
			else
			{
				throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float4_To_long4)}");
			}
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public Cast_float4_To_long4() : base()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Index 0 is persistent, 1 is updateOrder, 2 is EnabledField and 3 is Input. A
			// negative index passes this test but hits no case, so it throws like 4 or above.
			if(index < 4)
			{
				switch(index)
				{
					case 0:
						return persistent;
					case 1:
						return updateOrder;
					case 2:
						return EnabledField;
					case 3:
						return Input;
				}
			}
			throw new global::System.ArgumentOutOfRangeException();
		}
		public static Cast_float4_To_long4 __New()
		{
			return new Cast_float4_To_long4();
		}
	}
}
