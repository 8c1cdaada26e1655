/*
 * Links a synced component to the runtime node type reported by NodeType, whose method takes eight
 * arguments and returns one unmanaged value. Arg0 to Arg7 are synced references to the outputs
 * that feed each argument, and Result is the single output. Instantiate or
 * AssociateInstanceInternal stores one node in TypedNodeInstance, and ClearInstance has to run
 * before Instantiate can create another. Inputs and outputs are looked up by a flat index: the
 * base class takes its own range first, and this class maps what is left.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    // T0 to T4 have no unmanaged constraint, so these five slots reference object outputs rather
    // than value outputs.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    // Value outputs are allowed here because T5, T6 and T7 are constrained to unmanaged.
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    // The global:: prefix is required because this proxy's namespace also ends in
    // FrooxEngine.ProtoFlux.CoreNodes. Without it, the name would resolve to this proxy class
    // rather than to the node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // The new node is stored before the cast. If N is not a reference type the node converts to,
    // the method returns null but the node stays bound.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;

        return node as N;
    }

    // Binds a node that was created elsewhere. Unlike Instantiate, it does not check for an
    // existing binding and overwrites one. A node of the wrong type throws and leaves the current
    // binding as it was.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added 8 must equal the number of cases in GetInputInternal, and the added 1 covers
    // Result.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base call receives the index by reference. When it returns null, the remaining index
        // is local to this class, so 0 means Arg0.
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;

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
                // Subtracting 8 moves the index past this class's inputs. For example, a remaining
                // 11 becomes 3 and null is returned.
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;

        if (index == 0) return Result;
        // Any index other than 0 is shifted past Result, so 2 becomes 1.
        index -= 1;

        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_001F() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Slots 0 to 4 are base members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other index
    // throws, so a new member needs its own slot here.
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

    // Returns a proxy with no node bound yet.
    public static SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
