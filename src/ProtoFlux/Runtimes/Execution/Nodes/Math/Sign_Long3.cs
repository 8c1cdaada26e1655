/*
 * Presents the runtime Sign node for long3 vectors as a graph node with one input reference, N, to
 * a long3 value output. One runtime instance at most is kept; creating a second one without
 * ClearInstance throws. Inputs from the base come before N. GetSyncMember hands out the base's
 * three members and then N by fixed index.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[GroupingAttribute( "Core.Math.Sign" )]
	[CategoryAttribute( new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" } )]
	public class Sign_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long3>
	{
		// Reference to the upstream long3 output. It is created in InitializeSyncMembers.
		public SyncRef<INodeValueOutput<global::Elements.Core.long3> > N;
		public override Type NodeType {
			get {
				return typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long3 );
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance {
			get {
				return this.TypedNodeInstance;
			}
		}
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return ( this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long3() ) as N;
		}
		protected override void AssociateInstanceInternal( global::ProtoFlux.Core.INode node )
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long3 n) {
				this.TypedNodeInstance = n;
				return;
			}
			throw new ArgumentException( "Node instance is not of type " + typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long3 ) );
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		public override int NodeInputCount {
			get {
				return base.NodeInputCount + 1;
			}
		}
		// Lets the base consume the index first. Only when the base returns null is the remaining
		// index read locally: 0 maps to N, and otherwise the index drops by one and null comes
		// back, so a remaining 1 leaves as 0.
		protected override ISyncRef GetInputInternal( ref int index )
		{
			var obj = base.GetInputInternal(ref index);
			if (obj != null) {
				return obj;
			}
			switch (index) {
				case 0: return this.N;
				default: index -= 1; break;
			}
			return null;
		}
		public override string NodeName {
			get {
				return "Sign";
			}
		}
		#pragma warning disable CS0109
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.N = new SyncRef<INodeValueOutput<global::Elements.Core.long3> >();
		}
		// Indices 0 to 2 are the base members and 3 is N, matching the creation order. Anything
		// outside 0 to 3 throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index) {
				case  0: return base.persistent;
				case  1: return base.updateOrder;
				case  2: return base.EnabledField;
				case  3: return this.N;
				default: throw new ArgumentOutOfRangeException();
			}
		}
		public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long3 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long3();
		}
	}
}
