/*
 * Presents an eight-argument asynchronous function with a TResult result as a graph node proxy
 * derived from DataModelAsyncMethodProxy. Arg0, Arg2, Arg4 and Arg5 are sync references to value
 * outputs, and Arg1, Arg3, Arg6 and Arg7 are references to object outputs. A single runtime node
 * is created or adopted and kept until ClearInstance. Input, output and sync-member indices first
 * go to the base class and then to these fields.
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
public class AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeValueOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeObjectOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;
  public NodeValueOutput<TResult> Result;
  // The global:: form names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes, distinct
  // from this proxy.
  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
  public override INode NodeInstance => this.TypedNodeInstance;

  public override N Instantiate<N>()
  {
    // A proxy instantiates once; a later call throws until ClearInstance resets the stored node.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = instance;
    // TypedNodeInstance is already set, so an incompatible N gives the caller null while the node
    // stays linked.
    return instance as N;
  }

  protected override void AssociateInstanceInternal(INode node)
  {
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance;
    // Null or a node of another class fails the cast and ends in ArgumentException; a subclass of
    // the runtime class is accepted.
    if ((typedInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) != null)
    {
      this.TypedNodeInstance = typedInstance;
    }
    else
    {
      Type type = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      string str = type != null ? type.ToString() : null;
      throw new ArgumentException("Node instance is not of type " + str);
    }
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) null;

  public override int NodeInputCount => base.NodeInputCount + 8;

  // One output beyond the base, which is the Result case in GetOutputInternal.
  public override int NodeOutputCount => base.NodeOutputCount + 1;

  protected override ISyncRef GetInputInternal(ref int index)
  {
    // The base resolves its own inputs first; a null result means index now selects among the
    // eight arguments.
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
        // When no case matches, 8 is subtracted: index 8 yields null and leaves 0.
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

  public AsyncValueFunctionProxy_00CA()
  {
  }

  protected override void InitializeSyncMembers()
  {
    // Base setup first; the argument and Result fields are created only afterwards.
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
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
    // Indices 0 to 4 are inherited members, 5 to 12 the arguments and 13 Result, and anything else
    // throws; keep it in step with the fields.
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

  // Creates the proxy itself, not the runtime node.
  public static AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_00CA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
