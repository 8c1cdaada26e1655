/*
 * Defines a data-model node for a method typed as a Func of eight arguments returning a Task, with
 * one input reference per argument. T2, T3, T5 and T7 are unmanaged and read from value outputs,
 * while T0, T1, T4 and T6 read from object outputs. TypedNodeInstance holds at most one runtime
 * node, which is set by Instantiate or AssociateInstanceInternal and released by ClearInstance.
 * Inputs and sync members are indexed with the inherited ones first and the arguments after.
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
public class AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> : 
  DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
  where T2 : unmanaged
  where T3 : unmanaged
  where T5 : unmanaged
  where T7 : unmanaged
{
  // Each reference names the node output for one argument; the declared type must equal the one
  // constructed in InitializeSyncMembers.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeValueOutput<T7>> Arg7;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

  public override INode? NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A second Instantiate throws until ClearInstance has reset the instance.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = typedNodeInstance;
    // The node is stored before the as cast, so a mismatched requested type gives null while the
    // instance is still set.
    return typedNodeInstance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Only this exact closed generic type is accepted; anything else throws without touching
    // TypedNodeInstance.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
      this.TypedNodeInstance = typedNodeInstance;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7>?) null;

  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base sees the index first by ref; if it returns null, the leftover index selects
    // argument 0 to 7.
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
      case 7:
        return (ISyncRef) this.Arg7;
      default:
        // Beyond Arg7, 8 is removed and null is returned, so for example 9 becomes 1 for the
        // caller.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Async Method Proxy";

  protected override void InitializeSyncMembers()
  {
    // Base members are initialized before the eight argument references.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Slots 0 to 4 are inherited and 5 to 12 are Arg0 to Arg7; any other index throws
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
      case 12:
        return this.Arg7;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  // Static factory for a fresh wrapper without a node instance.
  public static AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7> __New()
  {
    return new AsyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7>();
  }
}
