/*
 * Binds five generic async-method proxy node classes to their runtime node types of the same name.
 * There is one class for each mix of argument kinds and count: seven or eight arguments. Each
 * class keeps one synchronized reference per argument of a Task-returning delegate. A type
 * parameter constrained to unmanaged gets a value output; every other type parameter gets an
 * object output. Instantiate creates a runtime node, or AssociateInstanceInternal attaches one,
 * and it stays in TypedNodeInstance until ClearInstance. GetInputInternal lets the base class
 * resolve an index first, while GetSyncMember numbers the five inherited members 0 to 4 and the
 * arguments from 5.
 */
#pragma warning disable CS0169
#pragma warning disable CS1591
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy over an eight-argument delegate returning Task. T0 to T3 and T7 are constrained to
	/// unmanaged and wired as value outputs, and T4 to T6 as object outputs. The delegate given to
	/// the base uses the same eight parameters in the same order as Arg0 to Arg7.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T1 : unmanaged where T0 : unmanaged where T3 : unmanaged where T7 : unmanaged
	{
		// Each ArgN field references the output that feeds the Nth delegate parameter. Its output
		// kind follows the unmanaged constraint on the matching type parameter, so a changed
		// constraint needs this field type and its creation in InitializeSyncMembers changed
		// together.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		// Arg4 to Arg6 are object outputs because T4 to T6 carry no unmanaged constraint.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		// Names the runtime node class in the FrooxEngine.ProtoFlux.CoreNodes namespace, which is
		// a different class from this one despite the shared name.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7>);
		// Holds the runtime node bound to this proxy. Null means none is bound, which is the state
		// Instantiate requires and ClearInstance restores.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		// Same object as TypedNodeInstance seen through the untyped node interface, so it is null
		// whenever TypedNodeInstance is.
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Records the new node before returning, so a second call without ClearInstance in between
		// throws. The result is cast with as, so if N is a type the node does not convert to, the
		// caller gets null while the node stays recorded.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		// Binds an existing runtime node instead of creating one. Unlike Instantiate it does not
		// check for a node already bound and simply replaces it. Null or a node of any other type
		// fails the pattern test and raises ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}
		// Drops only the reference, so Instantiate or AssociateInstanceInternal can bind a node
		// again; the node object itself is left as it is.
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Adds the eight argument inputs after those the base counts. This must stay equal to the
		// number of cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;
		// The base call gets the first chance at the index and receives it by ref. The switch
		// treats 0 as Arg0, so it relies on the base having taken its own inputs off index, the
		// same way this method does below.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
			}
			switch (index)
			{
				case 0:
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				case 6:
					return this.Arg6;
				case 7:
					return this.Arg7;
			}
			// Past Arg7, the eight arguments are subtracted and null is returned, leaving index
			// counted from the first input after this class's own. For example, 10 at the switch
			// leaves 2.
			index -= 8;
			return null;
		}
		// Display name shared by every proxy in this file, so it does not tell the variants apart.
		public override string NodeName => "Async Method Proxy";
		// Empty; the argument references are created in InitializeSyncMembers.
		public AsyncMethodProxy_0070()
		{
		}
		// Creates the base members first, then one empty reference per argument in Arg0 to Arg7
		// order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		// Indices 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method,
		// and 5 to 12 are Arg0 to Arg7, so an argument's index is its number plus 5. An index of
		// 13 or more, or a negative one, throws ArgumentOutOfRangeException. Reordering the cases
		// shifts every index after the change.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.Next;
				case 4:
					return this.Method;
				case 5:
					return this.Arg0;
				case 6:
					return this.Arg1;
				case 7:
					return this.Arg2;
				case 8:
					return this.Arg3;
				case 9:
					return this.Arg4;
				case 10:
					return this.Arg5;
				case 11:
					return this.Arg6;
				case 12:
					return this.Arg7;
				default:
					throw new System.ArgumentOutOfRangeException();
			}
		}
		// Static factory returning a new proxy with no runtime node bound.
		public static AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Seven-argument variant: T0 is an object output, T1 to T3 are unmanaged value outputs, and T4
	/// to T6 are object outputs. It shares its name with the eight-argument class below and differs
	/// only in the number of type parameters.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T1 : unmanaged where T3 : unmanaged
	{
		// Arg0 is an object output here, unlike in AsyncMethodProxy_0070, because T0 has no
		// unmanaged constraint.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Points at the seven-parameter runtime node, not the eight-parameter one of the same
		// name.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Same single-creation rule as the other proxies: while a node is bound this throws
		// InvalidOperationException until ClearInstance runs.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		// Accepts only the seven-parameter runtime node. The eight-parameter node of the same name
		// fails the type test and raises ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Seven argument inputs follow the base inputs, one per case in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;
		// Same lookup order as the other proxies: base inputs first, then Arg0 to Arg6 at switch
		// indices 0 to 6.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
			}
			switch (index)
			{
				case 0:
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				case 6:
					return this.Arg6;
			}
			// Past Arg6, the seven arguments are subtracted before null is returned; index 9 at
			// the switch leaves 2.
			index -= 7;
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0071()
		{
		}
		// Arg0 is created as an object output reference and Arg1 to Arg3 as value output
		// references, matching the field types.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		}
		// Indices 5 to 11 map to Arg0 to Arg6. With one argument fewer than the eight-argument
		// classes, index 12 already throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.Next;
				case 4:
					return this.Method;
				case 5:
					return this.Arg0;
				case 6:
					return this.Arg1;
				case 7:
					return this.Arg2;
				case 8:
					return this.Arg3;
				case 9:
					return this.Arg4;
				case 10:
					return this.Arg5;
				case 11:
					return this.Arg6;
				default:
					throw new System.ArgumentOutOfRangeException();
			}
		}
		// Static factory for an unbound seven-argument proxy.
		public static AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
	/// <summary>
	/// Eight-argument form of AsyncMethodProxy_0071: the first seven arguments keep the same kinds,
	/// and T7 is added as an unmanaged value output.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T1 : unmanaged where T3 : unmanaged where T7 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Arg7 is a value output to match the unmanaged constraint on T7.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		// Names the eight-parameter runtime node, so binding and type checks below use all eight
		// type arguments.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws InvalidOperationException if a node is already bound; otherwise it creates,
		// records and returns the node cast to N.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		// The type test uses all eight type arguments, so the seven-parameter node of the same
		// name is rejected with ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Eight argument inputs follow the base inputs, matching the eight switch cases below.
		public override int NodeInputCount => base.NodeInputCount + 8;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
			}
			switch (index)
			{
				case 0:
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				case 6:
					return this.Arg6;
				case 7:
					return this.Arg7;
			}
			// An index of 8 at the switch becomes 0, the first input after Arg7, before null is
			// returned.
			index -= 8;
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0071()
		{
		}
		// Arg7 is created last, so the references follow declaration order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		// Same layout as AsyncMethodProxy_0070: index 5 is Arg0, 12 is Arg7, and 13 throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.Next;
				case 4:
					return this.Method;
				case 5:
					return this.Arg0;
				case 6:
					return this.Arg1;
				case 7:
					return this.Arg2;
				case 8:
					return this.Arg3;
				case 9:
					return this.Arg4;
				case 10:
					return this.Arg5;
				case 11:
					return this.Arg6;
				case 12:
					return this.Arg7;
				default:
					throw new System.ArgumentOutOfRangeException();
			}
		}
		// Static factory for an unbound eight-argument proxy.
		public static AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Seven-argument variant in which T0, T2 and T3 are unmanaged value outputs and T1, T4, T5 and
	/// T6 are object outputs.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T0 : unmanaged where T3 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		// Arg1 is the only object output among the first four arguments, matching T1's lack of an
		// unmanaged constraint.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Names the seven-parameter runtime node of this name.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws while a node is bound; otherwise it records the new node before returning it.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		// Rejects null and any node other than the seven-parameter one with ArgumentException, and
		// replaces a node already bound.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Seven argument inputs follow the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 7;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
			}
			switch (index)
			{
				case 0:
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				case 6:
					return this.Arg6;
			}
			// Past Arg6, seven is subtracted; index 7 at the switch leaves 0.
			index -= 7;
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0072()
		{
		}
		// Arg1 is created as an object output reference between value output references, matching
		// its field.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		}
		// Indices 5 to 11 are Arg0 to Arg6, so Arg1, the object output, sits at 6; index 12
		// throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.Next;
				case 4:
					return this.Method;
				case 5:
					return this.Arg0;
				case 6:
					return this.Arg1;
				case 7:
					return this.Arg2;
				case 8:
					return this.Arg3;
				case 9:
					return this.Arg4;
				case 10:
					return this.Arg5;
				case 11:
					return this.Arg6;
				default:
					throw new System.ArgumentOutOfRangeException();
			}
		}
		// Static factory for an unbound seven-argument proxy.
		public static AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
	/// <summary>
	/// Eight-argument form of AsyncMethodProxy_0072, adding T7 as an unmanaged value output after
	/// the same seven argument kinds.
	/// </summary>
	[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T2 : unmanaged where T7 : unmanaged where T3 : unmanaged
	{
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		// Value output because T7 is constrained to unmanaged.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Single-creation rule again: ClearInstance must run before another node can be created
		// here.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7>();
			this.TypedNodeInstance = node;
			return node as N;
		}
		// Only the eight-parameter runtime node passes; any other node, or null, raises
		// ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			{
				this.TypedNodeInstance = typedNode;
				return;
			}
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}
		// Eight argument inputs, one per switch case in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef syncRef)
			{
				return syncRef;
			}
			switch (index)
			{
				case 0:
					return this.Arg0;
				case 1:
					return this.Arg1;
				case 2:
					return this.Arg2;
				case 3:
					return this.Arg3;
				case 4:
					return this.Arg4;
				case 5:
					return this.Arg5;
				case 6:
					return this.Arg6;
				case 7:
					return this.Arg7;
			}
			// Eight is subtracted past Arg7; index 11 at the switch leaves 3.
			index -= 8;
			return null;
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0072()
		{
		}
		// Base members first, then Arg0 to Arg7 in declaration order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		// Index 12 is Arg7 and anything outside 0 to 12 throws, matching the other eight-argument
		// proxies.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
					return this.persistent;
				case 1:
					return this.updateOrder;
				case 2:
					return this.EnabledField;
				case 3:
					return this.Next;
				case 4:
					return this.Method;
				case 5:
					return this.Arg0;
				case 6:
					return this.Arg1;
				case 7:
					return this.Arg2;
				case 8:
					return this.Arg3;
				case 9:
					return this.Arg4;
				case 10:
					return this.Arg5;
				case 11:
					return this.Arg6;
				case 12:
					return this.Arg7;
				default:
					throw new System.ArgumentOutOfRangeException();
			}
		}
		// Static factory for an unbound eight-argument proxy.
		public static AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0072<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
