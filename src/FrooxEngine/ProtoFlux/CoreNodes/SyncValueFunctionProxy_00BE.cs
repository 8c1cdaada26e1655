/*
 * Provides the synchronized data-model proxy for a ProtoFlux function-proxy node around an
 * eight-argument delegate with an unmanaged result, matched to the runtime node type of the same
 * name. Instantiate makes that node once, AssociateInstanceInternal binds one passed in and
 * ClearInstance forgets it, all via TypedNodeInstance. T0 and T6 are unmanaged and take value
 * outputs, while T1 to T5 and T7 take object outputs. These eight inputs and the single output are
 * numbered after the base members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.SyncMember)]
public class SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws while a node is already held, so ClearInstance has to come first before a new one
        // can be made.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        
        var instantiated = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instantiated;
        // The as cast returns null, not an exception, when the node is not an N.
        return instantiated as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;

        // A null node or one of another type does not match and throws, so the existing instance
        // is not replaced.
        if (typedInstance != null)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        // Clearing only the reference is enough to let Instantiate run again without throwing.
        TypedNodeInstance = null;
    }

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class's inputs come first, and index is read as a position among Arg0 to Arg7
        // only after the base returns null.
        var baseResult = base.GetInputInternal(ref index);
        if (baseResult != null) return baseResult;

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
        }

        // A miss subtracts this node's eight inputs before returning null, so a local index of 12
        // leaves as 4 for the caller.
        index -= 8;
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        var baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null) return baseResult;

        switch (index)
        {
            case 0:
return Result;
        }

        // The single output works the same way, and a miss subtracts 1.
        index -= 1;
        return null;
    }


    public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // The base is initialized before the arguments, and each field needs its declared
            // type, which is a value ref only for T0 and T6.
            base.InitializeSyncMembers();
Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // The numbering is positional: 0 to 4 are base members, 5 to 12 the arguments in order
            // and 13 the result. Adding a member shifts all later indices, and out-of-range values
            // throw.
            switch (index)
            {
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
case 13: return Result;
                default: throw new ArgumentOutOfRangeException();
            }
        }

    public static SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
