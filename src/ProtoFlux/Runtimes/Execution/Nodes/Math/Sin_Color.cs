/*
 * Wraps the runtime Sin node for color values as a graph node with one input reference, N, to a
 * color output. It is marked with an upgrade-replacement attribute naming the Color and ColorX
 * types. Otherwise it matches the ColorX variant in shape: one runtime instance set by Instantiate
 * or AssociateInstanceInternal and cleared by ClearInstance, N listed after the base inputs, and
 * sync members at fixed indices 0 to 3.
 */
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	/// <summary>
	/// The attribute names the ColorManagement feature with 0, "Color" and "ColorX" as arguments.
	/// No other member of the class refers to it.
	/// </summary>
	[FeatureUpgradeReplacement( "ColorManagement", 0, "Color", "ColorX" )]
	[GroupingAttribute( "Core.Math.Sin" )]
	[CategoryAttribute( new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" } )]
	public class Sin_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
	{
		public SyncRef<INodeValueOutput<global::Elements.Core.color> > N;
		public override Type NodeType {
			get {
				return typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Color );
			}
		}
		public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Color TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance {
			get {
				return this.TypedNodeInstance;
			}
		}
		// Refuses a second instantiation until ClearInstance runs. The as cast happens after the
		// runtime node is stored, so an incompatible N returns null while the instance remains.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			return ( this.TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Color() ) as N;
		}
		protected override void AssociateInstanceInternal( global::ProtoFlux.Core.INode node )
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Color n) {
				this.TypedNodeInstance = n;
				return;
			}
			throw new ArgumentException( "Node instance is not of type " + typeof( global::ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Color ) );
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
		// The index is first offered to the base. If the base returns null, a remaining 0 selects
		// N, and any other value is decremented before null is returned.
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
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.N = new SyncRef<INodeValueOutput<global::Elements.Core.color> >();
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
		public static new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Color __New()
		{
			return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Sin_Color();
		}
	}
}
