/*
 * Wraps the runtime node TryIntToEnum<E> as an engine-side node whose result is of enum type E,
 * the reverse direction of the enum-to-number variants. It holds one typed runtime instance, which
 * Instantiate creates, AssociateInstanceInternal attaches and ClearInstance drops. Three inputs
 * follow the base class's inputs in NodeInputCount and GetInputInternal: Value of type int,
 * FailValue of type E and the bool OnlyDefined. GetSyncMember lists them after the three inherited
 * members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums;

/// <summary>
/// E is limited to enum types, and the grouping key is the number-to-enum one.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[Grouping("Core.TryNumberToEnum")]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
public class TryIntToEnum<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext,
    E> where E : unmanaged, Enum
{
    public SyncRef<INodeValueOutput<int>> Value;
    public SyncRef<INodeValueOutput<E>> FailValue;
    public SyncRef<INodeValueOutput<bool>> OnlyDefined;

    public override global::System.Type NodeType =>
        typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryIntToEnum<E>);

    // Uses the runtime node's static check on E, so the wrapper and the runtime agree.
    public static bool IsValidGenericType =>
        global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryIntToEnum<E>.IsValidGenericType;

    public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryIntToEnum<E> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Each wrapper owns at most one runtime node, and a repeat call without ClearInstance
        // throws.
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryIntToEnum<E> node = new();
        TypedNodeInstance = node;
        // The as cast yields null for an incompatible N, though TypedNodeInstance is already
        // assigned.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Any other node type throws ArgumentException, leaving the stored instance unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryIntToEnum<E> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " +
                                        typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryIntToEnum<E>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // There are three extra inputs here, and the count must equal the number of cases in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // The index here is local to this class's inputs, so 0 is Value, 1 is FailValue and 2 is
        // OnlyDefined.
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return FailValue;
            case 2:
                return OnlyDefined;
            default:
                // The shift is three to match the three inputs, so an incoming 5 leaves as 2.
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "TryNumberToEnum";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // The creation order of the three inputs matches their order in GetInputInternal and
        // GetSyncMember.
        Value = new SyncRef<INodeValueOutput<int>>();
        FailValue = new SyncRef<INodeValueOutput<E>>();
        OnlyDefined = new SyncRef<INodeValueOutput<bool>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indexes 3 to 5 are the three inputs, and any index outside 0 to 5 throws
        // ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => FailValue,
            5 => OnlyDefined,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    public static TryIntToEnum<E> __New() => new();
}
