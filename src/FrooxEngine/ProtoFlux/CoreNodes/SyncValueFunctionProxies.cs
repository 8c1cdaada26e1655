/*
 * Five generic proxy classes expose runtime function nodes from
 * global::FrooxEngine.ProtoFlux.CoreNodes as data-model components, with one synced reference per
 * function argument and one synced result output. Each class binds its Func signature through
 * DataModelMethodProxy and holds at most one runtime node at a time. Instantiate creates that node
 * and refuses to run again until ClearInstance resets it, while AssociateInstanceInternal attaches
 * an existing node of the exact type. Input and output lookups ask the base class first and then
 * resolve the remaining index against this class's own arguments or Result. GetSyncMember numbers
 * the five inherited members 0–4, then the arguments in order, then Result.
 */
#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using System;
using System.Diagnostics.CodeAnalysis;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for the one-argument function. Arg0 is an object-output reference because T0 is
	/// unconstrained, while TResult must be unmanaged so that Result can be a NodeValueOutput.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0001<T0, TResult> : DataModelMethodProxy<Func<T0, TResult>>
		where TResult : unmanaged
	{
		/// <summary>
		/// Link to another node's output that supplies the function's only argument.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public NodeValueOutput<TResult> Result;

		public override string NodeName => "Function Proxy";
		/// <summary>
		/// The global:: prefix is required. Inside the namespace
		/// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine.ProtoFlux would
		/// resolve relative to the enclosing FrooxEngine namespace and name the wrong type.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, TResult>);
		/// <summary>
		/// Set only by Instantiate or AssociateInstanceInternal and reset by ClearInstance.
		/// NodeInstance returns it untyped, so both are null while no runtime node is held.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => this.TypedNodeInstance;

		protected override void InitializeSyncMembers()
		{
			// The base call creates the inherited members that GetSyncMember returns at indices
			// 0–4; this class then creates its own argument and result members.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Result = new NodeValueOutput<TResult>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Fixed layout: inherited members at 0–4, Arg0 at 5, Result at 6. Reordering these
			// cases changes which member every index names.
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Result;
				// Negative indices and any index from 7 upward throw.
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public override N Instantiate<N>()
		{
			// Allows only one runtime node per proxy, so ClearInstance has to run before a second
			// call can succeed.
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, TResult>();
			TypedNodeInstance = node;
			// The as cast yields null instead of throwing when N is not a type the created node
			// can be cast to.
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Unlike Instantiate, this replaces any node already held, and it accepts only the
			// exact generic node type.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, TResult> casted)
			{
				TypedNodeInstance = casted;
				return;
			}
			// On a type mismatch this throws before any assignment, so the node already held stays
			// in place.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds one input for Arg0 to the base count. The count has to match the extra case handled
		/// in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 1;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves its own inputs first. When it returns null, index is treated as
			// relative to the inputs after the base's, so 0 here means Arg0.
			ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null) return result;
			if (index == 0) return Arg0;
			// On a miss this subtracts the one input it owns, following the same ref convention.
			// For example, a remaining index of 3 leaves as 2 with a null result.
			index -= 1;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			// Same chaining as the inputs. After the base's outputs, remaining index 0 is Result.
			INodeOutput result = base.GetOutputInternal(ref index);
			if (result is not null) return result;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		
		/// <summary>
		/// Static factory that returns a new, uninitialised proxy of this closed generic type.
		/// </summary>
		public static SyncValueFunctionProxy_0001<T0, TResult> __New() => new SyncValueFunctionProxy_0001<T0, TResult>();
	}

	/// <summary>
	/// Two-argument variant. Arg0 stays an object-output reference, while Arg1 and the result are
	/// value outputs because T1 and TResult are constrained to unmanaged.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0001<T0, T1, TResult> : DataModelMethodProxy<Func<T0, T1, TResult>>
		where T1 : unmanaged
		where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		/// <summary>
		/// Value-output link for the second argument. It is only possible because T1 is unmanaged.
		/// </summary>
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public NodeValueOutput<TResult> Result;

		public override string NodeName => "Function Proxy";
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => this.TypedNodeInstance;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Layout: inherited members 0–4, Arg0 at 5, Arg1 at 6, Result at 7. The spacing before
		/// some colons has no effect.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1 : return updateOrder;
				case 2 : return EnabledField;
				case 3: return Next;
				case 4 : return Method;
				case 5 : return Arg0;
				case 6 : return Arg1;
				case 7: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public override N Instantiate<N>()
		{
			// Same one-instance guard as the other proxies in this file; a second call throws
			// until ClearInstance runs.
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, TResult> casted)
			{
				TypedNodeInstance = casted;
				return;
			}
			// Throws without assigning, so a wrong node type leaves the current instance
			// unchanged.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Two extra inputs, matching cases 0 and 1 in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null) return result;
			// Indices left over after the base's inputs map 0 to Arg0 and 1 to Arg1. For example,
			// a remaining 4 becomes 2 and returns null for the caller to continue with.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				default: index -= 2; return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			// Only Result is added on the output side, so outputs grow by one regardless of
			// argument count.
			INodeOutput result = base.GetOutputInternal(ref index);
			if (result is not null) return result;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		
		/// <summary>
		/// Factory for the two-argument proxy.
		/// </summary>
		public static SyncValueFunctionProxy_0001<T0, T1, TResult> __New() => new SyncValueFunctionProxy_0001<T0, T1, TResult>();
	}

	/// <summary>
	/// Three-argument variant. Only T0 is unconstrained and stays an object-output reference; the
	/// second and third arguments and the result are unmanaged value outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0001<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>>
		where T1 : unmanaged
		where T2 : unmanaged
		where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public NodeValueOutput<TResult> Result;

		public override string NodeName => "Function Proxy";
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => this.TypedNodeInstance;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Layout: inherited members 0–4, arguments 5–7, Result at 8. Any other index throws.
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
				case 8: return Result;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public override N Instantiate<N>()
		{
			// Guard that keeps the proxy at a single runtime node until ClearInstance runs.
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, TResult> casted)
			{
				TypedNodeInstance = casted;
				return;
			}
			// The message names the exact closed generic type that was expected.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0001<T0, T1, T2, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Three extra inputs. This count, the switch in GetInputInternal and the fields declared
		/// above have to stay in step.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 3;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null) return result;
			// A remaining index of 2 returns Arg2. A remaining 5 is reduced by 3 to 2 and returns
			// null.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				default: index -= 3; return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			// Outputs chain to the base first, then Result takes remaining index 0.
			INodeOutput result = base.GetOutputInternal(ref index);
			if (result is not null) return result;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		
		/// <summary>
		/// Factory for the three-argument proxy.
		/// </summary>
		public static SyncValueFunctionProxy_0001<T0, T1, T2, TResult> __New() => new SyncValueFunctionProxy_0001<T0, T1, T2, TResult>();
	}

	/// <summary>
	/// Seven-argument variant in which every argument type is constrained to unmanaged. Unlike the
	/// three classes above, Arg0 is therefore a value-output reference too.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
		where TResult : unmanaged
	{
		/// <summary>
		/// All seven argument links are value outputs, in the order the Func parameters appear.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public NodeValueOutput<TResult> Result;

		public override string NodeName => "Function Proxy";
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => this.TypedNodeInstance;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Layout: inherited members 0–4, Arg0–Arg6 at 5–11, Result at 12 (5 inherited plus 7
		/// arguments).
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

		public override N Instantiate<N>()
		{
			// Throws if a node is already held. Instantiate depends on ClearInstance resetting
			// TypedNodeInstance to null.
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> casted)
			{
				// Attaching overwrites any existing TypedNodeInstance without the guard
				// Instantiate applies.
				TypedNodeInstance = casted;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Seven extra inputs, one per argument field.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null) return result;
			// A remaining index from 0 to 6 selects Arg0 to Arg6. For example, a remaining 9
			// becomes 2 and returns null.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				default: index -= 7; return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput result = base.GetOutputInternal(ref index);
			if (result is not null) return result;
			// Result is the only output this class adds after the base's outputs.
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		
		/// <summary>
		/// Factory for the seven-argument proxy.
		/// </summary>
		public static SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}

	/// <summary>
	/// Eight-argument variant. As with the seven-argument class, all argument types and the result
	/// are constrained to unmanaged and linked as value outputs.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	public class SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T2 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
		where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		/// <summary>
		/// Eighth argument link, which exists only in this variant.
		/// </summary>
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public NodeValueOutput<TResult> Result;

		public override string NodeName => "Function Proxy";
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => this.TypedNodeInstance;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		/// <summary>
		/// Layout: inherited members 0–4, Arg0–Arg7 at 5–12, Result at 13 (5 inherited plus 8
		/// arguments).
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

		public override N Instantiate<N>()
		{
			// Same single-instance rule as the other proxies: Instantiate fails until
			// ClearInstance has run.
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> casted)
			{
				TypedNodeInstance = casted;
				return;
			}
			// Throws on a type mismatch without touching the current instance.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight extra inputs, one per argument field, matching the eight cases below.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result is not null) return result;
			// A remaining index from 0 to 7 selects Arg0 to Arg7. For example, a remaining 10 is
			// reduced by 8 to 2 and returns null.
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default: index -= 8; return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			// Chains to the base outputs first, then exposes Result at remaining index 0 and
			// subtracts one on a miss.
			INodeOutput result = base.GetOutputInternal(ref index);
			if (result is not null) return result;
			if (index == 0) return Result;
			index -= 1;
			return null;
		}
		
		/// <summary>
		/// Factory for the eight-argument proxy.
		/// </summary>
		public static SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_0000<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
