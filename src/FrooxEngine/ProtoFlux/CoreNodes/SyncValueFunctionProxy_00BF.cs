/*
 * Defines the synchronized data-model proxy for a ProtoFlux function-proxy node wrapping an
 * eight-argument delegate with an unmanaged result, bound to the runtime node type of the same
 * name. TypedNodeInstance holds that node: Instantiate creates it once, AssociateInstanceInternal
 * attaches an existing one and ClearInstance removes it. Only T6 among the arguments is unmanaged,
 * so it alone takes a value output, while T0 to T5 and T7 take object outputs. All eight inputs
 * and the single output are indexed after the base members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.SyncMember)]
public class SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T6 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A node that is still held makes this throw, so ClearInstance must come before another
        // Instantiate.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        
        var instantiated = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instantiated;
        // The as cast gives null instead of throwing if the node is not an N.
        return instantiated as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;

        // A null node or one of any other type fails the cast and throws, and the earlier instance
        // stays.
        if (typedInstance != null)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        // Only the reference is dropped, which lets Instantiate be called again.
        TypedNodeInstance = null;
    }

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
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
        // Base inputs occupy the first numbers, and only a null base result lets index pick Arg0
        // to Arg7.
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

        // On a miss eight is subtracted and null is returned, so a local index of 8 leaves as 0
        // for the caller.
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

        // The one output is handled alike, and a miss subtracts 1.
        index -= 1;
        return null;
    }


    public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // The base must be initialized first, and each field gets its declared type, which is
            // a value ref only for T6.
            base.InitializeSyncMembers();
Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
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
            // Indices are positional: 0 to 4 are base members, 5 to 12 the arguments and 13 the
            // result. Inserting a member moves every later index, and unknown values throw.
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

    public static SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
