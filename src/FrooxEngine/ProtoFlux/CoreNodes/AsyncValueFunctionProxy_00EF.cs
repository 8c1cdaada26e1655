/*
 * Wraps a runtime async function proxy node of the same generic shape, exposing its eight
 * arguments and one result as synchronized members so it can be wired in the data model. The
 * proxied function takes eight arguments and returns a Task of an unmanaged TResult. T4 is
 * unmanaged, so it is read through a value output; the other arguments use object outputs.
 * Instantiate or AssociateInstanceInternal binds one runtime node, and ClearInstance drops it.
 * Inputs and outputs use flat indices that continue after the base class's own.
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
public class AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T4 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    // Value output rather than object output, matching the unmanaged constraint on T4.
    public SyncRef<INodeValueOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    // The only output this class adds, reached as output index 0 once the base outputs are
    // skipped.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node may be bound at a time, so ClearInstance must run before a second
        // Instantiate.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = newNodeInstance;
        // The as cast yields null instead of throwing when N does not fit the new node, but the
        // node is still stored as the bound instance.
        return newNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node or a node of another generic shape fails this pattern and reaches the
        // exception, leaving any earlier binding unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Must match the eight cases, 0 through 7, handled by GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Example: an index of 10 here matches no case, is reduced to 2 and null is returned, so a
        // later resolver sees an index relative to its own inputs.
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
        // Any index other than 0 is shifted down by one, the same way the input switch shifts by
        // eight.
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00EF()
    {
    }
    // Until this runs the argument and result fields are null, so it must follow the base
    // initialization before anything reads them.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Fixed layout: 0 to 4 are base members, 5 to 12 are Arg0 to Arg7 and 13 is Result.
        // Anything else throws, and inserting a member shifts every later index.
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
    // Returns an unbound instance. TypedNodeInstance stays null until Instantiate or
    // AssociateInstanceInternal is called.
    public static AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00EF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
