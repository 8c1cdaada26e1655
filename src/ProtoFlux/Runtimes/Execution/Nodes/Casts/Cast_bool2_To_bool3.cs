/*
 * Wraps the runtime node that casts a bool2 to a bool3 so the engine can hold it as a component.
 * One runtime instance is either built by Instantiate or adopted by AssociateInstanceInternal and
 * kept in TypedNodeInstance. ClearInstance drops it, after which Instantiate may run again.
 */
using FrooxEngine;
using System;
using System.Runtime.CompilerServices;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;



#nullable enable
#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_bool2_To_bool3 : ValueCast<bool2, bool3>
{
  public override Type NodeType => typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_bool2_To_bool3);

  public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_bool2_To_bool3 TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A second call before ClearInstance throws, so one component never owns two runtime nodes at
    // once.
    if (this.TypedNodeInstance is not null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_bool2_To_bool3 @object = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_bool2_To_bool3();
    this.TypedNodeInstance = @object;
    // The as cast yields null instead of throwing when N does not match the new node, yet
    // TypedNodeInstance is already set by then.
    return (object) @object as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_bool2_To_bool3 nodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_bool2_To_bool3;
    // A null node also fails the as cast above and lands here, so it throws the same
    // ArgumentException as a node of the wrong type.
    if (nodeInstance is null)
      throw new ArgumentException($"Node instance is not of type {typeof (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_bool2_To_bool3)}");
    this.TypedNodeInstance = nodeInstance;
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_bool2_To_bool3) null;

  public Cast_bool2_To_bool3()
  {
  }

  protected override void InitializeSyncMembers() => base.InitializeSyncMembers();

  public override ISyncMember? GetSyncMember(int index)
  {
    // This class declares no fields, so Input is inherited from ValueCast; an index outside 0 to
    // 3, negative included, throws.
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

  public static Cast_bool2_To_bool3 __New() => new Cast_bool2_To_bool3();
}
