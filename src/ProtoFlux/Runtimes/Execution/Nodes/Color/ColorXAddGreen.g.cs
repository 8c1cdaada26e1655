using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color
{
	[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Colors/Channels")]
	public class ColorXAddGreen : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>> Color;
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> Value;
		
		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAddGreen);
	
		public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAddGreen TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new global::System.InvalidOperationException("Node has already been instantiated");
	
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAddGreen();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAddGreen typedNode) TypedNodeInstance = typedNode;
			else throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorXAddGreen));
		}
		
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;
	
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			{
				var input = base.GetInputInternal(ref index);
				if (input != null) return input;
			}
		
			switch (index)
			{
				case 0: return Color;
				case 1: return Value;
				default: index -= 2; return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Color = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>>();
			Value = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
		}

		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Color,
			4 => Value,
			_ => throw new ArgumentOutOfRangeException()
		};

		public static ColorXAddGreen __New()
		{
			return new ColorXAddGreen();
		}
	}
}
