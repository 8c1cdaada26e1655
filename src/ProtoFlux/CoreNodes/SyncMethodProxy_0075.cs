/*
 * Wraps a runtime method-proxy node for an eight-argument Action so that the data model can hold
 * and sync it. Eight SyncRef fields point at the node outputs that feed each argument: value
 * outputs for the unmanaged T1, T3 and T7, and object outputs for the rest. Instantiate creates
 * the typed runtime node once, AssociateInstanceInternal binds one made elsewhere, and
 * ClearInstance drops the binding. Input and sync-member lookups number the inherited members
 * first and the arguments after them.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Xplus1)]
public class SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
  where T1 : unmanaged
  where T3 : unmanaged
  where T7 : unmanaged
{
  // ArgN feeds parameter TN of the Action, so the field order has to match the type-parameter
  // order.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeObjectOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeValueOutput<T7>> Arg7;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Each wrapper holds one runtime node, so a second call without ClearInstance in between
    // throws here.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = syncMethodProxy;
    // The result goes through as, so an N that the new node cannot be viewed as yields null rather
    // than an exception.
    return (N) (syncMethodProxy as N);
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A null node or a node of any other type makes the as yield null, and that leads to the
    // ArgumentException below.
    global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> nodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>;
    if (nodeInstance != null)
    {
      this.TypedNodeInstance = nodeInstance;
    }
    else
    {
      // Throw when can't assign
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }
  }

  // Resetting to null is what lets Instantiate run again, and NodeInstance then reports null as
  // well.
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>) null;

  // The eight added inputs must agree with the eight cases in GetInputInternal.
  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base is asked first with the same ref index; a non-null result ends the lookup, and
    // otherwise the index is read as counting from Arg0.
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    switch (index)
    {
      case 0: return (ISyncRef) this.Arg0;
      case 1: return (ISyncRef) this.Arg1;
      case 2: return (ISyncRef) this.Arg2;
      case 3: return (ISyncRef) this.Arg3;
      case 4: return (ISyncRef) this.Arg4;
      case 5: return (ISyncRef) this.Arg5;
      case 6: return (ISyncRef) this.Arg6;
      case 7: return (ISyncRef) this.Arg7;
      default:
        // Past the last argument, the index is shifted by eight so that a further lookup can go on
        // from it; for example, 10 becomes 2 and null is returned.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Method Proxy";

  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Indices 0 to 4 are inherited members and 5 to 12 are the arguments, so ArgK sits at K + 5.
    switch (index)
    {
      case 0: return this.persistent;
      case 1: return this.updateOrder;
      case 2: return this.EnabledField;
      case 3: return this.Next;
      case 4: return this.Method;
      case 5: return this.Arg0;
      case 6: return this.Arg1;
      case 7: return this.Arg2;
      case 8: return this.Arg3;
      case 9: return this.Arg4;
      case 10: return this.Arg5;
      case 11: return this.Arg6;
      case 12: return this.Arg7;
      default: throw new ArgumentOutOfRangeException();
    }
  }

  // A static factory for a fresh wrapper; new hides an inherited member of the same name.
  public new static SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0075<T0, T1, T2, T3, T4, T5, T6, T7>();
}
