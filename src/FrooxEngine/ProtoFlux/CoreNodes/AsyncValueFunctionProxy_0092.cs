/*
 * Forms the data-model counterpart of an async function proxy node with eight arguments and a
 * Task<TResult> result, matched to the runtime class of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes. Its eight Args reference outputs on other nodes and its Result
 * output carries the value. All index lookups place these after the members owned by
 * DataModelAsyncMethodProxy. One runtime node at a time is held in TypedNodeInstance, filled by
 * Instantiate or AssociateInstanceInternal and emptied by ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#nullable enable

/// <summary>
/// T0, T2, T3, T5 and T6 are unmanaged and bind to value outputs, while T1, T4 and T7 bind to
/// object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Default3)]
public class AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged {
  public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
  public override INode? NodeInstance => this.TypedNodeInstance;

  public override string NodeName => "Async Function Proxy";

  /// <summary>
  /// Base initialization comes first. Arg1, Arg4 and Arg7 take object outputs because their types
  /// carry no unmanaged constraint, and Result is always a value output.
  /// </summary>
  protected override void InitializeSyncMembers() {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
    this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeValueOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeValueOutput<T6>> Arg6;
  public SyncRef<INodeObjectOutput<T7>> Arg7;
  public NodeValueOutput<TResult> Result;

  /// <summary>
  /// Indexes 0 to 4 are base members and 5 to 13 are Arg0 through Arg7 and then Result. Changing
  /// field order shifts these indexes, and out-of-range values throw.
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
  /// The added 8 inputs and 1 output must match the cases resolved in the lookup methods below.
  /// </summary>
  public override int NodeInputCount => base.NodeInputCount + 8;

  public override int NodeOutputCount => base.NodeOutputCount + 1;

  /// <summary>
  /// The base is consulted first and may adjust index by ref. Values 0 to 7 pick Arg0 to Arg7, and
  /// a value like 8 returns null with index left at 0 for the next lookup.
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
  /// Index 0 yields Result, and any other value is reduced by one, so 1 becomes 0 and null is
  /// returned.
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
  /// Refuses a second instantiation while TypedNodeInstance is set.
  /// </summary>
  public override N Instantiate<N>() {
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = nodeInstance;
    return (N) (nodeInstance as N);
  }

  /// <summary>
  /// Rejects any node that is not exactly this closed runtime type with ArgumentException, and
  /// otherwise stores it as TypedNodeInstance.
  /// </summary>
  protected override void AssociateInstanceInternal(INode node) {
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
      this.TypedNodeInstance = instance;
    else
      throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
  }

  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>?) null;

  /// <summary>
  /// Produces a new proxy whose runtime node is not yet created.
  /// </summary>
  public static AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
    return new AsyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
}
