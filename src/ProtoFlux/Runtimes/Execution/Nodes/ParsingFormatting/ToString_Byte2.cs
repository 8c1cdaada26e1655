/*
 * Wraps the runtime ToString node for a byte2 value. Its inputs are V, Format and FormatProvider,
 * and its string result comes from the ObjectFunctionNode base, since this class declares no
 * outputs. Instantiate creates one typed runtime instance, AssociateInstanceInternal binds an
 * existing one, and ClearInstance drops it. Input lookups ask the base class first, then map the
 * remaining indices onto the three references in order.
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
public class ToString_Byte2 : ObjectFunctionNode<ExecutionContext, string>
{
  // The byte2 value to turn into text, read from a value output.
  public SyncRef<INodeValueOutput<byte2>> V;
  public SyncRef<INodeObjectOutput<string>> Format;
  public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte2);

  // Bound runtime node; null before binding and after ClearInstance.
  public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte2 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Blocks a second instance while one is bound instead of replacing it.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte2 toStringByte2 = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte2();
    this.TypedNodeInstance = toStringByte2;
    // Yields null when N cannot hold the created node.
    return toStringByte2 as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Accepts only the matching runtime type; any other node throws.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte2 toStringByte2)
    {
      this.TypedNodeInstance = toStringByte2;
    }
    else
    {
      Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte2);
      throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte2) null;

  // Three inputs beyond the base count; keep in step with GetInputInternal.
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
        // Not ours: subtract three so the caller continues counting, e.g. 4 becomes 1.
        index -= 3;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "ToString";

  public ToString_Byte2()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base members are created first; V, Format and FormatProvider stay null until this runs.
    base.InitializeSyncMembers();
    this.V = new SyncRef<INodeValueOutput<byte2>>();
    this.Format = new SyncRef<INodeObjectOutput<string>>();
    this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Positions 0 to 2 are base members and 3 to 5 this node's inputs; other indices throw.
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

  public static ToString_Byte2 __New() => new ToString_Byte2();
}
