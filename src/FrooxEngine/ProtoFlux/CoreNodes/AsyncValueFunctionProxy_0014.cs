/*
 * Specializes DataModelAsyncMethodProxy for a five-argument function returning Task<TResult>, tied
 * to the five-argument runtime node of the same name in FrooxEngine.ProtoFlux.CoreNodes. Five Arg
 * references point at other nodes' outputs that provide the arguments, and Result is the single
 * value output. The held runtime node is created by Instantiate, adopted by
 * AssociateInstanceInternal and dropped by ClearInstance. Inputs, outputs and sync members are
 * indexed after the base proxy's, so the counts and the three mappings stay coupled.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged {
    // A reference to another node's value output for the first argument, exposed as local input 0.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    // This is an object output because T2 is unconstrained.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    // A value output owned here, reported as local output 0.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // The runtime node type with the same six type arguments, used by both Instantiate and
    // AssociateInstanceInternal.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> TypedNodeInstance {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already held; use ClearInstance first to rebuild. If N cannot take the
    // node, the result is null even though the node is stored.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Overwrites any held node without checking. A null or mismatched node throws
    // ArgumentException and leaves the previous value in place.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>;
        if (instance != null) {
            TypedNodeInstance = instance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }

    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Five inputs on top of the base; for example, a base of 4 gives 9.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // After the base has claimed its slots via the ref index, local 0 through 4 map to Arg0
    // through Arg4.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) {
        global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) {
            return syncRef;
        }
        switch (index) {
        case 0:
            return Arg0;
        case 1:
            return Arg1;
        case 2:
            return Arg2;
        case 3:
            return Arg3;
        case 4:
            return Arg4;
        default:
            // Indices past the five local slots are reduced by 5 and return null, so local 7
            // leaves 2.
            index -= 5;
            return null;
        }
    }

    // Local 0 is Result. Otherwise the index drops by one and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null) {
            return output;
        }
        if (index == 0) {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Base members come first, then the five argument references and the result output are created
    // for the lookups to return.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // 0 to 4 are base members, 5 to 9 are Arg0 to Arg4, and 10 is Result. Anything else throws
    // ArgumentOutOfRangeException, and this table must be kept aligned with GetInputInternal.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) {
        return index switch {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => base.Next, 
            4 => base.Method, 
            5 => Arg0, 
            6 => Arg1, 
            7 => Arg2, 
            8 => Arg3, 
            9 => Arg4, 
            10 => Result, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Returns a new wrapper component, not the runtime node.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult> __New() {
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, TResult>();
    }
}
