using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using INode = ProtoFlux.Core.INode;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Binds an asynchronous function of eight arguments that yields an unmanaged result. Arguments T2,
/// T5, T6 and T7 are unmanaged and wire through value outputs, while T0, T1, T3 and T4 wire through
/// object outputs, so each Arg field's output kind must match its parameter's constraint.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2: unmanaged where T5: unmanaged where T6: unmanaged where T7: unmanaged where TResult: unmanaged
{
  public SyncRef<INodeObjectOutput<T0>> Arg0;
  public SyncRef<INodeObjectOutput<T1>> Arg1;
  public SyncRef<INodeValueOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public SyncRef<INodeValueOutput<T6>> Arg6;
  public SyncRef<INodeValueOutput<T7>> Arg7;
  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

  public override INode NodeInstance => this.TypedNodeInstance;

  /// <summary>
  /// This method instantiates an <see cref="T:ProtoFlux.Core.INode" /> instance with the
  /// specified generic type like it is defined in the
  /// node group, and exposes it as the defined type <typeparamref name="N" /> by blindly casting it.
  /// If the node is not compatible with the specified type this method will
  /// fail.
  /// </summary>
  /// <typeparam name="N">The output type</typeparam>
  /// <returns>The instantiated node interpreted as the requested type parameter</returns>
  /// <exception cref="T:System.InvalidOperationException">thrown if the node was already instantiated in this group</exception>
  public override N Instantiate<N>()
  {
    // Only one node may belong to this group at a time, so ClearInstance must run before a second
    // call succeeds.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    this.TypedNodeInstance = instance;
    // The "as" cast yields null rather than throwing when N is not a type the node can be seen as.
    return instance as N;
  }

  /// <summary>
  /// Provides the given node instance to this node group,
  /// this method was created to ensure a type-save as much as
  /// possible way of associating a node instance to its group. Of
  /// course it is still limited by the static exports of a node
  /// group.
  /// </summary>
  /// <param name="node">The node instance</param>
  /// <exception cref="T:System.ArgumentException">thrown if the node implementation is invalid.</exception>
  protected override void AssociateInstanceInternal(INode node)
  {
    // Only the exact closed generic node type is accepted, so a node built with other type
    // arguments is rejected here.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
    {
      this.TypedNodeInstance = typedNodeInstance;
    }
    else
    {
      Type node1 = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
      throw new ArgumentException("Node instance is not of type " + node1?.ToString());
    }
  }

  /// <summary>Clears the instance of this node instance group</summary>
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) null;

  /// <summary>
  /// Gets the amount of different indexable <see cref="T:FrooxEngine.FrooxEngine.ProtoFlux.ISyncRef" /> available for this node,
  /// these indexable <see cref="T:FrooxEngine.FrooxEngine.ProtoFlux.ISyncRef" /> can be accessed using the <see cref="M:FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`9.GetInput(System.Int32)" />
  /// and be associated to an actual <see cref="T:ProtoFlux.Core.INodeOutput" /> using the
  /// <see cref="M:FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`9.SetInput(System.Int32,FrooxEngine.FrooxEngine.ProtoFlux.ISyncRef)" />.
  /// </summary>
  /// <returns>The amount of inputs</returns>
  public override int NodeInputCount => base.NodeInputCount + 8;

  /// <summary>
  /// Gets the amount of different indexable <see cref="T:ProtoFlux.Core.INodeOutput" /> available for this node,
  /// these indexable <see cref="T:ProtoFlux.Core.INodeOutput" /> can be accessed using the <see cref="M:FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`9.GetOutput(System.Int32)" />.
  /// </summary>
  /// <returns>The amount of outputs</returns>
  public override int NodeOutputCount => base.NodeOutputCount + 1;

  /// <summary>
  /// Internal logic to remap <see cref="T:FrooxEngine.FrooxEngine.ProtoFlux.ISyncRef" />s of this node.
  /// </summary>
  /// <param name="index">The current index to process, to pass on index changes to the next call be sure to decrease the number by the amount of indices this call would use.</param>
  /// <returns>The found remappable input or null, if none is found</returns>
  protected override ISyncRef GetInputInternal(ref int index)
  {
    // Base inputs come first and the base lowers index past its own slots. If the base has 3
    // inputs, an incoming 4 arrives here as 1 and maps to Arg1.
    if (base.GetInputInternal(ref index) is { } inputInternal)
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
        // Lowering by all eight slots lets the next handler in the chain see the index relative to
        // its own inputs. An incoming 10 leaves as 2.
        index -= 8;
        return (ISyncRef) null;
    }
  }

  /// <summary>
  /// Internal logic to remap <see cref="T:ProtoFlux.Core.INodeOutput" />s of this node.
  /// </summary>
  /// <param name="index">The current index to process, to pass on index changes to the next call be sure to decrease the number by the amount of indices this call would use.</param>
  /// <returns>The found remappable output or null, if none is found</returns>
  protected override INodeOutput GetOutputInternal(ref int index)
  {
    if (base.GetOutputInternal(ref index) is { } outputInternal)
      return outputInternal;
    // Result sits right after the base outputs; any higher index is lowered by one for the next
    // handler.
    if (index == 0)
      return (INodeOutput) this.Result;
    index -= 1;
    return (INodeOutput) null;
  }

  /// <summary>
  /// ToString:
  /// Humanized version of the <see cref="P:FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`9.NodeType" />.
  /// </summary>
  /// <returns>The type name of the node</returns>
  public override string NodeName => "Async Function Proxy";

  /// <summary>
  /// The base members must exist before the argument references, since GetSyncMember lists them
  /// first.
  /// </summary>
  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
    this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
    this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
    this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  /// <summary>
  /// Indices 0 to 4 are base members and the eight arguments take 5 to 12, with Result last at 13.
  /// Saved and networked data depend on this order, so reordering or inserting a member shifts
  /// every later index.
  /// </summary>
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
        // Any index outside 0 to 13 throws.
        throw new ArgumentOutOfRangeException();
    }
  }

  public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
