/*
 * Specializes DataModelAsyncMethodProxy for an eight-argument function that returns Task<TResult>,
 * and pairs it with the runtime node of the same name in FrooxEngine.ProtoFlux.CoreNodes. Each Arg
 * field references another node's output that feeds one function argument, and Result is the
 * single value output of type TResult. The component holds at most one typed node at a time:
 * Instantiate builds it, AssociateInstanceInternal adopts an existing one, and ClearInstance drops
 * it. Input, output and sync-member lookups all place this class's slots after the base proxy's
 * slots, so the three index tables and the counts must stay in step.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged {
    // A reference to an upstream node output, not a stored value; it is created empty in
    // InitializeSyncMembers and is exposed as local input 0.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    // This is a value output because T2 is unmanaged, unlike Arg0 and Arg1, which are object
    // outputs.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    // Owned by this component rather than referenced, and reported as local output 0 by
    // GetOutputInternal.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes, not this wrapper's own
    // namespace; Instantiate constructs that same type and AssociateInstanceInternal requires it.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    // Null until Instantiate or AssociateInstanceInternal sets it, and reset to null by
    // ClearInstance; only this class can assign it.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance {
        get;
        private set;
    }

    // Returns the same object as TypedNodeInstance in untyped form, or null when no node is held.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Refuses to run while a node is held, so an existing node is never silently replaced; call
    // ClearInstance first to build a fresh one. The return is node as N, which yields null if N is
    // not a type the node converts to, although TypedNodeInstance is still set in that case.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Adopts a node built elsewhere. Unlike Instantiate, this overwrites any node already held
    // without checking. A null node or one of another type fails the as cast, so the method throws
    // ArgumentException and leaves TypedNodeInstance unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (instance != null) {
            TypedNodeInstance = instance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Adds the eight Arg inputs to whatever the base proxy declares; for example, a base count of
    // 2 gives 10.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base lookup runs first and takes index by ref. If it returns null, index has been left
    // relative to this class's own slots, where 0 through 7 map to Arg0 through Arg7.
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
        case 6:
            return Arg6;
        case 7:
            return Arg7;
        default:
            // Past this class's slots: subtracting 8 tells the caller how far beyond them the
            // request lies, so local index 10 returns null and leaves index at 2.
            index -= 8;
            return null;
        }
    }

    // Uses the same scheme as inputs, with a single local slot: local 0 is Result, and any other
    // index is reduced by one and returns null, so local 3 becomes 2.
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

    // The base members are set up first, then each field gets a fresh object. Until this runs,
    // GetSyncMember and the input and output lookups would hand out null for these slots.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // A fixed positional table. Slots 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7, and
    // 13 is Result. Any other index, including a negative one, throws ArgumentOutOfRangeException.
    // Adding an argument means extending this table, NodeInputCount and GetInputInternal together.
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
            11 => Arg6, 
            12 => Arg7, 
            13 => Result, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Returns a new wrapper component of this class, not the runtime node that Instantiate builds.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
