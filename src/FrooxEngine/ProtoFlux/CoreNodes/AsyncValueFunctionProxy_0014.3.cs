/*
 * Specializes DataModelAsyncMethodProxy for a seven-argument function returning Task<TResult>, and
 * pairs it with the matching seven-argument runtime node in FrooxEngine.ProtoFlux.CoreNodes. Arg0
 * through Arg6 reference outputs of other nodes that supply the function's arguments, and Result
 * is the sole value output. At most one typed node is held at a time: Instantiate creates it,
 * AssociateInstanceInternal takes an existing one, and ClearInstance releases it. This class's
 * inputs, outputs and sync members are numbered after the base proxy's, so all three index
 * mappings and both counts must change together.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged {
    // A reference to an upstream value output for the first argument, exposed as local input 0.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    // This is an object output since T2 carries no unmanaged constraint.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    // The seventh argument is the last input slot, local index 6.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    // Owned by this component and reported as local output 0.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // The runtime node type with the same eight type arguments; Instantiate builds it and
    // AssociateInstanceInternal accepts only it.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>);

    // Null whenever no node is held; it is set by Instantiate or AssociateInstanceInternal and
    // cleared by ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Guards against a second node: a held node causes InvalidOperationException. The node is
    // stored before the cast, so an incompatible N returns null while TypedNodeInstance still
    // points at the new node.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Accepts a runtime node of the matching type and overwrites any current one. Null or a wrong
    // type makes the as cast fail and throws ArgumentException, leaving the current instance as it
    // was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>;
        if (instance != null) {
            TypedNodeInstance = instance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    // Releases the held node, which allows Instantiate to succeed again.
    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Seven inputs are added to the base count; for example, 2 becomes 9.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base consumes its own slots through the ref index first. What reaches the switch is
    // local, with 0 through 6 mapping to Arg0 through Arg6.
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
        default:
            // Subtracting 7 reports how far past this class the request went, so local 9 returns
            // null with index 2.
            index -= 7;
            return null;
        }
    }

    // Result is local output 0. Other indices are reduced by one and return null, so local 2
    // becomes 1.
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

    // The base initialization runs before the seven argument references and the result output are
    // created, and lookups return null for these slots until then.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Positions 0 to 4 are base members, 5 to 11 are Arg0 to Arg6, and 12 is Result. All other
    // values throw ArgumentOutOfRangeException. This order must track the input switch whenever an
    // argument is added or moved.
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
            12 => Result, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Builds a new wrapper component; the runtime node is only created by Instantiate.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
