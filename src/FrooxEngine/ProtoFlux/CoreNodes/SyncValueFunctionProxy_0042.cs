/*
 * Exposes a seven-argument Function Proxy node as a synchronized data-model component bound to the
 * same-named runtime node type in FrooxEngine.ProtoFlux.CoreNodes; it shares its name with the
 * eight-argument proxy but differs in type-parameter count. TypedNodeInstance is filled by
 * Instantiate or AssociateInstanceInternal and emptied by ClearInstance. After
 * InitializeSyncMembers has created Arg0 to Arg6 and Result, the input, output and sync-member
 * lookups return them behind the base class's members. T1 and T6 lack the unmanaged constraint, so
 * their arguments reference object outputs; the rest reference value outputs.
 */
#pragma warning disable CS0109
#nullable disable
using ProtoFlux.Core;
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
  [GenericTypes(GenericTypesAttribute.Group.Input)]
  [Category(new string[] {"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
  public class SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
  {
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;
    // global:: keeps the lookup from resolving to this proxy class, which the nearer
    // FrooxEngine.FrooxEngine namespace would otherwise yield.
    public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => this.TypedNodeInstance;
    public override N Instantiate<N>()
    {
      // Throws while an instance is held; ClearInstance must run before a new one can be made.
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> functionProxy0042 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>();
      this.TypedNodeInstance = functionProxy0042;
      return functionProxy0042 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      // Type arguments must match exactly or ArgumentException is thrown; there is no
      // prior-instance check, so an existing one is overwritten.
      if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> functionProxy0042)
      {
        this.TypedNodeInstance = functionProxy0042;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + ((object) typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString()));
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>) null;

    // Seven inputs beyond the base, in step with the cases of GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
      // Base inputs take the low indices; when the base gives null, index is read as relative, so
      // 0 to 6 map to Arg0 to Arg6.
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
          // Leaves the overflow for the caller: relative index 9 becomes 2 and null is returned.
          index -= 7;
          return (ISyncRef) null;
      }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
      INodeOutput outputInternal = base.GetOutputInternal(ref index);
      if (outputInternal != null)
        return outputInternal;
      if (index == 0)
        return (INodeOutput) this.Result;
      // Only relative index 0 is an output here; larger values are reduced by one.
      --index;
      return (INodeOutput) null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
      this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
      this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
      this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
      this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
      this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
      this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
      this.Result = new NodeValueOutput<TResult>();
    }

    // 0 to 4 belong to the base, 5 to 11 are Arg0 to Arg6 and 12 is Result; any other index
    // throws, including 13, which is Result's slot in the eight-argument proxy.
    public override ISyncMember GetSyncMember(int index)
    {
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
          return this.Result;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    // The bare name means this proxy type here, so this builds a proxy instance rather than the
    // runtime node.
    public static SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, TResult>();
  }
}
