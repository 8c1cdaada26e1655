/*
 * Binds a runtime ProtoFlux method-proxy node with eight arguments to its data-model form.
 * Instantiate or AssociateInstanceInternal sets the single typed node that NodeInstance exposes,
 * and ClearInstance drops it so a new one can be made. The eight SyncRef fields reference other
 * nodes' outputs. GetInputInternal and GetSyncMember expose those fields by index, after the
 * members the base class already numbers.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for a method shaped like Action&lt;T0..T7&gt;, so each Arg field supplies one
	/// parameter. The unmanaged parameters T1, T4, T5 and T7 are wired to value outputs, and the
	/// other parameters to object outputs. Changing a constraint therefore also means changing the
	/// matching field type.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Value3)]
	[global::FrooxEngine.Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action <T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>);
		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance. NodeInstance returns the same object typed as INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		// Allows one runtime node per proxy; a second call throws until ClearInstance runs. The
		// node is stored before the cast, so if N is not compatible the caller gets null even
		// though TypedNodeInstance is already set.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only this exact generic node type is accepted. Any other node throws
			// ArgumentException and leaves the current instance as it was.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null!;
		}
		// Adds eight inputs to the base count. This number must match the cases handled in
		// GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are checked first, so index here is relative to this class's arguments
			// when the base returns null. For example, if index arrives as 3 after the base is
			// done, Arg3 is returned.
			var temp = base.GetInputInternal(ref index);
			if (temp != null)
			{
				return temp;
			}
			switch (index)
			{
				case 0: return this.Arg0;
				case 1: return this.Arg1;
				case 2: return this.Arg2;
				case 3: return this.Arg3;
				case 4: return this.Arg4;
				case 5: return this.Arg5;
				case 6: return this.Arg6;
				case 7: return this.Arg7;
				// Out-of-range indices are shifted past these eight arguments before returning
				// null. For example, 10 becomes 2, so any caller that continues the search sees
				// the remaining offset.
				default: index -= 8; return null;
			}
		}
		public override string NodeName => "Method Proxy";
		public SyncMethodProxy_004D()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The base members are created first, and then each argument gets a fresh, unlinked
			// SyncRef.
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		// Indices 0 to 4 are base members and 5 to 12 are Arg0 to Arg7, one for one. A negative
		// index or 13 and above throws ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => this.Next,
			4 => this.Method,
			5 => this.Arg0,
			6 => this.Arg1,
			7 => this.Arg2,
			8 => this.Arg3,
			9 => this.Arg4,
			10 => this.Arg5,
			11 => this.Arg6,
			12 => this.Arg7,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};

		/// <summary>
		/// Creates a new method proxy.
		/// </summary>
		public static SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>();
	}

}
