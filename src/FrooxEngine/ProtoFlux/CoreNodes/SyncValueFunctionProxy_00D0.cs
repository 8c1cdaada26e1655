/*
 * Exposes a ProtoFlux function-proxy node with eight arguments and one result to the data model,
 * holding the node plus synced references to each argument's source and a Result output.
 * Instantiate creates the single typed node, AssociateInstanceInternal binds an existing one, and
 * ClearInstance drops it so another can be made. Arguments 0 to 3 and 5 come through value outputs
 * and are unmanaged, while 4, 6 and 7 come through object outputs. Input, output and sync-member
 * lookups each place inherited members before this class's own.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.CommonPrimitives)]
public class SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>

where T0: unmanaged where T1: unmanaged where T2: unmanaged where T3: unmanaged where T5: unmanaged where TResult: unmanaged
{
    // Points at the runtime node type with the same name and type arguments in the global
    // FrooxEngine.ProtoFlux.CoreNodes namespace, not at this proxy class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without ClearInstance in between throws, so one proxy holds at most
        // one node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var typed = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        // The node is stored before the cast, so when N is a type it doesn't convert to, the
        // caller gets null while the node stays held.
        TypedNodeInstance = typed;
        return typed as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount => base.NodeInputCount + 8;
    
    public override int NodeOutputCount => base.NodeOutputCount + 1;

#line 1

    public SyncRef<INodeValueOutput<T0>> Arg0;

#line 1

    public SyncRef<INodeValueOutput<T1>> Arg1;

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
        // The base lookup sees the index first; only when it returns null is the index read as
        // local, with 0 meaning Arg0.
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
            // Past the eight arguments the index is reduced by 8 before null is returned, so a
            // local 10 leaves 2 for any caller counting further inputs.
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
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7 and 13 is Result, so index 9
    // yields Arg4 and 14 or a negative index throws.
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

    // Builds a proxy only; its node comes later from Instantiate or AssociateInstanceInternal.
    public static SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00D0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
