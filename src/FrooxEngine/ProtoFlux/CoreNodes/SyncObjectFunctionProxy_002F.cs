/*
 * Wraps a nine-type-parameter ProtoFlux node as a synchronized data-model proxy over an
 * eight-argument Func returning TResult. Each argument is a SyncRef to another node's output, and
 * Result is the output offered to other nodes. Instantiate builds and caches the runtime node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance empties the cache so that
 * Instantiate can run again.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Extended)]
public class SyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,T7,TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_002F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance { get; private set; }
    
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;
    
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    
    // Throws while a node is already cached, so ClearInstance must come first. The node is cached
    // before the cast, so when N does not fit, null is returned but TypedNodeInstance stays set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,T7,TResult> instance) {
            TypedNodeInstance = instance;
        } else {
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
        }
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added 8 and 1 must match the argument cases in GetInputInternal and the single Result
    // case in GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // index is passed by ref so the base can claim it first. If the base returns null, the
    // remainder picks among Arg0 to Arg7, so a remaining 3 yields Arg3.
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is {} value) {
            return value;
        }

        switch (index) {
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
            default: {
                // A remainder of 8 or more is reduced by this class's eight inputs before null is
                // returned, so 10 leaves 2 in the caller's variable.
                index -= 8;
                break;
            }
        }
        
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } value) {
            return value;
        }

        // This follows the same convention as the inputs: 0 is Result, and any other value drops
        // by one and yields null.
        if (index == 0) {
            return Result;
        }
        index -= 1;

        return null;
    }
    
    public override string NodeName => "Function Proxy";
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }

    // Indices 0 to 4 are base members, 5 to 12 are the arguments in order, and 13 is Result. Any
    // other index throws, and inserting a field shifts every later index.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index) {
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
    
    // Static factory using the parameterless constructor; it does not create the runtime node.
    public static SyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,T7,TResult> __New() {
        return new SyncObjectFunctionProxy_002F<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
    }
}
