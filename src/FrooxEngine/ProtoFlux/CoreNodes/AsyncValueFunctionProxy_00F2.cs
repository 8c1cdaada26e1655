/*
 * Exposes a runtime async function proxy node with the same type arguments as data-model members
 * that can be wired: eight argument references plus a result output. T0, T2 and T3 are unmanaged
 * and read through value outputs. T1 and T4 to T7 are read through object outputs, and TResult is
 * an unmanaged value output. Instantiate creates one runtime node, or AssociateInstanceInternal
 * adopts one, and ClearInstance unbinds it. Flat input and output indices are resolved after the
 * base class's own.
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
public class AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    // Value output because T0 is unmanaged. The same holds for Arg2 and Arg3, while Arg1 uses an
    // object output.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    
    public SyncRef<INodeValueOutput<T2>> Arg2;
    
    public SyncRef<INodeValueOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    // The sole added output, found at output index 0 after the base outputs.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against binding a second node; ClearInstance must be called before instantiating
        // again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = newNodeInstance;
        // A null return only means N did not fit; the new node is bound regardless.
        return newNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Rejects null and nodes of other type arguments with an exception, leaving the current
        // binding as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Keep this eight in step with the eight cases of the input switch below.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Example: index 5 returns Arg5, while index 12 becomes 4 and returns null, so the caller
        // can continue past these inputs.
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
        // If the index is not 0 it is lowered by one before returning null, mirroring the input
        // lookup.
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00F2()
    {
    }
    // Assigns the argument references and result output after the base members; reading them
    // earlier yields null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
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
        // Layout is fixed at 0 to 4 for base members, 5 to 12 for arguments and 13 for Result,
        // with other indices throwing. Adding a member here shifts all later positions.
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
    // Returns a new wrapper with no bound runtime node; Instantiate or AssociateInstanceInternal
    // must follow before NodeInstance is non-null.
    public static AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00F2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
