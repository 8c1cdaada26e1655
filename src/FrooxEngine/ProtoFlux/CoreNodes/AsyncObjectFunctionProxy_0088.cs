/*
 * Data-model proxy for an async function of eight arguments returning Task<TResult>. It keeps
 * synced argument references and a result output, and it creates or adopts the runtime node of the
 * same name from FrooxEngine.ProtoFlux.CoreNodes. The unmanaged parameters T0, T1, T2, T4, T5 and
 * T6 come through value outputs, and only T3 and T7 come through object outputs. Lookups of inputs
 * and outputs defer to the base class before mapping the remaining indices. TypedNodeInstance is
 * filled by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged
                  where T1 : unmanaged
                  where T2 : unmanaged
                  where T4 : unmanaged
                  where T5 : unmanaged
                  where T6 : unmanaged
{
    // Each ArgN links to another node's output that provides argument N. Value outputs are used
    // for unmanaged type parameters and object outputs for the others.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    // Refers to the runtime node class, which is a separate type in another namespace despite
    // having the same name.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Builds the runtime node a single time. A repeat call without ClearInstance raises
    // InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The node stays stored even if it is not an N, and then the caller receives null.
        return node as N;
    }

    // Binds an already existing runtime node, overwriting any node already held. A null node, or
    // one of a different type, fails the cast and throws ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (instance != null)
        {
            TypedNodeInstance = instance;
            return;
        }

        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;
    // Puts eight argument inputs on top of the base count. For example, a base count of 2 yields
    // 10.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Base inputs are resolved first. When the base yields null, index is read as a slot among
    // Arg0 to Arg7.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;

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
        }
        // Past the eight arguments, index drops by eight so it stays relative to what follows. For
        // example, 9 leaves as 1 and the method returns null.
        index -= 8;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;

        // After the base outputs, position 0 is Result. Otherwise the index steps past this one
        // output.
        if (index == 0)
            return Result;
        index--;
        return null;
    }


    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Slots 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Anything
    // else throws ArgumentOutOfRangeException.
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
        _ => throw new global::System.ArgumentOutOfRangeException()
    };

    // Static factory hiding the inherited __New. It yields a new proxy with no runtime node
    // attached.
    public static new AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
