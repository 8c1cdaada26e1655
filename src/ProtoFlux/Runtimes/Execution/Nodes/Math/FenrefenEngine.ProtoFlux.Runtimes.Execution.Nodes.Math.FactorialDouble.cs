/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialDouble as a node whose
 * input reference N carries an int while its result type is double. TypedNodeInstance holds the
 * runtime node. Instantiate fills it with a new node, AssociateInstanceInternal fills it with a
 * supplied one, and ClearInstance empties it. N is counted after the base class's inputs and sync
 * members.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

#nullable disable
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.Factorial")]
[CategoryAttribute(new string[] {"ProtoFlux/Runtimes/Execution/Nodes/Math"})]
public class FactorialDouble : ValueFunctionNode<ExecutionContext, double>
{
  // The operand is an int reference even though the node's result is double. It is null until
  // InitializeSyncMembers assigns it.
  public SyncRef<INodeValueOutput<int>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialDouble);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialDouble TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // This guard makes a second Instantiate throw. ClearInstance must reset TypedNodeInstance
    // first.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialDouble instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialDouble();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A matching node overwrites whatever instance was held. A mismatch throws ArgumentException
    // naming the expected full type name, and the held instance stays as it was.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialDouble instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialDouble).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialDouble) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // Whatever index the base leaves after its own inputs is matched here: 0 means N. Otherwise
    // index is decremented so that N is counted as passed.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "Factorial";

  public FactorialDouble()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<int>>();
  }

  // The slots are fixed: 0 persistent, 1 updateOrder, 2 EnabledField, 3 N. Adding a member
  // requires extending both this switch and InitializeSyncMembers.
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

  public static FactorialDouble __New() => new FactorialDouble();
}
