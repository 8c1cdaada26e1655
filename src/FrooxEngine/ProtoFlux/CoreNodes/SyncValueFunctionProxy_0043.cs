/*
 * Exposes a seven-argument Function Proxy node as a synchronized data-model component bound to the
 * same-named runtime node in FrooxEngine.ProtoFlux.CoreNodes. Arg0, Arg1 and Arg6 reference object
 * outputs because T0, T1 and T6 carry no unmanaged constraint; Arg2 to Arg5 and Result use value
 * outputs. Instantiate or AssociateInstanceInternal populates TypedNodeInstance and ClearInstance
 * empties it. The input, output and sync-member lookups rely on InitializeSyncMembers having
 * created the fields, and they place those fields after the base class's members.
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
  public class SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
  {
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;
    // global:: avoids resolving to this proxy class through the enclosing FrooxEngine.FrooxEngine
    // namespace.
    public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => this.TypedNodeInstance;
    public override N Instantiate<N>()
    {
      // Instantiating twice without ClearInstance in between throws InvalidOperationException.
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> valueFunctionProxy0043 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>();
      this.TypedNodeInstance = valueFunctionProxy0043;
      return valueFunctionProxy0043 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
      // Accepts only the seven-argument runtime node with the same type arguments; anything else
      // throws, and an accepted node replaces any current one.
      if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> valueFunctionProxy0043)
      {
        this.TypedNodeInstance = valueFunctionProxy0043;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + ((object) typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString()));
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>) null;

    // Seven local inputs, matching cases 0 to 6 of GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
      // After the base's inputs, relative index 0 is Arg0, counting up to 6 for Arg6.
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
          // Subtracts the seven local inputs from an out-of-range index before returning null,
          // e.g. relative 7 becomes 0.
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
      --index;
      // Non-zero indices drop by one and get null, e.g. 2 becomes 1.
      return (INodeOutput) null;
    }

    public override string NodeName => "Function Proxy";

    // Base members first, then the arguments and Result; before this runs, the lookups return null
    // for these fields.
    protected override void InitializeSyncMembers()
    {
      base.InitializeSyncMembers();
      this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
      this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
      this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
      this.Arg3 = new SyncRef<INodeValueOutput<T3>>();
      this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
      this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
      this.Arg6 = new SyncRef<INodeObjectOutput<T6>>();
      this.Result = new NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 are base members, 5 to 11 the seven arguments and 12 Result; any other value
    // throws ArgumentOutOfRangeException.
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

    // Returns a new proxy; the unqualified name refers to this enclosing class.
    public static SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncValueFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>();
  }
}
