/*
 * Wraps a ProtoFlux node for an eight-parameter method, Action<T0..T7>, so that it can be held in
 * the synchronized data model. One node reference is kept at a time: Instantiate builds it,
 * AssociateInstanceInternal adopts an existing node, and ClearInstance forgets it. For each
 * delegate parameter a SyncRef points to the output supplying it. Value outputs serve the
 * unmanaged T0 and T4 to T7, and object outputs serve T1 to T3. Both index schemes,
 * GetInputInternal and GetSyncMember, place the eight references after the base entries.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using Renderite.Shared;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>
    : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    /// <inheritdoc/>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>);

    /// <summary>
    /// Stays null until one of the two setters runs. NodeInstance exposes the same object untyped.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc/>
    public override N Instantiate<N>()
    {
        // Guards ownership: a second instantiation without ClearInstance throws instead of
        // replacing the node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = result;
        // An N that the node type cannot convert to gives null here, though TypedNodeInstance is
        // already assigned.
        return result as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this exact closed node type or a subclass is adopted. Anything else throws and
        // changes nothing.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> result)
        {
            TypedNodeInstance = result;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    /// <summary>
    /// Releases the node reference, so Instantiate is allowed again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The values climb by one per argument, -1000 for Arg0 up to -993 for Arg7, in delegate
    /// parameter order.
    /// </summary>
    [SyncProxyOutput(-1000)]
    public SyncRef<INodeValueOutput<T0>> Arg0;

    [SyncProxyOutput(-999)]
    public SyncRef<INodeObjectOutput<T1>> Arg1;

    [SyncProxyOutput(-998)]
    public SyncRef<INodeObjectOutput<T2>> Arg2;

    [SyncProxyOutput(-997)]
    public SyncRef<INodeObjectOutput<T3>> Arg3;

    [SyncProxyOutput(-996)]
    public SyncRef<INodeValueOutput<T4>> Arg4;

    [SyncProxyOutput(-995)]
    public SyncRef<INodeValueOutput<T5>> Arg5;

    [SyncProxyOutput(-994)]
    public SyncRef<INodeValueOutput<T6>> Arg6;

    [SyncProxyOutput(-993)]
    public SyncRef<INodeValueOutput<T7>> Arg7;
    

    /// <summary>
    /// Eight slots are added on top of the base count, one per Arg field. This number must match
    /// both the cases and the shift below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base is asked first. A null answer leaves the index relative to this class's own
        // slots.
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
            // Beyond Arg7 the index drops by eight and null is returned, so 10 continues as 2 for
            // any slots that follow.
            default:
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_000E()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    /// <summary>
    /// Index 0 to 4 gives the base members and 5 to 12 gives Arg0 to Arg7. Out-of-range values
    /// throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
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
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

	public static SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_000E<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
