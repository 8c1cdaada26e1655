/*
 * Specializes DataModelAsyncMethodProxy for a six-argument function returning Task<TResult>, bound
 * to the runtime node of the same name and arity in FrooxEngine.ProtoFlux.CoreNodes. Six Arg
 * references take other nodes' outputs as function arguments, and Result is the one value output.
 * Instantiate, AssociateInstanceInternal and ClearInstance manage the single typed node the
 * component may hold. Every index-based lookup appends this class's slots after the base proxy's,
 * so the counts, switches and sync-member table have to agree.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged {
    // Holds a reference to another node's value output for the first argument; it is local input
    // 0.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    // This is an object output because T2 has no unmanaged constraint.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    // Created and owned here as local output 0, unlike the Arg fields, which only point at other
    // nodes.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Refers to the runtime node type with these same seven type arguments, which Instantiate
    // creates and AssociateInstanceInternal checks against.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>);

    // Holds at most one runtime node, and stays null until one is created or adopted.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws InvalidOperationException if a node is already held, so ClearInstance must come first
    // to rebuild. If N cannot take the node, the as cast returns null even though the node is
    // kept.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Replaces any held node without the check Instantiate makes. A mismatched or null node throws
    // ArgumentException and keeps the previous instance.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>;
        if (instance != null) {
            TypedNodeInstance = instance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    // After this, NodeInstance reports null and Instantiate may be called again.
    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Six more inputs than the base; for example, a base of 3 gives 9.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base claims its own slots first. Any index it passes on is local, with 0 through 5
    // mapping to Arg0 through Arg5.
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
        case 5:
            return Arg5;
        default:
            // Beyond the six local slots the index is reduced by 6 and null is returned, so local
            // 8 leaves index at 2.
            index -= 6;
            return null;
        }
    }

    // Local output 0 is Result. Anything higher is decremented once and yields null, so local 1
    // becomes 0.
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

    // Constructs every argument reference and the result output after the base members exist, and
    // before any lookup can return them.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Slots 0 to 4 belong to the base, 5 to 10 are Arg0 to Arg5, and 11 is Result. Every other
    // index throws ArgumentOutOfRangeException. Keep this table aligned with GetInputInternal and
    // NodeInputCount when arguments change.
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
            10 => Arg5, 
            11 => Result, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Creates a new instance of this wrapper component; it does not create the runtime node.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult> __New() {
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
