/*
 * Binds a runtime node of the same type to synced engine data through exactly two single uint
 * output references, A and B, rather than a list. Instantiate builds the runtime node or
 * AssociateInstanceInternal attaches one; TypedNodeInstance holds it until ClearInstance.
 * InitializeSyncMembers creates A and B, so GetInputInternal and GetSyncMember return null for
 * them until it has run.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using SkyFrost.Base;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	[Grouping("Core.Operators.XNOR")]
	public class XNOR_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint>
	{
		// First operand reference; it may be left unset.
		public SyncRef<INodeValueOutput<uint>> A;

		// Second operand reference, at input index 1 after A.
		public SyncRef<INodeValueOutput<uint>> B;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				// ClearInstance must run before Instantiate can create a replacement.
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint xNOR_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint();
			TypedNodeInstance = xNOR_Uint;
			return xNOR_Uint as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint xNOR_Uint)
			{
				TypedNodeInstance = xNOR_Uint;
				return;
			}
			// Any other node type is refused so the typed instance always matches NodeType.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Two more than the base, one each for A and B.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base classes resolve their inputs first and shift index down by the number they own.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
					return A;
				case 1:
					return B;
				default:
					// Removes both of this class's slots; for example an index of 3 left by the
					// base becomes 1 and null is returned.
					index -= 2;
					return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "XNOR";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<uint>>();
			B = new SyncRef<INodeValueOutput<uint>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// A and B follow the three base members at 3 and 4; other indices throw.
			switch (index)
			{
				case 0:
					return persistent;
				case 1:
					return updateOrder;
				case 2:
					return EnabledField;
				case 3:
					return A;
				case 4:
					return B;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static XNOR_Uint __New()
		{
			// Makes the wrapper alone, with no runtime node until one is instantiated or
			// associated.
			return new XNOR_Uint();
		}
	}
}
