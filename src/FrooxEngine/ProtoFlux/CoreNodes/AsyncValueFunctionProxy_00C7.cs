/*
 * Exposes an eight-argument asynchronous function with a TResult result as a graph node proxy,
 * built on DataModelAsyncMethodProxy. Each argument is a sync reference to another node's output.
 * T3, T4 and T5 use value outputs and the other five use object outputs. The proxy creates or
 * adopts one runtime node, keeps it in TypedNodeInstance until ClearInstance, and maps flat input,
 * output and sync-member indices onto its own fields after the base class's.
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
public class AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;
  public NodeValueOutput<TResult> Result;
  // The global:: prefix names the runtime node class of the same name in
  // FrooxEngine.ProtoFlux.CoreNodes, not this proxy, whose namespace starts
  // FrooxEngine.FrooxEngine.
  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // One runtime node per proxy: calling again without ClearInstance throws instead of replacing
    // the linked node.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = instance;
    // The node is stored before the cast, so if N is not a type it converts to, the caller gets
    // null while the proxy still keeps the node.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance;
    // Accepts the runtime node class or a subclass; any other node, or null, throws
    // ArgumentException naming the expected type and leaves TypedNodeInstance unchanged.
    if ((typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) != null)
    {
      this.TypedNodeInstance = typedInstance;
    }
    else
    {
      Type type = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      string str = type != null ? type.ToString() : null;
      throw new ArgumentException("Node instance is not of type " + str);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) null;

  // The 8 must match the argument cases in GetInputInternal, and the 1 below the single Result
  // case in GetOutputInternal.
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
        // Past the eight arguments, 8 is taken off so counting can go on: index 10 returns null
        // and leaves 2.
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
    index -= 1;
    return (global::FrooxEngine.ProtoFlux.INodeOutput) null;
  }

  public override string NodeName => "Async Function Proxy";

  public AsyncValueFunctionProxy_00C7()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base members come first; until this runs the nine fields here are null.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  public override ISyncMember GetSyncMember(int index)
  {
    // Indices 0 to 4 are the inherited members, 5 to 12 the arguments in order and 13 Result;
    // anything else throws, and reordering cases changes which member an index names.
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

  // Static factory matching the parameterless constructor.
  public static AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
