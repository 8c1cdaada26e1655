/*
 * Builds the same synchronized component for a four-argument method proxy whose only
 * unmanaged-constrained parameter is T1. Arg1 therefore references a value output, while Arg0,
 * Arg2 and Arg3 reference object outputs. The node lifecycle, input lookup and sync-member
 * numbering follow the pattern used for the other method proxies.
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
	public partial class SyncMethodProxy_000D<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>>
		where T1 : unmanaged
	{
		/// <summary>
		/// Object argument for the target method.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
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


		// Names the same-named runtime node class closed over these four type arguments; the held
		// instance and both binding paths use this type.
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000D<T0,T1,T2,T3>);
		
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000D<T0,T1,T2,T3> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate without ClearInstance throws instead of replacing the held
			// node.
			if(TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000D<T0,T1,T2,T3>();
			TypedNodeInstance = typedNodeInstance;
			// The node is stored before the cast, so a mismatched N returns null with the node
			// still held.
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Null or any other proxy type, including one with the same arity but different type
			// arguments, reaches the throw.
			if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000D<T0,T1,T2,T3> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000D<T0,T1,T2,T3>)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Four argument inputs, matching the four cases below.
		public override int NodeInputCount => base.NodeInputCount + 4;
		
		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class is tried first; only when it returns null is index read from Arg0.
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
				default:
					// For example, local index 5 leaves as 1 with a null result.
					index -= 4;
					return null;
			}
		}

		public override string NodeName { get; } = "Method Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Arg0 is an object-output reference here, unlike the first argument in the proxies
			// built on unmanaged T0.
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		}

		// Indices 5 to 8 are Arg0 to Arg3 after the five inherited members; 9 throws.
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

		// Creates the component only; the runtime node comes from Instantiate or
		// AssociateInstanceInternal.
		public static SyncMethodProxy_000D<T0,T1,T2,T3> __New()
		{
			return new SyncMethodProxy_000D<T0,T1,T2,T3>();
		}
	}
}
