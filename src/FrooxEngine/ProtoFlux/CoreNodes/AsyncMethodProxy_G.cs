/*
 * Wraps runtime async-method-proxy nodes of six to eight arguments in data-model components, with
 * one class per argument layout. Each class holds one SyncRef input per argument, placed after the
 * base component's inputs. It keeps at most one typed node instance: Instantiate creates it,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it. Input lookup
 * checks the base inputs first and then the argument slots, while GetSyncMember lists the five
 * base members at indices 0 to 4 followed by the arguments. Arguments whose type parameter is
 * constrained to unmanaged are wired to value outputs, and the rest to object outputs.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Threading.Tasks;

#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Six-argument form: T0, T3 and T4 are unmanaged and read from value outputs, while T1, T2 and
	/// T5 come from object outputs. The delegate type given to the base fixes the argument order as
	/// T0 through T5.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged
	{
		// Source for the first argument, at input slot 0 of this class and sync member 5. It is a
		// value output because T0 is constrained to unmanaged.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		// Must name the same closed generic as TypedNodeInstance, so that it agrees with the type
		// check in AssociateInstanceInternal.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5>);

		// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
		// ClearInstance. NodeInstance exposes the same object untyped.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Creates the runtime node only once per binding, so a second call before ClearInstance
		// throws. The result is cast with as: if the new node does not convert to N, the caller
		// gets null even though the node is still stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var nodeInstance0 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = nodeInstance0;
			return nodeInstance0 as N;
		}

		// Binds an existing node instead of creating one. Unlike Instantiate, it does not check
		// for a current instance and simply replaces it. Null, or a node of any other closed type,
		// fails the pattern match and raises ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> nodeInstance0)
			{
				TypedNodeInstance = nodeInstance0;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5>));
			}
		}

		// Only drops the reference, which lets Instantiate run again; the node object itself is
		// not touched.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six argument inputs follow the base inputs, and this number must match the cases in
		// GetInputInternal. If the base reported 2 inputs, the total would be 8.
		public override int NodeInputCount => base.NodeInputCount + 6;

		// Layered lookup: the base gets the first claim on index, and a non-null result ends the
		// search. Otherwise the switch reads index as counted from Arg0, relying on the base call
		// to have moved it past the base inputs, just as the default branch moves it past these
		// six. For example, a remaining index of 7 becomes 1 and null is returned.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var input = base.GetInputInternal(ref index);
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
				default:
					index -= 6;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		// Base members are created first. Until this runs, every Arg field is null, so
		// GetSyncMember and GetInputInternal would return null references.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		}

		// Fixed order of all sync members: the five base members at 0 to 4, then Arg0 to Arg5 at 5
		// to 10. Any index outside 0 to 10 throws. Adding an argument therefore means extending
		// this switch together with NodeInputCount, GetInputInternal and InitializeSyncMembers.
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory for the component itself, not the runtime node; it calls the
		// parameterless constructor and nothing else.
		public static AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> __New()
		{
			return new AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5>();
		}
	}

	/// <summary>
	/// Seven-argument form: the same layout as the six-argument class plus T6, which is also
	/// unmanaged and read from a value output.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		// The argument beyond the six-argument form, at input slot 6 and sync member 11.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Same once-only rule: throws while an instance is still held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var nodeInstance0 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = nodeInstance0;
			return nodeInstance0 as N;
		}

		// Replaces any current instance without a check; a node of the wrong closed type or null
		// throws.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> nodeInstance0)
			{
				TypedNodeInstance = nodeInstance0;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven slots, matching cases 0 to 6 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;

		// Same layered lookup, but the default branch subtracts 7; a remaining index of 9 becomes
		// 2.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var input = base.GetInputInternal(ref index);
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
				default:
					index -= 7;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		// Arg6 is created last, after the base members and Arg0 to Arg5.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}

		// Arg6 adds index 11, so the valid range here is 0 to 11.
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Returns a fresh component, not a runtime node.
		public static AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6>();
		}
	}

	/// <summary>
	/// Eight-argument form: adds T7 after T6 as a further unmanaged, value-output argument.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		// Last argument, at input slot 7 and sync member 12.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Throws if an instance is already held. The as cast yields null when the node does not
		// convert to N.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var nodeInstance0 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = nodeInstance0;
			return nodeInstance0 as N;
		}

		// Null or a mismatched node type raises ArgumentException; a matching node replaces any
		// current one.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> nodeInstance0)
			{
				TypedNodeInstance = nodeInstance0;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight slots, matching cases 0 to 7 below.
		public override int NodeInputCount => base.NodeInputCount + 8;

		// The default branch subtracts 8, so a remaining index of 8 becomes 0 and null is
		// returned.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var input = base.GetInputInternal(ref index);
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
				default:
					index -= 8;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		// All eight argument references are created after the base members. Their order must
		// follow the Arg indices used in GetSyncMember.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}

		// Valid indices are 0 to 12; anything else throws ArgumentOutOfRangeException.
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Factory for the component, not for the runtime node.
		public static AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// Like the first six-argument form, except that T0 has no unmanaged constraint, so Arg0 reads
	/// from an object output. Only T3 and T4 are unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T3 : unmanaged where T4 : unmanaged
	{
		// Object output because T0 carries no unmanaged constraint in this class.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Creates the node at most once until ClearInstance; a wrong N gives null through the as
		// cast.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var nodeInstance0 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = nodeInstance0;
			return nodeInstance0 as N;
		}

		// Accepts only this exact closed type; null also falls to the exception.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> nodeInstance0)
			{
				TypedNodeInstance = nodeInstance0;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Same six slots as the first class; only the output kind of Arg0 differs.
		public override int NodeInputCount => base.NodeInputCount + 6;

		// Base inputs are checked first. A remaining index of 6 or more is reduced by 6, for
		// example 10 becomes 4, and null is returned.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var input = base.GetInputInternal(ref index);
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
				default:
					index -= 6;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		}

		// Same index layout as the first six-argument class, with Arg0 at 5 and Arg5 at 10.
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Returns a new component instance.
		public static AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> __New()
		{
			return new AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5>();
		}
	}

	/// <summary>
	/// Seven-argument counterpart with T0 unconstrained. T3, T4 and T6 are unmanaged and use value
	/// outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		// Value output because T6 is constrained to unmanaged; input slot 6 and sync member 11.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Throws while a node is still held; call ClearInstance first to rebuild.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var nodeInstance0 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = nodeInstance0;
			return nodeInstance0 as N;
		}

		// Replaces the current node if it matches the exact closed type, and otherwise throws.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> nodeInstance0)
			{
				TypedNodeInstance = nodeInstance0;
			}
			else
			{
				throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6>));
			}
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven slots, matching cases 0 to 6.
		public override int NodeInputCount => base.NodeInputCount + 7;

		// The default branch subtracts 7, so a remaining index of 7 becomes 0 and null is
		// returned.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var input = base.GetInputInternal(ref index);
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
				default:
					index -= 7;
					return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		// Base members come first; then each Arg gets the output kind that matches its constraint.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}

		// Indices 0 to 11 are valid, with the arguments at 5 to 11.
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
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Returns a new component instance.
		public static AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
