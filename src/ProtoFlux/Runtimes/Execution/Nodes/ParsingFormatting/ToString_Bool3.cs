/*
 * Wraps the runtime ToString node for a bool3 value. V, Format and FormatProvider are the inputs,
 * and the string result is provided by the ObjectFunctionNode base, because this class declares no
 * outputs. Instantiate creates and stores one typed runtime instance, AssociateInstanceInternal
 * binds an existing one, and ClearInstance sets it back to null. Input lookups ask the base class
 * first and map the remainder onto the three references here.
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
public class ToString_Bool3 : ObjectFunctionNode<ExecutionContext, string>
{
  // The bool3 value to turn into text, read from a value output.
  public SyncRef<INodeValueOutput<bool3>> V;
  public SyncRef<INodeObjectOutput<string>> Format;
  public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool3);

  // Null before binding and after ClearInstance; NodeInstance exposes the same object.
  public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool3 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Refuses a second instance while one is bound, rather than overwriting it.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool3 toStringBool3 = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool3();
    this.TypedNodeInstance = toStringBool3;
    return toStringBool3 as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A type check guards the binding; a node of another type throws.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool3 toStringBool3)
    {
      this.TypedNodeInstance = toStringBool3;
    }
    else
    {
      Type type = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool3);
      throw new ArgumentException("Node instance is not of type " + (type != null ? type.ToString() : (string) null));
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Bool3) null;

  // Three inputs beyond the base; keep in step with GetInputInternal and GetSyncMember.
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
        // Index falls past this class's inputs: subtract three, e.g. relative 5 returns as 2.
        index -= 3;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "ToString";

  public ToString_Bool3()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base members first; V, Format and FormatProvider are null until this runs.
    base.InitializeSyncMembers();
    this.V = new SyncRef<INodeValueOutput<bool3>>();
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

  public static ToString_Bool3 __New() => new ToString_Bool3();
}
