using System;
using ProtoFlux.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Binary;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

/// <summary>
/// Component wrapper for the runtime node that builds a byte from eight separate boolean inputs.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ComposeBits_byte : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, byte>
{
    public readonly SyncRef<INodeValueOutput<bool>> Bit0;
    public readonly SyncRef<INodeValueOutput<bool>> Bit1;
    public readonly SyncRef<INodeValueOutput<bool>> Bit2;
    public readonly SyncRef<INodeValueOutput<bool>> Bit3;
    public readonly SyncRef<INodeValueOutput<bool>> Bit4;
    public readonly SyncRef<INodeValueOutput<bool>> Bit5;
    public readonly SyncRef<INodeValueOutput<bool>> Bit6;
    public readonly SyncRef<INodeValueOutput<bool>> Bit7;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Eight inputs, one per bit, added after the base inputs; this must stay equal to the cases in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override string NodeName => "Compose Bits byte";

    /// <summary>
    /// Throws if a runtime node already exists; ClearInstance must run first.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Slot number equals bit number here, so slot 0 maps to Bit0 and slot 7 to Bit7. Reordering
    /// the cases would silently rewire saved connections to different bits.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        switch (index)
        {
            case 0: return Bit0;
            case 1: return Bit1;
            case 2: return Bit2;
            case 3: return Bit3;
            case 4: return Bit4;
            case 5: return Bit5;
            case 6: return Bit6;
            case 7: return Bit7;
            default:
                // Lowering by eight lets an unmatched index be resolved by a subclass starting
                // from zero.
                index -= 8;
                return null;
        }
    }

    public new static ComposeBits_byte __New()
    {
        return new ComposeBits_byte();
    }
}

/// <summary>
/// Component wrapper for the runtime node that builds an int from thirty-two separate boolean
/// inputs.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ComposeBits_int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
    public readonly SyncRef<INodeValueOutput<bool>> Bit0;
    public readonly SyncRef<INodeValueOutput<bool>> Bit1;
    public readonly SyncRef<INodeValueOutput<bool>> Bit2;
    public readonly SyncRef<INodeValueOutput<bool>> Bit3;
    public readonly SyncRef<INodeValueOutput<bool>> Bit4;
    public readonly SyncRef<INodeValueOutput<bool>> Bit5;
    public readonly SyncRef<INodeValueOutput<bool>> Bit6;
    public readonly SyncRef<INodeValueOutput<bool>> Bit7;
    public readonly SyncRef<INodeValueOutput<bool>> Bit8;
    public readonly SyncRef<INodeValueOutput<bool>> Bit9;
    public readonly SyncRef<INodeValueOutput<bool>> Bit10;
    public readonly SyncRef<INodeValueOutput<bool>> Bit11;
    public readonly SyncRef<INodeValueOutput<bool>> Bit12;
    public readonly SyncRef<INodeValueOutput<bool>> Bit13;
    public readonly SyncRef<INodeValueOutput<bool>> Bit14;
    public readonly SyncRef<INodeValueOutput<bool>> Bit15;
    public readonly SyncRef<INodeValueOutput<bool>> Bit16;
    public readonly SyncRef<INodeValueOutput<bool>> Bit17;
    public readonly SyncRef<INodeValueOutput<bool>> Bit18;
    public readonly SyncRef<INodeValueOutput<bool>> Bit19;
    public readonly SyncRef<INodeValueOutput<bool>> Bit20;
    public readonly SyncRef<INodeValueOutput<bool>> Bit21;
    public readonly SyncRef<INodeValueOutput<bool>> Bit22;
    public readonly SyncRef<INodeValueOutput<bool>> Bit23;
    public readonly SyncRef<INodeValueOutput<bool>> Bit24;
    public readonly SyncRef<INodeValueOutput<bool>> Bit25;
    public readonly SyncRef<INodeValueOutput<bool>> Bit26;
    public readonly SyncRef<INodeValueOutput<bool>> Bit27;
    public readonly SyncRef<INodeValueOutput<bool>> Bit28;
    public readonly SyncRef<INodeValueOutput<bool>> Bit29;
    public readonly SyncRef<INodeValueOutput<bool>> Bit30;
    public readonly SyncRef<INodeValueOutput<bool>> Bit31;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Thirty-two inputs, one per bit of an int, added after the base inputs; this must stay equal
    /// to the cases below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 32;

    public override string NodeName => "Compose Bits int";

    /// <summary>
    /// Throws if a runtime node already exists; ClearInstance must run first.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Slot number equals bit number, from Bit0 at slot 0 to Bit31 at slot 31. Moving any case
    /// would shift which bit a stored connection feeds.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        switch (index)
        {
            case 0: return Bit0;
            case 1: return Bit1;
            case 2: return Bit2;
            case 3: return Bit3;
            case 4: return Bit4;
            case 5: return Bit5;
            case 6: return Bit6;
            case 7: return Bit7;
            case 8: return Bit8;
            case 9: return Bit9;
            case 10: return Bit10;
            case 11: return Bit11;
            case 12: return Bit12;
            case 13: return Bit13;
            case 14: return Bit14;
            case 15: return Bit15;
            case 16: return Bit16;
            case 17: return Bit17;
            case 18: return Bit18;
            case 19: return Bit19;
            case 20: return Bit20;
            case 21: return Bit21;
            case 22: return Bit22;
            case 23: return Bit23;
            case 24: return Bit24;
            case 25: return Bit25;
            case 26: return Bit26;
            case 27: return Bit27;
            case 28: return Bit28;
            case 29: return Bit29;
            case 30: return Bit30;
            case 31: return Bit31;
            default:
                // Lowering by thirty-two passes an unmatched index on to subclasses as a
                // zero-based slot.
                index -= 32;
                return null;
        }
    }

    public new static ComposeBits_int __New()
    {
        return new ComposeBits_int();
    }
}
