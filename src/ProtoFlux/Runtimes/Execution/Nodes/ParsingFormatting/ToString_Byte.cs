/*
 * Wraps the runtime ToString node for a byte: V carries the value, Format and FormatProvider carry
 * formatting inputs, and the string result comes from the ObjectFunctionNode base, as no outputs
 * are declared here. Instantiate or AssociateInstanceInternal binds the single typed runtime
 * instance, and ClearInstance removes it. Input lookups let the base class consume the low
 * indices, then map what remains onto V, Format and FormatProvider.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.CoreNodes;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Byte : ObjectFunctionNode<ExecutionContext, string>
{
  // The byte value to format, referenced as a value output.
  public SyncRef<INodeValueOutput<byte>> V;
  public SyncRef<INodeObjectOutput<string>> Format;
  public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte);

  // Null until bound, and null again after ClearInstance.
  public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A second Instantiate without ClearInstance throws, keeping the first instance.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte toStringByte = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte();
    this.TypedNodeInstance = toStringByte;
    return toStringByte as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Only a node of the matching runtime type is stored; others throw ArgumentException.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte toStringByte)
    {
      this.TypedNodeInstance = toStringByte;
    }
    else
    {
      Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte);
      throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte) null;

  // Three inputs above the base count, matching cases 0 to 2 below.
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
        // Passes the index on reduced by three, e.g. relative 3 becomes 0.
        index -= 3;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "ToString";

  public ToString_Byte()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // The base creates its members first; these three follow.
    base.InitializeSyncMembers();
    this.V = new SyncRef<INodeValueOutput<byte>>();
    this.Format = new SyncRef<INodeObjectOutput<string>>();
    this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Fixed mapping: 0 to 2 are base members and 3 to 5 are V, Format and FormatProvider; others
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

  public static ToString_Byte __New() => new ToString_Byte();
}
