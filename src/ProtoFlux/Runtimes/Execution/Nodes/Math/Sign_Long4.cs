/*
 * Turns the runtime Sign node for long4 vectors into a syncable graph node whose one input
 * reference, N, targets a long4 output. TypedNodeInstance carries the runtime node: it is set once
 * by Instantiate or by AssociateInstanceInternal and reset by ClearInstance. N is enumerated after
 * the base's inputs, and it is sync member 3 after the base's three members.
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
	public class Sign_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long4>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.long4> > N;
		public override Type NodeType {
			get {
				return typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long4 );
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance {
			get {
				return this.TypedNodeInstance;
			}
		}
		// A second call without ClearInstance throws InvalidOperationException. The new node is
		// stored before the as cast, so a requested type it cannot convert to yields null even
		// though the instance is kept.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return ( this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long4() ) as N;
		}
		protected override void AssociateInstanceInternal( global::ProtoFlux.Core.INode node )
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long4 n) {
				this.TypedNodeInstance = n;
				return;
			}
			throw new ArgumentException( "Node instance is not of type " + typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long4 ) );
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// The base count plus one for N. Keep it in step with GetInputInternal if inputs are
		// added.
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
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.N = new SyncRef<INodeValueOutput<global::Elements.Core.long4> >();
		}
		// Fixed order that mirrors InitializeSyncMembers. Any index other than 0 to 3 throws.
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
		public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long4 __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long4();
		}
	}
}
