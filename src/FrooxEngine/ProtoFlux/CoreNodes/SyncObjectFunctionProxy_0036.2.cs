/*
 * Wraps a runtime function-proxy node of seven arguments and one result as a synchronized
 * data-model object built on the Func type with the same type arguments. A runtime node is either
 * created by Instantiate or attached by AssociateInstanceInternal and held in TypedNodeInstance,
 * which ClearInstance resets. Flat input and output indices are offered to the base class before
 * being mapped onto Arg0 to Arg6 and Result.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Only T0, T3 and T6 must be unmanaged, and those three arguments reference INodeValueOutput;
    /// T1, T2, T4 and T5 reference INodeObjectOutput.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EngineTypes)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged
    {
        public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // A second call without ClearInstance throws InvalidOperationException. Because the return
        // uses as, requesting an incompatible N gives null even though the new node was kept.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance is not null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // Overwrites whatever node is held without the check Instantiate makes; a node of another
        // type raises ArgumentException before anything is assigned.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Seven argument inputs are added to the base count, one per local case in
        // GetInputInternal.
        public override int NodeInputCount => 7 + base.NodeInputCount;
        public override int NodeOutputCount => 1 + base.NodeOutputCount;
        // The base is asked first with the same ref index; on null, remaining values 0 to 6 select
        // Arg0 to Arg6.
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
                default:
                    // Reduces the index by the seven inputs handled here, so a remaining 9 is
                    // passed back as 2 with null.
                    index -= 7;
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
            // Index 0 selects Result; otherwise the index is lowered by one for whatever continues
            // the lookup.
            if (index == 0)
            {
                return this.Result;
            }
            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";
        public SyncObjectFunctionProxy_0036()
        {
        }
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        // The base sync members are initialized before these fields, which stay null until this
        // method runs.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        // Positions 5 to 12 mirror the field order after the five base members, 13 members in
        // total; out-of-range values throw ArgumentOutOfRangeException.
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
            12 => this.Result,
            _ => throw new ArgumentOutOfRangeException()
        };
        // Creates an instance through the parameterless constructor.
        public static SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new();
    }
}
