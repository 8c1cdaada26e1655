/*
 * Wraps four async function-proxy node types, each with seven or eight typed arguments and one
 * result, as synchronized data-model components. Each class keeps one reference per argument to
 * another node's output, plus a Result output. These members are exposed three ways: by
 * sync-member index after five inherited members, by input index after the base inputs, and by
 * output index after the base outputs. The runtime node is created by Instantiate or bound by
 * AssociateInstanceInternal, held in TypedNodeInstance, and released by ClearInstance, which lets
 * Instantiate run again. An argument whose type parameter is constrained to unmanaged is wired to
 * a value output; the other arguments and the result use object outputs.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Data;
using Elements.Core;
using Elements.Assets;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight arguments. Arg1, Arg2, Arg3, Arg5 and Arg7 have unmanaged types and read value
	/// outputs, while Arg0, Arg4 and Arg6 read object outputs. Adding or reordering an argument
	/// means changing the constraints, the field, InitializeSyncMembers, GetSyncMember,
	/// NodeInputCount and GetInputInternal together, since each hard-codes the same order.
	/// </summary>
	[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypesAttribute(GenericTypesAttribute.Group.Async)]
	public class AsyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		/// <summary>
		/// The 1st argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		/// <summary>
		/// The 2nd argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T1>> Arg1;

		/// <summary>
		/// The 3rd argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T2>> Arg2;

		/// <summary>
		/// The 4th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T3>> Arg3;

		/// <summary>
		/// The 5th argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T4>> Arg4;

		/// <summary>
		/// The 6th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// The 7th argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T6>> Arg6;

		/// <summary>
		/// The 8th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T7>> Arg7;

		/// <summary>
		/// The result of the function
		/// </summary>
		public NodeObjectOutput<TResult> Result;

		// Creates every member this class adds, after the base call. Each argument starts as an
		// unlinked reference until it is pointed at another node's output.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			// The result is always an object output, since TResult carries no unmanaged
			// constraint.
			Result = new NodeObjectOutput<TResult>();
		}

		// Indices 0 to 4 are the inherited members, 5 to 12 are Arg0 through Arg7 in order, and 13
		// is Result, so index 9 yields Arg4. Any other value, such as 14 or -1, throws
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Arg6,
				12 => Arg7,
				13 => Result,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		// The runtime node type closed over the same type arguments; it is the type Instantiate
		// builds and AssociateInstanceInternal accepts.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance. NodeInstance hands out this same object as an untyped INode.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node at most once per binding. A second call before ClearInstance
		// throws InvalidOperationException and keeps the existing node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			// The as cast yields null when N is not a type the node converts to, yet the node has
			// already been stored in TypedNodeInstance.
			return node as N;
		}

		// Binds a node made elsewhere. Unlike Instantiate, it replaces any current instance
		// without checking. A node of another type, or null (the pattern fails), throws
		// ArgumentException and leaves the prior instance as it was.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, TResult> specific)
			{
				TypedNodeInstance = specific;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
			}
		}

		// Drops the reference so a later Instantiate is allowed again. Nothing else about the node
		// is touched here.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Must equal the number of cases in GetInputInternal: eight, one per argument. Result is
		// counted among the outputs instead.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// Asks the base first. Only when the base returns null is index matched against this
		// class's eight arguments, counted from 0; a remaining index of 3 returns Arg3.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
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
			}
			// The index is beyond this class's inputs, so it is shifted past all eight and null
			// signals not found. A remaining 10 becomes 2, which lets the search continue relative
			// to the next block.
			index -= 8;
			return null;
		}

		// Uses the same chaining as inputs, with a single entry. A remaining index of 0 is Result;
		// otherwise index drops by one (1 becomes 0) and null is returned.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0) return Result;
			index--;
			return null;
		}

		// The display name shared by all four proxy classes, whatever their argument count.
		public override string NodeName => "Async Function Proxy";
	}

	/// <summary>
	/// Seven arguments. Arg0, Arg2, Arg3 and Arg5 are unmanaged value inputs; Arg1, Arg4 and Arg6
	/// are object inputs. This class shares its name with the eight-argument class below, and C#
	/// tells them apart by generic arity.
	/// </summary>
	[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypesAttribute(GenericTypesAttribute.Group.Async)]
	public class AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
	{
		/// <summary>
		/// The 1st argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		/// <summary>
		/// The 2nd argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		/// <summary>
		/// The 3rd argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T2>> Arg2;

		/// <summary>
		/// The 4th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T3>> Arg3;

		/// <summary>
		/// The 5th argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T4>> Arg4;

		/// <summary>
		/// The 6th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// The 7th argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T6>> Arg6;

		/// <summary>
		/// The result of the function
		/// </summary>
		public NodeObjectOutput<TResult> Result;

		// Creates the seven argument references and Result after the base members, in the same
		// order GetSyncMember lists them.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Same layout as the eight-argument proxies but one slot shorter. Indices 5 to 11 are Arg0
		// through Arg6 and 12 is Result, so 13 already throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Arg6,
				12 => Result,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Follows the same single-creation rule: it throws while a node is still held, and only
		// ClearInstance resets it.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		// Accepts only the seven-argument runtime node. An instance of the eight-argument class of
		// the same name fails the type test and throws.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult> specific)
			{
				TypedNodeInstance = specific;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven, to match the seven cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
			}
			// Skips this class's seven inputs, so a remaining 9 becomes 2 before null is returned.
			index -= 7;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			// Result is the only output this class adds, at remaining index 0.
			if (index == 0) return Result;
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";
	}

	/// <summary>
	/// Takes the same first seven arguments as the seven-argument class above, plus Arg7. Arg7 is
	/// unmanaged and therefore a value input.
	/// </summary>
	[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypesAttribute(GenericTypesAttribute.Group.Async)]
	public class AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		/// <summary>
		/// The 1st argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		/// <summary>
		/// The 2nd argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		/// <summary>
		/// The 3rd argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T2>> Arg2;

		/// <summary>
		/// The 4th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T3>> Arg3;

		/// <summary>
		/// The 5th argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T4>> Arg4;

		/// <summary>
		/// The 6th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// The 7th argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T6>> Arg6;

		/// <summary>
		/// The 8th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T7>> Arg7;

		/// <summary>
		/// The result of the function
		/// </summary>
		public NodeObjectOutput<TResult> Result;

		// Arg7 is created after Arg6 and before Result, the same order its sync index and input
		// index follow.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Arg7 takes index 12, which pushes Result to 13; index 14 or higher throws.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Arg6,
				12 => Arg7,
				13 => Result,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Builds the eight-argument runtime node; the generic arity picks it over the
		// seven-argument class of the same name.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		// The type test requires all nine type arguments to match, so a seven-argument node is
		// rejected with ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult> specific)
			{
				TypedNodeInstance = specific;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs, matching cases 0 to 7 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				// Arg7 is the last input this class adds; anything past it falls through to the
				// shift below.
				case 7: return Arg7;
			}
			// Moves past all eight inputs, so a remaining 8 becomes 0 for whatever block follows.
			index -= 8;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0) return Result;
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";
	}

	/// <summary>
	/// Seven arguments with two leading object inputs. Only Arg2, Arg3 and Arg5 are unmanaged;
	/// Arg0, Arg1, Arg4 and Arg6 read object outputs.
	/// </summary>
	[CategoryAttribute(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypesAttribute(GenericTypesAttribute.Group.Async)]
	public class AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
	{
		/// <summary>
		/// The 1st argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		/// <summary>
		/// The 2nd argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		/// <summary>
		/// The 3rd argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T2>> Arg2;

		/// <summary>
		/// The 4th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T3>> Arg3;

		/// <summary>
		/// The 5th argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T4>> Arg4;

		/// <summary>
		/// The 6th argument for this function
		/// </summary>
		public SyncRef<INodeValueOutput<T5>> Arg5;

		/// <summary>
		/// The 7th argument for this function
		/// </summary>
		public SyncRef<INodeObjectOutput<T6>> Arg6;

		/// <summary>
		/// The result of the function
		/// </summary>
		public NodeObjectOutput<TResult> Result;

		// Arg0 and Arg1 are both object references here, which differs from the other
		// seven-argument class, where Arg0 is a value reference.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// Same layout as the other seven-argument class: Arg0 through Arg6 sit at 5 to 11 and
		// Result at 12.
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Arg6,
				12 => Result,
				_ => throw new ArgumentOutOfRangeException(),
			};
		}

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws InvalidOperationException if a node is already held; otherwise it creates, stores
		// and returns the new node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = node;
			return node as N;
		}

		// Only an instance closed over exactly these eight type arguments (seven arguments plus
		// TResult) is accepted.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult> specific)
			{
				TypedNodeInstance = specific;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, TResult>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs, matching cases 0 to 6 below.
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
			}
			// Shifts past the seven inputs, so a remaining 7 becomes 0 and null is returned.
			index -= 7;
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			// Output index 0 past the base outputs is Result; any larger index is reduced by one.
			if (index == 0) return Result;
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";
	}
}
