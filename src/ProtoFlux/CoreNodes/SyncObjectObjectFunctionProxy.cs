/*
 * Defines a data-model proxy for a ProtoFlux function node with five arguments, every one of them
 * read from an object output, and one object result. It holds synced references to the wired
 * outputs and a synced result output. It creates or binds one runtime node of the matching type.
 * Input, output and sync-member indices reach the base class first, then these fields.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws while a node is already attached. The node is stored before the as-cast, so a failed
    // cast returns null but still leaves it attached.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> node = new();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Anything but the matching runtime node type raises ArgumentException, and the attached
        // instance stays as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>)}");
        }
    }
    // After this, Instantiate can run again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five argument inputs and one result output are added to the base totals, and the switches
    // below must cover exactly these.
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Indices the base does not claim are local: 0 to 4 select Arg0 to Arg4.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input is not null)
        {
            return input;
        }
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default:
                // Subtracting five on a miss makes a local index of 7 continue as 2.
                index -= 5;
                return null;
        }
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if (output is not null)
        {
            return output;
        }
        switch (index)
        {
            // Result is local output 0; other indices are reduced by one and return null.
            case 0: return Result;
            default:
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 are inherited members, 5 to 9 are Arg0 to Arg4, and 10 is Result. Any other
        // index throws.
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
            case 10: return Result;
            default: throw new ArgumentOutOfRangeException();
        } 
    }

    public static SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncObjectObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
    }
}
