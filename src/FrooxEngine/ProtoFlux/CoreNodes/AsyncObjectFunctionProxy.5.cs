/*
 * Wraps ProtoFlux runtime nodes that call an asynchronous delegate returning Task<TResult> in
 * data-model components, one wrapper per delegate signature with seven or eight arguments. Each
 * wrapper owns at most one typed runtime node, which Instantiate creates or
 * AssociateInstanceInternal attaches, and ClearInstance releases before another can be created.
 * The wrapper exposes its argument inputs and its single result output as sync members.
 * Index-based lookups first ask the base class for its own slots and then map the leftover index
 * onto this class's arguments. An argument whose type parameter is constrained to unmanaged is
 * wired from a value output, and every other argument from an object output.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wrapper for a seven-argument async function whose first argument is an unmanaged value type;
    /// the other six arguments and the result travel as object outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Object)]
    public class AsyncObjectFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>>
        where T0 : unmanaged
	{
        /// <summary>
        /// Reports the runtime node type, which is the same-named generic class in the global
        /// FrooxEngine.ProtoFlux.CoreNodes namespace, not this wrapper's own type; the global::
        /// prefix is what keeps the two apart.
        /// </summary>
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult>);
        
        /// <summary>
        /// Holds the runtime node paired with this wrapper. It is null until Instantiate or
        /// AssociateInstanceInternal runs and again after ClearInstance, and only members of this
        /// class can set it.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult> TypedNodeInstance {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Creates the runtime node once and remembers it; a second call while an instance is held
        /// throws InvalidOperationException. The result is cast with as, so an N the node type
        /// cannot be converted to yields null even though the instance is still stored.
        /// </summary>
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var typedResult = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult>();
            TypedNodeInstance = typedResult;
            return typedResult as N;
        }
        /// <summary>
        /// Adopts an existing runtime node instead of creating one. Anything that is not exactly
        /// this closed generic node type raises ArgumentException naming the expected type, and so
        /// does null, since the is test fails on null.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult> typedNode)
                TypedNodeInstance = typedNode;
            else
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult>)?.ToString());
        }

        /// <summary>
        /// Drops the reference without touching the node itself, which lets Instantiate succeed
        /// again afterwards.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
		
		/// <summary>
		/// Adds seven inputs and one output to whatever the base class declares; these counts must
		/// stay equal to the number of cases handled in GetInputInternal and GetOutputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Arg0 takes a value output because T0 is constrained to unmanaged; Arg1 to Arg6 take
		/// object outputs.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		/// <summary>
		/// Output that carries the TResult of the called function.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		
		/// <summary>
		/// Resolves an input by a flat index shared with the base class. The base gets the index by
		/// reference; when it returns null, the remaining index is treated as local to this class,
		/// so local 0 to 6 map to Arg0 to Arg6.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				// Past the seven arguments, seven is subtracted so the caller sees an index
				// relative to the slots after this class; for example, a local index of 9 leaves 2
				// and returns null.
				default: 
					index -= 7; 
					return null;
			}
		}

		/// <summary>
		/// Same scheme for outputs, with Result as the only local slot at 0; any other local index
		/// is reduced by one and null is returned.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0: return Result;
				default: 
					index -= 1; 
					return null;
			}
		}
        
        public override string NodeName => "Async Function Proxy";

        /// <summary>
        /// Base members are created first, then one reference per argument and the result output;
        /// until this runs, these fields are null.
        /// </summary>
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Maps a fixed member index to a sync member: 0 to 4 are the inherited persistent,
        /// updateOrder, EnabledField, Next and Method, 5 to 11 are Arg0 to Arg6, and 12 is Result.
        /// Indices outside 0 to 12 throw ArgumentOutOfRangeException, and reordering cases changes
        /// what each index refers to.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Result;
				default: throw new System.ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Static factory returning a new wrapper, not a runtime node; the wrapper's instance stays
        /// empty until Instantiate or AssociateInstanceInternal is called.
        /// </summary>
        public static AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult> __New() { return new AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,TResult>(); }
    }
    
    /// <summary>
    /// Wrapper for an eight-argument async function where T1 and T7 are unmanaged and so are fed
    /// from value outputs, while T0 and T2 to T6 use object outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Object)]
    public class AsyncObjectFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>>
        where T1 : unmanaged
        where T7 : unmanaged
	{
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var typedResult = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
            TypedNodeInstance = typedResult;
            return typedResult as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNode)
                TypedNodeInstance = typedNode;
            else
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
		
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		/// <summary>
		/// Value output here because T1 carries the unmanaged constraint; the choice of value
		/// versus object input follows the constraints on the class exactly.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		/// <summary>
		/// Second value-typed argument, matching the unmanaged constraint on T7.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		
		/// <summary>
		/// With eight arguments, local indices 0 to 7 select Arg0 to Arg7; for example, a local
		/// index of 7 returns Arg7, and 8 falls through to the default.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default: 
					// Subtracting eight keeps the leftover index aligned with NodeInputCount,
					// which adds eight for this class.
					index -= 8; 
					return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0: return Result;
				default: 
					index -= 1; 
					return null;
			}
		}
        
        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// The extra argument shifts Result to index 13, so this wrapper has fourteen sync member
        /// slots, 0 to 13, against thirteen in the seven-argument wrappers.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Arg7;
				case 13: return Result;
				default: throw new System.ArgumentOutOfRangeException();
            }
        }
        public static AsyncObjectFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New() { return new AsyncObjectFunctionProxy_007D<T0,T1,T2,T3,T4,T5,T6,T7,TResult>(); }
    }
    
    /// <summary>
    /// Shares its name with the seven-argument wrapper above but takes nine type parameters, which
    /// C# treats as a separate type; here T0 and T7 are the unmanaged arguments wired from value
    /// outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.Object)]
    public class AsyncObjectFunctionProxy_007E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>>
        where T0 : unmanaged
        where T7 : unmanaged
	{
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Same one-shot rule as the other wrappers: throws while TypedNodeInstance is set,
        /// otherwise builds the eight-argument runtime node and stores it before returning it.
        /// </summary>
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var typedResult = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
            TypedNodeInstance = typedResult;
            return typedResult as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNode)
                TypedNodeInstance = typedNode;
            else
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
		
		/// <summary>
		/// Eight inputs, Arg0 to Arg7, plus the one Result output, on top of the base counts.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		
		/// <summary>
		/// Local index 0 returns the value-output reference Arg0, 1 to 6 the object-output
		/// references, and 7 the value-output Arg7; anything higher is reduced by eight.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default: 
					index -= 8; 
					return null;
			}
		}

		/// <summary>
		/// Only local index 0 resolves here, to Result; for example, a local index of 2 leaves 1
		/// and returns null.
		/// </summary>
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0: return Result;
				default: 
					index -= 1; 
					return null;
			}
		}
        
        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Same layout as the other eight-argument wrapper: five inherited members, then Arg0 to
        /// Arg7 at 5 to 12, then Result at 13.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Arg7;
				case 13: return Result;
				default: throw new System.ArgumentOutOfRangeException();
            }
        }
        public static AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New() { return new AsyncObjectFunctionProxy_007E<T0,T1,T2,T3,T4,T5,T6,T7,TResult>(); }
    }
    
    /// <summary>
    /// Wrapper for a seven-argument async function with no unmanaged constraints, so all seven
    /// arguments come from object outputs; unlike the other three classes it carries no
    /// GenericTypes attribute.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectFunctionProxy_007F<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0,T1,T2,T3,T4,T5,T6,System.Threading.Tasks.Task<TResult>>>
	{
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult>);
        
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult> TypedNodeInstance {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        /// <summary>
        /// Throws if a node is already held; otherwise creates the object-argument runtime node,
        /// stores it and returns it cast to N, which gives null if N does not fit.
        /// </summary>
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            var typedResult = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult>();
            TypedNodeInstance = typedResult;
            return typedResult as N;
        }
        /// <summary>
        /// Accepts only this exact closed node type; a mismatch or a null node throws
        /// ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult> typedNode)
                TypedNodeInstance = typedNode;
            else
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
		
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;

		/// <summary>
		/// Every argument here is an object-output reference, matching the unconstrained type
		/// parameters.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
		public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			var baseResult = base.GetInputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				// Seven is subtracted here, in step with NodeInputCount adding seven.
				default: 
					index -= 7; 
					return null;
			}
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null)
				return baseResult;
			switch (index)
			{
				case 0: return Result;
				default: 
					index -= 1; 
					return null;
			}
		}
        
        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        /// <summary>
        /// Index 12 is Result; with no eighth argument the table ends one slot earlier than in the
        /// eight-argument wrappers, so 13 throws.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				case 12: return Result;
				default: throw new System.ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Returns a fresh wrapper with no runtime node attached.
        /// </summary>
        public static AsyncObjectFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult> __New() { return new AsyncObjectFunctionProxy_007F<T0,T1,T2,T3,T4,T5,T6,TResult>(); }
    }
}
