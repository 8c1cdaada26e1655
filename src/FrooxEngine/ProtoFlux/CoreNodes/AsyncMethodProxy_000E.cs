/*
 * Binds ProtoFlux runtime async-method-proxy nodes with four to seven arguments to the synced data
 * model, using one generic wrapper per arity that all share a single layout. In each wrapper, T0
 * and every parameter from T4 on are constrained to unmanaged and linked through value outputs,
 * while T1 to T3 are linked through object outputs. The base class receives the delegate type Func
 * over the same parameters returning Task. Each wrapper holds at most one runtime node in
 * TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal attaches an existing one,
 * and ClearInstance releases it so Instantiate can run again. Input indices continue after the
 * base class's inputs, and sync-member indices 0 to 4 are base members, with the arguments
 * following from 5.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;
using Elements.Quantity;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Four-argument wrapper for Func&lt;T0, T1, T2, T3, Task&gt;. Arg0 is its only value-output
    /// argument, since T0 is the only unmanaged parameter.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Common)]
    public class AsyncMethodProxy_000E<T0, T1, T2, T3> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task>> where T0 : unmanaged
    {
        // Points at the runtime class of the same name in the top-level
        // FrooxEngine.ProtoFlux.CoreNodes namespace. The global:: qualifier is required because,
        // inside FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, the name would otherwise resolve to
        // this wrapper.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3>);

        // The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance
        // change the held node. NodeInstance below exposes the same object through the untyped
        // INode interface.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Enforces one node per wrapper: a second call without an intervening ClearInstance
            // throws and leaves the existing node in place.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3>();
            TypedNodeInstance = node;
            // If N is not a type the new node converts to, this returns null, but
            // TypedNodeInstance is already set, so a retry would hit the guard above.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only a node of exactly this generic shape is accepted. Any other node type, or null,
            // falls through to the throw and leaves the current instance unchanged.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3>));
        }

        public override void ClearInstance()
        {
            // This only drops the reference; nothing is disposed here.
            TypedNodeInstance = null;
        }

        // Adds four argument inputs on top of the base count. This number and the cases in
        // GetInputInternal must change together.
        public override int NodeInputCount => base.NodeInputCount + 4;

        // The lookup is chained: the base resolves its own inputs first through the shared index,
        // and the switch below only sees indices the base did not claim.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseResult = base.GetInputInternal(ref index);
            if (baseResult != null) return baseResult;
            switch (index)
            {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            // A miss subtracts this class's four inputs so the caller can keep walking; for
            // instance, 6 arriving here returns null and leaves as 2.
            default: index -= 4; return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        // Arg0 refers to a value output because T0 is unmanaged, while Arg1 to Arg3 refer to
        // object outputs for the unconstrained T1 to T3.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        // Runs the base initialisation, then creates one new reference per argument. The Arg
        // fields stay null until this runs, so both index lookups would return null for them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        }
        
        // The five base members take indices 0 to 4 and the four arguments take 5 to 8, giving
        // nine slots. Index 9 or any negative index throws ArgumentOutOfRangeException rather than
        // returning null.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            default: throw new System.ArgumentOutOfRangeException();
            }
        }
		public AsyncMethodProxy_000E() { }
        // Static factory that returns a new instance, just as the parameterless constructor does.
        public static AsyncMethodProxy_000E<T0, T1, T2, T3> __New()
        {
            return new AsyncMethodProxy_000E<T0, T1, T2, T3>();
        }
    }

    /// <summary>
    /// Five-argument wrapper that adds T4 to the four-argument layout. T4 is unmanaged and linked
    /// through a value output.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Common)]
    public class AsyncMethodProxy_000E<T0, T1, T2, T3, T4> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T4 : unmanaged
    {
        // The runtime node type this wrapper creates in Instantiate and accepts in
        // AssociateInstanceInternal.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws whenever a node is already held, whether it came from Instantiate or from
            // AssociateInstanceInternal.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // This method makes no already-instantiated check of its own, so a matching node
            // simply overwrites whatever TypedNodeInstance held before.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Base inputs plus five, covering Arg0 to Arg4.
        public override int NodeInputCount => base.NodeInputCount + 5;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseResult = base.GetInputInternal(ref index);
            if (baseResult != null) return baseResult;
            switch (index)
            {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            // An index of 5 left after the base call already misses here and leaves as 0, the
            // first index past this class's inputs.
            default: index -= 5; return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        // This is the value-output argument this arity adds over the four-argument class.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        // Argument references are created in parameter order, Arg0 through Arg4, each freshly
        // constructed.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        }
        
        // With five arguments the valid indices are 0 to 9, and Arg4 sits at 9.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            default: throw new System.ArgumentOutOfRangeException();
            }
        }
		public AsyncMethodProxy_000E() { }
        public static AsyncMethodProxy_000E<T0, T1, T2, T3, T4> __New()
        {
            return new AsyncMethodProxy_000E<T0, T1, T2, T3, T4>();
        }
    }

    /// <summary>
    /// Six-argument wrapper that adds T5 as a second trailing unmanaged parameter with a
    /// value-output argument.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Common)]
    public class AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Same single-instance guard; ClearInstance is the way to reset it.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // The exception text includes the full runtime type with its six type arguments.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Six local inputs follow the base inputs.
        public override int NodeInputCount => base.NodeInputCount + 6;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseResult = base.GetInputInternal(ref index);
            if (baseResult != null) return baseResult;
            switch (index)
            {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            // Example: an index of 8 left after the base call misses the six cases and leaves as
            // 2.
            default: index -= 6; return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        // Arg5 is the last input and the last sync member in this class.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        }
        
        // Slots run from 0 to 10, with Arg5 at 10; higher or negative indices throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            default: throw new System.ArgumentOutOfRangeException();
            }
        }
		public AsyncMethodProxy_000E() { }
        public static AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5> __New()
        {
            return new AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5>();
        }
    }

    /// <summary>
    /// Seven-argument wrapper for Func&lt;T0, ..., T6, Task&gt;. In AsyncMethodProxy_000D with
    /// seven type arguments, T0 is an object output and T1 a value output; here it is the reverse,
    /// so the two classes are not interchangeable.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Common)]
    public class AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Instantiating twice without ClearInstance throws here.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = node;
            // N must be a type the new node converts to, or the caller receives null even though
            // the node is now held.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // Reached for null or for any node that is not this exact seven-parameter runtime
            // type.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Base inputs plus seven, Arg0 through Arg6.
        public override int NodeInputCount => base.NodeInputCount + 7;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var baseResult = base.GetInputInternal(ref index);
            if (baseResult != null) return baseResult;
            switch (index)
            {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            // An index of 7 after the base call misses all seven cases, returns null and leaves as
            // 0.
            default: index -= 7; return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        // T0 is unmanaged in this class, so Arg0 takes a value output; Arg4 to Arg6 follow the
        // same rule for T4 to T6.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        protected override void InitializeSyncMembers()
        {
            // The seven argument references are assigned only after the base members have been
            // initialised.
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        }
        
        // Twelve slots, 0 to 11; Arg6 at 11 is the last, and anything else throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            default: throw new System.ArgumentOutOfRangeException();
            }
        }
		public AsyncMethodProxy_000E() { }
        // Static factory equivalent to the parameterless constructor.
        public static AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new AsyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6>();
        }
    }

}
