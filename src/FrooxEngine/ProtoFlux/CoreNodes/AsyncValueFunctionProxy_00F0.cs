/*
 * Data-model wrapper around the runtime async function proxy node with the same type arguments. It
 * holds references to the outputs feeding the eight arguments and exposes one result output. The
 * first four arguments and TResult are unmanaged and use value outputs; T4 to T7 use object
 * outputs. A single runtime node is created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it. Index-based lookups first ask the base
 * class, then map the remaining indices onto the members declared here.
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
public class AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    // Arg0 to Arg3 are value-output references because T0 to T3 are constrained to unmanaged.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    
    public SyncRef<INodeValueOutput<T1>> Arg1;
    
    public SyncRef<INodeValueOutput<T2>> Arg2;
    
    public SyncRef<INodeValueOutput<T3>> Arg3;
    
    // From Arg4 onward the arguments have no unmanaged constraint, so object outputs are
    // referenced.
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    // Output index 0 after the base outputs, typed to the unmanaged TResult.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without ClearInstance throws instead of replacing the bound node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = newNodeInstance;
        // If N is not compatible the caller gets null, yet TypedNodeInstance already holds the new
        // node.
        return newNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Null or a differently typed node fails the type test and throws, keeping the previous
        // binding.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added eight must equal the cases in GetInputInternal's switch, or lookups past the base
    // inputs go wrong.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Example: index 3 returns Arg3, while index 9 matches nothing, becomes 1 and yields null
        // for the next resolver.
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
        // Result is the only output here; other indices are reduced by one and passed on as null.
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00F0()
    {
    }
    // Creates the argument references and result output after the base members. The fields stay
    // null until this runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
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
        // Index order is fixed: base members at 0 to 4, arguments at 5 to 12, Result at 13, and
        // out-of-range values throw. Inserting a member renumbers everything after it.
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
    // Creates the wrapper alone. No runtime node is bound until Instantiate or
    // AssociateInstanceInternal is called.
    public static AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00F0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
