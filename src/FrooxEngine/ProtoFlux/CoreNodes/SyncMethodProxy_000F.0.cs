/*
 * Wraps a ProtoFlux node for a four-parameter method, Action<T0..T3>, so that it can sit in the
 * synchronized data model. The proxy owns a single node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. None of the type parameters is
 * constrained, and every argument refers to an object output. The four references follow the base
 * entries in both GetInputInternal and GetSyncMember.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using Renderite.Shared;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_000F<T0, T1, T2, T3>
    : DataModelMethodProxy<Action<T0, T1, T2, T3>>
{
    /// <inheritdoc/>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <inheritdoc/>
    public override N Instantiate<N>()
    {
        // Building a second node while one is held throws; ClearInstance resets this.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3> result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3>();
        TypedNodeInstance = result;
        // Using as means an unsuitable N returns null, but the node stays stored.
        return result as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Other node types throw without touching the current instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3> result)
        {
            TypedNodeInstance = result;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000F<T0, T1, T2, T3>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Attribute values go -1000 to -997 for Arg0 to Arg3, one step per parameter.
    /// </summary>
    [SyncProxyOutput(-1000)]
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    [SyncProxyOutput(-999)]
    public SyncRef<INodeObjectOutput<T1>> Arg1;

    [SyncProxyOutput(-998)]
    public SyncRef<INodeObjectOutput<T2>> Arg2;

    [SyncProxyOutput(-997)]
    public SyncRef<INodeObjectOutput<T3>> Arg3;

    

    public override int NodeInputCount => base.NodeInputCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs get first claim. After a null result, index 0 here means Arg0.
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
            default:
                // Past Arg3 the index is shifted by four, for example 6 becomes 2, and null tells
                // the caller nothing matched here.
                index -= 4;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_000F()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base members are created first so that they exist before the argument references
        // that follow them in index order.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    }

    /// <summary>
    /// 0 to 4 are base members and 5 to 8 are Arg0 to Arg3. Other indices throw
    /// ArgumentOutOfRangeException.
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
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

	public static SyncMethodProxy_000F<T0, T1, T2, T3> __New()
	{
		return new SyncMethodProxy_000F<T0, T1, T2, T3>();
	}
}
