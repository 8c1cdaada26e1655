/*
 * Exposes a runtime Sign node over int4 values as a syncable graph node with one input reference,
 * N, which points at an upstream int4 output. The wrapper holds at most one runtime instance.
 * Instantiate creates it, AssociateInstanceInternal binds an existing one, and ClearInstance drops
 * it. Inputs are listed after those of the base class. Sync members use fixed indices that follow
 * the creation order in InitializeSyncMembers.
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
	public class Sign_Int4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int4>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.int4> > N;
		public override Type NodeType {
			get {
				return typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int4 );
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance {
			get {
				return this.TypedNodeInstance;
			}
		}
		// Throws if an instance is already held, so ClearInstance must run first. The instance is
		// stored before the as cast, so an incompatible N returns null while TypedNodeInstance
		// stays set.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return ( this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int4() ) as N;
		}
		protected override void AssociateInstanceInternal( global::ProtoFlux.Core.INode node )
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int4 n) {
				this.TypedNodeInstance = n;
				return;
			}
			throw new ArgumentException( "Node instance is not of type " + typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int4 ) );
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
		// The base resolves the index first. If it returns null, the index it leaves is read as
		// local: 0 gives N, and any other value is lowered by one before null is returned, so 2
		// leaves as 1.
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
			this.N = new SyncRef<INodeValueOutput<global::Elements.Core.int4> >();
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
		public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int4 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Int4();
		}
	}
}
