/*
 * Defines proxy components for asynchronous ProtoFlux function nodes whose delegate takes six to
 * eight arguments and returns a Task of TResult. Each proxy either creates its runtime node with
 * Instantiate or adopts one with AssociateInstanceInternal. It keeps that node in
 * TypedNodeInstance and drops it again in ClearInstance. Its Arg fields are synced references to
 * the outputs of other nodes that feed the call, and Result is the output other nodes read; input
 * and output lookups ask the base class first, then resolve what is left of the index against this
 * class's own members. Arguments of unmanaged type are wired through value outputs, all others
 * through object outputs.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for an eight-argument asynchronous function. Here T3, T6 and T7 are the unmanaged
	/// arguments and take value outputs; T0 to T2, T4, T5 and TResult go through object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		// The runtime node type this proxy stands for. It is the class of the same name in
		// global::FrooxEngine.ProtoFlux.CoreNodes, not this proxy in the enclosing namespace.
		public override System.Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
			}
		}

		// The runtime node owned by this proxy. Only Instantiate and AssociateInstanceInternal set
		// it, and ClearInstance resets it, so it is null whenever no node is attached.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		// Exposes the typed node through the untyped INode interface, so it is null while no node
		// is attached.
		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		// Arg0 to Arg7 each reference the output of another node that supplies one delegate
		// argument, in parameter order. Whether the reference holds a value output or an object
		// output follows the unmanaged constraint on that type parameter.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		// The one output this proxy adds; it carries the TResult produced by the asynchronous
		// call.
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Creates the runtime node once per attachment: a second call without ClearInstance in
		// between throws. The node is returned through an as cast, so if N is not a type the node
		// converts to, the caller gets null even though the node is still stored.
		public override N Instantiate<N>()
		{
			// Guard against replacing a node that is already attached through this path.
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			this.TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Adopts a node created elsewhere. Null, or a node of any other type, fails the as cast
		// and throws ArgumentException. Unlike Instantiate, this does not check for an attached
		// node, so a new one simply replaces it.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (typedNodeInstance == null)
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
			}
			this.TypedNodeInstance = typedNodeInstance;
		}

		// Detaches the node so that Instantiate may run again. The node object itself is not
		// touched here.
		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Adds the eight Arg references to the inputs the base class counts. This must equal the
		// number of cases in GetInputInternal, or positions past the base inputs would not line
		// up.
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 8;
			}
		}

		// One extra output, Result, on top of the base outputs.
		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}

		// The index is shared with the base lookup. If the base returns a member, that member
		// wins; otherwise the switch treats the index as counting from Arg0.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
				{
					return this.Arg0;
				}
				case 1:
				{
					return this.Arg1;
				}
				case 2:
				{
					return this.Arg2;
				}
				case 3:
				{
					return this.Arg3;
				}
				case 4:
				{
					return this.Arg4;
				}
				case 5:
				{
					return this.Arg5;
				}
				case 6:
				{
					return this.Arg6;
				}
				case 7:
				{
					return this.Arg7;
				}
				// On a miss, subtracts this class's eight inputs so that a caller continuing the
				// same chain sees the index relative to whatever follows. For example, a remaining
				// index of 10 leaves 2.
				default:
				{
					index -= 8;
					return null;
				}
			}
		}

		// Uses the same chained scheme with a single own output. Index 0 after the base lookup
		// yields Result; any other index is lowered by one, so 3 becomes 2, and null is returned.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return this.Result;
			}
			index--;
			return null;
		}

		// Display name shared by every proxy in this file, whatever its argument count.
		public override string NodeName
		{
			get
			{
				return "Async Function Proxy";
			}
		}

		// Calls the base first so the inherited members exist, then creates a fresh reference for
		// each argument and the Result output. These fields stay null until this runs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Maps positional indexes to synced members. Indexes 0 to 4 are the inherited persistent,
		// updateOrder, EnabledField, Next and Method, 5 to 12 are Arg0 to Arg7, and 13 is Result.
		// Inserting a member shifts every later index, and anything outside 0 to 13 throws
		// ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
				{
					return this.persistent;
				}
				case 1:
				{
					return this.updateOrder;
				}
				case 2:
				{
					return this.EnabledField;
				}
				case 3:
				{
					return this.Next;
				}
				case 4:
				{
					return this.Method;
				}
				case 5:
				{
					return this.Arg0;
				}
				case 6:
				{
					return this.Arg1;
				}
				case 7:
				{
					return this.Arg2;
				}
				case 8:
				{
					return this.Arg3;
				}
				case 9:
				{
					return this.Arg4;
				}
				case 10:
				{
					return this.Arg5;
				}
				case 11:
				{
					return this.Arg6;
				}
				case 12:
				{
					return this.Arg7;
				}
				case 13:
				{
					return this.Result;
				}
				default:
				{
					throw new System.ArgumentOutOfRangeException();
				}
			}
		}

		// Static factory that returns a new proxy through the parameterless constructor, with no
		// runtime node attached.
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}


	/// <summary>
	/// Proxy for a six-argument asynchronous function in which T0 to T2 are the unmanaged arguments
	/// on value outputs and T3 to T5 use object outputs. It shares its name with the next two
	/// classes; C# tells them apart only by their count of type parameters.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
	{
		// Resolves to the runtime node class with the same seven type parameters in
		// global::FrooxEngine.ProtoFlux.CoreNodes.
		public override System.Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>);
			}
		}

		// Set only by Instantiate and AssociateInstanceInternal and cleared by ClearInstance; null
		// means no runtime node is attached.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		// Arg0 to Arg5 reference the upstream outputs for the six arguments, in delegate parameter
		// order.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Throws if a node is already attached. Otherwise it stores the new node and returns it
		// cast to N, which is null when N does not fit.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>();
			this.TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// A null node or one of a different generic shape throws ArgumentException; an existing
		// node is overwritten without a check.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>;
			if (typedNodeInstance == null)
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
			}
			this.TypedNodeInstance = typedNodeInstance;
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Six argument inputs follow the base inputs, matching the six cases in GetInputInternal.
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 6;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}

		// After the base lookup misses, index 0 here means Arg0 and 5 means Arg5.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
				{
					return this.Arg0;
				}
				case 1:
				{
					return this.Arg1;
				}
				case 2:
				{
					return this.Arg2;
				}
				case 3:
				{
					return this.Arg3;
				}
				case 4:
				{
					return this.Arg4;
				}
				case 5:
				{
					return this.Arg5;
				}
				// Removes this class's six inputs from the index for the next lookup in the chain;
				// a remaining index of 9 becomes 3.
				default:
				{
					index -= 6;
					return null;
				}
			}
		}

		// Result is this class's only output, found at index 0 once the base outputs are passed;
		// on a miss the index drops by one.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return this.Result;
			}
			index--;
			return null;
		}

		public override string NodeName
		{
			get
			{
				return "Async Function Proxy";
			}
		}

		// Base members are created first, then the six argument references and the Result output.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Indexes 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5, and 11 is Result;
		// any other index throws ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
				{
					return this.persistent;
				}
				case 1:
				{
					return this.updateOrder;
				}
				case 2:
				{
					return this.EnabledField;
				}
				case 3:
				{
					return this.Next;
				}
				case 4:
				{
					return this.Method;
				}
				case 5:
				{
					return this.Arg0;
				}
				case 6:
				{
					return this.Arg1;
				}
				case 7:
				{
					return this.Arg2;
				}
				case 8:
				{
					return this.Arg3;
				}
				case 9:
				{
					return this.Arg4;
				}
				case 10:
				{
					return this.Arg5;
				}
				case 11:
				{
					return this.Result;
				}
				default:
				{
					throw new System.ArgumentOutOfRangeException();
				}
			}
		}

		// Returns a fresh proxy with no runtime node attached.
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}


	/// <summary>
	/// Proxy for a seven-argument asynchronous function. T0 to T2 and T6 are unmanaged and take
	/// value outputs, while T3 to T5 take object outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged
	{
		// Resolves to the runtime node class with the same eight type parameters.
		public override System.Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>);
			}
		}

		// Null until Instantiate or AssociateInstanceInternal runs, and null again after
		// ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		// Arg0 to Arg6 reference the upstream outputs for the seven arguments; only Arg3 to Arg5
		// hold object outputs.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Refuses a second instantiation while a node is attached. The cast to N yields null if N
		// does not match, although the node is kept.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>();
			this.TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Rejects null or mismatched nodes with ArgumentException and replaces any node already
		// attached.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>;
			if (typedNodeInstance == null)
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
			}
			this.TypedNodeInstance = typedNodeInstance;
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Seven argument inputs follow the base inputs, one per case in GetInputInternal.
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 7;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}

		// The switch runs only when the base found nothing, with the index already relative to
		// Arg0.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
				{
					return this.Arg0;
				}
				case 1:
				{
					return this.Arg1;
				}
				case 2:
				{
					return this.Arg2;
				}
				case 3:
				{
					return this.Arg3;
				}
				case 4:
				{
					return this.Arg4;
				}
				case 5:
				{
					return this.Arg5;
				}
				case 6:
				{
					return this.Arg6;
				}
				// Subtracts the seven own inputs on a miss; an index of 7, one past Arg6, becomes
				// 0 for the next lookup.
				default:
				{
					index -= 7;
					return null;
				}
			}
		}

		// Index 0 after the base outputs is Result; larger indexes are lowered by one and null is
		// returned.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return this.Result;
			}
			index--;
			return null;
		}

		public override string NodeName
		{
			get
			{
				return "Async Function Proxy";
			}
		}

		// Creates the base members first, then Arg0 to Arg6 and the Result output.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Indexes 0 to 4 are the inherited members, 5 to 11 are Arg0 to Arg6, and 12 is Result.
		// Adding an argument would move Result to a higher index.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
				{
					return this.persistent;
				}
				case 1:
				{
					return this.updateOrder;
				}
				case 2:
				{
					return this.EnabledField;
				}
				case 3:
				{
					return this.Next;
				}
				case 4:
				{
					return this.Method;
				}
				case 5:
				{
					return this.Arg0;
				}
				case 6:
				{
					return this.Arg1;
				}
				case 7:
				{
					return this.Arg2;
				}
				case 8:
				{
					return this.Arg3;
				}
				case 9:
				{
					return this.Arg4;
				}
				case 10:
				{
					return this.Arg5;
				}
				case 11:
				{
					return this.Arg6;
				}
				case 12:
				{
					return this.Result;
				}
				default:
				{
					throw new System.ArgumentOutOfRangeException();
				}
			}
		}

		// Returns a fresh proxy with no runtime node attached.
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}


	/// <summary>
	/// Proxy for an eight-argument asynchronous function with unmanaged T0 to T2, T6 and T7 on
	/// value outputs and T3 to T5 on object outputs. It differs from the first class, which also
	/// has eight arguments, in which positions are unmanaged.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Object)]
	public class AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		// Resolves to the runtime node class with the same nine type parameters.
		public override System.Type NodeType
		{
			get
			{
				return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
			}
		}

		// Holds the attached runtime node, or null when none is attached.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance
		{
			get
			{
				return this.TypedNodeInstance;
			}
		}

		// Arg0 to Arg7 reference the upstream outputs for the eight arguments in parameter order.
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

		// Instantiates at most once per attachment and returns the node cast to N, which is null
		// if N is not compatible.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			this.TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// A null node or a node of another type throws ArgumentException; a matching node replaces
		// any current one.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			if (typedNodeInstance == null)
			{
				throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
			}
			this.TypedNodeInstance = typedNodeInstance;
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Eight argument inputs are added after the base inputs; this must match the eight cases
		// below.
		public override int NodeInputCount
		{
			get
			{
				return base.NodeInputCount + 8;
			}
		}

		public override int NodeOutputCount
		{
			get
			{
				return base.NodeOutputCount + 1;
			}
		}

		// Consults the base first, then maps indexes 0 to 7 to Arg0 to Arg7.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
				{
					return this.Arg0;
				}
				case 1:
				{
					return this.Arg1;
				}
				case 2:
				{
					return this.Arg2;
				}
				case 3:
				{
					return this.Arg3;
				}
				case 4:
				{
					return this.Arg4;
				}
				case 5:
				{
					return this.Arg5;
				}
				case 6:
				{
					return this.Arg6;
				}
				case 7:
				{
					return this.Arg7;
				}
				// On a miss, removes the eight own inputs from the index; an index of 8 becomes 0
				// for the next lookup.
				default:
				{
					index -= 8;
					return null;
				}
			}
		}

		// Result sits at index 0 after the base outputs; any other index is reduced by one before
		// null is returned.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return this.Result;
			}
			index--;
			return null;
		}

		public override string NodeName
		{
			get
			{
				return "Async Function Proxy";
			}
		}

		// Base members first, then the eight argument references and the Result output, which stay
		// null until this runs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
		}

		// Indexes 0 to 4 are the inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result;
		// any other index throws ArgumentOutOfRangeException.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
				{
					return this.persistent;
				}
				case 1:
				{
					return this.updateOrder;
				}
				case 2:
				{
					return this.EnabledField;
				}
				case 3:
				{
					return this.Next;
				}
				case 4:
				{
					return this.Method;
				}
				case 5:
				{
					return this.Arg0;
				}
				case 6:
				{
					return this.Arg1;
				}
				case 7:
				{
					return this.Arg2;
				}
				case 8:
				{
					return this.Arg3;
				}
				case 9:
				{
					return this.Arg4;
				}
				case 10:
				{
					return this.Arg5;
				}
				case 11:
				{
					return this.Arg6;
				}
				case 12:
				{
					return this.Arg7;
				}
				case 13:
				{
					return this.Result;
				}
				default:
				{
					throw new System.ArgumentOutOfRangeException();
				}
			}
		}

		// Returns a fresh proxy through the parameterless constructor, with no runtime node
		// attached.
		public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0038<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
