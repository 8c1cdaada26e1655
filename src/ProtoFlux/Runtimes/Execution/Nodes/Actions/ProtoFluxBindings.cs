/*
 * Binds ProtoFlux execution nodes that fire an impulse when a watched input changes to the
 * FrooxEngine data model, with one wrapper class per runtime node type. Each wrapper holds SyncRef
 * fields for its slots: one points at another node's output (the watched input) and one at the
 * operation to run (the impulse). It reports how many of each it adds on top of its base class,
 * and it resolves a flat index to one of those references after letting the base class take its
 * share. The concrete wrappers also own the runtime node object: Instantiate creates it once,
 * AssociateInstanceInternal adopts an existing one of a matching type, and ClearInstance drops it
 * so a new one can be made. GetSyncMember exposes a fixed five-slot layout with inherited members
 * first, then the input, then the impulse.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions {
    /// <summary>
    /// Abstract wrapper for a change-firing node that runs through a proxy of type P. P must be a
    /// ProtoFluxEngineProxy that also implements ILastValueProxy&lt;T&gt; and has a public
    /// parameterless constructor, which the new() constraint lets generic code rely on. Unlike the
    /// concrete classes further down, this class declares no Instantiate, NodeInstance or
    /// GetSyncMember, so those come from its base or from subclasses.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public abstract class FireOnChange<T, P> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, P>, global::FrooxEngine.ProtoFlux.IMappableNode, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IProtoFluxNode<IMappableNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode> where P : ProtoFluxEngineProxy, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.ILastValueProxy<T>, new() {
        /// <summary>
        /// Link to another node's output that yields a User. It is this class's single input slot,
        /// served at local index 0 by GetInputInternal.
        /// </summary>
        public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> OnlyForUser;
        
        /// <summary>
        /// Operation to run when the node fires. It is this class's single impulse slot, served at
        /// local index 0 by GetImpulseInternal. The field is named OnChanged here, while the local
        /// variants below use OnChange.
        /// </summary>
        public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnChanged;
        
        /// <summary>
        /// Names the runtime ProtoFlux class with the same type arguments, so T and P carry
        /// straight through from wrapper to runtime type.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnChange<T,P>);
            }
        }
        
        /// <summary>
        /// Adds exactly one input, OnlyForUser, to the base count. This must agree with
        /// GetInputInternal, which serves exactly one local slot; if a field is added to one, the
        /// other must change too.
        /// </summary>
        public override int NodeInputCount {
            get {
                return (base.NodeInputCount + 1);
            }
        }
        
        /// <summary>
        /// Adds exactly one impulse, OnChanged, to the base count, matching the single local slot
        /// in GetImpulseInternal.
        /// </summary>
        public override int NodeImpulseCount {
            get {
                return (base.NodeImpulseCount + 1);
            }
        }
        
        /// <summary>
        /// Resolves a flat input index across the class chain. The base is asked first; when it
        /// does not own the index, it hands back an index reduced past its own slots, in the same
        /// way this method does below. For example, if the base owns two inputs, flat index 2
        /// arrives here as 0 and returns OnlyForUser. Flat index 3 arrives as 1, is lowered to 0,
        /// and null is returned so a further override can claim it.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
            if ((syncRef != null)) {
                return syncRef;
            }
            if ((index == 0)) {
                return this.OnlyForUser;
            }
            // The index lies beyond this level. Step past this class's one slot so the next level
            // sees an index relative to itself, and return null to signal that nothing was found
            // here.
            index = (index - 1);
            return null;
        }
        
        /// <summary>
        /// Same chained lookup as for inputs, applied to impulses. Local index 0 is OnChanged, and
        /// anything higher is reduced by one and passed on as not found.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index) {
            global::FrooxEngine.ISyncRef syncRef = base.GetImpulseInternal(ref index);
            if ((syncRef != null)) {
                return syncRef;
            }
            if ((index == 0)) {
                return this.OnChanged;
            }
            index = (index - 1);
            return null;
        }
        
        /// <summary>
        /// Display name with spaces, unlike the unspaced names returned by the local variants in
        /// this file.
        /// </summary>
        public override string NodeName {
            get {
                return "Fire On Change";
            }
        }
        
        /// <summary>
        /// Protected because the class is abstract. Fields are created in InitializeSyncMembers,
        /// not in the constructor.
        /// </summary>
        protected FireOnChange() {
        }
        
        /// <summary>
        /// Calls base first so inherited members exist before this class adds its own, then creates
        /// a fresh SyncRef for each of its two fields. An override that skips the base call, or
        /// this method's own assignments, would leave these fields null.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            this.OnlyForUser = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
            this.OnChanged = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
        }
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions {
    /// <summary>
    /// Abstract base shared by the local true and false nodes. It describes one boolean input,
    /// Condition, and one impulse, OnChange. No firing logic is in this class; it only declares and
    /// resolves the node's slots, and its subclasses differ only in which runtime node type they
    /// create and report.
    /// </summary>
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public abstract class FireOnLocalBool<C> : VoidNode<FrooxEngineContext>, global::FrooxEngine.ProtoFlux.IMappableNode, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IProtoFluxNode<IMappableNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode> where C : FrooxEngineContext {
        /// <summary>
        /// Link to another node's bool output, which is the watched condition. It is the single
        /// input slot, at local index 0.
        /// </summary>
        public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Condition;
        
        /// <summary>
        /// Operation to run when the node fires. It is the single impulse slot, at local index 0.
        /// </summary>
        public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnChange;
        
        /// <summary>
        /// Reports the runtime FireOnLocalBool closed over C. The concrete true and false
        /// subclasses override this with their own runtime types.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalBool<C>);
            }
        }
        
        /// <summary>
        /// One input added over the base: Condition.
        /// </summary>
        public override int NodeInputCount {
            get {
                return (base.NodeInputCount + 1);
            }
        }
        
        /// <summary>
        /// One impulse added over the base: OnChange.
        /// </summary>
        public override int NodeImpulseCount {
            get {
                return (base.NodeImpulseCount + 1);
            }
        }
        
        /// <summary>
        /// Chained lookup as in FireOnChange. The base consumes its indices first, then local index
        /// 0 maps to Condition. With a base owning no inputs, flat index 0 returns Condition, and
        /// flat index 1 becomes 0 and yields null.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
            if ((syncRef != null)) {
                return syncRef;
            }
            if ((index == 0)) {
                return this.Condition;
            }
            // Skip this level's one input so that any further override sees a relative index.
            index = (index - 1);
            return null;
        }
        
        /// <summary>
        /// Impulse lookup with the same shape. Once the base has passed on the index, local index 0
        /// returns OnChange.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index) {
            global::FrooxEngine.ISyncRef syncRef = base.GetImpulseInternal(ref index);
            if ((syncRef != null)) {
                return syncRef;
            }
            if ((index == 0)) {
                return this.OnChange;
            }
            index = (index - 1);
            return null;
        }
        
        /// <summary>
        /// Only subclasses construct this. Slot fields are set up in InitializeSyncMembers.
        /// </summary>
        protected FireOnLocalBool() {
        }
        
        /// <summary>
        /// Base members come first, then both references are created. Subclasses below call this
        /// through their own override and add nothing to it.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            this.Condition = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
            this.OnChange = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
        }
    }
    
    /// <summary>
    /// Concrete wrapper with the context fixed to FrooxEngineContext. It inherits Condition and
    /// OnChange from FireOnLocalBool by way of FireOnLocalFalse&lt;C&gt;, and adds instance
    /// handling for the non-generic runtime FireOnLocalFalse.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Action.FireOnLocalFalse")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public class FireOnLocalFalse : FireOnLocalFalse<FrooxEngineContext> {
        
        /// <summary>
        /// Reports the non-generic runtime type, replacing the generic type that the parent would
        /// report.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse);
            }
        }
        
        /// <summary>
        /// The runtime node this wrapper owns. It is null before Instantiate and after
        /// ClearInstance. The setter is private, so only the methods of this class change it.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse TypedNodeInstance {
            get; private set;
        }
        
        /// <summary>
        /// Untyped view of the TypedNodeInstance declared in this class, not the one declared by
        /// the generic parent.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance {
            get {
                return TypedNodeInstance;
            }
        }
        
        /// <summary>
        /// Creates the runtime node at most once per wrapper. A second call without ClearInstance
        /// in between throws InvalidOperationException. The node is stored before it is returned.
        /// Because the return uses an as cast, asking for an N the node cannot be viewed as gives
        /// null while the node stays stored.
        /// </summary>
        public override N Instantiate<N>() {
            if ((this.TypedNodeInstance != null)) {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse();
            this.TypedNodeInstance = typedNodeInstance;
            return (typedNodeInstance as N);
        }
        
        /// <summary>
        /// Adopts a runtime node made elsewhere instead of creating one. The as cast admits this
        /// exact type or any subtype. Null or any other type throws ArgumentException and leaves
        /// the current instance as it was. Unlike Instantiate, this method replaces an existing
        /// instance without complaint.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse typedNODE = (node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse);
            if ((typedNODE != null)) {
                this.TypedNodeInstance = typedNODE;
                return;
            }
            throw new global::System.ArgumentException(("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse)));
        }
        
        /// <summary>
        /// Forgets the runtime node so that Instantiate can succeed again. The node object itself
        /// is left untouched.
        /// </summary>
        public override void ClearInstance() {
            this.TypedNodeInstance = null;
        }
        
        /// <summary>
        /// Name without spaces, shared with the generic form of this node.
        /// </summary>
        public override string NodeName {
            get {
                return "FireOnLocalFalse";
            }
        }
        
        /// <summary>
        /// Public so the node can be created directly or through __New. Slot setup still runs
        /// through InitializeSyncMembers.
        /// </summary>
        public FireOnLocalFalse() : 
                base() {
        }
        
        /// <summary>
        /// Adds no members; Condition and OnChange come from FireOnLocalBool.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
        }
        
        /// <summary>
        /// Fixed member layout. Indices 0 to 2 are the inherited persistent, updateOrder and
        /// EnabledField, 3 is the Condition input, and 4 is the OnChange impulse. Any other index,
        /// including a negative one, throws ArgumentOutOfRangeException.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Condition;
                case 4:
                    return this.OnChange;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Static factory that does the same thing as calling the public constructor.
        /// </summary>
        public static FireOnLocalFalse __New() {
            return new FireOnLocalFalse();
        }
    }
    
    /// <summary>
    /// Generic form over the context type. It has the same two slots as the non-generic class but
    /// creates and reports the runtime FireOnLocalFalse&lt;C&gt;.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Action.FireOnLocalFalse")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public class FireOnLocalFalse<C> : FireOnLocalBool<C> where C : FrooxEngineContext {
        /// <summary>
        /// Reports the runtime FireOnLocalFalse closed over C.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse<C>);
            }
        }
        
        /// <summary>
        /// Owned runtime node of the generic type, or null when none is held. It is privately set.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse<C> TypedNodeInstance {
            get; private set;
        }
        
        /// <summary>
        /// Returns the TypedNodeInstance declared in this generic class.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance {
            get {
                return TypedNodeInstance;
            }
        }
        
        /// <summary>
        /// Creates the runtime node only if none is held yet, and throws otherwise. The as cast
        /// means an unrelated N yields null even though the node was created and kept.
        /// </summary>
        public override N Instantiate<N>() {
            if ((this.TypedNodeInstance != null)) {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse<C> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse<C>();
            this.TypedNodeInstance = typedNodeInstance;
            return (typedNodeInstance as N);
        }
        
        /// <summary>
        /// Accepts an existing node if it is, or derives from, the runtime
        /// FireOnLocalFalse&lt;C&gt;. Null or a mismatched type throws ArgumentException, and the
        /// held instance does not change.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse<C> typedNODE = (node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse<C>);
            if ((typedNODE != null)) {
                this.TypedNodeInstance = typedNODE;
                return;
            }
            throw new global::System.ArgumentException(("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalFalse<C>)));
        }
        
        /// <summary>
        /// Clearing reopens the way for a later Instantiate call.
        /// </summary>
        public override void ClearInstance() {
            this.TypedNodeInstance = null;
        }
        
        public override string NodeName {
            get {
                return "FireOnLocalFalse";
            }
        }
        
        public FireOnLocalFalse() : 
                base() {
        }
        
        /// <summary>
        /// Nothing to add beyond the base; the slots are declared in FireOnLocalBool.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
        }
        
        /// <summary>
        /// Same five-slot order as the non-generic class. For example, index 3 gives the Condition
        /// reference and index 5 throws.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Condition;
                case 4:
                    return this.OnChange;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Factory matching the public parameterless constructor.
        /// </summary>
        public static FireOnLocalFalse<C> __New() {
            return new FireOnLocalFalse<C>();
        }
    }
    
    /// <summary>
    /// Context fixed to FrooxEngineContext, with the watched value being an object output of T. It
    /// shares its grouping key and NodeName with FireOnLocalValueChange, which watches unmanaged
    /// values instead.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Action.FireOnLocalChange")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public class FireOnLocalObjectChange<T> : FireOnLocalObjectChange<FrooxEngineContext, T> {
        
        /// <summary>
        /// Reports the runtime FireOnLocalObjectChange with the single type argument T.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<T>);
            }
        }
        
        /// <summary>
        /// Runtime node held by this wrapper, or null when none is held. It is privately set.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<T> TypedNodeInstance {
            get; private set;
        }
        
        /// <summary>
        /// Untyped view of this class's own TypedNodeInstance.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance {
            get {
                return TypedNodeInstance;
            }
        }
        
        /// <summary>
        /// Creates the node only once until it is cleared. The returned value is the new node cast
        /// with as, so it is null when N does not fit.
        /// </summary>
        public override N Instantiate<N>() {
            if ((this.TypedNodeInstance != null)) {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<T>();
            this.TypedNodeInstance = typedNodeInstance;
            return (typedNodeInstance as N);
        }
        
        /// <summary>
        /// Adopts an existing node of this type or a subtype. Anything else, null included, throws
        /// ArgumentException without changing the held node.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<T> typedNODE = (node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<T>);
            if ((typedNODE != null)) {
                this.TypedNodeInstance = typedNODE;
                return;
            }
            throw new global::System.ArgumentException(("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<T>)));
        }
        
        /// <summary>
        /// Drops the held node so that it can be created or associated again.
        /// </summary>
        public override void ClearInstance() {
            this.TypedNodeInstance = null;
        }
        
        /// <summary>
        /// Same name as the value-change variant.
        /// </summary>
        public override string NodeName {
            get {
                return "FireOnLocalChange";
            }
        }
        public FireOnLocalObjectChange() : 
                base() {
        }
        
        /// <summary>
        /// No new members here; Value and OnChange are created by the two-parameter base.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
        }
        
        /// <summary>
        /// Layout: 0 persistent, 1 updateOrder, 2 EnabledField, 3 the Value input, 4 the OnChange
        /// impulse. Anything else throws ArgumentOutOfRangeException.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Value;
                case 4:
                    return this.OnChange;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Static factory equivalent to the public constructor.
        /// </summary>
        public static FireOnLocalObjectChange<T> __New() {
            return new FireOnLocalObjectChange<T>();
        }
    }
    
    /// <summary>
    /// Declares its slots directly on VoidNode&lt;FrooxEngineContext&gt; rather than through a
    /// shared abstract base. Value links to an object output of T, and OnChange is the impulse to
    /// run.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Action.FireOnLocalChange")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public class FireOnLocalObjectChange<C, T> : VoidNode<FrooxEngineContext>, global::FrooxEngine.ProtoFlux.IMappableNode, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IProtoFluxNode<IMappableNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode> where C : FrooxEngineContext {
        /// <summary>
        /// Link to another node's object output of T. It is the single input slot, at local index
        /// 0.
        /// </summary>
        public global::FrooxEngine.SyncRef<INodeObjectOutput<T>> Value;
        
        /// <summary>
        /// Operation to run when the node fires. It is the single impulse slot, at local index 0.
        /// </summary>
        public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnChange;
        
        /// <summary>
        /// Reports the runtime FireOnLocalObjectChange closed over both C and T.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<C,T>);
            }
        }
        
        /// <summary>
        /// Runtime node owned by this wrapper, or null when none is held. Only this class assigns
        /// it.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<C,T> TypedNodeInstance {
            get; private set;
        }
        
        /// <summary>
        /// Untyped view of the two-parameter TypedNodeInstance.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance {
            get {
                return TypedNodeInstance;
            }
        }
        
        /// <summary>
        /// Creates the node once, storing it before it is returned with an as cast. A repeat call
        /// throws InvalidOperationException until ClearInstance runs.
        /// </summary>
        public override N Instantiate<N>() {
            if ((this.TypedNodeInstance != null)) {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<C,T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<C,T>();
            this.TypedNodeInstance = typedNodeInstance;
            return (typedNodeInstance as N);
        }
        
        /// <summary>
        /// Adopts an existing node of a matching type. Anything else throws ArgumentException and
        /// keeps the current node.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<C,T> typedNODE = (node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<C,T>);
            if ((typedNODE != null)) {
                this.TypedNodeInstance = typedNODE;
                return;
            }
            throw new global::System.ArgumentException(("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalObjectChange<C,T>)));
        }
        
        /// <summary>
        /// Resets ownership so that Instantiate works again.
        /// </summary>
        public override void ClearInstance() {
            this.TypedNodeInstance = null;
        }
        
        /// <summary>
        /// One input added over the base count: Value. This must stay in step with
        /// GetInputInternal.
        /// </summary>
        public override int NodeInputCount {
            get {
                return (base.NodeInputCount + 1);
            }
        }
        
        /// <summary>
        /// One impulse added over the base count: OnChange.
        /// </summary>
        public override int NodeImpulseCount {
            get {
                return (base.NodeImpulseCount + 1);
            }
        }
        
        /// <summary>
        /// The base resolves its own inputs first. After that, local index 0 is Value, so with a
        /// base owning no inputs, flat index 0 returns Value and flat index 1 returns null.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
            if ((syncRef != null)) {
                return syncRef;
            }
            if ((index == 0)) {
                return this.Value;
            }
            // Reduce the index by this level's single slot before reporting not found.
            index = (index - 1);
            return null;
        }
        
        /// <summary>
        /// Impulse lookup with the same chaining. Local index 0 returns OnChange.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index) {
            global::FrooxEngine.ISyncRef syncRef = base.GetImpulseInternal(ref index);
            if ((syncRef != null)) {
                return syncRef;
            }
            if ((index == 0)) {
                return this.OnChange;
            }
            index = (index - 1);
            return null;
        }
        
        /// <summary>
        /// Name shared with the single-parameter form and with the value variant.
        /// </summary>
        public override string NodeName {
            get {
                return "FireOnLocalChange";
            }
        }
        
        /// <summary>
        /// Slot fields are created in InitializeSyncMembers, not in this constructor.
        /// </summary>
        public FireOnLocalObjectChange() {
        }
        
        /// <summary>
        /// Base members first, then fresh references for Value and OnChange. Subclasses rely on
        /// this to have both fields set.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            this.Value = new global::FrooxEngine.SyncRef<INodeObjectOutput<T>>();
            this.OnChange = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
        }
        
        /// <summary>
        /// Five fixed slots: three inherited, then Value at 3 and OnChange at 4. An index outside 0
        /// to 4 throws.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Value;
                case 4:
                    return this.OnChange;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Static factory for the two-parameter wrapper.
        /// </summary>
        public static FireOnLocalObjectChange<C,T> __New() {
            return new FireOnLocalObjectChange<C,T>();
        }
    }
    
    /// <summary>
    /// Concrete true-side wrapper with the context fixed to FrooxEngineContext. It has the same
    /// slots as FireOnLocalFalse and differs only in the runtime type it creates and reports.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Action.FireOnLocalTrue")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public class FireOnLocalTrue : FireOnLocalTrue<FrooxEngineContext> {
        
        /// <summary>
        /// Reports the non-generic runtime FireOnLocalTrue.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue);
            }
        }
        
        /// <summary>
        /// Held runtime node, or null when none is held. It is set only by this class.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue TypedNodeInstance {
            get; private set;
        }
        
        /// <summary>
        /// Untyped view of this class's TypedNodeInstance.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance {
            get {
                return TypedNodeInstance;
            }
        }
        
        /// <summary>
        /// Creates the node once. A repeat call throws until ClearInstance runs. An N the node
        /// cannot be viewed as gets null back while the node stays stored.
        /// </summary>
        public override N Instantiate<N>() {
            if ((this.TypedNodeInstance != null)) {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue();
            this.TypedNodeInstance = typedNodeInstance;
            return (typedNodeInstance as N);
        }
        
        /// <summary>
        /// Adopts a node of this exact type or a subtype. Null or any other type throws
        /// ArgumentException, and the held node stays.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue typedNODE = (node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue);
            if ((typedNODE != null)) {
                this.TypedNodeInstance = typedNODE;
                return;
            }
            throw new global::System.ArgumentException(("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue)));
        }
        
        /// <summary>
        /// Forgets the held node so that a later Instantiate succeeds.
        /// </summary>
        public override void ClearInstance() {
            this.TypedNodeInstance = null;
        }
        /// <summary>
        /// Name without spaces, matching the generic form.
        /// </summary>
        public override string NodeName {
            get {
                return "FireOnLocalTrue";
            }
        }
        /// <summary>
        /// Public constructor used by __New. Members are set up through InitializeSyncMembers.
        /// </summary>
        public FireOnLocalTrue() : 
                base() {
        }
        
        /// <summary>
        /// No members added; Condition and OnChange come from FireOnLocalBool.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
        }
        
        /// <summary>
        /// Same fixed layout as the false nodes: inherited members at 0 to 2, Condition at 3,
        /// OnChange at 4, and ArgumentOutOfRangeException for anything else.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Condition;
                case 4:
                    return this.OnChange;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Static factory matching the constructor.
        /// </summary>
        public static FireOnLocalTrue __New() {
            return new FireOnLocalTrue();
        }
    }
    
    /// <summary>
    /// Generic true-side form over the context type. It creates and reports the runtime
    /// FireOnLocalTrue&lt;C&gt;.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Action.FireOnLocalTrue")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public class FireOnLocalTrue<C> : FireOnLocalBool<C> where C : FrooxEngineContext {
        /// <summary>
        /// Reports the runtime FireOnLocalTrue closed over C.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue<C>);
            }
        }
        
        /// <summary>
        /// Owned runtime node of the generic type, or null when none is held.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue<C> TypedNodeInstance {
            get; private set;
        }
        
        /// <summary>
        /// Returns this generic class's own TypedNodeInstance.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance {
            get {
                return TypedNodeInstance;
            }
        }
        
        /// <summary>
        /// Creates the runtime node if none is held and throws InvalidOperationException if one is.
        /// The result is cast with as before it is returned.
        /// </summary>
        public override N Instantiate<N>() {
            if ((this.TypedNodeInstance != null)) {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue<C> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue<C>();
            this.TypedNodeInstance = typedNodeInstance;
            return (typedNodeInstance as N);
        }
        
        /// <summary>
        /// Accepts only a matching runtime node or a subtype of it, and otherwise throws
        /// ArgumentException with the held node unchanged.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue<C> typedNODE = (node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue<C>);
            if ((typedNODE != null)) {
                this.TypedNodeInstance = typedNODE;
                return;
            }
            throw new global::System.ArgumentException(("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalTrue<C>)));
        }
        
        /// <summary>
        /// Releases the held node so that it can be created again.
        /// </summary>
        public override void ClearInstance() {
            this.TypedNodeInstance = null;
        }
        
        public override string NodeName {
            get {
                return "FireOnLocalTrue";
            }
        }
        
        public FireOnLocalTrue() : 
                base() {
        }
        
        /// <summary>
        /// Nothing to add; the slots come from FireOnLocalBool.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
        }
        
        /// <summary>
        /// Index 3 is Condition and index 4 is OnChange, after the three inherited members. Other
        /// indices throw.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Condition;
                case 4:
                    return this.OnChange;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Static factory for the generic true node.
        /// </summary>
        public static FireOnLocalTrue<C> __New() {
            return new FireOnLocalTrue<C>();
        }
    }
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions {
    /// <summary>
    /// Context fixed to FrooxEngineContext for unmanaged T. The Unmanaged group on
    /// GenericTypesAttribute matches the where T : unmanaged constraint, so T is limited to
    /// unmanaged value types such as int, bool or float.
    /// </summary>
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Unmanaged)]
    [global::FrooxEngine.GroupingAttribute("Core.Action.FireOnLocalChange")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public class FireOnLocalValueChange<T> : FireOnLocalValueChange<FrooxEngineContext, T> where T : unmanaged {
        
        /// <summary>
        /// Reports the runtime FireOnLocalValueChange with the single type argument T.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<T>);
            }
        }
        
        /// <summary>
        /// Held runtime node, or null when none is held. It is privately set.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<T> TypedNodeInstance {
            get; private set;
        }
        
        /// <summary>
        /// Untyped view of this class's TypedNodeInstance.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance {
            get {
                return TypedNodeInstance;
            }
        }
        
        /// <summary>
        /// Creates the node once until it is cleared. The as cast returns null for an unrelated N
        /// while still keeping the node.
        /// </summary>
        public override N Instantiate<N>() {
            if ((this.TypedNodeInstance != null)) {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<T>();
            this.TypedNodeInstance = typedNodeInstance;
            return (typedNodeInstance as N);
        }
        
        /// <summary>
        /// Adopts an existing node of a matching type. A mismatch or null throws ArgumentException.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<T> typedNODE = (node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<T>);
            if ((typedNODE != null)) {
                this.TypedNodeInstance = typedNODE;
                return;
            }
            throw new global::System.ArgumentException(("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<T>)));
        }
        
        /// <summary>
        /// Forgets the held node so that it can be recreated.
        /// </summary>
        public override void ClearInstance() {
            this.TypedNodeInstance = null;
        }
        
        /// <summary>
        /// Shares the FireOnLocalChange name with the object variant.
        /// </summary>
        public override string NodeName {
            get {
                return "FireOnLocalChange";
            }
        }
        public FireOnLocalValueChange() : 
                base() {
        }
        
        /// <summary>
        /// No new members; Value and OnChange come from the two-parameter base.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
        }
        
        /// <summary>
        /// Layout: 0 to 2 are inherited, 3 is Value, 4 is OnChange, and any other index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Value;
                case 4:
                    return this.OnChange;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Static factory equivalent to the public constructor.
        /// </summary>
        public static FireOnLocalValueChange<T> __New() {
            return new FireOnLocalValueChange<T>();
        }
    }
    
    /// <summary>
    /// Value-typed counterpart of FireOnLocalObjectChange&lt;C,T&gt;. Value links to an
    /// INodeValueOutput&lt;T&gt; instead of an object output, and T must be unmanaged. Slot counts,
    /// lookups and member layout match the object variant.
    /// </summary>
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Unmanaged)]
    [global::FrooxEngine.GroupingAttribute("Core.Action.FireOnLocalChange")]
    [global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
    public class FireOnLocalValueChange<C, T> : VoidNode<FrooxEngineContext>, global::FrooxEngine.ProtoFlux.IMappableNode, IProtoFluxNode, global::FrooxEngine.IWorker, global::FrooxEngine.IWorldElement, IProtoFluxNode<IMappableNode>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode> where C : FrooxEngineContext where T : unmanaged {
        /// <summary>
        /// Link to another node's value output of T. It is the single input slot, at local index 0.
        /// </summary>
        public global::FrooxEngine.SyncRef<INodeValueOutput<T>> Value;
        
        /// <summary>
        /// Operation to run when the node fires. It is the single impulse slot, at local index 0.
        /// </summary>
        public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnChange;
        
        /// <summary>
        /// Reports the runtime FireOnLocalValueChange closed over C and T.
        /// </summary>
        public override global::System.Type NodeType {
            get {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<C,T>);
            }
        }
        
        /// <summary>
        /// Runtime node owned here, or null when none is held. Only this class assigns it.
        /// </summary>
        public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<C,T> TypedNodeInstance {
            get; private set;
        }
        
        /// <summary>
        /// Untyped view of the two-parameter TypedNodeInstance.
        /// </summary>
        public override global::ProtoFlux.Core.INode NodeInstance {
            get {
                return TypedNodeInstance;
            }
        }
        
        /// <summary>
        /// Creates the node at most once between clears. A repeat call throws
        /// InvalidOperationException, and an unrelated N gets null back.
        /// </summary>
        public override N Instantiate<N>() {
            if ((this.TypedNodeInstance != null)) {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<C,T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<C,T>();
            this.TypedNodeInstance = typedNodeInstance;
            return (typedNodeInstance as N);
        }
        
        /// <summary>
        /// Adopts a node of a matching type. Anything else throws ArgumentException and leaves the
        /// held node as it was.
        /// </summary>
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
            global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<C,T> typedNODE = (node as global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<C,T>);
            if ((typedNODE != null)) {
                this.TypedNodeInstance = typedNODE;
                return;
            }
            throw new global::System.ArgumentException(("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.FireOnLocalValueChange<C,T>)));
        }
        
        /// <summary>
        /// Clears ownership so that Instantiate can run again.
        /// </summary>
        public override void ClearInstance() {
            this.TypedNodeInstance = null;
        }
        
        /// <summary>
        /// Adds the single Value input to the base count. This must agree with GetInputInternal.
        /// </summary>
        public override int NodeInputCount {
            get {
                return (base.NodeInputCount + 1);
            }
        }
        
        /// <summary>
        /// Adds the single OnChange impulse to the base count.
        /// </summary>
        public override int NodeImpulseCount {
            get {
                return (base.NodeImpulseCount + 1);
            }
        }
        
        /// <summary>
        /// After the base takes its share, local index 0 returns Value. For example, with two base
        /// inputs, flat index 2 gives Value and flat index 3 gives null after being lowered to 0.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
            global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
            if ((syncRef != null)) {
                return syncRef;
            }
            if ((index == 0)) {
                return this.Value;
            }
            // Step past this level's one input so that any further lookup works on a relative
            // index.
            index = (index - 1);
            return null;
        }
        
        /// <summary>
        /// Impulse lookup chained the same way. Local index 0 returns OnChange.
        /// </summary>
        protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index) {
            global::FrooxEngine.ISyncRef syncRef = base.GetImpulseInternal(ref index);
            if ((syncRef != null)) {
                return syncRef;
            }
            if ((index == 0)) {
                return this.OnChange;
            }
            index = (index - 1);
            return null;
        }
        
        /// <summary>
        /// Name shared with the object-change variant.
        /// </summary>
        public override string NodeName {
            get {
                return "FireOnLocalChange";
            }
        }
        
        /// <summary>
        /// Fields are created in InitializeSyncMembers, not in this constructor.
        /// </summary>
        public FireOnLocalValueChange() {
        }
        
        /// <summary>
        /// Base members first, then new references for Value and OnChange. The single-parameter
        /// subclass depends on this for both fields.
        /// </summary>
        protected override void InitializeSyncMembers() {
            base.InitializeSyncMembers();
            this.Value = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
            this.OnChange = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
        }
        
        /// <summary>
        /// Five fixed slots, with inherited members first, then Value at 3 and OnChange at 4. Any
        /// other index throws.
        /// </summary>
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
            switch (index) {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
                case 3:
                    return this.Value;
                case 4:
                    return this.OnChange;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Static factory for the two-parameter value wrapper.
        /// </summary>
        public static FireOnLocalValueChange<C,T> __New() {
            return new FireOnLocalValueChange<C,T>();
        }
    }
}
