/*
 * Wraps a runtime node that parses the text from Str into a ushort4 on Value and reports success
 * on IsParsed. Instantiate or AssociateInstanceInternal binds one typed runtime instance, and
 * ClearInstance releases it so Instantiate can run again. Port lookups let the base class claim
 * the low indices first, then map the rest onto this node's own members.
 */
using System;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.CoreNodes;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.Parse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Ushort4 : VoidNode<ExecutionContext>
{
  // Reference to the output that supplies the text to parse; it is this class's only input, at
  // relative index 0.
  public SyncRef<INodeObjectOutput<string>> Str;
  public NodeValueOutput<ushort4> Value;
  public NodeValueOutput<bool> IsParsed;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort4);

  // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
  // ClearInstance.
  public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort4 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A wrapper holds one runtime instance: calling again without ClearInstance throws instead of
    // replacing it.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort4 parseUshort4 = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort4();
    this.TypedNodeInstance = parseUshort4;
    // The 'as' cast gives null, not an exception, when N is not a type the new node converts to.
    return parseUshort4 as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Any node of another type throws, so TypedNodeInstance never holds a mismatched node.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort4 parseUshort4)
    {
      this.TypedNodeInstance = parseUshort4;
    }
    else
    {
      Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort4);
      throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort4) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  public override int NodeOutputCount => base.NodeOutputCount + 2;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // After the base call the index is relative to this class, so a relative 0 means Str.
    if (index == 0)
      return (ISyncRef) this.Str;
    // Not ours: subtract this class's one input so the caller continues past it, e.g. 1 becomes 0.
    index -= 1;
    return (ISyncRef) null;
  }

  protected override INodeOutput GetOutputInternal(ref int index)
  {
    INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    // Relative 0 is Value and 1 is IsParsed; higher indices drop by 2 for the caller, e.g. 5
    // becomes 3.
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

  public override string NodeName => "Parse Ushort4";

  public Parse_Ushort4()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base members are created first; Str, Value and IsParsed stay null until this runs.
    base.InitializeSyncMembers();
    this.Str = new SyncRef<INodeObjectOutput<string>>();
    this.Value = new NodeValueOutput<ushort4>();
    this.IsParsed = new NodeValueOutput<bool>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Positions are fixed: 0 to 2 are base members, 3 to 5 this node's fields, and any other index
    // throws.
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

  public static Parse_Ushort4 __New() => new Parse_Ushort4();
}
