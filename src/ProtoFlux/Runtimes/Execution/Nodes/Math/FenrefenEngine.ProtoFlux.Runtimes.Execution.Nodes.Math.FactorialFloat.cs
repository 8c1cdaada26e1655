/*
 * Wraps the runtime node ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialFloat as a node with an
 * int input reference N and a float result. Instantiate or AssociateInstanceInternal puts a
 * runtime node into TypedNodeInstance, and NodeInstance returns it. ClearInstance sets it back to
 * null so Instantiate may run again. N sits after the base entries in both the input and the sync
 * member numbering.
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
public class FactorialFloat : ValueFunctionNode<ExecutionContext, float>
{
  // The int operand reference comes from another node's output. It is created in
  // InitializeSyncMembers, not at declaration.
  public SyncRef<INodeValueOutput<int>> N;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialFloat);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialFloat TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A held instance blocks re-creation, and the exception is raised before any new node is
    // built.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialFloat instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialFloat();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Here an already-held instance is silently replaced. Only a type mismatch throws, and it
    // leaves the field untouched.
    if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialFloat instance)
    {
      this.TypedNodeInstance = instance;
    }
    else
    {
      string fullName = typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialFloat).FullName;
      throw new ArgumentException("Node instance is not of type " + fullName);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Math.FactorialFloat) null;

  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    // After the base has consumed its inputs from index, 0 refers to N. Any other value is reduced
    // by one, to step past N, and null is returned.
    if (index == 0)
      return (ISyncRef) this.N;
    --index;
    return (ISyncRef) null;
  }

  public override string NodeName => "Factorial";

  public FactorialFloat()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.N = new SyncRef<INodeValueOutput<int>>();
  }

  // This mapping mirrors InitializeSyncMembers: 0 to 2 are the base members and 3 is N. Indices
  // outside 0 to 3 throw ArgumentOutOfRangeException.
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

  public static FactorialFloat __New() => new FactorialFloat();
}
