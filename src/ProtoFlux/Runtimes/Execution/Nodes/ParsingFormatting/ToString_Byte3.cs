/*
 * Wraps the runtime ToString node for a byte3 value, passing V, Format and FormatProvider as
 * inputs, while the string result comes from the ObjectFunctionNode base because this class
 * declares no outputs. Instantiate or AssociateInstanceInternal binds one typed runtime instance,
 * and ClearInstance releases it so it can be created again. Input indices go to the base class
 * first, and those left over select V, Format or FormatProvider.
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
public class ToString_Byte3 : ObjectFunctionNode<ExecutionContext, string>
{
  // The byte3 value to format, taken from a value output.
  public SyncRef<INodeValueOutput<byte3>> V;
  public SyncRef<INodeObjectOutput<string>> Format;
  public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte3);

  // Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
  public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte3 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Only one runtime instance at a time; a repeated call throws.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte3 toStringByte3 = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte3();
    this.TypedNodeInstance = toStringByte3;
    // Returns null rather than throwing when N does not fit.
    return toStringByte3 as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A node of another type throws ArgumentException and is not stored.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte3 toStringByte3)
    {
      this.TypedNodeInstance = toStringByte3;
    }
    else
    {
      Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte3);
      throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte3) null;

  // Adds three inputs to the base count, one per case below.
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
        // Beyond this class's inputs: reduce by three, e.g. relative 5 returns as 2.
        index -= 3;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "ToString";

  public ToString_Byte3()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base members first, then this class's three references.
    base.InitializeSyncMembers();
    this.V = new SyncRef<INodeValueOutput<byte3>>();
    this.Format = new SyncRef<INodeObjectOutput<string>>();
    this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Fixed order: base members at 0 to 2, then V, Format and FormatProvider at 3 to 5; others
    // throw.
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

  public static ToString_Byte3 __New() => new ToString_Byte3();
}
