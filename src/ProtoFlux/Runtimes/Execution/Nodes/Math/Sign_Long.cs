/*
 * Wraps the runtime Sign node for long values as a graph node whose single input, N, refers to an
 * upstream long output. The runtime node lives in TypedNodeInstance, which NodeInstance exposes.
 * That node is either created once through Instantiate or bound through AssociateInstanceInternal,
 * and it is released through ClearInstance. Input and sync-member lookups place N after the
 * members the base class provides.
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
	public class Sign_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long>
	{
		// Created in InitializeSyncMembers. It is served both as local input 0 and as sync member
		// 3.
		public SyncRef<INodeValueOutput<long> > N;
		public override Type NodeType {
			get {
				return typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long );
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long TypedNodeInstance { get; private set; }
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
			return ( this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long() ) as N;
		}
		// Accepts only a runtime Sign_Long node. Any other node type throws ArgumentException and
		// leaves the current instance unchanged.
		protected override void AssociateInstanceInternal( global::ProtoFlux.Core.INode node )
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long n) {
				this.TypedNodeInstance = n;
				return;
			}
			throw new ArgumentException( "Node instance is not of type " + typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long ) );
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Adds one to the base count for N. This must agree with GetInputInternal, which serves N
		// as the only local input.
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
			this.N = new SyncRef<INodeValueOutput<long> >();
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
		public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sign_Long();
		}
	}
}
