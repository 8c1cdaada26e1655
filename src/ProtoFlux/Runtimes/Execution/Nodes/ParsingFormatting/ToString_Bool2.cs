/*
 * Wraps the runtime ToString node for a bool2 value, feeding it V, Format and FormatProvider and
 * leaving the string result to the ObjectFunctionNode base, as no outputs are declared here. One
 * typed runtime instance is created by Instantiate or bound by AssociateInstanceInternal, and
 * ClearInstance drops it so a new one can be made. Input indices pass through the base class
 * first; what remains selects V, Format or FormatProvider.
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
public class ToString_Bool2 : ObjectFunctionNode<ExecutionContext, string>
{
  // The bool2 value to format; it is relative input 0 after the base inputs.
  public SyncRef<INodeValueOutput<bool2>> V;
  public SyncRef<INodeObjectOutput<string>> Format;
  public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool2);

  public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool2 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Guards the single-instance rule; ClearInstance must run before a second Instantiate
    // succeeds.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool2 toStringBool2 = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool2();
    this.TypedNodeInstance = toStringBool2;
    // Returns null rather than throwing when N cannot hold the created node.
    return toStringBool2 as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Only a matching runtime node is accepted; anything else throws ArgumentException.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool2 toStringBool2)
    {
      this.TypedNodeInstance = toStringBool2;
    }
    else
    {
      Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool2);
      throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool2) null;

  // Adds three inputs to the base count, matching the cases 0 to 2 below.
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
        // Not one of ours: reduce by three so the caller continues counting, e.g. 3 becomes 0.
        index -= 3;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "ToString";

  public ToString_Bool2()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // The base creates its members first; this class's three references follow.
    base.InitializeSyncMembers();
    this.V = new SyncRef<INodeValueOutput<bool2>>();
    this.Format = new SyncRef<INodeObjectOutput<string>>();
    this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Indices 0 to 2 map to base members and 3 to 5 to V, Format and FormatProvider; anything else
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
        return this.V;
      case 4:
        return this.Format;
      case 5:
        return this.FormatProvider;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  public static ToString_Bool2 __New() => new ToString_Bool2();
}
