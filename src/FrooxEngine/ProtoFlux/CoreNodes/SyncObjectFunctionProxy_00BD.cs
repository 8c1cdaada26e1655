/*
 * Exposes an eight-argument Func as a ProtoFlux node whose inputs are synchronized links to other
 * nodes' outputs. Only arguments 1 and 6 are unmanaged and link to value outputs. Arguments 0, 2,
 * 3, 4, 5 and 7 link to object outputs, as does the single result. The wrapper binds one typed
 * runtime node through Instantiate or AssociateInstanceInternal, and ClearInstance drops it.
 * Input, output and sync-member lookups place this class's members after the base ones.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS1591
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypesAttribute(GenericTypesAttribute.Group.Group3)]
[CategoryAttribute(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T6 : unmanaged
{
    /// <summary>
    /// T0 has no unmanaged constraint here, so argument 0 links to an object output.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    
    /// <summary>
    /// T1 is unmanaged, so this link targets a value output.
    /// </summary>
    public SyncRef<INodeValueOutput<T1>> Arg1;
    
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeValueOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    public NodeObjectOutput<TResult> Result;
    

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already bound. Call ClearInstance before creating a replacement.
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The typed node is recorded even when the as-cast to N yields null for an incompatible N.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        // A failed cast, including a null node, falls through to the ArgumentException and keeps
        // the prior instance.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first. When it returns null, index is local and 0
        // to 7 select Arg0 to Arg7.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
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
            // An unmatched index is reduced by eight, so a local 10 becomes 2, and null signals
            // the input belongs to no member here.
            index -= 8;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        // Local 0 selects Result. Otherwise index drops by one to skip this class's single output.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base class initializes first. Each argument link and the result output are then
        // created, and they are null before this runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The order is fixed: base members at 0 to 4, Arg0 to Arg7 at 5 to 12, and Result at 13.
        // Anything outside 0 to 13 throws ArgumentOutOfRangeException.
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
            _ => throw new System.ArgumentOutOfRangeException(), 
        };
    }

    public static SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
