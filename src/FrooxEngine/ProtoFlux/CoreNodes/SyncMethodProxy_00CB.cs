/*
 * Wraps a runtime method-proxy node that calls an eight-argument Action, and keeps one
 * synchronized reference per argument. Instantiate creates and stores the runtime node, and
 * AssociateInstanceInternal adopts an existing one. ClearInstance empties the slot so that either
 * can run again. Only T2, T4 and T5 are unmanaged and use value outputs, while T0, T1, T3, T6 and
 * T7 use object outputs.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Full)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    // Arg0 is an object output because T0 carries no unmanaged constraint here.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    // The global:: prefix points at the runtime node class. Without it, the name would resolve
    // inside FrooxEngine.FrooxEngine and refer to this proxy type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // This guard stops a second runtime node from silently replacing the first.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Unlike Instantiate, this overwrites any node already held. A null or mistyped node fails
        // the pattern match and reaches the throw.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {$"{typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>)}"}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This count must match the eight cases handled in GetInputInternal below.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are resolved first, and the shared index carries on into the argument slots
        // only when the base returns null.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
            // For an index past Arg7, eight is subtracted before returning null. For example, 9
            // becomes 1 for the caller.
            index -= 8;
            return null;
        }
    }

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Arguments follow the three base fields plus Next and Method, so ArgK sits at index K+5.
        // An index outside 0 to 12 throws.
        return index switch
        {
            0 => base.persistent,
            1 => base.updateOrder,
            2 => base.EnabledField,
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
    }

    // The returned proxy has no runtime node bound, and TypedNodeInstance starts as null.
    public static SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00CB<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
