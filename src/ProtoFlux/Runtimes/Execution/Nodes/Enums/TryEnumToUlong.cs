/*
 * Wraps the runtime node TryEnumToUlong<E> as an engine-side node with a ulong result, and stores
 * a single typed runtime instance. Instantiate makes that instance, AssociateInstanceInternal
 * adopts one, and ClearInstance forgets it. Value, of enum type E, and FailValue, of type ulong,
 * are exposed after the base class's inputs via NodeInputCount and GetInputInternal. They are
 * exposed after persistent, updateOrder and EnabledField via GetSyncMember.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Enums;

/// <summary>
/// Only enum types qualify for E, and the grouping key matches the other enum-to-number nodes.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Enums" })]
[Grouping("Core.TryEnumToNumber")]
[GenericTypes(GenericTypesAttribute.Group.EnumTypes)]
public class TryEnumToUlong<E> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext,
    ulong> where E : unmanaged, Enum
{
    public SyncRef<INodeValueOutput<E>> Value;
    public SyncRef<INodeValueOutput<ulong>> FailValue;

    public override global::System.Type NodeType =>
        typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToUlong<E>);

    // Mirrors the runtime node's own static check on E.
    public static bool IsValidGenericType =>
        global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToUlong<E>.IsValidGenericType;

    public global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToUlong<E> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second instantiation without ClearInstance throws, so each wrapper has at most one
        // runtime node.
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToUlong<E> node = new();
        TypedNodeInstance = node;
        // An incompatible N turns the as cast into null, and TypedNodeInstance still holds the new
        // node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Anything other than this runtime type raises ArgumentException and leaves the instance
        // alone.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToUlong<E> typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " +
                                        typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Enums.TryEnumToUlong<E>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs are added, matching the two switch cases in GetInputInternal, and both must
    // change together.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // The index left by the base call is local to this class, so 0 is Value and 1 is
        // FailValue.
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return FailValue;
            default:
                // Unmatched indexes lose two before null is returned, so an incoming 2 goes out as
                // 0.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "TryEnumToNumber";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<E>>();
        FailValue = new SyncRef<INodeValueOutput<ulong>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The first three entries are inherited members and 3 and 4 are the inputs, and every
        // other index throws.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => FailValue,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    public static TryEnumToUlong<E> __New() => new();
}
