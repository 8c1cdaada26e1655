/*
 * Holds the synchronized description of a node backed by the runtime class of the same name, with
 * a single string input and two outputs, a ushort Value and a bool IsParsed. Unlike the ulong
 * nodes, it has no NumberStyles or IFormatProvider input. A runtime instance is bound by
 * Instantiate or AssociateInstanceInternal and released by ClearInstance. Index lookups resolve
 * base members first, then this class's members.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
  [Grouping("Core.Operators.Parse")]
  [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
  public class Parse_Ushort : VoidNode<ExecutionContext>
  {
    public SyncRef<INodeObjectOutput<string>> Str;
    // Value and IsParsed are created in InitializeSyncMembers and are null before then.
    public NodeValueOutput<ushort> Value;
    public NodeValueOutput<bool> IsParsed;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Throws if an instance is already bound. A mismatched N yields null from the as cast, yet the
    // new instance stays stored.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort();
      this.TypedNodeInstance = node;
      return node as N;
    }

    // Replaces any bound instance without a check, but throws ArgumentException for a node of
    // another type.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort typedNodeInstance)
      {
        this.TypedNodeInstance = typedNodeInstance;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort)?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // With one own input, relative index 0 is Str, and any other value is reduced by one for the
    // next level; for example, 2 becomes 1.
    protected override ISyncRef GetInputInternal(ref int index)
    {
      ISyncRef inputInternal = base.GetInputInternal(ref index);
      if (inputInternal != null)
        return inputInternal;
      if (index == 0)
        return (ISyncRef) this.Str;
      --index;
      return (ISyncRef) null;
    }

    // The base class resolves its outputs first, then 0 is Value and 1 is IsParsed; larger indices
    // lose two.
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
          index -= 2;
          return (INodeOutput) null;
      }
    }

    public override string NodeName => "Parse Ushort";

    public Parse_Ushort()
    {
    }

    protected override void InitializeSyncMembers()
    {
      // The base runs first so inherited sync members exist before Str and the outputs are
      // created.
      base.InitializeSyncMembers();
      this.Str = new SyncRef<INodeObjectOutput<string>>();
      this.Value = new NodeValueOutput<ushort>();
      this.IsParsed = new NodeValueOutput<bool>();
    }

    // Indices 0 to 2 return inherited members and 3 to 5 return Str, Value and IsParsed. Any other
    // index throws, and reordering the cases changes each index's member.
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
          return this.Value;
        case 5:
          return this.IsParsed;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    public static Parse_Ushort __New() => new Parse_Ushort();
  }
}
