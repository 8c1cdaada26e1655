/*
 * Wraps a generic runtime node that declares one KeyValuePair input, Pair, and two outputs, Key
 * and Value, typed by TKey and TValue. Both type parameters are limited to unmanaged types. The
 * wrapper binds to exactly one runtime node of the same closed generic type, either created by
 * Instantiate or given to AssociateInstanceInternal. It maps one input and two outputs after those
 * of the base.
 */
using System;
using ProtoFlux.Core;
using System.Collections.Generic;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Collections;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[GenericTypes(GenericTypesAttribute.Group.Basics)]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Collections")]
[Grouping("Core.Collections.UnpackKeyValuePair")]
public class UnpackValueKeyValueValuePair<TKey, TValue> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
where TKey: unmanaged
where TValue: unmanaged
{
    /// <summary>
    /// The pair type is built from both type parameters, so this input can only reference an output
    /// of KeyValuePair with exactly TKey and TValue.
    /// </summary>
    public SyncRef<INodeValueOutput<KeyValuePair<TKey, TValue>>> Pair;

    public NodeValueOutput<TKey> Key;

    public NodeValueOutput<TValue> Value;

    /// <summary>
    /// Closed over the same TKey and TValue, so a wrapper for int and float names the runtime type
    /// with int and float.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyValueValuePair<TKey, TValue>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyValueValuePair<TKey, TValue> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    /// <summary>
    /// Every combination of type arguments shares the display name Unpack.
    /// </summary>
    public override string NodeName => "Unpack";

    public override N Instantiate<N>()
    {
        // A second Instantiate throws until ClearInstance has reset the instance.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyValueValuePair<TKey, TValue>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The match needs identical type arguments: a wrapper for int, float rejects a runtime
        // node for int, double with ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyValueValuePair<TKey, TValue> typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyValueValuePair<TKey, TValue>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // Only index 0 maps to Pair; any other index drops by one and returns null for the caller
        // to continue.
        if (index == 0)
            return Pair;
        index -= 1;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        // Index 0 gives Key and 1 gives Value; 3 becomes 1 and returns null.
        switch (index)
        {
            case 0: return Key;
            case 1: return Value;
            default:
                index -= 2;
                return null;
        }
    }

    /// <summary>
    /// Returns a wrapper closed over the same TKey and TValue as the type it is called on.
    /// </summary>
    public new static UnpackValueKeyValueValuePair<TKey, TValue> __New()
    {
        return new UnpackValueKeyValueValuePair<TKey, TValue>();
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Pair = new SyncRef<INodeValueOutput<KeyValuePair<TKey, TValue>>>();
        Key = new NodeValueOutput<TKey>();
        Value = new NodeValueOutput<TValue>();
    }

    /// <summary>
    /// Pair sits at 3, Key at 4 and Value at 5, after the three inherited members; any other index
    /// throws.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Pair,
            4 => Key,
            5 => Value,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
