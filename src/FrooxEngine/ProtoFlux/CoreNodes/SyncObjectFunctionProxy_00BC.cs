/*
 * Wraps the runtime function-proxy node of the same generic shape so an eight-argument Func can be
 * wired into a ProtoFlux graph. Arguments 0, 1 and 6 are unmanaged and link to value outputs,
 * while the other five link to object outputs. Instantiate or AssociateInstanceInternal binds one
 * typed runtime node, and ClearInstance releases it. The index methods place the new inputs, the
 * new output and the sync members after those of the base class.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS1591
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypesAttribute(GenericTypesAttribute.Group.Group3)]
[CategoryAttribute(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T6 : unmanaged
{
    /// <summary>
    /// T0 is constrained to unmanaged, so this link targets a value output rather than an object
    /// output.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    
    public SyncRef<INodeValueOutput<T1>> Arg1;
    
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeValueOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    /// <summary>
    /// The delegate's return value comes out here. It is the only output this class adds.
    /// </summary>
    public NodeObjectOutput<TResult> Result;
    

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call before ClearInstance throws, so each wrapper holds at most one runtime
        // node.
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The node is stored before the cast. If N is incompatible, the caller gets null while
        // TypedNodeInstance stays set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        // A null node, or a node of another type, fails the cast and reaches the ArgumentException
        // below. Any previous instance is left unchanged.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class is asked first. Only when it returns null is index read as local to this
        // class, so 0 means Arg0.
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
            // Indices past Arg7 are shifted down by this class's eight inputs. For example, a
            // local 9 leaves as 1, and the null return means the input was not found here.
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
        // Local 0 is Result. Any other index is decremented by one so that it counts past this
        // single output.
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
        // Base members are created first, then the eight argument links and the result output.
        // These fields stay null until this runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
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
        // Indices 0 to 4 are base members, and 5 to 13 follow Arg0 through Arg7 and then Result.
        // Any other index, such as 14 or -1, throws.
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

    public static SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
