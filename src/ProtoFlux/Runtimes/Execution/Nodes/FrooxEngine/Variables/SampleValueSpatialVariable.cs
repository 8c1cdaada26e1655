/*
 * Engine-side component for the node that samples a spatial variable of unmanaged type T. It holds
 * references to three upstream outputs: a float3 Point, a string Name and a T DefaultValue. It
 * maps itself to the runtime SampleValueSpatialVariable<T> node, which Instantiate creates once
 * and stores in TypedNodeInstance. AssociateInstanceInternal adopts an existing node of matching
 * type, and ClearInstance releases it so it can be created again. Input indices and sync member
 * indices both follow the order Point, Name, DefaultValue.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

[GenericTypes(GenericTypesAttribute.Group.Engine)]
[global::FrooxEngine.Grouping("Engine.SpatialVariables.Sample")]
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Spatial")]
public class SampleValueSpatialVariable<T> : ValueFunctionNode<FrooxEngineContext, T> where T : unmanaged
{
    public SyncRef<INodeValueOutput<float3>> Point;

    public SyncRef<INodeObjectOutput<string>> Name;

    public SyncRef<INodeValueOutput<T>> DefaultValue;

    /// <summary>
    /// Delegates to the runtime node's static check, so the engine side and the runtime side accept
    /// the same set of T.
    /// </summary>
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleValueSpatialVariable<T>.IsValidGenericType;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleValueSpatialVariable<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleValueSpatialVariable<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a runtime node is already held; otherwise it creates one and stores it before the
    /// as cast to N.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleValueSpatialVariable<T> instance = new();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Only a runtime SampleValueSpatialVariable&lt;T&gt; is accepted; any other node throws
    /// ArgumentException and keeps the previous instance.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleValueSpatialVariable<T> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.SampleValueSpatialVariable<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The base count plus the three inputs resolved in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        // Once the base has consumed its indices, 0, 1 and 2 give Point, Name and DefaultValue;
        // larger values drop by 3, so 5 becomes 2 for a further level.
        switch (index)
        {
            case 0:
                return Point;
            case 1:
                return Name;
            case 2:
                return DefaultValue;
            default:
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "Sample SpatialVar";

    public SampleValueSpatialVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Point = new SyncRef<INodeValueOutput<float3>>();
        Name = new SyncRef<INodeObjectOutput<string>>();
        DefaultValue = new SyncRef<INodeValueOutput<T>>();
    }

    /// <summary>
    /// Point, Name and DefaultValue sit at 3 to 5, after the three base members; any other index
    /// throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Point,
        4 => Name,
        5 => DefaultValue,
        _ => throw new ArgumentOutOfRangeException()
    };
}
