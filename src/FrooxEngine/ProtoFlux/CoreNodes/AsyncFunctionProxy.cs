/*
 * Four data-model wrappers let the synchronized world model describe asynchronous function-proxy
 * nodes, each for a delegate that takes six, seven or eight arguments and returns Task<TResult>.
 * Each wrapper owns at most one runtime node of the same-named class in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace: Instantiate creates it, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance drops it. Arguments are SyncRef fields that point at
 * other nodes' outputs, and the single result is an object output. Input, output and sync-member
 * lookups first use the inherited numbering, then map the remaining indexes onto the local fields
 * in declaration order. All of these fields stay null until InitializeSyncMembers has run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Data;
using Elements.Core;
using System.ComponentModel;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine.Core;
using ProtoFlux.Nodes.FrooxEngine.Debug;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Runtimes.Execution.Nodes.Async;
using ProtoFlux.Runtimes.Execution.Nodes.Call;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using ProtoFlux.Runtimes.Execution.Nodes.ControlFlow;
using ProtoFlux.Runtimes.Execution.Nodes.Conversions;
using ProtoFlux.Runtimes.Execution.Nodes.Debug;
using ProtoFlux.Runtimes.Execution.Nodes.DDS;
using ProtoFlux.Runtimes.Execution.Nodes.GenericTypes;
using ProtoFlux.Runtimes.Execution.Nodes.Input;
using ProtoFlux.Runtimes.Execution.Nodes.Logging;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.Network;
using ProtoFlux.Runtimes.Execution.Nodes.Network.Datagrams;
using ProtoFlux.Runtimes.Execution.Nodes.Network.DNS;
using ProtoFlux.Runtimes.Execution.Nodes.Network.HTTP;
using ProtoFlux.Runtimes.Execution.Nodes.Network.IPv4;
using ProtoFlux.Runtimes.Execution.Nodes.Network.IPv6;
using ProtoFlux.Runtimes.Execution.Nodes.Network.Socket;
using ProtoFlux.Runtimes.Execution.Nodes.Object;
using ProtoFlux.Runtimes.Execution.Nodes.String;
using ProtoFlux.Runtimes.Execution.Nodes.String.Encoding;
using ProtoFlux.Runtimes.Execution.Nodes.String.IO;
using ProtoFlux.Runtimes.Execution.Nodes.Time;
using ProtoFlux.Runtimes.Execution.Nodes.Variables;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant. T0, T3 and T6 are constrained to unmanaged, so their inputs are value
/// outputs, while the other arguments are wired through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ThreeValues)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	/// <summary>
	/// Names the runtime node class this wrapper drives, which lives in a different namespace from
	/// this class despite sharing its name and type parameters.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>);
	/// <summary>
	/// Holds the one runtime node tied to this wrapper, and is null until Instantiate or
	/// AssociateInstanceInternal sets it.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node exactly once and throws InvalidOperationException on a second call,
	/// unless ClearInstance has reset the instance in between.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		// The node is stored before the cast, so if N is not compatible with the node type the
		// caller gets null while TypedNodeInstance stays set.
		return node as N;
	}

	/// <summary>
	/// Adopts a node built elsewhere, and throws ArgumentException without changing the current
	/// instance when the node is of any other type.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the seven argument inputs to the inherited count, and this total must stay equal to the
	/// number of cases GetInputInternal answers locally.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
		/// <summary>
		/// The base resolves its own inputs first, and when it returns null the index left by that
		/// call is treated as local. For example, a local index of 4 returns Arg4, and a local
		/// index of 9 falls to the default case, becomes 2 and yields null, so a further override
		/// can continue counting from there.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if (res != null)
				return res;
			switch (index)
			{
				case 0:
					return Arg0;
				case 1:
					return Arg1;
				case 2:
					return Arg2;
				case 3:
					return Arg3;
				case 4:
					return Arg4;
				case 5:
					return Arg5;
				case 6:
					return Arg6;
				default:
					index -= 7;
					break;
			}

			return null;
		}
	
		/// <summary>
		/// Follows the same chaining as the inputs: local index 0 is Result, and any other index is
		/// reduced by one before null is returned.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null)
				return res;
			if (index == 0)
				return Result;
			index -= 1;
			return null;
		}

	#pragma warning restore CS1591

	public override string NodeName => "Async Function Proxy";

  #region Sync Members

  /// <summary>
  /// Value-typed argument input; a SyncRef stores a reference to another node's output rather than
  /// the value itself.
  /// </summary>
  public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// The node's only local output, carrying the awaited TResult as an object output.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	
	  /// <summary>
	  /// Runs the base initialization first so the inherited members exist before the local ones
	  /// are created. The argument fields and Result are null until this method runs.
	  /// </summary>
	  protected override void InitializeSyncMembers()
	  {
	    base.InitializeSyncMembers();
	    Arg0 = new SyncRef<INodeValueOutput<T0>>();
	    Arg1 = new SyncRef<INodeObjectOutput<T1>>();
	    Arg2 = new SyncRef<INodeObjectOutput<T2>>();
	    Arg3 = new SyncRef<INodeValueOutput<T3>>();
	    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	    Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	    Arg6 = new SyncRef<INodeValueOutput<T6>>();
	    Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	  }

    #endregion

    #region Indexers

    /// <summary>
    /// Gives a fixed positional numbering: the five inherited members come first, then Arg0 to Arg6
    /// at 5 to 11, then Result at 12. Inserting a member shifts every later index, and any index
    /// outside the range throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
      switch (index)
      {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Next;
        case 4: return Method;
        case 5: return Arg0;
        case 6: return Arg1;
        case 7: return Arg2;
        case 8: return Arg3;
        case 9: return Arg4;
        case 10: return Arg5;
        case 11: return Arg6;
        case 12: return Result;
        default: throw new ArgumentOutOfRangeException();
      }
    }

    #endregion
    /// <summary>
    /// Static factory that returns a new wrapper. It does not create the runtime node; Instantiate
    /// still has to be called for that.
    /// </summary>
    public static AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
      return new AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument variant. Its generic arity differs from the previous class, so both can share the
/// name. T0, T3, T6 and T7 are unmanaged and use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ThreeValues)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Works the same way as the seven-argument variant: a second call without ClearInstance
	/// throws, and an incompatible N returns null even though the node has been stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Only a runtime node with exactly these eight argument types and TResult is accepted; any
	/// other node raises ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs are added on top of the base count, one for each of Arg0 to Arg7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
		/// <summary>
		/// A local index of 7 returns Arg7. A local index of 10 is reduced by 8 to 2 and yields
		/// null, so the caller can continue past these inputs.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if (res != null)
				return res;
			switch (index)
			{
				case 0:
					return Arg0;
				case 1:
					return Arg1;
				case 2:
					return Arg2;
				case 3:
					return Arg3;
				case 4:
					return Arg4;
				case 5:
					return Arg5;
				case 6:
					return Arg6;
				case 7:
					return Arg7;
				default:
					index -= 8;
					break;
			}

			return null;
		}
	
		/// <summary>
		/// Result is local output 0; a local index of 3 is reduced to 2 and null is returned.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null)
				return res;
			if (index == 0)
				return Result;
			index -= 1;
			return null;
		}

	#pragma warning restore CS1591

	public override string NodeName => "Async Function Proxy";

  #region Sync Members

  public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// The added eighth argument, constrained to unmanaged and therefore a value-output reference.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	
	  /// <summary>
	  /// The order of the creation calls has no effect on the numbering; GetSyncMember alone fixes
	  /// the positions.
	  /// </summary>
	  protected override void InitializeSyncMembers()
	  {
	    base.InitializeSyncMembers();
	    Arg0 = new SyncRef<INodeValueOutput<T0>>();
	    Arg1 = new SyncRef<INodeObjectOutput<T1>>();
	    Arg2 = new SyncRef<INodeObjectOutput<T2>>();
	    Arg3 = new SyncRef<INodeValueOutput<T3>>();
	    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	    Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	    Arg6 = new SyncRef<INodeValueOutput<T6>>();
	    Arg7 = new SyncRef<INodeValueOutput<T7>>();
	    Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	  }

    #endregion

    #region Indexers

    /// <summary>
    /// With the extra argument, Arg7 takes index 12 and Result moves to 13, one higher than in the
    /// seven-argument variant.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
      switch (index)
      {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Next;
        case 4: return Method;
        case 5: return Arg0;
        case 6: return Arg1;
        case 7: return Arg2;
        case 8: return Arg3;
        case 9: return Arg4;
        case 10: return Arg5;
        case 11: return Arg6;
        case 12: return Arg7;
        case 13: return Result;
        default: throw new ArgumentOutOfRangeException();
      }
    }

    #endregion
    /// <summary>
    /// Produces an empty eight-argument wrapper with no runtime node attached.
    /// </summary>
    public static AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
      return new AsyncObjectFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Six-argument variant, in which only T3 is unmanaged. Arg3 is therefore its one value input, and
/// every other argument, including Arg0, is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ThreeValues)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T3 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Has the same one-time creation rule as the other variants, and stores the node before the
	/// cast to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Rejects any node that is not the six-argument runtime class with matching type arguments.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six local inputs, so the valid local input indexes run from 0 to 5.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
		/// <summary>
		/// A local index of 5 returns Arg5. A local index of 6 falls to the default case and
		/// becomes 0, which a further override would read as its own first input.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if (res != null)
				return res;
			switch (index)
			{
				case 0:
					return Arg0;
				case 1:
					return Arg1;
				case 2:
					return Arg2;
				case 3:
					return Arg3;
				case 4:
					return Arg4;
				case 5:
					return Arg5;
				default:
					index -= 6;
					break;
			}

			return null;
		}
	
		/// <summary>
		/// Local output 0 maps to Result; other indexes are reduced by one and null is returned.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null)
				return res;
			if (index == 0)
				return Result;
			index -= 1;
			return null;
		}

	#pragma warning restore CS1591

	public override string NodeName => "Async Function Proxy";

  #region Sync Members

  /// <summary>
  /// Unlike the 0036 variants, T0 has no unmanaged constraint here, so Arg0 references an object
  /// output.
  /// </summary>
  public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	
	  protected override void InitializeSyncMembers()
	  {
	    base.InitializeSyncMembers();
	    Arg0 = new SyncRef<INodeObjectOutput<T0>>();
	    Arg1 = new SyncRef<INodeObjectOutput<T1>>();
	    Arg2 = new SyncRef<INodeObjectOutput<T2>>();
	    Arg3 = new SyncRef<INodeValueOutput<T3>>();
	    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	    Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	    Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	  }

    #endregion

    #region Indexers

    /// <summary>
    /// The five inherited members occupy 0 to 4, Arg0 to Arg5 occupy 5 to 10, and Result sits at
    /// 11. Index 12 or higher, or any negative index, throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
      switch (index)
      {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Next;
        case 4: return Method;
        case 5: return Arg0;
        case 6: return Arg1;
        case 7: return Arg2;
        case 8: return Arg3;
        case 9: return Arg4;
        case 10: return Arg5;
        case 11: return Result;
        default: throw new ArgumentOutOfRangeException();
      }
    }

    #endregion
    /// <summary>
    /// Returns a fresh six-argument wrapper whose runtime node is still unset.
    /// </summary>
    public static AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
      return new AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, TResult>();
    }
}

/// <summary>
/// Seven-argument variant of the 0037 family, in which T3 and T6 are unmanaged and use value
/// outputs. It differs from the first class only in having no unmanaged constraint on T0.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.ThreeValues)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T3 : unmanaged where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Like the other variants, this throws if a runtime node is already held. Call ClearInstance
	/// first to rebuild the node.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Keeps any existing instance when the supplied node has the wrong type, because the exception
	/// is thrown before any assignment.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs are appended after the inherited ones, matching Arg0 to Arg6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	
		/// <summary>
		/// Local indexes 0 to 6 return Arg0 to Arg6. A local index of 8, for example, is reduced to
		/// 1 and yields null.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if (res != null)
				return res;
			switch (index)
			{
				case 0:
					return Arg0;
				case 1:
					return Arg1;
				case 2:
					return Arg2;
				case 3:
					return Arg3;
				case 4:
					return Arg4;
				case 5:
					return Arg5;
				case 6:
					return Arg6;
				default:
					index -= 7;
					break;
			}

			return null;
		}
	
		/// <summary>
		/// Resolves only Result at local index 0, after the base outputs.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			var res = base.GetOutputInternal(ref index);
			if (res != null)
				return res;
			if (index == 0)
				return Result;
			index -= 1;
			return null;
		}

	#pragma warning restore CS1591

	public override string NodeName => "Async Function Proxy";

  #region Sync Members

  /// <summary>
  /// Object-output argument, matching the unconstrained T0 of this family.
  /// </summary>
  public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	/// <summary>
	/// Value-output argument for the unmanaged T6.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	
	  protected override void InitializeSyncMembers()
	  {
	    base.InitializeSyncMembers();
	    Arg0 = new SyncRef<INodeObjectOutput<T0>>();
	    Arg1 = new SyncRef<INodeObjectOutput<T1>>();
	    Arg2 = new SyncRef<INodeObjectOutput<T2>>();
	    Arg3 = new SyncRef<INodeValueOutput<T3>>();
	    Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	    Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	    Arg6 = new SyncRef<INodeValueOutput<T6>>();
	    Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	  }

    #endregion

    #region Indexers

    /// <summary>
    /// Uses the same positions as the first class, with Arg0 to Arg6 at 5 to 11 and Result at 12,
    /// even though Arg0 here is an object rather than a value input.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
      switch (index)
      {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return Next;
        case 4: return Method;
        case 5: return Arg0;
        case 6: return Arg1;
        case 7: return Arg2;
        case 8: return Arg3;
        case 9: return Arg4;
        case 10: return Arg5;
        case 11: return Arg6;
        case 12: return Result;
        default: throw new ArgumentOutOfRangeException();
      }
    }

    #endregion
    /// <summary>
    /// Static constructor shortcut that returns a new, uninitialized seven-argument wrapper.
    /// </summary>
    public static AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
      return new AsyncObjectFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
