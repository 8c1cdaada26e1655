/*
 * Editor-side wrapper that binds two int4 inputs, A and B, to one runtime node of the aliased
 * Dot_Int4 type, with a float result from its ValueFunctionNode base. Instantiate creates that
 * runtime node once, AssociateInstanceInternal adopts an existing one, and ClearInstance releases
 * it. Input slots follow the base class's own inputs, and sync members are reached by a fixed
 * index.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;
using DotInt4Node = ProtoFlux.Runtimes.Execution.Nodes.Operators.Dot_Int4;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Dot")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors"
})]
public class Dot_Int4 : ValueFunctionNode<ExecutionContext, float>
{
    public readonly SyncRef<INodeValueOutput<int4>> A;

    public readonly SyncRef<INodeValueOutput<int4>> B;
    public override Type NodeType
    {
        get
        {
            return typeof(DotInt4Node);
        }
    }
    public DotInt4Node TypedNodeInstance { get; private set; }
    public override INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    // Throws if an instance is already held, so ClearInstance must run before rebuilding; if N is
    // not compatible with the runtime type, the as cast returns null instead of throwing.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        TypedNodeInstance = new DotInt4Node();
        return TypedNodeInstance as N;
    }

    // Replaces any instance already held without checking it, but a node of any other type is
    // rejected with ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is DotInt4Node typedNode)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(DotInt4Node)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Two more than the base count, matching cases 0 and 1 in GetInputInternal, so the two must
    // change together.
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 2;
        }
    }
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input is not null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return A;
            case 1:
                return B;
            default:
                // An index past A and B is reduced by this class's two inputs, so 3 becomes 1 for
                // whoever keeps counting further slots.
                index -= 2;
                return null;
        }
    }
    public override bool? OverrideOverviewMode
    {
        get
        {
            return true;
        }
    }
    public override string NodeName
    {
        get
        {
            return "⋅<br><size=25%>(dot product)";
        }
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Unsafe.AsRef gives a writable reference to the readonly field, which plain assignment
        // outside a constructor or initializer cannot do.
        Unsafe.AsRef(in A) = new SyncRef<INodeValueOutput<int4>>();
        Unsafe.AsRef(in B) = new SyncRef<INodeValueOutput<int4>>();
    }

    // The order persistent, updateOrder, EnabledField, A, B fixes each member's index, and any
    // index outside 0 to 4 throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return A;
            case 4:
                return B;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Dot_Int4 __New()
    {
        return new Dot_Int4();
    }
}
