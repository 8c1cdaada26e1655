/*
 * Wraps the runtime ToString node for a bool4 value, with inputs V, Format and FormatProvider and
 * a string result that comes from the ObjectFunctionNode base, since no outputs are declared here.
 * Instantiate or AssociateInstanceInternal binds one typed runtime instance, and ClearInstance
 * releases it for reuse. Input indices are offered to the base class first; the rest pick V,
 * Format or FormatProvider, and anything beyond is passed on reduced.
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

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Bool4 : ObjectFunctionNode<ExecutionContext, string>
{
  // The bool4 value to format, taken from a value output.
  public SyncRef<INodeValueOutput<bool4>> V;
  public SyncRef<INodeObjectOutput<string>> Format;
  public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool4);

  // Set only by Instantiate or AssociateInstanceInternal; cleared by ClearInstance.
  public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool4 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // One runtime instance per wrapper: without ClearInstance a second call throws.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool4 toStringBool4 = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool4();
    this.TypedNodeInstance = toStringBool4;
    // The cast yields null when N does not fit the node type.
    return toStringBool4 as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Mismatched node types throw ArgumentException instead of being stored.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool4 toStringBool4)
    {
      this.TypedNodeInstance = toStringBool4;
    }
    else
    {
      Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool4);
      throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool4) null;

  // Base inputs plus three; the three match relative cases 0 to 2 in GetInputInternal.
  public override int NodeInputCount => base.NodeInputCount + 3;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    switch (index)
    {
      case 0:
        return (ISyncRef) this.V;
      case 1:
        return (ISyncRef) this.Format;
      case 2:
        return (ISyncRef) this.FormatProvider;
      default:
        // Out of this class's range: subtract three so the caller continues, e.g. 6 becomes 3.
        index -= 3;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "ToString";

  public ToString_Bool4()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base members are initialized before this class's three references.
    base.InitializeSyncMembers();
    this.V = new SyncRef<INodeValueOutput<bool4>>();
    this.Format = new SyncRef<INodeObjectOutput<string>>();
    this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Positions 0 to 2 are base members and 3 to 5 this node's inputs; any other index throws.
    switch (index)
    {
      case 0:
        return this.persistent;
      case 1:
        return this.updateOrder;
      case 2:
        return this.EnabledField;
      case 3:
        return this.V;
      case 4:
        return this.Format;
      case 5:
        return this.FormatProvider;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  public static ToString_Bool4 __New() => new ToString_Bool4();
}
