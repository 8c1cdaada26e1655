using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color
{
	[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Colors")]
	public class ColorToHSV : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.color>> C;
		public NodeValueOutput<global::System.Single> H;
		public NodeValueOutput<global::System.Single> S;
		public NodeValueOutput<global::System.Single> V;
		
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHSV);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHSV TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
	
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHSV();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHSV typedNode) TypedNodeInstance = typedNode;
			else throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorToHSV));
		}
		
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;
		public override int NodeOutputCount => base.NodeOutputCount + 3;
	
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			{
				var input = base.GetInputInternal(ref index);
				if (input != null) return input;
			}
		
			if (index == 0) return C;
			index -= 1;
	
			return null;
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			{
				var output = base.GetOutputInternal(ref index);
				if (output != null) return output;
			}
		
			switch (index)
			{
				case 0: return H;
				case 1: return S;
				case 2: return V;
				default: index -= 3; return null;
			}
		}
	
		public override string NodeName => "Color To HSV";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			C = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.color>>();
			H = new NodeValueOutput<global::System.Single>();
			S = new NodeValueOutput<global::System.Single>();
			V = new NodeValueOutput<global::System.Single>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => C,
			4 => H,
			5 => S,
			6 => V,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static ColorToHSV __New()
		{
			return new ColorToHSV();
		}
	}
}
