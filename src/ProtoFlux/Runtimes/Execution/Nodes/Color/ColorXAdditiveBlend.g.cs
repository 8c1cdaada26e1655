using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color
{
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Colors")]
	public class ColorXAdditiveBlend : ColorXBlendBase
	{
		
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAdditiveBlend);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAdditiveBlend TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
	
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAdditiveBlend();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAdditiveBlend typedNode) TypedNodeInstance = typedNode;
			else throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAdditiveBlend));
		}
		
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}


		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Source,
			4 => Destination,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static ColorXAdditiveBlend __New()
		{
			return new ColorXAdditiveBlend();
		}
	}
}
