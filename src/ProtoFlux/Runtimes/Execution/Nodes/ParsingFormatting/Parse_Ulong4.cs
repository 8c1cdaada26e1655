/*
 * Holds the synchronized description of a node backed by the runtime class of the same name. It
 * has string, NumberStyles and IFormatProvider inputs and produces a ulong4 Value and a bool
 * IsParsed. One runtime instance is bound at a time, through Instantiate or
 * AssociateInstanceInternal, and ClearInstance releases it. Inputs and outputs are found by flat
 * index after the base class's members, and GetSyncMember gives each synchronized member a fixed
 * position. All member fields are created in InitializeSyncMembers and are null before that call.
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
  public class Parse_Ulong4 : VoidNode<ExecutionContext>
  {
    // Str and FormatProvider use object-output references, and NumberStyle, being an enum, uses a
    // value-output reference.
    public SyncRef<INodeObjectOutput<string>> Str;
    public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
    // The result type is the four-component ulong4 from Elements.Core.
    public NodeValueOutput<ulong4> Value;
    public NodeValueOutput<bool> IsParsed;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Refuses to run twice without ClearInstance and throws InvalidOperationException instead. The
    // as cast can return null for a mismatched N while the instance is still kept.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong4();
      this.TypedNodeInstance = node;
      return node as N;
    }

    // Adopts an existing runtime instance of the exact expected type, replacing any current one;
    // any other type throws.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong4 typedNodeInstance)
      {
        this.TypedNodeInstance = typedNodeInstance;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong4)?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // Once the base class returns null, index counts from this class's first input: 0 is Str, 1 is
    // NumberStyle and 2 is FormatProvider.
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
          // Deducting the three inputs passes a relative index onward; for example, 6 becomes 3.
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
          // The two outputs are deducted in the same way, turning 2 into 0.
          index -= 2;
          return (INodeOutput) null;
      }
    }

    public override string NodeName => "Parse Ulong4";

    public Parse_Ulong4()
    {
    }

    protected override void InitializeSyncMembers()
    {
      // The base class's sync members are created before this class's own.
      base.InitializeSyncMembers();
      this.Str = new SyncRef<INodeObjectOutput<string>>();
      this.NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
      this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
      this.Value = new NodeValueOutput<ulong4>();
      this.IsParsed = new NodeValueOutput<bool>();
    }

    // Inherited members sit at indices 0 to 2 and this class's members at 3 to 7, in field order.
    // Reordering cases shifts the meaning of each index, and unknown indices throw.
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

    public static Parse_Ulong4 __New() => new Parse_Ulong4();
  }
}
