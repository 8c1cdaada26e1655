/*
 * Represents an eight-parameter asynchronous method node, a Func of T0 to T7 returning Task, as a
 * data-model component whose arguments are synced references to output ports on other nodes. A
 * runtime node is either created by Instantiate or attached by AssociateInstanceInternal and held
 * in TypedNodeInstance until ClearInstance; only one is held at once. GetInputInternal consults
 * the base class before its own eight arguments, and GetSyncMember numbers the inherited members
 * before the arguments.
 */
#pragma warning disable CS0219

using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Struct)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>> where T4 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    // T4 is the only type parameter constrained to unmanaged, so Arg4 alone references a value
    // output and the other seven reference object outputs; InitializeSyncMembers matches this.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws rather than overwrite a node that is already linked; ClearInstance must run
        // first.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only a node of exactly this generic instantiation; any other node throws
        // ArgumentException and keeps the existing link.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> instance) {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Reports the base inputs plus the eight Arg references returned by GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the shared index first; only if it returns null are the arguments
        // matched, using the index it left. Example: an index of 7 returns Arg7, while 12 matches
        // nothing, is reduced to 4 and null comes back so the caller can continue.
        var __base_result = base.GetInputInternal(ref index);
        if (__base_result is not null) return __base_result;
        
        switch (index) {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        case 7: return Arg7;
        }
        index -= 8;
        return null;
    }
    
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 are inherited members and 5 to 12 are Arg0 to Arg7; indices outside 0 to 12
        // throw ArgumentOutOfRangeException.
        switch (index) {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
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
        default: throw new ArgumentOutOfRangeException();
        }
    }
    // Builds the proxy alone; TypedNodeInstance remains null until a node is instantiated or
    // associated.
    public static AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7> __New() {return new AsyncMethodProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7>();}
}
