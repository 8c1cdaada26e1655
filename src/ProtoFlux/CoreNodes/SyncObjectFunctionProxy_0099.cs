/*
 * Defines the synced data-model side of an eight-argument function-proxy node and manages one
 * runtime node of the same-named class from the global FrooxEngine.ProtoFlux.CoreNodes namespace.
 * Only T1, T2, T5 and T6 are constrained to unmanaged and read through value outputs; T0, T3, T4
 * and T7 are read through object outputs. Inputs and outputs are resolved after the base class has
 * taken its share of the index. Instantiate creates the runtime node and AssociateInstanceInternal
 * adopts an existing one, each storing it in TypedNodeInstance, and ClearInstance empties it so
 * Instantiate can run again.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.DataModels)]
public class SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    // Arg0 is an object output here because T0 has no unmanaged constraint; Arg1 and Arg2 that
    // follow are value outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // The single output, exposed at output index 0 after the base's outputs and at sync-member
    // index 13.
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    // Null until a runtime node is created or associated, and null again after ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creation is one-shot per binding: calling again while a node is held throws
        // InvalidOperationException.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // A caller asking for an incompatible N gets null back, but the created node has already
        // been stored.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only the exact generic runtime class; anything else throws ArgumentException
        // naming that type.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncObjectFunctionProxy)
        {
            TypedNodeInstance = syncObjectFunctionProxy;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight argument inputs on top of the base's; keep this sum in step with the switch in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base lowers index by the inputs it owns when it does not claim the request, so what
        // reaches the switch counts from Arg0.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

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
                // For example, a remaining index of 9 is not an argument, so it drops to 1 and
                // null tells the caller to keep looking.
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        // Index 0, after the base's outputs, is Result; anything higher is lowered by one and null
        // is returned.
        if (index == 0)
        {
            return Result;
        }

        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_0099()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Arg0 is created as an object-output reference and Arg1 as a value-output reference,
        // matching their declared field types.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Fixed table: inherited persistent, updateOrder, EnabledField, Next and Method at 0 to 4,
    // then Arg0 to Arg7 at 5 to 12 and Result at 13; other indices throw.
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
                throw new ArgumentOutOfRangeException();
        }
    }

    // Factory for a fresh proxy with no runtime node bound.
    public static SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_0099<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
