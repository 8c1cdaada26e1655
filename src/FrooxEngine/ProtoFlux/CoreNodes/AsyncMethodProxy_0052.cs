/*
 * Defines a data-model node for a method whose signature is a Func of eight arguments returning a
 * Task, with one input reference per argument. Unmanaged parameters (T0, T2, T3, T5, T7) link to
 * value outputs, and the others (T1, T4, T6) link to object outputs. Instantiate or
 * AssociateInstanceInternal sets the single runtime node held in TypedNodeInstance, and
 * ClearInstance drops it so another can be set. GetInputInternal and GetSyncMember number the
 * arguments after the inherited members.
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
public class AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> : 
  DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
  where T0 : unmanaged
  where T2 : unmanaged
  where T3 : unmanaged
  where T5 : unmanaged
  where T7 : unmanaged
{
  // The output each reference points at supplies that argument; the field type here must match the
  // one created in InitializeSyncMembers.
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeValueOutput<T7>> Arg7;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

  public override INode? NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Only one instance is allowed per wrapper, so ClearInstance must run before another
    // Instantiate.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>();
    this.TypedNodeInstance = typedNodeInstance;
    // The as cast returns null rather than throwing on a type mismatch, but the new node has
    // already been stored.
    return typedNodeInstance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    // Any other type, including this class with different type arguments, throws and keeps the
    // current instance.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
      this.TypedNodeInstance = typedNodeInstance;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>?) null;

  public override int NodeInputCount => base.NodeInputCount + 8;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base claims the index first through ref; when it returns null, the index it leaves is
    // read here as argument 0 to 7.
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
        // Past the last argument, 8 is subtracted and null is returned, so an index of 10 leaves
        // here as 2.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  public override string NodeName => "Async Method Proxy";

  protected override void InitializeSyncMembers()
  {
    // Inherited members are set up first, then one fresh reference per argument.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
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
    // Indices 0 to 4 are inherited members and 5 to 12 are the arguments in order; any other index
    // throws ArgumentOutOfRangeException.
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

  // Parameterless factory returning a new wrapper with no instance yet.
  public static AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> __New()
  {
    return new AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>();
  }
}
