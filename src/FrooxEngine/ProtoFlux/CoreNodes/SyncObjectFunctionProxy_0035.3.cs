/*
 * Wraps a runtime function-proxy node taking eight arguments and producing one result as a
 * synchronized data-model object over the matching Func delegate type. Instantiate creates the
 * runtime node, or AssociateInstanceInternal binds one made elsewhere, and both keep it in
 * TypedNodeInstance until ClearInstance empties it. Input and output lookups pass through the base
 * class first, and the remaining index is mapped onto Arg0 to Arg7 and Result.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T1, T3, T6 and T7 are constrained to unmanaged and are exactly the arguments wired to
    /// INodeValueOutput; the unconstrained T0, T2, T4 and T5 use INodeObjectOutput.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EngineTypes)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Throws while a node is held, so one wrapper holds at most one runtime node until
        // ClearInstance runs. The as cast means an N the node cannot be cast to yields null, yet
        // the node stays stored.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance is not null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Unlike Instantiate, this replaces any node already held; on a type mismatch it throws
        // ArgumentException and leaves TypedNodeInstance unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        public override int NodeInputCount => 8 + base.NodeInputCount;
        public override int NodeOutputCount => 1 + base.NodeOutputCount;
        // Base inputs take the lowest indices; when the base returns null, the index it leaves is
        // read locally, with 0 to 7 giving Arg0 to Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var result = base.GetInputInternal(ref index);
            if (result is not null)
            {
                return result;
            }
            switch (index)
            {
                case (0):
                    return this.Arg0;
                case (1):
                    return this.Arg1;
                case (2):
                    return this.Arg2;
                case (3):
                    return this.Arg3;
                case (4):
                    return this.Arg4;
                case (5):
                    return this.Arg5;
                case (6):
                    return this.Arg6;
                case (7):
                    return this.Arg7;
                default:
                    // Shifting past the eight local inputs tells the caller how far beyond them
                    // the index points; a remaining 10 comes back as 2.
                    index -= 8;
                    return null;
            }
        }
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var result = base.GetOutputInternal(ref index);
            if (result is not null)
            {
                return result;
            }
            // Result is the only local output; any other remaining index drops by one, so 3
            // becomes 2, and null is returned.
            if (index == 0)
            {
                return this.Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";
        public SyncObjectFunctionProxy_0035()
        {
        }
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        // Base members are created first; until this runs, the Arg fields and Result are null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        // Indices 0 to 4 are base members and 5 to 13 follow the field order, 14 in all; any other
        // index, negative included, throws ArgumentOutOfRangeException.
        public override ISyncMember GetSyncMember(int index) => index switch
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
            13 => this.Result,
            _ => throw new ArgumentOutOfRangeException()
        };
        // Static factory equivalent to the parameterless constructor.
        public static SyncObjectFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
    }
}
