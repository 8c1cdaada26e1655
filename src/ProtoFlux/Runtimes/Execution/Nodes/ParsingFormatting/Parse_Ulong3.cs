/*
 * Holds the synchronized description of a node backed by the runtime class of the same name. It
 * takes a string, a NumberStyles value and an IFormatProvider object as inputs and produces a
 * ulong3 Value and a bool IsParsed. Instantiate creates a runtime instance and
 * AssociateInstanceInternal adopts an existing one; ClearInstance unbinds either so that a new one
 * can be bound. The input and output lookups consult the base class first and then resolve the
 * remaining relative index here. GetSyncMember lists inherited members before this class's own,
 * and every field is null until InitializeSyncMembers runs.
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
  public class Parse_Ulong3 : VoidNode<ExecutionContext>
  {
    // The enum style input goes through a value-output reference, while the string and provider
    // inputs go through object-output references.
    public SyncRef<INodeObjectOutput<string>> Str;
    public SyncRef<INodeValueOutput<NumberStyles>> NumberStyle;
    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;
    // The parsed result is a three-component ulong3 from Elements.Core.
    public NodeValueOutput<ulong3> Value;
    public NodeValueOutput<bool> IsParsed;

    public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

    // Throws when an instance is already bound, so ClearInstance must run before a second call. If
    // N is not a base of the runtime type, the result is null even though the instance has been
    // stored.
    public override N Instantiate<N>()
    {
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong3();
      this.TypedNodeInstance = node;
      return node as N;
    }

    // Accepts only the matching runtime type and silently replaces any previous binding; any other
    // node type raises ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
      if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong3 typedNodeInstance)
      {
        this.TypedNodeInstance = typedNodeInstance;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Ulong3)?.ToString());
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    // After the base class declines an index, 0, 1 and 2 map to Str, NumberStyle and
    // FormatProvider.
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
          // The three inputs are deducted so that a caller beyond this class sees its own relative
          // index; for example, 3 becomes 0.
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
          // The two outputs are deducted the same way, so 4 becomes 2.
          index -= 2;
          return (INodeOutput) null;
      }
    }

    public override string NodeName => "Parse Ulong3";

    public Parse_Ulong3()
    {
    }

    protected override void InitializeSyncMembers()
    {
      // Inherited sync members are created before this class's own members.
      base.InitializeSyncMembers();
      this.Str = new SyncRef<INodeObjectOutput<string>>();
      this.NumberStyle = new SyncRef<INodeValueOutput<NumberStyles>>();
      this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
      this.Value = new NodeValueOutput<ulong3>();
      this.IsParsed = new NodeValueOutput<bool>();
    }

    // Indices 0 to 2 return inherited members and 3 to 7 return this class's members; swapping
    // cases changes which member an index names. Out-of-range indices throw
    // ArgumentOutOfRangeException.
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

    public static Parse_Ulong3 __New() => new Parse_Ulong3();
  }
}
