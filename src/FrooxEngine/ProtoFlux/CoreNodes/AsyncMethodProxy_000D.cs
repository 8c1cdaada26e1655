/*
 * Binds ProtoFlux runtime async-method-proxy nodes that take seven and eight arguments to the
 * synced data model, with one generic wrapper class per arity. Each wrapper holds at most one
 * runtime node in TypedNodeInstance. Instantiate creates that node, AssociateInstanceInternal
 * attaches an existing one, and ClearInstance releases it so that Instantiate can succeed again.
 * Every argument is a synced reference to an upstream output: unmanaged-constrained parameters use
 * value outputs and the rest use object outputs. Argument inputs are numbered after the base
 * class's inputs, and GetSyncMember places the base's five members before the arguments.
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
    /// This is the data-model side of the seven-argument proxy, whose delegate type is Func&lt;T0,
    /// ..., T6, Task&gt;. T1 and T4 through T6 are unmanaged, so their arguments link to value
    /// outputs, while T0, T2 and T3 link to object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Common)]
    public class AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        // The runtime node class has this class's simple name and arity but lives in the top-level
        // FrooxEngine.ProtoFlux.CoreNodes namespace. Inside this namespace the unqualified name
        // would mean this wrapper, and FrooxEngine would not reach the top-level namespace, so the
        // global:: prefix is what selects the runtime type.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6>);

        // Only the three members below write this, so it is either null or the single runtime node
        // this wrapper currently holds.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A wrapper holds one node at a time, so ClearInstance must run before a fresh node
            // can be created here; otherwise the existing instance is kept and this throws.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = node;
            // The node is stored before the cast. If N is not a type the node converts to, the
            // caller gets null while the wrapper still counts as instantiated.
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A null node also fails this pattern test, so null ends in the ArgumentException
            // below rather than clearing the instance.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6>));
        }

        // Only the reference is dropped; the runtime node itself is not touched here. Afterwards
        // NodeInstance reports null and Instantiate is allowed again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Seven inputs, one per argument, are appended after the base count, matching the seven
        // cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;

        // Lookup happens in two stages. The base class resolves the shared ref index first, and
        // only a null result lets the local switch try the index as the base call left it.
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
            // On a miss the index is reduced by this class's seven inputs, so a caller can
            // continue past them; for example, 9 arriving here leaves as 2 with a null result.
            default: index -= 7; return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        // Each ArgN references the output that supplies delegate parameter N. Field types must
        // stay in step with the class constraints, because only unmanaged parameters use
        // INodeValueOutput.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        // Creates one new reference per argument after the base members. Until this runs the Arg
        // fields are null, so both index lookups would return null for them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        }
        
        // Fixed member numbering: 0 to 4 are base members and 5 to 11 are Arg0 to Arg6, so
        // reordering these cases changes what each index means.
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
            // Any index outside 0 to 11, including negative ones, throws instead of returning
            // null.
            default: throw new System.ArgumentOutOfRangeException();
            }
        }
		public AsyncMethodProxy_000D() { }
        // Static factory equivalent to the public parameterless constructor.
        public static AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6>();
        }
    }

    /// <summary>
    /// Eight-argument form of the same wrapper, for Func&lt;T0, ..., T7, Task&gt;. It adds Arg7 as
    /// a value output because T7 is unmanaged, and otherwise matches the seven-argument class.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.Common)]
    public class AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // This is the same single-instance guard; clearing the instance is the only way past
            // it.
            if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;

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
            case 7: return Arg7;
            // Subtracting eight keeps this in step with NodeInputCount; an index of 10 left after
            // the base call leaves as 2.
            default: index -= 8; return null;
            }
        }

        public override string NodeName => "Async Method Proxy";

        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        // Arg7 is the only member added over the seven-argument version, and it comes last in both
        // the input order and the sync-member order.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        }
        
        // Same layout as the seven-argument class with one more slot: Arg7 is index 12, and valid
        // indices run from 0 to 12.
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
            case 12: return Arg7;
            default: throw new System.ArgumentOutOfRangeException();
            }
        }
		public AsyncMethodProxy_000D() { }
        public static AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_000D<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

}
