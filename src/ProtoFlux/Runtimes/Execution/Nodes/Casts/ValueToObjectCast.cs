using FrooxEngine;
using System;
using System.Runtime.CompilerServices;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;



#nullable enable
#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[GenericTypes(GenericTypesAttribute.Group.Format)]
[Grouping("Core.ValueCast")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Casts" })]
public class ValueToObjectCast<I> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, object>, global::ProtoFlux.Core.ICast, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<ICast>, global::ProtoFlux.Core.INode, IProtoFluxNode<INode> where I : unmanaged
{
  // Stays null until InitializeSyncMembers runs; it is the only input this class adds.
  public SyncRef<INodeValueOutput<I>> Input;

  public override float? OverrideWidth => 32f;

  public override bool SupressLabels => true;

  public override bool SupressHeaderAndFooter => true;

  // A non-null false, so an explicit override is given rather than null.
  public override bool? OverrideOverviewMode => new bool?(false);

  public override void BuildContentUI(ProtoFluxNodeVisual visual, UIBuilder ui)
  {
  }

  // Accepts every element name without checking it.
  public override bool GenerateElement(string elementName) => true;

  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueToObjectCast<I>);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueToObjectCast<I> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Throws while a node is held, so the component never owns two runtime nodes.
    if (this.TypedNodeInstance is not null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueToObjectCast<I> @object = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueToObjectCast<I>();
    this.TypedNodeInstance = @object;
    // Null comes back for an incompatible N even though the node has been recorded.
    return (object) @object as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueToObjectCast<I> nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueToObjectCast<I>;
    // A null node also fails the as cast and is rejected as a wrong type.
    if (nodeInstance is null)
      throw new ArgumentException($"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueToObjectCast<I>)}");
    this.TypedNodeInstance = nodeInstance;
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.ValueToObjectCast<I>) null;

  // Counts the one Input; change this together with GetInputInternal.
  public override int NodeInputCount => base.NodeInputCount + 1;

  protected override ISyncRef? GetInputInternal(ref int index)
  {
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal is not null)
      return inputInternal;
    // After the base, index 0 means Input. A larger index, such as 3, drops to 2 and null is
    // returned, so the index is counted past this input too.
    if (index == 0)
      return (ISyncRef) this.Input;
    --index;
    return (ISyncRef) null;
  }

  // Same display name as NullableToObjectCast, matching the shared Core.ValueCast grouping.
  public override string NodeName => "ValueCast";

  public ValueToObjectCast()
  {
  }

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    // Built after base.InitializeSyncMembers, so base members exist first.
    this.Input = new SyncRef<INodeValueOutput<I>>();
  }

  public override ISyncMember? GetSyncMember(int index)
  {
    // persistent, updateOrder and EnabledField come from the base and Input is index 3; any other
    // value throws.
    switch (index)
    {
      case 0:
        return this.persistent;
      case 1:
        return this.updateOrder;
      case 2:
        return this.EnabledField;
      case 3:
        return this.Input;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  // Static factory matching the parameterless constructor.
  public static ValueToObjectCast<I> __New() => new ValueToObjectCast<I>();
}
