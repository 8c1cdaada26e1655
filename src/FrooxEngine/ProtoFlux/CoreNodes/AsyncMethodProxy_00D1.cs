/*
 * Holds one runtime node of the matching asynchronous eight-argument type, whose delegate is Func
 * of T0 to T7 returning Task, and links each argument to an upstream output. TypedNodeInstance is
 * filled by Instantiate or AssociateInstanceInternal, emptied by ClearInstance, and read by
 * NodeInstance. GetInputInternal and GetSyncMember list the arguments in the same Arg0 to Arg7
 * order, after the base class's entries.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#pragma warning disable CS0246
#pragma warning disable CS0311
#nullable enable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints on T1, T2, T3 and T5 line up with the value-output fields below; T0,
/// T4, T6 and T7 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T5 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;

    /// <summary>
    /// Reports the runtime node type that Instantiate creates and AssociateInstanceInternal
    /// accepts.
    /// </summary>
    public override Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7>);
        }
    }

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get
        {
            return TypedNodeInstance;
        }
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override N Instantiate<N>()
    {
        // Throws if a node is already held, so Instantiate must follow ClearInstance to replace
        // it.
        if (this.TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7>();
        this.TypedNodeInstance = TypedNodeInstance;
        // The as cast gives null when N does not fit, though the created node is still kept.
        return TypedNodeInstance as N;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    protected override void AssociateInstanceInternal(INode node)
    {
        // A mismatched or null node throws ArgumentException without touching the current
        // instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance)
        {
            this.TypedNodeInstance = TypedNodeInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight inputs are added on top of the base count, one per Arg field.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef is not null)
        {
            return syncRef;
        }

        // Index 0 here means Arg0, the first input after the base's.
        switch (index)
        {
            case 0: return this.Arg0;
            case 1: return this.Arg1;
            case 2: return this.Arg2;
            case 3: return this.Arg3;
            case 4: return this.Arg4;
            case 5: return this.Arg5;
            case 6: return this.Arg6;
            case 7: return this.Arg7;
            default:
                // With index 12, no case matches, index becomes 4, and null is returned.
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Slot 5 is Arg0 and slot 12 is Arg7; the mapping must stay in field order, and index 13
    /// throws.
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
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a proxy with no node yet; TypedNodeInstance stays null until one is instantiated or
    /// associated.
    /// </summary>
    public static AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_00D1<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
