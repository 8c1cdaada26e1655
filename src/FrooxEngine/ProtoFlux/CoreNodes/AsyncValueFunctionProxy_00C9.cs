/*
 * Turns an eight-argument asynchronous function with a TResult result into a graph node proxy
 * based on DataModelAsyncMethodProxy. Arg1, Arg2, Arg4 and Arg5 read value outputs, while Arg0,
 * Arg3, Arg6 and Arg7 read object outputs. Result is the node's only output of its own. The proxy
 * creates or accepts a single runtime node and holds it until ClearInstance. Its index lookups
 * give the base class's members first, then these fields in declaration order.
 */
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.UIX;
#pragma warning disable CS0109
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
  // Arg0 is an object-output reference even though Arg1 and Arg2 are value outputs; the kind per
  // argument follows the unmanaged constraints on the class.
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;
  public NodeValueOutput<TResult> Result;
  // global:: selects the runtime class in FrooxEngine.ProtoFlux.CoreNodes, not this proxy type.
  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
  // Null until Instantiate or AssociateInstanceInternal sets it; NodeInstance exposes the same
  // object as INode.
  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // Throws rather than orphaning a node already linked to this proxy.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = instance;
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance;
    // Only the runtime node class or a subclass passes; anything else throws and leaves the stored
    // instance as it was.
    if ((typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) != null)
    {
      this.TypedNodeInstance = typedInstance;
    }
    else
    {
      Type type = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      string str = type != null ? type.ToString() : null;
      throw new ArgumentException("Node instance is not of type " + str);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) null;

  // Adds the eight Arg inputs to the base count; keep it equal to the cases in GetInputInternal.
  public override int NodeInputCount => base.NodeInputCount + 8;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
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
        // Example: index 12 misses every case, becomes 4 and yields null for the caller to keep
        // counting.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
  {
    global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (global::FrooxEngine.ProtoFlux.INodeOutput) this.Result;
    // An index past Result drops by one, so 5 becomes 4.
    index -= 1;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Async Function Proxy";

  public AsyncValueFunctionProxy_00C9()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // The fields below stay null until this runs after the base setup.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Maps 0 to 4 onto the inherited members, 5 to 12 onto Arg0 to Arg7 and 13 onto Result; other
    // indices throw.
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
      case 13:
        return this.Result;
      default:
        throw new ArgumentOutOfRangeException();
    }
  }

  // Static factory that builds the proxy with its public constructor.
  public static AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_00C9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
