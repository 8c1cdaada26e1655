/*
 * Wraps a ProtoFlux node of the same generic shape in a data-model component that stands for an
 * async function of eight arguments returning a Task of TResult. Eight SyncRef inputs point at
 * other nodes' outputs, and one object output carries the result. Value outputs are used for the
 * type parameters constrained to unmanaged, and object outputs for T2 and T4. Instantiate or
 * AssociateInstanceInternal binds the single runtime node to TypedNodeInstance, and ClearInstance
 * must run before Instantiate can create another. Input and output lookups defer to the base class
 * first, then resolve whatever is left of the index against this class's own slots.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Async)]
public class AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : 
    DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    // Linked to a value output because T0 is unmanaged; Arg2 and Arg4 below use object outputs
    // since T2 and T4 carry no such constraint.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    // An object output, because TResult has no unmanaged constraint.
    public NodeObjectOutput<TResult> Result;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    // Hides the base property with the concrete node type; it stays null until Instantiate or
    // AssociateInstanceInternal sets it.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Keeps to one node per component: a second call without ClearInstance throws rather than
        // replacing the bound node.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // The node is stored even when N does not match it, and in that case the caller receives
        // null.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Rejects any node that is not exactly this generic instantiation, and leaves
        // TypedNodeInstance unchanged when it does.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            TypedNodeInstance = typedNodeInstance;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;
    // Must stay equal to the eight cases in GetInputInternal, or lookups past the base inputs will
    // miss slots.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs first and leaves in index whatever position remains for
        // this class.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
        switch (index)
        {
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
                // Subtracting the eight handled slots lets a caller continue past them; for
                // example, a remaining index of 10 comes back as 2 with null.
                index = index - 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        // The same hand-off for the single output: a remaining index of 3 leaves as 2.
        index = index - 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0014()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are created first, then the eight references and the result output in
        // argument order.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Gives every synchronized member a fixed flat number: slots 0 to 4 are inherited, 5 to 12 are
    // Arg0 to Arg7, and 13 is Result.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Arg7;
            case 13:
                return Result;
            default:
                // Any index below 0 or above 13 throws.
                throw new ArgumentOutOfRangeException();
        }
    }

    // Hides the base factory so callers get this exact generic type.
    public new static AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_0014<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
