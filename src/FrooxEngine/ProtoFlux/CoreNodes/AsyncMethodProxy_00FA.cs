/*
 * Serves as the data-model side of an eight-argument async method node. Each argument is a
 * synchronized reference to the node output that will supply it. One typed runtime node at a time
 * is created by Instantiate or linked by AssociateInstanceInternal, and ClearInstance unlinks it.
 * GetInputInternal defers to the base class and handles the argument slots only after it returns
 * null. T0 and T2 are unmanaged and use value outputs; T1 and T3 to T7 use object outputs.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The global:: prefix throughout names the same-named runtime node class in
/// FrooxEngine.ProtoFlux.CoreNodes, not this proxy.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Actions)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T2 : unmanaged
{
    /// <summary>
    /// Value outputs are used only for Arg0 and Arg2, the two unmanaged type parameters.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            // Instantiating twice throws; ClearInstance resets the state that allows another call.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        // The cast returns null when N does not fit, yet TypedNodeInstance keeps the new node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // A node of another type throws and keeps the current instance.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The extra eight inputs correspond to the eight cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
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
                // Indices past Arg7 lose eight before null is returned. For example, 11 becomes 3.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Members 0 to 4 come from the base and 5 to 12 are Arg0 to Arg7. Any other index throws
    /// ArgumentOutOfRangeException.
    /// </summary>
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
        _ => throw new ArgumentOutOfRangeException(), 
    };

    /// <summary>
    /// Returns a fresh proxy with no runtime node attached.
    /// </summary>
    public static AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7>();
}
