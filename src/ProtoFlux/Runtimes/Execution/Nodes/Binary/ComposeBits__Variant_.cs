/*
 * Two wrappers, one for a byte result and one for an int result, each expose one boolean input per
 * bit of that type: 8 for byte and 32 for int. Both derive from ValueFunctionNode typed with the
 * result type and declare no outputs of their own, so only inputs are mapped here. Each follows
 * the same life cycle as the other node wrappers: Instantiate creates one runtime node,
 * AssociateInstanceInternal binds an existing one of the exact type, and ClearInstance releases
 * it. In either class, input index k and sync member index k plus 3 both reach the field Bitk.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Binary;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

/// <summary>
/// The byte form: the byte type argument on ValueFunctionNode sets the result type, and eight
/// inputs, Bit0 to Bit7, are declared for it.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ComposeBits_byte : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, byte>
{
    /// <summary>
    /// Each BitN is a reference to a boolean output elsewhere in the graph, and the number in its
    /// name is also its input index.
    /// </summary>
    public SyncRef<INodeValueOutput<bool>> Bit0;
    public SyncRef<INodeValueOutput<bool>> Bit1;
    public SyncRef<INodeValueOutput<bool>> Bit2;
    public SyncRef<INodeValueOutput<bool>> Bit3;
    public SyncRef<INodeValueOutput<bool>> Bit4;
    public SyncRef<INodeValueOutput<bool>> Bit5;
    public SyncRef<INodeValueOutput<bool>> Bit6;
    public SyncRef<INodeValueOutput<bool>> Bit7;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Eight added inputs, one per case in GetInputInternal; raising this without adding a case
    /// would make index 8 fall to the default branch and return null.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// Overrides the displayed name with one that includes the target type, so the byte and int
    /// forms read differently.
    /// </summary>
    public override string NodeName => "Compose Bits byte";

    public override N Instantiate<N>()
    {
        // Only one runtime node per wrapper; ClearInstance must run before another can be created.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte();
        TypedNodeInstance = instance;
        // If the new node does not convert to N, the as cast returns null while TypedNodeInstance
        // is still set.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The pattern match accepts only the byte runtime node; an int form node raises
        // ArgumentException and the current instance stays.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_byte));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // Index here counts from Bit0, after the base's inputs: 5 returns Bit5, and 9 becomes 1
        // and returns null so the caller moves on.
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
                index -= 8;
                return null;
        }
    }

    /// <summary>
    /// The new modifier hides a base-class static __New of the same name, so this factory returns a
    /// ComposeBits_byte.
    /// </summary>
    public new static ComposeBits_byte __New()
    {
        return new ComposeBits_byte();
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are set up first, then each bit reference is created; GetInputInternal and
        // GetSyncMember return these fields, so before this runs they would hand back null.
        base.InitializeSyncMembers();
        Bit0 = new SyncRef<INodeValueOutput<bool>>();
        Bit1 = new SyncRef<INodeValueOutput<bool>>();
        Bit2 = new SyncRef<INodeValueOutput<bool>>();
        Bit3 = new SyncRef<INodeValueOutput<bool>>();
        Bit4 = new SyncRef<INodeValueOutput<bool>>();
        Bit5 = new SyncRef<INodeValueOutput<bool>>();
        Bit6 = new SyncRef<INodeValueOutput<bool>>();
        Bit7 = new SyncRef<INodeValueOutput<bool>>();
    }

    /// <summary>
    /// There is an offset of 3 for the inherited persistent, updateOrder and EnabledField, so Bit0
    /// is 3 and Bit7 is 10; 11 or above throws ArgumentOutOfRangeException.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Bit0,
            4 => Bit1,
            5 => Bit2,
            6 => Bit3,
            7 => Bit4,
            8 => Bit5,
            9 => Bit6,
            10 => Bit7,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}

/// <summary>
/// The int form mirrors the byte form but with 32 inputs, one for each bit of an int result.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ComposeBits_int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
    /// <summary>
    /// Bit0 to Bit31 use the same naming as the byte form, so each number is also that field's
    /// input index.
    /// </summary>
    public SyncRef<INodeValueOutput<bool>> Bit0;
    public SyncRef<INodeValueOutput<bool>> Bit1;
    public SyncRef<INodeValueOutput<bool>> Bit2;
    public SyncRef<INodeValueOutput<bool>> Bit3;
    public SyncRef<INodeValueOutput<bool>> Bit4;
    public SyncRef<INodeValueOutput<bool>> Bit5;
    public SyncRef<INodeValueOutput<bool>> Bit6;
    public SyncRef<INodeValueOutput<bool>> Bit7;
    public SyncRef<INodeValueOutput<bool>> Bit8;
    public SyncRef<INodeValueOutput<bool>> Bit9;
    public SyncRef<INodeValueOutput<bool>> Bit10;
    public SyncRef<INodeValueOutput<bool>> Bit11;
    public SyncRef<INodeValueOutput<bool>> Bit12;
    public SyncRef<INodeValueOutput<bool>> Bit13;
    public SyncRef<INodeValueOutput<bool>> Bit14;
    public SyncRef<INodeValueOutput<bool>> Bit15;
    public SyncRef<INodeValueOutput<bool>> Bit16;
    public SyncRef<INodeValueOutput<bool>> Bit17;
    public SyncRef<INodeValueOutput<bool>> Bit18;
    public SyncRef<INodeValueOutput<bool>> Bit19;
    public SyncRef<INodeValueOutput<bool>> Bit20;
    public SyncRef<INodeValueOutput<bool>> Bit21;
    public SyncRef<INodeValueOutput<bool>> Bit22;
    public SyncRef<INodeValueOutput<bool>> Bit23;
    public SyncRef<INodeValueOutput<bool>> Bit24;
    public SyncRef<INodeValueOutput<bool>> Bit25;
    public SyncRef<INodeValueOutput<bool>> Bit26;
    public SyncRef<INodeValueOutput<bool>> Bit27;
    public SyncRef<INodeValueOutput<bool>> Bit28;
    public SyncRef<INodeValueOutput<bool>> Bit29;
    public SyncRef<INodeValueOutput<bool>> Bit30;
    public SyncRef<INodeValueOutput<bool>> Bit31;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Must stay at 32 to match cases 0 to 31 in GetInputInternal; a smaller value would leave the
    /// highest bits unreachable through the counted inputs.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 32;

    public override string NodeName => "Compose Bits int";

    public override N Instantiate<N>()
    {
        // Throws on a second call until ClearInstance resets TypedNodeInstance.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the int runtime node is accepted; binding the byte form here throws and keeps the
        // old instance.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_int));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // Example: index 31 returns Bit31, while index 40 becomes 8 and returns null so counting
        // moves past this class.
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
                index -= 32;
                return null;
        }
    }

    /// <summary>
    /// Hides the base static __New so callers of this type get a ComposeBits_int.
    /// </summary>
    public new static ComposeBits_int __New()
    {
        return new ComposeBits_int();
    }

    protected override void InitializeSyncMembers()
    {
        // Creation follows the base setup; the fields must be assigned here before any input
        // lookup or GetSyncMember call returns them.
        base.InitializeSyncMembers();
        Bit0 = new SyncRef<INodeValueOutput<bool>>();
        Bit1 = new SyncRef<INodeValueOutput<bool>>();
        Bit2 = new SyncRef<INodeValueOutput<bool>>();
        Bit3 = new SyncRef<INodeValueOutput<bool>>();
        Bit4 = new SyncRef<INodeValueOutput<bool>>();
        Bit5 = new SyncRef<INodeValueOutput<bool>>();
        Bit6 = new SyncRef<INodeValueOutput<bool>>();
        Bit7 = new SyncRef<INodeValueOutput<bool>>();
        Bit8 = new SyncRef<INodeValueOutput<bool>>();
        Bit9 = new SyncRef<INodeValueOutput<bool>>();
        Bit10 = new SyncRef<INodeValueOutput<bool>>();
        Bit11 = new SyncRef<INodeValueOutput<bool>>();
        Bit12 = new SyncRef<INodeValueOutput<bool>>();
        Bit13 = new SyncRef<INodeValueOutput<bool>>();
        Bit14 = new SyncRef<INodeValueOutput<bool>>();
        Bit15 = new SyncRef<INodeValueOutput<bool>>();
        Bit16 = new SyncRef<INodeValueOutput<bool>>();
        Bit17 = new SyncRef<INodeValueOutput<bool>>();
        Bit18 = new SyncRef<INodeValueOutput<bool>>();
        Bit19 = new SyncRef<INodeValueOutput<bool>>();
        Bit20 = new SyncRef<INodeValueOutput<bool>>();
        Bit21 = new SyncRef<INodeValueOutput<bool>>();
        Bit22 = new SyncRef<INodeValueOutput<bool>>();
        Bit23 = new SyncRef<INodeValueOutput<bool>>();
        Bit24 = new SyncRef<INodeValueOutput<bool>>();
        Bit25 = new SyncRef<INodeValueOutput<bool>>();
        Bit26 = new SyncRef<INodeValueOutput<bool>>();
        Bit27 = new SyncRef<INodeValueOutput<bool>>();
        Bit28 = new SyncRef<INodeValueOutput<bool>>();
        Bit29 = new SyncRef<INodeValueOutput<bool>>();
        Bit30 = new SyncRef<INodeValueOutput<bool>>();
        Bit31 = new SyncRef<INodeValueOutput<bool>>();
    }

    /// <summary>
    /// Bit k sits at index k plus 3, so Bit31 is at 34, the highest valid index, and anything above
    /// throws.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Bit0,
            4 => Bit1,
            5 => Bit2,
            6 => Bit3,
            7 => Bit4,
            8 => Bit5,
            9 => Bit6,
            10 => Bit7,
            11 => Bit8,
            12 => Bit9,
            13 => Bit10,
            14 => Bit11,
            15 => Bit12,
            16 => Bit13,
            17 => Bit14,
            18 => Bit15,
            19 => Bit16,
            20 => Bit17,
            21 => Bit18,
            22 => Bit19,
            23 => Bit20,
            24 => Bit21,
            25 => Bit22,
            26 => Bit23,
            27 => Bit24,
            28 => Bit25,
            29 => Bit26,
            30 => Bit27,
            31 => Bit28,
            32 => Bit29,
            33 => Bit30,
            34 => Bit31,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
