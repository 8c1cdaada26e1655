/*
 * Defines the synchronized side of a generic ProtoFlux node that takes nine inputs of T and
 * outputs a SphericalHarmonicsL2<T>. The bound runtime PackSH2 node produces that value. The nine
 * reference fields SH0 to SH8 each link to another node's value output of T. Binding follows one
 * rule: Instantiate creates the runtime node only while none is bound, AssociateInstanceInternal
 * attaches an existing one of the exact type, and ClearInstance releases it. Inputs are addressed
 * by position in three places: NodeInputCount, GetInputInternal and GetSyncMember. All three must
 * change together whenever an input is added, removed or reordered.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics;

[GenericTypes(GenericTypesAttribute.Group.tCommon)]
[Grouping("Core.Math.SH.PackSH2")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics" })]
public class PackSH2<T>() : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, SphericalHarmonicsL2<T>>() where T : unmanaged, IEquatable<T>
{
    // SH0 to SH8 are the nine inputs, and a field's place in this list is its position in both
    // GetInputInternal and GetSyncMember.
    public SyncRef<INodeValueOutput<T>> SH0;

    public SyncRef<INodeValueOutput<T>> SH1;

    public SyncRef<INodeValueOutput<T>> SH2;

    public SyncRef<INodeValueOutput<T>> SH3;

    public SyncRef<INodeValueOutput<T>> SH4;

    public SyncRef<INodeValueOutput<T>> SH5;

    public SyncRef<INodeValueOutput<T>> SH6;

    public SyncRef<INodeValueOutput<T>> SH7;

    public SyncRef<INodeValueOutput<T>> SH8;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH2<T>);

    // The runtime node's static check decides which T is valid; this property only forwards its
    // answer.
    public new static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH2<T>.IsValidGenericType;

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH2<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Binding a second runtime node is refused with InvalidOperationException until
        // ClearInstance resets the field.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH2<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH2<T>();
        TypedNodeInstance = node;
        // The as cast returns null when N does not fit the runtime node, but the binding made on
        // the line above remains.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The pattern match requires exactly PackSH2<T> with the same T. A mismatch throws
        // ArgumentException without touching the existing binding.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH2<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.PackSH2<T>)?.ToString());
    }

    public override void ClearInstance()
    {
        // Only the reference is dropped, which lets Instantiate create a fresh runtime node
        // afterwards.
        TypedNodeInstance = null;
    }

    // Adds nine inputs on top of those the base class declares, matching the nine cases in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 9;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are resolved first, and only a null result lets index address SH0 to SH8.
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
            case 4:
                return SH4;
            case 5:
                return SH5;
            case 6:
                return SH6;
            case 7:
                return SH7;
            case 8:
                return SH8;
            default:
                // For example, index 12 as left by the base call matches no case, becomes 3, and
                // null signals that the input is not found here.
                index -= 9;
                return null;
        }
    }

    public override string NodeName => "PackSH2";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        SH0 = new SyncRef<INodeValueOutput<T>>();
        SH1 = new SyncRef<INodeValueOutput<T>>();
        SH2 = new SyncRef<INodeValueOutput<T>>();
        SH3 = new SyncRef<INodeValueOutput<T>>();
        SH4 = new SyncRef<INodeValueOutput<T>>();
        SH5 = new SyncRef<INodeValueOutput<T>>();
        SH6 = new SyncRef<INodeValueOutput<T>>();
        SH7 = new SyncRef<INodeValueOutput<T>>();
        SH8 = new SyncRef<INodeValueOutput<T>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // A sync member's index is its input position plus 3, so SH4 is at 7 and SH8 at 11; index
        // 12 and up throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => SH0, 
            4 => SH1, 
            5 => SH2, 
            6 => SH3, 
            7 => SH4, 
            8 => SH5, 
            9 => SH6, 
            10 => SH7, 
            11 => SH8, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Static factory returning a new, unbound node; new hides the inherited static member of the
    // same name.
    public static new PackSH2<T> __New()
    {
        return new PackSH2<T>();
    }
}
