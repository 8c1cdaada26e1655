/*
 * Exposes an eight-argument Function Proxy node as a synchronized data-model component and pairs
 * it with the runtime node of the same generic name in FrooxEngine.ProtoFlux.CoreNodes.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance, which NodeInstance returns, and
 * ClearInstance drops it so another can be created. InitializeSyncMembers builds the argument
 * references and Result, which the index lookups then return after the base class's own members.
 * Arguments whose type is constrained to unmanaged point at value outputs, while T1 and T6 point
 * at object outputs.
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
  public class SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
  {
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;
    // The global:: prefix is required: inside this namespace the bare path would resolve to this
    // proxy class rather than to the runtime node.
    public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => this.TypedNodeInstance;
    public override N Instantiate<N>()
    {
      // Only one instance at a time; after ClearInstance this check passes again.
      if (this.TypedNodeInstance != null)
        throw new InvalidOperationException("Node has already been instantiated");
      global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy0042 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
      this.TypedNodeInstance = functionProxy0042;
      // The as-cast yields null rather than throwing if N does not fit; TypedNodeInstance is set
      // regardless.
      return functionProxy0042 as N;
    }

    // Adopts a node built elsewhere and replaces any current instance without checking for one; a
    // node of another type or with other type arguments throws ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
      if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> functionProxy0042)
      {
        this.TypedNodeInstance = functionProxy0042;
      }
      else
      {
        throw new ArgumentException("Node instance is not of type " + ((object) typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString()));
      }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) null;

    // Must match the eight indices GetInputInternal resolves.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base resolves its inputs first; once it returns null, index counts from this class's
    // arguments, so 0 is Arg0 and 7 is Arg7.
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
          // Past the last argument the eight are subtracted so the caller keeps a remainder, e.g.
          // relative index 10 leaves 2 and yields null.
          index -= 8;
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
      // Relative index 0 is Result; higher indices drop by one, e.g. 3 becomes 2, and null is
      // returned.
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
      this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
      this.Result = new NodeValueOutput<TResult>();
    }

    // Flat numbering of every synced member: 0 to 4 are the base fields, 5 to 12 are Arg0 to Arg7,
    // 13 is Result, and anything else throws ArgumentOutOfRangeException. Inserting an argument
    // shifts Result and every later case.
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
          return this.Arg7;
        case 13:
          return this.Result;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    // Unqualified, this name resolves to the proxy class itself, so the factory creates a proxy,
    // not a runtime node.
    public static SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_0042<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
  }
}
