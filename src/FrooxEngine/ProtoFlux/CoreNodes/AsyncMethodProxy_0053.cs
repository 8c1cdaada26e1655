/*
 * Defines a data-model node for a method typed as a Func of seven arguments returning a Task, with
 * one input reference per argument. T2, T3 and T5 are unmanaged and come from value outputs, while
 * T0, T1, T4 and T6 come from object outputs. One runtime node at a time lives in
 * TypedNodeInstance, created by Instantiate or bound by AssociateInstanceInternal and cleared by
 * ClearInstance. Argument indices follow the inherited inputs and members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#nullable enable
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[CategoryAttribute(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
[GenericTypesAttribute(GenericTypesAttribute.Group.Default)]
public class AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> : 
  DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
  where T2 : unmanaged
  where T3 : unmanaged
  where T5 : unmanaged
{
  // Each reference points at the output supplying one argument and must keep the type created in
  // InitializeSyncMembers.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

  public override INode? NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Instantiating twice throws; ClearInstance has to come in between.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>();
    this.TypedNodeInstance = typedNodeInstance;
    // If the requested type does not fit, as yields null, yet the new node remains stored.
    return typedNodeInstance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // A node of any other type throws and leaves the existing instance in place.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
      this.TypedNodeInstance = typedNodeInstance;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>?) null;

  public override int NodeInputCount => base.NodeInputCount + 7;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base handles the index first by ref; a null result means the remaining index is taken as
    // argument 0 to 6.
    ISyncRef inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    switch (index)
    {
      case 0:
        return (ISyncRef) this.Arg0;
      case 1:
        return (ISyncRef) this.Arg1;
      case 2:
        return (ISyncRef) this.Arg2;
      case 3:
        return (ISyncRef) this.Arg3;
      case 4:
        return (ISyncRef) this.Arg4;
      case 5:
        return (ISyncRef) this.Arg5;
      case 6:
        return (ISyncRef) this.Arg6;
      default:
        // Past Arg6, 7 is subtracted and null is returned, so an index of 9 comes back as 2.
        index -= 7;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Async Method Proxy";

  protected override void InitializeSyncMembers()
  {
    // The base initializes first, then each argument gets a new reference.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Indices 0 to 4 are inherited and 5 to 11 are the seven arguments; others throw
    // ArgumentOutOfRangeException.
    switch (index)
    {
      case 0:
        return this.persistent;
      case 1:
        return this.updateOrder;
      case 2:
        return this.EnabledField;
      case 3:
        return this.Next;
      case 4:
        return this.Method;
      case 5:
        return this.Arg0;
      case 6:
        return this.Arg1;
      case 7:
        return this.Arg2;
      case 8:
        return this.Arg3;
      case 9:
        return this.Arg4;
      case 10:
        return this.Arg5;
      case 11:
        return this.Arg6;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  // Returns a new wrapper with no node instance.
  public static AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> __New()
  {
    return new AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>();
  }
}
