/*
 * Connects an eight-argument method-proxy node in the synced data model with a single runtime node
 * of the matching generic type in global::FrooxEngine.ProtoFlux.CoreNodes. The argument references
 * are created in InitializeSyncMembers. Either Instantiate or AssociateInstanceInternal then sets
 * the runtime node, and ClearInstance clears it. Inputs and sync members are numbered with the
 * base class's entries first and the eight arguments after them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Renderite.Shared;
using SkyFrost.Base;

#pragma warning disable CS0109 // Disable warning that the new keyword is not required

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T2 and T5 are unmanaged because those arguments read value outputs; every other argument
/// reads an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Class)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[SuppressMessage("ReSharper", "ConvertIfStatementToSwitchExpression")]
public class SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a runtime node is already held, so Instantiate cannot be called again before
    /// ClearInstance. The returned node is cast with as, so an incompatible N yields null even
    /// though the node is stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7>();

        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type test rejects null and any node of another generic shape; the exception that
        // follows leaves TypedNodeInstance as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;
    
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base lookup runs first, and the index checked below is whatever value that lookup
        // leaves in it.
        if (base.GetInputInternal(ref index) is {} input)
        {
            return input;
        }
        if (index == 0) return Arg0;
        if (index == 1) return Arg1;
        if (index == 2) return Arg2;
        if (index == 3) return Arg3;
        if (index == 4) return Arg4;
        if (index == 5) return Arg5;
        if (index == 6) return Arg6;
        if (index == 7) return Arg7;
        // When nothing matches, the eight inputs here are subtracted so a caller can continue its
        // search: an index of 9 becomes 1 and null is returned.
        index -= 8;
        return null;
    }

    public override string NodeName => "Method Proxy";
    #pragma warning restore CS0109
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Indices 0 to 4 belong to the base members and 5 to 12 to Arg0 to Arg7; any other index
    /// throws ArgumentOutOfRangeException.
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
    /// Returns a new proxy component; the runtime node is not created until Instantiate is called
    /// on it.
    /// </summary>
    public static SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00DA<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
    #pragma warning disable CS0109 // Disable warning that the new keyword is not required
}
