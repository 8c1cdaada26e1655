/*
 * Holds the synchronized description of a node backed by the runtime class of the same name, with
 * a single string input and outputs for a ushort3 Value and a bool IsParsed. Like the other ushort
 * nodes, it has no NumberStyles or IFormatProvider input. One runtime instance is bound through
 * Instantiate or AssociateInstanceInternal and dropped by ClearInstance. Indexed lookups go to the
 * base class first and then to this class's members in a fixed order.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
  [Grouping("Core.Operators.Parse")]
  [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
  public class Parse_Ushort3 : VoidNode<ExecutionContext>
  {
    public SyncRef<INodeObjectOutput<string>> Str;
    // ushort3 comes from Elements.Core, and both outputs are created only in
    // InitializeSyncMembers.
    public NodeValueOutput<ushort3> Value;
    public NodeValueOutput<bool> IsParsed;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Throws InvalidOperationException when an instance is already bound. The as cast gives null
    // for an incompatible N, though the new node is still stored.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort3();
      this.TypedNodeInstance = node;
      return node as N;
    }

    // Silently replaces any existing binding with a matching instance, and throws
    // ArgumentException for any other node type.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort3 typedNodeInstance)
      {
        this.TypedNodeInstance = typedNodeInstance;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ushort3)?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // The base class's inputs come first; here relative index 0 is Str, and other values are
    // lowered by one, so 1 becomes 0.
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

    // Same scheme for outputs: 0 is Value, 1 is IsParsed, and higher indices are lowered by two.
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

    public override string NodeName => "Parse Ushort3";

    public Parse_Ushort3()
    {
    }

    protected override void InitializeSyncMembers()
    {
      // The base call creates inherited sync members before Str, Value and IsParsed are made.
      base.InitializeSyncMembers();
      this.Str = new SyncRef<INodeObjectOutput<string>>();
      this.Value = new NodeValueOutput<ushort3>();
      this.IsParsed = new NodeValueOutput<bool>();
    }

    // Inherited members fill indices 0 to 2 and this class's members fill 3 to 5. Altering the
    // case order changes what each index means, and unknown indices throw.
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

    public static Parse_Ushort3 __New() => new Parse_Ushort3();
  }
}
