/*
 * Declares six node classes that share one layout. Each class exposes three input references (a
 * string, a NumberStyles value and an IFormatProvider) and two outputs (a typed Value and an
 * IsParsed flag), and is tied to a runtime node class of the same name that NodeType reports. A
 * wrapper holds at most one runtime instance at a time. Instantiate creates it,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance releases it. Inputs,
 * outputs and sync members are reached by index: inherited entries come first, then this class's
 * own in a fixed order. The classes differ only in Value's type, the runtime type and the display
 * name.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

/// <summary>
/// All six classes carry the same grouping and category values, so the variants share one group and
/// one category path and differ only in their output type.
/// </summary>
[GroupingAttribute("Core.Operators.Parse")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Int2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    // Links to another node's string output. String is a reference type, so this uses the
    // object-output interface, while NumberStyle uses the value-output interface.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Str;
    // NumberStyles is an enum and is linked as a value output. Together with Str and
    // FormatProvider it makes up the three inputs that NodeInputCount adds.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>> NumberStyle;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
    // Output index 0 of this class. It holds an int2 and sits beside IsParsed, which is output
    // index 1.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.int2> Value;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean> IsParsed;
    // The runtime type this wrapper stands for. Instantiate creates exactly this type, and
    // AssociateInstanceInternal rejects anything that is not it.
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int2);

    // Null on a new wrapper and after ClearInstance. It is set only by Instantiate or
    // AssociateInstanceInternal, because the setter is private. NodeInstance returns the same
    // object typed as INode.
    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Creates the runtime node at most once per binding, and a second call before ClearInstance
    // throws. The field is set before the as-cast, so if N does not fit the instance the caller
    // gets null while TypedNodeInstance still holds the new node.
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int2();
        this.TypedNodeInstance = instance;
        return instance as N;
    }

    // Attaches an existing runtime node instead of creating one. A node of any other type, or
    // null, fails the pattern match and raises ArgumentException. A matching node replaces the
    // current instance without the already-instantiated check that Instantiate makes.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int2 instance)
        {
            this.TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int2)?.ToString());
    }

    // Only drops the reference, so Instantiate is allowed again. Nothing is done to the runtime
    // node that was held.
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    // The added 3 and 2 must equal the number of non-default cases in GetInputInternal and
    // GetOutputInternal. If the counts and the switches disagree, index-based callers would ask
    // for entries that return null or miss real ones.
    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // The base lookup runs first. When it returns null, index is read as an offset into this
    // class's inputs, so 0, 1 and 2 give Str, NumberStyle and FormatProvider. For an offset of 4,
    // the default branch leaves index at 1 and returns null, passing the reduced index back
    // through the ref parameter.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return Str;
            case 1:
                return NumberStyle;
            case 2:
                return FormatProvider;
            default:
                index -= 3;
                return null;
        }
    }

    // Same scheme as the input lookup, with two entries. Offset 0 gives Value and 1 gives
    // IsParsed. An offset of 3 comes back as 1 with a null result, because the default branch
    // subtracts this class's two outputs.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput binding = base.GetOutputInternal(ref index);
        if (binding is not null)
        {
            return binding;
        }
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return IsParsed;
            default:
                index -= 2;
                return null;
        }
    }

    // Text name of the node. The runtime type is reported separately by NodeType, and the two are
    // not tied to each other in code.
    public override string NodeName => "Parse Int2";

    public Parse_Int2()
    {
    }

    // The constructor body is empty, so this method is where the five members get their objects.
    // The base call comes first, so the inherited members exist before this class adds its own.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Str = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
        NumberStyle = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>>();
        FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
        Value = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.int2>();
        IsParsed = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean>();
    }

    // Index map over all eight sync members. Entries 0 to 2 are inherited, and 3 to 7 follow the
    // declaration order of this class. Any other index, including a negative one, throws
    // ArgumentOutOfRangeException, so adding or reordering a member means updating this map as
    // well.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Str, 
        4 => this.NumberStyle, 
        5 => this.FormatProvider, 
        6 => this.Value, 
        7 => this.IsParsed, 
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that returns a new wrapper. Its TypedNodeInstance is still null, so
    // Instantiate or AssociateInstanceInternal must run before NodeInstance yields a node.
    public static Parse_Int2 __New()
    {
        return new Parse_Int2();
    }
}

/// <summary>
/// Same layout as Parse_Int2, except that Value carries an int3 and the bound runtime type is
/// Parse_Int3.
/// </summary>
[GroupingAttribute("Core.Operators.Parse")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Int3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Str;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>> NumberStyle;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
    // Output index 0. It holds an int3, while IsParsed stays a plain boolean at index 1.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.int3> Value;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean> IsParsed;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int3);

    // Null until a runtime Parse_Int3 is created or attached, and null again after ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Throws if an instance is already held. Otherwise it stores a new runtime Parse_Int3 and
    // returns it cast to N, which gives null when N does not fit.
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int3();
        this.TypedNodeInstance = instance;
        return instance as N;
    }

    // Only a runtime Parse_Int3 is accepted. Any other node, including one of the sibling parse
    // types, raises ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int3 instance)
        {
            this.TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int3)?.ToString());
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    // The three inputs and two outputs counted here are the same ones handed out by the two lookup
    // methods below.
    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // Falls back to this class's inputs only when the base returns null. For example, an offset of
    // 2 yields FormatProvider, and an offset of 3 returns null with index reduced to 0.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return Str;
            case 1:
                return NumberStyle;
            case 2:
                return FormatProvider;
            default:
                index -= 3;
                return null;
        }
    }

    // After a null from the base, offset 1 yields IsParsed. Larger offsets are reduced by 2 and
    // return null.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput binding = base.GetOutputInternal(ref index);
        if (binding is not null)
        {
            return binding;
        }
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return IsParsed;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Parse Int3";

    public Parse_Int3()
    {
    }

    // The base members are created before Str, NumberStyle, FormatProvider, Value and IsParsed.
    // Value is typed int3 to match the field.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Str = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
        NumberStyle = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>>();
        FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
        Value = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.int3>();
        IsParsed = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean>();
    }

    // Index 5 gives FormatProvider and index 6 gives the int3 Value. Index 8 or above throws, as
    // it does in every class here.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Str, 
        4 => this.NumberStyle, 
        5 => this.FormatProvider, 
        6 => this.Value, 
        7 => this.IsParsed, 
        _ => throw new ArgumentOutOfRangeException()
    };

    // Returns a new Parse_Int3 wrapper with no runtime node bound yet.
    public static Parse_Int3 __New()
    {
        return new Parse_Int3();
    }
}

/// <summary>
/// Same layout again, here bound to the runtime Parse_Int4 with an int4 Value output.
/// </summary>
[GroupingAttribute("Core.Operators.Parse")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Int4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Str;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>> NumberStyle;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
    // Output index 0, typed int4. It is listed in NodeOutputCount along with IsParsed.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.int4> Value;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean> IsParsed;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // One runtime Parse_Int4 per binding. Calling again while one is held raises
    // InvalidOperationException, and ClearInstance resets that.
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int4();
        this.TypedNodeInstance = instance;
        return instance as N;
    }

    // The type test is the only check. A Parse_Int4 is stored even if another instance was already
    // held.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int4 instance)
        {
            this.TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Int4)?.ToString());
    }

    // Allows a later Instantiate by forgetting the current runtime node.
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // Local offsets 0 to 2 give the three input references. Offset 5, for instance, returns null
    // with index left at 2 for the caller.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return Str;
            case 1:
                return NumberStyle;
            case 2:
                return FormatProvider;
            default:
                index -= 3;
                return null;
        }
    }

    // Offsets 0 and 1 map to Value and IsParsed. Anything else returns null after subtracting 2
    // from index.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput binding = base.GetOutputInternal(ref index);
        if (binding is not null)
        {
            return binding;
        }
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return IsParsed;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Parse Int4";

    public Parse_Int4()
    {
    }

    // Creates this class's five sync members after the inherited ones, with Value typed int4.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Str = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
        NumberStyle = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>>();
        FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
        Value = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.int4>();
        IsParsed = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean>();
    }

    // The positions match the other classes, so index 4 is always NumberStyle and index 7 is
    // always IsParsed.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Str, 
        4 => this.NumberStyle, 
        5 => this.FormatProvider, 
        6 => this.Value, 
        7 => this.IsParsed, 
        _ => throw new ArgumentOutOfRangeException()
    };

    // Returns a new wrapper whose TypedNodeInstance is null.
    public static Parse_Int4 __New()
    {
        return new Parse_Int4();
    }
}

/// <summary>
/// Bound to the runtime Parse_Long. Unlike the vector variants, Value holds a single Int64.
/// </summary>
[GroupingAttribute("Core.Operators.Parse")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Long : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Str;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>> NumberStyle;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
    // Output index 0, typed Int64. Its reader receives a plain long, not a vector.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Int64> Value;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean> IsParsed;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Creates the runtime Parse_Long once. A second call without ClearInstance throws, and a
    // mismatched N returns null while the instance stays stored.
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long();
        this.TypedNodeInstance = instance;
        return instance as N;
    }

    // Rejects anything that is not a runtime Parse_Long with ArgumentException, whose message
    // names the expected type.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long instance)
        {
            this.TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long)?.ToString());
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    // These must stay at 3 and 2 while the switch statements below list three inputs and two
    // outputs.
    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // Offset 1 gives NumberStyle. Offsets past 2 drop by 3, so an offset of 3 comes back as 0 with
    // a null result.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return Str;
            case 1:
                return NumberStyle;
            case 2:
                return FormatProvider;
            default:
                index -= 3;
                return null;
        }
    }

    // Offset 0 gives the Int64 Value and offset 1 gives IsParsed. An offset of 2 returns null with
    // index 0.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput binding = base.GetOutputInternal(ref index);
        if (binding is not null)
        {
            return binding;
        }
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return IsParsed;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Parse Long";

    public Parse_Long()
    {
    }

    // Base members first, then the five members of this class, with Value created as an Int64
    // output.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Str = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
        NumberStyle = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>>();
        FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
        Value = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Int64>();
        IsParsed = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean>();
    }

    // Index 3 gives Str and index 6 gives the Int64 Value. Out-of-range indexes throw.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Str, 
        4 => this.NumberStyle, 
        5 => this.FormatProvider, 
        6 => this.Value, 
        7 => this.IsParsed, 
        _ => throw new ArgumentOutOfRangeException()
    };

    // Returns a new Parse_Long wrapper with no runtime node bound.
    public static Parse_Long __New()
    {
        return new Parse_Long();
    }
}

/// <summary>
/// Bound to the runtime Parse_Long2, with a long2 Value output. The inputs are the same three links
/// as in the other classes.
/// </summary>
[GroupingAttribute("Core.Operators.Parse")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Long2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Str;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>> NumberStyle;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
    // Output index 0, typed long2.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.long2> Value;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean> IsParsed;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Stores and returns a new runtime Parse_Long2. It refuses to run while one is already held.
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long2();
        this.TypedNodeInstance = instance;
        return instance as N;
    }

    // Accepts only a runtime Parse_Long2 and overwrites any instance already held.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long2 instance)
        {
            this.TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long2)?.ToString());
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // After the base, offsets 0 to 2 map to the three links. Offset 6 returns null with index
    // reduced to 3.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return Str;
            case 1:
                return NumberStyle;
            case 2:
                return FormatProvider;
            default:
                index -= 3;
                return null;
        }
    }

    // Offset 1 yields IsParsed. An offset of 4 returns null with index 2.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput binding = base.GetOutputInternal(ref index);
        if (binding is not null)
        {
            return binding;
        }
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return IsParsed;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Parse Long2";

    public Parse_Long2()
    {
    }

    // Creates the base members and then this class's five, with Value as a long2 output.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Str = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
        NumberStyle = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>>();
        FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
        Value = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.long2>();
        IsParsed = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean>();
    }

    // The same eight-entry map as the sibling classes, with the long2 Value at index 6.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Str, 
        4 => this.NumberStyle, 
        5 => this.FormatProvider, 
        6 => this.Value, 
        7 => this.IsParsed, 
        _ => throw new ArgumentOutOfRangeException()
    };

    // Returns a new Parse_Long2 wrapper whose runtime instance is still unset.
    public static Parse_Long2 __New()
    {
        return new Parse_Long2();
    }
}

/// <summary>
/// Bound to the runtime Parse_Long3, with a long3 Value output. Counts and index maps match the
/// other five classes.
/// </summary>
[GroupingAttribute("Core.Operators.Parse")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Long3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>> Str;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>> NumberStyle;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>> FormatProvider;
    // Output index 0, typed long3. Its companion IsParsed is output index 1.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.long3> Value;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean> IsParsed;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // A second call throws until ClearInstance runs. The new runtime Parse_Long3 is stored before
    // the cast to N.
    public override N Instantiate<N>()
    {
        if (this.TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long3();
        this.TypedNodeInstance = instance;
        return instance as N;
    }

    // Other node types raise ArgumentException. A Parse_Long3 replaces whatever instance was held.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long3 instance)
        {
            this.TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Long3)?.ToString());
    }

    // Clears the binding only, which makes Instantiate usable again.
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // Offset 0 yields Str. An offset of 7 returns null with index reduced to 4 for the caller.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return Str;
            case 1:
                return NumberStyle;
            case 2:
                return FormatProvider;
            default:
                index -= 3;
                return null;
        }
    }

    // The two local outputs are at offsets 0 and 1. Beyond them, index drops by 2 and null is
    // returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput binding = base.GetOutputInternal(ref index);
        if (binding is not null)
        {
            return binding;
        }
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return IsParsed;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Parse Long3";

    public Parse_Long3()
    {
    }

    // Creates the base members and then the five of this class, with Value as a long3 output.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Str = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.String>>();
        NumberStyle = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::System.Globalization.NumberStyles>>();
        FormatProvider = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::System.IFormatProvider>>();
        Value = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.long3>();
        IsParsed = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::System.Boolean>();
    }

    // Index 7 gives IsParsed, the last valid entry. Index 8 or above throws
    // ArgumentOutOfRangeException.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Str, 
        4 => this.NumberStyle, 
        5 => this.FormatProvider, 
        6 => this.Value, 
        7 => this.IsParsed, 
        _ => throw new ArgumentOutOfRangeException()
    };

    // Returns a new Parse_Long3 wrapper. Instantiate or AssociateInstanceInternal must run before
    // NodeInstance returns a node.
    public static Parse_Long3 __New()
    {
        return new Parse_Long3();
    }
}
