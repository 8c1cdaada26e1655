/*
 * Wraps runtime Async Method Proxy nodes whose delegates take two, three or four arguments and
 * return a Task, binding each argument to another node's output through a synchronized reference.
 * Each class creates one runtime node through Instantiate or adopts one through
 * AssociateInstanceInternal, and holds it in TypedNodeInstance until ClearInstance. The argument
 * references are exposed as inputs counted after the base inputs, and as sync members numbered
 * from 5 onward. Arguments 0 and 1 take object outputs. Any later argument takes a value output,
 * and its type parameter is constrained to unmanaged types.
 */
using System.Threading.Tasks;
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Two-argument form with both arguments as object outputs. It is the only class in these files
/// without a GenericTypes attribute.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0003<T0, T1> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, global::System.Threading.Tasks.Task>>
{
	/// <summary>
	/// T0 and T1 carry no constraint, so both are referenced as object outputs.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	/// <summary>
	/// The runtime class shares this simple name but lives in FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal runs, and again after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node while one is still bound.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1>();
		TypedNodeInstance = asyncMethodProxy_;
		// The node is stored before the cast, so an incompatible N yields null while the instance
		// stays set.
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Takes over an existing node, silently replacing any node already bound.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1> asyncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1>;
		if (asyncMethodProxy_ != null)
		{
			TypedNodeInstance = asyncMethodProxy_;
			return;
		}
		// Thrown for null as well as for a mismatched type.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Two inputs beyond the base count, one each for Arg0 and Arg1.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs take precedence. After the base returns null, 0 and 1 select Arg0 and
		// Arg1.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		default:
			// Any other index is reduced by two and the method returns null. For example, 5
			// becomes 3.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Only 0 to 6 are valid: the five base members, then Arg0 at 5 and Arg1 at 6. Index 7
		// throws.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a wrapper with no runtime node bound.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1>();
	}
}
/// <summary>
/// Three-argument form. Arg2 is the first value output, which is why only T2 is constrained to
/// unmanaged.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0003<T0, T1, T2> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, global::System.Threading.Tasks.Task>> where T2 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2>();
		TypedNodeInstance = asyncMethodProxy_;
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2> asyncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2>;
		if (asyncMethodProxy_ != null)
		{
			TypedNodeInstance = asyncMethodProxy_;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Three inputs past the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		default:
			// An index of 4 left by the base becomes 1 here.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Arg2 sits at 7, and 8 throws.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a wrapper with no runtime node bound.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2>();
	}
}
/// <summary>
/// Four-argument form, in which T2 and T3 back value outputs and so are both unmanaged.
/// </summary>
[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0003<T0, T1, T2, T3> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T3 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second call without ClearInstance throws.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3> asyncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3>();
		TypedNodeInstance = asyncMethodProxy_;
		return asyncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3> asyncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3>;
		if (asyncMethodProxy_ != null)
		{
			TypedNodeInstance = asyncMethodProxy_;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Four inputs past the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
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
		default:
			// An index of 6 left by the base becomes 2 here.
			index -= 4;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Arg3 sits at 8, and 9 throws.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a wrapper with no runtime node bound.
	/// </summary>
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0003<T0, T1, T2, T3>();
	}
}
