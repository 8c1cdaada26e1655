/*
 * Wraps a runtime function-proxy node taking six arguments and returning one result as a
 * synchronized data-model object based on the matching Func delegate. The runtime node lives in
 * TypedNodeInstance, filled by Instantiate or AssociateInstanceInternal and emptied by
 * ClearInstance. Input and output indices go to the base class first, and only what it leaves is
 * mapped onto Arg0 to Arg5 and Result.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T0 and T3 are the only unmanaged-constrained type arguments and the only arguments
    /// referencing INodeValueOutput; the other four use INodeObjectOutput.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EngineTypes)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T3 : unmanaged
    {
        public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Throws InvalidOperationException if a node is already held. The new node is kept before
        // the as cast, so an N it does not fit returns null.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance is not null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = node;
            return node as N;
        }
        // A node of the wrong type throws ArgumentException without touching TypedNodeInstance; a
        // matching one replaces any node held.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>)}");
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Six argument inputs on top of those the base class reports.
        public override int NodeInputCount => 6 + base.NodeInputCount;
        public override int NodeOutputCount => 1 + base.NodeOutputCount;
        // Base inputs are tried first with the shared ref index; if none matches, remaining values
        // 0 to 5 give Arg0 to Arg5.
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
                default:
                    // Moves the index past the six local inputs, so a remaining 8 returns as 2
                    // alongside null.
                    index -= 6;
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
            // Result is local output 0; other indices are decremented by one before null is
            // returned.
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
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        // Base members are initialized before the six arguments and Result, which are null until
        // then.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        // Twelve members: five from the base at 0 to 4, Arg0 to Arg5 at 5 to 10, and Result at 11;
        // other indices throw ArgumentOutOfRangeException.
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
            11 => this.Result,
            _ => throw new ArgumentOutOfRangeException()
        };
        // Static shortcut for the parameterless constructor.
        public static SyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> __New() => new();
    }
}
