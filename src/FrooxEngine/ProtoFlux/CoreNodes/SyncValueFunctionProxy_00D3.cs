/*
 * Holds a function-proxy node of eight arguments and one result for the data model and keeps
 * synced references from each argument to another node's output. Arg0 and Arg1 both link to object
 * outputs, as do Arg4, Arg6 and Arg7, so only Arg2, Arg3, Arg5 and TResult must be unmanaged. The
 * typed node is made by Instantiate or bound by AssociateInstanceInternal and cleared by
 * ClearInstance; inputs, outputs and sync members are looked up by index, inherited ones first.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.CommonPrimitives)]
public class SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>

where T2: unmanaged where T3: unmanaged where T5: unmanaged where TResult: unmanaged
{
    // Names the node class this proxy wraps, which shares this name and type arguments but lives
    // in the global FrooxEngine.ProtoFlux.CoreNodes namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var typed = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds an existing node only if it is exactly this closed generic type, otherwise
        // ArgumentException; any held node is replaced without the Instantiate check.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        // Resetting to null is what lets Instantiate succeed again.
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount => base.NodeInputCount + 8;
    
    public override int NodeOutputCount => base.NodeOutputCount + 1;

#line 1

    // Object-output link, since T0 has no unmanaged constraint in this variant; Arg1 is the same.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

#line 1

    public SyncRef<INodeObjectOutput<T1>> Arg1;

#line 1

    public SyncRef<INodeValueOutput<T2>> Arg2;

#line 1

    public SyncRef<INodeValueOutput<T3>> Arg3;

#line 1

    public SyncRef<INodeObjectOutput<T4>> Arg4;

#line 1

    public SyncRef<INodeValueOutput<T5>> Arg5;

#line 1

    public SyncRef<INodeObjectOutput<T6>> Arg6;

#line 1

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // <inherit>
        ISyncRef __inherit__result__ = base.GetInputInternal(ref index);
        if (__inherit__result__ != null)
        {
            return __inherit__result__;
        }
        switch(index)
        {
        case 0:
        {
            return Arg0;
        }
        case 1:
        {
            return Arg1;
        }
        case 2:
        {
            return Arg2;
        }
        case 3:
        {
            return Arg3;
        }
        case 4:
        {
            return Arg4;
        }
        case 5:
        {
            return Arg5;
        }
        case 6:
        {
            return Arg6;
        }
        case 7:
        {
            return Arg7;
        }
        default:
        {
            // After the base declined, an index above 7 is cut by 8, so a local 11 returns null
            // with 3 left for further lookups.
            index -= 8;
            return null;
        }
        }
    }

#line 1

    public NodeValueOutput<TResult> Result;

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // <inherit>
        INodeOutput __inherit__result__ = base.GetOutputInternal(ref index);
        // Inherited outputs come first; only when the base returns null does local index 0 mean
        // Result.
        if (__inherit__result__ != null)
        {
            return __inherit__result__;
        }
        switch(index)
        {
        case 0:
        {
            return Result;
        }
        default:
        {
            index -= 1;
            return null;
        }
        }
    }
    
    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Index 4 is the inherited Method, index 5 starts the arguments and 13 is Result; reordering
    // these cases changes which member each index reaches.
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
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00D3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
