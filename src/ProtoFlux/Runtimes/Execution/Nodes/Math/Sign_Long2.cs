/*
 * Adapts the runtime Sign node for long2 vectors into a syncable graph node with one reference
 * input, N, to a long2 output. A single runtime instance is tracked, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Input lookup defers to the base before
 * reaching N. Sync-member indices 0 to 3 mirror the order in which members are created.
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
	public class Sign_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long2>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.long2> > N;
		public override Type NodeType {
			get {
				return typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long2 );
			}
		}
		// Hides the base property with the exact runtime type. It is null until Instantiate or
		// AssociateInstanceInternal sets it, and again after ClearInstance. NodeInstance returns
		// it.
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long2 TypedNodeInstance { get; private set; }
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
			return ( this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long2() ) as N;
		}
		protected override void AssociateInstanceInternal( global::ProtoFlux.Core.INode node )
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long2 n) {
				this.TypedNodeInstance = n;
				return;
			}
			throw new ArgumentException( "Node instance is not of type " + typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long2 ) );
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
		// The base runs first, so persistent, updateOrder and EnabledField exist before N.
		// GetSyncMember numbers members in this same order, placing N at index 3.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.N = new SyncRef<INodeValueOutput<global::Elements.Core.long2> >();
		}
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
		// Static factory that returns a new, uninstantiated wrapper. The new modifier hides the
		// base member of the same name.
		public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long2 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long2();
		}
	}
}
