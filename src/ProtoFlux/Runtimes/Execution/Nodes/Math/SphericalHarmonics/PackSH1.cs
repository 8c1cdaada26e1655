/*
 * Defines the synchronized side of a generic ProtoFlux node that takes four inputs of T and
 * outputs a SphericalHarmonicsL1<T>. The runtime PackSH1 node this class binds to produces that
 * value. Each of the reference fields SH0 to SH3 links to another node's value output of T. At
 * most one runtime instance is bound at a time, either created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance frees that slot. NodeInputCount, GetInputInternal
 * and GetSyncMember each list the four inputs by position, so adding, removing or reordering one
 * means changing all three.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics;

[GenericTypes(GenericTypesAttribute.Group.tCommon)]
[Grouping("Core.Math.SH.PackSH1")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics" })]
public class PackSH1<T>() : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, SphericalHarmonicsL1<T>>() where T : unmanaged, IEquatable<T>
{
    public SyncRef<INodeValueOutput<T>> SH0;

    public SyncRef<INodeValueOutput<T>> SH1;

    public SyncRef<INodeValueOutput<T>> SH2;

    public SyncRef<INodeValueOutput<T>> SH3;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH1<T>);

    // Defers to the runtime node's static check on which T is accepted.
    public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH1<T>.IsValidGenericType;

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH1<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Guards against binding twice; ClearInstance must run first before a new runtime node
            // can be created.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH1<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH1<T>();
        TypedNodeInstance = node;
        // If N does not match the runtime node, as yields null, yet the node stays bound in
        // TypedNodeInstance.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a runtime PackSH1 node with the same T is accepted. Any other node throws
        // ArgumentException and leaves the current binding unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH1<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH1<T>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inherited inputs come first, and a non-null result ends the lookup before the local
        // switch runs.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return SH0;
            case 1:
                return SH1;
            case 2:
                return SH2;
            case 3:
                return SH3;
            default:
                // For example, index 5 as left by the base call matches none of the four cases,
                // drops to 1, and null is returned so the caller keeps looking.
                index -= 4;
                return null;
        }
    }

    public override string NodeName => "PackSH1";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        SH0 = new SyncRef<INodeValueOutput<T>>();
        SH1 = new SyncRef<INodeValueOutput<T>>();
        SH2 = new SyncRef<INodeValueOutput<T>>();
        SH3 = new SyncRef<INodeValueOutput<T>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Inputs are offset by the three inherited members, so SH0 sits at 3 and SH3 at 6, and
        // index 7 or above throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => SH0, 
            4 => SH1, 
            5 => SH2, 
            6 => SH3, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Static factory that builds an unbound instance; new hides the inherited static member with
    // the same name.
    public static new PackSH1<T> __New()
    {
        return new PackSH1<T>();
    }
}
