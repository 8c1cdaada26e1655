/*
 * Defines three engine-side node wrappers: two Delay variants, one for object types and one for
 * unmanaged value types, and a TypeColor node that produces a colorX from a System.Type input.
 * Each wrapper creates or adopts one runtime node of the matching type from
 * ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility and keeps it until ClearInstance. Both
 * Delay variants extend DelayBase<T>, which supplies DelaySeconds. Each adds one input and one
 * output, found by index after the base class has had first claim.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;

/// <summary>
/// Object-typed delay wrapper: Value is read from another node's object output, and DelayedValue is
/// this node's own object output, with DelaySeconds inherited from DelayBase&lt;T&gt;.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public class DelayObject<T> : DelayBase<T>
{
    // Input reference, found at input index 0 past the base inputs and listed as sync member 4.
    public SyncRef<INodeObjectOutput<T>> Value;
    // Created in InitializeSyncMembers, so this output is a member owned by this node rather than
    // a reference; it sits at output index 0 past the base outputs and at sync member 5.
    public NodeObjectOutput<T> DelayedValue;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayObject<T>);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayObject<T> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayObject<T>();
        TypedNodeInstance = node;
        return node as N;
    }
    // Accepts only a runtime DelayObject<T> with the same T; a DelayValue<T>, or a DelayObject
    // with another type argument, throws ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayObject<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayObject<T>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Input and output counts each grow by one, to match the single extra index handled by
    // GetInputInternal and GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef original = base.GetInputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return Value;
        }
        index--;
        return null;
    }
    // Follows the same walk as for inputs: base outputs come first, then a remaining 0 yields
    // DelayedValue, and any other remaining index is reduced by one and gives null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput original = base.GetOutputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return DelayedValue;
        }
        index--;
        return null;
    }
    // Both delay variants report the node name Delay, so neither the type argument nor the object
    // or value kind shows in the name.
    public override string NodeName => "Delay";

    // Base setup runs first, then the input reference and the output are created; without this
    // step both stay null for the index lookups.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeObjectOutput<T>>();
        DelayedValue = new NodeObjectOutput<T>();
    }

    // DelaySeconds at index 3 comes from DelayBase<T>; Value and DelayedValue follow at 4 and 5,
    // and any other index throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return DelaySeconds;
            case 4: return Value;
            case 5: return DelayedValue;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static DelayObject<T> __New()
    {
        return new DelayObject<T>();
    }
}

/// <summary>
/// Value-typed delay restricted to unmanaged T and marked with the Value generic type group. It
/// mirrors DelayObject&lt;T&gt; but uses value input and output types, so a reference typed for one
/// variant cannot hold the other's outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public class DelayValue<T> : DelayBase<T> where T : unmanaged
{
    public SyncRef<INodeValueOutput<T>> Value;
    public NodeValueOutput<T> DelayedValue;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayValue<T>);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayValue<T> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayValue<T>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayValue<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Rejects a runtime DelayObject<T> even for the same T, because only DelayValue<T>
        // matches.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayValue<T>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef original = base.GetInputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return Value;
        }
        index--;
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput original = base.GetOutputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return DelayedValue;
        }
        index--;
        return null;
    }
    public override string NodeName => "Delay";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<T>>();
        DelayedValue = new NodeValueOutput<T>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return DelaySeconds;
            case 4: return Value;
            case 5: return DelayedValue;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static DelayValue<T> __New()
    {
        return new DelayValue<T>();
    }
}

/// <summary>
/// Wraps the runtime TypeColor node, a colorX-valued function of one System.Type input that is
/// bound to the general ExecutionContext instead of FrooxEngineContext.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public class TypeColor : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
    // Reference to a node output that supplies a System.Type, found at input index 0 past the base
    // inputs and at sync member index 3.
    public SyncRef<INodeObjectOutput<System.Type>> Type;
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.TypeColor);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.TypeColor TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.TypeColor();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.TypeColor typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.TypeColor));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef original = base.GetInputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return Type;
        }
        index--;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Type = new SyncRef<INodeObjectOutput<System.Type>>();
    }

    // Only the three base members and Type are listed, so any index past 3 throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Type;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a wrapper with no runtime node; NodeInstance stays null until Instantiate or
    // AssociateInstanceInternal runs.
    public static TypeColor __New()
    {
        return new TypeColor();
    }
}
