/*
 * Wraps a runtime function-proxy node that takes eight arguments and yields one result, so the
 * node can live in the synced data model. The proxy holds at most one node object at a time:
 * Instantiate creates it, AssociateInstanceInternal binds an existing one, ClearInstance drops it,
 * and NodeInstance reads it back. Each argument is a synced reference to another node's output,
 * and the result is this node's own output. GetInputInternal, GetOutputInternal and GetSyncMember
 * map flat indices onto these members after the base class has used its own range.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using SkyFrost.Base;

#pragma warning disable CS1591, IDE1006, IDE0051, IDE0060

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T2, T3, T4, T6 and T7 must be unmanaged because they are wired through value outputs. T0,
    /// T1, T5 and TResult are unconstrained and go through object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        // The global:: prefix is required here because, inside this namespace, the name
        // FrooxEngine resolves to FrooxEngine.FrooxEngine. Without it the path would not reach the
        // runtime node class, which has the same simple name as this proxy.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Holds null until Instantiate or AssociateInstanceInternal sets it, and again after
        // ClearInstance. The new modifier hides the base member so that callers get the typed
        // node.
        public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // A proxy owns only one node. Calling this a second time without ClearInstance throws
            // rather than replacing the node it already has.
            if(TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
            var inst = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = inst;
            // The node is stored before the cast. If N is not a type the node converts to, the
            // caller gets null while TypedNodeInstance still holds the new node.
            return inst as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts any node this type pattern matches. A node of another type, or a null node,
            // falls through to the ArgumentException, and TypedNodeInstance is left unchanged.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, TResult> n)
            {
                TypedNodeInstance = n;
                return;
            }

            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Arg0 through Arg7 each reference the output that supplies one argument of the wrapped
        // Func, in parameter order.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        // The only output of the node. It is an object output whatever TResult is.
        public NodeObjectOutput<TResult> Result;

        // The added 8 and 1 must equal the number of local cases in GetInputInternal and
        // GetOutputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base class handles the lowest indices first. When it returns null, the index it
            // leaves behind counts from this class's first argument.
            var item = base.GetInputInternal(ref index);
            if (item != null) return item;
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
                // An index past the eight local inputs is reduced by 8 so that a chained lookup
                // sees the remainder. For example, an index left at 10 becomes 2 and the method
                // returns null.
                default: index -= 8; break;
            }
            return null;
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var item = base.GetOutputInternal(ref index);
            if (item != null) return item;
            // Index 0 is Result. Any other index is lowered by one, so an index of 3 comes back as
            // 2 with null.
            if(index == 0) return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncObjectFunctionProxy_0023()
        {
        }

        protected override void InitializeSyncMembers()
        {
            // The base members are created first, and then every local field. GetSyncMember
            // returns these references, so a field left unassigned here would be handed out as
            // null.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // A fixed table of sync members. Indices 0–4 are members inherited from the base class,
        // 5–12 are Arg0–Arg7, and 13 is Result. For example, 7 gives Arg2. Any other index,
        // including a negative one, throws.
        public override ISyncMember GetSyncMember(int index) => index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            13 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Hides the base factory. It returns a fresh proxy through the parameterless constructor,
        // with no node instance set.
        public static new SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
            => new SyncObjectFunctionProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
