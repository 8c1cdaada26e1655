/*
 * Holds the synchronized description of a node backed by the runtime class of the same name, with
 * one string input and outputs for a ushort2 Value and a bool IsParsed. Unlike the ulong nodes, it
 * offers no number-style or format-provider input. Instantiate creates the runtime node and
 * AssociateInstanceInternal adopts one, while ClearInstance frees the slot. Input, output and
 * sync-member lookups put base members before this class's own.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
  [Grouping("Core.Operators.Parse")]
  [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
  public class Parse_Ushort2 : VoidNode<ExecutionContext>
  {
    public SyncRef<INodeObjectOutput<string>> Str;
    // The output type ushort2 comes from Elements.Core, and the field stays null until
    // InitializeSyncMembers runs.
    public NodeValueOutput<ushort2> Value;
    public NodeValueOutput<bool> IsParsed;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // A second call without ClearInstance throws. For an N the runtime type does not derive from,
    // the cast returns null while the node remains bound.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort2();
      this.TypedNodeInstance = node;
      return node as N;
    }

    // Accepts only the matching runtime type and replaces any earlier binding; other types cause
    // ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort2 typedNodeInstance)
      {
        this.TypedNodeInstance = typedNodeInstance;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort2)?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // Only relative index 0 is an input here, namely Str. Otherwise index drops by one, so 3
    // becomes 2 for whatever follows.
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

    // After the base class declines an index, 0 and 1 select Value and IsParsed, and any other
    // index is reduced by two.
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

    public override string NodeName => "Parse Ushort2";

    public Parse_Ushort2()
    {
    }

    protected override void InitializeSyncMembers()
    {
      // Inherited sync members are created ahead of this class's members.
      base.InitializeSyncMembers();
      this.Str = new SyncRef<INodeObjectOutput<string>>();
      this.Value = new NodeValueOutput<ushort2>();
      this.IsParsed = new NodeValueOutput<bool>();
    }

    // The first three indices are inherited members and indices 3 to 5 are Str, Value and IsParsed
    // in field order. Changing the order changes index meaning, and anything else throws.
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

    public static Parse_Ushort2 __New() => new Parse_Ushort2();
  }
}
