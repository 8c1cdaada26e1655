/*
 * Holds the synchronized description of a node backed by the runtime class of the same name. It
 * takes a string, a NumberStyles value and an IFormatProvider object as inputs and exposes a
 * ulong2 Value and a bool IsParsed as outputs. A runtime instance is bound either by Instantiate,
 * which creates one, or by AssociateInstanceInternal, which adopts one, and ClearInstance drops
 * the binding. Index-based lookups for inputs, outputs and sync members let the surrounding
 * framework walk these members in a fixed order after the base class's own. Every member field
 * remains null until InitializeSyncMembers has run.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Globalization;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
  [Grouping("Core.Operators.Parse")]
  [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
  public class Parse_Ulong2 : VoidNode<ExecutionContext>
  {
    // The string and format provider arrive through object-output references and the NumberStyles
    // enum through a value-output reference.
    public SyncRef<INodeObjectOutput<string>> Str;
    public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
    // The output value type is ulong2 from Elements.Core, not a single ulong.
    public NodeValueOutput<ulong2> Value;
    public NodeValueOutput<bool> IsParsed;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Creates and stores one runtime node, and throws if one is already bound. The as cast yields
    // null for an incompatible N, although the node stays stored in TypedNodeInstance.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong2();
      this.TypedNodeInstance = node;
      return node as N;
    }

    // Overwrites any existing binding without a check, but throws ArgumentException for an
    // instance of any other runtime type.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong2 typedNodeInstance)
      {
        this.TypedNodeInstance = typedNodeInstance;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong2)?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // Only when the base class finds no input at this index is it treated as relative here, where
    // 0 is Str, 1 is NumberStyle and 2 is FormatProvider.
    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      switch (index)
      {
        case 0:
          return (ISyncRef) this.Str;
        case 1:
          return (ISyncRef) this.NumberStyle;
        case 2:
          return (ISyncRef) this.FormatProvider;
        default:
          // Removing this class's three inputs from index leaves a relative position for the next
          // level; for example, 5 becomes 2.
          index -= 3;
          return (ISyncRef) null;
      }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
      INodeOutput outputInternal = base.GetOutputInternal(ref index);
      if (outputInternal != null)
        return outputInternal;
      switch (index)
      {
        case 0:
          return (INodeOutput) this.Value;
        case 1:
          return (INodeOutput) this.IsParsed;
        default:
          // Same pattern for the two outputs: a relative index of 2 becomes 0 here.
          index -= 2;
          return (INodeOutput) null;
      }
    }

    public override string NodeName => "Parse Ulong2";

    public Parse_Ulong2()
    {
    }

    protected override void InitializeSyncMembers()
    {
      // The base call comes first so inherited sync members are created before this class's own.
      base.InitializeSyncMembers();
      this.Str = new SyncRef<INodeObjectOutput<string>>();
      this.NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
      this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
      this.Value = new NodeValueOutput<ulong2>();
      this.IsParsed = new NodeValueOutput<bool>();
    }

    // The first three indices return inherited members and indices 3 to 7 return this class's
    // fields in declaration order. Changing the case order changes what each index refers to, and
    // any other index throws.
    public override ISyncMember GetSyncMember(int index)
    {
      switch (index)
      {
        case 0:
          return this.persistent;
        case 1:
          return this.updateOrder;
        case 2:
          return this.EnabledField;
        case 3:
          return this.Str;
        case 4:
          return this.NumberStyle;
        case 5:
          return this.FormatProvider;
        case 6:
          return this.Value;
        case 7:
          return this.IsParsed;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    public static Parse_Ulong2 __New() => new Parse_Ulong2();
  }
}
