/*
 * Exposes generic asynchronous function-proxy nodes as data-model components, one component class
 * per argument layout and arity. Each component holds one synchronized reference per argument and
 * one object output for the awaited result. An argument whose type parameter is constrained to
 * unmanaged links to a value output, and any other argument links to an object output. Instantiate
 * creates the runtime node or AssociateInstanceInternal binds an existing one; ClearInstance drops
 * it. Input, output and sync-member lookups take the base class's slots first and append this
 * class's arguments and result after them.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.Store;
using FrooxEngine.UIX;
using Elements.Core;
using Elements.Assets;
using Elements.Data;
using Elements.Quantity;
using Renderite;
using Renderite.Shared;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
/// <summary>
/// The component wraps a proxy for a function of eight arguments that returns Task&lt;TResult&gt;;
/// Arg2, Arg3, Arg4 and Arg7 are unmanaged and so link to value outputs, the rest to object
/// outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	// Each ArgN holds a reference to the upstream node output that supplies argument N of the
	// proxied function.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	// Because T2 is constrained to unmanaged, this argument references a value output rather than
	// an object output.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	// Result is an object output even when TResult is a value type, since the class puts no
	// constraint on TResult.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		// The runtime node type shares this component's name but lives in the
		// FrooxEngine.ProtoFlux.CoreNodes namespace, so the fully qualified name is what separates
		// the two.
		get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }
	}

	// TypedNodeInstance is null until Instantiate or AssociateInstanceInternal sets it, and
	// ClearInstance returns it to null.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get { return TypedNodeInstance; }
	}

	// Creates the runtime node at most once per component, so ClearInstance must run before a
	// second call.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		// If N is not a type the node can convert to, the as cast yields null, yet
		// TypedNodeInstance has still been set.
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node fails this type test as well, so it raises the ArgumentException rather than
		// clearing the instance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			this.TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
	}

	// Clearing the instance is what lets Instantiate succeed again later.
	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}


	public override int NodeInputCount
	{
		// The 8 added here must match the eight argument cases in GetInputInternal, or lookups and
		// counts disagree.
		get { return base.NodeInputCount + 8; }
	}

	public override int NodeOutputCount
	{
		get { return base.NodeOutputCount + 1; }
	}

	// Resolves a flat input index by letting the base class claim its own slots first, then
	// mapping what remains to Arg0 through Arg7.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base call may lower index by the number of slots it owns, so the switch below sees
		// an index relative to this class's first argument.
		var result = base.GetInputInternal(ref index);
		if (result != null) return result;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			// An index past the eight arguments is reduced by 8 and null is returned, so the
			// caller can go on looking with the remainder. For example, a remaining index of 10
			// leaves 2.
			default:
				index -= 8;
				return null;
		}
	}

	// Output lookup follows the same chaining as inputs, with Result as the only output this class
	// adds after the base outputs.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result != null) return result;
		if (index == 0)
		{
			return this.Result;
		}

		// Any index other than 0 is lowered by this class's one output before null is returned.
		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get { return "Async Function Proxy"; }
	}

	public AsyncObjectFunctionProxy_0063() : base()
	{
	}


	// The base members must be created first so that they exist before this class's references and
	// output are added.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Maps a fixed member index to a field. Indices 0 to 4 are the inherited members, 5 to 12 are
	// Arg0 through Arg7 and 13 is Result, so adding an argument shifts Result's index.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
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
			// Result comes after all the arguments, at 5 plus the argument count.
			case 13: return this.Result;
			// Any index outside 0 to 13 throws rather than returning null.
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	// Provides a static, parameterless way to build a fresh, uninstantiated component of this
	// exact generic type.
	public static AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Same eight-argument async proxy, but here T0, T1, T3, T4 and T7 are unmanaged, so only Arg2,
/// Arg5 and Arg6 link to object outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	// Arg0 and Arg1 reference value outputs because T0 and T1 are constrained to unmanaged.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		// This names the eight-argument runtime node; the seven-argument class below has the same
		// name and differs only by generic arity.
		get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); }
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get { return TypedNodeInstance; }
	}

	// Instantiation throws if a node is already held, as in the first class, and the new node
	// becomes TypedNodeInstance before the cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}

	// Only a runtime node of this exact generic instantiation is accepted; a node of another
	// argument layout throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			this.TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}


	public override int NodeInputCount
	{
		// Eight inputs are added on top of the base count, matching the cases 0 to 7 below.
		get { return base.NodeInputCount + 8; }
	}

	public override int NodeOutputCount
	{
		get { return base.NodeOutputCount + 1; }
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null) return result;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			// A remainder of 8 or more is lowered by 8 here, so that the next lookup in the chain
			// starts from zero.
			default:
				index -= 8;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result != null) return result;
		if (index == 0)
		{
			return this.Result;
		}

		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get { return "Async Function Proxy"; }
	}

	public AsyncObjectFunctionProxy_0064() : base()
	{
	}


	// Argument references are created in order Arg0 to Arg7 after the base members, and Result
	// last, mirroring the GetSyncMember table.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// This uses the same table as the first class: inherited members at 0 to 4, arguments at 5 to
	// 12 and Result at 13.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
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
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	// This factory returns the eight-argument form, while the class of the same name below returns
	// the seven-argument form.
	public static AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// A seven-argument variant that returns Task&lt;TResult&gt;; T0, T1, T3 and T4 are unmanaged and
/// link to value outputs, while T2, T5 and T6 link to object outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	// The seven argument references keep the same value-or-object pattern as the eight-argument
	// class of this name, minus Arg7.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>); }
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get { return TypedNodeInstance; }
	}

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			this.TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}


	public override int NodeInputCount
	{
		// Seven inputs are added here, one fewer than the eight-argument classes; this count and
		// the switch below must change together.
		get { return base.NodeInputCount + 7; }
	}

	public override int NodeOutputCount
	{
		get { return base.NodeOutputCount + 1; }
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null) return result;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			default:
				// With seven arguments the overflow step is 7. For example, a remaining index of 7
				// becomes 0 and null is returned.
				index -= 7;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result != null) return result;
		if (index == 0)
		{
			return this.Result;
		}

		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get { return "Async Function Proxy"; }
	}

	public AsyncObjectFunctionProxy_0064() : base()
	{
	}


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// With no Arg7, Result moves to index 12 and index 13 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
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
			// Result sits at 5 plus seven arguments, which is 12.
			case 12: return this.Result;
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	// Builds the seven-argument component without instantiating its runtime node.
	public static AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0064<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// A seven-argument proxy in which only T1, T3 and T4 are unmanaged, so Arg0, Arg2, Arg5 and Arg6
/// link to object outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	// Arg0 takes an object output because T0 has no unmanaged constraint in this class.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>); }
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get { return TypedNodeInstance; }
	}

	// A second call without ClearInstance throws, leaving the first node in place.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A successful type test replaces any node already held, without the already-instantiated
		// check that Instantiate performs.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			this.TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}


	public override int NodeInputCount
	{
		// Base inputs plus seven argument inputs; NodeOutputCount likewise adds only the single
		// Result output.
		get { return base.NodeInputCount + 7; }
	}

	public override int NodeOutputCount
	{
		get { return base.NodeOutputCount + 1; }
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null) return result;
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			default:
				// The index is lowered by the seven arguments this class owns before null signals
				// that nothing here matched.
				index -= 7;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var result = base.GetOutputInternal(ref index);
		if (result != null) return result;
		// Output 0 after the base outputs is the awaited function's result.
		if (index == 0)
		{
			return this.Result;
		}

		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get { return "Async Function Proxy"; }
	}

	public AsyncObjectFunctionProxy_0065() : base()
	{
	}


	// Creation order follows the argument order and puts Result last, the same layout
	// GetSyncMember reports.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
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
			// Result sits at 12 here, as in the other seven-argument class; index 13 and beyond
			// throw.
			case 12: return this.Result;
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	// Returns a new component whose TypedNodeInstance starts out null.
	public static AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
