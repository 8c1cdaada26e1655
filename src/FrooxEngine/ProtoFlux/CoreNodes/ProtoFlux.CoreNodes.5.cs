/*
 * Declares six editor-side wrappers for the "Method Proxy" node. Each wrapper pairs a runtime node
 * class of the same name from FrooxEngine.ProtoFlux.CoreNodes with synced references to the
 * outputs that feed its arguments. All of them follow one lifecycle: Instantiate creates the
 * runtime node once, or AssociateInstanceInternal adopts an existing one; TypedNodeInstance holds
 * it, and ClearInstance drops it so it can be created again. InitializeSyncMembers must run before
 * the Arg fields are read, because they stay null until then. Input lookups chain through the base
 * class by a shared ref index, and GetSyncMember maps a flat index onto the five base members and
 * then the Arg fields in order.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using System;

#pragma warning disable CS1591, IDE1006, CA1707, CS0109, CA1720, CA1720

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Wraps a proxy over an Action of five arguments. The unmanaged parameters T0 and T3 are wired
	/// from value outputs, and T1, T2 and T4 from object outputs, so a change to a constraint must
	/// be matched by a change to the interface of the corresponding Arg field. The runtime class
	/// shares this simple name in another namespace, which is why every reference to it is written
	/// with global::.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_0016<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T0 : unmanaged where T3 : unmanaged
	{
		// Synced link to the output that supplies the first Action argument. It is null until
		// InitializeSyncMembers assigns it, and it is reported as input 0 of this class and sync
		// member 5.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		// The runtime node type that Instantiate builds and that AssociateInstanceInternal
		// accepts. It must name the same closed generic type as TypedNodeInstance, or the cast in
		// AssociateInstanceInternal would always fail.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4>);

		// Holds at most one runtime node; a non-null value blocks a second Instantiate until
		// ClearInstance resets it.
		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4>? TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode? NodeInstance => this.TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Creating twice is refused rather than silently replacing the stored node, so any
			// caller that wants a fresh node must call ClearInstance first.
			if (this.TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4>();
			// The node is stored before the cast below. If N is not a type this node converts to,
			// the caller receives null, yet TypedNodeInstance is still set and the next
			// Instantiate will throw.
			this.TypedNodeInstance = syncMethodProxy_;
			return syncMethodProxy_ as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The as-cast returns null both for a null node and for a node of another closed
			// generic type. For example, a proxy with T0 bound to int does not match one with T0
			// bound to float, and both of those cases reach the ArgumentException below.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4>? syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4>;
			if (syncMethodProxy_ != null)
			{
				this.TypedNodeInstance = syncMethodProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4>)?.ToString());
		}

		public override void ClearInstance()
		{
			// Releases only the reference held here; the runtime node itself is not touched. After
			// this call, Instantiate and AssociateInstanceInternal are allowed again.
			this.TypedNodeInstance = null;
		}

		// Must equal the number of cases GetInputInternal answers beyond the base inputs; here
		// that is five, Arg0 to Arg4.
		public override int NodeInputCount => base.NodeInputCount + 5;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves its own inputs first and, when the index is past them, returns
			// null with index already reduced by its count. The switch below therefore sees an
			// index relative to Arg0: a reduced index of 3 yields Arg3.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
			default:
				// The index is past all five of this class's inputs, so it is reduced by five in
				// the same way the base reduces it. A caller that continues the lookup, such as a
				// derived class, receives an index relative to its own inputs.
				index -= 5;
				return null;
			}
		}

		public override string? NodeName => "Method Proxy";

		public SyncMethodProxy_0016()
		{
		}

		// The base members are created first and the Arg fields after them, in the same order as
		// their GetSyncMember indices.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 4 are the base members, and 5 to 9 are Arg0 to Arg4, so index 8
			// resolves to Arg3. Any other value, including a negative one, throws. This order must
			// stay aligned with InitializeSyncMembers and the field list.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => this.Next, 
				4 => this.Method, 
				5 => this.Arg0, 
				6 => this.Arg1, 
				7 => this.Arg2, 
				8 => this.Arg3, 
				9 => this.Arg4, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory that returns a new wrapper through the public parameterless constructor.
		public static SyncMethodProxy_0016<T0, T1, T2, T3, T4> __New()
		{
			return new SyncMethodProxy_0016<T0, T1, T2, T3, T4>();
		}
	}
	/// <summary>
	/// Wraps an Action of six arguments. It matches the five-argument form, with Arg5 added as a
	/// value output because T5 is unmanaged.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		// Sixth argument link. It is input 5 of this class and sync member 10.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode? NodeInstance => this.TypedNodeInstance;

		// Instantiate follows the same single-instance rule as the five-argument wrapper: it
		// throws while a node is held and stores the node before the possibly-null cast to N.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>();
			this.TypedNodeInstance = syncMethodProxy_;
			return syncMethodProxy_ as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only a runtime node with exactly these six type arguments is adopted; anything else,
			// including null, throws.
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>? syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>;
			if (syncMethodProxy_ != null)
			{
				this.TypedNodeInstance = syncMethodProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>)?.ToString());
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Six added inputs, which must agree with cases 0 to 5 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 6;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
			default:
				// When the index falls past Arg5, six is subtracted so that the remainder is
				// relative to whatever inputs follow.
				index -= 6;
				return null;
			}
		}

		public override string? NodeName => "Method Proxy";

		public SyncMethodProxy_0016()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 5 to 10 map to Arg0 to Arg5. With the five base members, that makes 11 valid
			// indices, 0 to 10.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => this.Next, 
				4 => this.Method, 
				5 => this.Arg0, 
				6 => this.Arg1, 
				7 => this.Arg2, 
				8 => this.Arg3, 
				9 => this.Arg4, 
				10 => this.Arg5, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5> __New()
		{
			return new SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5>();
		}
	}
	/// <summary>
	/// Wraps an Action of seven arguments. T0, T3, T5 and T6 are unmanaged and are fed by value
	/// outputs, while T1, T2 and T4 use object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		// Seventh argument link, a value output because T6 is unmanaged. It is input 6 and sync
		// member 11.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>? TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode? NodeInstance => this.TypedNodeInstance;

		// Instantiate throws if a node is already held, then creates and stores a new
		// seven-argument runtime node and returns it cast to N.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>();
			this.TypedNodeInstance = syncMethodProxy_;
			return syncMethodProxy_ as N;
		}

		// Adopts an existing node only when it is this exact seven-argument runtime type.
		// Otherwise it throws ArgumentException naming the expected type.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>? syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>;
			if (syncMethodProxy_ != null)
			{
				this.TypedNodeInstance = syncMethodProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Seven added inputs, matching cases 0 to 6 below.
		public override int NodeInputCount => base.NodeInputCount + 7;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
				// Past Arg6, the index is reduced by seven. For example, a reduced index of 9
				// leaves 2 for the next lookup.
				index -= 7;
				return null;
			}
		}

		public override string? NodeName => "Method Proxy";

		public SyncMethodProxy_0016()
		{
		}

		// InitializeSyncMembers creates the Arg fields after the base members. Until it runs,
		// GetInputInternal and GetSyncMember would hand back null for every Arg.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 5 to 11 map to Arg0 to Arg6, and anything outside 0 to 11 throws
			// ArgumentOutOfRangeException.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => this.Next, 
				4 => this.Method, 
				5 => this.Arg0, 
				6 => this.Arg1, 
				7 => this.Arg2, 
				8 => this.Arg3, 
				9 => this.Arg4, 
				10 => this.Arg5, 
				11 => this.Arg6, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
	/// <summary>
	/// Wraps an Action of eight arguments, the widest form here. Five parameters are unmanaged
	/// value inputs (T0, T3, T5, T6 and T7) and three are object inputs (T1, T2 and T4).
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		// Eighth argument link, a value output because T7 is unmanaged. It is input 7 and sync
		// member 12.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>? TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode? NodeInstance => this.TypedNodeInstance;

		// Instantiate refuses a second instance, then builds the eight-argument runtime node,
		// keeps it in TypedNodeInstance and returns it as N.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>();
			this.TypedNodeInstance = syncMethodProxy_;
			return syncMethodProxy_ as N;
		}

		// The node must be this exact eight-argument runtime type; any mismatch, or a null node,
		// throws.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>? syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>;
			if (syncMethodProxy_ != null)
			{
				this.TypedNodeInstance = syncMethodProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Eight added inputs, matching cases 0 to 7 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
			default:
				// An index past Arg7 is reduced by eight before null is returned, so chained
				// lookups stay relative.
				index -= 8;
				return null;
			}
		}

		public override string? NodeName => "Method Proxy";

		public SyncMethodProxy_0016()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Thirteen valid indices, 0 to 12: the five base members, then Arg0 to Arg7. Any other
			// index throws.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => this.Next, 
				4 => this.Method, 
				5 => this.Arg0, 
				6 => this.Arg1, 
				7 => this.Arg2, 
				8 => this.Arg3, 
				9 => this.Arg4, 
				10 => this.Arg5, 
				11 => this.Arg6, 
				12 => this.Arg7, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new SyncMethodProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Wraps an Action of five arguments, like the first class here, but only T3 is constrained to
	/// unmanaged. As a result, Arg3 is the only value-output link, and Arg0, Arg1, Arg2 and Arg4
	/// take object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_0017<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T3 : unmanaged
	{
		// First argument link, an object output because T0 carries no unmanaged constraint in this
		// class.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4>? TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode? NodeInstance => this.TypedNodeInstance;

		// Instantiate has the same single-instance rule as the other wrappers, but it builds the
		// runtime node named SyncMethodProxy_0017 with these five type arguments.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4>();
			this.TypedNodeInstance = syncMethodProxy_;
			return syncMethodProxy_ as N;
		}

		// A node built from the SyncMethodProxy_0016 runtime family does not pass this cast even
		// with the same type arguments, because the runtime classes are distinct types.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4>? syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4>;
			if (syncMethodProxy_ != null)
			{
				this.TypedNodeInstance = syncMethodProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4>)?.ToString());
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Five added inputs, covered by cases 0 to 4.
		public override int NodeInputCount => base.NodeInputCount + 5;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
			default:
				// Past Arg4, the index is reduced by five for any lookup that follows.
				index -= 5;
				return null;
			}
		}

		public override string? NodeName => "Method Proxy";

		public SyncMethodProxy_0017()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Same layout as the five-argument wrapper above: indices 0 to 4 are base members, 5
			// to 9 are Arg0 to Arg4, and anything else throws.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => this.Next, 
				4 => this.Method, 
				5 => this.Arg0, 
				6 => this.Arg1, 
				7 => this.Arg2, 
				8 => this.Arg3, 
				9 => this.Arg4, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static SyncMethodProxy_0017<T0, T1, T2, T3, T4> __New()
		{
			return new SyncMethodProxy_0017<T0, T1, T2, T3, T4>();
		}
	}
	/// <summary>
	/// Six-argument form of the class above. T3 and T5 are unmanaged, so Arg3 and Arg5 are value
	/// outputs and the other four are object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T3 : unmanaged where T5 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		// Sixth argument link. It is input 5 of this class and sync member 10.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>? TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode? NodeInstance => this.TypedNodeInstance;

		// Instantiate creates the six-argument SyncMethodProxy_0017 runtime node only when none is
		// held.
		public override N Instantiate<N>()
		{
			if (this.TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>();
			this.TypedNodeInstance = syncMethodProxy_;
			return syncMethodProxy_ as N;
		}

		// AssociateInstanceInternal accepts only the six-argument SyncMethodProxy_0017 runtime
		// type; a null node or any other type throws.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>? syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>;
			if (syncMethodProxy_ != null)
			{
				this.TypedNodeInstance = syncMethodProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>)?.ToString());
		}

		public override void ClearInstance()
		{
			this.TypedNodeInstance = null;
		}

		// Six added inputs, matching cases 0 to 5 below.
		public override int NodeInputCount => base.NodeInputCount + 6;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
			default:
				// Past Arg5, the index is reduced by six before null is returned.
				index -= 6;
				return null;
			}
		}

		public override string? NodeName => "Method Proxy";

		public SyncMethodProxy_0017()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 5 to 10 map to Arg0 to Arg5 after the five base members, and any other index
			// throws.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => this.Next, 
				4 => this.Method, 
				5 => this.Arg0, 
				6 => this.Arg1, 
				7 => this.Arg2, 
				8 => this.Arg3, 
				9 => this.Arg4, 
				10 => this.Arg5, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		// Static factory returning a new six-argument wrapper through the parameterless
		// constructor.
		public static SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5> __New()
		{
			return new SyncMethodProxy_0017<T0, T1, T2, T3, T4, T5>();
		}
	}
}
