/*
 * Wraps the runtime ToString node for a bool: V supplies the value, Format and FormatProvider
 * supply a format string and provider, and the string result comes from the ObjectFunctionNode
 * base, since this class declares no outputs. Instantiate or AssociateInstanceInternal binds one
 * typed runtime instance, and ClearInstance releases it. Input lookups let the base class answer
 * first, then map the remaining indices onto V, Format and FormatProvider in that order.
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
public class ToString_Bool : ObjectFunctionNode<ExecutionContext, string>
{
  // References a value output, while Format and FormatProvider reference object outputs.
  public SyncRef<INodeValueOutput<bool>> V;
  public SyncRef<INodeObjectOutput<string>> Format;
  public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool);

  public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Instantiating twice without ClearInstance throws, so a bound instance is never silently
    // replaced.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool toStringBool = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool();
    this.TypedNodeInstance = toStringBool;
    return toStringBool as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A node of any other type throws ArgumentException and leaves TypedNodeInstance as it was.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool toStringBool)
    {
      this.TypedNodeInstance = toStringBool;
    }
    else
    {
      Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool);
      throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool) null;

  // Three inputs on top of the base count; this must match the three cases in GetInputInternal.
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
        // Skip past this class's three inputs, e.g. a relative index of 4 leaves as 1 for the
        // caller.
        index -= 3;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "ToString";

  public ToString_Bool()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    // Created after the base members; until then V, Format and FormatProvider are null.
    this.V = new SyncRef<INodeValueOutput<bool>>();
    this.Format = new SyncRef<INodeObjectOutput<string>>();
    this.FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Fixed positions: 0 to 2 are base members, 3 to 5 are V, Format and FormatProvider; others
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

  public static ToString_Bool __New() => new ToString_Bool();
}
