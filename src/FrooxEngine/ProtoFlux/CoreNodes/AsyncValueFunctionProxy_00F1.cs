/*
 * Binds a runtime async function proxy node of identical type arguments to synchronized data-model
 * members: eight argument references and one result output. The proxied function returns a Task of
 * an unmanaged TResult. T1 to T3 are unmanaged and referenced as value outputs, while T0 and T4 to
 * T7 use object outputs. One runtime node is tracked at a time through Instantiate,
 * AssociateInstanceInternal and ClearInstance. Input and output indices resolve through the base
 * class first and then through the members declared here.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.CreateKernel)]
public class AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    // Object output, as T0 carries no unmanaged constraint, unlike T1 to T3.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    
    // Arg1 to Arg3 reference value outputs to match their unmanaged type parameters.
    public SyncRef<INodeValueOutput<T1>> Arg1;
    
    public SyncRef<INodeValueOutput<T2>> Arg2;
    
    public SyncRef<INodeValueOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    // Single added output, resolved as output index 0 once the base outputs have been consumed.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws while a node is still bound. Calling ClearInstance first allows a fresh node to
        // be created.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = newNodeInstance;
        // The stored node is kept even when the as cast to N returns null.
        return newNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Both null and a node of any other generic shape fall through to the ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight extra inputs, one per case in GetInputInternal. Changing one without the other
    // misaligns lookups.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Example: index 7 returns Arg7, while index 8 becomes 0 and null is returned, leaving it
        // for a resolver after this class.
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
            default:
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        // Any other index is decremented by one so a later resolver counts from its own first
        // output.
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00F1()
    {
    }
    // Base members are set up first, then the eight references and the result. All are null before
    // this call.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0 to 4 belong to base members, 5 to 12 to Arg0 to Arg7 and 13 to Result. Other
        // values throw, and reordering changes which member every index names.
        return index switch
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
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }
    // Produces the wrapper without a runtime node; TypedNodeInstance is null until one is
    // instantiated or associated.
    public static AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00F1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
