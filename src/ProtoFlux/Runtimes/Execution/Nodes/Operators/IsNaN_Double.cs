/*
 * Editor-side node that yields a bool from one double input and pairs with the runtime node named
 * IsNaN_Double. The runtime instance is either created by Instantiate or attached by
 * AssociateInstanceInternal, then held in TypedNodeInstance until ClearInstance clears it. The
 * input follows the base class's inputs in numbering, and the four sync members have fixed
 * indices.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using System;
using System.Runtime.InteropServices;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	// FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Double
	[global::FrooxEngine.GroupingAttribute("Core.Operators.IsNaN")]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class IsNaN_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		// Reference to the double output that feeds this node. It is null until
		// InitializeSyncMembers runs.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Value;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Double);
		
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Double TypedNodeInstance
		{
			get;
			private set;
		}
		
		public override INode NodeInstance => TypedNodeInstance;
		
		// Throws when an instance already exists. A cast to an incompatible N returns null, but
		// the instance is still kept.
		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Double instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Double();
			TypedNodeInstance = instance;
			return instance as N;
		}
		
		protected override void AssociateInstanceInternal(INode node)
		{
			// Replaces the held instance. A node of another type throws and leaves the current one
			// unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Double typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.IsNaN_Double));
		}
		
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		
		public override int NodeInputCount => base.NodeInputCount + 1;
		
		// The cursor goes to the base first. If the base returns null, index 0 refers to Value.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef baseInput = base.GetInputInternal(ref index);
			if (baseInput is not null)
			{
				return baseInput;
			}
			if (index == 0)
			{
				return Value;
			}
			// Accounts for this class's one input, so an index of 1 here becomes 0 and null is
			// returned.
			index -= 1;
			return null;
		}
		
		public override bool? OverrideOverviewMode => true;
		
		public override string NodeName => "Is NaN";
		// Summary:
		//     Initializes members of the proto flux node
		protected override void InitializeSyncMembers()
		{
			// The base initializes first. Value is created here before GetSyncMember can return it
			// at index 3.
			base.InitializeSyncMembers();
			Value = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
		}
		
		// Order is persistent, updateOrder, EnabledField, Value. Indices outside 0 to 3 throw.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
		
		// Creates a new object and leaves TypedNodeInstance as it is.
		public static Nodes.Operators.IsNaN_Double __New()
		{
			return new Nodes.Operators.IsNaN_Double();
		}
	}
}
