/*
 * Wraps generic method-proxy nodes with four to eight arguments in synchronized components, one
 * class per argument count. Each class keeps one SyncRef per argument. The SyncRef points at a
 * value output when that type parameter is constrained to unmanaged, and at an object output
 * otherwise. The runtime node is held in TypedNodeInstance: Instantiate creates it once,
 * AssociateInstanceInternal binds an existing node of the exact matching type, and ClearInstance
 * drops it so either can run again. Input lookups ask the base class first and fall through to the
 * argument switch, and sync-member indices 0 to 4 are inherited members, with the arguments
 * numbered from 5.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using System;
using System.Runtime.InteropServices;
using System.Threading.Channels;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;
using System.Net.NetworkInformation;
using System.Text.Json.Serialization;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System.Net.Sockets;
using System.Text.Json;
using System.Collections.Immutable;
using System.Text.RegularExpressions;
using System.Net.Http;
using Awwdio;
using System.Net.Http.Json;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Elements.Assets;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine; 
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Build)]
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>>
		where T0 : unmanaged
		where T1 : unmanaged
	{
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;


		// Names the same-named runtime node class in the FrooxEngine.ProtoFlux.CoreNodes
		// namespace, closed over the same four type arguments. TypedNodeInstance, Instantiate and
		// AssociateInstanceInternal use that same closed type and have to be changed with it.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3>);
		
		// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
		// NodeInstance exposes it as a plain INode, so until one of the setters runs NodeInstance
		// is null.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second call without ClearInstance in between throws here rather than replacing the
			// node an earlier caller received.
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			// The concrete node type is fixed by this class's type arguments, whatever N the
			// caller asks for.
			var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3>();
			TypedNodeInstance = typedNodeInstance;
			// The node is stored before the cast. If N is a type the node cannot be cast to, the
			// caller gets null, TypedNodeInstance still holds the new node, and a further
			// Instantiate throws.
			return typedNodeInstance as N;
		}

		// Unlike Instantiate, this replaces any node already held without a check.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The pattern fails for null, for a proxy with other type arguments and for one with a
			// different argument count. All of these reach the throw below.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3>)}");
		}

		// Clearing lets Instantiate or AssociateInstanceInternal set a new node afterwards.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The four added here must match the four cases in GetInputInternal's switch, or some
		// argument inputs would be unreachable or counted twice.
		public override int NodeInputCount => base.NodeInputCount + 4;
		
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class is asked first with the same ref index. When it returns null, the
			// switch below reads index as counted from this class's first argument, so local 0 is
			// Arg0.
			var res = base.GetInputInternal(ref index);
			if(res != null)
			{
				return res;
			}
			switch(index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				// An index past Arg3 is reduced by this class's four inputs before null is
				// returned, so whoever walks the levels can carry the remainder on. For example,
				// local index 6 leaves as 2.
				default:
					index -= 4;
					return null;
			}
		}

		// Every class in this file shows this same name; argument count and types differ only in
		// the generic type.
		public override string NodeName { get; } = "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			// Base members are set up first, then one new SyncRef per argument, typed to the value
			// or object output that matches its type parameter's constraint.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		}

		// Indices 0 to 4 are the inherited members and 5 to 8 are Arg0 to Arg3; 9 or a negative
		// index throws. Inserting an argument shifts every later index by one.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

		// Static parameterless factory for this exact closed type; it does not create a runtime
		// node.
		public static SyncMethodProxy_000C<T0,T1,T2,T3> __New()
		{
			return new SyncMethodProxy_000C<T0,T1,T2,T3>();
		}
	}
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Build)]
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T4 : unmanaged
	{
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;


		// Five-argument form. T4 is also constrained to unmanaged, so Arg4 is a value-output
		// reference like Arg0 and Arg1.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4>);
		
		// Holds the five-argument runtime node, or null before Instantiate or after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Repeated instantiation is refused the same way as in the four-argument class.
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4>();
			// Stored before the as-cast, so a mismatched N yields null while the node stays held.
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A four-argument proxy fails this test even when its first four type arguments match,
			// and the method throws ArgumentException.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Five argument inputs, matching the five cases below.
		public override int NodeInputCount => base.NodeInputCount + 5;
		
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are resolved first; only a null result lets the argument switch run.
			var res = base.GetInputInternal(ref index);
			if(res != null)
			{
				return res;
			}
			switch(index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				// Past Arg4 the index drops by five. For example, local index 5 becomes 0 and null
				// is returned.
				default:
					index -= 5;
					return null;
			}
		}

		public override string NodeName { get; } = "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			// Arg4 is created last, after the two object-output references Arg2 and Arg3.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		}

		// Arguments occupy 5 to 9 after the five inherited members; 10 throws
		// ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

		// Builds the five-argument component without instantiating its node.
		public static SyncMethodProxy_000C<T0,T1,T2,T3,T4> __New()
		{
			return new SyncMethodProxy_000C<T0,T1,T2,T3,T4>();
		}
	}
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Build)]
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
	{
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;


		// Six-argument form. T4 and T5 are unmanaged, so the object-output references stay at Arg2
		// and Arg3.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5>);
		
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws if a node is already held, otherwise creates and stores the six-argument node.
		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only a node of this exact six-argument closed type is accepted; anything else
			// throws.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Six argument inputs follow the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 6;
		
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Falls through to the switch only when the base class has no input at this index.
			var res = base.GetInputInternal(ref index);
			if(res != null)
			{
				return res;
			}
			switch(index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				default:
					// Subtracting six keeps the remainder relative to inputs after Arg5. For
					// example, local index 8 leaves as 2.
					index -= 6;
					return null;
			}
		}

		public override string NodeName { get; } = "Method Proxy";

		// Arg4 and Arg5 are value-output references because their type parameters are unmanaged.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		}

		// Arg5 sits at 10, the last valid index; 11 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

		// Creates the six-argument component; call Instantiate or AssociateInstanceInternal to
		// give it a node.
		public static SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5> __New()
		{
			return new SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5>();
		}
	}
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Build)]
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
	{
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;


		// Seven-argument form. T4 through T6 are unmanaged, so three value outputs follow the two
		// object outputs.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6>);
		
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Replaces any held node with the given one when its type matches exactly.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven argument inputs, one per case from 0 to 6.
		public override int NodeInputCount => base.NodeInputCount + 7;
		
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if(res != null)
			{
				return res;
			}
			// Local index 6 is Arg6, the last argument.
			switch(index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				default:
					// For example, local index 7, one past Arg6, becomes 0 with a null result.
					index -= 7;
					return null;
			}
		}

		public override string NodeName { get; } = "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}

		// Arguments run from 5 to 11, and index 12 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

		public static SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6> __New()
		{
			return new SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6>();
		}
	}
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.Build)]
	public partial class SyncMethodProxy_000C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
		where T0 : unmanaged
		where T1 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		/// <summary>
		/// Value argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;


		// Eight-argument form, the widest in this file. T4 through T7 are unmanaged.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6,T7>);
		
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6,T7> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Same create-once rule: clear first before creating a new node.
		public override N Instantiate<N>()
		{
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6,T7>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// An eight-argument node of any other type arguments is rejected with
			// ArgumentException.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6,T7> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6,T7>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight argument inputs follow the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 8;
		
		// Resolves base inputs first, then Arg0 to Arg7 by local index.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var res = base.GetInputInternal(ref index);
			if(res != null)
			{
				return res;
			}
			switch(index)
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
					// For example, local index 10 leaves as 2 after subtracting the eight
					// arguments.
					index -= 8;
					return null;
			}
		}

		public override string NodeName { get; } = "Method Proxy";

		// Creates the base members first, then the eight argument references in argument order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}

		// Valid indices are 0 to 12, with Arg7 at 12; 13 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

		// Parameterless factory for the eight-argument component.
		public static SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6,T7> __New()
		{
			return new SyncMethodProxy_000C<T0,T1,T2,T3,T4,T5,T6,T7>();
		}
	}
}
