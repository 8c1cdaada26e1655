/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Float4 as a node with one
 * float4 input reference N and a float4 result. Instantiate creates the runtime node, or
 * AssociateInstanceInternal adopts an existing one. Both store it in TypedNodeInstance, which
 * NodeInstance exposes, and ClearInstance drops it. Input lookup and sync member indexing both
 * place N after the base class's own entries.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

#nullable disable
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.Exp")]
[CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
public class Exp_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
  // Points at another node's float4 output. The field stays null until InitializeSyncMembers
  // creates it.
  public SyncRef<INodeValueOutput<float4>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Float4);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Float4 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Instantiate runs only when nothing is held. Once an instance exists it throws until
    // ClearInstance sets TypedNodeInstance back to null.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Float4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Float4();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Adopting an instance replaces any instance already held, with no already-instantiated check.
    // A node of another type throws and leaves TypedNodeInstance unchanged.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Float4 instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Float4).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.Exp_Float4) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // The base call works through its own inputs first and may lower index by ref. A remaining 0
    // therefore selects this class's single input N. On a miss, index drops by one more to count N
    // as passed.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "e<sup>n";

  public Exp_Float4()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<float4>>();
  }

  // The indices follow InitializeSyncMembers order: the three base members at 0 to 2, then N at 3.
  // Any other value, negatives included, throws.
  public override ISyncMember GetSyncMember(int index)
  {
    switch (index)
    {
      case 0:
        return persistent;
      case 1:
        return updateOrder;
      case 2:
        return EnabledField;
      case 3:
        return this.N;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  public static Exp_Float4 __New() => new Exp_Float4();
}
