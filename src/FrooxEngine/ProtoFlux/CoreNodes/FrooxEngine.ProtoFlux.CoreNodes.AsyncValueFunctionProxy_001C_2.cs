using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using INode = ProtoFlux.Core.INode;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Binds an asynchronous function of six arguments that yields an unmanaged result. T0, T1 and T5
/// are unmanaged and wire through value outputs, while T2, T3 and T4 wire through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0: unmanaged where T1: unmanaged where T5: unmanaged where TResult: unmanaged
{
  public SyncRef<INodeValueOutput<T0>> Arg0;
  public SyncRef<INodeValueOutput<T1>> Arg1;
  public SyncRef<INodeObjectOutput<T2>> Arg2;
  public SyncRef<INodeObjectOutput<T3>> Arg3;
  public SyncRef<INodeObjectOutput<T4>> Arg4;
  public SyncRef<INodeValueOutput<T5>> Arg5;
  public NodeValueOutput<TResult> Result;

  public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

  public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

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
    // Instantiating twice without ClearInstance throws, which keeps the group tied to one node.
    if (this.TypedNodeInstance != null)
      throw new InvalidOperationException("Node has already been instantiated");
    global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
    this.TypedNodeInstance = instance;
    // A node that cannot be seen as N comes back as null from this cast rather than raising an
    // error.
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
    // The node must be exactly this seven-parameter closed type, or an ArgumentException names the
    // type that was expected.
    if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
    {
      this.TypedNodeInstance = typedNodeInstance;
    }
    else
    {
      Type node1 = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);
      throw new ArgumentException("Node instance is not of type " + node1?.ToString());
    }
  }

  /// <summary>Clears the instance of this node instance group</summary>
  public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>) null;

  /// <summary>
  /// Gets the amount of different indexable <see cref="T:FrooxEngine.FrooxEngine.ProtoFlux.ISyncRef" /> available for this node,
  /// these indexable <see cref="T:FrooxEngine.FrooxEngine.ProtoFlux.ISyncRef" /> can be accessed using the <see cref="M:FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`7.GetInput(System.Int32)" />
  /// and be associated to an actual <see cref="T:ProtoFlux.Core.INodeOutput" /> using the
  /// <see cref="M:FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`7.SetInput(System.Int32,FrooxEngine.FrooxEngine.ProtoFlux.ISyncRef)" />.
  /// </summary>
  /// <returns>The amount of inputs</returns>
  public override int NodeInputCount => base.NodeInputCount + 6;

  /// <summary>
  /// Gets the amount of different indexable <see cref="T:ProtoFlux.Core.INodeOutput" /> available for this node,
  /// these indexable <see cref="T:ProtoFlux.Core.INodeOutput" /> can be accessed using the <see cref="M:FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`7.GetOutput(System.Int32)" />.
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
    // The base handles its own inputs first and lowers index past them. If the base has 2 inputs,
    // an incoming 7 arrives here as 5 and maps to Arg5.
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
      default:
        // Lowering by six keeps chained lookups aligned, so an incoming 9 leaves as 3.
        index -= 6;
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
    // Result is the only output added here, placed directly after the base outputs.
    if (index == 0)
      return (INodeOutput) this.Result;
    index -= 1;
    return (INodeOutput) null;
  }

  /// <summary>
  /// ToString:
  /// Humanized version of the <see cref="P:FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy`7.NodeType" />.
  /// </summary>
  /// <returns>The type name of the node</returns>
  public override string NodeName => "Async Function Proxy";

  /// <summary>
  /// Argument references are created after the base members so that the member order matches
  /// GetSyncMember.
  /// </summary>
  protected override void InitializeSyncMembers()
  {
    base.InitializeSyncMembers();
    this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
    this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
    this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
    this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
    this.Result = new NodeValueOutput<TResult>();
  }

  /// <summary>
  /// Indices 0 to 4 are base members, 5 to 10 are Arg0 to Arg5, and 11 is Result. Saved and
  /// networked data rely on these positions staying fixed.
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
        return this.Result;
      default:
        // Any index past 11 throws.
        throw new ArgumentOutOfRangeException();
    }
  }

  public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
}
