/*
 * Holds the synchronized description of a node whose runtime counterpart is the class of the same
 * name in the ProtoFlux.Runtimes namespace. It has a string input, a NumberStyles value input and
 * an IFormatProvider object input, which feed a ulong Value output and a bool IsParsed output.
 * Instantiate or AssociateInstanceInternal binds one runtime instance, and ClearInstance releases
 * it so another can be bound. GetInputInternal and GetOutputInternal map flat indices onto these
 * members after the base class has taken its own. GetSyncMember fixes the order of every
 * synchronized member, inherited ones first, and the fields stay null until InitializeSyncMembers
 * runs.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Globalization;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
  [Grouping("Core.Operators.Parse")]
  [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
  public class Parse_Ulong : VoidNode<ExecutionContext>
  {
    // Str and FormatProvider reference object outputs while NumberStyle references a value output,
    // because NumberStyles is an enum and IFormatProvider is a reference type.
    public SyncRef<INodeObjectOutput<string>> Str;
    public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
    // Value and IsParsed are outputs owned by this node; they are created in
    // InitializeSyncMembers, not at declaration.
    public NodeValueOutput<ulong> Value;
    public NodeValueOutput<bool> IsParsed;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Binds one new runtime node, and a second call without ClearInstance in between throws.
    // Because of the as cast, asking for an N that the runtime type does not derive from returns
    // null but still leaves the instance stored.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong();
      this.TypedNodeInstance = node;
      return node as N;
    }

    // Unlike Instantiate, this replaces any instance already bound without complaint, but it
    // rejects an instance of any other type with an ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong typedNodeInstance)
      {
        this.TypedNodeInstance = typedNodeInstance;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong)?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // The base class resolves its own inputs first; when it returns null, index is read as
    // relative to this class, so 0, 1 and 2 select Str, NumberStyle and FormatProvider.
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
          // Subtracting this class's three inputs lets a caller continue with an index relative to
          // whatever follows; for example, 4 becomes 1.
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
          // Outputs follow the same scheme with two entries, so a relative index of 3 leaves 1
          // after this subtraction.
          index -= 2;
          return (INodeOutput) null;
      }
    }

    public override string NodeName => "Parse Ulong";

    public Parse_Ulong()
    {
    }

    protected override void InitializeSyncMembers()
    {
      // Base members are created first, so the inherited sync members exist before this class adds
      // its own.
      base.InitializeSyncMembers();
      this.Str = new SyncRef<INodeObjectOutput<string>>();
      this.NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
      this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
      this.Value = new NodeValueOutput<ulong>();
      this.IsParsed = new NodeValueOutput<bool>();
    }

    // Indices 0 to 2 return the inherited members and 3 to 7 follow this class's field order, so
    // reordering these cases changes which member each index means. Any other index throws.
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

    public static Parse_Ulong __New() => new Parse_Ulong();
  }
}
