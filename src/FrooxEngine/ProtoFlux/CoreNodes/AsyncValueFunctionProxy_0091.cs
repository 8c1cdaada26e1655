/*
 * Provides the data-model proxy for an asynchronous eight-argument function node returning
 * Task<TResult>, linked to the runtime node class of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. It keeps eight argument references to upstream node outputs and
 * one Result output. It maps them through index-based lookups that first defer to
 * DataModelAsyncMethodProxy and then count its own slots. The runtime node lives in
 * TypedNodeInstance, which Instantiate creates, AssociateInstanceInternal binds from outside, and
 * ClearInstance drops.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#nullable enable

/// <summary>
/// T1 to T3, T5 and T6 are unmanaged and use value outputs, while T0, T4 and T7 use object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Default3)]
public class AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged {
  public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
  public override INode? NodeInstance => this.TypedNodeInstance;

  public override string NodeName => "Async Function Proxy";

  /// <summary>
  /// Calls the base first, then creates each slot. Arg0 and Arg4 differ from their neighbours
  /// because their types are unconstrained, and Result is a value output because TResult is
  /// unmanaged.
  /// </summary>
  protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeValueOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;
  public NodeValueOutput<TResult> Result;

  /// <summary>
  /// The first five indexes are base members and the next nine follow field order from Arg0 to
  /// Result. An index below 0 or above 13 throws.
  /// </summary>
  public override ISyncMember GetSyncMember(int index) {
    switch (index) {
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
      case 13: return this.Result;
      default: throw new ArgumentOutOfRangeException();
    }
  }

  /// <summary>
  /// These counts of 8 and 1 must match the slots resolved in GetInputInternal and
  /// GetOutputInternal.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 8;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  /// <summary>
  /// Index is shared with the base lookup through ref. After the base returns null, 0 to 7 select
  /// the Args, and a larger value such as 11 returns null with index reduced to 3.
  /// </summary>
  protected override ISyncRef GetInputInternal(ref int index) {
    ISyncRef? inputInternal = base.GetInputInternal(ref index);
    if (inputInternal != null)
      return inputInternal;
    switch (index) {
      case 0: return (ISyncRef) this.Arg0;
      case 1: return (ISyncRef) this.Arg1;
      case 2: return (ISyncRef) this.Arg2;
      case 3: return (ISyncRef) this.Arg3;
      case 4: return (ISyncRef) this.Arg4;
      case 5: return (ISyncRef) this.Arg5;
      case 6: return (ISyncRef) this.Arg6;
      case 7: return (ISyncRef) this.Arg7;
      default:
        index -= 8;
        return (ISyncRef) null;
    }
  }

  /// <summary>
  /// Index 0 maps to Result. For example, 4 becomes 3 and null is returned.
  /// </summary>
  protected override INodeOutput GetOutputInternal(ref int index) {
    INodeOutput? outputInternal = base.GetOutputInternal(ref index);
    if (outputInternal != null)
      return outputInternal;
    if (index == 0)
      return (INodeOutput) this.Result;
    index -= 1;
    return (INodeOutput) null;
  }

  /// <summary>
  /// Throws when TypedNodeInstance is already set, so a repeat call needs ClearInstance first.
  /// </summary>
  public override N Instantiate<N>() {
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = nodeInstance;
    return (N) (nodeInstance as N);
  }

  /// <summary>
  /// Binds an existing runtime node only when it is exactly this closed generic type. Any other
  /// node throws ArgumentException with the expected type name.
  /// </summary>
  protected override void AssociateInstanceInternal(INode node) {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
      this.TypedNodeInstance = instance;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>?) null;

  /// <summary>
  /// Returns a new proxy with no runtime node yet.
  /// </summary>
  public static AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
    return new AsyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
}
