/*
 * Exposes the runtime Sin node for colorX values as a syncable graph node with one input
 * reference, N, to a colorX output. The wrapper owns at most one runtime instance. Instantiate
 * makes it, AssociateInstanceInternal adopts one, and ClearInstance forgets it. Input lookup
 * places N after the base inputs, and sync-member indices follow the creation order.
 */
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[GroupingAttribute( "Core.Math.Sin" )]
	[CategoryAttribute( new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" } )]
	public class Sin_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
	{
		// Reference to the upstream colorX output. It is served as local input 0 and as sync
		// member 3.
		public SyncRef<INodeValueOutput<global::Elements.Core.colorX> > N;
		public override Type NodeType {
			get {
				return typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_ColorX );
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_ColorX TypedNodeInstance { get; private set; }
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
			return ( this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_ColorX() ) as N;
		}
		// Binds an existing runtime node only if it is a Sin_ColorX. Otherwise it throws
		// ArgumentException without changing TypedNodeInstance.
		protected override void AssociateInstanceInternal( global::ProtoFlux.Core.INode node )
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_ColorX n) {
				this.TypedNodeInstance = n;
				return;
			}
			throw new ArgumentException( "Node instance is not of type " + typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_ColorX ) );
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
				return "Sin";
			}
		}
		#pragma warning disable CS0109
		// The base members are built before N, which is why GetSyncMember can place N at index 3.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.N = new SyncRef<INodeValueOutput<global::Elements.Core.colorX> >();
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
		// Returns a fresh wrapper with no runtime instance. The new modifier hides the base
		// factory.
		public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_ColorX __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_ColorX();
		}
	}
}
